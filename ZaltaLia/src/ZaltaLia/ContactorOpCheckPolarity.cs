/*
 * Two contactor operation-check polarities: NormallyOpen is 0 and NormallyClosed is 1.
 */
namespace ZaltaLia
{
    public enum ContactorOpCheckPolarity
    {
        NormallyOpen,
        NormallyClosed,
    }
}
