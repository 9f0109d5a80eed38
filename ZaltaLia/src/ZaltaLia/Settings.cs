/*
 * Holds two timing settings and reads the RDPConnection flag from the application's appSettings.
 */
using System;
using System.Configuration;

namespace ZaltaLia
{
    public class Settings
    {
        public int PeakCanReadMessagesInterval { get; set; }
        public int PeakCanCommandTimeout { get; set; }
        /// <summary>
        /// Parsed again on every access; a missing or non-boolean value throws.
        /// </summary>
        public static bool RDPConnection {
            get
            {
                return Boolean.Parse(ConfigurationManager.AppSettings["RDPConnection"]);
            }
        }
    }
}
