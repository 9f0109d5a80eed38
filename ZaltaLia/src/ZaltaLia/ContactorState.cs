/*
 * Contactor state, with Open as 0 and Closed as 1.
 */
namespace ZaltaLia
{
    public enum ContactorState
    {
        Open,
        Closed,
    }
}
