/*
 * Four EWS states numbered 0 to 3, starting from Disabled.
 */
namespace ZaltaLia
{
    public enum EwsState
    {
        Disabled,
        Waiting,
        TimerActive,
        LatchedExpired,
    }
}
