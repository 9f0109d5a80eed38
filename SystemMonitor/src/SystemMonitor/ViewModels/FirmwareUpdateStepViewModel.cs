using SystemMonitor.Controls;

namespace SystemMonitor.ViewModels
{
    /// <summary>
    /// One row of the firmware-update step grid (columns Step, Attempts, Status).
    /// </summary>
    public class FirmwareUpdateStepViewModel
    {
        public FirmwareUpdateTimerState State { get; set; }
        public string Step { get; set; }
        public int Attempts { get; set; }
        public string Status { get; set; }
    }
}
