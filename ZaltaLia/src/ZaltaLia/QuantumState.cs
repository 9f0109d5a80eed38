/*
 * Three states numbered 0 to 2, starting from Idle.
 */
namespace ZaltaLia
{
    public enum QuantumState
    {
        Idle,
        ImbalanceDetected,
        BleedOff
    }
}
