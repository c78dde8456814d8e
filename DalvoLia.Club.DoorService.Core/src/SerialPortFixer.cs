/*
 * On Windows, opens the named COM port through kernel32 and clears any pending line error. It then
 * reads the port's device control block, clears one flag bit in it and writes the block back. The
 * handle is closed on return, so a SerialPort can open the port next. A failed open, state read or
 * state write throws with the Windows error code.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace DalvoLia.Club.DoorService.Core
{
    /// <summary>
    /// Clears the abort-on-error flag that Windows can leave set on a COM port; while it is set,
    /// a SerialPort stops working after the first line error. Ports on other systems have no such
    /// flag, so there is nothing to do there.
    /// </summary>
    public static class SerialPortFixer
    {
        /// <summary>
        /// Bit position within Dcb.Flags, used as a shift count: 1u &lt;&lt; 14 is the mask.
        /// </summary>
        private const int DCB_FLAG_ABORT_ON_ERROR = 14;
        private const uint GENERIC_READ_WRITE = 0xC0000000;
        private const int OPEN_EXISTING = 3;
        private const int FILE_FLAG_OVERLAPPED = 0x40000000;

        public static void Execute(string portName)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;

            // \\.\ is the Windows device-path form for a COM port. Share mode 0 opens the port
            // exclusively, so the call fails while another handle holds it.
            using (SafeFileHandle handle = CreateFile(@"\\.\" + portName, GENERIC_READ_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, FILE_FLAG_OVERLAPPED, IntPtr.Zero))
            {
                if (handle.IsInvalid)
                    throw new IOException("Cannot open " + portName, new Win32Exception(Marshal.GetLastWin32Error()));

                int errors;
                // The returned error mask is not used; the call is made to clear the pending
                // error.
                ClearCommError(handle, out errors, IntPtr.Zero);

                Dcb dcb = new Dcb();
                // GetCommState needs the block's length filled in before the call.
                dcb.DCBlength = (uint)Marshal.SizeOf(dcb);
                if (!GetCommState(handle, ref dcb))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                // Only that one bit changes; the baud rate and all other settings are written back
                // as they were read.
                dcb.Flags &= ~(1u << DCB_FLAG_ABORT_ON_ERROR);
                if (!SetCommState(handle, ref dcb))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }

        /// <summary>
        /// Field order and sizes follow the Win32 DCB, whose single-bit options share the Flags
        /// word. Sequential layout keeps the marshalled block byte-compatible.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Dcb
        {
            public uint DCBlength;
            public uint BaudRate;
            public uint Flags;
            public ushort wReserved;
            public ushort XonLim;
            public ushort XoffLim;
            public byte ByteSize;
            public byte Parity;
            public byte StopBits;
            public byte XonChar;
            public byte XoffChar;
            public byte ErrorChar;
            public byte EofChar;
            public byte EvtChar;
            public ushort wReserved1;
        }

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report the reason after a failed call.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern SafeFileHandle CreateFile(string fileName, uint desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flags, IntPtr template);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool GetCommState(SafeFileHandle handle, ref Dcb dcb);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetCommState(SafeFileHandle handle, ref Dcb dcb);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool ClearCommError(SafeFileHandle handle, out int errors, IntPtr stat);
    }
}
