using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SystemMonitor
{
    /// <summary>
    /// Represents all the firmware hex and eeprom file located in the hexfile folder
    /// </summary>
    public static class Firmware
    {
        /// <summary>
        /// The available firmware files using a friendly version string as the key
        /// <para>Key : Vr.nn.nn or only Vr.nn</para> 
        /// </summary>
        public static Dictionary<string, FirmwareFile> Files { get; private set; }

        /// <summary>
        /// The latest firmware version
        /// <para>Value : Vr.nn.nn or Vr.nn</para>
        /// </summary>
        public static string LatestVersion { get; private set; }

        /// <summary>
        /// The selected file user in the combobox, which may not be eventually flashed
        /// </summary>
        public static FirmwareFile SelectedFile { get; set; }

        /// <summary>
        /// The current in the flash combobox
        /// <para>Key : Vr.nn.nn or only Vr.nn</para> 
        /// </summary>
        public static string SelectedVersion { get; set; }

        // class constructor
        static Firmware()
        {
            // Keys are built from the version text in each file name, so a flash file and an
            // eeprom file with the same version share one entry.
            Files = new Dictionary<string, FirmwareFile>();

            // Settings.FirmwareRegex selects the version part of the file name, and IgnoreCase
            // lets the match ignore letter case.
            Regex regex = new Regex(Settings.FirmwareRegex, RegexOptions.IgnoreCase);

            // Every file in the HexFiles folder is read, whatever its extension; a missing folder
            // throws out of this static constructor.
            foreach (string file in Directory.GetFiles("HexFiles", "*.*"))
            {
                string filename = Path.GetFileName(file);

                // If the name does not match, both entries stay null, so the uint.Parse below
                // throws and the file is only logged.
                string[] versions = new string[2];

                if (regex.Match(filename).Success)
                {
                    string version = regex.Match(filename).Value;
                    // A leading underscore is dropped so that Split does not return an empty first
                    // field.
                    if (version.StartsWith("_"))
                        version = version.Substring(1);
                    versions = version.Split('_');
                }

                try
                {
                    string firmwareKey;
                    if (versions.Length > 5)
                        firmwareKey = $"{versions[0]}.{int.Parse(versions[1])%100}.{int.Parse(versions[2]) % 100}.{int.Parse(versions[3]) % 100} {versions[5]}";
                    else if (versions.Length > 4)
                        firmwareKey = $"{versions[0]}.{int.Parse(versions[1]) % 100}.{int.Parse(versions[2]) % 100} {versions[4]}";
                    else
                    {
                        // With four fields or fewer, only the first two are used: the first goes
                        // through ToFirmwareString and the second is appended as ".n".
                        firmwareKey = uint.Parse(versions[0]).ToFirmwareString();
                        if (versions.Length > 1)
                            firmwareKey += "." + uint.Parse(versions[1]);
                    }

                    // The entry is created by whichever file of the pair is found first, and the
                    // other file fills in the second half later.
                    if (!Files.ContainsKey(firmwareKey))
                        Files[firmwareKey] = new FirmwareFile();

                    // "flash" and "eeprom" are matched by case, so a file with neither word adds a
                    // key but fills no path.
                    if (filename.Contains("flash"))
                        Files[firmwareKey].Flash = file;
                    else if (filename.Contains("eeprom"))
                        Files[firmwareKey].Eeprom = file;

                    // The version parts of the keys, before the node suffix, are compared as
                    // firmware versions, to keep the largest as LatestVersion.
                    if (LatestVersion == null || ZaltaLia.Extensions.CompareFirmwareTo(LatestVersion.Split(' ')[0], firmwareKey.Split(' ')[0]) < 0)
                        LatestVersion = firmwareKey;
                }
                catch (Exception ex) { Program.logger.Error(ex); }
            }

            string message = "";
            // ToList takes a copy first so that entries can be removed from Files during the loop.
            // An incomplete pair is dropped after it may already have set LatestVersion.
            foreach (var file in Files.Where(f => f.Value.Flash == null || f.Value.Eeprom == null).ToList())
            {
                message += $"Missing either a Hex or Eeprom file for firmware {file.Key}" + Environment.NewLine;
                Files.Remove(file.Key);
            }

            // All incomplete pairs are shown together in a single dialog.
            if (message != "")
                MessageBox.Show(message, "Firmware File Error");
        }
    }

    /// <summary>
    /// A class to handle the firmware hex file and eeprom file that must go together
    /// </summary>
    public class FirmwareFile
    {
        // full path to the firmware hex file
        public string Flash { get; set; }
        // full path to the firmware eeprom file
        public string Eeprom { get; set; }
    }

    /// <summary>
    /// The root element for all settings json files
    /// </summary>
    public class FirmwareSettings
    {
        /// <summary>
        /// A new object is stamped with the current time and the versions of the core and GUI
        /// assemblies. Bmses starts as an empty list, not null.
        /// </summary>
        public FirmwareSettings()
        {
            Timestamp = DateTime.Now;
            CoreDllVersion = typeof(ZaltaLia.Bcm).Assembly.GetName().Version.ToString();
            GuiVersion = typeof(Firmware).Assembly.GetName().Version.ToString();
            Bmses = new List<ZaltaLia.Bms>();
        }

        // the timestamp when the file was created
        public DateTime Timestamp { get; set; }

        // the core dll version
        public string CoreDllVersion { get; set; }

        // the Gui verion
        public string GuiVersion { get; set; }

        // the bcm on this system
        public ZaltaLia.Bcm Bcm { get; set; }

        // the ccs on this system
        public ZaltaLia.Ccs Ccs { get; set; }

        // a list of all the bmses on this system
        public List<ZaltaLia.Bms> Bmses { get; set; }    }
}
