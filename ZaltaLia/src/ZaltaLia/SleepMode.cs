/*
 * Sleep modes with explicit codes; 1 and 5 are unused, and Unknown is -1.
 */
namespace ZaltaLia
{
    public enum SleepMode
    {
        Unknown             = -1,
        Disabled            = 0,
        Sleeping            = 2,
        SleepOnTimeout      = 3,
        SleepWakeUpOnTimeout = 4,
        Enabled             = 6,
    }
}
