// Stand-in for the InnoMaker USB2CAN library (InnoMakerUsb2CanLib): no USB dongle here. One
// device is found when the environment variable INNOMAKER_BUS names a bus file
// (stubs/BusFile.cs), which then plays the pack. Frames travel in the 20-byte host-frame layout;
// frames from the bus carry echo_id 0xFFFFFFFF.
using System;
using System.Runtime.InteropServices;
using Stubs;

namespace InnoMakerUsb2CanLib
{
    public class InnoMakerDevice
    {
        public bool isOpen;
        internal BusFile Bus;
    }

    public class UsbCan
    {
        public enum UsbCanMode
        {
            USBCAN_MODE_NORMAL,
            USBCAN_MODE_LOOPBACK,
            USBCAN_MODE_LISTENONLY,
        }

        public struct innomaker_device_bittming
        {
            public uint prop_seg;
            public uint phase_seg1;
            public uint phase_seg2;
            public uint sjw;
            public uint brp;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct innomaker_host_frame
        {
            public uint echo_id;
            public uint can_id;
            public byte can_dlc;
            public byte channel;
            public byte flags;
            public byte reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] data;
        }

        private InnoMakerDevice _Found;

        public void scanInnoMakerDevices()
        {
            string path = Environment.GetEnvironmentVariable("INNOMAKER_BUS");
            _Found = string.IsNullOrEmpty(path) ? null : new InnoMakerDevice();
        }

        public InnoMakerDevice getInnoMakerDevice(int index)
        {
            return index == 0 ? _Found : null;
        }

        public bool closeInnoMakerDevice(InnoMakerDevice device)
        {
            if (device == null)
            {
                return false;
            }
            device.isOpen = false;
            device.Bus = null;
            return true;
        }

        /// <summary>
        /// Mode and bit timing are ignored in this stub, whereas the library configures the dongle
        /// with them; opening succeeds only when INNOMAKER_BUS names an existing bus file.
        /// </summary>
        public bool UrbSetupDevice(InnoMakerDevice device, UsbCanMode mode, innomaker_device_bittming timing)
        {
            device.Bus = BusFile.FromEnvironment("INNOMAKER_BUS");
            device.isOpen = device.Bus != null;
            return device.isOpen;
        }

        /// <summary>
        /// Resets nothing in this stub; it only reports whether the device is open.
        /// </summary>
        public bool UrbResetDevice(InnoMakerDevice device)
        {
            return device != null && device.isOpen;
        }

        public bool getInnoMakerDeviceBuf(InnoMakerDevice device, byte[] buffer, int size)
        {
            var bus = device?.Bus;
            if (bus == null || size < 20 || !bus.TryRead(out uint id, out byte[] data))
            {
                return false;
            }
            Array.Clear(buffer, 0, size);
            BitConverter.GetBytes(uint.MaxValue).CopyTo(buffer, 0);
            BitConverter.GetBytes(id).CopyTo(buffer, 4);
            buffer[8] = (byte)data.Length;
            data.CopyTo(buffer, 12);
            return true;
        }

        public bool sendInnoMakerDeviceBuf(InnoMakerDevice device, byte[] buffer, int size)
        {
            var bus = device?.Bus;
            if (bus == null || size < 20)
            {
                return false;
            }
            var data = new byte[8];
            Array.Copy(buffer, 12, data, 0, 8);
            bus.Write(BitConverter.ToUInt32(buffer, 4), data, buffer[8]);
            return true;
        }
    }
}
