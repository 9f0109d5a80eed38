/*
 * Links the application to a CAN bus through one of three transports, which Connect tries in this
 * order: the first usable PEAK USB channel via PCANBasic, then the first InnoMaker USB device,
 * then a TCP listener on port 9090 when the RDPConnection setting is true and the InnoMaker device
 * is missing or fails setup. The PeakCanAdapter and InnoAdapter flags record the choice, and
 * reads, writes, resets and Disconnect dispatch on them; both flags false means TCP. For the USB
 * transports a timer drains the device queue, converts each frame with ConvertMessage, raises
 * MessageReceived and adds the frame to MessageTracker. TCP frames arrive on a background thread
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PCANBasic = Peak.Can.Basic.PCANBasic;
using TPCANStatus = Peak.Can.Basic.TPCANStatus;
using TPCANDevice = Peak.Can.Basic.TPCANDevice;
using TPCANBaudrate = Peak.Can.Basic.TPCANBaudrate;
using TPCANMessageType = Peak.Can.Basic.TPCANMessageType;
using TPCANParameter = Peak.Can.Basic.TPCANParameter;
using TPCANType = Peak.Can.Basic.TPCANType;
using TPCANMsg = Peak.Can.Basic.TPCANMsg;
using TPCANMsgFD = Peak.Can.Basic.TPCANMsgFD;
using TPCANTimestamp = Peak.Can.Basic.TPCANTimestamp;
using System.Threading;
using System.Timers;
using InnoMakerUsb2CanLib;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net;
using System.IO;

namespace ZaltaLia
{
    public class PeakCan : ICanHardware, IDisposable
    {
        /// <summary>
        /// Selected PCANBasic channel handle, where 0 means none. Disconnect does not clear it, so
        /// a later Connect reuses the same channel without scanning.
        /// </summary>
        private ushort _Handle = 0;
        /// <summary>
        /// The sixteen PEAK USB channel handles, which Connect probes in this order; the first
        /// usable one becomes _Handle.
        /// </summary>
        private ushort[] _Handles = { PCANBasic.PCAN_USBBUS1, PCANBasic.PCAN_USBBUS2, PCANBasic.PCAN_USBBUS3, PCANBasic.PCAN_USBBUS4, PCANBasic.PCAN_USBBUS5, PCANBasic.PCAN_USBBUS6, PCANBasic.PCAN_USBBUS7, PCANBasic.PCAN_USBBUS8, PCANBasic.PCAN_USBBUS9, PCANBasic.PCAN_USBBUS10, PCANBasic.PCAN_USBBUS11, PCANBasic.PCAN_USBBUS12, PCANBasic.PCAN_USBBUS13, PCANBasic.PCAN_USBBUS14, PCANBasic.PCAN_USBBUS15, PCANBasic.PCAN_USBBUS16, };
        /// <summary>
        /// Polls the USB transports. No SynchronizingObject is set, so each Elapsed handler, and
        /// every receive callback it raises, runs on a thread-pool thread.
        /// </summary>
        private System.Timers.Timer _ReadMessageTimer;
        private byte[] message_data = new byte[8];
        /// <summary>
        /// TCP listener and the accepted client's stream; MessageListener's thread reads the stream
        /// and WriteMessageTCP writes to it.
        /// </summary>
        TcpListener server;
        NetworkStream stream;

        /// <summary>
        /// Count of each non-OK status returned by PEAK reads. Connect replaces it with an empty
        /// dictionary, so the counts restart with each connection.
        /// </summary>
        public Dictionary<TPCANStatus, int> CanBusErrors { get; private set; }
        /// <summary>
        /// Status of the latest PCANBasic.Read; ReadMessage also uses it to decide when the queue
        /// is empty.
        /// </summary>
        public TPCANStatus CanBusStatus { get; private set; }
        public MessageTracker MessageTracker { get; set; }

        public ConvertMessage MessageConversion { get; set; }

        public bool IsConnected { get; set; }
        public MessageReceivedDelegate MessageReceived { get; set; }
        public MessageWrittenDelegate MessageWritten { get; set; }
        public DisconnectedDelegate Disconnected { get; set; }
        public ConnectedDelegate Connected { get; set; }
        public bool PeakCanAdapter { get; set; }
        public bool InnoAdapter { get; set; }
        private UsbCan usbIO { get; set; }
        public InnoMakerDevice InnoDongle { get; set; }
        /// <summary>
        /// Written as echo_id on every outgoing InnoMaker frame and as echoID by CreateMessage.
        /// InnoRead only reports frames whose echo_id is uint.MaxValue, so frames that carry this
        /// value are not reported.
        /// </summary>
        private static uint innomaker_MAX_TX_URBS = 10;
        /// <summary>
        /// Inclusive ID range and on/off switch set by Filter and ResetFilter; only ReadMessage and
        /// InnoRead check them.
        /// </summary>
        private uint filterIDStart { get; set; }
        private uint filterIDEnd { get; set; }
        private bool filterMessages { get; set; }
        public bool isFlashing { get; set; }
        public bool isExternalCAN { get; set; }

        /// <summary>
        /// Inclusive ID range for the TCP path, checked by NotFiltered; while both are zero, their
        /// default, every TCP frame passes.
        /// </summary>
        private int FilterStart;
        private int FilterEnd;

        private static uint receivedframes { get; set; }
        /// <summary>
        /// Only builds the polling timer. readMessageInterval is in milliseconds and must be
        /// positive, or setting Interval throws. Polling begins when Connect succeeds.
        /// </summary>
        public PeakCan(int readMessageInterval)
        {
            _ReadMessageTimer = new System.Timers.Timer()
            {
                Interval = readMessageInterval,
            };
            _ReadMessageTimer.Elapsed += OnReadMessageTimerElapsed;
        }

        /// <summary>
        /// Stops the timer while draining so a slow drain never overlaps the next tick. The timer
        /// is restarted after each drain while still connected.
        /// </summary>
        private void OnReadMessageTimerElapsed(object sender, EventArgs e)
        {
            _ReadMessageTimer.Stop();
            if (this.PeakCanAdapter)
            {
                ReadMessage();
            }
            else if (this.InnoAdapter)
            {
                InnoRead();
            }
            else
            {
                _ReadMessageTimer.Interval = -1;
            }
            if (this.IsConnected)
            {
                _ReadMessageTimer.Start();
            }
        }

        /// <summary>
        /// Must run before any read or write, because it creates the MessageTracker, ConvertMessage
        /// and CanBusErrors that the receive paths use, and it clears both adapter flags. A PEAK
        /// channel is initialized with baudrate and bus-off auto-reset. Without a PEAK channel,
        /// ConnectInno takes over, and its bit timing is fixed, so baudrate is ignored there. A
        /// PCANBasic failure throws with the driver's error text.
        /// </summary>
        public void Connect(TPCANBaudrate baudrate)
        {
            this.MessageTracker = new MessageTracker();
            this.MessageConversion = new ConvertMessage();
            uint iBuffer;
            TPCANStatus stsResult = TPCANStatus.PCAN_ERROR_OK;
            this.CanBusErrors = new Dictionary<TPCANStatus, int>();
            this.PeakCanAdapter = false;
            this.InnoAdapter = false;
            try
            {
                if (_Handle == 0)
                {
                    for (int i = 0; i < _Handles.Length; i++)
                    {
                        // A channel is taken when its condition is either available or the
                        // PCAN-View value; a failed query or any other condition moves on to the
                        // next handle. Example: if USBBUS1's query fails and USBBUS2 reports
                        // available, _Handle becomes USBBUS2.
                        stsResult = PCANBasic.GetValue(_Handles[i], TPCANParameter.PCAN_CHANNEL_CONDITION, out iBuffer, sizeof(uint));
                        if (stsResult == TPCANStatus.PCAN_ERROR_OK)
                        {
                            if (iBuffer == PCANBasic.PCAN_CHANNEL_AVAILABLE || iBuffer == PCANBasic.PCAN_CHANNEL_PCANVIEW)
                            {
                                _Handle = _Handles[i];
                                break;
                            }
                            continue;
                        }
                    }

                }

                if (_Handle == 0)
                {
                    //no peak dongle found, so try inno via peak adapter
                    ConnectInno();
                }
                else
                {
                    stsResult = PCANBasic.Initialize(_Handle, baudrate);

                    if (stsResult != TPCANStatus.PCAN_ERROR_OK)
                    {
                        throw new Exception(GetFormatedError(stsResult));
                    }

                    // Turns on PCAN_BUSOFF_AUTORESET for the channel. If this step fails, the
                    // exception leaves the channel initialized, IsConnected false and no timer
                    // running.
                    iBuffer = PCANBasic.PCAN_PARAMETER_ON;

                    stsResult = PCANBasic.SetValue(_Handle, TPCANParameter.PCAN_BUSOFF_AUTORESET, ref iBuffer, sizeof(uint));

                    if (stsResult != TPCANStatus.PCAN_ERROR_OK)
                    {
                        throw new Exception(GetFormatedError(stsResult));
                    }

                    // The timer starts last, so the first drain runs one interval after Connect
                    // returns.
                    this.IsConnected = true;
                    this.Connected?.Invoke();

                    this.PeakCanAdapter = true;
                    this.InnoAdapter = false;
                    _ReadMessageTimer.Start();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Closes any earlier InnoMaker device, rescans and takes device 0. If no device is found
        /// or its setup fails, it falls back to connectTCP when Settings.RDPConnection is true, and
        /// that call blocks until a client connects; otherwise it throws. Reading
        /// Settings.RDPConnection throws if the setting is missing or not a boolean.
        /// </summary>
        private void ConnectInno()
        {
            usbIO = new UsbCan();
            this.isFlashing = false;
            usbIO.closeInnoMakerDevice(this.InnoDongle);
            this.InnoDongle = null;
            usbIO.scanInnoMakerDevices();
            this.InnoDongle = usbIO.getInnoMakerDevice(0);
            if (this.InnoDongle == null)
            {
                if (Settings.RDPConnection)
                {
                    this.connectTCP();
                    return;
                }
                throw new Exception("No CAN dongle found.");
            }

            bool success = false;
            // Reads and discards any frames already buffered in the device before setup, so they
            // are never reported. The 20-byte buffer serves only this discard.
            int lengthofInnomakerFrame = 20;
            byte[] data = new byte[lengthofInnomakerFrame];
            success = usbIO.getInnoMakerDeviceBuf(this.InnoDongle, data, lengthofInnomakerFrame);

            if (success)
            {
                do
                {
                    success = usbIO.getInnoMakerDeviceBuf(this.InnoDongle, data, lengthofInnomakerFrame);
                }
                while (success);
            }

            UsbCan.UsbCanMode usbCanMode = UsbCan.UsbCanMode.USBCAN_MODE_NORMAL;
            // Device setup uses the fixed timing from GetBittming; the baudrate passed to Connect
            // does not reach this path.
            UsbCan.innomaker_device_bittming devicebittming = this.GetBittming();

            if (!usbIO.UrbSetupDevice(this.InnoDongle, usbCanMode, devicebittming))
            {
                if (Settings.RDPConnection)
                {
                    this.connectTCP();
                    return;
                }
                throw new Exception("No CAN dongle found.");
            }

            this.IsConnected = true;
            this.Connected?.Invoke();
            this.PeakCanAdapter = false;
            this.InnoAdapter = true;
            _ReadMessageTimer.Start();
        }

        /// <summary>
        /// Returns the same fixed bit-timing values on every call.
        /// </summary>
        private UsbCan.innomaker_device_bittming GetBittming()
        {
            UsbCan.innomaker_device_bittming devbittming;
            {
                devbittming.prop_seg = 6;
                devbittming.phase_seg1 = 7;
                devbittming.phase_seg2 = 2;
                devbittming.sjw = 1;
                devbittming.brp = 24; //500kbps - 1. now 12 for 800, 24 for 500kbps
            }
            return devbittming;
        }

        /// <summary>
        /// Listens on port 9090 of every interface and blocks the calling thread until one client
        /// connects. It then sets IsConnected, turns off Nagle batching and hands the client to
        /// MessageListener on a background thread. It neither raises Connected nor starts the
        /// timer. Start sits outside the try, so a port already in use throws to the caller; an
        /// accept failure is logged and stops the listener.
        /// </summary>
        public void connectTCP()
        {
            PeakCanAdapter = InnoAdapter = false;
            server = new TcpListener(IPAddress.Any, 9090);

            // Start listening for client requests.
            server.Start();
            try
            {

                Console.WriteLine("Waiting for a connection...");

                // Perform a blocking call to accept requests.
                // You could also use server.AcceptSocket() here.
                TcpClient client = server.AcceptTcpClient();
                Console.WriteLine("Connected!");
                IsConnected = true;
                // With Nagle batching off, each small frame from WriteMessageTCP goes out at once
                // instead of waiting to be combined.
                client.NoDelay = true;
                client.Client.NoDelay = true;

                // Get a stream object for reading and writing
                stream = client.GetStream();
                // A background thread, so it does not keep the process alive once the program ends.
                Thread ListenThread = new Thread(new ParameterizedThreadStart(MessageListener)) { IsBackground = true };
                ListenThread.Start(client);
            }
            catch (SocketException e)
            {
                Console.WriteLine("SocketException: {0}", e);
                server.Stop();
            }
        }

        /// <summary>
        /// Stops polling before releasing the transport, so no read runs against a closed handle.
        /// On the TCP path the listener stops and the accepted client's stream is closed.
        /// </summary>
        public void Disconnect()
        {
            _ReadMessageTimer.Stop();

            if (this.PeakCanAdapter)
            {
                PCANBasic.Uninitialize(_Handle);
            }
            else if (this.InnoAdapter)
            {
                usbIO.closeInnoMakerDevice(this.InnoDongle);
            }
            else if (this.server != null)
            {
                this.server.Stop();
                this.stream?.Close();
            }

            // This runs after whichever transport branch applied, so Disconnected is raised even
            // when no transport was open.
            this.IsConnected = false;
            this.Disconnected?.Invoke();
        }

        /// <summary>
        /// Clears the PEAK channel's queues or resets the InnoMaker device; on the TCP path it does
        /// nothing.
        /// </summary>
        public void ResetQueue()
        {
            if (this.PeakCanAdapter)
            {
                PCANBasic.Reset(_Handle);
            }
            else if (this.InnoAdapter)
            {
                usbIO.UrbResetDevice(this.InnoDongle);
            }
        }

        /// <summary>
        /// Drains every frame the InnoMaker device has buffered, one host frame per read, until a
        /// read fails. Each buffer holds echo_id in bytes 0 to 3, can_id in bytes 4 to 7, the DLC
        /// in byte 8 and data from byte 12, decoded in machine byte order. Only frames with echo_id
        /// uint.MaxValue are considered. If such a frame's can_id is above 0x20000000 while not
        /// flashing, the rest of the device buffer is discarded unread.
        /// </summary>
        private void InnoRead()
        {
            if (this.InnoDongle != null && this.InnoDongle.isOpen)
            {
                //get CAN message here
                FluxCANMessage fMessage = new FluxCANMessage();
                UsbCan.innomaker_host_frame hostframe = new UsbCan.innomaker_host_frame();
                // The buffer size follows the marshaled size of one host frame.
                int lengthofInnomakerFrame = System.Runtime.InteropServices.Marshal.SizeOf(hostframe);

                byte[] data = new byte[lengthofInnomakerFrame];

                hostframe.can_dlc = 0;
                hostframe.can_id = 0;

                for (int i = 0; i < lengthofInnomakerFrame; i++)
                {
                    data[i] = 0;
                }

                bool success = false;
                success = usbIO.getInnoMakerDeviceBuf(this.InnoDongle, data, lengthofInnomakerFrame);
                if (success)
                {
                    do
                    {
                        byte[] echoidbytes = new byte[4];
                        echoidbytes[0] = data[0];
                        echoidbytes[1] = data[1];
                        echoidbytes[2] = data[2];
                        echoidbytes[3] = data[3];
                        hostframe.echo_id = BitConverter.ToUInt32(echoidbytes, 0);

                        byte[] idbytes = new byte[4];
                        idbytes[0] = data[4];
                        idbytes[1] = data[5];
                        idbytes[2] = data[6];
                        idbytes[3] = data[7];
                        // Example on a little-endian machine: bytes 4 to 7 holding 23 01 00 00
                        // give can_id 0x123.
                        hostframe.can_id = BitConverter.ToUInt32(idbytes, 0);

                        hostframe.can_dlc = data[8];
                        hostframe.data = new byte[8];
                        // Copies can_dlc bytes into an 8-byte array, so a DLC above 8 makes
                        // BlockCopy throw.
                        Buffer.BlockCopy(data, 12, hostframe.data, 0, (int)hostframe.can_dlc);

                        bool flush = false;

                        if (hostframe.echo_id == uint.MaxValue)
                        {
                            if (hostframe.can_id > 0x20000000 && this.isFlashing == false)
                            {
                                do
                                {
                                    flush = usbIO.getInnoMakerDeviceBuf(this.InnoDongle, data, lengthofInnomakerFrame);
                                }
                                while (flush);
                            }
                            else
                            {

                                if (filterMessages == true)
                                {
                                    // The bounds are inclusive: after Filter(0x100, 0x1FF), ID
                                    // 0x1FF is reported and 0x200 is dropped.
                                    if (hostframe.can_id >= filterIDStart && hostframe.can_id <= filterIDEnd)
                                    {
                                        fMessage = this.MessageConversion.ConvertInnoMessages(hostframe);
                                        this.MessageReceived.Invoke(fMessage);
                                        this.MessageTracker.AddMessage(fMessage);
                                    }
                                }
                                else
                                {
                                    fMessage = this.MessageConversion.ConvertInnoMessages(hostframe);
                                    this.MessageReceived.Invoke(fMessage);
                                    this.MessageTracker.AddMessage(fMessage);
                                }
                            }
                        }
                        // Zeroing before the next read leaves no bytes of this frame in the
                        // buffer.
                        hostframe.can_dlc = 0;
                        hostframe.can_id = 0;

                        for (int i = 0; i < lengthofInnomakerFrame; i++)
                        {
                            data[i] = 0;
                        }

                        success = usbIO.getInnoMakerDeviceBuf(this.InnoDongle, data, lengthofInnomakerFrame);
                    }
                    while (success);
                }
            }
        }
        /// <summary>
        /// Reads the PEAK queue until PCANBasic flags it empty or the connection drops. Frames are
        /// reported only when MessageReceived is set, and any exception from conversion, the
        /// handler or the tracker is swallowed, so the drain continues. Every non-OK status is
        /// counted, including the final empty-queue result. Example: with two frames queued, three
        /// reads report two frames and add one to CanBusErrors[PCAN_ERROR_QRCVEMPTY].
        /// </summary>
        private void ReadMessage()
        {
            do
            {
                TPCANMsg message;
                TPCANTimestamp timestamp;

                CanBusStatus = PCANBasic.Read(_Handle, out message, out timestamp);
                FluxCANMessage fMessage = new FluxCANMessage();

                if (CanBusStatus == TPCANStatus.PCAN_ERROR_OK)
                {
                    if (this.MessageReceived != null)
                    {

                        try
                        {
                            if (filterMessages == true)
                            {
                                if (message.ID >= filterIDStart && message.ID <= filterIDEnd)
                                {
                                    fMessage = this.MessageConversion.ConvertPCANMessages(message);
                                    this.MessageReceived.Invoke(fMessage);
                                    this.MessageTracker.AddMessage(fMessage);
                                }
                            }
                            else
                            {
                                fMessage = this.MessageConversion.ConvertPCANMessages(message);
                                this.MessageReceived.Invoke(fMessage);
                                this.MessageTracker.AddMessage(fMessage);
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    // The first occurrence of a status adds it with zero, so the increment below
                    // always finds an entry.
                    if (!this.CanBusErrors.ContainsKey(CanBusStatus))
                    {
                        this.CanBusErrors.Add(CanBusStatus, 0);
                    }

                    this.CanBusErrors[CanBusStatus]++;
                }
            } while (this.IsConnected && !Convert.ToBoolean(CanBusStatus & TPCANStatus.PCAN_ERROR_QRCVEMPTY));
        }

        
        /// <summary>
        /// Reads frames from the TCP client until the stream ends or any error occurs, then logs
        /// the error and closes the client. Each frame is a 2-byte ID in machine byte order, a DLC
        /// byte of 0 to 8, that many data bytes and one trailing byte whose value is ignored.
        /// Example on a little-endian machine: 23 01 02 AA BB FF gives ID 0x123 with data AA BB.
        /// Ending the loop does not reset IsConnected or raise Disconnected.
        /// </summary>
        public void MessageListener(Object obj)
        {
            TcpClient client = (TcpClient)obj;
            byte[] buff = new Byte[10];
            try
            {
                while (true)
                {
                    byte[] incomingIDbytes = new Byte[2];
                    ReadFull(incomingIDbytes, 2);
                    short incomingID = BitConverter.ToInt16(incomingIDbytes, 0);

                    // ReadByte returns -1 at end of stream, and the outer catch then ends the
                    // listener.
                    int dlc = stream.ReadByte();
                    if (dlc < 0)
                    {
                        throw new EndOfStreamException();
                    }
                    // A DLC above 8 is rejected, which ends the listener and closes the client.
                    if (dlc > 8)
                    {
                        throw new InvalidDataException("Invalid frame length.");
                    }
                    // With DLC 0, Data stays null, unlike CreateMessage, which always allocates 8
                    // bytes; receivers must allow for null.
                    byte[] data = null;
                    if (dlc > 0)
                    {
                        data = new byte[dlc];
                        ReadFull(data, dlc);
                    }
                    int endOfFrame = stream.ReadByte();
                    if (endOfFrame < 0)
                    {
                        throw new EndOfStreamException();
                    }

                    FluxCANMessage newMessage = new FluxCANMessage()
                    {
                        ID = (uint)incomingID,
                        DLC = (byte)dlc,
                        Data = data,
                        MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD,
                        timestamp = DateTime.Now,
                    };

                    if (this.MessageReceived != null)
                    {
                        if (NotFiltered(incomingID))
                        {
                            // A handler exception is logged without stopping the loop, and the
                            // frame is still added to the tracker.
                            try
                            {
                                this.MessageReceived.Invoke(newMessage);
                            }
                            catch (Exception err)
                            {
                                Console.WriteLine("Exception: {0}", err.ToString());
                            }
                            this.MessageTracker.AddMessage(newMessage);
                        }
                    }
                }

            }
            catch (Exception err)
            {
                Console.WriteLine("Exception: {0}", err.ToString());
                client.Close();
            }
        }

        /// <summary>
        /// NetworkStream.Read may return fewer bytes than asked, so this loops until count bytes
        /// have arrived; a return of 0 means the peer closed, and it throws.
        /// </summary>
        private void ReadFull(byte[] buffer, int count)
        {
            int offset = 0;
            while (offset < count)
            {
                int read = stream.Read(buffer, offset, count - offset);
                if (read <= 0)
                {
                    throw new EndOfStreamException();
                }
                offset += read;
            }
        }

        /// <summary>
        /// Returns true when the ID lies in the inclusive FilterStart to FilterEnd range, and
        /// always when both are zero. Example: with 0x100 and 0x1FF, 0x1FF passes and 0x200 does
        /// not.
        /// </summary>
        private bool NotFiltered(int incoming)
        {
            if (this.FilterStart == 0 && this.FilterEnd == 0)
            {
                return true;
            }
            else
            {
                return (incoming >= this.FilterStart && incoming <= this.FilterEnd);
            }
        }

        /// <summary>
        /// Sends through the transport chosen by Connect, with both flags false meaning TCP, then
        /// raises MessageWritten with the message. On TCP with no client the send is skipped, but
        /// MessageWritten is still raised.
        /// </summary>
        public void WriteMessage(ref FluxCANMessage message)
        {
            if (this.PeakCanAdapter)
            {
                this.WriteMessageP(ref message);
            }
            else if (this.InnoAdapter)
            {
                this.WriteMessageI(ref message);
            }
            else
            {
                this.WriteMessageTCP(ref message);
            }
            this.MessageWritten.Invoke(message);
        }
        /// <summary>
        /// Copies LEN data bytes into a fresh 8-byte array, the size that the marshaled TPCANMsg
        /// layout declares, then queues the frame with PCANBasic.Write. A DLC above 8, or a Data
        /// array shorter than DLC, throws.
        /// </summary>
        public void WriteMessageP(ref FluxCANMessage message)
        {
            TPCANMsg canMsg = new TPCANMsg();
            {
                canMsg.ID = message.ID;
                canMsg.LEN = message.DLC;
                canMsg.MSGTYPE = message.MSGTYPE;
                canMsg.DATA = new byte[8];

                for (int j = 0; j < canMsg.LEN; j++)
                {
                    canMsg.DATA[j] = message.Data[j];
                }
            }
            PCANBasic.Write(_Handle, ref canMsg);
        }
        /// <summary>
        /// Packs the message into an InnoMaker host frame with echo_id set to
        /// innomaker_MAX_TX_URBS, converts it to bytes with StructToBytes and sends it to the
        /// device. Data is copied for DLC bytes, so a DLC above 8 throws.
        /// </summary>
        public void WriteMessageI(ref FluxCANMessage message)
        {

            UsbCan.innomaker_host_frame hostframe = new UsbCan.innomaker_host_frame()
            {
                can_dlc = message.DLC,
                can_id = message.ID,
                data = new byte[8],
                echo_id = innomaker_MAX_TX_URBS,
            };

            for (int j = 0; j < message.DLC;j++)
            {
                hostframe.data[j] = message.Data[j];
            }

            byte[] temp = StructureHelper.StructToBytes(hostframe);

            usbIO.sendInnoMakerDeviceBuf(this.InnoDongle, temp, temp.Length);
        }

        /// <summary>
        /// Sends the frame in the layout MessageListener reads: 2-byte ID, DLC, data, then 0xFF, so
        /// the length is the DLC plus 4. Example on a little-endian machine: ID 0x123 with data AA
        /// BB gives 23 01 02 AA BB FF. IDs above 0x7FFF make Convert.ToInt16 throw. Nothing is sent
        /// before a client has connected.
        /// </summary>
        public void WriteMessageTCP(ref FluxCANMessage message)
        {
            if (server != null && stream != null)
            {
                short SendID = Convert.ToInt16(message.ID);
                var idbytes = BitConverter.GetBytes(SendID);
                int dlc = (int)message.DLC;
                int length = dlc + 4;
                byte[] outputbytes = new byte[length];
                Buffer.BlockCopy(idbytes, 0, outputbytes, 0, 2);
                outputbytes[2] = (byte)dlc;
                Buffer.BlockCopy(message.Data, 0, outputbytes, 3, dlc);
                outputbytes[length - 1] = 0xff;
                stream.Write(outputbytes, 0, outputbytes.Length);
                string outputString = BitConverter.ToString(message.Data);
                Console.WriteLine("Sent: {0:X} data: {1}", SendID, outputString);
            }
        }

        /// <summary>
        /// Enables the inclusive ID range for the PEAK and InnoMaker receive paths from their next
        /// drain; the TCP path ignores it. The bounds are not checked for order, so a fromId above
        /// toId drops every frame. Always returns true.
        /// </summary>
        public bool Filter(uint fromId, uint toId)
        {
            this.filterIDStart = fromId;
            this.filterIDEnd = toId;

            this.filterMessages = true;

            return this.filterMessages;
        }

        /// <summary>
        /// Turns filtering off but keeps the old range; always returns false.
        /// </summary>
        public bool ResetFilter()
        {
            this.filterMessages = false;

            return this.filterMessages;
        }

        /// <summary>
        /// Builds a standard-frame message whose Data is always 8 bytes, zero-padded, with the DLC
        /// set to the number of bytes given. Example: CreateMessage(0x200, 1, 2) gives DLC 2 and
        /// Data 01 02 00 00 00 00 00 00. More than 8 bytes throws. The timestamp is left at its
        /// default.
        /// </summary>
        public FluxCANMessage CreateMessage(uint id, params byte[] data)
        {
            FluxCANMessage newMessage = new FluxCANMessage()
            {
                ID = id,
                DLC = (byte)data.Length,
                Data = new byte[8],
                LawicelData = 0,
                MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD,
                echoID = innomaker_MAX_TX_URBS,
                SendType = 0,
            };

            for (int i = 0; i < data.Length; i++)
            {
                newMessage.Data[i] = data[i];
            }

            return newMessage;
        }

        /// <summary>
        /// Asks PCANBasic for the text of error in a 256-character buffer; if that lookup fails,
        /// returns a fixed message that shows the code in hex.
        /// </summary>
        private string GetFormatedError(TPCANStatus error)
        {
            StringBuilder strTemp;

            // Creates a buffer big enough for a error-text
            //
            strTemp = new StringBuilder(256);
            // Gets the formatted text for the error
            if (PCANBasic.GetErrorText(error, 0, strTemp) != TPCANStatus.PCAN_ERROR_OK)
                return string.Format("Error getting filter status. Error-code's text ({0:X}) couldn't be retrieved", error);
            else
                return strTemp.ToString();
        }

        /// <summary>
        /// Dispose(true) does nothing in this class, so disposing neither stops the timer nor
        /// closes any transport; Disconnect does that.
        /// </summary>
        public void Dispose()
        { Dispose(true);GC.SuppressFinalize(this); }

        protected virtual void Dispose(bool disposing)
        { }

    }
}
