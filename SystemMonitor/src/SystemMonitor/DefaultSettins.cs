/*
 * Defines the shape of a factory-settings template: one object per device section, a package
 * version, and a table from firmware versions to setting names. FirmwareSettings values are
 * declared as object. The item converter makes Json.NET fill each one as a FirmwareSettingNames
 * instance instead of a generic JSON token.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SystemMonitor.Controls;
using ZaltaLia;

namespace SystemMonitor
{
    /// <summary>
    /// A factory-settings template, read from Templates/*.json by Globals.
    /// </summary>
    public class DefaultSettins
    {
        public DefaultBcm Bcm { get; set; }
        public DefaultBms Bms { get; set; }
        public DefaultCcs Ccs { get; set; }
        public FactorySettingsPackage FactorySettingsPackage { get; set; }

        /// <summary>
        /// Firmware version ("1.2.3") to the names of the settings that version has.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(FirmwareSettingNamesConverter))]
        public Dictionary<string, object> FirmwareSettings { get; set; }
    }

    public class DefaultBms
    {
        public int ShuntDutyCycle { get; set; }
        public double ShuntVoltage { get; set; }
        public double ShuntVoltageOffset { get; set; }
    }

    public class DefaultCcs
    {
        public string Firmware { get; set; }
        public Polarity SensorPolarity { get; set; }
        public int TransducerValue { get; set; }
        /// <summary>
        /// Unlike the Bcm section's double, this level is an int, so a fractional template value
        /// does not fit it.
        /// </summary>
        public int IgnoreCurrentLevel { get; set; }
        public int ThermalCalibrationOffsetTolerance { get; set; }
    }

    public class FactorySettingsPackage
    {
        public string Version { get; set; }
    }

    public class FirmwareSettingNames
    {
        public List<string> Settings { get; set; }
    }

    /// <summary>
    /// Reads each FirmwareSettings value as FirmwareSettingNames, whose Settings the checklist
    /// reads by reflection.
    /// </summary>
    public class FirmwareSettingNamesConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The result is stored in a Dictionary<string, object>, so code reading it must cast
            // it to FirmwareSettingNames to reach Settings.
            return serializer.Deserialize<FirmwareSettingNames>(reader);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes the value with the serializer's normal handling of its runtime type, so a
            // FirmwareSettingNames goes out as an object with a Settings array.
            serializer.Serialize(writer, value);
        }
    }
}
