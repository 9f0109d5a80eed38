/*
 * Five baud-rate choices coded 0 to 4; the codes are not in rate order, since B125 is 3, after
 * B500.
 */
namespace ZaltaLia
{
    public enum BaudRate
    {
        B100 = 0,
        B250 = 1,
        B500 = 2,
        B125 = 3,
        B1000 = 4,
    }
}
