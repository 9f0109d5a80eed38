/*
 * Truck reporting options numbered 0 to 4, starting with Off.
 */
namespace ZaltaLia
{
    public enum Truck_Reporting
    {
        Off,
        Crown,
        Hyg,
        Disabled,
        Enabled
    }
}
