/*
 * Declares value types for marshaling to unmanaged code: a record of fixed-width character fields,
 * and sequential structs with the field order of the Windows console buffer structures.
 */
using System.Runtime.InteropServices;

namespace ZPODDApp
{
    public struct FeatureValue
    {
        /// <summary>
        /// Each array is marshaled inline with SizeConst elements, so the field order here sets the
        /// unmanaged offsets; structs default to sequential layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public char[] Status;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public char[] PtSupport;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public char[] DrSupport;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public char[] TraySt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public char[] MdSt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public char[] Msg;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct COORD
    {
        public short X;
        public short Y;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SMALL_RECT
    {
        public short Left;
        public short Top;
        public short Right;
        public short Bottom;
    }

    /// <summary>
    /// Nested structs are embedded by value, so the size is 4+4+2+8+4 = 22 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct CONSOLE_SCREEN_BUFFER_INFO
    {
        public COORD dwSize;
        public COORD dwCursorPosition;
        public short wAttributes;
        public SMALL_RECT srWindow;
        public COORD dwMaximumWindowSize;
    }
}
