/*
 * Latch state, with Unlatched as 0 and Latched as 1.
 */
namespace ZaltaLia
{
    public enum Latch
    {
        Unlatched,
        Latched,
    }
}
