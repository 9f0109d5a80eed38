/*
 * Pack types with explicit codes 1 to 12; no member is 0, so a default PackType matches none.
 */
namespace ZaltaLia
{
    public enum PackType: int
    {
        S8      = 1,
        M24     = 2,
        X48     = 3,
        M36     = 4,
        X36     = 5,
        L48     = 6,
        C48     = 7,
        CX      = 8,
        CAN     = 9,
        EC3     = 10,
        EC3H    = 11,
        Fts     = 12,
    }
}
