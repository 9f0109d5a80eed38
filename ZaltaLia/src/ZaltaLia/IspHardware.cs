/*
 * Runs an in-system programming exchange with a node over a CAN bus. Each step builds request
 * frames through ICanHardware and records them in the IspCommandSet picked by Command. It then
 * busy-waits until RxMessages holds as many frames as TxMessages, or throws IspException once the
 * timeout passes. The waiting steps run inside Task.Factory.StartNew and return the set's
 * Succeeded flag. GetHexFileBytes turns Intel hex text into a flat byte array held in
 * _HexFileBytes. ProgramFlash or ProgramEeprom send that array as 8-byte frames, and VerifyFlash
 * or VerifyEeprom then read the same ranges back and compare them with it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;

namespace ZaltaLia
{
    /// <summary>
    /// Each command has its own IspCommandSet. The wait loops finish once RxMessages catches up
    /// with TxMessages, and this class only ever adds to TxMessages.
    /// </summary>
    public class Isp
    {
        /// <summary>
        /// Every frame goes through this object. CreateMessage builds a frame from an id and a
        /// payload, and WriteMessage sends it by ref, so the copy kept in TxMessages is the value
        /// as it stands after the write returns.
        /// </summary>
        private ICanHardware _CanBus;

        /// <summary>
        /// Byte image of the file last read by ProgramFlash or ProgramEeprom. Both verify methods
        /// compare against it, so another program call between program and verify changes what gets
        /// checked.
        /// </summary>
        private byte[] _HexFileBytes;
        /// <summary>
        /// A line-count threshold, not a byte count: GetHexFileBytes splits a hex file with more
        /// than 4096 lines into two pages.
        /// </summary>
        private int PageOne = 4096;
        /// <summary>
        /// Starts true and is rewritten only when GetHexFileBytes reads page One. A page Two
        /// program or verify before any page One read therefore returns true without sending
        /// anything.
        /// </summary>
        private bool OnePage = true;
        /// <summary>
        /// Key into IspCommandSets for the step in progress. Each task reads it on every lookup, so
        /// the steps assume no second command call changes it while one is still waiting.
        /// </summary>
        public IspCommand Command { get; set; }
        /// <summary>
        /// Filled only by OpenCanNode, as the decimal text of the first reply byte. For example,
        /// 0x12 becomes "18".
        /// </summary>
        public string Revision { get; set; }

        /// <summary>
        /// All commands, including StartApplication, start with an empty set so lookups by Command
        /// never miss. Each command also replaces its own entry before sending.
        /// </summary>
        public Dictionary<IspCommand, IspCommandSet> IspCommandSets = new Dictionary<IspCommand, IspCommandSet>
        {
            {IspCommand.OpenCanNode, new IspCommandSet() },
            {IspCommand.SelectMemory, new IspCommandSet() },
            {IspCommand.EraseMemory, new IspCommandSet() },
            {IspCommand.BlankCheckMemory, new IspCommandSet() },
            {IspCommand.InitProgramMemory, new IspCommandSet() },
            {IspCommand.ProgramMemory, new IspCommandSet() },
            {IspCommand.ReadMemory, new IspCommandSet() },
            {IspCommand.StartApplication, new IspCommandSet() },
        };

        public Isp(ICanHardware canHardware)
        {
            _CanBus = canHardware;
            // Unknown has no entry in IspCommandSets, so this only marks that no step has started
            // yet.
            ResetCommand(IspCommand.Unknown);
        }

        public Task<bool> OpenCanNode(TimeSpan timeout)
        {
            // The whole exchange runs inside this delegate on a pool thread. An IspException
            // thrown here surfaces when the returned task is awaited or its Result is read.
            Func<bool> funcIsp = () =>
            {
                ResetCommand(IspCommand.OpenCanNode);
                // Replacing the set empties both lists, so replies left from an earlier open
                // cannot make the counts equal before this request's reply arrives.
                IspCommandSets[this.Command] = new IspCommandSet();
                //setup tx message
                FluxCANMessage txMessage = _CanBus.CreateMessage(0, new byte[] { 0xff });
                // Frame id 0 with a single 0xFF byte. The node's reply must be added to RxMessages
                // of this same set for the loop below to finish.
                _CanBus.WriteMessage(ref txMessage);
                IspCommandSets[this.Command].TxMessages.Add(txMessage);

                var stopWatch = new Stopwatch();
                stopWatch.Start();
                do
                {
                    // Busy-waits with no sleep until one reply is present for the single request.
                    if (IspCommandSets[this.Command].TxMessages.Count == IspCommandSets[this.Command].RxMessages.Count)
                    {
                        // Only the first reply is read, and the request variable is reused to hold
                        // it.
                        txMessage = IspCommandSets[this.Command].RxMessages[0];
                        // The reply must be exactly two bytes: the revision first, then 1 if the
                        // node opened.
                        if (txMessage.DLC == 2)
                        {
                            this.Revision = txMessage.Data[0].ToString();
                            IspCommandSets[this.Command].Succeeded = txMessage.Data[1] == 1;
                        }
                        else
                        {
                            IspCommandSets[this.Command].Succeeded = false;
                        }
                        return IspCommandSets[this.Command].Succeeded;
                    }
                } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                // Reached only after the full timeout passes with the counts still unequal.
                // Because this is a do-while, a zero timeout still checks once.
                throw new IspException(this.Command, "Timeout Error.");
            };

            // StartNew returns at once. Callers must await each task before starting the next
            // step, since every step switches the shared Command.
            return Task.Factory.StartNew(funcIsp);
        }

        public Task<bool> SelectMemoryAndPage(IspMemorySpace memory, IspPage page, TimeSpan timeout)
        {
            Func<bool> funcIsp = () =>
            {
                ResetCommand(IspCommand.SelectMemory);
                IspCommandSets[this.Command] = new IspCommandSet();
                //setup tx message
                FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("06", 16), new byte[] { 0x03, (byte)memory, (byte)page });
                // The id parses from hex text to 6. The payload is 0x03 followed by the memory and
                // page enum values cast to byte, so both enum values must fit in one byte.
                _CanBus.WriteMessage(ref txMessage);
                IspCommandSets[this.Command].TxMessages.Add(txMessage);

                var stopWatch = new Stopwatch();
                stopWatch.Start();
                do
                {
                    if (IspCommandSets[this.Command].TxMessages.Count == IspCommandSets[this.Command].RxMessages.Count)
                    {
                        txMessage = IspCommandSets[this.Command].RxMessages[0];
                        // Only a one-byte reply of 0 counts as success.
                        IspCommandSets[this.Command].Succeeded = (txMessage.DLC == 1 && txMessage.Data[0] == 0);
                        return IspCommandSets[this.Command].Succeeded;
                    }
                } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                throw new IspException(this.Command, "Timeout Error.");
            };

            return Task.Factory.StartNew(funcIsp);
        }

        public Task<bool> EraseMemory(TimeSpan timeout)
        {
            Func<bool> funcIsp = () =>
            {
                ResetCommand(IspCommand.EraseMemory);
                IspCommandSets[this.Command] = new IspCommandSet();
                //setup tx message
                FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("01", 16), new byte[] { 0x80, 0xff, 0xff });
                // Id 1 with the fixed payload 0x80, 0xFF, 0xFF. Success follows the same rule as
                // SelectMemoryAndPage: a single zero byte.
                _CanBus.WriteMessage(ref txMessage);
                IspCommandSets[this.Command].TxMessages.Add(txMessage);

                var stopWatch = new Stopwatch();
                stopWatch.Start();
                do
                {
                    if (IspCommandSets[this.Command].TxMessages.Count == IspCommandSets[this.Command].RxMessages.Count)
                    {
                        txMessage = IspCommandSets[this.Command].RxMessages[0];
                        // A reply of any other length or value gives false rather than an
                        // exception. Only a missing reply throws.
                        IspCommandSets[this.Command].Succeeded = (txMessage.DLC == 1 && txMessage.Data[0] == 0);
                        return IspCommandSets[this.Command].Succeeded;
                    }
                } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                throw new IspException(this.Command, "Timeout Error.");
            };

            return Task.Factory.StartNew(funcIsp);
        }

        public Task<bool> BlankCheckMemory(TimeSpan timeout)
        {
            Func<bool> funcIsp = () =>
            {
                ResetCommand(IspCommand.BlankCheckMemory);
                IspCommandSets[this.Command] = new IspCommandSet();
                //setup tx message
                FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("03", 16), new byte[] { 0x80, 0x00, 0x00, 0x00, 0x00 });
                // Id 3 with payload 0x80 followed by four zero bytes.
                _CanBus.WriteMessage(ref txMessage);
                IspCommandSets[this.Command].TxMessages.Add(txMessage);

                var stopWatch = new Stopwatch();
                stopWatch.Start();
                do
                {
                    if (IspCommandSets[this.Command].TxMessages.Count == IspCommandSets[this.Command].RxMessages.Count)
                    {
                        txMessage = IspCommandSets[this.Command].RxMessages[0];
                        // An empty reply means the memory is blank. A two-byte reply carries the
                        // first non-blank address, low byte first. Any other length leaves
                        // Succeeded false with no error text.
                        if (txMessage.DLC == 0)
                        {
                            IspCommandSets[this.Command].Succeeded = true;
                        }
                        else if (txMessage.DLC == 2)
                        {
                            IspCommandSets[this.Command].Succeeded = false;
                            IspCommandSets[this.Command].ErrorMessage = "Error on Blank-check";
                            // Example: Data[0] = 0x34 and Data[1] = 0x12 give 0x1234, which is
                            // 4660. On the other paths the field stays 0, because the set was just
                            // replaced.
                            IspCommandSets[this.Command].FirstNotBlankAddress = (txMessage.Data[1] << 8) + txMessage.Data[0];
                        }
                        return IspCommandSets[this.Command].Succeeded;
                    }
                } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                throw new IspException(this.Command, "Timeout Error.");
            };

            return Task.Factory.StartNew(funcIsp);
        }

        /// <summary>
        /// Page Two depends on OnePage, which is set when page One is read, so page One has to be
        /// programmed first.
        /// </summary>
        public Task<bool> ProgramFlash(string hexFilePath, TimeSpan timeout, IspPage page)
        {
            Func<bool> funcIsp = () =>
            {
                // The init and data phases use two sets. The init reply stays under
                // InitProgramMemory, and the data replies go under ProgramMemory.
                ResetCommand(IspCommand.InitProgramMemory);
                IspCommandSets[this.Command] = new IspCommandSet();

                //no need to program second page if hex file length is less than 4k - 1
                if (OnePage && page == IspPage.Two) return true;

                // Reached for page One, or for page Two when the last page One read found more
                // than PageOne lines. A page One call also refreshes OnePage for a later page Two
                // call.
                _HexFileBytes = GetHexFileBytes(hexFilePath, page);

                // The end address is sent high byte first from its low 16 bits. 300 bytes gives
                // 299 = 0x012B, sent as 0x01, 0x2B.
                var endAddress = BitConverter.GetBytes(_HexFileBytes.Length - 1);

                //setup tx message
                FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("01", 16), new byte[] { 0x00, 0x00, 0x00, endAddress[1], endAddress[0] });
                // The payload is three zero bytes, then the end address high byte first.
                _CanBus.WriteMessage(ref txMessage);
                IspCommandSets[this.Command].TxMessages.Add(txMessage);
                var stopWatch = new Stopwatch();
                stopWatch.Start();
                // Records whether the loop ended with a reply or by timeout, since both paths
                // leave the loop at the same point.
                bool received = false;
                do
                {
                    if (IspCommandSets[this.Command].TxMessages.Count == IspCommandSets[this.Command].RxMessages.Count)
                    {
                        txMessage = IspCommandSets[this.Command].RxMessages[0];
                        // Unlike select and erase, success here means an empty reply with zero
                        // data bytes.
                        IspCommandSets[this.Command].Succeeded = txMessage.DLC == 0;
                        received = true;
                        break;
                    }
                } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                if (!received)
                    throw new IspException(this.Command, "Timeout Error.");

                // Data blocks are only sent after the init reply came back empty.
                if (!IspCommandSets[this.Command].Succeeded) return false;

                //create can messages
                List<FluxCANMessage> txMessages = new List<FluxCANMessage>();
                // Whole 8-byte blocks come first. For 300 bytes that is 37 blocks, then one final
                // 4-byte block.
                for (int i = 0; i < _HexFileBytes.Length / 8; i++)
                {
                    // i1 is the offset of the block's first byte. Block 0 covers bytes 0 to 7, and
                    // block 36 covers 288 to 295.
                    int i1 = i * 8;
                    txMessage = _CanBus.CreateMessage(Convert.ToUInt32("02", 16),
                        new byte[] { _HexFileBytes[i1], _HexFileBytes[i1 + 1], _HexFileBytes[i1 + 2], _HexFileBytes[i1 + 3], _HexFileBytes[i1 + 4], _HexFileBytes[i1 + 5], _HexFileBytes[i1 + 6], _HexFileBytes[i1 + 7] });
                    txMessages.Add(txMessage);
                }
                List<byte> buffer = new List<byte>();
                // For 300 bytes, rest is 4 and the tail loop copies indices 296 to 299. When the
                // length divides by 8, no short frame is added.
                int rest = _HexFileBytes.Length % 8;
                if (rest > 0)
                {
                    for (int i = _HexFileBytes.Length - rest; i < _HexFileBytes.Length; i++)
                    {
                        buffer.Add(_HexFileBytes[i]);
                    }
                    // The tail frame's DLC equals rest, which is fewer than 8 bytes.
                    txMessage = _CanBus.CreateMessage(Convert.ToUInt32("02", 16), buffer.ToArray());
                    txMessages.Add(txMessage);
                }

                //write to flash memory
                //prepare the program memory command container
                ResetCommand(IspCommand.ProgramMemory);
                // Switching Command here moves the waits to a fresh set, so the count comparison
                // for the data frames starts from zero.
                IspCommandSets[this.Command] = new IspCommandSet();

                // Blocks go out one at a time, and each waits for its own reply before the next is
                // sent. A timeout on any block aborts the rest.
                foreach (var msg in txMessages)
                {
                    txMessage = msg;
                    // Frames are written only here, not when built, so nothing goes out until the
                    // whole list is ready.
                    _CanBus.WriteMessage(ref txMessage);
                    IspCommandSets[this.Command].TxMessages.Add(txMessage);
                    // The stopwatch restarts for each frame, so the timeout limits each reply, not
                    // the whole transfer. 38 frames with a one-second timeout may take up to about
                    // 38 seconds.
                    stopWatch.Reset(); stopWatch.Start();
                    received = false;
                    do
                    {
                        // Any reply counts, and its content is never checked. A frame is taken as
                        // written as soon as RxMessages grows to match.
                        if (IspCommandSets[this.Command].RxMessages.Count == IspCommandSets[this.Command].TxMessages.Count)
                        {
                            IspCommandSets[this.Command].Succeeded = true;
                            received = true;
                            break;
                        }
                    } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                    if (!received)
                    {
                        // Set false before throwing so the set left behind shows the failure. The
                        // returned task still ends with the exception rather than returning false.
                        IspCommandSets[this.Command].Succeeded = false;
                        throw new IspException(this.Command, "Timeout Error.");
                    }
                }
                // True only if every frame got a reply. An empty byte image yields no frames, so
                // the value stays false from the fresh set.
                return IspCommandSets[this.Command].Succeeded;
            };

            return Task.Factory.StartNew(funcIsp);
        }

        /// <summary>
        /// Reads back the _HexFileBytes left by the last ProgramFlash call, so it must run after
        /// programming the same page.
        /// </summary>
        public Task<bool> VerifyFlash(IspPage page, TimeSpan timeout)
        {
            Func<bool> funcIsp = () =>
            {
                // Requests are built before Command changes, so the ReadMemory set only ever holds
                // these reads.
                List<FluxCANMessage> txMessages = new List<FluxCANMessage>();
                //no need to verify the second page, if the first page already programmed
                if (OnePage && page == IspPage.Two) return true;
                // If no program call has loaded bytes yet, _HexFileBytes is null and the returned
                // task ends with an exception here.
                var length = _HexFileBytes.Length;
                for (int i = 0; i < length / 8; i++)
                {
                    int i1 = i * 8;
                    // Addresses are byte offsets into _HexFileBytes. Block 2 gives start 16 and
                    // end 23, sent as 0x00, 0x00, 0x10, 0x00, 0x17.
                    var startAddressBuffer = BitConverter.GetBytes(i1);
                    var endAddressBuffer = BitConverter.GetBytes(i1 + 7);
                    FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("03", 16),
                        new byte[] { 0x00, startAddressBuffer[1], startAddressBuffer[0], endAddressBuffer[1], endAddressBuffer[0] });
                    txMessages.Add(txMessage);
                }
                List<byte> buffer = new List<byte>();
                int rest = _HexFileBytes.Length % 8;
                if (rest > 0)
                {
                    int lastIndex = _HexFileBytes.Length - rest;
                    for (int i = lastIndex; i < _HexFileBytes.Length; i++)
                    {
                        buffer.Add(_HexFileBytes[i]);
                    }
                    // For 300 bytes the tail range is 296 to 299, sent as 0x00, 0x01, 0x28, 0x01,
                    // 0x2B.
                    var startAddressBuffer = BitConverter.GetBytes(lastIndex);
                    var endAddressBuffer = BitConverter.GetBytes(_HexFileBytes.Length - 1);
                    FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("03", 16),
                        new byte[] { 0x00, startAddressBuffer[1], startAddressBuffer[0], endAddressBuffer[1], endAddressBuffer[0] });
                    txMessages.Add(txMessage);
                }

                //verify the memory
                //prepare the isp command container
                ResetCommand(IspCommand.ReadMemory);
                IspCommandSets[this.Command] = new IspCommandSet();

                var stopWatch = new Stopwatch();
                foreach (var msg in txMessages)
                {
                    var txMessage = msg;
                    _CanBus.WriteMessage(ref txMessage);
                    IspCommandSets[this.Command].TxMessages.Add(txMessage);
                    stopWatch.Reset(); stopWatch.Start();
                    bool received = false;
                    do
                    {
                        // Unlike the programming loops, this one sets no Succeeded value. The
                        // result is decided only after all replies are in.
                        if (IspCommandSets[this.Command].RxMessages.Count == IspCommandSets[this.Command].TxMessages.Count)
                        {
                            received = true;
                            break;
                        }
                    } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                    // A timeout throws before any comparison, so none of the earlier replies are
                    // checked.
                    if (!received)
                        throw new IspException(this.Command, "Timeout Error.");
                }
                //compare bytes
                IspCommandSets[this.Command].Succeeded = true;
                // Replies are matched to requests by position. The address is rebuilt from bytes 1
                // and 2 of the request, and as many file bytes are compared as the reply carries.
                for (int i = 0; i < txMessages.Count; i++)
                {
                    // Rebuilds the start address from the request, not the reply. The bytes 0x01,
                    // 0x28 give 296.
                    int address = (txMessages[i].Data[1] << 8) + txMessages[i].Data[2];
                    // The reply's DLC sets how many bytes are compared. A short reply compares
                    // only the bytes it carries, and a zero-length reply compares two empty
                    // sequences and passes.
                    byte dlc = IspCommandSets[this.Command].RxMessages[i].DLC;
                    if (!IspCommandSets[this.Command].RxMessages[i].Data.Take(dlc)
                        .SequenceEqual(_HexFileBytes.Skip(address).Take(dlc)))
                    {
                        IspCommandSets[this.Command].Succeeded = false;
                        // Stops at the first mismatching block and leaves later replies unchecked.
                        break;
                    }
                }
                return IspCommandSets[this.Command].Succeeded;
            };

            return Task.Factory.StartNew(funcIsp);
        }

        public Task<bool> ProgramEeprom(string hexFilePath, TimeSpan timeout)
        {
            Func<bool> funcIsp = () =>
            {
                // Repeats the ProgramFlash sequence without a page argument: one init frame, then
                // 8-byte data frames under ProgramMemory.
                ResetCommand(IspCommand.InitProgramMemory);
                IspCommandSets[this.Command] = new IspCommandSet();

                // Always read as page One, which also updates OnePage.
                _HexFileBytes = GetHexFileBytes(hexFilePath, IspPage.One);

                // As in ProgramFlash, only bytes [1] and [0] of the end value are sent. For 100
                // bytes the end value is 99, sent as 0x00, 0x63.
                var endAddress = BitConverter.GetBytes(_HexFileBytes.Length - 1);

                //setup tx message
                FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("01", 16), new byte[] { 0x00, 0x00, 0x00, endAddress[1], endAddress[0] });
                _CanBus.WriteMessage(ref txMessage);
                IspCommandSets[this.Command].TxMessages.Add(txMessage);
                var stopWatch = new Stopwatch();
                stopWatch.Start();
                bool received = false;
                do
                {
                    if (IspCommandSets[this.Command].TxMessages.Count == IspCommandSets[this.Command].RxMessages.Count)
                    {
                        txMessage = IspCommandSets[this.Command].RxMessages[0];
                        IspCommandSets[this.Command].Succeeded = txMessage.DLC == 0;
                        received = true;
                        break;
                    }
                } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                if (!received)
                    throw new IspException(this.Command, "Timeout Error.");

                // A non-empty init reply returns false before any data frame goes out, while the
                // loaded bytes stay in place for VerifyEeprom.
                if (!IspCommandSets[this.Command].Succeeded) return false;

                //create can messages
                List<FluxCANMessage> txMessages = new List<FluxCANMessage>();
                for (int i = 0; i < _HexFileBytes.Length / 8; i++)
                {
                    int i1 = i * 8;
                    txMessage = _CanBus.CreateMessage(Convert.ToUInt32("02", 16),
                        new byte[] { _HexFileBytes[i1], _HexFileBytes[i1 + 1], _HexFileBytes[i1 + 2], _HexFileBytes[i1 + 3], _HexFileBytes[i1 + 4], _HexFileBytes[i1 + 5], _HexFileBytes[i1 + 6], _HexFileBytes[i1 + 7] });
                    txMessages.Add(txMessage);
                }
                List<byte> buffer = new List<byte>();
                int rest = _HexFileBytes.Length % 8;
                if (rest > 0)
                {
                    for (int i = _HexFileBytes.Length - rest; i < _HexFileBytes.Length; i++)
                    {
                        buffer.Add(_HexFileBytes[i]);
                    }
                    txMessage = _CanBus.CreateMessage(Convert.ToUInt32("02", 16), buffer.ToArray());
                    txMessages.Add(txMessage);
                }

                //write to memory
                //prepare the program memory command container
                ResetCommand(IspCommand.ProgramMemory);
                IspCommandSets[this.Command] = new IspCommandSet();

                foreach (var msg in txMessages)
                {
                    txMessage = msg;
                    _CanBus.WriteMessage(ref txMessage);
                    IspCommandSets[this.Command].TxMessages.Add(txMessage);
                    stopWatch.Reset(); stopWatch.Start();
                    received = false;
                    do
                    {
                        if (IspCommandSets[this.Command].RxMessages.Count == IspCommandSets[this.Command].TxMessages.Count)
                        {
                            IspCommandSets[this.Command].Succeeded = true;
                            received = true;
                            break;
                        }
                    } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                    if (!received)
                    {
                        IspCommandSets[this.Command].Succeeded = false;
                        throw new IspException(this.Command, "Timeout Error.");
                    }
                }
                // Same rule as ProgramFlash: true only when every frame got some reply.
                return IspCommandSets[this.Command].Succeeded;
            };

            return Task.Factory.StartNew(funcIsp);
        }

        /// <summary>
        /// Uses the bytes loaded by ProgramEeprom, so it must follow that call.
        /// </summary>
        public Task<bool> VerifyEeprom(TimeSpan timeout)
        {
            Func<bool> funcIsp = () =>
            {
                // Unlike VerifyFlash there is no OnePage check, so the whole loaded image is read
                // back.
                List<FluxCANMessage> txMessages = new List<FluxCANMessage>();
                // Requests cover offsets 0 to Length - 1 in 8-byte ranges, matching the data
                // frames sent by the program call.
                for (int i = 0; i < _HexFileBytes.Length / 8; i++)
                {
                    int i1 = i * 8;
                    var startAddressBuffer = BitConverter.GetBytes(i1);
                    var endAddressBuffer = BitConverter.GetBytes(i1 + 7);
                    FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("03", 16),
                        new byte[] { 0x00, startAddressBuffer[1], startAddressBuffer[0], endAddressBuffer[1], endAddressBuffer[0] });
                    txMessages.Add(txMessage);
                }
                List<byte> buffer = new List<byte>();
                int rest = _HexFileBytes.Length % 8;
                if (rest > 0)
                {
                    int lastIndex = _HexFileBytes.Length - rest;
                    for (int i = lastIndex; i < _HexFileBytes.Length; i++)
                    {
                        buffer.Add(_HexFileBytes[i]);
                    }
                    var startAddressBuffer = BitConverter.GetBytes(lastIndex);
                    var endAddressBuffer = BitConverter.GetBytes(_HexFileBytes.Length - 1);
                    FluxCANMessage txMessage = _CanBus.CreateMessage(Convert.ToUInt32("03", 16),
                        new byte[] { 0x00, startAddressBuffer[1], startAddressBuffer[0], endAddressBuffer[1], endAddressBuffer[0] });
                    txMessages.Add(txMessage);
                }

                //verify the memory
                //prepare the isp command container
                ResetCommand(IspCommand.ReadMemory);
                IspCommandSets[this.Command] = new IspCommandSet();

                var stopWatch = new Stopwatch();
                foreach (var msg in txMessages)
                {
                    var txMessage = msg;
                    _CanBus.WriteMessage(ref txMessage);
                    IspCommandSets[this.Command].TxMessages.Add(txMessage);
                    stopWatch.Reset(); stopWatch.Start();
                    bool received = false;
                    do
                    {
                        if (IspCommandSets[this.Command].RxMessages.Count == IspCommandSets[this.Command].TxMessages.Count)
                        {
                            received = true;
                            break;
                        }
                    } while (stopWatch.Elapsed.TotalMilliseconds <= timeout.TotalMilliseconds);
                    if (!received)
                        throw new IspException(this.Command, "Timeout Error.");
                }
                //compare bytes
                IspCommandSets[this.Command].Succeeded = true;
                for (int i = 0; i < txMessages.Count; i++)
                {
                    // The offset was sent high byte first in bytes 1 and 2, so it indexes
                    // _HexFileBytes directly.
                    int address = (txMessages[i].Data[1] << 8) + txMessages[i].Data[2];
                    byte dlc = IspCommandSets[this.Command].RxMessages[i].DLC;
                    if (!IspCommandSets[this.Command].RxMessages[i].Data.Take(dlc)
                        .SequenceEqual(_HexFileBytes.Skip(address).Take(dlc)))
                    {
                        IspCommandSets[this.Command].Succeeded = false;
                        break;
                    }
                }
                // True when every reply's bytes match the file at that address. It also stays true
                // when there were no requests at all.
                return IspCommandSets[this.Command].Succeeded;
            };

            return Task.Factory.StartNew(funcIsp);
        }

        /// <summary>
        /// Sends the start request and waits for no reply.
        /// </summary>
        public void StartApplication()
        {
            // Unlike the other steps, this call is synchronous and never looks at RxMessages. It
            // returns as soon as the frame is written.
            ResetCommand(IspCommand.StartApplication);
            var txMessage = _CanBus.CreateMessage(Convert.ToUInt32("04", 16), new byte[] { 0x03, 1, 0, 0 });
            _CanBus.WriteMessage(ref txMessage);
            // The set is replaced after the write rather than before, and ends up holding only
            // this one frame.
            IspCommandSets[this.Command] = new IspCommandSet();
            IspCommandSets[this.Command].TxMessages.Add(txMessage);
        }

        /// <summary>
        /// Reads Intel hex text lines. A file with at most PageOne lines is one page, ending just
        /// before the ":00000001FF" end line. Otherwise page One covers lines 1 to PageOne and page
        /// Two starts at line PageOne + 2.
        /// </summary>
        public byte[] GetHexFileBytes(string path, IspPage page = IspPage.One)
        {
            try
            {
                int start;
                int end;
                List<byte> bytes = new List<byte>();
                // Reads the whole file into memory. A missing file throws here, and the exception
                // leaves through the rethrow below.
                var txt = File.ReadAllLines(path).ToList();
                if (page == IspPage.One)
                {
                    // The count includes every line, the end record too, so a file of exactly 4096
                    // lines still counts as one page.
                    OnePage = txt.Count() <= PageOne;
                    start = OnePage ? 0 : 1;
                    // IndexOf needs an exact match of the whole line. If no line equals the end
                    // record, end becomes -2, no lines are kept, and the result is an empty array.
                    end = OnePage ? txt.IndexOf(":00000001FF") - 1 : PageOne;
                }
                else
                {
                    // Index PageOne + 1, which is 4097, falls in neither page.
                    start = (PageOne + 2);
                    end = txt.IndexOf(":00000001FF") - 1;
                }

                // Keeps only the lines whose index lies within start..end, inclusive.
                txt = txt.Select((string line, int idx) => new { line, idx })
                    .Where(s => s.idx >= start && s.idx <= end)
                    .Select(l => l.line).ToList();

                // oldAddress starts at 0, so a first data record at 0x0020 is preceded by 32 zero
                // bytes, and each array index equals its record address.
                int oldAddress = 0;
                foreach (var line in txt)
                {
                    // Position 0 is the colon, so parsing begins at character 1: two hex digits of
                    // byte count, four of address, then two of type.
                    int i = 1;
                    var dlc = System.Convert.ToByte(line.Substring(i, 2), 16);
                    i = i + 2;
                    // Only the 16-bit address field is used.
                    var address = System.Convert.ToUInt16(line.Substring(i, 4), 16); //start address
                    i += 4;
                    // Type 0x04 only resets oldAddress to this record's address field, and its
                    // data bytes are not read. Any other nonzero type stops parsing, so all later
                    // lines are ignored.
                    var recordType = System.Convert.ToByte(line.Substring(i, 2), 16);
                    //extended address
                    if (recordType == 0x04)
                        oldAddress = address;
                    else if (recordType > 0x00)
                        break;
                    else
                    {
                        // i now points at the first data character, index 9.
                        i += 2;
                        // A gap between the previous record's end and this record's address is
                        // filled with zero bytes, so a byte's index matches its offset from the
                        // first address.
                        for (int j = 0; j < address - oldAddress; j++)
                        {
                            // When address is at or below oldAddress, the count is zero or
                            // negative and nothing is padded. The record's bytes are then appended
                            // after the earlier data.
                            bytes.Add(0);
                        }
                        for (int j = 0; j < dlc; j++)
                        {
                            // i grows by 1 on each pass and j also grows, so each step advances
                            // two characters. With i = 9 the bytes are read at 9, 11, 13 and so
                            // on.
                            var item = line.Substring(j + i, 2);
                            // Each pair of hex digits becomes one byte. The checksum after the
                            // data is never read.
                            bytes.Add(System.Convert.ToByte(item, 16));
                            i = i + 1;
                        }
                        // Marks where the next contiguous record would start.
                        oldAddress = address + dlc;
                    }
                }
                // Holds only data and padding bytes, in file order.
                return bytes.ToArray();
            }
            catch
            {
                // A bare rethrow keeps the original exception and stack trace, so file and parse
                // errors reach the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// Only sets Command and neither creates nor clears a set, which is why each step replaces
        /// its own entry.
        /// </summary>
        public void ResetCommand(IspCommand command)
        {
            this.Command = command;
        }
    }

    /// <summary>
    /// Holds one request/reply exchange: the frames sent, the frames received and the outcome. The
    /// waits in Isp compare the counts of the two lists.
    /// </summary>
    public class IspCommandSet
    {
        public List<FluxCANMessage> TxMessages { get; set; }
        public List<FluxCANMessage> RxMessages { get; set; }
        /// <summary>
        /// False by default, so a fresh set reads as not succeeded until a step sets it.
        /// </summary>
        public bool Succeeded { get; set; }
        /// <summary>
        /// Only the blank check writes a message here, and other failures leave it null.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Set only by a blank check that gets a two-byte reply, and 0 otherwise.
        /// </summary>
        public int FirstNotBlankAddress { get; set; }
        public IspCommandSet()
        {
            // Both lists are created here so the count checks never see null.
            TxMessages = new List<FluxCANMessage>();
            RxMessages = new List<FluxCANMessage>();
        }
    }
}
