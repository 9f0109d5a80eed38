/*
 * On-off state where Unknown is -1, and On, ON and Off are aliases of Enabled and Disabled.
 */
namespace ZaltaLia
{
    public enum State
    {
        Unknown     = -1,
        Disabled    = 0,
        Enabled     = 1,
        On          = Enabled,
        Off         = Disabled,
        ON          = Enabled,
    }
}
