// Stand-in for the Phidget21 .NET library (namespaces Phidgets, Phidgets.Events): no relay boards
// here. Manager.open() attaches the boards named by the environment variable PHIDGET_BOARDS,
// e.g. "1001:11,1002:12" (serial:device id; 11 = the CAN-channel relay board with 8 outputs,
// 12 = the contactor board with 16 outputs); none when it is unset. Events are raised on the
// caller's synchronization context, after the call that caused them, as the real library does.
// Setting an output keeps the value and raises OutputChange.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Phidgets.Events;

namespace Phidgets
{
    public class PhidgetException : Exception
    {
        public PhidgetException(string message) : base(message)
        {
        }
    }

    public class Phidget
    {
        internal static readonly Dictionary<int, int> Boards = new Dictionary<int, int>();

        private SynchronizationContext _Context;

        public string Name { get; internal set; }
        public int SerialNumber { get; internal set; }
        public int Version { get; internal set; } = 1;
        public bool Attached { get; internal set; }
        public int ID { get; internal set; }

        public event AttachEventHandler Attach;
        public event DetachEventHandler Detach;
        public event ErrorEventHandler Error;

        internal static void ReadBoards()
        {
            Boards.Clear();
            string setting = Environment.GetEnvironmentVariable("PHIDGET_BOARDS") ?? "";
            foreach (string board in setting.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = board.Split(':');
                Boards[int.Parse(parts[0])] = int.Parse(parts[1]);
            }
        }

        internal static Phidget Describe(int serial, int id)
        {
            return new Phidget { SerialNumber = serial, ID = id, Attached = true, Name = id == 11 ? "Phidget InterfaceKit 0/0/8" : "Phidget InterfaceKit 0/16/16" };
        }

        internal void Raise(Action action)
        {
            if (_Context == null)
            {
                _Context = SynchronizationContext.Current ?? new SynchronizationContext();
            }
            _Context.Post(_ => action(), null);
        }

        internal void OnAttach(Phidget device) => Raise(() => Attach?.Invoke(this, new AttachEventArgs(device)));
        internal void OnDetach(Phidget device) => Raise(() => Detach?.Invoke(this, new DetachEventArgs(device)));
        internal void OnError(string description) => Raise(() => Error?.Invoke(this, new ErrorEventArgs(description)));
    }

    public class Manager : Phidget
    {
        private readonly List<Phidget> _Devices = new List<Phidget>();

        public void open()
        {
            ReadBoards();
            foreach (var board in Boards)
            {
                Phidget device = Describe(board.Key, board.Value);
                _Devices.Add(device);
                OnAttach(device);
            }
        }

        public void close()
        {
            foreach (Phidget device in _Devices)
            {
                device.Attached = false;
                OnDetach(device);
            }
            _Devices.Clear();
        }
    }

    public class InterfaceKit : Phidget
    {
        public InterfaceKitDigitalOutputCollection outputs { get; private set; }

        public event OutputChangeEventHandler OutputChange;

        public InterfaceKit()
        {
            outputs = new InterfaceKitDigitalOutputCollection(this, 0);
        }

        public void open(int serialNumber)
        {
            // An unknown serial number throws here at once. The real Phidget21 open returns
            // without waiting and raises Attach later, when a board with that serial number is
            // attached.
            if (!Boards.ContainsKey(serialNumber))
            {
                throw new PhidgetException("No Phidget with serial number " + serialNumber + ".");
            }
            Phidget device = Describe(serialNumber, Boards[serialNumber]);
            Name = device.Name;
            SerialNumber = serialNumber;
            ID = device.ID;
            Attached = true;
            outputs = new InterfaceKitDigitalOutputCollection(this, ID == 11 ? 8 : 16);
            OnAttach(this);
        }

        public void close()
        {
            if (Attached)
            {
                Attached = false;
                OnDetach(this);
            }
        }

        internal void OnOutputChange(int index, bool value)
        {
            Raise(() => OutputChange?.Invoke(this, new OutputChangeEventArgs(index, value)));
        }
    }

    public class InterfaceKitDigitalOutputCollection
    {
        private readonly InterfaceKit _Kit;
        private readonly bool[] _Values;

        internal InterfaceKitDigitalOutputCollection(InterfaceKit kit, int count)
        {
            _Kit = kit;
            _Values = new bool[count];
        }

        public int Count => _Values.Length;

        public bool this[int index]
        {
            get
            {
                return _Values[index];
            }
            set
            {
                if (!_Kit.Attached)
                {
                    throw new PhidgetException("The Phidget is not attached.");
                }
                if (_Values[index] != value)
                {
                    _Values[index] = value;
                    _Kit.OnOutputChange(index, value);
                }
            }
        }
    }
}

namespace Phidgets.Events
{
    public class AttachEventArgs : EventArgs
    {
        public AttachEventArgs(Phidget device) { Device = device; }
        public Phidget Device { get; }
    }

    public class DetachEventArgs : EventArgs
    {
        public DetachEventArgs(Phidget device) { Device = device; }
        public Phidget Device { get; }
    }

    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(string description) { Description = description; }
        public string Description { get; }
    }

    public class OutputChangeEventArgs : EventArgs
    {
        public OutputChangeEventArgs(int index, bool value) { Index = index; Value = value; }
        public int Index { get; }
        public bool Value { get; }
    }

    public delegate void AttachEventHandler(object sender, AttachEventArgs e);
    public delegate void DetachEventHandler(object sender, DetachEventArgs e);
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
    public delegate void OutputChangeEventHandler(object sender, OutputChangeEventArgs e);
}
