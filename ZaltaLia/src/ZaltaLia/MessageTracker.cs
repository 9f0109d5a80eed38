/*
 * Tracks when each pair of CAN message ID and command byte was last seen and how often. Incoming
 * frames go through AddMessage, which updates or inserts an entry. The queries compare a stored
 * timestamp plus a window against the local clock. Every method locks the same set, so a receiving
 * thread and querying callers can share one tracker.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaLia
{
    public class MessageTracker
    {
        private HashSet<Message> _Messages = new HashSet<Message>();
        public MessageTracker()
        {
            // Seeded pairs start with the default timestamp and a count of zero. Until they are
            // actually received, MessageFlowing reports false and MessageCompleted reports true
            // for them.
            _Messages = new HashSet<Message>()
            {
                new Message(){MessageId = 0x400, CommandId = 0x38}, /* Battery Pack 1 */
                new Message(){MessageId = 0x1C2, CommandId = 0x3E}, /* Battery Pack soc overview */
                new Message(){MessageId = 0x1C2, CommandId = 0x3F}, /* Battery Pack soc overview */
                new Message(){MessageId = 0x401, CommandId = 0x38}, /* Battery Pack 2 */
                new Message(){MessageId = 0x1C2, CommandId = 0x40}, /* Battery Pack soc modules */
                new Message(){MessageId = 0x1C2, CommandId = 0x41}, /* Battery Pack soc modules */
                new Message(){MessageId = 0x1C2, CommandId = 0x39}, /* Battery Pack 3 */
                new Message(){MessageId = 0x1C2, CommandId = 0x3B}, /* Battery Pack temperature */
                new Message(){MessageId = 0x1C2, CommandId = 0x3C}, /* Battery Pack fan speed */
                new Message(){MessageId = 0x1C2, CommandId = 0x3D}, /* Battery Pack fan speed */
                new Message(){MessageId = 0x1C2, CommandId = 0x43}, /* Firmware versions and the distances */
                new Message(){MessageId = 0x1C2, CommandId = 0x44}, /* BMS distance */
                new Message(){MessageId = 0x1C2, CommandId = 0x3A}  /* BMS */
            };
        }

        public void AddMessage(FluxCANMessage message)
        {
            // The command is taken from the last data byte; a frame with no data is recorded under
            // command 0.
            if (message.DLC > 0)
                AddMessage(message.ID, message.Data[message.DLC - 1]);
            else
                AddMessage(message.ID, 0);
        }

        public void AddMessage(uint messageId, uint commandId)
        {
            lock (_Messages)
            {
                // Equality compares only the ID and the command, so this new instance serves
                // purely as a search key.
                var message = _Messages.FirstOrDefault(m => m.Equals(new Message() { MessageId = messageId, CommandId = commandId }));
                if (message == null)
                {
                    message = new Message() { Timestamp = DateTime.Now, MessageId = messageId, CommandId = commandId, Count = 1 };
                    _Messages.Add(message);
                    return;
                }
                // An existing entry, seeded or not, is updated in place. Its hash uses only the ID
                // and the command, so changing the timestamp and count keeps it findable in the
                // set.
                message.Timestamp = DateTime.Now;
                message.Count += 1;
            }
        }

        public bool MessageFlowing(uint messageId, uint commandId, TimeSpan timespan)
        {
            lock (_Messages)
            {
                var message = _Messages.FirstOrDefault(m => m.Equals(new Message() { MessageId = messageId, CommandId = commandId }));
                return message != null ? message.Timestamp + timespan >= DateTime.Now : false;
            }
        }

        public bool MessageFlowing(uint messageId, TimeSpan timespan)
        {
            lock (_Messages)
            {
                // Among all commands seen for this ID, the most recently stamped one decides the
                // answer.
                var message = _Messages.OrderByDescending(m => m.Timestamp).FirstOrDefault(m => m.MessageId == messageId);
                return message != null ? message.Timestamp + timespan >= DateTime.Now : false;
            }
        }

        public bool MessageFlowing(TimeSpan timespan)
        {
            lock (_Messages)
            {
                // Any entry counts: the tracker is flowing if the newest timestamp of all lies
                // within the window.
                var message = _Messages.OrderByDescending(m => m.Timestamp).FirstOrDefault();
                return message != null ? message.Timestamp + timespan >= DateTime.Now : false;
            }
        }

        public bool MessageCompleted(uint messageId, uint commandId, TimeSpan timespan)
        {
            lock (_Messages)
            {
                var message = _Messages.FirstOrDefault(m => m.Equals(new Message() { MessageId = messageId, CommandId = commandId }));
                // This is the inverse of MessageFlowing: it is true once the pair has been quiet
                // for longer than the window, and false for unknown pairs.
                return message != null ? message.Timestamp + timespan < DateTime.Now : false;
            }
        }

        public int MessageCount(uint messageId)
        {
            lock (_Messages)
            {
                // Counts distinct command entries for the ID, seeded ones included, rather than
                // received frames; with the seed list, 0x1C2 starts at 11.
                return _Messages.Count(m => m.MessageId == messageId);
            }
        }
    }
    /// <summary>
    /// Identity is the ID and command pair only; Equals and GetHashCode ignore the timestamp and
    /// the count.
    /// </summary>
    class Message : IEquatable<Message>
    {
        public DateTime Timestamp { get; set; }
        public uint MessageId { get; set; }
        public uint CommandId { get; set; }
        public ulong Count;
        public override int GetHashCode() =>
            MessageId.GetHashCode() ^ CommandId.GetHashCode();
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((Message)obj);
        }
        public bool Equals(Message other)
        {
            if (other.MessageId.Equals(MessageId) && other.CommandId.Equals(CommandId))
                return true;
            return false;
        }
    }
}
