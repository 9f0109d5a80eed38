/*
 * Turns a marshalable struct into its unmanaged byte layout, as used for InnoMaker host frames
 * before they are sent.
 */
using System;
using System.Runtime.InteropServices;


namespace ZaltaLia
{
    public class StructureHelper
    {
        /// <summary>
        /// Marshals the object into a new unmanaged buffer of Marshal.SizeOf bytes and copies it
        /// out; the finally frees the buffer even if marshaling throws. fDeleteOld is false because
        /// the new buffer holds nothing to release.
        /// </summary>
        public static byte[] StructToBytes(object structObj)
        {
            //Makes the struct to bytes
            int length = Marshal.SizeOf(structObj);
            IntPtr ptr = Marshal.AllocHGlobal(length);
            try
            {
                Marshal.StructureToPtr(structObj, ptr, false);
                byte[] bytes = new byte[length];
                Marshal.Copy(ptr, bytes, 0, length);
                return bytes;
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
    }
}
