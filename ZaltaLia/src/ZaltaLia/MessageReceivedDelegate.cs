/*
 * Parameterless callback types for connection and read-start events, plus message callbacks that
 * receive a FluxCANMessage by value.
 */
namespace ZaltaLia
{
    public delegate void DisconnectedDelegate();

    public delegate void ConnectedDelegate();

    public delegate void MessageReceivedDelegate(FluxCANMessage message);

    public delegate void MessageWrittenDelegate(FluxCANMessage message);

    public delegate void ReadDataStartedDelegate();
}
