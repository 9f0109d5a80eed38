/*
 * Tests drive PeakCan through three transports. Pointing PCAN_BUS or INNOMAKER_BUS at a temporary
 * bus script selects a PCAN channel or an InnoMaker dongle. A relay hosted in a second AppDomain
 * carries frames over a localhost TCP connection. Received frames flow from the MessageReceived
 * callback into a blocking queue, and Next drains that queue with a timeout.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Peak.Can.Basic;
using Xunit;
using ZaltaLia;

namespace Tests
{
    /// <summary>
    /// The three transports of PeakCan, on the PCAN and InnoMaker stand-ins and a TCP client.
    /// </summary>
    public class TransportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own bus file.
        /// </summary>
        private readonly string _Bus = Path.Combine(Path.GetTempPath(), "bus_" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly BlockingCollection<FluxCANMessage> _Received = new BlockingCollection<FluxCANMessage>();

        public TransportTests()
        {
            // Environment variables are process-wide, so both are cleared so that Connect sees
            // only what the test sets.
            Environment.SetEnvironmentVariable("PCAN_BUS", null);
            Environment.SetEnvironmentVariable("INNOMAKER_BUS", null);
            // The fourth frame is expected only after the test writes the frame matching the ">"
            // line, as the exchange below asserts.
            File.WriteAllText(_Bus, "< 1C2 4B 00 19 4B 00 00 00 08\n< 7E0 01 02 03 04 05 06 07 08\n> 5C2 CE .. .. .. .. .. .. FB\n< 1C2 11 22 33 44 55 66 77 88\n");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PCAN_BUS", null);
            Environment.SetEnvironmentVariable("INNOMAKER_BUS", null);
            File.Delete(_Bus);
            // Frames written through the bus file are recorded in this companion file.
            File.Delete(_Bus + ".sent");
        }

        private PeakCan Connect()
        {
            var can = new PeakCan(10)
            {
                MessageReceived = _Received.Add,
                MessageWritten = m => { },
            };
            can.Connect(TPCANBaudrate.PCAN_BAUD_125K);
            return can;
        }

        private FluxCANMessage Next()
        {
            // The five-second wait makes a missing frame fail the test instead of hanging it.
            Assert.True(_Received.TryTake(out FluxCANMessage message, 5000), "no frame arrived");
            return message;
        }

        private void ExchangeThroughBusFile(PeakCan can)
        {
            FluxCANMessage first = Next();
            Assert.Equal(0x1C2u, first.ID);
            // Only the first eight bytes are compared.
            Assert.Equal(new byte[] { 0x4B, 0x00, 0x19, 0x4B, 0x00, 0x00, 0x00, 0x08 }, first.Data.Take(8).ToArray());
            Assert.Equal(0x7E0u, Next().ID);

            // This supplies eight data bytes, which the .sent line shows as the ID followed by
            // two-digit hex bytes.
            FluxCANMessage command = can.CreateMessage(0x5C2, 0xCE, 1, 2, 3, 4, 5, 6, 0xFB);
            can.WriteMessage(ref command);
            // The 1C2 frame starting with 0x11 is delivered only once the write has happened.
            Assert.Equal(0x11, Next().Data[0]);
            Assert.Equal("5C2 CE 01 02 03 04 05 06 FB", File.ReadAllLines(_Bus + ".sent").Single());

            // Frames outside the filter range are dropped.
            can.Filter(0x100, 0x1FF);
            // 0x301 lies outside 0x100–0x1FF and is dropped, so the next frame seen is 0x1C3.
            File.AppendAllText(_Bus, "< 301 01\n< 1C3 02\n");
            Assert.Equal(0x1C3u, Next().ID);
            can.Disconnect();
        }

        [Fact]
        public void PcanChannelPlaysTheBusFile()
        {
            Environment.SetEnvironmentVariable("PCAN_BUS", _Bus);
            PeakCan can = Connect();
            Assert.True(can.PeakCanAdapter);
            ExchangeThroughBusFile(can);
        }

        [Fact]
        public void InnoMakerDonglePlaysTheBusFileInHostFrames()
        {
            Environment.SetEnvironmentVariable("INNOMAKER_BUS", _Bus);
            PeakCan can = Connect();
            Assert.True(can.InnoAdapter);
            ExchangeThroughBusFile(can);
        }

        [Fact]
        public void NoAdapterWithoutRelayThrows()
        {
            // With neither variable set and no relay enabled, Connect throws a plain Exception.
            var error = Assert.Throws<Exception>(() => Connect());
            Assert.Equal("No CAN dongle found.", error.Message);
        }

        [Fact]
        public void TcpRelayCarriesFramesBothWays()
        {
            // RDPConnection is read from app.config: the relay runs in a domain whose config enables it.
            string config = Path.Combine(Path.GetTempPath(), "relay_" + Guid.NewGuid().ToString("N") + ".config");
            // The replace needs the setting to appear with exactly this text; otherwise the relay
            // domain keeps it false.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Replace("<add key=\"RDPConnection\" value=\"false\" />", "<add key=\"RDPConnection\" value=\"true\" />"));
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            AppDomain domain = AppDomain.CreateDomain("relay", null, setup);
            var client = new TcpClient();
            try
            {
                // Relay derives from MarshalByRefObject, so this returns a proxy and every call
                // runs in the relay domain.
                var relay = (Relay)domain.CreateInstanceAndUnwrap(typeof(Relay).Assembly.FullName, typeof(Relay).FullName);
                relay.Start();
                // The loop retries up to 50 times at 100 ms, about five seconds, while the relay
                // starts listening.
                for (int i = 0; !client.Connected && i < 50; i++)
                {
                    try { client.Connect("127.0.0.1", 9090); } catch (SocketException) { Thread.Sleep(100); }
                }
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 5000;

                // Wire layout shown by both directions: ID low byte, ID high byte, length, data,
                // then 0xFF. C2 01 with two bytes AA BB becomes "1C2 AA BB".
                stream.Write(new byte[] { 0xC2, 0x01, 2, 0xAA, 0xBB, 0xFF }, 0, 6);
                Assert.Equal("1C2 AA BB", relay.NextReceived());

                relay.Write(0x123, 1, 2);
                byte[] wire = new byte[6];
                // Read may return fewer bytes than requested, so reading continues until all six
                // have arrived.
                for (int read = 0; read < 6;)
                {
                    read += stream.Read(wire, read, 6 - read);
                }
                Assert.Equal(new byte[] { 0x23, 0x01, 2, 1, 2, 0xFF }, wire);
                Assert.Equal(1, relay.Written);

                // Disconnecting, as the program does when its window closes, closes the relay's connection.
                relay.Disconnect();
                // A read returning zero means the relay closed its end.
                Assert.Equal(0, stream.Read(wire, 0, 6));
            }
            finally
            {
                client.Close();
                // Unloading the domain tears down the relay's PeakCan along with it.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        /// <summary>
        /// A PeakCan in the relay domain: connects (which waits for the client) on a pool thread.
        /// </summary>
        public class Relay : MarshalByRefObject
        {
            private PeakCan _Can;

            public int Written { get; private set; }
            private readonly BlockingCollection<string> _Received = new BlockingCollection<string>();

            public void Start()
            {
                _Can = new PeakCan(10)
                {
                    MessageReceived = m => _Received.Add(m.ID.ToString("X3") + string.Concat(m.Data.Select(b => " " + b.ToString("X2")))),
                    MessageWritten = m => Written++,
                };
                // Connect blocks until the client arrives, so it runs on a pool thread and Start
                // returns at once.
                Task.Run(() => _Can.Connect(TPCANBaudrate.PCAN_BAUD_125K));
            }

            public void Disconnect() => _Can.Disconnect();

            public string NextReceived()
            {
                // On timeout this returns null, so the caller's Assert.Equal fails instead of
                // blocking.
                return _Received.TryTake(out string frame, 5000) ? frame : null;
            }

            public void Write(uint id, params byte[] data)
            {
                // Connect runs asynchronously, so the write waits up to five seconds for the
                // connection first.
                SpinWait.SpinUntil(() => _Can.IsConnected, 5000);
                FluxCANMessage message = _Can.CreateMessage(id, data);
                _Can.WriteMessage(ref message);
            }
        }
    }
}
