using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Peak.Can.Basic;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SystemMonitor
{
    /// <summary>
    /// A collection of properties and fields available to the entire application
    /// </summary>
    public static class Globals
    {
        // values used by static functions and controls throughout the app
        public const int PackCellCount = 8;

        // the settings json files located in the Templates folder
        public static string[] SettingsCollection;

        // sets the temperature unit used throughout the program
        public static TemperatureUnit TemperatureUnit { get; set; } = TemperatureUnit.Celsius;

        // the deserialized default settings in the Templates folder
        public static DefaultSettins[] DefaultSettings { get; set; }

        // determines how scopes and other controls display hex values
        public static NumeralBase NumeralBase { get; set; } = NumeralBase.Hex;

        // the scope graph from the Cycler tabpage
        public static CyclerGraph CyclerGraph { get; set; }

        // determines whether or not the sequence is running
        public static bool IsSequencerRunning { get; set; }

        // determines when live data is being displayed in the user controls
        public static bool IsGraphRunning { get; set; }

        // determines the pcan baudrate
        public static TPCANBaudrate Baudrate { get; set; } = TPCANBaudrate.PCAN_BAUD_125K;

        // determines if a process currently controls the GUI
        public static bool TaskRunning { get; set; }

        // stores a value from the Factory Set folder in logs
        public static Tuple<string, string> FactorySet { get; set; }

        /// <summary>
        /// Tests to see if process is executing in design mode
        /// </summary>
        public static bool IsDesignMode
        {
            // Under the Windows Forms designer the template loading below is skipped.
            get { return System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime; }
        }

        // Class contructor
        static Globals()
        {
            // FactorySet always holds the path, and its text is null when the file does not exist.
            string filename = Path.Combine(Settings.LogFolder, "FactorySet.txt");
            FactorySet = File.Exists(filename) ? new Tuple<string, string>(filename, File.ReadAllText(filename))
                : new Tuple<string, string>(filename, null);

            // if we are running program
            if (!IsDesignMode)
            {
                // errors found while reading the json files
                List<string> errors = new List<string>();

                // finding length of array
                int length = 0;
                // This index only moves forward after a file parses cleanly, so the next file
                // overwrites the slot of a failed one.
                int array_element = 0;

                // The templates are found from the application folder, not from the working
                // directory.
                string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
                
                foreach (var file in Directory.GetFiles(filepath, "*.json"))
                    length++;

                // Both arrays are sized for every json file, so slots after the last good file
                // stay null.
                DefaultSettings = new DefaultSettins[length];
                SettingsCollection = new string[length];

                // filling arrays
                foreach (var file in Directory.GetFiles(filepath, "*.json"))
                {
                    // The file name without its folder and extension, e.g. "Base" for Templates/Base.json.
                    SettingsCollection[array_element] = Path.GetFileNameWithoutExtension(file);

                    // deserialize the DefaultSettings.json file into memory
                    DefaultSettings[array_element] = JsonConvert.DeserializeObject<DefaultSettins>(File.ReadAllText(file),
                                            new JsonSerializerSettings { Error = (sender, args) =>
                                            {
                                                // Each error is tagged with the template name, and
                                                // the check below uses that tag to find which file
                                                // failed.
                                                errors.Add(args.ErrorContext.Error.Message + Environment.NewLine +
                                                            "From settings file " + SettingsCollection[array_element] );
                                                // Marking the error as handled lets deserialization
                                                // go on instead of throwing, so one bad file does
                                                // not stop the others from loading.
                                                args.ErrorContext.Handled = true;
                                            } });

                    // The match is a substring check, so an error from an earlier file whose name
                    // contains this one also marks this file as failed.
                    if (errors.Any(e => e.Contains(SettingsCollection[array_element])))
                        // Json failing to parse, remove from list and don't increment
                        SettingsCollection[array_element] = null;
                    else
                        // Don't increment array elements if file has errors
                        array_element++;
                }

                // if we found file with issues then display them
                if (errors.Count > 0)
                    MessageBox.Show(string.Join(Environment.NewLine, errors), "QaChecklist Json File Error");
            }
        }
    }
}
