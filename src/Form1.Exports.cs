/*
 * Loads the native SIO.dll library when the form opens and binds its exports to stdcall delegate
 * fields, through which the form reaches digital I/O, GPIO, PoE, SMBus, fan and watchdog
 * functions. Form1_Load loads the library, resolves each export by name through Bind, asks four
 * PoE ids for their state, and then starts the CPU and GPU readouts. The delegate fields stay null
 * until Form1_Load has assigned them, so any call through them depends on the form having loaded
 * first.
 */
namespace Taltezo {
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Microsoft.Win32;
    
    public partial class Form1 : Form {
        
        public static readonly int Divisor = 2;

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

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate bool _T_OTOT (int O1, int O2);

        // The exports of SIO.dll, bound in Form1_Load; the arrays hold channel 1 and channel 2.
        _B_OBOBOBOW[] SetIOConfig_;
        _B_IBIBIBIW[] GetIOConfig_;
        _B_OB[] SetDIO_;
        _B_IBIB[] GetDIO_;
        _B_OW[] SetGPIO_;
        _B_IW[] GetGPIO_;
        _B_OBOBOB SetPOEConfig, SMB_WRITE;
        _B_OBIBIB GetPOEConfig;
        _B_OBOB SetPOE;
        _B_OBIB GetPOE;
        _SMB_R_ SMB_READ;
        _B_OB Set_Fan;
        _B_IW Get_Fan_Tachometer;
        _B_OD SetWDT;
        _B_NE CancelWDT, EnterSIO, LeaveSIO;

        [DllImport("kernel32")]
        static extern System.IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32")]
        static extern System.IntPtr GetProcAddress(System.IntPtr hModule, string lpProcName);

        /// <summary>
        /// If the library lacks the name, GetProcAddress returns IntPtr.Zero and
        /// GetDelegateForFunctionPointer throws, so one missing export stops Form1_Load before
        /// anything after it runs.
        /// </summary>
        static T Bind<T>(System.IntPtr library, string name)
        {
            return Marshal.GetDelegateForFunctionPointer<T>(GetProcAddress(library, name));
        }

        /// <summary>
        /// Binds every export of the board library, reads the PoE modules, then starts the CPU and
        /// GPU readouts.
        /// </summary>
        unsafe private void Form1_Load(object sender, System.EventArgs e)
        {
            // LoadLibrary returns IntPtr.Zero when the DLL cannot be found or loaded.
            System.IntPtr sio = LoadLibrary("SIO.dll");
            if (sio == System.IntPtr.Zero)
            {
                // No thread has started and no export is bound yet, so Form1_FormClosed (which
                // cancels the watchdog through the library) must not run: the program ends here.
                MessageBox.Show("SIO.dll cannot be loaded.");
                System.Environment.Exit(1);
            }
            // Index 0 binds the export whose name ends in 1 and index 1 the one ending in 2, so a
            // channel number must be lowered by one to index these arrays.
            SetIOConfig_ = new[] { Bind<_B_OBOBOBOW>(sio, "SetIOConfig1"), Bind<_B_OBOBOBOW>(sio, "SetIOConfig2") };
            GetIOConfig_ = new[] { Bind<_B_IBIBIBIW>(sio, "GetIOConfig1"), Bind<_B_IBIBIBIW>(sio, "GetIOConfig2") };
            SetDIO_ = new[] { Bind<_B_OB>(sio, "SetDIO1"), Bind<_B_OB>(sio, "SetDIO2") };
            GetDIO_ = new[] { Bind<_B_IBIB>(sio, "GetDIO1"), Bind<_B_IBIB>(sio, "GetDIO2") };
            SetGPIO_ = new[] { Bind<_B_OW>(sio, "SetGPIO1"), Bind<_B_OW>(sio, "SetGPIO2") };
            GetGPIO_ = new[] { Bind<_B_IW>(sio, "GetGPIO1"), Bind<_B_IW>(sio, "GetGPIO2") };
            SetPOEConfig = Bind<_B_OBOBOB>(sio, "SetPOEConfig");
            GetPOEConfig = Bind<_B_OBIBIB>(sio, "GetPOEConfig");
            SetPOE = Bind<_B_OBOB>(sio, "SetPOE");
            GetPOE = Bind<_B_OBIB>(sio, "GetPOE");
            SMB_WRITE = Bind<_B_OBOBOB>(sio, "SMB_WRITE");
            SMB_READ = Bind<_SMB_R_>(sio, "SMB_READ");
            Set_Fan = Bind<_B_OB>(sio, "Set_Fan");
            Get_Fan_Tachometer = Bind<_B_IW>(sio, "Get_Fan_Tachometer");
            SetWDT = Bind<_B_OD>(sio, "SetWDT");
            CancelWDT = Bind<_B_NE>(sio, "CancelWDT");
            EnterSIO = Bind<_B_NE>(sio, "EnterSIO");
            LeaveSIO = Bind<_B_NE>(sio, "LeaveSIO");

            // A PoE module that answers is marked MntType 4, and both slots of its modes and
            // power take what it reports.
            for (int id = 0; id < 4; id++)
            {
                // These locals are reset to 0 on each pass, so values from one id never carry over
                // into the next.
                byte ConfigA = 0, ConfigM = 0, DO_PoE = 0;
                // Ids 0 to 3 are passed as bytes, and an id for which GetPOEConfig returns false
                // leaves MntType, POEA, POEM and POE as they were.
                if (GetPOEConfig((byte)id, &ConfigA, &ConfigM))
                {
                    MntType[id] = 4;
                    POEA[id][0] = POEA[id][1] = ConfigA;
                    POEM[id][0] = POEM[id][1] = ConfigM;
                    // The result of GetPOE is not checked; if it returns false, DO_PoE keeps the 0
                    // it was given at the start of this pass.
                    GetPOE((byte)id, &DO_PoE);
                    POE[id][0] = POE[id][1] = DO_PoE;
                }
            }
            // Setting SelectedIndex raises the combo box's SelectedIndexChanged event when the
            // index actually changes.
            Slave_Address_comboBox.SelectedIndex = 0;

            // The readouts start only after every export is bound and the PoE arrays are filled.
            CPU_temperature.Start();
            CPU_frequency.Start();
            GPU_temperature.Start();
        }

    }
}
