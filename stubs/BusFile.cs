// Stand-in for the battery pack on the CAN bus: plays a "bus file" for the PCAN and InnoMaker
// stand-ins. Not part of the product.
//   < 1C2 4B 00 19 4B 00 00 00 08   a frame the pack sends (id, 0..8 data bytes, hex)
//   > 5C2 CE .. .. .. .. .. .. FB   a trigger: a written frame with this id whose data starts
//                                  with these bytes (.. = any) sends the "<" lines after it
// "<" lines before the first ">" are sent on connect; "#" starts a comment. Lines appended
// while the program runs are read as they arrive ("<" lines at once, ">" adds a trigger).
// Every frame the program writes is appended to "<bus file>.sent" as "ID B0 B1 ...".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Stubs
{
    internal class BusFile
    {
        private class Trigger
        {
            public uint Id;
            public int?[] Pattern;
            public List<Tuple<uint, byte[]>> Replies = new List<Tuple<uint, byte[]>>();
        }

        private readonly string _Path;
        private readonly List<Trigger> _Triggers = new List<Trigger>();
        private readonly Queue<Tuple<uint, byte[]>> _Incoming = new Queue<Tuple<uint, byte[]>>();
        private readonly object _Lock = new object();
        private long _Position;
        private string _Partial = "";

        public BusFile(string path)
        {
            _Path = path;
            Poll();
        }

        public static BusFile FromEnvironment(string variable)
        {
            string path = Environment.GetEnvironmentVariable(variable);
            return string.IsNullOrEmpty(path) || !File.Exists(path) ? null : new BusFile(path);
        }

        /// <summary>Takes the next frame the pack sends, if one is queued.</summary>
        public bool TryRead(out uint id, out byte[] data)
        {
            lock (_Lock)
            {
                Poll();
                id = 0;
                data = null;
                if (_Incoming.Count == 0)
                {
                    return false;
                }
                var frame = _Incoming.Dequeue();
                id = frame.Item1;
                data = frame.Item2;
                return true;
            }
        }

        /// <summary>Records a frame the program writes and queues the replies of matching triggers.</summary>
        public void Write(uint id, byte[] data, int length)
        {
            lock (_Lock)
            {
                var line = new StringBuilder(id.ToString("X3"));
                for (int i = 0; i < length; i++)
                {
                    line.Append(' ').Append(data[i].ToString("X2"));
                }
                File.AppendAllText(_Path + ".sent", line + Environment.NewLine);
                Poll();
                foreach (var trigger in _Triggers)
                {
                    if (trigger.Id == id && trigger.Pattern.Length <= length &&
                        trigger.Pattern.Select((b, i) => b == null || b == data[i]).All(m => m))
                    {
                        trigger.Replies.ForEach(_Incoming.Enqueue);
                    }
                }
            }
        }

        private void Poll()
        {
            string text;
            using (var stream = new FileStream(_Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                if (stream.Length <= _Position)
                {
                    return;
                }
                stream.Position = _Position;
                text = new StreamReader(stream).ReadToEnd();
                _Position = stream.Length;
            }
            text = _Partial + text;
            int end = text.LastIndexOf('\n');
            _Partial = text.Substring(end + 1);
            Trigger current = null;
            foreach (string raw in text.Substring(0, end + 1).Split('\n'))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                string[] parts = line.Substring(1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                uint id = uint.Parse(parts[0], NumberStyles.HexNumber);
                int?[] bytes = parts.Skip(1).Select(p => p == ".." ? (int?)null : int.Parse(p, NumberStyles.HexNumber)).ToArray();
                if (line[0] == '>')
                {
                    current = new Trigger { Id = id, Pattern = bytes };
                    _Triggers.Add(current);
                }
                else if (line[0] == '<')
                {
                    var frame = Tuple.Create(id, bytes.Select(b => (byte)b.GetValueOrDefault()).ToArray());
                    if (current == null)
                    {
                        _Incoming.Enqueue(frame);
                    }
                    else
                    {
                        current.Replies.Add(frame);
                    }
                }
            }
        }
    }
}
