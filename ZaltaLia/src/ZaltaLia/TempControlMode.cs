/*
 * Four temperature control modes numbered 0 to 3, starting with Off.
 */
namespace ZaltaLia
{
    public enum TempControlMode
    {
        Off,
        On,
        Automatic,
        Inactive
    }
}
