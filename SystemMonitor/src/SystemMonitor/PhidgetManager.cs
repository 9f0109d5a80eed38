namespace SystemMonitor
{
    /// <summary>
    /// The one Phidget manager of the process, and the tab that started it.
    /// </summary>
    public class PhidgetManager
    {
        public Phidgets.Manager Manager { get; set; }
        public string UsedOn { get; set; }
    }
}
