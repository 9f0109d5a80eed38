/*
 * Temperature control state, with Off as 0 and On as 1.
 */
namespace ZaltaLia
{
    public enum TempControlState
    {
        Off,
        On
    }
}
