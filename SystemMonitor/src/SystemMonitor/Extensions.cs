/*
 * Extension methods that turn controller values into display text and back: pass/fail and
 * enabled/disabled words, spaced enum names, firmware version numbers, bit strings and Unix times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ZaltaLia;

namespace SystemMonitor
{
    /// <summary>
    /// Display and conversion helpers of the program; ZaltaLia.Extensions does the firmware and
    /// on/off work.
    /// </summary>
    public static class Extensions
    {
        public static string ToPassFail(this bool value)
        {
            return value ? "Pass" : "Fail";
        }

        public static string ToEnabledDisabled(this bool value)
        {
            return value ? "Enabled" : "Disabled";
        }

        public static string InsertSpaceBeforeCapaitals(this string value)
        {
            // Adds a space before each capital that follows a lower-case letter or digit.
            // "LowPowerMode" becomes "Low Power Mode", but "ACMode" stays unchanged because its
            // capitals follow capitals.
            return Regex.Replace(value, "(?<=[a-z0-9])([A-Z])", " $1");
        }

        /// <summary>
        /// Fahrenheit, as the controller reports it, to Celsius.
        /// </summary>
        public static int Celcius(this int fahrenheit)
        {
            return Helpers.Celcius(fahrenheit);
        }

        /// <summary>
        /// "Major.Minor.Revision" to the number the controller reports (see ToFirmwareString).
        /// </summary>
        public static int ToFirmwareInt(this string version)
        {
            int[] parts = version.Split('.').Select(int.Parse).ToArray();
            return parts.Length == 4 ? (parts[0] << 24) + (parts[1] << 16) + (parts[2] << 8) + parts[3] : parts.Aggregate(0, (value, part) => value * 1000 + part);
        }

        public static string ToFirmwareString(this uint value)
        {
            return ZaltaLia.Extensions.ToFirmwareString(value);
        }

        public static string ToBinaryString(this IEnumerable<bool> values)
        {
            // Each true becomes '1' in input order, and empty input gives an empty string.
            return string.Concat(values.Select(v => v ? '1' : '0'));
        }

        public static string ToDisplayString(this SleepMode value)
        {
            return value.ToString().InsertSpaceBeforeCapaitals();
        }

        public static int ToBinary(this ContactorState value)
        {
            // Only Closed maps to 1; every other state gives 0.
            return value == ContactorState.Closed ? 1 : 0;
        }

        public static string ToOnOff(this bool value, CapStyle capStyle)
        {
            // The cast between this program's CapStyle and ZaltaLia's carries the underlying
            // number, so it maps correctly only where the two enums share values.
            return ZaltaLia.Extensions.ToOnOff(value, (ZaltaLia.CapStyle)capStyle);
        }

        public static long ToUnixTimeSeconds(this DateTime value)
        {
            // DateTimeOffset goes by the DateTime's Kind: a Utc value counts as UTC, while Local
            // or Unspecified values are taken as local time.
            return new DateTimeOffset(value).ToUnixTimeSeconds();
        }
    }
}
