namespace SystemMonitor.Controls
{
    /// <summary>
    /// Outcome of a firmware-update step as the step grid shows it.
    /// </summary>
    public enum Progress
    {
        Running,
        Passed,
        Failed,
        Cancelled,
    }
}
