/*
 * Decodes CAN traffic from battery modules into in-memory models and encodes outgoing command
 * frames. Each frame from the adapter enters OnMessageReceived, or OnExternalCANMessageReceived
 * when the adapter is on external CAN. There the frame ID picks a module collection and Data[7]
 * picks the field layout. Results land in the Bcms, Ccses, Bmses and ExternalCANIDs dictionaries,
 * and the receive path creates entries on first sight. Outgoing frames go through WriteToCan or
 * the helper methods, which resolve targets through CheckTxId. That mapping depends on NewTxId and
 * NewTxIdCcs, which only firmware replies set, so firmware should be read before commands that
 * rely on offset ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Peak.Can.Basic;

namespace ZaltaLia
{
    /// <summary>
    /// Base for a pack connection: owns the CAN adapter, decodes every received frame into the
    /// Bcms, Ccses, Bmses and ExternalCANIDs collections, and builds outgoing command frames.
    /// Decoding runs on whatever thread the adapter raises MessageReceived on.
    /// </summary>
    public abstract class Pack
    {
        /// <summary>
        /// As a const, this value is copied into every assembly that references it, so changing it
        /// means rebuilding those callers as well.
        /// </summary>
        public const string DefaultSerialNo = "11111111";

        /// <summary>
        /// Static, so the settings passed to the most recently constructed Pack replace those of
        /// any earlier instance.
        /// </summary>
        public static Settings Settings { get; private set; }

        /// <summary>
        /// Null until Connect runs and null again after Disconnect. The send methods below
        /// dereference it without a check, so any command sent before Connect throws
        /// NullReferenceException.
        /// </summary>
        public ICanHardware CanBus { get; private set; }
        /// <summary>
        /// Added to a target id by CheckTxId when the module's firmware reports the newer
        /// transmit-id scheme. For example, 450 becomes 1474.
        /// </summary>
        public uint TxIdOffset = 1024;

        /// <summary>
        /// Frames whose ID is in this list are dropped before MessageReceived fires and before any
        /// decoding. List.Contains is a linear scan, run once per received frame.
        /// </summary>
        public List<uint> BannedIds { get; set; } = new List<uint>();
        public bool AwakeMessageEnabled { get; set; } = true;
        /// <summary>
        /// When true, WriteToCan first picks GlobalMessageId, or 0x1E, as the target. Any command
        /// case that assigns its own id afterwards still overrides that choice.
        /// </summary>
        public bool IsGlobalMessage { get; set; } = false;
        /// <summary>
        /// Zero and any value of 0x7FF or more select the 0x1E fallback in WriteToCan, so only
        /// 0x001 to 0x7FE are ever used as given.
        /// </summary>
        public uint GlobalMessageId { get; set; } = 0;
        /// <summary>
        /// Set and cleared only by the 0x7D firmware reply from a BCM. The last BCM to answer
        /// decides it for all BCM and BMS targets in CheckTxId.
        /// </summary>
        public bool NewTxId { get; set; } = false;
        /// <summary>
        /// Set and cleared only by the 0x7D firmware reply from the CCS on 0x1C4. CheckTxId
        /// consults it only when the target equals CurrentCcsId.
        /// </summary>
        public bool NewTxIdCcs { get; set; } = false;

        // Ccs
        public uint CurrentBcmId { get; set; } = 450;
        /// <summary>
        /// Keyed by the BCM's own transmit ID: 0x102, 0x112, 0x122 and 0x1C2 on the internal bus,
        /// or 0x381 to 0x3FF for external nodes. The status-frame cases reach an entry by
        /// subtracting a fixed distance from their frame ID, so these keys must stay the raw TX
        /// IDs.
        /// </summary>
        public ObservableSortedDictionary<uint, Bcm> Bcms { get; private set; }

        /// <summary>
        /// 452 is 0x1C4, the ID of the CCS receive case. CheckTxId treats exactly this id
        /// specially, using NewTxIdCcs instead of NewTxId.
        /// </summary>
        public uint CurrentCcsId { get; set; } = 452;
        /// <summary>
        /// On the internal bus, entries are created only by frames on 0x1C4. The 0x3C4 case then
        /// reaches the same entry by subtracting 512.
        /// </summary>
        public ObservableSortedDictionary<uint, Ccs> Ccses { get; private set; }

        // Bms
        public uint CurrentBmsId { get; set; } = 1024;
        /// <summary>
        /// Keyed by BMS CAN ID. Internal frames are accepted only for 0x400 to 0x42F (1024 to
        /// 1071). The external handler also pre-creates 1024 and 1025.
        /// </summary>
        public ObservableSortedDictionary<uint, Bms> Bmses { get; private set; }

        // External CAN IDs
        public ObservableSortedDictionary<uint, ExternalCAN> ExternalCANIDs { get; private set; }
        /// <summary>
        /// Counts every 0x6B reply from any BCM. Only even-numbered hits update
        /// MaxTimeBetweenDischargeCharge, so replies are taken as pairs where only the first of
        /// each pair carries that value.
        /// </summary>
        private int _6B_HitCount = 0;

        /// <summary>
        /// These are public delegate fields, not events, so any caller can assign over them with
        /// "=" and drop the other subscribers. They are invoked on whatever thread the adapter
        /// raises its own callbacks on.
        /// </summary>
        public MessageReceivedDelegate MessageReceived;
        public ReadDataStartedDelegate ReadDataStarted;
        public MessageWrittenDelegate MessageWritten;

        /// <summary>
        /// Disconnected is raised from Disconnect. Connected is raised only by Connect, and only
        /// when the adapter reports IsConnected.
        /// </summary>
        public DisconnectedDelegate Disconnected;
        public ConnectedDelegate Connected;

        /// <summary>
        /// Recreated on every Connect. The receive switches route IDs 0x00 to 0x06 into
        /// Isp.IspCommandSets, but only while Isp.Command equals the step that expects that ID.
        /// </summary>
        public Isp Isp { get; private set; }

        /// <summary>
        /// Latched true by any frame on ID 524 from the internal bus. Nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool BDI_Int_Detected { get; set; } = false;
        /// <summary>
        /// Filled from frames on ID 1153, which GetBootloaderVersion asks for. The four bytes
        /// Data[0] to Data[3] are big-endian.
        /// </summary>
        public uint BootloaderFirmwareVersion { get; set; } = 0;

        public uint External_CAN_Node_ID { get; set; } = 0;

        /// <summary>
        /// All collections start empty. Entries are created lazily by the receive handlers when a
        /// module first reports.
        /// </summary>
        public Pack(Settings settins)
        {
            Settings = settins;

            // Ccs
            Bcms = new ObservableSortedDictionary<uint, Bcm>();

            Ccses = new ObservableSortedDictionary<uint, Ccs>();

            // Bmses
            Bmses = new ObservableSortedDictionary<uint, Bms>();

            // External CAN IDs
            ExternalCANIDs = new ObservableSortedDictionary<uint, ExternalCAN>();
        }

        /// <summary>
        /// Replaces the entry outright, so all readings, histograms and subscriptions on the old
        /// Bms object stop being updated.
        /// </summary>
        public void ResetBms(uint id)
        {
            Bmses[id] = new Bms();
        }

        /// <summary>
        /// Handlers are attached before Connect so frames arriving right after the bus opens are
        /// not lost. Isp is created even if the connection failed, because the receive switch reads
        /// Isp.Command for ids 0x00 to 0x06. Each call creates a new PeakCan without disconnecting
        /// any previous one.
        /// </summary>
        public void Connect(int readMessageInterval, TPCANBaudrate baudrate = TPCANBaudrate.PCAN_BAUD_125K)
        {
            // The handlers attached to an earlier adapter are never detached. An earlier PeakCan
            // that is still open can therefore keep feeding frames into this Pack alongside the
            // new one.
            CanBus = new PeakCan(readMessageInterval);

            // Both handlers are added with "+=", and nothing in this class removes them.
            // Disconnect only drops the reference to the adapter.
            CanBus.MessageReceived += OnMessageReceived;
            CanBus.MessageWritten += OnMessageWritten;

            // The default is 125 kbit/s. The adapter and the modules must share one bit rate for
            // any frame to arrive.
            CanBus.Connect(baudrate);

            Isp = new Isp(CanBus);

            if(CanBus.IsConnected)
            {
                // A failed connection raises nothing, so callers that must know the outcome have
                // to check CanBus.IsConnected themselves.
                Connected?.Invoke();
            }   
        }

        /// <summary>
        /// Disconnected is raised even when no bus was open, so listeners can reset state
        /// unconditionally.
        /// </summary>
        public virtual void Disconnect()
        {
            // After the first call the adapter step is skipped, but every call still raises
            // Disconnected.
            if (CanBus != null)
            {
                CanBus.Disconnect();
                // Clearing the reference makes the finalizer skip its own Disconnect. Every send
                // throws until Connect creates a new adapter.
                CanBus = null;
            }

            Disconnected?.Invoke();
        }

        /// <summary>
        /// Entry point for every received frame. Frames from an adapter in external-CAN mode go to
        /// OnExternalCANMessageReceived instead. Any KeyNotFound or NullReference raised while
        /// decoding, such as a reply for a module not yet seen, is written to the console and the
        /// frame is dropped.
        /// </summary>
        private void OnMessageReceived(FluxCANMessage message)
        {
            // The adapter's isExternalCAN flag chooses the decoder for each frame. This branch
            // handles the internal bus, where BCMs transmit on the 0x1x2 IDs.
            if (!CanBus.isExternalCAN)
            {
                /* reject messages from this ID */
                if (BannedIds.Contains(message.ID))
                {
                    // Banned frames reach neither MessageReceived nor any decoder, so they also
                    // never create module entries.
                    return;
                }

                // Raised before decoding, so the raw frame is logged even when decoding later
                // throws.
                MessageReceived?.Invoke(message);

                // The try wraps the whole switch. A failing frame loses only the assignments after
                // the failing statement, and later frames decode normally.
                try
                {
                    // BCM, CCS and BMS frames put a reply code in Data[7] and the payload in
                    // Data[0] to Data[6]. The ID selects the module and Data[7] selects the field
                    // layout.
                    switch (message.ID)
                    {
                        /* Messages for BCM */
                        case 0x102:     // TX
                        case 0x112:     // TX
                        case 0x122:     // TX
                        case 0x1C2:     // TX
                            {
                                // A BCM is registered by its TX ID. Its three BMS ids come from
                                // the second hex digit of the ID. For 0x112, the digit is 1 and id
                                // = 1024 + 3 + 3 × 1 = 1030, giving 1030, 1031 and 1032. For
                                // 0x1C2, the digit is 12, giving 1063 to 1065.
                                if (!Bcms.ContainsKey(message.ID))
                                {
                                    uint id = 1024 + 3 + 3 * ((message.ID >> 4) & 0b1111);
                                    // BmsIds is assigned only here. The BMS-to-BCM lookup in the
                                    // 0x01 and 0x02 BMS frames therefore uses the mapping fixed
                                    // when this BCM was first seen.
                                    Bcms.Add(message.ID, new Bcm { Id = message.ID, BmsIds = new[] { id, id + 1, id + 2 } });
                                }

                                // A reply code with no case below matches nothing, so such a frame
                                // has done no more than register the BCM.
                                switch (message.Data[7])
                                {
                                    case 0x07:
                                        // RegisteredBatteries is the raw Data[6] count, 0 to 255.
                                        Bcms[message.ID].RegisteredBatteries = message.Data[6];
                                        // Date and time fields are joined as unpadded decimal
                                        // strings, for example "9:5:3". The date is built
                                        // month/day/year from Data[1], Data[2] and Data[0].
                                        Bcms[message.ID].CurrentTime = message.Data[3] + ":" + message.Data[4] + ":" + message.Data[5];
                                        Bcms[message.ID].CurrentDate = message.Data[1] + "/" + message.Data[2] + "/" + message.Data[0];
                                        break;

                                    case 0x08:
                                        // Current is big-endian with an offset of 10000 and a
                                        // scale of 0.1 A. A raw value of 10250 gives +25.0 A and
                                        // 9800 gives −20.0 A.
                                        Bcms[message.ID].Current = ((((message.Data[0] << 8) + message.Data[1]) - 10000) / 10.0f);
                                        // StateOfCharge is Data[2] with no scaling, so the
                                        // property can hold 0 to 255 even though it reads as a
                                        // percentage.
                                        Bcms[message.ID].StateOfCharge = message.Data[2];
                                        // Amp-hours are big-endian in Data[5] and Data[6], in
                                        // tenths. A raw 1234 gives 123.4 Ah. Data[4] is not read
                                        // in this layout.
                                        Bcms[message.ID].AmpHours = (((message.Data[5] << 8) + message.Data[6]) / 10.0f);
                                        // Temperatures on this bus are sent as °C plus 50, so a
                                        // raw 75 is 25 °C and a raw 0 is −50 °C.
                                        Bcms[message.ID].BoardTemperature = message.Data[3] - 50;
                                        break;

                                    case 0x09:
                                        // Casting a byte to State never throws. An undefined value
                                        // is stored as an unnamed enum value, not rejected.
                                        Bcms[message.ID].MainContactorManualMode = (State)message.Data[2];
                                        Bcms[message.ID].ChargeRelayManualMode = (State)message.Data[3];
                                        // DynamicShuntingState keeps the raw byte rather than an
                                        // enum, so callers compare it numerically.
                                        Bcms[message.ID].DynamicShuntingState = message.Data[6];
                                        // Watt-hours are big-endian: Data[0] is the high byte and
                                        // Data[1] the low byte.
                                        Bcms[message.ID].WattHours = message.Data[1] + (message.Data[0] * 256);

                                        // battery status flags
                                        Bcms[message.ID].IsCellHigh = ((message.Data[5] >> 7) & 0b1) == 0b1;
                                        Bcms[message.ID].IsCellOver = ((message.Data[5] >> 6) & 0b1) == 0b1;
                                        Bcms[message.ID].IsCellCharged = ((message.Data[5] >> 5) & 0b1) == 0b1;
                                        Bcms[message.ID].IsCellDrained = ((message.Data[5] >> 4) & 0b1) == 0b1;
                                        Bcms[message.ID].IsCharged = ((message.Data[5] >> 3) & 0b1) == 0b1;
                                        Bcms[message.ID].IsCooldown = ((message.Data[5] >> 2) & 0b1) == 0b1;
                                        Bcms[message.ID].IsCharging = ((message.Data[5] >> 1) & 0b1) == 0b1;
                                        Bcms[message.ID].IsBalance = ((message.Data[5] >> 0) & 0b1) == 0b1;

                                        // shunt value
                                        Bcms[message.ID].ShuntValue = (message.Data[4] + 200);
                                        break;

                                    case 0x0C:
                                        // Cell voltages are sent as hundredths of a volt above
                                        // 2.00 V. A raw 130 gives 3.30 V, and the range is 2.00 to
                                        // 4.55 V.
                                        Bcms[message.ID].HighestCellVoltage = ((message.Data[1] + 200) / 100.0f);
                                        // Cell indices are stored as raw bytes with no offset
                                        // applied.
                                        Bcms[message.ID].HighestCellIndex = message.Data[0];
                                        Bcms[message.ID].LowestCellVoltage = ((message.Data[3] + 200) / 100.0f);
                                        Bcms[message.ID].LowestCellIndex = message.Data[2];
                                        // Pack voltage is big-endian in hundredths. Bytes 0x14
                                        // 0x50 make 5200, which gives 52.00 V.
                                        Bcms[message.ID].PackVoltage = (((message.Data[4] << 8) + message.Data[5]) / 100.0f);
                                        // TimeToCharge is the raw Data[6] byte.
                                        Bcms[message.ID].TimeToCharge = message.Data[6];
                                        // The difference is rounded to 2 places to remove float
                                        // noise from subtracting two float voltages.
                                        Bcms[message.ID].CellVoltageDifference = Math.Round(Bcms[message.ID].HighestCellVoltage - Bcms[message.ID].LowestCellVoltage, 2);
                                        break;

                                    case 0x0D:
                                        Bcms[message.ID].HighestTemperatue = message.Data[1] - 50;
                                        Bcms[message.ID].HighestTemperatureId = message.Data[0];
                                        Bcms[message.ID].LowestTemperature = message.Data[3] - 50;
                                        Bcms[message.ID].LowestTemperatureId = message.Data[2];
                                        // Bit 0 of Data[6] is the charger contactor and bit 1 the
                                        // controller relay. The remaining bits are not read.
                                        Bcms[message.ID].ChargerContactorState = (ContactorState)((message.Data[6] >> 0) & 0b1);
                                        Bcms[message.ID].ControllerRelayState = (ContactorState)((message.Data[6] >> 1) & 0b1);
                                        break;

                                    case 0x0F:
                                        // overrides
                                        Bcms[message.ID].MinCellVoltageOverride = ((message.Data[6] + 200) / 100.0f);
                                        Bcms[message.ID].OverDischargeVoltageOverride = Extensions.CompareFirmwareTo(Bcms[message.ID].FirmwareVersion.ToFirmwareString(), "2.0.5.1") < 0 ? ((message.Data[5] + 100) / 100.0f) : ((message.Data[4] << 8) + message.Data[5]) / 100.0f;
                                        // Data[2] uses the 2.00 V offset, so a raw 45 gives 2.45
                                        // V.
                                        Bcms[message.ID].AdjustedWarningCellVoltage = ((message.Data[2] + 200) / 100.0f);

                                        // node dropoff flags
                                        var nodeDropoffFlags = message.Data[3];
                                        // One bit per tracked node, bit 0 first. The loop bound is
                                        // the tracker's own size, so more than 8 entries would
                                        // read zeros from the shifted byte.
                                        for (var i = 0; i < Bcms[message.ID].NodeDropoffTracker.Count; i++)
                                        {
                                            Bcms[message.ID].NodeDropoffTracker[i] = ((nodeDropoffFlags >> i) & 0b1) == 0b1;
                                        }
                                        break;

                                    case 0x23:
                                        // The 2.00 V offset is applied in double, unlike the float
                                        // used by 0x0C. A raw 150 gives 3.50.
                                        Bcms[message.ID].Initial100CellVoltage = ((message.Data[0] + 200) / 100.0);
                                        // CommandCompleted is invoked directly with no null check.
                                        // A BCM with no subscriber throws NullReferenceException
                                        // here, which the outer catch swallows after the fields
                                        // above have already been written.
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x24:
                                        // Each of these reply fields is one byte with the 2.00 V
                                        // offset, so the settable range is 2.00 to 4.55 V.
                                        Bcms[message.ID].MaxCellVoltage = ((message.Data[0] + 200) / 100.0);
                                        // MinCellVoltage and SocTopOffCellVoltage are both decoded
                                        // from Data[3].
                                        Bcms[message.ID].MinCellVoltage = ((message.Data[3] + 200) / 100.0);
                                        Bcms[message.ID].BalanceVoltage = ((message.Data[1] + 200) / 100.0);
                                        Bcms[message.ID].SocTopOffCellVoltage = ((message.Data[3] + 200) / 100.0);
                                        Bcms[message.ID].Soc100CellVoltage = ((message.Data[2] + 200) / 100.0);
                                        Bcms[message.ID].SocZeroCellVoltage = ((message.Data[4] + 200) / 100.0);
                                        Bcms[message.ID].WarningCellVoltage = ((message.Data[5] + 200) / 100.0);
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x25:
                                        // Shunt levels add 200 without dividing by 100, the same
                                        // raw form as ShuntValue in 0x09.
                                        Bcms[message.ID].ShuntHighLevel = (message.Data[0] + 200);
                                        Bcms[message.ID].ShuntLowLevel = (message.Data[1] + 200);
                                        // ShuntRange and ShuntOffset are raw bytes with no offset.
                                        Bcms[message.ID].ShuntRange = message.Data[2];
                                        Bcms[message.ID].ShuntNormalLevel = (message.Data[3] + 200);
                                        Bcms[message.ID].ShuntOffset = message.Data[4];
                                        // BootSoc is the raw Data[5] byte.
                                        Bcms[message.ID].BootSoc = message.Data[5];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x26:
                                        // Integer division truncates toward zero. A raw 10255
                                        // gives 25, not 25.5.
                                        Bcms[message.ID].OverCurrentDischarge = (((message.Data[0] << 8) + message.Data[1]) - 10000) / 10;
                                        // The charge limit uses the same offset-10000 encoding as
                                        // discharge, from Data[2] and Data[3].
                                        Bcms[message.ID].OverCurrentCharge = (((message.Data[2] << 8) + message.Data[3]) - 10000) / 10;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x27:
                                        // Soft-short limits share the 0x26 encoding, so 10000 is
                                        // zero and each step is 0.1 A, truncated to whole amps.
                                        Bcms[message.ID].SoftShortDischarge = (((message.Data[0] << 8) + message.Data[1]) - 10000) / 10;
                                        Bcms[message.ID].SoftShortCharge = (((message.Data[2] << 8) + message.Data[3]) - 10000) / 10;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x28:
                                        // Data[2] is not read here. NodeType comes from Data[3].
                                        Bcms[message.ID].PackType = (PackType)message.Data[0];
                                        Bcms[message.ID].SlaveStrings = message.Data[1];
                                        Bcms[message.ID].NodeType = (NodeType)message.Data[3];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x29:
                                        // Data[i] is indexed by the list's own size. A size above
                                        // 7 would read the reply code byte, and above 8 would go
                                        // out of range.
                                        for(var i = 0; i < Bcms[message.ID].SlidingVoltages.Count; i++)
                                        {
                                            Bcms[message.ID].SlidingVoltages[i] = (message.Data[i] + 200) / 100.0;
                                        }

                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x30:
                                        // Requested charge current is big-endian in sixteenths of
                                        // an amp, rounded to one place. A raw 800 gives 50.0 A,
                                        // and 801 gives 50.0625, stored as 50.1.
                                        Bcms[message.ID].RequestedChargeCurrent =
                                            Math.Round(((message.Data[0] << 8) + message.Data[1]) / 16.0, 1);
                                        break;

                                    case 0x38:
                                        // The BMS is picked from the 1-based cell number in
                                        // Data[0], four cells per BMS: cell 1–4 goes to 1024 and
                                        // cell 5–8 to 1025. A cell number of 0 also maps to 1024,
                                        // because integer division truncates toward zero. The
                                        // count is little-endian in Data[3] to Data[6]. It is
                                        // built in int, so a top byte of 0x80 or more becomes a
                                        // negative number.
                                        Bmses[(uint)(1024 + ((message.Data[0] - 1) / 4))].CellVoltageHistogram.Add(new Tuple<int, int, double>(message.Data[0], message.Data[1], message.Data[3] + (message.Data[4] << 8) + (message.Data[5] << 16) + (message.Data[6] << 24)));
                                        break;

                                    case 0x39:
                                        // Current buckets are 5 A wide. Data[1] = 4 means 20 A.
                                        // Counts are 32-bit little-endian in Data[3] to Data[6].
                                        Bcms[message.ID].CurrentHistogram.Add(new Tuple<int, uint>(message.Data[1] * 5, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        break;

                                    case 0x3A:

                                        // The offset is a signed 16-bit little-endian value. 0xFF
                                        // 0xFF in Data[3] and Data[4] gives −1.
                                        Bcms[message.ID].TemperatureCompensations.Add(new Tuple<int, int>(message.Data[1], (short)(message.Data[3] + (message.Data[4] << 8))));
                                        break;

                                    case 0x3B:
                                        // The bucket is the raw SOC value in Data[1]. Data[2] is
                                        // not read. The count uses the same 32-bit little-endian
                                        // layout as the other histograms.
                                        Bcms[message.ID].SocChargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        break;

                                    case 0x3C:
                                        // Temperature buckets are 4 °C wide, starting at −50 °C.
                                        // Data[1] = 20 gives 30 °C.
                                        Bcms[message.ID].TemperatureHistogram.Add(new Tuple<int, uint>((message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        break;

                                    case 0x3D:
                                        // Discharge SOC buckets share the 0x3B layout and feed a
                                        // separate list.
                                        Bcms[message.ID].SocDischargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        break;

                                    case 0x3E:
                                        // Cell temperature histograms go only to BMS 1024 and
                                        // 1025, with the tuple's first item selecting sensor 0 or
                                        // 1. They are skipped until that BMS has reported once,
                                        // because these frames never create it.
                                        if (Bmses.ContainsKey(1024))
                                        {
                                            Bmses[1024].CellTemperatureHistogram.Add(new Tuple<int, int, uint>(0, (message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        }
                                        break;

                                    case 0x3F:
                                        if (Bmses.ContainsKey(1024))
                                        {
                                            Bmses[1024].CellTemperatureHistogram.Add(new Tuple<int, int, uint>(1, (message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        }
                                        break;

                                    case 0x40:
                                        if (Bmses.ContainsKey(1025))
                                        {
                                            Bmses[1025].CellTemperatureHistogram.Add(new Tuple<int, int, uint>(0, (message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        }
                                        break;

                                    case 0x41:
                                        if (Bmses.ContainsKey(1025))
                                        {
                                            Bmses[1025].CellTemperatureHistogram.Add(new Tuple<int, int, uint>(1, (message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        }
                                        break;

                                    case 0x42:
                                        // Diagnostic codes are little-endian. Data[1] selects
                                        // which group is updated, and values above 5 are ignored.
                                        var dtc = (ushort)(message.Data[3] + (message.Data[4] * 256));

                                        switch (message.Data[1])
                                        {
                                            // Each group keeps only the latest code received for
                                            // it, because the property is overwritten rather than
                                            // added to a list.
                                            case 0: Bcms[message.ID].DtcSoc = dtc; break;
                                            case 1: Bcms[message.ID].DtcChr = dtc; break;
                                            case 2: Bcms[message.ID].DtcHrd = dtc; break;
                                            case 3: Bcms[message.ID].DtcTmp = dtc; break;
                                            case 4: Bcms[message.ID].DtcCur = dtc; break;
                                            case 5: Bcms[message.ID].DtcVlt = dtc; break;
                                        }
                                        break;

                                    case 0x43:
                                        // The last-50 SOC charge histogram has the same layout as
                                        // 0x3B.
                                        Bcms[message.ID].SocLast50ChargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        break;

                                    case 0x44:
                                        // The last-50 SOC discharge histogram has the same layout
                                        // as 0x3D.
                                        Bcms[message.ID].SocLast50DischargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        break;

                                    case 0x4F:
                                        // Shunt times arrive three per frame across 0x50, 0x51,
                                        // 0x52 and 0x4F, filling indices 0–2, 3–5, 6–8 and 9–11 in
                                        // that order. Each is a big-endian 16-bit value.
                                        Bcms[message.ID].QuantumShuntTimes[9] = (message.Data[0] << 8) + message.Data[1];
                                        Bcms[message.ID].QuantumShuntTimes[10] = (message.Data[2] << 8) + message.Data[3];
                                        Bcms[message.ID].QuantumShuntTimes[11] = (message.Data[4] << 8) + message.Data[5];
                                        break;

                                    case 0x50:
                                        Bcms[message.ID].QuantumShuntTimes[0] = (message.Data[0] << 8) + message.Data[1];
                                        Bcms[message.ID].QuantumShuntTimes[1] = (message.Data[2] << 8) + message.Data[3];
                                        Bcms[message.ID].QuantumShuntTimes[2] = (message.Data[4] << 8) + message.Data[5];
                                        // Only 0x50 carries QuantumState, in Data[6]. The other
                                        // shunt-time frames leave Data[6] unread.
                                        Bcms[message.ID].QuantumState = (QuantumState)message.Data[6];
                                        break;

                                    case 0x51:
                                        Bcms[message.ID].QuantumShuntTimes[3] = (message.Data[0] << 8) + message.Data[1];
                                        Bcms[message.ID].QuantumShuntTimes[4] = (message.Data[2] << 8) + message.Data[3];
                                        Bcms[message.ID].QuantumShuntTimes[5] = (message.Data[4] << 8) + message.Data[5];
                                        break;

                                    case 0x52:
                                        Bcms[message.ID].QuantumShuntTimes[6] = (message.Data[0] << 8) + message.Data[1];
                                        Bcms[message.ID].QuantumShuntTimes[7] = (message.Data[2] << 8) + message.Data[3];
                                        Bcms[message.ID].QuantumShuntTimes[8] = (message.Data[4] << 8) + message.Data[5];
                                        break;

                                    case 0x53:
                                        // The three imbalance voltages use the 2.00 V offset.
                                        // Data[3] is not read.
                                        Bcms[message.ID].QuantumImbalVoltage[0] = ((message.Data[0] + 200) / 100.0);
                                        Bcms[message.ID].QuantumImbalVoltage[1] = ((message.Data[1] + 200) / 100.0);
                                        Bcms[message.ID].QuantumImbalVoltage[2] = ((message.Data[2] + 200) / 100.0);
                                        Bcms[message.ID].QuantumBalancing = (State)message.Data[4];
                                        // Ramp-down current and timeout are raw bytes.
                                        Bcms[message.ID].QuantumCurrentRampDown = message.Data[5];
                                        Bcms[message.ID].QuantumRampDownTimeout = message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x54:
                                        // Quantum minutes are three big-endian 16-bit values, 0 to
                                        // 65535 each.
                                        Bcms[message.ID].QuantumMinutes[0] = (message.Data[0] << 8) + message.Data[1];
                                        Bcms[message.ID].QuantumMinutes[1] = (message.Data[2] << 8) + message.Data[3];
                                        Bcms[message.ID].QuantumMinutes[2] = (message.Data[4] << 8) + message.Data[5];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x55:
                                        // Time factors are in thousandths. A raw 1500 gives 1.5.
                                        Bcms[message.ID].QuantumTimeFactor[0] = ((message.Data[0] << 8) + message.Data[1]) / 1000.0;
                                        Bcms[message.ID].QuantumTimeFactor[1] = ((message.Data[2] << 8) + message.Data[3]) / 1000.0;
                                        Bcms[message.ID].QuantumTimeFactor[2] = ((message.Data[4] << 8) + message.Data[5]) / 1000.0;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x65:
                                        // The byte is widened to int before the enum cast. An
                                        // undefined mode is stored, not rejected.
                                        Bcms[message.ID].TempControlMode = (TempControlMode)(int)message.Data[0];
                                        // Heater thresholds use the same plus-50 encoding that
                                        // SetHeaterSettings writes, so a raw 50 means 0 °C.
                                        Bcms[message.ID].HeaterOnTemperature = message.Data[1] - 50;
                                        Bcms[message.ID].HeaterOffTemperature = message.Data[2] - 50;
                                        // TemperatureControlOffSoc is the raw Data[3] byte.
                                        Bcms[message.ID].TemperatureControlOffSoc = message.Data[3];
                                        // Only bit 3 of Data[4] carries the control state. The
                                        // other bits are ignored.
                                        Bcms[message.ID].TempControlState = (TempControlState)((message.Data[4] >> 3) & 0b1);
                                        Bcms[message.ID].ChargerOnHeaterOnTemperature = message.Data[5] - 50;
                                        Bcms[message.ID].ChargerOnHeaterOffTemperature = message.Data[6] - 50;
                                        break;

                                    case 0x67:
                                        // The debounce value is stored raw.
                                        Bcms[message.ID].ChargerDetectDebounce = message.Data[0];
                                        // Converts an 8-bit reading to volts on a 5 V, 10-bit
                                        // scale, then divides by the divider ratio 0.047528. A raw
                                        // 200 gives 0.977 V / 0.047528 ≈ 20.5.
                                        Bcms[message.ID].ChargerDetectLevel = Math.Round(((message.Data[1] / 1024.0) * 5.0) / 0.047528, 1);
                                        // Polarity and both mode fields are cast from raw bytes
                                        // without range checks.
                                        Bcms[message.ID].ChargerDetectPolarity = (Polarity)message.Data[2];
                                        Bcms[message.ID].ChargerDetectionMode = (State)message.Data[3];
                                        Bcms[message.ID].FluxChargeProfileEnabled = (State)message.Data[4];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x68:
                                        // The cooler thresholds use the same plus-50 encoding that
                                        // SendCoolerSettings writes.
                                        Bcms[message.ID].TemperatureControlFeature = (TemperatureControlType)message.Data[0];
                                        Bcms[message.ID].CoolerOnTemp = message.Data[1] - 50;
                                        Bcms[message.ID].CoolerOffTemp = message.Data[2] - 50;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x6B:
                                        // Only even-numbered hits are taken, counted across all
                                        // BCMs and never reset, so the pairing shifts if one reply
                                        // is missed.
                                        if (_6B_HitCount % 2 == 0)
                                        {
                                            // The value is 32-bit little-endian in Data[3] to
                                            // Data[6], read as unsigned so it cannot turn
                                            // negative.
                                            Bcms[message.ID].MaxTimeBetweenDischargeCharge = (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24);
                                        }

                                        // The counter advances on every 0x6B reply, taken or not.
                                        // The external-CAN handler advances the same field as
                                        // well.
                                        _6B_HitCount++;
                                        break;

                                    case 0x6C:
                                        // This layout matches 0x3B: the bucket is in Data[1] and
                                        // the count is little-endian in Data[3] to Data[6].
                                        Bcms[message.ID].SocLast50TimeBetweenChargeDischargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        break;

                                    case 0x6D:
                                        Bcms[message.ID].SocLast50TimeBetweenDischargeChargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                                        break;

                                    case 0x6E:
                                        // Six LED trigger levels are taken raw from Data[0] to
                                        // Data[5], with no scaling.
                                        Bcms[message.ID].LedTriggerLevels[0] = message.Data[0];
                                        Bcms[message.ID].LedTriggerLevels[1] = message.Data[1];
                                        Bcms[message.ID].LedTriggerLevels[2] = message.Data[2];
                                        Bcms[message.ID].LedTriggerLevels[3] = message.Data[3];
                                        Bcms[message.ID].LedTriggerLevels[4] = message.Data[4];
                                        Bcms[message.ID].LedTriggerLevels[5] = message.Data[5];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x6F:
                                        // EwsMode and IntegritySignal are cast from raw bytes.
                                        Bcms[message.ID].EwsMode = (State)message.Data[0];
                                        Bcms[message.ID].IntegritySignal = (State)message.Data[1];
                                        // The 0x2x6 status case writes EwsTimeout only when the
                                        // version compares below 2.0.6.1. The two sources of
                                        // EwsTimeout are therefore split by the stored firmware
                                        // version.
                                        if(Extensions.CompareFirmwareTo(Bcms[message.ID].FirmwareVersion.ToFirmwareString(), "2.0.6.0") > 0)
                                        {
                                            Bcms[message.ID].EwsTimeout = message.Data[2];
                                        }                                        
                                        // The shutdown timeout and debounce are raw bytes.
                                        Bcms[message.ID].EwsShutdownTimeout = message.Data[3];
                                        Bcms[message.ID].IntegritySignalDebounce = message.Data[4];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x70:
                                        // Data[0] is not read. Charger current is in sixteenths of
                                        // an amp from Data[1] and Data[2], so 0x03 0x20 gives 50.0
                                        // A.
                                        Bcms[message.ID].ChargerMaxCurrent = Math.Round(((message.Data[1] << 8) + message.Data[2]) / 16.0, 1);
                                        // Voltage is in 1/1024 V. A raw 0xD000 (53248) gives 52.00
                                        // V.
                                        Bcms[message.ID].ChargerMaxVoltage = Math.Round(((message.Data[3] << 8) + message.Data[4]) / 1024.0, 2);
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x71:

                                        // Only Data[4] and Data[5] are read. Data[0] to Data[3] of
                                        // this reply are ignored.
                                        Bcms[message.ID].CurrentSensor = (CurrentSensor)message.Data[4];
                                        Bcms[message.ID].CurrentSensorReadValue = (CurrentReadValue)message.Data[5];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x72:

                                        // This reply, like 0x30 and 0x65, does not invoke
                                        // CommandCompleted. A caller that waits on that callback
                                        // is never signalled by it.
                                        Bcms[message.ID].ContactorOpCheck = (State)message.Data[0];
                                        Bcms[message.ID].ContactorOpCheckPolarity = (ContactorOpCheckPolarity)message.Data[1];

                                        break;

                                    case 0x75:
                                        // These six thresholds use the plus-50 encoding that
                                        // SetDischargeTemperatures writes, so the values
                                        // round-trip.
                                        Bcms[message.ID].HighestDischargeTemperatureCutoff = message.Data[0] - 50;
                                        Bcms[message.ID].HighestDischargeTemperatureChug = message.Data[1] - 50;
                                        Bcms[message.ID].HighestDischargeTemperatureWarning = message.Data[2] - 50;
                                        Bcms[message.ID].LowestDischargeTemperatureCutoff = message.Data[3] - 50;
                                        Bcms[message.ID].LowestDischargeTemperatureChug = message.Data[4] - 50;
                                        Bcms[message.ID].LowestDischargeTemperatureWarning = message.Data[5] - 50;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x76:
                                        // These thresholds mirror SetChargeTemperatures, in the
                                        // same order and with the same offset.
                                        Bcms[message.ID].HighestChargeTemperatureCutoff = message.Data[0] - 50;
                                        Bcms[message.ID].HighestChargeTemperatureChug = message.Data[1] - 50;
                                        Bcms[message.ID].HighestChargeTemperatureWarning = message.Data[2] - 50;
                                        Bcms[message.ID].LowestChargeTemperatureCutoff = message.Data[3] - 50;
                                        Bcms[message.ID].LowestChargeTemperatureChug = message.Data[4] - 50;
                                        Bcms[message.ID].LowestChargeTemperatureWarning = message.Data[5] - 50;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x77:
                                        // Five state bytes are cast directly. The thermistor
                                        // bitmasks follow in Data[5] and Data[6].
                                        Bcms[message.ID].TemperatureControlState = (State)message.Data[0];
                                        Bcms[message.ID].TemperatureControlStateDischarge = (State)message.Data[1];
                                        Bcms[message.ID].TemperatureControlStateCharge = (State)message.Data[2];
                                        Bcms[message.ID].TemperatureControlStateChargeHigh = (State)message.Data[3];
                                        Bcms[message.ID].TemperatureControlStateChargeLow = (State)message.Data[4];

                                        // Data[5] holds thermistors 8–15 and Data[6] holds 0–7,
                                        // with the least significant bit first.
                                        for (var i = 8; i < 16; i++)
                                        {
                                            Bcms[message.ID].ThermistorStates[i] = (State)((message.Data[5] >> (i - 8)) & 0b1);
                                        }

                                        for (var i = 0; i < 8; i++)
                                        {
                                            Bcms[message.ID].ThermistorStates[i] = (State)((message.Data[6] >> i) & 0b1);
                                        }

                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x78:
                                        // Over-discharge voltage is big-endian in hundredths. 0x0B
                                        // 0xB8 gives 30.00 V.
                                        Bcms[message.ID].OverDischargeVoltage = ((message.Data[0] << 8) + message.Data[1]) / 100.0f;
                                        // The latch mode is cast from the raw Data[2] byte.
                                        Bcms[message.ID].OverDischargeLatch = (Latch)message.Data[2];
                                        // The timeout is divided by 20 using integer division. A
                                        // raw 100 gives 5, and raw values 0–19 give 0.
                                        Bcms[message.ID].OverDischargeTimeout = message.Data[3] / 20;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x79:

                                        // Each of these flags is a raw byte cast to State.
                                        Bcms[message.ID].NodeDropoff = (State)message.Data[0];
                                        Bcms[message.ID].DryContact = (State)message.Data[1];
                                        // The dry-contact threshold uses the plus-50 temperature
                                        // encoding.
                                        Bcms[message.ID].DryContactTemperature = message.Data[2] - 50;
                                        Bcms[message.ID].ChargeContactor = (State)message.Data[3];
                                        // Vref is big-endian and is the divisor used when raw cell
                                        // voltage mode scales BMS readings. A value of 0 here
                                        // makes those readings infinite or NaN.
                                        Bcms[message.ID].Vref = (message.Data[4] << 8) + message.Data[5];
                                        // RecoveryMode is Data[6], the last payload byte before
                                        // the reply code.
                                        Bcms[message.ID].RecoveryMode = (State)message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x7B:
                                        // The derate temperature is offset by 50. The two truck
                                        // derate values are raw bytes.
                                        Bcms[message.ID].ThermalDerateTemp = message.Data[0] - 50;
                                        Bcms[message.ID].TruckDerateLiftLockout = message.Data[1];
                                        Bcms[message.ID].TruckDerateLimitedOp = message.Data[2];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x7C:

                                        for (var i = 0; i < 4; i++)
                                        {
                                            // Data[0] is the page number, with four assignments
                                            // per frame. Page 2 fills indices 8–11.
                                            Bcms[message.ID].ThermistorAssignments[(4 * message.Data[0]) + i] = message.Data[i + 1];
                                        }

                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x7D:
                                        // The four bytes are packed big-endian with one byte per
                                        // version part. Bytes 02 00 03 0B give 0x0200030B.
                                        Bcms[message.ID].FirmwareVersion = (((uint)message.Data[0] << 24) +
                                                                            ((uint)message.Data[1] << 16) +
                                                                            ((uint)message.Data[2] << 8) + message.Data[3]);
                                        // Little-endian, in tenths, truncated. A raw 25 gives 2.
                                        Bcms[message.ID].BuzzerSoundEvery = (message.Data[4] + (message.Data[5] << 8)) / 10;
                                        Bcms[message.ID].AcDetectionMode = (State)message.Data[6];
                                        // CommandCompleted runs before NewTxId is updated. A
                                        // subscriber reacting to this reply still sees the
                                        // previous id scheme, and if the call throws, NewTxId is
                                        // not updated at all.
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);

                                        if (Extensions.CompareFirmwareTo(Bcms[message.ID].FirmwareVersion.ToFirmwareString(), "2.0.3.11") > 0)
                                        {
                                            NewTxId = true;
                                        }
                                        else
                                        {
                                            NewTxId = false;
                                        }

                                        break;

                                    case 0x7E:
                                        // Both lockout timers are raw bytes.
                                        Bcms[message.ID].AcDetectLockoutTimer = message.Data[0];
                                        Bcms[message.ID].HighCellLockoutTimer = message.Data[1];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x81:
                                        // Power-button LED and buzzer states are raw bytes cast to
                                        // State.
                                        Bcms[message.ID].PwrBtnLed = (State)message.Data[0];
                                        Bcms[message.ID].BuzzerState = (State)message.Data[1];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x88:
                                        // Each override flag is a full byte cast to State, not a
                                        // single bit.
                                        Bcms[message.ID].DeltaQRamp = (State)message.Data[0];
                                        Bcms[message.ID].ExternalCan = (State)message.Data[1];
                                        Bcms[message.ID].AcLowTempOverride = (State)message.Data[2];
                                        Bcms[message.ID].AcLowVoltOverride = (State)message.Data[3];
                                        Bcms[message.ID].LowTempVoltageOverride = (State)message.Data[4];
                                        // DerateOnSoc is the raw SOC threshold in Data[5].
                                        Bcms[message.ID].DerateOnSoc = message.Data[5];
                                        Bcms[message.ID].ZeroSOCAdjustOnOff = (State)message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x89:
                                        Bcms[message.ID].BalanceVoltageOverride = (State)message.Data[0];
                                        Bcms[message.ID].SoftwarePowerSwitchOverride = (State)message.Data[1];
                                        // This flag picks the scaling for this BCM's BMS cell
                                        // frames 0x01 and 0x02 further down. The Vref from 0x79 is
                                        // used only while it is Enabled.
                                        Bcms[message.ID].RawCellVoltageEnabled = (State)message.Data[2];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x8A:
                                        Bcms[message.ID].BdiInternal = (State)message.Data[0];
                                        Bcms[message.ID].BdiExternal = (State)message.Data[1];
                                        // The BDI node id is big-endian in Data[2] and Data[3].
                                        Bcms[message.ID].BdiNodeId = (uint)((message.Data[2] << 8) + (message.Data[3] << 0));
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x8B:
                                        // The reporting flags are cast from raw bytes. The
                                        // telemetry node id is kept raw.
                                        Bcms[message.ID].Reporting = (State)message.Data[0];
                                        Bcms[message.ID].TruckReporting = (Truck_Reporting)message.Data[1];
                                        Bcms[message.ID].FluxTelemetryNodeID = message.Data[2];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x8F:
                                        // Pack capacity is big-endian in Data[5] and Data[6].
                                        // Data[1] to Data[4] are not read.
                                        Bcms[message.ID].ChargerType = (ChargerType)message.Data[0];
                                        Bcms[message.ID].PackCapacity = (message.Data[5] << 8) + message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x90:
                                        // BmsCount is raw Data[0]. Parasitic drain is big-endian
                                        // in Data[5] and Data[6].
                                        Bcms[message.ID].BmsCount = message.Data[0];
                                        Bcms[message.ID].ParasiticDrain = (message.Data[5] << 8) + message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x91:
                                        // Only a byte equal to 1 counts as enabled. Any other
                                        // value reads as disabled.
                                        Bcms[message.ID].RegistrationEnabled = message.Data[0] == 0x01;
                                        // Shunt drain and transducer value are both big-endian
                                        // 16-bit values.
                                        Bcms[message.ID].ShuntDrain = (message.Data[1] << 8) + message.Data[2];
                                        Bcms[message.ID].TransducerValue = (message.Data[3] << 8) + message.Data[4];
                                        // BmsStartId is big-endian here, while SlaveNo in 0x95 is
                                        // little-endian.
                                        Bcms[message.ID].BmsStartId = (message.Data[5] << 8) + message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x92:
                                        // Opto parameters are scaled by 0.12, so a raw 100 gives
                                        // 12.0. Data[0] is not read.
                                        Bcms[message.ID].OptoParam1 = (message.Data[1] * 12.0 / 100.0);
                                        Bcms[message.ID].OptoParam2 = (message.Data[2] * 12.0 / 100.0);
                                        Bcms[message.ID].OptoParam3 = message.Data[3];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x93:
                                        // The ignore-current level is in tenths, so a raw 25 gives
                                        // 2.5.
                                        Bcms[message.ID].IgnoreCurrentLevel = message.Data[0] / 10.0;
                                        Bcms[message.ID].DynamicShuntingMode = (State)message.Data[1];
                                        // Bit 1 of Data[2] is the charge polarity and bit 0 the
                                        // discharge polarity, each stored as 0 or 1.
                                        Bcms[message.ID].OptoPolarityCharge = (message.Data[2] >> 1) & 0b1;
                                        Bcms[message.ID].OptoPolarityDischarge = (message.Data[2] >> 0) & 0b1;
                                        // The raw byte is cast straight to BaudRate. The BMS 0xB3
                                        // reply instead maps a kbit/s number onto the enum.
                                        Bcms[message.ID].ExternalCANBaudrate = (BaudRate)message.Data[3];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x94:
                                        // The three PID loop parameters are big-endian 16-bit
                                        // values.
                                        Bcms[message.ID].PidLoopParam1 = (message.Data[0] << 8) + (message.Data[1] << 0);
                                        Bcms[message.ID].PidLoopParam2 = (message.Data[2] << 8) + (message.Data[3] << 0);
                                        Bcms[message.ID].PidLoopParam3 = (message.Data[4] << 8) + (message.Data[5] << 0);
                                        // Only a byte equal to 1 means discharge mode.
                                        Bcms[message.ID].IsDischargeMode = message.Data[6] == 1;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x95:
                                        // LatchZeroSocVoltage is raw Data[1]. Data[0] is not read.
                                        Bcms[message.ID].LatchZeroSocVoltage = message.Data[1];
                                        Bcms[message.ID].SlaveNo = (message.Data[2] << 0) + (message.Data[3] << 8);
                                        // Any value other than 1 maps to polarity 0.
                                        Bcms[message.ID].SensorPolarity = (Polarity)((message.Data[4] == 1) ? 1 : 0);
                                        // Both controller relay fields are raw bytes.
                                        Bcms[message.ID].ControllerRelay2OffLevelSoc = message.Data[5];
                                        Bcms[message.ID].ControllerRelay = message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x96:
                                        // Sleep-mode times are little-endian. 0x2C 0x01 gives 300.
                                        Bcms[message.ID].SleepModeDischarge = (message.Data[0]) + (message.Data[1] << 8);
                                        Bcms[message.ID].SleepModeCharge = (message.Data[2]) + (message.Data[3] << 8);

                                        // Data[5] and Data[4] are folded into one value: 0 means
                                        // off, 1/0 gives 1, 1/1 gives 2, and 2 gives 3. Other
                                        // combinations leave the previous value unchanged.
                                        if(message.Data[5] == 0)
                                        {
                                            Bcms[message.ID].CrownChargeRelay = 0;
                                        }
                                        else if(message.Data[5] == 1 && message.Data[4] == 0)
                                        {
                                            Bcms[message.ID].CrownChargeRelay = 1;
                                        }
                                        else if(message.Data[5] == 1 && message.Data[4] == 1)
                                        {
                                            Bcms[message.ID].CrownChargeRelay = 2;
                                        }
                                        else if(message.Data[5] == 2)
                                        {
                                            Bcms[message.ID].CrownChargeRelay = 3;
                                        }

                                        // All three parameters are taken from bit 0 of Data[6], so
                                        // they always hold the same value.
                                        Bcms[message.ID].ReportingModeParam1 = message.Data[6] & 0b1;
                                        Bcms[message.ID].ReportingModeParam2 = message.Data[6] & 0b1;
                                        Bcms[message.ID].ReportingModeParam3 = message.Data[6] & 0b1;
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    case 0x97:
                                        // The totals are 24-bit little-endian and reach at most
                                        // 16,777,215.
                                        Bcms[message.ID].TotalDischargeAmpHours = (uint)message.Data[0] + ((uint)message.Data[1] << 8) + ((uint)message.Data[2] << 16);
                                        Bcms[message.ID].TotalChargeAmpHours = (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16);
                                        // BcmCount is the raw Data[6] byte.
                                        Bcms[message.ID].BcmCount = message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                    
                                    case 0xA1:
                                        // Data[6] selects which parameter the 32-bit big-endian
                                        // value in Data[0] to Data[3] belongs to. The value is
                                        // built in int, so a top byte of 0x80 or more gives a
                                        // negative number.
                                        switch (message.Data[6])    //pid param select. new commands must be added here
                                        {
                                            case 0:
                                                Bcms[message.ID].PidCurrentParam1 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + (message.Data[3] << 0);
                                                break;

                                            case 1:
                                                Bcms[message.ID].PidCurrentParam2 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + (message.Data[3] << 0);
                                                break;

                                            case 2:
                                                Bcms[message.ID].PidCurrentParam3 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + (message.Data[3] << 0);
                                                break;
                                        }

                                        break;

                                    case 0xAD:
                                        // The serial number is the 32-bit big-endian value printed
                                        // in decimal. 0x00BC614E gives "12345678", with no leading
                                        // zeros.
                                        ulong res = ((ulong)message.Data[0] << 24) + ((ulong)message.Data[1] << 16) + ((ulong)message.Data[2] << 8) + message.Data[3];
                                        Bcms[message.ID].SerialNo = res.ToString();
                                        // Little-endian, divided by 600 with truncation. A raw
                                        // 1800 gives 3.
                                        Bcms[message.ID].BuzzerDuration = (message.Data[4] + (message.Data[5] << 8)) / 600;
                                        // The SOC trigger level is the raw Data[6] byte.
                                        Bcms[message.ID].BuzzerSocTriggerLevel = message.Data[6];
                                        Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                }
                            }
                            break;

                        // Only 0x1C4 is decoded as a CCS on the internal bus, so Ccses holds at
                        // most this one entry from here.
                        case 0x1C4:     // TX
                            {
                                if (!Ccses.ContainsKey(message.ID))
                                {
                                    // The entry is created on the first frame from 0x1C4, whatever
                                    // its reply code.
                                    Ccses.Add(message.ID, new Ccs { Id = message.ID });
                                }

                                // The CCS answers only a subset of the BCM reply codes. Other
                                // codes are ignored after registration.
                                switch (message.Data[7])
                                {
                                    case 0x8:
                                        // The same offset-10000, 0.1 A encoding as the BCM, but
                                        // with float arithmetic throughout.
                                        Ccses[message.ID].Current = ((((message.Data[0] << 8) + message.Data[1]) - 10000.0f) / 10.0f);
                                        // The board temperature uses the plus-50 offset, as on the
                                        // BCM.
                                        Ccses[message.ID].BoardTemperature = message.Data[3] - 50;
                                        break;

                                    case 0x3A:
                                        // This matches the BCM 0x3A layout: the index is in
                                        // Data[1] and the offset is a signed little-endian short.
                                        Ccses[message.ID].TemperatureCompensations.Add(
                                        new Tuple<int, int>(message.Data[1],
                                                    (short)(message.Data[3] + (message.Data[4] << 8))));
                                        break;


                                    case 0x7D:
                                        // The version is packed big-endian, one byte per part, as
                                        // in the BCM 0x7D reply.
                                        Ccses[message.ID].FirmwareVersion = (((uint)message.Data[0] << 24) +
                                                                            ((uint)message.Data[1] << 16) +
                                                                            ((uint)message.Data[2] << 8) + message.Data[3]);

                                        // Strictly newer than 2.0.0 switches CheckTxId to the
                                        // offset id, but only for the id equal to CurrentCcsId.
                                        if (Extensions.CompareFirmwareTo(Ccses[message.ID].FirmwareVersion.ToFirmwareString(), "2.0.0") > 0)
                                        {
                                            NewTxIdCcs = true;
                                        }
                                        else
                                        {
                                            NewTxIdCcs = false;
                                        }

                                        // Here the flag is updated before CommandCompleted runs,
                                        // the reverse of the BCM 0x7D order, so subscribers
                                        // already see the new CCS id scheme.
                                        Ccses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x91:
                                        // Only Data[3] and Data[4] are read, as a big-endian
                                        // transducer value.
                                        Ccses[message.ID].TransducerValue = (message.Data[3] << 8) + message.Data[4];
                                        Ccses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x93:
                                        // The level is in tenths, as in the BCM 0x93 reply.
                                        Ccses[message.ID].IgnoreCurrentLevel = message.Data[0] / 10.0;
                                        Ccses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0x95:
                                        // Any value other than 1 maps to polarity 0.
                                        Ccses[message.ID].SensorPolarity = (Polarity)((message.Data[4] == 1) ? 1 : 0);
                                        Ccses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;

                                    case 0xAD:
                                        // The CCS serial is printed the same way as the BCM
                                        // serial, as an unpadded decimal.
                                        ulong res = ((ulong)message.Data[0] << 24) + ((ulong)message.Data[1] << 16) + ((ulong)message.Data[2] << 8) + message.Data[3];
                                        Ccses[message.ID].SerialNo = res.ToString();
                                        Ccses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                        break;
                                }
                            }
                            break;

                        case 0x3C4:     // TX
                            {
                                // This frame is on the CCS ID plus 512, so 0x3C4 maps to CCS
                                // 0x1C4, which must already exist. The value is the first
                                // big-endian word minus the second. 3300 and 3290 give 10 mV.
                                Ccses[message.ID - 512].VOffSet = (message.Data[0] << 8) + message.Data[1] - ((message.Data[2] << 8) + message.Data[3]); // in millivolts
                            }
                            break;

                        // The status frames 0x2x1 to 0x2x8 belong to the BCM at 0x1x2. Each case
                        // subtracts the distance back to that ID: 0x201 − 0xFF = 0x102 and 0x2C1 −
                        // 0xFF = 0x1C2. A frame for a BCM not yet registered throws and is
                        // dropped.
                        case 0x201:     // TX
                        case 0x211:     // TX
                        case 0x221:     // TX
                        case 0x2C1:     // TX
                            {
                                for (var i = 0; i < 6; i++)
                                {
                                    // The most significant bit goes to LED 0, so Data[0] = 0x80
                                    // lights only LED 0.
                                    Bcms[message.ID - 0xFF].LedStates[i] = ((message.Data[0] >> (7 - i)) & 0b1) == 0b1;
                                }

                                // The cycle count is big-endian in Data[2] and Data[3]. Data[1] is
                                // not read.
                                Bcms[message.ID - 0xFF].MainContactorCycleCount = ((uint)message.Data[2] << 8) + message.Data[3];
                            }
                            break;

                        case 0x202:     // TX
                        case 0x212:     // TX
                        case 0x222:     // TX
                        case 0x2C2:     // TX
                            {
                                // 0x202 − 0x100 = 0x102, which points this frame at the same BCM
                                // as the 0x2x1 group.
                                Bcms[message.ID - 0x100].ChargeInRawAdcCount = (message.Data[0] * 256) + message.Data[1];
                                // Raw counts are on a 10-bit scale to 50 V. A raw 512 gives 25.0
                                // V.
                                Bcms[message.ID - 0x100].ChargeInVolts = ((message.Data[0] * 256) + (message.Data[1])) / 1024.0 * 50.0;
                            }
                            break;

                        case 0x203:     // TX
                        case 0x213:     // TX
                        case 0x223:     // TX
                        case 0x2C3:     // TX
                            {
                                // 0x203 − 0x101 = 0x102. The sleep mode is the low nibble of
                                // Data[0], and bit 4 is the in-use flag.
                                Bcms[message.ID - 0x101].SleepModeState = (SleepMode)((message.Data[0]) & 0b1111);
                                Bcms[message.ID - 0x101].PackInUse = ((message.Data[0] >> 4) & 0b1) == 0b1;

                                // Status flags come from bits 5, 4, 3, 2 and 0 of Data[2]. Bit 1
                                // is not read.
                                Bcms[message.ID - 0x101].BalancingRequired = ((message.Data[2] >> 5) & 0b1) == 0b1;
                                Bcms[message.ID - 0x101].CurrentExceeded = ((message.Data[2] >> 4) & 0b1) == 0b1;
                                Bcms[message.ID - 0x101].TemperatureExceeded = ((message.Data[2] >> 3) & 0b1) == 0b1;
                                Bcms[message.ID - 0x101].ServiceRequired = ((message.Data[2] >> 2) & 0b1) == 0b1;
                                Bcms[message.ID - 0x101].ChargingRequired = ((message.Data[2] >> 0) & 0b1) == 0b1;

                                // Main and latching contactor states are both taken from the full
                                // Data[7].
                                Bcms[message.ID - 0x101].MainContactorState = (ContactorState)message.Data[7];
                                Bcms[message.ID - 0x101].LatchingContactorState = (ContactorState)message.Data[7];
                            }
                            break;

                        case 0x204:     // TX
                        case 0x214:     // TX
                        case 0x224:     // TX
                        case 0x2C4:     // TX
                            {
                                // 0x204 − 0x102 = 0x102. The thermal calibration index is the raw
                                // Data[5] byte.
                                Bcms[message.ID - 0x102].ThermalCalibrationIndex = message.Data[5];
                                // An AC detection flag of zero means AC is present. Any non-zero
                                // value means absent.
                                Bcms[message.ID - 0x102].IsAcDetected = message.Data[7] == 0;
                                // ChargerDetected keeps the raw byte rather than a boolean.
                                Bcms[message.ID - 0x102].ChargerDetected = message.Data[4];
                            }
                            break;

                        case 0x205:     // TX
                        case 0x215:     // TX
                        case 0x225:     // TX
                        case 0x2C5:     // TX
                            {
                                // 0x205 − 0x103 = 0x102. All three sleep timers are big-endian
                                // 16-bit values.
                                Bcms[message.ID - 0x103].SleepTimeoutCounter = (message.Data[0] * 256) + message.Data[1];
                                Bcms[message.ID - 0x103].SleepTimeoutBelowThreshold = (message.Data[2] * 256) + message.Data[3];
                                Bcms[message.ID - 0x103].SleepTimeoutAboveThreshold = (message.Data[4] * 256) + message.Data[5];
                                // This status frame uses Data[7] as payload because status frames
                                // carry no reply code. 0x04 0xB0 gives 12.00 V.
                                Bcms[message.ID - 0x103].SleepVoltageThreshold = ((message.Data[6] * 256) + message.Data[7]) / 100.0;
                            }
                            break;

                        case 0x206:     // TX
                        case 0x216:     // TX
                        case 0x226:     // TX
                        case 0x2C6:     // TX
                            {
                                // 0x206 − 0x104 = 0x102. The EWS state is the high nibble of
                                // Data[0].
                                Bcms[message.ID - 0x104].EwsState = (EwsState)((message.Data[0] >> 4) & 0b1111);
                                // Only exactly 1 in the low nibble counts as present. Other
                                // non-zero values read as absent.
                                Bcms[message.ID - 0x104].EwsIntegritySignalPresent = ((message.Data[0]) & 0b1111) == 0b1;
                                if(Extensions.CompareFirmwareTo(Bcms[message.ID - 0x104].FirmwareVersion.ToFirmwareString(), "2.0.6.1") < 0)
                                {
                                    Bcms[message.ID - 0x104].EwsTimeout = ((message.Data[4] << 8) + message.Data[5]);
                                }                                
                                // The EWS timer is big-endian in Data[6] and Data[7].
                                Bcms[message.ID - 0x104].EwsTimer = ((message.Data[6] << 8) + message.Data[7]);
                            }
                            break;

                        case 0x208:     // TX
                        case 0x218:     // TX
                        case 0x228:     // TX
                        case 0x2C8:     // TX
                            {
                                // 0x208 − 0x106 = 0x102. Both bit sets are 16 bits wide, so at
                                // most 16 entries of each list are filled.
                                var contactorFlags = (message.Data[4] << 8) + message.Data[5];
                                var violations = (message.Data[6] << 8) + message.Data[7];

                                // Both bit sets are taken LSB first from big-endian words.
                                // Violations stop at their own list size even if the contactor
                                // list is longer.
                                for (var j = 0; j < Bcms[message.ID - 0x106].ContactorFlags.Count; j++)
                                {
                                    Bcms[message.ID - 0x106].ContactorFlags[j] = ((contactorFlags >> j) & 0b1) == 0b1;

                                    if (j < Bcms[message.ID - 0x106].SafetyViolations.Count)
                                    {
                                        Bcms[message.ID - 0x106].SafetyViolations[j] = ((violations >> j) & 0b1) == 0b1;
                                    }
                                }
                            }
                            break;

                        // The EWS frame always updates BCM 450 and the external response the
                        // current BCM. Each is dropped by the catch if its BCM has not reported yet.
                        case 1200:
                            // Bits 4 to 7 of Data[7] carry the four EWS flags. The low nibble is
                            // not read.
                            Bcms[450].EwsActive = ((message.Data[7] >> 4) & 0b1) == 0b1;
                            Bcms[450].EwsWarning = ((message.Data[7] >> 5) & 0b1) == 0b1;
                            Bcms[450].EwsFullLoad = ((message.Data[7] >> 6) & 0b1) == 0b1;
                            Bcms[450].EwsError = ((message.Data[7] >> 7) & 0b1) == 0b1;
                            break;
                        
                        case 1840:     // TX        //BDI_Comm_Response on external CAN
                            // ExternalConnected is set true on any frame from 1840, and nothing in
                            // this handler clears it.
                            Bcms[CurrentBcmId].ExternalConnected = true;
                            break;

                        case 524:
                            // Any frame on 524 sets the flag, whatever its payload.
                            BDI_Int_Detected = true;
                            break;
                        
                        case 1153:
                            // This is the reply to GetBootloaderVersion: a big-endian 32-bit
                            // version in Data[0] to Data[3].
                            BootloaderFirmwareVersion = (uint)((message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + (message.Data[3] << 0));
                            break;

                        case 0x00:
                            // Frames on these low IDs are kept only while the current Isp step
                            // expects them. At any other time they are discarded without notice.
                            if (Isp.Command == IspCommand.OpenCanNode)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        case 0x01:
                            // ID 0x01 serves two Isp steps, so the frame is filed under whichever
                            // of them is active.
                            if (Isp.Command == IspCommand.EraseMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            else if (Isp.Command == IspCommand.InitProgramMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        case 0x02:
                            // ID 0x02 is accepted during either the erase or the program step.
                            if (Isp.Command == IspCommand.EraseMemory || Isp.Command == IspCommand.ProgramMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        case 0x03:
                            // ID 0x03 serves blank-check and read, filed under the active one.
                            if (Isp.Command == IspCommand.BlankCheckMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            else if (Isp.Command == IspCommand.ReadMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        case 0x06:
                            // ID 0x06 is accepted only during memory selection.
                            if (Isp.Command == IspCommand.SelectMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        default:
                            {
                                // IDs 0x181 to 0x1FF are external-CAN nodes, with node id = ID −
                                // 0x180. Each gets a BCM keyed at node + 0x380. Node 2 gives key
                                // 0x382, with BMS ids from its second hex digit: 1024 + 3 + 3 × 8
                                // = 1051 to 1053.
                                if(message.ID > 0x180 && message.ID < 0x200)
                                {
                                    // Node ids run from 1 to 0x7F here, because the range test
                                    // excludes 0x180 and 0x200.
                                    uint NodeID = message.ID - 0x180;
                                    if (!ExternalCANIDs.ContainsKey(NodeID))
                                    {
                                        // The node entry holds only its id. The BCM below is keyed
                                        // separately at node + 0x380.
                                        ExternalCANIDs.Add(NodeID, new ExternalCAN { NodeId = NodeID });
                                    }

                                    if (!Bcms.ContainsKey(NodeID + 0x380))
                                    {
                                        uint id = 1024 + 3 + 3 * (((NodeID + 0x380) >> 4) & 0b1111);
                                        Bcms.Add(NodeID + 0x380, new Bcm { Id = NodeID + 0x380, BmsIds = new[] { id, id + 1, id + 2 } });
                                    }

                                    // This runs after both registrations, so if BCM 450 has not
                                    // been seen, the KeyNotFoundException loses only this flag.
                                    Bcms[450].ExternalConnected = true;
                                }
                                else
                                {
                                    // discard anything doesnt match physical battery ids
                                    if(message.ID < 0x400 || message.ID > 0x42F)
                                    {
                                        // 0x400 to 0x42F is 1024 to 1071, so at most 48 BMS ids
                                        // are decoded.
                                        return;
                                    }

                                    // Short frames are dropped because every layout below reads
                                    // Data[7].
                                    if (message.DLC < 8)
                                    {
                                        return;
                                    }

                                    // A frame starting with 0x7A does not create a BMS. Any other
                                    // frame from a new id creates one.
                                    if (message.Data[0] != 0x7A)
                                    {
                                        // 0x7A is also the command code that WriteToCan sends for
                                        // registerBatteries. Such a frame from an unseen id still
                                        // reaches the switch below, where any case that indexes
                                        // Bmses throws and the catch drops it.
                                        if (!Bmses.ContainsKey(message.ID))
                                        {
                                            // A new BMS gets only its id. Every other field waits
                                            // for the layout-specific frames.
                                            Bmses.Add(message.ID, new Bms { Id = message.ID });
                                        }
                                    }

                                    // Data[7] picks the layout, as for the BCM, so the same
                                    // reply-code scheme applies to BMS frames.
                                    switch (message.Data[7])
                                    {
                                        case 0x01:
                                            // TimeSpan is the gap since this BMS's previous 0x01
                                            // or 0x02 frame, in milliseconds. On the first frame
                                            // it spans from DateTime.MinValue.
                                            Bmses[message.ID].TimeSpan = (message.timestamp - DateTime.MinValue).TotalMilliseconds - Bmses[message.ID].LastMessageTimestamp;
                                            // The stored timestamp is milliseconds since
                                            // DateTime.MinValue, so consecutive frames 250 ms
                                            // apart give a TimeSpan of 250.
                                            Bmses[message.ID].LastMessageTimestamp = (message.timestamp - DateTime.MinValue).TotalMilliseconds;
                                            // MessagesCount counts only the 0x01 and 0x02 cell
                                            // frames, not replies to commands.
                                            Bmses[message.ID].MessagesCount++;

                                            uint bcmid = 450;
                                            // This BMS is matched to a BCM by its id range,
                                            // falling back to 450. When ranges overlap, the last
                                            // matching key wins.
                                            foreach (var id in Bcms.Keys)
                                            {
                                                // Every BCM is checked on every cell frame. The loop
                                                // does not stop at the first match, so a later key
                                                // in sorted order wins.
                                                if (Bcms[id].BmsIds.Contains(message.ID))
                                                {
                                                    bcmid = id;
                                                }
                                            }

                                            // If no BCM claims this BMS and BCM 450 is unknown,
                                            // this indexer throws. The timing fields above are
                                            // already updated, but the cells are not.
                                            if (Bcms[bcmid].RawCellVoltageEnabled == State.Enabled)
                                            {
                                                // In raw mode, readings are 16-bit counts over the
                                                // BCM's Vref in millivolts. With Vref 5000,
                                                // resolution is 13107 counts per volt, so 32768
                                                // reads as 2.50002 V. Otherwise readings are
                                                // hundredths of a volt.
                                                double resolution = 65535 / (Bcms[bcmid].Vref / 1000.0);
                                                // Both cell readings are big-endian 16-bit counts
                                                // and are rounded to five places.
                                                Bmses[message.ID].Cells[0] = Math.Round(((message.Data[0] << 8) + message.Data[1]) / resolution, 5);
                                                Bmses[message.ID].Cells[1] = Math.Round(((message.Data[2] << 8) + message.Data[3]) / resolution, 5);
                                            }
                                            else
                                            {
                                                // In hundredths, bytes 0x01 0x4A make 330, which
                                                // gives 3.30 V.
                                                Bmses[message.ID].Cells[0] = ((message.Data[0] << 8) + message.Data[1]) / 100.0;
                                                Bmses[message.ID].Cells[1] = ((message.Data[2] << 8) + message.Data[3]) / 100.0;
                                            }

                                            // Frame 0x01 carries cells 0 and 1 plus the first two
                                            // temperatures. Frame 0x02 carries cells 2 and 3, and
                                            // temperatures 3, 4 and board.
                                            Bmses[message.ID].CellTemperature1 = Bmses[message.ID].CellTemperature12 = (message.Data[4] - 50);
                                            Bmses[message.ID].CellTemperature2 = Bmses[message.ID].CellTemperature34 = (message.Data[5] - 50);

                                            // Bits 3 down to 0 of Data[6] map to shunts 0 to 3.
                                            // The sbyte cast does not change these low bits.
                                            Bmses[message.ID].ShuntFlags[3] = (((sbyte)message.Data[6] >> 0) & 0b1) == 0b1;
                                            Bmses[message.ID].ShuntFlags[2] = (((sbyte)message.Data[6] >> 1) & 0b1) == 0b1;
                                            Bmses[message.ID].ShuntFlags[1] = (((sbyte)message.Data[6] >> 2) & 0b1) == 0b1;
                                            Bmses[message.ID].ShuntFlags[0] = (((sbyte)message.Data[6] >> 3) & 0b1) == 0b1;
                                            break;

                                        case 0x02:
                                            // This shares LastMessageTimestamp with 0x01, so
                                            // TimeSpan measures the gap to whichever cell frame of
                                            // this BMS came last.
                                            Bmses[message.ID].TimeSpan = (message.timestamp - DateTime.MinValue).TotalMilliseconds - Bmses[message.ID].LastMessageTimestamp;
                                            Bmses[message.ID].LastMessageTimestamp = (message.timestamp - DateTime.MinValue).TotalMilliseconds;
                                            Bmses[message.ID].MessagesCount++;

                                            // This is the same BCM lookup as in 0x01, with the
                                            // same fallback to 450 and the same last-match rule.
                                            uint bcmid2 = 450;
                                            foreach (var id in Bcms.Keys)
                                            {
                                                if (Bcms[id].BmsIds.Contains(message.ID))
                                                {
                                                    bcmid2 = id;
                                                }
                                            }

                                            if (Bcms[bcmid2].RawCellVoltageEnabled == State.Enabled)
                                            {
                                                double resolution = 65535 / (Bcms[bcmid2].Vref / 1000.0);
                                                // Cells 2 and 3 use the same raw-mode scaling as
                                                // cells 0 and 1.
                                                Bmses[message.ID].Cells[2] = Math.Round(((message.Data[0] << 8) + message.Data[1]) / resolution, 5);
                                                Bmses[message.ID].Cells[3] = Math.Round(((message.Data[2] << 8) + message.Data[3]) / resolution, 5);
                                            }
                                            else
                                            {
                                                Bmses[message.ID].Cells[2] = ((message.Data[0] << 8) + message.Data[1]) / 100.0;
                                                Bmses[message.ID].Cells[3] = ((message.Data[2] << 8) + message.Data[3]) / 100.0;
                                            }

                                            Bmses[message.ID].CellTemperature3 = (message.Data[4] - 50);
                                            Bmses[message.ID].CellTemperature4 = (message.Data[5] - 50);
                                            // The board temperature takes Data[6], which in frame
                                            // 0x01 holds the shunt flags instead.
                                            Bmses[message.ID].BoardTemperature = (message.Data[6] - 50);
                                            break;

                                        case 0x1A:
                                            // Calibration offsets are signed bytes. 0xFE reads as
                                            // −2.
                                            Bmses[message.ID].CalValues[0] = (sbyte)message.Data[0];
                                            Bmses[message.ID].CalValues[1] = (sbyte)message.Data[1];
                                            Bmses[message.ID].CalValues[2] = (sbyte)message.Data[2];
                                            Bmses[message.ID].CalValues[3] = (sbyte)message.Data[3];
                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0x4B:
                                            // Each of the four shunt thresholds uses the 2.00 V
                                            // offset, so a raw 130 gives 3.30 V.
                                            Bmses[message.ID].ShuntValues[0] = (message.Data[0] + 200) / 100.0;
                                            Bmses[message.ID].ShuntValues[1] = (message.Data[1] + 200) / 100.0;
                                            Bmses[message.ID].ShuntValues[2] = (message.Data[2] + 200) / 100.0;
                                            Bmses[message.ID].ShuntValues[3] = (message.Data[3] + 200) / 100.0;
                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0x5F:
                                            // Data[6] selects which pair of thermistor values is
                                            // updated. Any other value updates nothing, but
                                            // CommandCompleted still runs.
                                            switch (message.Data[6])
                                            {
                                                case 0x00:
                                                    // B and R values are big-endian 16-bit values for
                                                    // the two thermistors.
                                                    Bmses[message.ID].Therm1BValue = ((message.Data[0] * 256) + message.Data[1]);
                                                    Bmses[message.ID].Therm2BValue = ((message.Data[2] * 256) + message.Data[3]);
                                                    break;

                                                case 0x01:
                                                    Bmses[message.ID].Therm1RValue = ((message.Data[0] * 256) + message.Data[1]);
                                                    Bmses[message.ID].Therm2RValue = ((message.Data[2] * 256) + message.Data[3]);
                                                    break;
                                            }

                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0x66:
                                            // IsSleeping is latched true by this reply. Nothing in
                                            // this class sets it back to false.
                                            Bmses[message.ID].IsSleeping = true;
                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0x7D:
                                            // BMS firmware is packed like the BCM version, but it
                                            // does not change NewTxId.
                                            Bmses[message.ID].FirmwareVersion = (((uint)message.Data[0] << 24) +
                                                                                ((uint)message.Data[1] << 16) +
                                                                                ((uint)message.Data[2] << 8) + message.Data[3]);
                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0x80:
                                            // The reset count is big-endian in Data[0] and
                                            // Data[1].
                                            Bmses[message.ID].ResetsCount = (message.Data[0] << 8) + message.Data[1];
                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0x87:
                                            // Any non-zero byte counts as true for both display
                                            // flags.
                                            Bmses[message.ID].DisplayTemperature = message.Data[0] > 0;
                                            Bmses[message.ID].IsFlipped = message.Data[1] > 0;
                                            // The display timing values and cell count are raw
                                            // bytes.
                                            Bmses[message.ID].HeartBeatOffTime = message.Data[2];
                                            Bmses[message.ID].DutyCyclePercent = message.Data[3];
                                            Bmses[message.ID].CellsCount = message.Data[4];
                                            Bmses[message.ID].DisplayOffTime = message.Data[5];
                                            Bmses[message.ID].MaxDisplayTemperature = message.Data[6];
                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0xAD:

                                            switch(message.Data[6])
                                            {
                                                case 0x00:
                                                    // Only sub-selector 0 stores a GUID, as a big-endian
                                                    // 32-bit value. Other selectors still reach
                                                    // CommandCompleted.
                                                    Bmses[message.ID].Guid = ((uint)message.Data[0] << 24) + ((uint)message.Data[1] << 16) + ((uint)message.Data[2] << 8) + message.Data[3];
                                                    break;
                                            }

                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0xB3:
                                            // The rate is little-endian in kbit/s and mapped to an
                                            // index: 100→0, 250→1, 500→2, 125→3, 1000→4. Anything
                                            // else also maps to 0, the same as 100.
                                            switch (message.Data[0] + (256 * message.Data[1]))
                                            {
                                                case 100:
                                                    Bmses[message.ID].BaudRate = (int)BaudRate.B100;
                                                    break;

                                                case 250:
                                                    Bmses[message.ID].BaudRate = (int)BaudRate.B250;
                                                    break;

                                                case 500:
                                                    Bmses[message.ID].BaudRate = (int)BaudRate.B500;
                                                    break;

                                                case 125:
                                                    Bmses[message.ID].BaudRate = (int)BaudRate.B125;
                                                    break;

                                                case 1000:
                                                    Bmses[message.ID].BaudRate = (int)BaudRate.B1000;
                                                    break;

                                                default:
                                                    Bmses[message.ID].BaudRate = (int)BaudRate.B100;
                                                    break;
                                            }

                                            // The format byte is 1-based on the wire, so a raw 1
                                            // stores 0.
                                            Bmses[message.ID].CanFormat = message.Data[2] - 1;
                                            // The global CAN id and the data rate are big-endian
                                            // 16-bit values in Data[3] to Data[6].
                                            Bmses[message.ID].GlobalCanId = message.Data[3] * 256 + message.Data[4];
                                            Bmses[message.ID].CanDataRate = message.Data[5] * 256 + message.Data[6];

                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;

                                        case 0xF9:
                                            // Data[6] is a page number that spreads four maximum
                                            // voltages, four minimum voltages and two temperatures
                                            // of each kind across four frames.
                                            switch (message.Data[6])
                                            {
                                                case 0x00:
                                                    // These values are little-endian on a 10-bit, 5 V
                                                    // scale. A raw 512 gives 2.5 V.
                                                    Bmses[message.ID].MaxVoltages[0] = ((message.Data[0] + (256 * message.Data[1])) * 5.0) / 1024.0;
                                                    Bmses[message.ID].MaxVoltages[1] = ((message.Data[2] + (256 * message.Data[3])) * 5.0) / 1024.0;
                                                    Bmses[message.ID].MaxVoltages[2] = ((message.Data[4] + (256 * message.Data[5])) * 5.0) / 1024.0;
                                                    break;

                                                case 0x01:
                                                    // Page 1 holds the last maximum voltage and the
                                                    // first two minimum voltages, in the same 5 V,
                                                    // 10-bit scaling.
                                                    Bmses[message.ID].MaxVoltages[3] = ((message.Data[0] + (256 * message.Data[1])) * 5.0) / 1024.0;
                                                    Bmses[message.ID].MinVoltages[0] = ((message.Data[2] + (256 * message.Data[3])) * 5.0) / 1024.0;
                                                    Bmses[message.ID].MinVoltages[1] = ((message.Data[4] + (256 * message.Data[5])) * 5.0) / 1024.0;
                                                    break;

                                                case 0x02:
                                                    Bmses[message.ID].MinVoltages[2] = ((message.Data[0] + (256 * message.Data[1])) * 5.0) / 1024.0;
                                                    Bmses[message.ID].MinVoltages[3] = ((message.Data[2] + (256 * message.Data[3])) * 5.0) / 1024.0;
                                                    // Temperature extremes are raw thermistor counts,
                                                    // converted to °F by CalculateTemp.
                                                    Bmses[message.ID].MaxTemperatures[0] = CalculateTemp(message.Data[4] + (256 * message.Data[5]));
                                                    break;

                                                case 0x03:
                                                    // Page 3 finishes the temperature extremes, each
                                                    // converted by CalculateTemp.
                                                    Bmses[message.ID].MaxTemperatures[1] = CalculateTemp(message.Data[0] + (256 * message.Data[1]));
                                                    Bmses[message.ID].MinTemperatures[0] = CalculateTemp(message.Data[2] + (256 * message.Data[3]));
                                                    Bmses[message.ID].MinTemperatures[1] = CalculateTemp(message.Data[4] + (256 * message.Data[5]));
                                                    break;
                                            }

                                            Bmses[message.ID].CommandCompleted.Invoke(message.Data[7]);
                                            break;
                                    }
                                }
                            }
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // Other exception types are also swallowed, just without logging. The frame's
                    // remaining fields are left unset in either case.
                    if (exception is KeyNotFoundException || exception is NullReferenceException) 
                        Console.WriteLine("Key not found");
                }
            }
            else
            {
                // External-CAN frames skip the ban check above because the external handler runs
                // its own.
                OnExternalCANMessageReceived(message);
            }
        }

        /// <summary>
        /// Handler for an adapter on external CAN. Here BCMs arrive on 0x381 to 0x3FF and are keyed
        /// by that ID directly. The layouts mirror the internal handler, with small differences in
        /// 0x0F and 0x28.
        /// </summary>
        private void OnExternalCANMessageReceived(FluxCANMessage message)
        {
            // The external handler applies the same ban list, so a banned ID is dropped on either
            // bus.
            if (BannedIds.Contains(message.ID))
            {
                return;
            }

            // As on the internal path, the raw frame is reported before decoding.
            MessageReceived?.Invoke(message);

            #region comms to bms

            // BMS 1024 and 1025 are created up front, because on external CAN the histogram frames
            // arrive without any BMS status frames that would otherwise create them.
            if (!Bmses.ContainsKey(1024))
            {
                Bmses.Add(1024, new Bms { Id = 1024 });
            }

            if (!Bmses.ContainsKey(1025))
            {
                Bmses.Add(1025, new Bms { Id = 1025 });
            }
            #endregion

            try
            {
                // BCMs on external CAN arrive on 0x381 to 0x3FF and are keyed by that ID directly.
                if (message.ID > 0x380 && message.ID < 0x400)
                {
                    if (!Bcms.ContainsKey(message.ID))
                    {
                        // For 0x382 the second hex digit is 8, so the BMS ids are 1051, 1052 and
                        // 1053.
                        uint id = 1024 + 3 + 3 * ((message.ID >> 4) & 0b1111);
                        Bcms.Add(message.ID, new Bcm { Id = message.ID, BmsIds = new[] { id, id + 1, id + 2 } });
                    }

                    // The reply codes below repeat the internal layouts, with the differences
                    // noted at 0x0F and 0x28.
                    switch (message.Data[7])
                    {
                        case 0x07:
                            Bcms[message.ID].RegisteredBatteries = message.Data[6];
                            Bcms[message.ID].CurrentTime = message.Data[3] + ":" + message.Data[4] + ":" + message.Data[5];
                            Bcms[message.ID].CurrentDate = message.Data[1] + "/" + message.Data[2] + "/" + message.Data[0];
                            break;

                        case 0x08:
                            Bcms[message.ID].Current = ((((message.Data[0] << 8) + message.Data[1]) - 10000) / 10.0f);
                            Bcms[message.ID].StateOfCharge = message.Data[2];
                            Bcms[message.ID].AmpHours = (((message.Data[5] << 8) + message.Data[6]) / 10.0f);
                            Bcms[message.ID].BoardTemperature = message.Data[3] - 50;
                            break;

                        case 0x09:
                            Bcms[message.ID].MainContactorManualMode = (State)message.Data[2];
                            Bcms[message.ID].ChargeRelayManualMode = (State)message.Data[3];
                            Bcms[message.ID].DynamicShuntingState = message.Data[6];
                            Bcms[message.ID].WattHours = message.Data[1] + (message.Data[0] * 256);

                            // battery status flags
                            Bcms[message.ID].IsCellHigh = ((message.Data[5] >> 7) & 0b1) == 0b1;
                            Bcms[message.ID].IsCellOver = ((message.Data[5] >> 6) & 0b1) == 0b1;
                            Bcms[message.ID].IsCellCharged = ((message.Data[5] >> 5) & 0b1) == 0b1;
                            Bcms[message.ID].IsCellDrained = ((message.Data[5] >> 4) & 0b1) == 0b1;
                            Bcms[message.ID].IsCharged = ((message.Data[5] >> 3) & 0b1) == 0b1;
                            Bcms[message.ID].IsCooldown = ((message.Data[5] >> 2) & 0b1) == 0b1;
                            Bcms[message.ID].IsCharging = ((message.Data[5] >> 1) & 0b1) == 0b1;
                            Bcms[message.ID].IsBalance = ((message.Data[5] >> 0) & 0b1) == 0b1;

                            // shunt value
                            Bcms[message.ID].ShuntValue = (message.Data[4] + 200);
                            break;

                        case 0x0C:
                            Bcms[message.ID].HighestCellVoltage = ((message.Data[1] + 200) / 100.0f);
                            Bcms[message.ID].HighestCellIndex = message.Data[0];
                            Bcms[message.ID].LowestCellVoltage = ((message.Data[3] + 200) / 100.0f);
                            Bcms[message.ID].LowestCellIndex = message.Data[2];
                            Bcms[message.ID].PackVoltage = (((message.Data[4] << 8) + message.Data[5]) / 100.0f);
                            Bcms[message.ID].TimeToCharge = message.Data[6];
                            Bcms[message.ID].CellVoltageDifference = Math.Round(Bcms[message.ID].HighestCellVoltage - Bcms[message.ID].LowestCellVoltage, 2);
                            break;

                        case 0x0D:
                            Bcms[message.ID].HighestTemperatue = message.Data[1] - 50;
                            Bcms[message.ID].HighestTemperatureId = message.Data[0];
                            Bcms[message.ID].LowestTemperature = message.Data[3] - 50;
                            Bcms[message.ID].LowestTemperatureId = message.Data[2];
                            Bcms[message.ID].ChargerContactorState = (ContactorState)((message.Data[6] >> 0) & 0b1);
                            Bcms[message.ID].ControllerRelayState = (ContactorState)((message.Data[6] >> 1) & 0b1);
                            break;

                        case 0x0F:
                            // overrides
                            Bcms[message.ID].MinCellVoltageOverride = ((message.Data[6] + 200) / 100.0f);
                            // This uses the same firmware-dependent layout as the internal 0x0F
                            // reply. Data[3], the node-dropoff flags, is not read on this bus.
                            Bcms[message.ID].OverDischargeVoltageOverride = Extensions.CompareFirmwareTo(Bcms[message.ID].FirmwareVersion.ToFirmwareString(), "2.0.5.1") < 0 ? ((message.Data[5] + 100) / 100.0f) : ((message.Data[4] << 8) + message.Data[5]) / 100.0f;
                            Bcms[message.ID].AdjustedWarningCellVoltage = ((message.Data[2] + 200) / 100.0f);
                            break;

                        case 0x23:
                            Bcms[message.ID].Initial100CellVoltage = ((message.Data[0] + 200) / 100.0);
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x24:
                            Bcms[message.ID].MaxCellVoltage = ((message.Data[0] + 200) / 100.0);
                            Bcms[message.ID].MinCellVoltage = ((message.Data[3] + 200) / 100.0);
                            Bcms[message.ID].BalanceVoltage = ((message.Data[1] + 200) / 100.0);
                            Bcms[message.ID].SocTopOffCellVoltage = ((message.Data[3] + 200) / 100.0);
                            Bcms[message.ID].Soc100CellVoltage = ((message.Data[2] + 200) / 100.0);
                            Bcms[message.ID].SocZeroCellVoltage = ((message.Data[4] + 200) / 100.0);
                            Bcms[message.ID].WarningCellVoltage = ((message.Data[5] + 200) / 100.0);
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x25:
                            Bcms[message.ID].ShuntHighLevel = (message.Data[0] + 200);
                            Bcms[message.ID].ShuntLowLevel = (message.Data[1] + 200);
                            Bcms[message.ID].ShuntRange = message.Data[2];
                            Bcms[message.ID].ShuntNormalLevel = (message.Data[3] + 200);
                            Bcms[message.ID].ShuntOffset = message.Data[4];
                            Bcms[message.ID].BootSoc = message.Data[5];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x26:
                            Bcms[message.ID].OverCurrentDischarge = (((message.Data[0] << 8) + message.Data[1]) - 10000) / 10;
                            Bcms[message.ID].OverCurrentCharge = (((message.Data[2] << 8) + message.Data[3]) - 10000) / 10;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x27:
                            Bcms[message.ID].SoftShortDischarge = (((message.Data[0] << 8) + message.Data[1]) - 10000) / 10;
                            Bcms[message.ID].SoftShortCharge = (((message.Data[2] << 8) + message.Data[3]) - 10000) / 10;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x28:
                            Bcms[message.ID].PackType = (PackType)message.Data[0];
                            Bcms[message.ID].SlaveStrings = message.Data[1];
                            // Unlike the internal handler, Data[3] of this reply is decoded as the
                            // sleep mode's low nibble rather than the node type.
                            Bcms[message.ID].SleepModeState = (SleepMode)((message.Data[3]) & 0b1111);
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x29:
                            for (var i = 0; i < Bcms[message.ID].SlidingVoltages.Count; i++)
                            {
                                Bcms[message.ID].SlidingVoltages[i] = (message.Data[i] + 200) / 100.0;
                            }

                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x38:
                            // BMS 1024 and 1025 always exist on this path, so cell numbers 0 to 8
                            // always land. Higher cell numbers still throw unless their BMS
                            // exists.
                            Bmses[(uint)(1024 + ((message.Data[0] - 1) / 4))].CellVoltageHistogram.Add(new Tuple<int, int, double>(message.Data[0], message.Data[1], message.Data[3] + (message.Data[4] << 8) + (message.Data[5] << 16) + (message.Data[6] << 24)));
                            break;

                        case 0x39:
                            Bcms[message.ID].CurrentHistogram.Add(new Tuple<int, uint>(message.Data[1] * 5, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            break;

                        case 0x3A:

                            Bcms[message.ID].TemperatureCompensations.Add(new Tuple<int, int>(message.Data[1], (short)(message.Data[3] + (message.Data[4] << 8))));
                            break;

                        case 0x3B:
                            Bcms[message.ID].SocChargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            break;

                        case 0x3C:
                            Bcms[message.ID].TemperatureHistogram.Add(new Tuple<int, uint>((message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            break;

                        case 0x3D:
                            Bcms[message.ID].SocDischargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            break;

                        case 0x3E:
                            // These guards always pass on this path because of the pre-creation
                            // above.
                            if (Bmses.ContainsKey(1024))
                            {
                                Bmses[1024].CellTemperatureHistogram.Add(new Tuple<int, int, uint>(0, (message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            }
                            break;

                        case 0x3F:
                            if (Bmses.ContainsKey(1024))
                            {
                                Bmses[1024].CellTemperatureHistogram.Add(new Tuple<int, int, uint>(1, (message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            }
                            break;

                        case 0x40:
                            if (Bmses.ContainsKey(1025))
                            {
                                Bmses[1025].CellTemperatureHistogram.Add(new Tuple<int, int, uint>(0, (message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            }
                            break;

                        case 0x41:
                            if (Bmses.ContainsKey(1025))
                            {
                                Bmses[1025].CellTemperatureHistogram.Add(new Tuple<int, int, uint>(1, (message.Data[1] * 4) - 50, (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            }
                            break;

                        case 0x42:
                            var dtc = (ushort)(message.Data[3] + (message.Data[4] * 256));

                            // Group selectors 0 to 5 match the internal mapping, and other values
                            // are ignored.
                            switch (message.Data[1])
                            {
                                case 0: Bcms[message.ID].DtcSoc = dtc; break;
                                case 1: Bcms[message.ID].DtcChr = dtc; break;
                                case 2: Bcms[message.ID].DtcHrd = dtc; break;
                                case 3: Bcms[message.ID].DtcTmp = dtc; break;
                                case 4: Bcms[message.ID].DtcCur = dtc; break;
                                case 5: Bcms[message.ID].DtcVlt = dtc; break;
                            }
                            break;

                        case 0x43:
                            Bcms[message.ID].SocLast50ChargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            break;

                        case 0x44:
                            Bcms[message.ID].SocLast50DischargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            break;

                        case 0x4F:
                            Bcms[message.ID].QuantumShuntTimes[9] = (message.Data[0] << 8) + message.Data[1];
                            Bcms[message.ID].QuantumShuntTimes[10] = (message.Data[2] << 8) + message.Data[3];
                            Bcms[message.ID].QuantumShuntTimes[11] = (message.Data[4] << 8) + message.Data[5];
                            break;

                        case 0x50:
                            Bcms[message.ID].QuantumShuntTimes[0] = (message.Data[0] << 8) + message.Data[1];
                            Bcms[message.ID].QuantumShuntTimes[1] = (message.Data[2] << 8) + message.Data[3];
                            Bcms[message.ID].QuantumShuntTimes[2] = (message.Data[4] << 8) + message.Data[5];
                            Bcms[message.ID].QuantumState = (QuantumState)message.Data[6];
                            break;

                        case 0x51:
                            Bcms[message.ID].QuantumShuntTimes[3] = (message.Data[0] << 8) + message.Data[1];
                            Bcms[message.ID].QuantumShuntTimes[4] = (message.Data[2] << 8) + message.Data[3];
                            Bcms[message.ID].QuantumShuntTimes[5] = (message.Data[4] << 8) + message.Data[5];
                            break;

                        case 0x52:
                            Bcms[message.ID].QuantumShuntTimes[6] = (message.Data[0] << 8) + message.Data[1];
                            Bcms[message.ID].QuantumShuntTimes[7] = (message.Data[2] << 8) + message.Data[3];
                            Bcms[message.ID].QuantumShuntTimes[8] = (message.Data[4] << 8) + message.Data[5];
                            break;

                        case 0x53:
                            Bcms[message.ID].QuantumImbalVoltage[0] = ((message.Data[0] + 200) / 100.0);
                            Bcms[message.ID].QuantumImbalVoltage[1] = ((message.Data[1] + 200) / 100.0);
                            Bcms[message.ID].QuantumImbalVoltage[2] = ((message.Data[2] + 200) / 100.0);
                            Bcms[message.ID].QuantumBalancing = (State)message.Data[4];
                            Bcms[message.ID].QuantumCurrentRampDown = message.Data[5];
                            Bcms[message.ID].QuantumRampDownTimeout = message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x54:
                            Bcms[message.ID].QuantumMinutes[0] = (message.Data[0] << 8) + message.Data[1];
                            Bcms[message.ID].QuantumMinutes[1] = (message.Data[2] << 8) + message.Data[3];
                            Bcms[message.ID].QuantumMinutes[2] = (message.Data[4] << 8) + message.Data[5];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x55:
                            Bcms[message.ID].QuantumTimeFactor[0] = ((message.Data[0] << 8) + message.Data[1]) / 1000.0;
                            Bcms[message.ID].QuantumTimeFactor[1] = ((message.Data[2] << 8) + message.Data[3]) / 1000.0;
                            Bcms[message.ID].QuantumTimeFactor[2] = ((message.Data[4] << 8) + message.Data[5]) / 1000.0;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x65:
                            Bcms[message.ID].TempControlMode = (TempControlMode)(int)message.Data[0];
                            Bcms[message.ID].HeaterOnTemperature = message.Data[1] - 50;
                            Bcms[message.ID].HeaterOffTemperature = message.Data[2] - 50;
                            Bcms[message.ID].TemperatureControlOffSoc = message.Data[3];
                            Bcms[message.ID].TempControlState = (TempControlState)((message.Data[4] >> 3) & 0b1);
                            Bcms[message.ID].ChargerOnHeaterOnTemperature = message.Data[5] - 50;
                            Bcms[message.ID].ChargerOnHeaterOffTemperature = message.Data[6] - 50;
                            break;

                        case 0x67:
                            Bcms[message.ID].ChargerDetectDebounce = message.Data[0];
                            Bcms[message.ID].ChargerDetectLevel = Math.Round(((message.Data[1] / 1024.0) * 5.0) / 0.047528, 1);
                            Bcms[message.ID].ChargerDetectPolarity = (Polarity)message.Data[2];
                            Bcms[message.ID].ChargerDetectionMode = (State)message.Data[3];
                            Bcms[message.ID].FluxChargeProfileEnabled = (State)message.Data[4];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x68:
                            Bcms[message.ID].TemperatureControlFeature = (TemperatureControlType)message.Data[0];
                            Bcms[message.ID].CoolerOnTemp = message.Data[1] - 50;
                            Bcms[message.ID].CoolerOffTemp = message.Data[2] - 50;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x6B:
                            // This counter is the one the internal handler uses, so 0x6B replies
                            // from both buses share one pairing.
                            if (_6B_HitCount % 2 == 0)
                            {
                                Bcms[message.ID].MaxTimeBetweenDischargeCharge = (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24);
                            }

                            _6B_HitCount++;
                            break;

                        case 0x6C:
                            Bcms[message.ID].SocLast50TimeBetweenChargeDischargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            break;

                        case 0x6D:
                            Bcms[message.ID].SocLast50TimeBetweenDischargeChargeHistogram.Add(new Tuple<int, uint>(message.Data[1], (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16) + ((uint)message.Data[6] << 24)));
                            break;

                        case 0x6E:
                            Bcms[message.ID].LedTriggerLevels[0] = message.Data[0];
                            Bcms[message.ID].LedTriggerLevels[1] = message.Data[1];
                            Bcms[message.ID].LedTriggerLevels[2] = message.Data[2];
                            Bcms[message.ID].LedTriggerLevels[3] = message.Data[3];
                            Bcms[message.ID].LedTriggerLevels[4] = message.Data[4];
                            Bcms[message.ID].LedTriggerLevels[5] = message.Data[5];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x6F:
                            Bcms[message.ID].EwsMode = (State)message.Data[0];
                            Bcms[message.ID].IntegritySignal = (State)message.Data[1];
                            if (Extensions.CompareFirmwareTo(Bcms[message.ID].FirmwareVersion.ToFirmwareString(), "2.0.6.0") > 0)
                            {
                                Bcms[message.ID].EwsTimeout = message.Data[2];
                            }
                            Bcms[message.ID].EwsShutdownTimeout = message.Data[3];
                            Bcms[message.ID].IntegritySignalDebounce = message.Data[4];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x70:
                            Bcms[message.ID].ChargerMaxCurrent = Math.Round(((message.Data[1] << 8) + message.Data[2]) / 16.0, 1);
                            Bcms[message.ID].ChargerMaxVoltage = Math.Round(((message.Data[3] << 8) + message.Data[4]) / 1024.0, 2);
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x71:

                            Bcms[message.ID].CurrentSensor = (CurrentSensor)message.Data[4];
                            Bcms[message.ID].CurrentSensorReadValue = (CurrentReadValue)message.Data[5];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x72:

                            Bcms[message.ID].ContactorOpCheck = (State)message.Data[0];
                            Bcms[message.ID].ContactorOpCheckPolarity = (ContactorOpCheckPolarity)message.Data[1];

                            break;

                        case 0x75:
                            Bcms[message.ID].HighestDischargeTemperatureCutoff = message.Data[0] - 50;
                            Bcms[message.ID].HighestDischargeTemperatureChug = message.Data[1] - 50;
                            Bcms[message.ID].HighestDischargeTemperatureWarning = message.Data[2] - 50;
                            Bcms[message.ID].LowestDischargeTemperatureCutoff = message.Data[3] - 50;
                            Bcms[message.ID].LowestDischargeTemperatureChug = message.Data[4] - 50;
                            Bcms[message.ID].LowestDischargeTemperatureWarning = message.Data[5] - 50;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x76:
                            Bcms[message.ID].HighestChargeTemperatureCutoff = message.Data[0] - 50;
                            Bcms[message.ID].HighestChargeTemperatureChug = message.Data[1] - 50;
                            Bcms[message.ID].HighestChargeTemperatureWarning = message.Data[2] - 50;
                            Bcms[message.ID].LowestChargeTemperatureCutoff = message.Data[3] - 50;
                            Bcms[message.ID].LowestChargeTemperatureChug = message.Data[4] - 50;
                            Bcms[message.ID].LowestChargeTemperatureWarning = message.Data[5] - 50;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x77:
                            Bcms[message.ID].TemperatureControlState = (State)message.Data[0];
                            Bcms[message.ID].TemperatureControlStateDischarge = (State)message.Data[1];
                            Bcms[message.ID].TemperatureControlStateCharge = (State)message.Data[2];
                            Bcms[message.ID].TemperatureControlStateChargeHigh = (State)message.Data[3];
                            Bcms[message.ID].TemperatureControlStateChargeLow = (State)message.Data[4];

                            for (var i = 8; i < 16; i++)
                            {
                                Bcms[message.ID].ThermistorStates[i] = (State)((message.Data[5] >> (i - 8)) & 0b1);
                            }

                            for (var i = 0; i < 8; i++)
                            {
                                Bcms[message.ID].ThermistorStates[i] = (State)((message.Data[6] >> i) & 0b1);
                            }

                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x78:
                            Bcms[message.ID].OverDischargeVoltage = ((message.Data[0] << 8) + message.Data[1]) / 100.0f;
                            Bcms[message.ID].OverDischargeLatch = (Latch)message.Data[2];
                            Bcms[message.ID].OverDischargeTimeout = message.Data[3] / 20;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x79:

                            Bcms[message.ID].NodeDropoff = (State)message.Data[0];
                            Bcms[message.ID].DryContact = (State)message.Data[1];
                            Bcms[message.ID].DryContactTemperature = message.Data[2] - 50;
                            Bcms[message.ID].ChargeContactor = (State)message.Data[3];
                            Bcms[message.ID].Vref = (message.Data[4] << 8) + message.Data[5];
                            Bcms[message.ID].RecoveryMode = (State)message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x7B:
                            Bcms[message.ID].ThermalDerateTemp = message.Data[0] - 50;
                            Bcms[message.ID].TruckDerateLiftLockout = message.Data[1];
                            Bcms[message.ID].TruckDerateLimitedOp = message.Data[2];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x7C:

                            for (var i = 0; i < 4; i++)
                            {
                                // Page 2 in Data[0] fills assignments 8 to 11, as on the internal
                                // bus.
                                Bcms[message.ID].ThermistorAssignments[(4 * message.Data[0]) + i] = message.Data[i + 1];
                            }

                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x7D:
                            Bcms[message.ID].FirmwareVersion = (((uint)message.Data[0] << 24) +
                                                                ((uint)message.Data[1] << 16) +
                                                                ((uint)message.Data[2] << 8) + message.Data[3]);
                            Bcms[message.ID].BuzzerSoundEvery = (message.Data[4] + (message.Data[5] << 8)) / 10;
                            Bcms[message.ID].AcDetectionMode = (State)message.Data[6];
                            // As in the internal handler, CommandCompleted runs before NewTxId is
                            // updated, so if it throws, the flag keeps its old value.
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);

                            if (Extensions.CompareFirmwareTo(Bcms[message.ID].FirmwareVersion.ToFirmwareString(), "2.0.3.11") > 0)
                            {
                                NewTxId = true;
                            }
                            else
                            {
                                NewTxId = false;
                            }

                            break;

                        case 0x7E:
                            Bcms[message.ID].AcDetectLockoutTimer = message.Data[0];
                            Bcms[message.ID].HighCellLockoutTimer = message.Data[1];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x88:
                            Bcms[message.ID].DeltaQRamp = (State)message.Data[0];
                            Bcms[message.ID].ExternalCan = (State)message.Data[1];
                            Bcms[message.ID].AcLowTempOverride = (State)message.Data[2];
                            Bcms[message.ID].AcLowVoltOverride = (State)message.Data[3];
                            Bcms[message.ID].LowTempVoltageOverride = (State)message.Data[4];
                            Bcms[message.ID].DerateOnSoc = message.Data[5];
                            Bcms[message.ID].ZeroSOCAdjustOnOff = (State)message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x89:
                            Bcms[message.ID].BalanceVoltageOverride = (State)message.Data[0];
                            Bcms[message.ID].SoftwarePowerSwitchOverride = (State)message.Data[1];
                            // RawCellVoltageEnabled is set here, but cell frames 0x01 and 0x02 are
                            // decoded only by the internal handler.
                            Bcms[message.ID].RawCellVoltageEnabled = (State)message.Data[2];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x8A:
                            Bcms[message.ID].BdiInternal = (State)message.Data[0];
                            Bcms[message.ID].BdiExternal = (State)message.Data[1];
                            Bcms[message.ID].BdiNodeId = (uint)((message.Data[2] << 8) + (message.Data[3] << 0));
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x8B:
                            Bcms[message.ID].Reporting = (State)message.Data[0];
                            Bcms[message.ID].TruckReporting = (Truck_Reporting)message.Data[1];
                            Bcms[message.ID].FluxTelemetryNodeID = message.Data[2];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x8F:
                            Bcms[message.ID].ChargerType = (ChargerType)message.Data[0];
                            Bcms[message.ID].PackCapacity = (message.Data[5] << 8) + message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x90:
                            Bcms[message.ID].BmsCount = message.Data[0];
                            Bcms[message.ID].ParasiticDrain = (message.Data[5] << 8) + message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x91:
                            // Only a byte equal to 1 means registration is enabled.
                            Bcms[message.ID].RegistrationEnabled = message.Data[0] == 0x01;
                            Bcms[message.ID].ShuntDrain = (message.Data[1] << 8) + message.Data[2];
                            Bcms[message.ID].TransducerValue = (message.Data[3] << 8) + message.Data[4];
                            Bcms[message.ID].BmsStartId = (message.Data[5] << 8) + message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x92:
                            Bcms[message.ID].OptoParam1 = (message.Data[1] * 12.0 / 100.0);
                            Bcms[message.ID].OptoParam2 = (message.Data[2] * 12.0 / 100.0);
                            Bcms[message.ID].OptoParam3 = message.Data[3];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0x93:
                            Bcms[message.ID].IgnoreCurrentLevel = message.Data[0] / 10.0;
                            Bcms[message.ID].DynamicShuntingMode = (State)message.Data[1];
                            Bcms[message.ID].OptoPolarityCharge = (message.Data[2] >> 1) & 0b1;
                            Bcms[message.ID].OptoPolarityDischarge = (message.Data[2] >> 0) & 0b1;
                            Bcms[message.ID].ExternalCANBaudrate = (BaudRate)message.Data[3];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x94:
                            Bcms[message.ID].PidLoopParam1 = (message.Data[0] << 8) + (message.Data[1] << 0);
                            Bcms[message.ID].PidLoopParam2 = (message.Data[2] << 8) + (message.Data[3] << 0);
                            Bcms[message.ID].PidLoopParam3 = (message.Data[4] << 8) + (message.Data[5] << 0);
                            Bcms[message.ID].IsDischargeMode = message.Data[6] == 1;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x95:
                            Bcms[message.ID].LatchZeroSocVoltage = message.Data[1];
                            Bcms[message.ID].SlaveNo = (message.Data[2] << 0) + (message.Data[3] << 8);
                            Bcms[message.ID].SensorPolarity = (Polarity)((message.Data[4] == 1) ? 1 : 0);
                            Bcms[message.ID].ControllerRelay2OffLevelSoc = message.Data[5];
                            Bcms[message.ID].ControllerRelay = message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x96:
                            Bcms[message.ID].SleepModeDischarge = (message.Data[0]) + (message.Data[1] << 8);
                            Bcms[message.ID].SleepModeCharge = (message.Data[2]) + (message.Data[3] << 8);

                            // Same folding as the internal 0x96: Data[5] = 1 and Data[4] = 1 give
                            // 2, and unmatched combinations leave the old value.
                            if (message.Data[5] == 0)
                            {
                                Bcms[message.ID].CrownChargeRelay = 0;
                            }
                            else if (message.Data[5] == 1 && message.Data[4] == 0)
                            {
                                Bcms[message.ID].CrownChargeRelay = 1;
                            }
                            else if (message.Data[5] == 1 && message.Data[4] == 1)
                            {
                                Bcms[message.ID].CrownChargeRelay = 2;
                            }
                            else if (message.Data[5] == 2)
                            {
                                Bcms[message.ID].CrownChargeRelay = 3;
                            }

                            Bcms[message.ID].ReportingModeParam1 = message.Data[6] & 0b1;
                            Bcms[message.ID].ReportingModeParam2 = message.Data[6] & 0b1;
                            Bcms[message.ID].ReportingModeParam3 = message.Data[6] & 0b1;
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                        case 0x97:
                            Bcms[message.ID].TotalDischargeAmpHours = (uint)message.Data[0] + ((uint)message.Data[1] << 8) + ((uint)message.Data[2] << 16);
                            Bcms[message.ID].TotalChargeAmpHours = (uint)message.Data[3] + ((uint)message.Data[4] << 8) + ((uint)message.Data[5] << 16);
                            Bcms[message.ID].BcmCount = message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;

                        case 0xA1:
                            switch (message.Data[6])    //pid param select. new commands must be added here
                            {
                                case 0:
                                    // The value is big-endian from Data[0] to Data[3], built in
                                    // int, as in the internal handler.
                                    Bcms[message.ID].PidCurrentParam1 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + (message.Data[3] << 0);
                                    break;

                                case 1:
                                    Bcms[message.ID].PidCurrentParam2 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + (message.Data[3] << 0);
                                    break;

                                case 2:
                                    Bcms[message.ID].PidCurrentParam3 = (message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + (message.Data[3] << 0);
                                    break;
                            }

                            break;

                        case 0xAD:
                            ulong res = ((ulong)message.Data[0] << 24) + ((ulong)message.Data[1] << 16) + ((ulong)message.Data[2] << 8) + message.Data[3];
                            Bcms[message.ID].SerialNo = res.ToString();
                            // The buzzer duration is little-endian, divided by 600 with
                            // truncation. A raw 1800 gives 3.
                            Bcms[message.ID].BuzzerDuration = (message.Data[4] + (message.Data[5] << 8)) / 600;
                            Bcms[message.ID].BuzzerSocTriggerLevel = message.Data[6];
                            Bcms[message.ID].CommandCompleted.Invoke(message.Data[7]);
                            break;
                    }
                }
                else if (message.ID > 0x180 && message.ID < 0x200)
                {
                    // Node ids here run from 1 to 0x7F, the same range as on the internal bus.
                    uint NodeID = message.ID - 0x180;
                    if (!ExternalCANIDs.ContainsKey(NodeID))
                    {
                        ExternalCANIDs.Add(NodeID, new ExternalCAN { NodeId = NodeID });
                    }

                    // Registers the node's BCM but does not set ExternalConnected, unlike the
                    // internal handler.
                    if (!Bcms.ContainsKey(NodeID + 0x380))
                    {
                        uint id = 1024 + 3 + 3 * (((NodeID + 0x380) >> 4) & 0b1111);
                        Bcms.Add(NodeID + 0x380, new Bcm { Id = NodeID + 0x380, BmsIds = new[] { id, id + 1, id + 2 } });
                    }
                }
                else
                {
                    // On external CAN only the bootloader version and the Isp IDs are decoded
                    // outside the BCM and node ranges. EWS, BDI and status frames are ignored.
                    switch(message.ID)
                    {
                        // This is the same reply to GetBootloaderVersion as on the internal bus.
                        case 1153:      // TX
                            BootloaderFirmwareVersion = (uint)((message.Data[0] << 24) + (message.Data[1] << 16) + (message.Data[2] << 8) + (message.Data[3] << 0));
                            break;

                        // Isp routing is the same as in the internal handler: a frame is kept only
                        // while the matching Isp step is active.
                        case 0x00:
                            if (Isp.Command == IspCommand.OpenCanNode)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        case 0x01:
                            if (Isp.Command == IspCommand.EraseMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            else if (Isp.Command == IspCommand.InitProgramMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        case 0x02:
                            if (Isp.Command == IspCommand.EraseMemory || Isp.Command == IspCommand.ProgramMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        case 0x03:
                            if (Isp.Command == IspCommand.BlankCheckMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            else if (Isp.Command == IspCommand.ReadMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;

                        case 0x06:
                            if (Isp.Command == IspCommand.SelectMemory)
                            {
                                Isp.IspCommandSets[Isp.Command].RxMessages.Add(message);
                            }
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                // As on the internal path, other exception types are swallowed without logging.
                if (exception is KeyNotFoundException || exception is NullReferenceException)
                    Console.WriteLine("Key not found");
            }
        }

    /* take ccs's raw data and convert thermistor value for external display */
        private int CalculateTemp(int rawData)
        {
            // Scales to a 0–5 V reading over 256 counts per volt. It then forms the
            // thermistor-to-fixed resistance ratio, applies the Beta equation with B = 4250 and T0
            // = 298.15 K (1/298.15 = 0.0033540), and converts kelvin to °F. A ratio of 1 gives
            // 298.15 K, about 77 °F. A reading at or below 0 gives NaN, and 5 V gives infinity
            // before the int cast.
            var celcius = (rawData / 256.0) * 5.0;
            // This gives the ratio of thermistor to fixed resistance for a divider fed from 5 V. A
            // raw 640 is 2.5 V, which gives a ratio of 1.
            celcius = 1 / ((5.0 / celcius) - 1);
            // Math.Log with base Math.E is the natural logarithm, so a ratio of 1 gives 0.
            celcius = Math.Log(celcius, Math.E);
            //0.00023529411764705882352941176470588 = 1/nominal_b
            celcius *= 0.00023529411764705882352941176470588;
            // Adding 1/T0 completes the Beta equation, so the value now holds 1/T in kelvin.
            celcius += 0.0033540164346805303;
            // Inverting gives the temperature in kelvin. With a ratio of 1 that is about 298.15 K.
            celcius = 1 / celcius;
            // Kelvin × 9/5 − 459.67 gives °F, so 298.15 K gives about 77 °F.
            celcius = (celcius * (9.0 / 5.0)) - 459.67;
            // The int cast truncates toward zero, so 77.9 °F is returned as 77.
            return (int)celcius;
        }

        /// <summary>
        /// Builds an 8-byte command. The low byte is the command code, data is shifted in from byte
        /// 1 upward, and byte 7 is forced to 0xFB. The default target is the current BCM's TX id.
        /// Unknown command names still send a frame containing only 0xFB.
        /// </summary>
        public virtual void WriteToCan(string command, ulong data = 0)
        {
            // buf holds the frame little-endian: bits 0 to 7 become Data[0], and so on up to
            // Data[7].
            ulong buf = 0;
            // This default goes through CheckTxId, so with NewTxId set, BCM 450 is addressed as
            // 1474.
            uint id = CheckTxId(CurrentBcmId);

            // Global sends, and registration, use GlobalMessageId only if it is a valid 11-bit id
            // other than 0. Otherwise they use 0x1E.
            if (IsGlobalMessage || command == "registerBatteries")
            {
                // if the global message id is out of range fall back to the default id
                if(GlobalMessageId > 0x0 && GlobalMessageId < 0x7FF)
                {
                    // A valid global id replaces the mapped BCM target. It is used as given, not
                    // passed through CheckTxId.
                    id = GlobalMessageId;
                }
                else
                {
                    // The fallback 0x1E is also used when GlobalMessageId is out of range, so
                    // registration always has a target.
                    id = 0x001E;
                }
            }
            else if (command == "acknowledgeBattery")
            {
                // For acknowledgement, data is the target id, and no payload is shifted in.
                id = (uint)data;
            }

            // Cases that set id override the target chosen above, so BMS and CCS commands still
            // reach CurrentBmsId or the CCS while IsGlobalMessage is set. Because
            // acknowledgeBattery is checked only after the global branch, it goes to the global id
            // whenever IsGlobalMessage is true.
            switch (command)
            {
                case "jitter_test":
                    // The command code is 0x00 and the target is fixed at 0x10 in all cases,
                    // including while IsGlobalMessage is set.
                    buf = 0x00;
                    buf += (data << 8);
                    id = 0x0010;
                    break;

                case "resetBcmDefault":
                    // No payload is shifted in, so data is ignored for this command.
                    buf = 0x0E;
                    break;

                // The same byte is repeated into bytes 1–4, so data must fit in 8 bits or the
                // copies overlap and carry into each other.
                case "setShunts":
                    buf = 0x0F;
                    buf += (data << 8);
                    buf += (data << 16);
                    buf += (data << 24);
                    buf += (data << 32);
                    // BMS targets are used as stored, without CheckTxId, so the firmware offset
                    // never applies to BMS commands sent here.
                    id = CurrentBmsId;
                    break;

                case "setShuntsIndividually":
                    // Unlike setShunts, data is placed once as given, so the caller supplies all
                    // per-shunt bytes itself.
                    buf = 0x0F;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "getCalibration":
                    // This is a request with no payload, so data is ignored.
                    buf = 0x13;
                    id = CurrentBmsId;
                    break;

                case "setChargerMode":
                    // Most cases below follow this pattern: the code in Data[0], the caller's data
                    // from Data[1] upward, sent to the BCM target chosen above. For setChargerMode
                    // with data 1, Data[1] = 1 and the rest are 0 up to 0xFB.
                    buf = 0x16;
                    buf += (data << 8);
                    break;

                case "setPackType":
                    buf = 0x17;
                    buf += (data << 8);
                    break;

                case "setNodeType":
                    buf = 0x18;
                    buf += (data << 8);
                    break;

                case "setRawCellVoltageFeature":
                    buf = 0x19;
                    buf += (data << 8);
                    break;

                case "changeId":
                    // changeId, changeCcsId and changeBcmId share code 0x1F and differ only in
                    // their target.
                    buf = 0x1F;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "changeCcsId":
                    buf = 0x1F;
                    buf += (data << 8);
                    // The CCS target goes through CheckTxId, so NewTxIdCcs decides whether it is
                    // offset.
                    id = CheckTxId(CurrentCcsId);
                    break;

                case "changeBcmId":
                    buf = 0x1F;
                    buf += (data << 8);
                    break;

                case "changePackSize":
                    buf = 0x22;
                    buf += (data << 8);
                    break;

                case "calibrate":
                    buf = 0x2F;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "resetCalibration":
                    buf = 0x2F;
                    id = CurrentBmsId;
                    // Same command code as "calibrate" with no payload, so byte 1 is 0.
                    break;

                case "setNewCalibration":
                    buf = 0x30;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "acknowledgeBattery":
                    // No payload: data was already used as the target id, so bytes 1 to 6 are
                    // zero.
                    buf = 0x48;
                    break;

                case "setBalanceOverride":
                    buf = 0x4E;
                    buf += (data << 8);
                    break;

                case "setNodeDropoff":
                    buf = 0x4F;
                    buf += (data << 8);
                    break;

                case "setSocDerating":
                    buf = 0x50;
                    buf += (data << 8);
                    break;

                case "setLowCellTempOverride":
                    buf = 0x51;
                    buf += (data << 8);
                    break;

                case "setDeltaQRamp":
                    buf = 0x52;
                    buf += (data << 8);
                    break;

                case "setExternalCan":
                    buf = 0x53;
                    buf += (data << 8);
                    break;

                case "setAcOverrides":
                    buf = 0x54;
                    buf += (data << 8);
                    break;

                case "setQuantumBalancing":
                    buf = 0x55;
                    buf += (data << 8);
                    break;

                case "setBdiReportingSettings":
                    buf = 0x56;
                    buf += (data << 8);
                    break;

                case "setFluxChargeProfileEnabled":
                    buf = 0x57;
                    buf += (data << 8);
                    break;

                case "changeThermValues":
                    buf = 0x58;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "setManualShunting":
                    buf = 0x5A;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "setTotalAmphours":
                    buf = 0x63;
                    buf += (data << 8);
                    break;

                case "setLast50SOCZero":
                    buf = 0x6E;
                    buf += (data << 8);
                    break;

                case "canSetDtcEepromZero":
                    buf = 0x6F;
                    buf += (data << 8);
                    break;

                case "changeCanRate":
                    buf = 0x70;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "changeCanFormat":
                    buf = 0x71;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "changeNumberOfCells":
                    buf = 0x72;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "changeDutyCycle":
                    buf = 0x73;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "changeDisplayOffTime":
                    buf = 0x74;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "setChargeContactor":
                    buf = 0x79;
                    buf += (data << 8);
                    break;

                case "registerBatteries":
                    // The target was already fixed to the global id or 0x1E by the branch above
                    // the switch.
                    buf = 0x7A;
                    break;

                case "setTemperatureControlParams":
                    buf = 0x7B;
                    buf += (data << 8);
                    break;

                case "readFirmware":
                    // This shares 0x7B with setTemperatureControlParams. The two differ only in
                    // target: this one goes to the BMS.
                    buf = 0x7B;
                    id = CurrentBmsId;
                    break;

                case "setTruckDerateParams":
                    buf = 0x7D;
                    buf += (data << 8);
                    break;

                case "setThermistorAssign":
                    buf = 0x7F;
                    buf += (data << 8);
                    break;

                case "changeTempCompOffset":
                    buf = 0x8B;
                    buf += (data << 8);
                    break;

                case "readTempCompOffset":
                    buf = 0x8C;
                    buf += (data << 8);
                    break;

                case "readCcsTempCompOffset":
                    // This shares 0x8C with readTempCompOffset, but is sent to the CCS without a
                    // payload.
                    buf = 0x8C;
                    id = CheckTxId(CurrentCcsId);
                    break;

                case "setFluxTelemetryNode":
                    buf = 0x94;
                    buf += (data << 8);
                    break;

                case "readHistogram":
                    // readHistogram goes to the BMS. readCurrentHistogram below goes to the BCM.
                    buf = 0x9A;
                    id = CurrentBmsId;
                    break;

                case "readCurrentHistogram":
                    buf = 0x9B;
                    buf += (data << 8);
                    break;

                case "setupPIDLoop":
                    buf = 0x9C;
                    buf += (data << 8);
                    break;

                case "setupPIDSetPoint":
                    buf = 0x9E;
                    buf += (data << 8);
                    break;

                case "changeGlobalCanId":
                    buf = 0x9F;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;
                    
                case "getBcmSpecs":
                    // getBcmSpecs and getCcsSpecs share 0xA2, split by target.
                    buf = 0xA2;
                    buf += (data << 8);
                    break;

                case "getCcsSpecs":
                    buf = 0xA2;
                    id = CheckTxId(CurrentCcsId);
                    break;

                case "resetBcmToBootloader":
                    // The bootloader reset code 0xA3 is used for both BCM and BMS, split by
                    // target.
                    buf = 0xA3;
                    buf += (data << 8);
                    break;

                case "resetBmsToBootloader":
                    buf = 0xA3;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "changeMaxScreenTemp":
                    buf = 0xA6;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "setLockouts":
                    buf = 0xA7;
                    buf += (data << 8);
                    break;

                case "setPowerSwitchOverride":
                    buf = 0xA8;
                    buf += (data << 8);
                    break;

                case "setupBcm":
                    buf = 0xA9;
                    buf += (data << 8);
                    break;

                case "selectCurrentSensor":
                    buf = 0xAA;
                    // The payload starts at byte 5, so only 16 bits of data survive below the 0xFB
                    // marker.
                    buf += (data << 40);
                    break;

                case "contactorOpCheck":
                    buf = 0xAB;
                    buf += (data << 8);
                    break;

                case "readGUID":
                    // readGUID and setupBcm2 share 0xAC, split by target: readGUID goes to the BMS
                    // with no payload.
                    buf = 0xAC;
                    id = CurrentBmsId;
                    break;

                case "setupBcm2":
                    buf = 0xAC;
                    buf += (data << 8);
                    break;

                case "setOverDischarge":
                    buf = 0xAD;
                    buf += (data << 8);
                    break;

                case "setSlidingVoltages":
                    buf = 0xAE;
                    buf += (data << 8);
                    break;

                case "flipScreen":
                    buf = 0xAF;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "displayTempPage":
                    buf = 0xB0;
                    buf += (data << 8);
                    id = CurrentBmsId;
                    break;

                case "reset":
                    // reset and resetBms use different codes, 0xB2 and 0xCD, and both go to the
                    // BMS.
                    buf = 0xB2;
                    id = CurrentBmsId;
                    break;

                case "changeTransducer":
                    buf = 0xB6;
                    buf += (data << 8);
                    break;

                case "setDynamicShuntingState":
                    buf = 0xB7;
                    buf += (data << 8);
                    break;

                case "read":
                    // read takes no payload and goes to the current BMS.
                    buf = 0xB9;
                    id = CurrentBmsId;
                    break;

                case "setInhibitor":
                    buf = 0xBB;
                    buf += (data << 8);
                    break;

                case "setExternalCANBaudrate":
                    buf = 0xBC;
                    buf += (data << 8);
                    break;

                case "setBalanceCurrent":
                    buf = 0xBD;
                    buf += (data << 8);
                    break;

                case "setChargerMaxValues":
                    buf = 0xBF;
                    buf += (data << 8);
                    break;

                case "changeBaudRate":
                    buf = 0xC0;
                    buf += (data << 8);
                    break;

                case "setupDynamicShunts":
                    buf = 0xC1;
                    buf += (data << 8);
                    break;

                case "setManualChargerOnOff":
                    buf = 0xC2;
                    buf += (data << 8);
                    break;

                case "setBmsDrainCurrent":
                    buf = 0xC3;
                    buf += (data << 8);
                    break;

                case "setHeaterMode":
                    buf = 0xC4;
                    buf += (data << 8);
                    break;

                case "setBmsShuntDrainCurrent":
                    buf = 0xC5;
                    buf += (data << 8);
                    break;

                case "setTime":
                    buf = 0xC6;
                    buf += (data << 8);
                    break;

                case "setZeroSOCAdjustOnOff":
                    buf = 0xC7;
                    buf += (data << 8);
                    break;

                case "setHeaterModeGse":
                    buf = 0xC8;
                    buf += (data << 8);
                    break;

                case "setReportingMode":
                    buf = 0xC9;
                    buf += (data << 8);
                    break;

                case "setRatchetChargeMode":
                    buf = 0xCA;
                    buf += (data << 8);
                    break;

                case "setupOptoPolarity":
                    buf = 0xCB;
                    buf += (data << 8);
                    break;

                case "setSlaveNodes":
                    buf = 0xCC;
                    buf += (data << 8);
                    break;

                case "resetBms":
                    buf = 0xCD;
                    id = CurrentBmsId;
                    break;

                case "zeroCurrent":
                    // zeroCurrent takes no payload and goes to the mapped BCM target.
                    // ZeroCurrent(id) sends the same code to an unmapped id.
                    buf = 0xCE;
                    break;

                case "setCurrentCount":
                    buf = 0xCF;
                    buf += (data << 8);
                    break;

                case "setTransducerPolarity":
                    buf = 0xD0;
                    buf += (data << 8);
                    break;

                case "setRegistrationState":
                    buf = 0xD1;
                    buf += (data << 8);
                    break;

                case "putBmsToSleep":
                    // putBmsToSleep and wakeBmsFromSleep take no payload and go to the current
                    // BMS.
                    buf = 0xD2;
                    id = CurrentBmsId;
                    break;

                case "setPackSleepMode":
                    buf = 0xD5;
                    buf += (data << 8);
                    break;

                case "wakeBmsFromSleep":
                    buf = 0xD7;
                    id = CurrentBmsId;
                    break;

                case "setManualOptoMode":
                    buf = 0xD8;
                    buf += (data << 8);
                    break;

                case "setCsmToSleep":
                    buf = 0xD9;
                    buf += (data << 8);
                    break;

                case "canSetBuzzerOptoOnOff":
                    buf = 0xDA;
                    buf += (data << 8);
                    break;

                case "setCsmToWake":
                    buf = 0xDB;
                    buf += (data << 8);
                    break;

                case "putBmsScreenToSleep":
                    // putBmsScreenToSleep and setCsmSleepParam share 0xDC, split by target and
                    // payload.
                    buf = 0xDC;
                    id = CurrentBmsId;
                    break;

                case "setCsmSleepParam":
                    buf = 0xDC;
                    buf += (data << 8);
                    break;

                case "changeIgnoreCurrent":
                    buf = 0xDD;
                    buf += (data << 8);
                    break;

                case "setTruckAcLockout":
                    buf = 0xDE;
                    buf += (data << 8);
                    break;

                case "wakeBmsScreenFromSleep":
                    buf = 0xE1;                  
                    id = CurrentBmsId;
                    break;

                case "getLedTriggerLevels":
                    // This is a request with no payload. The reply is decoded as 0x6E.
                    buf = 0xE2;
                    break;

                case "setLedTriggerLevels":
                    buf = 0xE3;
                    buf += (data << 8);
                    break;

                case "setLedInterval":
                    // This shares code 0xE4 with SetThermistorState, which sends it to the BCM
                    // instead of the CCS.
                    buf = 0xE4;
                    buf += (data << 8);
                    id = CheckTxId(CurrentCcsId);
                    break;

                // The leading space in this label means only a caller passing that exact string
                // reaches this case.
                case " setCanMessageDelay":
                    buf = 0xE5;
                    buf += (data << 8);
                    id = CheckTxId(CurrentCcsId);
                    break;

                case "setOverCurrent":
                    // setOverCurrent reaches 0xE5 through the BCM target.
                    buf = 0xE5;
                    buf += (data << 8);
                    break;

                case "setSoftShort":
                    buf = 0xE6;
                    buf += (data << 8);
                    break;

                case "setVrefCalibration":
                    buf = 0xE7;
                    buf += (data << 8);
                    break;

                case "setupOptos":
                    buf = 0xE8;
                    buf += (data << 8);
                    break;

                case "setupBeeper":        //new beeper for drain current
                    // setupBeeper and setElconChargeSubId share 0xE9 and the same target, so they
                    // produce identical frames for the same data.
                    buf = 0xE9;
                    buf += (data << 8);
                    break;

                case "setElconChargeSubId":
                    buf = 0xE9;
                    buf += (data << 8);
                    break;

                case "setBcmSerialNumber":
                    buf = 0xEA;
                    buf += (data << 8);
                    break;

                case "setEwsMode":
                    buf = 0xEB;
                    buf += (data << 8);
                    break;

                case "setRecoveryFeature":
                    buf = 0xEC;
                    buf += (data << 8);
                    break;

                case "setPwrBtn":
                    buf = 0xEE;
                    buf += (data << 8);
                    break;

                case "setChargerDetectSettings":
                    buf = 0xEF;
                    buf += (data << 8);
                    break;

                case "setSocGaugeBrightness":
                    buf = 0xF5;
                    buf += (data << 8);
                    break;

                case "setParallelCount":
                    buf = 0xF6;
                    buf += (data << 8);
                    break;

                case "setBmsCount":
                    buf = 0xF7;
                    buf += (data << 8);
                    break;

                case "setBmsIdOffset":
                    buf = 0xF8;
                    buf += (data << 8);
                    break;

                case "setLatch0SocMincellV":
                    buf = 0xF9;
                    buf += (data << 8);
                    break;

                case "setBootSoc":
                    buf = 0xFA;
                    buf += (data << 8);
                    break;

                case "bootloader":
                    // The bootloader code 0xFF is sent to the BMS with no payload.
                    // GetBootloaderVersion uses 0xFF as Data[0] on a fixed id instead.
                    buf = 0xFF;
                    id = CurrentBmsId;
                    break;
            }

            // Adding, rather than OR-ing, 0xFB into byte 7 means any data shifted that high
            // carries into or overflows past it. Callers must keep payloads within bytes 1–6.
            buf += 0xFB00000000000000;

            // PCAN_MESSAGE_STANDARD marks an 11-bit identifier. Both LawicelData and Data carry
            // the payload, and the loop below fills Data from buf so the two agree.
            FluxCANMessage message = new FluxCANMessage()
            {
                ID = id,
                DLC = 8,
                Data = new byte[8],
                LawicelData = buf,
                MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD,
                echoID = 10,
                SendType = 0
            };

            // Data is laid out little-endian from buf, so the command code is Data[0] and 0xFB is
            // Data[7].
            for (var i = 0; i < 8; i++)
            {
                // For setChargerMode with data 1, buf is 0xFB00000000000116, so Data[0] = 0x16,
                // Data[1] = 0x01 and Data[7] = 0xFB.
                message.Data[i] = (byte)((buf >> (i * 8)) & 0xff);
            }

            CanBus.WriteMessage(ref message);
        }

        public void OnMessageWritten(FluxCANMessage message)
        {
            // This is re-raised on the adapter's callback thread, so listeners must marshal to a
            // UI thread themselves.
            MessageWritten?.Invoke(message);
        }

        public virtual void ReadData()
        {
            // Clearing comes first, so listeners woken by ReadDataStarted start filling empty
            // collections.
            ClearHistograms();
            ReadDataStarted?.Invoke();
        }

        /// <summary>
        /// Only BCM and BMS entries are cleared. Ccs TemperatureCompensations and ExternalCANIDs
        /// keep their contents.
        /// </summary>
        public void ClearHistograms()
        {
            foreach (var bcm in Bcms.Values)
            {
                bcm.ClearCollections();
            }

            foreach (var bms in Bmses.Values)
            {
                bms.ClearCollections();
            }
        }

        public void EnableMainContactorManualMode(bool value)
        {
            // true sends Data[1] = 1 and false sends Data[1] = 0, with no action byte.
            WriteToCan("setManualOptoMode", (ulong)(value ? 1 : 0x00));
        }

        public void OpenMainContactor()
        {
            // Byte 1 = 1 enables manual mode, and byte 2 selects the action: 2 opens and 4 closes.
            WriteToCan("setManualOptoMode", 0x201);
        }

        public void CloseMainContactor()
        {
            // 0x401 places 1 in Data[1] and 4 in Data[2], which enables manual mode and closes the
            // contactor in one frame.
            WriteToCan("setManualOptoMode", 0x401);
        }

        public void EnableChargerRelayManualMode(bool value)
        {
            // This sends the same kind of frame as EnableMainContactorManualMode, with code 0xC2
            // in place of 0xD8.
            WriteToCan("setManualChargerOnOff", (ulong)(value ? 1 : 0x00));
        }

        public void CloseChargeRelay()
        {
            // Byte 1 = 1 enables manual mode, and byte 2 selects 1 to close or 0 to open.
            WriteToCan("setManualChargerOnOff", 0x101);
        }

        public void OpenChargeRelay()
        {
            // 0x001 places 1 in Data[1] and 0 in Data[2], so manual mode stays on while the relay
            // opens.
            WriteToCan("setManualChargerOnOff", 0x001);
        }

        public void ResetToBootloader(uint id)
        {
            // Byte 1 = 0xFF is sent along with the bootloader reset code.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0xA3, 0xFF, 0, 0, 0, 0, 0, 0xFB });

            // The target goes through CheckTxId. Byte 1 is fixed at 0xFF, not taken from a caller.
            CanBus.WriteMessage(ref message);
        }

        public void GetBootloaderVersion()
        {
            // Bootloader requests go to the fixed id 0x501 with no TX-id mapping. The version
            // reply arrives on id 1153.
            FluxCANMessage message = CanBus.CreateMessage(0x501, new byte[] { 0xFF, 0x01, 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void GetOutOfBootloader()
        {
            // 0xFF 0x02 on 0x501 is the exit request, paired with the version request 0xFF 0x01.
            FluxCANMessage message = CanBus.CreateMessage(0x501, new byte[] { 0xFF, 0x02, 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }
        public void SetExternalCANFlashing()
        {
            // This is sent to the fixed id 0x1C2 without CheckTxId. Its payload is the same as
            // GetBootloaderVersion's, but the target differs.
            FluxCANMessage message = CanBus.CreateMessage(0x1C2, new byte[] { 0xFF, 0x01, 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetSleepModeSettings(ulong sleepMode, ulong sleepTimeoutBelowThreshold, double voltageThreshold)
        {
            // Packs the mode into byte 1, the timeout into byte 2, and the voltage in hundredths
            // from byte 3 upward. For 0.5 V, 50 lands in byte 4 after WriteToCan's shift. The
            // timeout must be below 256.
            var data = sleepMode + (sleepTimeoutBelowThreshold * 256) + ((ulong)Math.Round(voltageThreshold * 100) * 16777216);

            // With mode 1, a timeout of 30 and 12.5 V, data is 1 + 7680 + 1250 × 2^24. The frame
            // then has Data[1] = 1, Data[2] = 30, Data[3] = 0, Data[4] = 0xE2 and Data[5] = 0x04.
            WriteToCan("setCsmToSleep", data);
        }

        public void SetSleepParams(ulong sleepTimeoutBelowThreshold, ulong sleepTimeoutAboveThreshold, double voltageThreshold)
        {
            // Each field is byte-swapped to big-endian and placed 16 bits apart. A voltage above
            // 655.35 V overflows its slot.
            var data = (ZaltaLia.Helpers.SwapMsbLsb(sleepTimeoutBelowThreshold)) + (ZaltaLia.Helpers.SwapMsbLsb(sleepTimeoutAboveThreshold) << 16) + (ZaltaLia.Helpers.SwapMsbLsb(Math.Round(voltageThreshold * 100)) << 32);

            // After WriteToCan's 8-bit shift the three fields occupy frame bytes 1–2, 3–4 and 5–6.
            WriteToCan("setCsmSleepParam", data);
        }

        public void SetSleepTimer(uint id, ulong SleepTime)
        {
            // SleepTime is big-endian in bytes 1 and 2, so only its low 16 bits are sent. 0x1234
            // gives 0x12 then 0x34.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0xED, (byte)(SleepTime >> 8), (byte)(SleepTime & 0xff), 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }


        public void SetCurrentSensor(uint data1, uint data2, uint data3, uint data4, uint data5, uint data6 = 0xFF)
        {
            // Sent under "setupCurrentSensor", a name WriteToCan has no case for. The result is a
            // frame with only 0xFB in byte 7.
            var data = data1 + ((ulong)data2 << 8) + ((ulong)data3 << 16) + ((ulong)data4 << 24) + ((ulong)data5 << 32) + ((ulong)data6 << 40);
            WriteToCan("setupCurrentSensor", data);
        }

        public void GetCurrentSensorSettings(uint id)
        {
            // Byte 1 is always 0 here, so this is GetSettings as sent on the internal bus.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0xA2, 0, 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetSerialNo(uint id, uint value)
        {
            // Serial number is written little-endian in bytes 1–4, the reverse of the big-endian
            // 0xAD reply.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0xEA, (byte)(value), (byte)(value / 256), (byte)(value / 65536), (byte)(value / 16777216), 0x00, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void ZeroCurrent(uint id)
        {
            // Sent to the id as given, without CheckTxId mapping.
            FluxCANMessage message = CanBus.CreateMessage(id, new byte[] { 0xCE, 0, 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        //208 ID to highest -  00 00 00 00 00 00 00 FB
        public void SetSensorPolarity(uint id, int value)
        {
            // (byte) keeps only the low 8 bits, so a value of 256 sends 0.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0xD0, (byte)value, 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        /* 182 ID to BMS with the highest id - 0x00 */
        public void SetTransducerValue(uint id, int value)
        {
            // The value is truncated to its low byte and sent to the mapped target.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0xB6, (byte)value, 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        /* 221 ID to IDs - 18 00 00 00 00 00 00 FB */
        public void SetIgnoreCurrentLevel(uint id, int value)
        {
            // The id is used as given, without CheckTxId, and the level is truncated to one byte.
            FluxCANMessage message = CanBus.CreateMessage(id, new byte[] { 0xDD, (byte)value, 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        /* 89 to CCS id curr/5 count=0,0,0,1 */
        public void SetCurrentHistogramItem(int current, ulong count)
        {
            // The current bucket is current / 5, matching the 5 A buckets decoded from 0x39. The
            // count is 32-bit little-endian.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x59, (byte)(current / 5), 0x00, (byte)(count), (byte)(count / 256), (byte)(count / 65536), (byte)(count / 16777216), 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetSocChargeHistogramItem(int soc, ulong count)
        {
            // The SOC bucket is sent raw in byte 1, matching the raw Data[1] of the 0x3B decode.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x5B, (byte)soc, 0x00, (byte)(count), (byte)(count / 256), (byte)(count / 65536), (byte)(count / 16777216), 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetSocDischargeHistogramItem(int soc, ulong count)
        {
            // This uses the same layout as the charge histogram, with code 0x5D to match the 0x3D
            // reply.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x5D, (byte)soc, 0x00, (byte)(count), (byte)(count / 256), (byte)(count / 65536), (byte)(count / 16777216), 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetTemperatureHistogramItem(int temperature, ulong count)
        {
            // Inverse of the 0x3C decode: (temperature + 50) / 4, so 30 °C becomes bucket 20.
            // Values that are not multiples of 4 round down.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x5C, (byte)((temperature + 50) / 4), 0x00, (byte)(count), (byte)(count / 256), (byte)(count / 65536), (byte)(count / 16777216), 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetCellTemperatureHistogramItem(uint bmsId, int idx, int temperature, ulong count)
        {
            // A component code selects the BMS and sensor, so the BMS id itself is never sent.
            byte component;

            // Only BMS 1024 and 1025 have temperature histogram commands, one code per sensor. Any
            // other id sends nothing.
            if (bmsId == 1024)
            {
                // idx 0 selects the first sensor, and any other idx selects the second.
                component = (byte)(idx == 0 ? 0x5E : 0x5F);
            }
            else if (bmsId == 1025)
            {
                component = (byte)(idx == 0 ? 0x60 : 0x61);
            }
            else
            {
                return;
            }

            // The frame goes to the current BCM, not to the BMS, and the temperature bucket is the
            // same as in SetTemperatureHistogramItem.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { component, (byte)((temperature + 50) / 4), 0x00, (byte)(count), (byte)(count / 256), (byte)(count / 65536), (byte)(count / 16777216), 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetDischargeTemperatures(int highestTempCutOff, int highestTempChug, int highestTempWarning, int lowestTempCutOff, int lowestTempChug, int lowestTempWarning)
        {
            // Thresholds are offset by +50 to match the decoder. Values below −50 or above 205
            // wrap in the byte cast.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x75, (byte)(highestTempCutOff + 50), (byte)(highestTempChug + 50), (byte)(highestTempWarning + 50), (byte)(lowestTempCutOff + 50), (byte)(lowestTempChug + 50), (byte)(lowestTempWarning + 50), 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetChargeTemperatures(int highestTempCutOff, int highestTempChug, int highestTempWarning, int lowestTempCutOff, int lowestTempChug, int lowestTempWarning)
        {
            // This mirrors the 0x76 decode, with the same +50 offset and byte order as the
            // discharge version.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x76, (byte)(highestTempCutOff + 50), (byte)(highestTempChug + 50), (byte)(highestTempWarning + 50), (byte)(lowestTempCutOff + 50), (byte)(lowestTempChug + 50), (byte)(lowestTempWarning + 50), 0xFB });
            CanBus.WriteMessage(ref message);
        }

        /* 119 to MB - 77 00 00 00 00 00 00 FB */
        public void SetTemperatureControlStates(State global, State discharge, State charge, State chargeHigh, State chargeLow)
        {
            // Each State is truncated to one byte. Bytes 6 and 7 carry 0 and 0xFB.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x77, (byte)global, (byte)discharge, (byte)charge, (byte)chargeHigh, (byte)chargeLow, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        /* CCS messages */
        public void GetTemperatureCompensations(uint id)
        {
            // Byte 1 tells the module whether the adapter is on external CAN.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0x8C, Convert.ToByte(CanBus.isExternalCAN), 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetTemperatureCompensation(uint id, int idx, int value)
        {
            // Splitting −1 gives 0xFF and 0xFF, which the 0x3A decode reads back as the signed
            // short −1.
            var lowByte = value & 0xFF;
            var highByte = (value >> 8) & 0xFF;
            // Convert.ToByte throws OverflowException for an idx outside 0–255. The value is sent
            // little-endian.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0x8B, Convert.ToByte(idx), Convert.ToByte(lowByte), Convert.ToByte(highByte), 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetHeaterSettings(int tempControlMode, int heaterTurnOnTemp, int heaterTurnOffTemp, int chargerOnTurnOnTemp, int chargerOnTurnOffTemp, int heaterTurnOffSoc)
        {
            // 0xC4 is also the "setHeaterMode" code in WriteToCan. Temperatures get +50 and the
            // mode and SOC are sent raw.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0xC4, (byte)tempControlMode, (byte)(heaterTurnOnTemp + 50), (byte)(heaterTurnOffTemp + 50), (byte)(chargerOnTurnOnTemp + 50), (byte)(chargerOnTurnOffTemp + 50), (byte)heaterTurnOffSoc, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SendCoolerSettings(int tempControlFeature, int coolerOnTemp, int coolerOFFTemp)
        {
            // This shares 0x7B with setTemperatureControlParams. The temperatures are offset by
            // +50, as in the 0x68 decode.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x7B, (byte)tempControlFeature, (byte)(coolerOnTemp + 50), (byte)(coolerOFFTemp + 50), 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void SetThermistorState(State[] thermistorStates)
        {
            var lowByte = 0;
            // Builds the bitmasks for thermistors 0–7 and 8–15, LSB first, matching the 0x77
            // decode. Entries past 16 are ignored.
            for (var i = 0; i < thermistorStates.Length && i < 8; i++)
            {
                // Math.Pow is exact for powers of two up to 128. States Enabled, Disabled, Enabled
                // give 1 + 4 = 5.
                lowByte += thermistorStates[i] == State.Enabled ? (int)Math.Pow(2, i) : 0;
            }

            var highByte = 0;
            for (var i = 8; i < thermistorStates.Length && i < 16; i++)
            {
                highByte += thermistorStates[i] == State.Enabled ? (int)Math.Pow(2, i - 8) : 0;

            }

            // The low byte goes out in Data[1] and the high byte in Data[2].
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0xE4, (byte)lowByte, (byte)highByte, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        public void GetSettings(uint id)
        {
            // Byte 1 reports the adapter mode, 1 on external CAN and 0 otherwise.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0xA2, Convert.ToByte(CanBus.isExternalCAN), 0, 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        /* 85 to IDs - 85 0r0c vh vl 00 00 FB - r = 2 for row 2 r= q for quantum threshold voltage r=c / quantum current time factor*/
        public void SetQuantumValues(int id, int cell, int value)
        {
            // The id parameter fills byte 1 and does not choose the target, which is always the
            // current BCM. The value is big-endian in bytes 3 and 4.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(CurrentBcmId), new byte[] { 0x55, (byte)id, (byte)cell, (byte)(value >> 8), (byte)(value & 0xFF), 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        //Changeids 1F FF FF 00 00 00 00 FB - 1 byte has to only change
        public void ChangeId(uint id, uint newid)
        {
            // The new id is sent little-endian.
            FluxCANMessage message = CanBus.CreateMessage(CheckTxId(id), new byte[] { 0x1F, (byte)(newid & 0xff), (byte)(newid >> 8), 0, 0, 0, 0, 0xFB });
            CanBus.WriteMessage(ref message);
        }

        /// <summary>
        /// Maps a module id to the id it listens on. External CCS ids 0x381–0x3FF are shifted down
        /// by 128, so 0x382 becomes 0x302. The current CCS and every other id are raised by
        /// TxIdOffset when their respective firmware flags are set.
        /// </summary>
        public uint CheckTxId(uint id)
        {
            // check if we're talking to a CCS that is on external CAN, these are shifted in ID by notation above CCS
            if (id > 0x380 && id < 0x400)
            {
                // This branch is tested first, so an external id is never given the offset, even
                // when NewTxId is set.
                return (id - 128);
            }
            // the CCS id follows the CCS firmware check
            else if (id == CurrentCcsId)
            {
                // With NewTxIdCcs set, 452 becomes 1476. Without it, the CCS keeps 452 even if
                // NewTxId is true.
                return NewTxIdCcs ? (id + TxIdOffset) : id;
            }
            // every other id follows the BCM firmware check
            else if (NewTxId)
            {
                // BMS ids passed here are offset too, so 1024 becomes 2048 while NewTxId is set.
                return (id + TxIdOffset);
            }
            else
            {
                // Without either firmware flag, the id is returned unchanged.
                return id;
            }
        }

        /// <summary>
        /// Finalizer runs on the GC thread and disconnects the adapter if Disconnect was never
        /// called.
        /// </summary>
        ~Pack()
        {
            // After an explicit Disconnect, CanBus is already null and this call is skipped.
            if (CanBus != null)
                CanBus.Disconnect();

            CanBus = null;
        }
    }
}
