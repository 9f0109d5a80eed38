/*
 * Two ISP pages; Page1 and Page2 are aliases of One and Two.
 */
namespace ZaltaLia
{
    public enum IspPage
    {
        One,
        Two,
        Page1 = One,
        Page2 = Two,
    }
}
