/*
 * Polarity, with Reversed as 0 and Normal as 1, so a default value is Reversed.
 */
namespace ZaltaLia
{
    public enum Polarity
    {
        Reversed,
        Normal,
    }
}
