/*
 * Fourteen charger kinds numbered from 0 with None first; inserting a member shifts every later
 * value.
 */
namespace ZaltaLia
{
    public enum ChargerType
    {
        None,
        Flux,
        ElconCan,
        Manual,
        Wheego,
        Bassi,
        XantrexXW,
        DeltaQ,
        Enatel,
        FluxTelemetry,
        DPI,
        POSICHARGER,
        ACT,
        POWERDESIGNERS,
    }
}
