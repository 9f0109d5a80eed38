/*
 * Reads the pack settings from app.config into typed, read-only objects. The section holds a
 * "packs" collection, and each "pack" child becomes a PackElement keyed by its mainCapacity. Each
 * pack can carry one nested cyclerTest element with temperature limits. Every property reads its
 * value through the base indexer and casts it to the declared type.
 */
using System.Configuration;

namespace SystemMonitor
{
    /// <summary>
    /// The packConfigurationSection of app.config: one pack element per pack capacity.
    /// </summary>
    public class PackConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// The AddItemName here must stay equal to the collection's ElementName "pack", or the
        /// child tags will not be recognised.
        /// </summary>
        [ConfigurationProperty("packs")]
        [ConfigurationCollection(typeof(PackElement), AddItemName = "pack")]
        public PackElementCollection Packs => (PackElementCollection)this["packs"];
    }

    public class PackElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() => new PackElement();

        /// <summary>
        /// Packs are looked up by their integer main capacity. For example, a pack with
        /// mainCapacity="100" is stored under the key 100, so two packs with the same capacity
        /// share one key.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element) => ((PackElement)element).MainCapacity;

        protected override string ElementName => "pack";

        /// <summary>
        /// With BasicMap the XML lists plain "pack" items and does not use add, remove or clear
        /// directives.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType => ConfigurationElementCollectionType.BasicMap;
    }

    public class PackElement : ConfigurationElement
    {
        /// <summary>
        /// IsKey marks this attribute as the key that GetElementKey returns.
        /// </summary>
        [ConfigurationProperty("mainCapacity", IsRequired = true, IsKey = true)]
        public int MainCapacity => (int)this["mainCapacity"];

        [ConfigurationProperty("maxCapacity", IsRequired = true)]
        public int MaxCapacity => (int)this["maxCapacity"];

        [ConfigurationProperty("maxCapacityDischarge", IsRequired = true)]
        public int MaxCapacityDischarge => (int)this["maxCapacityDischarge"];

        [ConfigurationProperty("engravedCapacity", IsRequired = true)]
        public int EngravedCapacity => (int)this["engravedCapacity"];

        [ConfigurationProperty("model", IsRequired = true)]
        public string Model => (string)this["model"];

        /// <summary>
        /// cyclerTest is optional. When it is absent, its limits read as zero because none of them
        /// declare a default.
        /// </summary>
        [ConfigurationProperty("cyclerTest")]
        public CyclerTestElement CyclerTest => (CyclerTestElement)this["cyclerTest"];
    }

    /// <summary>
    /// Temperature limits of the cycler's pass/fail tests for one pack.
    /// </summary>
    public class CyclerTestElement : ConfigurationElement
    {
        [ConfigurationProperty("temperatureTolerance")]
        public int TemperatureTolerance => (int)this["temperatureTolerance"];

        [ConfigurationProperty("discharge1TemperatureMin")]
        public int Discharge1TemperatureMin => (int)this["discharge1TemperatureMin"];

        [ConfigurationProperty("discharge1TemperatureMax")]
        public int Discharge1TemperatureMax => (int)this["discharge1TemperatureMax"];

        [ConfigurationProperty("discharge2TemperatureMin")]
        public int Discharge2TemperatureMin => (int)this["discharge2TemperatureMin"];

        [ConfigurationProperty("discharge2TemperatureMax")]
        public int Discharge2TemperatureMax => (int)this["discharge2TemperatureMax"];

        [ConfigurationProperty("charge1TemperatureMin")]
        public int Charge1TemperatureMin => (int)this["charge1TemperatureMin"];

        [ConfigurationProperty("charge1TemperatureMax")]
        public int Charge1TemperatureMax => (int)this["charge1TemperatureMax"];

        [ConfigurationProperty("charge2TemperatureMin")]
        public int Charge2TemperatureMin => (int)this["charge2TemperatureMin"];

        [ConfigurationProperty("charge2TemperatureMax")]
        public int Charge2TemperatureMax => (int)this["charge2TemperatureMax"];
    }
}
