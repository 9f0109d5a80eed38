using System.Collections.Generic;
using Peak.Can.Basic;

namespace ZaltaLia
{
    /// <summary>
    /// Common surface of the CAN transports. PeakCan implements it for PCAN, InnoMaker and TCP.
    /// </summary>
    public interface ICanHardware
    {
        /// <summary>
        /// Count per non-OK read status. Only the PCAN read path fills it.
        /// </summary>
        Dictionary<TPCANStatus, int> CanBusErrors { get; }

        /// <summary>
        /// Gets the last error that occured while communicating with the Can bus.
        /// </summary>
        TPCANStatus CanBusStatus { get; }

        /// <summary>
        /// Gets a value indicating whether the Can bus is connected.
        /// </summary>
        bool IsConnected { get; set; }

        /// <summary>
        /// Gets the messages tracker that tracks the messages sent and received.
        /// </summary>
        MessageTracker MessageTracker { get; set; }

        /// <summary>
        /// Gets or sets the message received delegate.
        /// </summary>
        MessageReceivedDelegate MessageReceived { get; set; }

        /// <summary>
        /// Gets or sets the message written delegate.
        /// </summary>
        MessageWrittenDelegate MessageWritten { get; set; }

        /// <summary>
        /// Gets or sets the disconnected delegate.
        /// </summary>
        DisconnectedDelegate Disconnected { get; set; }

        /// <summary>
        /// Raised after a transport connects.
        /// </summary>
        ConnectedDelegate Connected { get; set; }

        /// <summary>
        /// Establishes a connection with the Can bus.
        /// </summary>
        /// <param name="baudrate">The baud rate.</param>
        void Connect(TPCANBaudrate baudrate);

        /// <summary>
        /// Terminates the connection with the Can bus.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Writes a Can message to the Can bus.
        /// </summary>
        /// <param name="message">The message to write.</param>
        void WriteMessage(ref FluxCANMessage message);

        /// <summary>
        /// Transport-specific writes. WriteMessage picks one by the adapter flags.
        /// </summary>
        void WriteMessageP(ref FluxCANMessage message);

        void WriteMessageI(ref FluxCANMessage message);

        void WriteMessageTCP(ref FluxCANMessage message);

        /// <summary>
        /// Inclusive id range. Returns true once set.
        /// </summary>
        bool Filter(uint fromId, uint toId);

        bool ResetFilter();
        
        /// <summary>
        /// While true, InnoMaker frames with ids above 0x20000000 are delivered instead of flushing
        /// the queue.
        /// </summary>
        bool isFlashing { get; set; }

        bool isExternalCAN { get; set; } 

        FluxCANMessage CreateMessage(uint id, params byte[] data);

        /// <summary>
        /// With both adapter flags false, the TCP relay is in use.
        /// </summary>
        bool PeakCanAdapter { get; set; }

        bool InnoAdapter { get; set; }


        void Dispose();
    }
}
