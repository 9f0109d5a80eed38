namespace SystemMonitor.ViewModels
{
    /// <summary>
    /// One row of the QA checklist grid (columns Setting, DefaultValue, Value, Result).
    /// </summary>
    public class QaChecklistViewModel
    {
        public string Setting { get; set; }
        public string DefaultValue { get; set; }
        public string Value { get; set; }
        public string Result { get; set; }
    }
}
