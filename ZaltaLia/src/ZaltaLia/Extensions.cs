/*
 * Extension helpers for display text: booleans become 0/1 or ON/OFF text, and firmware numbers are
 * formatted and compared as dotted versions.
 */
using System;

namespace ZaltaLia
{
    public static class Extensions
    {
        public static int ToBinary(this bool value)
        {
            return value ? 1 : 0;
        }
        public static string ToOnOff(this bool value, CapStyle capStyle = CapStyle.Upper)
        {
            switch (capStyle)
            {
                case CapStyle.Upper:
                    return value ? "ON" : "OFF";

                case CapStyle.Lower:
                    return value ? "on" : "off";

                case CapStyle.Title:
                    return value ? "On" : "Off";

                // Any CapStyle value not listed falls back to the same title case as
                // CapStyle.Title.
                default:
                    return value ? "On" : "Off";
            }
        }

        public static string ToFirmwareString(this UInt32 value)
        {
            string ret = value.ToString();
            if (value.ToString().Length <= 7)
            {
                UInt32 Revision = (value % 1000);
                UInt32 Minor = (value / 1000) % 1000;
                UInt32 Major = (value / 1000000) % 1000;
                ret = String.Format("{0}.{1}.{2}", Major, Minor, Revision);
            }
            else
            {
                UInt32 Revision = (value >> 0) & 0xFF;
                UInt32 Build = (value >> 8) & 0xFF;
                UInt32 Minor = (value >> 16) & 0xFF;
                UInt32 Major = (value >> 24) & 0xFF;
                ret = String.Format("{0}.{1}.{2}.{3}", Major, Minor, Build, Revision);
            }
            return ret;
        }

        /// <summary>
        /// Compares up to four dot-separated numeric parts one by one and returns -1, 0 or 1.
        /// Missing parts count as zero, so "1.2" equals "1.2.0", and parts beyond the fourth are
        /// ignored. Parts are compared as numbers, not text, so "1.10" is newer than "1.9". A
        /// non-numeric part makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public static int CompareFirmwareTo(this string version1, string version2)
        {
            int[] v1FirmwareRevision = new int[4];
            string[] splitVersion;
            splitVersion = version1.Split('.');
            for (int i = 0; i < splitVersion.Length && i < 4; ++i)
            {
                v1FirmwareRevision[i] = Convert.ToInt32(splitVersion[i]);
            }
            int[] v2FirmwareRevision = new int[4];
            splitVersion = version2.Split('.');
            for (int i = 0; i < splitVersion.Length && i < 4; ++i)
            {
                v2FirmwareRevision[i] = Convert.ToInt32(splitVersion[i]);
            }
            for (int i = 0; i < 4; ++i)
            {
                if (v1FirmwareRevision[i] < v2FirmwareRevision[i]) return -1;
                if (v1FirmwareRevision[i] != v2FirmwareRevision[i])
                {
                    if (v1FirmwareRevision[i] > v2FirmwareRevision[i])
                        return 1;
                }
            }
            return 0;
        }

    }
}
