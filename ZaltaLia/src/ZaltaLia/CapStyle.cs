/*
 * Three capitalization styles, Upper, Lower and Title, numbered 0 to 2.
 */
namespace ZaltaLia
{
    public enum CapStyle
    {
        Upper,
        Lower,
        Title,
    }
}
