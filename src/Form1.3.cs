namespace Taltezo {
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Microsoft.Win32;
    
    public partial class Form1 : Form {
        
        /// <summary>
        /// Shared value exposed as a constant-like static; readonly means it is fixed once the
        /// class is initialized and cannot be reassigned at run time.
        /// </summary>
        public static readonly int Divisor = 2;

        /// <summary>
        /// Each delegate matches a native export, so the StdCall convention and parameter types
        /// must stay exactly as the library declares them, or the stack is corrupted on return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool MOTHERBOARD (byte* Rev, int CPU_G);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool _SMB_R_ (byte I1, byte I2, byte* I3);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool _B_IB (byte* I1);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool _B_IBIB (byte* I1, byte* I2);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool _B_IBIBIBIW (byte* I1, byte* I2, byte* I3, ushort* I4);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool _B_ID (uint* I1);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool _B_IW (ushort* I1);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _B_NE ();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _B_OB (byte O1);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool _B_OBIB (byte O1, byte* I2);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        unsafe delegate bool _B_OBIBIB (byte O1, byte* I2, byte* I3);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _B_OBOB (byte O1, byte O2);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _B_OBOBOB (byte O1, byte O2, byte O3);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _B_OBOBOBOW (byte O1, byte O2, byte O3, ushort O4);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _B_OD (uint O1);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _B_OW (ushort O1);

        /// <summary>
        /// Unlike the others, this signature takes two int arguments instead of bytes or words.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _T_OTOT (int O1, int O2);

    }
}
