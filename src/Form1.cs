/*
 * Runs a hardware control window. Background threads poll a fan tachometer, CPU model-specific
 * registers and GPU sensors, and push each reading to a label through Invoke. Button, text-box and
 * check handlers run on the UI thread and talk to two DIO channels and several PoE devices through
 * device functions. Every device exchange follows one pattern: write the wanted value, sleep
 * briefly, read it back, copy the read-back into the wanted slot, then refresh only the controls
 * whose values changed. WrLeave is raised around these exchanges and around programmatic control
 * updates, so the CheckedChanged handlers those updates fire return at once instead of sending
 * commands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

namespace Taltezo
{   
    public partial class Form1 : Form
    {
        // Per DIO channel i: index [0] is the wanted value, [1] the value read back.
        int[][] DIOIso = { new[] { 1, 0 }, new[] { 1, 0 } };
        // [i][0] is the DI flag, [i][1] the DO flag.
        int[][][] DIONPN = { new[] { new[] { 0, 0 }, new[] { 0, 0 } }, new[] { new[] { 0, 0 }, new[] { 0, 0 } } };
        // [i][0] is the 16-bit path's mask, [i][1][0] the 8-bit mask.
        int[][][] DIOM = { new[] { new[] { 0x00FF, 0 }, new[] { 0xFF } }, new[] { new[] { 0x00FF, 0 }, new[] { 0xFF } } };
        // [i][1] is the wanted output, the read-back output and the read-back input.
        int[][][] DIO = { new[] { new[] { 0, 0 }, new[] { 0, 0, 0 } }, new[] { new[] { 0, 0 }, new[] { 0, 0, 0 } } };
        /// <summary>
        /// Indexed by POEID, one entry per PoE device: [0] is the wanted port-power bit mask and
        /// [1] is the mask read back by GetPOE. Bit i stands for port i, from 0 to 3.
        /// </summary>
        int[][] POE = { new[] { 0, 0 }, new[] { 0, 0 }, new[] { 0, 0 }, new[] { 0, 0 } };
        /// <summary>
        /// The auto-mode port mask per device, with the same layout: [0] is wanted and [1] is read
        /// back by GetPOEConfig.
        /// </summary>
        int[][] POEA = { new[] { 0, 0 }, new[] { 0, 0 }, new[] { 0, 0 }, new[] { 0, 0 } };
        /// <summary>
        /// The manual-mode port mask per device, with the same layout as POEA. The handlers keep
        /// each port's bit set in one of POEA or POEM, never both.
        /// </summary>
        int[][] POEM = { new[] { 0, 0 }, new[] { 0, 0 }, new[] { 0, 0 }, new[] { 0, 0 } };
        /// <summary>
        /// Per device. PoE controls are refreshed, and Turn_PoE_CheckedChanged sends commands, only
        /// when the device's entry equals 4.
        /// </summary>
        int[] MntType = new int[4];
        /// <summary>
        /// The index of the selected PoE device. Slave_Address_comboBox_SelectedIndexChanged
        /// derives it from the chosen address, and it indexes POE, POEA, POEM and MntType.
        /// </summary>
        int POEID = 0;
        /// <summary>
        /// Set while a handler is talking to a device or changing controls itself. Each
        /// CheckedChanged and SelectedIndexChanged handler returns at once while it is true, which
        /// stops programmatic Checked changes from sending new device commands.
        /// </summary>
        bool WrLeave = false;

        /// <summary>
        /// The per-channel and per-port lists let the handlers reach the matching control through
        /// the index stored in the sender's Tag.
        /// </summary>
        List<RadioButton> lrbISO, lrbNonISO, lrbDONPN, lrbDOPNP, lrbDINPN, lrbDIPNP, lrbPOEA, lrbPOEM;
        List<GroupBox> lgp_Write, lgp_Read, lgp_Read_Write;
        List<TextBox> ltxtDO, ltxtGPOM, ltxtGPO;
        List<Button> lbtnDO, lbtnDI;
        List<Label> lblDI, lblGPI, lblPOEI;
        List<PictureBox> lpbPOE;
        List<CheckBox> lchkPOEO;

        /// <summary>
        /// Only Detect is recreated and restarted by the Start and Stop buttons. The others are
        /// built once in the constructor.
        /// </summary>
        Thread Detect, FAN_SPEED, CPU_temperature, CPU_frequency, DIO_MARQUEE, GPU_temperature;
        bool DIO_CLOSE = true;

        public Form1()
        {
            InitializeComponent();
            // The list order must match the Tag values on the controls: entry 0 is channel or port
            // 0.
            lrbISO = new List<RadioButton> { Isolated_radioButton_0, Isolated_radioButton_1 };
            lrbNonISO = new List<RadioButton> { NonIsolated_radioButton_0, NonIsolated_radioButton_1 };
            lgp_Write = new List<GroupBox> { DO_groupBox_0, DO_groupBox_1 };
            ltxtDO = new List<TextBox> { DO_textBox_0, DO_textBox_1 };
            lrbDONPN = new List<RadioButton> { DO_NPN_radioButton_0, DO_NPN_radioButton_1 };
            lrbDOPNP = new List<RadioButton> { DO_PNP_radioButton_0, DO_PNP_radioButton_1 };
            lbtnDO = new List<Button> { Set_DO_button_0, Set_DO_button_1 };
            lgp_Read = new List<GroupBox> { DI_groupBox_0, DI_groupBox_1 };
            lblDI = new List<Label> { DI_label_0, DI_label_1 };
            lrbDINPN = new List<RadioButton> { DI_NPN_radioButton_0, DI_NPN_radioButton_1 };
            lrbDIPNP = new List<RadioButton> { DI_PNP_radioButton_0, DI_PNP_radioButton_1 };
            lbtnDI = new List<Button> { Get_DI_button_0, Get_DI_button_1 };
            lgp_Read_Write = new List<GroupBox> { GPIO_groupBox_0, GPIO_groupBox_1 };
            ltxtGPOM = new List<TextBox> { GPOM_textBox_0, GPOM_textBox_1 };
            ltxtGPO = new List<TextBox> { GPO_textBox_0, GPO_textBox_1 };
            lblGPI = new List<Label> { GPI_label_0, GPI_label_1 };
            lblPOEI = new List<Label> { POE_label_0, POE_label_1, POE_label_2, POE_label_3 };
            lpbPOE = new List<PictureBox> { POE_pictureBox_0, POE_pictureBox_1, POE_pictureBox_2, POE_pictureBox_3 };
            lrbPOEA = new List<RadioButton> { POE_Auto_radioButton_0, POE_Auto_radioButton_1, POE_Auto_radioButton_2, POE_Auto_radioButton_3 };
            lrbPOEM = new List<RadioButton> { POE_Manual_radioButton_0, POE_Manual_radioButton_1, POE_Manual_radioButton_2, POE_Manual_radioButton_3 };
            lchkPOEO = new List<CheckBox> { POE_checkBox_0, POE_checkBox_1, POE_checkBox_2, POE_checkBox_3 };

            // A Thread object cannot be started twice, so Start_Detect_Button_Click replaces
            // Detect with a new instance before each start.
            Detect = new Thread(FAN_Detect);
            CPU_temperature = new Thread(Temp_Detect);
            CPU_frequency = new Thread(CPU_freq_Detect);
            GPU_temperature = new Thread(GPU_Detect);
            // Nothing starts these two; they exist so that Form1_FormClosed can check them.
            FAN_SPEED = new Thread(() => { });
            DIO_MARQUEE = new Thread(() => { });
            WDT_Buffer = (int)Timeout_numericUpDown.Value;
        }

        unsafe private void FAN_Detect()
        {
            // This starts nonzero only as a placeholder until Get_Fan_Tachometer writes the
            // measured count through the pointer.
            ushort data = 10;
            while (true)
            {
                Get_Fan_Tachometer(&data);
                // The RPM falls as the tachometer count grows. For example, with Divisor 2 and
                // data 300, RPM is 1350000 / 600 = 2250.
                RPM = 1350000 / (Divisor * data);
                // The labels belong to the window's thread, so each loop sets them through Invoke.
                Invoke((Action)(() => RPM_now_label.Text = RPM + ""));
                // The loop has no exit condition, so the thread runs until it is aborted.
                // Detected_sampling_time sets the interval in seconds.
                Thread.Sleep(1000 * Detected_sampling_time); 
            }
        
        }

        private void Temp_Detect()
        {   
            uint eax = 0, edx = 0;
            uint readback_TJ_MAX = 0;
            uint readback_TT = 0;
            uint readback_CPU_temp = 0;

            // A single Ols instance is kept for the whole loop, and each Rdmsr call fills eax and
            // edx by reference.
            OpenLibSys.Ols ohm = new OpenLibSys.Ols();
            while (true)
            {   
                ohm.Rdmsr(0x1A2, ref eax, ref edx);
                // Bits 16–23 of the low word hold the reference value. Every other temperature
                // shown is derived as this value minus an offset.
                readback_TJ_MAX = ((eax & 0xFF0000) >> 16);
                // Bits 24–29 are the offset subtracted from TJ_MAX to give the throttling
                // temperature. For example, 100 and 10 show "90°C".
                readback_TT = ((eax & 0x3F000000) >> 24);
                Invoke((Action)(() => TJ_MAX_temp_label.Text = readback_TJ_MAX.ToString("d") + "°C"));
                Invoke((Action)(() => Throttling_temp_label.Text = (readback_TJ_MAX - readback_TT).ToString("d") + "°C"));


                ohm.Rdmsr(0x19C, ref eax, ref edx);
                // Bits 16–22 of register 0x19C give a distance below TJ_MAX. With TJ_MAX 100 and a
                // field of 35, the label shows 65°C.
                readback_CPU_temp = ((eax & 0x7F0000) >> 16);
                Invoke((Action)(() => CPU_temp_label.Text = (readback_TJ_MAX - readback_CPU_temp).ToString("d") + "°C"));
                // This loop polls five times less often than the fan and frequency loops.
                Thread.Sleep(5 * 1000 * Detected_sampling_time);
            }
        }

        private void GPU_Detect()
        {
            // Only GPU hardware is enabled, so computer.Hardware lists just the GPUs found when
            // Open runs.
            OpenHardwareMonitor.Hardware.Computer computer = new OpenHardwareMonitor.Hardware.Computer();
            computer.GPUEnabled = true;
            computer.Open();
            while (true)
            {
                foreach (var hardware in computer.Hardware)
                {
                    // Update refreshes the sensor values before they are read. Without it, the
                    // Value properties would stay at their last readings.
                    hardware.Update();
                    // With several GPUs, each pass overwrites these labels, so the last device
                    // enumerated is what stays shown.
                    Invoke((Action)(() => GPU_label.Text = hardware.Name));
                    foreach (var sensor in hardware.Sensors)
                    {
                        if (sensor.SensorType == OpenHardwareMonitor.Hardware.SensorType.Temperature)
                        {
                            // Every temperature sensor writes the same label, so only the last
                            // temperature sensor of the last device remains visible.
                            Invoke((Action)(() => GPU_core_temp_label.Text = sensor.Value + "°C"));
                        }
                    }
                }
                Thread.Sleep(1000 * Detected_sampling_time); 
            }
        }

        private void CPU_freq_Detect()
        {
            uint eax = 0, edx = 0;
            ulong IA32_MPERF_hl = 0;
            ulong IA32_APERF_hl = 0;
            uint IA32_PERF_STS = 0;
            
            OpenLibSys.Ols ohm = new OpenLibSys.Ols();
            while (true)
            {   
                ohm.Rdmsr(0xE7, ref eax, ref edx);
                // Each 64-bit counter is rebuilt from edx as the high half and eax as the low
                // half.
                IA32_MPERF_hl = ((ulong)edx << 32) | eax;
                ohm.Rdmsr(0xE8, ref eax, ref edx);
                IA32_APERF_hl = ((ulong)edx << 32) | eax;
                float d = (float)IA32_APERF_hl / (float)IA32_MPERF_hl;
                ohm.Rdmsr(0x198, ref eax, ref edx);
                // Bits 8–14 of register 0x198 form a ratio that is multiplied by 100 MHz. For
                // example, 28 is shown as "2800.00MHz", since format "f" adds two decimals to the
                // integer.
                IA32_PERF_STS = (eax & 0x7F00) >> 8;
                Invoke((Action)(() => clock_speed_label.Text = (100 * IA32_PERF_STS).ToString("f") + "MHz"));
                Thread.Sleep(1000 * Detected_sampling_time);   
             }
        }


        private void Start_Detect_Button_Click(object sender, EventArgs e)
        {
            // The check stops a second fan thread from starting while one is still running.
            if (!Detect.IsAlive)
            {
                Detect = new Thread(FAN_Detect);
                Detect.Start(); 
            }
        }

        private void Stop_Detect_Button_Click(object sender, EventArgs e)
        {
            if (Detect.IsAlive == true)
            {
                // Join waits until the aborted thread has fully ended, so IsAlive is false before
                // the next Start click creates a new thread.
                Detect.Abort(); 
                Detect.Join();
            }
        }

        private void DO_Sink_Source__CheckedChanged(object sender, EventArgs e)
        {
            // Tag holds the channel index, 0 or 1, shared by the NPN and PNP radio buttons of one
            // channel.
            int i = Convert.ToInt32(((RadioButton)sender).Tag);

            // Set_DO_Button_Click and Get_DI_Button_Click set these buttons from read-back values
            // under WrLeave, and this return stops that from being written back into the wanted
            // slot.
            if (WrLeave == true) return;
            // Both buttons of a pair raise CheckedChanged during a switch. The wanted DO flag
            // changes only once exactly one of them is checked, and nothing is sent to the device
            // until the next Set or Get click.
            if (lrbDONPN[i].Checked == false && lrbDOPNP[i].Checked == true)
            {
                DIONPN[i][1][0] = 1;
            }
            else if (lrbDONPN[i].Checked == true && lrbDOPNP[i].Checked == false)
            {
                DIONPN[i][1][0] = 0;
            }
            return;
        }
        private void DI_Sink_Source__CheckedChanged(object sender, EventArgs e)
        {
            int i = Convert.ToInt32(((RadioButton)sender).Tag);

            if (WrLeave == true) return;
            if (lrbDINPN[i].Checked == false && lrbDIPNP[i].Checked == true)
            {
                // The DI flag uses 0xFF for PNP and 0 for NPN, while the DO flag uses 1 and 0.
                // Each is sent as a byte by SetIOConfig_.
                DIONPN[i][0][0] = 0xFF;
            }
            else if (lrbDINPN[i].Checked == true && lrbDIPNP[i].Checked == false)
            {
                DIONPN[i][0][0] = 0;
            }
            return;
        }
        unsafe private void Set_DO_Button_Click(object sender, EventArgs e)
        {
            // chk[0] tracks whether the device calls succeeded, chk[1]–chk[4] flag changes in the
            // config read-back, chk[5] flags a changed output read-back and chk[6] means isolated
            // mode.
            bool[] chk = { false, false, false, false, false, false, false, false, false, false};

            Byte DIO_iso = 0, DIO_NPN = 0, DIO_PNP = 0, DIO_eable_sta = 0, DIO_int_sta = 0;
            UInt16 Actv_sta = 0;
            UInt16 Actv_sta_2 = 0;

            int i = Convert.ToInt32(((Button)sender).Tag);

            // WrLeave stays true until the end, so the radio-button updates below do not re-enter
            // the sink/source handlers. The button is disabled to block repeated clicks during the
            // exchange.
            WrLeave = true;
            lbtnDO[i].Enabled = false;
            // The configuration is written first and then read back after 2 ms. The read-back
            // fills the [1] slots, which are later compared with the wanted [0] slots.
            if (chk[0] = SetIOConfig_[i]((Byte)DIOIso[i][0], (Byte)DIONPN[i][0][0], (Byte)DIONPN[i][1][0], (UInt16)DIOM[i][0][0]))
            {
                Thread.Sleep(2);
                if (chk[0] = GetIOConfig_[i](&DIO_iso, &DIO_NPN, &DIO_PNP, &Actv_sta))
                {
                    DIOIso[i][1] = DIO_iso;
                    DIONPN[i][0][1] = DIO_NPN;
                    DIONPN[i][1][1] = DIO_PNP;
                    DIOM[i][0][1] = Actv_sta;
                }
            }
            // The read-back wins: each wanted value is replaced by what the device reports, and
            // the chk flag records that it changed. If the config calls failed, the [1] slots
            // still hold the previous read-back.
            if (chk[1] = !(DIOIso[i][0] == DIOIso[i][1])) DIOIso[i][0] = DIOIso[i][1];
            if (chk[2] = !(DIONPN[i][0][0] == DIONPN[i][0][1])) DIONPN[i][0][0] = DIONPN[i][0][1];
            if (chk[3] = !(DIONPN[i][1][0] == DIONPN[i][1][1])) DIONPN[i][1][0] = DIONPN[i][1][1];
            if (chk[4] = !(DIOM[i][0][0] == DIOM[i][0][1])) DIOM[i][0][0] = DIOM[i][0][1];
            chk[6] = DIOIso[i][0] > 0;
            // DIOIso[i][0], which is 0 or 1, selects the 16-bit mask DIOM[i][0][0] or the 8-bit
            // mask DIOM[i][1][0]. Nothing is written when the active mask is zero.
            if (chk[0] && DIOM[i][DIOIso[i][0]][0] > 0)
            {
                if (chk[6])
                {
                    // With all eight bits masked, every output bit comes from the wanted value, so
                    // the current state is not read and the base is 0.
                    if (chk[0] = DIOM[i][1][0] == 255)
                    {
                        DIO_eable_sta = 0x0;
                    }
                    else
                    {
                        chk[0] = GetDIO_[i](&DIO_eable_sta, &DIO_int_sta);
                    }
                    if (chk[0]) 
                    {
                        // Masked bits take the wanted value, and unmasked bits keep their current
                        // state. For example, wanted 0x0F, mask 0x03 and current 0xA4 give 0x03 |
                        // 0xA4 = 0xA7.
                        if (chk[0] = SetDIO_[i]((Byte)((DIO[i][1][0] & DIOM[i][1][0]) | (DIO_eable_sta & ~DIOM[i][1][0])))) 
                        {
                            // After the 12 ms pause, the output is read back into DIO[i][1][1].
                            // chk[5] records whether it differs from the last stored read-back.
                            Thread.Sleep(12);
                            if (chk[0] = GetDIO_[i](&DIO_eable_sta, &DIO_int_sta)) 
                            {
                                if (chk[5] = !(DIO[i][1][1] == DIO_eable_sta))
                                {
                                    DIO[i][1][1] = DIO_eable_sta;
                                }
                            }
                        }
                    }
                    
                }
                else
                {
                    // In the 16-bit path, a full 0xFFFF mask likewise skips reading the current
                    // GPIO state.
                    if (chk[0] = DIOM[i][0][0] == 0xFFFF)
                    {
                        Actv_sta_2 = 0;
                    }
                    else
                    {
                        chk[0] = GetGPIO_[i](&Actv_sta_2);
                    }
                    if (chk[0])
                    {
                        // The merge works the same way as the isolated path, over 16 bits. The
                        // read-back goes to DIO[i][0][1], which is also the value shown on the
                        // input label.
                        if (chk[0] = SetGPIO_[i]((UInt16)((DIO[i][0][0] & DIOM[i][0][0]) | (Actv_sta_2 & ~DIOM[i][0][0]))))
                        {
                            Thread.Sleep(12);
                            if (chk[0] = GetGPIO_[i](&Actv_sta_2))
                            {
                                if (chk[5] = !(DIO[i][0][1] == Actv_sta_2))
                                {
                                    DIO[i][0][1] = Actv_sta_2;
                                }
                            }
                        }
                    }

                }
            }
            // Sink/source selection is offered only in isolated mode, and only after the whole
            // exchange succeeded.
            lrbDONPN[i].Enabled = chk[0] && chk[6];
            lrbDOPNP[i].Enabled = chk[0] && chk[6];
            lrbDINPN[i].Enabled = chk[0] && chk[6];
            lrbDIPNP[i].Enabled = chk[0] && chk[6];

            // The radio buttons are updated only when the read-back changed the wanted flag. A
            // nonzero flag selects PNP.
            if (chk[2])
            {
                if (DIONPN[i][0][0] > 0)
                    lrbDIPNP[i].Checked = true;
                else
                    lrbDINPN[i].Checked = true;
            }
            if (chk[3])
            {
                if (DIONPN[i][1][0] > 0)
                    lrbDOPNP[i].Checked = true;
                else
                    lrbDONPN[i].Checked = true;
            }

            // DIO[i][iso][iso + 1] is the read-back input, [1][2], in isolated mode and the GPIO
            // read-back, [0][1], in 16-bit mode. X2 shows 0x3C as "3C", and X4 shows it as "003C".
            if (chk[1] || (chk[5] && (!chk[6])))
                lblDI[i].Text = DIO[i][DIOIso[i][0]][DIOIso[i][0] + 1].ToString(chk[6] ? "X2" : "X4");
            // The output box is rewritten only when the isolation mode changed, so it then shows
            // the wanted output of the newly active mode.
            if (chk[1])
                ltxtDO[i].Text = DIO[i][DIOIso[i][0]][0].ToString(chk[6] ? "X2" : "X4");

            lbtnDO[i].Enabled = true;
            WrLeave = false;
        }
        /// <summary>
        /// Parses the box as hex into *val. It returns true only when a valid value differs from
        /// *val. Empty, invalid or out-of-range text (for example "G1" or "10000") restores the box
        /// from *val.
        /// </summary>
        unsafe private bool TryHexTxt(TextBox txt, int* val, String txtfmt)
        {
            bool[] chk = { false, false };

            int val_;
            if (chk[0] = txt.Text != "")
            {
                try
                {
                    // The text is parsed with base 16, so "1ff" gives 511. Convert.ToUInt16 throws
                    // for values above 0xFFFF and for bad digits, and the catch below handles
                    // both.
                    UInt16 val_UI16 = Convert.ToUInt16(txt.Text, 16);
                    val_ = val_UI16;
                    if (chk[1] = !(val_UI16 == *val))
                    {
                        *val = val_;
                    }
                }
                catch (Exception)
                {
                    chk[0] = false;
                }
            }
            // A changed value also rewrites the box in the given format, so "ff" with "X4" becomes
            // "00FF".
            if ((!chk[0]) || chk[1])
                txt.Text = ((*val)).ToString(txtfmt);
            return chk[1];
        }
        /// <summary>
        /// Updates only the wanted output for the active mode in memory. The device is not written
        /// until Set_DO_Button_Click runs.
        /// </summary>
        unsafe private void DO_textBox_Leave(object sender, EventArgs e)
        {
            int i = Convert.ToInt32(((TextBox)sender).Tag);
            
            WrLeave = true;
            bool chk_ = DIOIso[i][0] > 0;

            // The value is copied into a local because TryHexTxt needs a pointer, and a
            // jagged-array element cannot be addressed without pinning.
            int DO =  DIO[i][DIOIso[i][0]][0];
            if (TryHexTxt(ltxtDO[i], &DO, chk_ ? "X2" : "X4"))
            {
                DIO[i][DIOIso[i][0]][0] = DO;
            }
            WrLeave = false;
        }
        unsafe private void Get_DI_Button_Click(object sender, EventArgs e)
        {
            bool[] chk = { false, false, false, false, false, false, false };

            Byte DIO_iso = 0, DIO_NPN = 0, DIO_PNP = 0, DIO_eable_sta = 0, DIO_int_sta = 0;
            UInt16 Actv_sta_2 = 0;

            int i = Convert.ToInt32(((Button)sender).Tag);

            WrLeave = true;
            lbtnDI[i].Enabled = false;
            // The same write-then-read-back config exchange as Set_DO_Button_Click, with a 10 ms
            // pause. Its results set chk[1]–chk[4] and the radio buttons below.
            if (chk[0] = SetIOConfig_[i]((Byte)DIOIso[i][0], (Byte)DIONPN[i][0][0], (Byte)DIONPN[i][1][0], (UInt16)DIOM[i][0][0]))
            {
                Thread.Sleep(10);
                if (chk[0] = GetIOConfig_[i](&DIO_iso, &DIO_NPN, &DIO_PNP, &Actv_sta_2))
                {
                    DIOIso[i][1] = DIO_iso;
                    DIONPN[i][0][1] = DIO_NPN;
                    DIONPN[i][1][1] = DIO_PNP;
                    DIOM[i][0][1] = Actv_sta_2;
                }
            }
            if (chk[1] = !(DIOIso[i][0] == DIOIso[i][1])) DIOIso[i][0] = DIOIso[i][1];
            if (chk[2] = !(DIONPN[i][0][0] == DIONPN[i][0][1])) DIONPN[i][0][0] = DIONPN[i][0][1];
            if (chk[3] = !(DIONPN[i][1][0] == DIONPN[i][1][1])) DIONPN[i][1][0] = DIONPN[i][1][1];
            if (chk[4] = !(DIOM[i][0][0] == DIOM[i][0][1])) DIOM[i][0][0] = DIOM[i][0][1];
            chk[6] = DIOIso[i][0] > 0;
            if (chk[0])
            {
                if (chk[6])
                {

                    // The outputs are rewritten from the wanted value merged with the last stored
                    // output read-back, not a fresh read. The input read below runs even when this
                    // write fails.
                    if (chk[0] = SetDIO_[i]((Byte)((DIO[i][1][0] & DIOM[i][1][0]) | (DIO[i][1][1] & ~DIOM[i][1][0]))))
                    {
                        Thread.Sleep(10);
                    }
                    if (chk[0] = GetDIO_[i](&DIO_eable_sta, &DIO_int_sta))
                    {
                        // GetDIO_ returns the output state and the input state. Only the input
                        // state, DIO_int_sta, is kept here, in DIO[i][1][2].
                        if (chk[5] = !(DIO[i][1][2] == DIO_int_sta))
                        {
                            DIO[i][1][2] = DIO_int_sta;
                        }
                    }

                }
                else
                {
                    // In 16-bit mode, no output is written. The GPIO state is read after the pause
                    // and stored as the shown read-back.
                    Thread.Sleep(10);
                    if (chk[0] = GetGPIO_[i](&Actv_sta_2))
                    {
                        if (chk[5] = !(DIO[i][0][1] == Actv_sta_2))
                        {
                            DIO[i][0][1] = Actv_sta_2;
                        }
                    }

                }
            }
            lrbDONPN[i].Enabled = chk[0] && chk[6];
            lrbDOPNP[i].Enabled = chk[0] && chk[6];
            lrbDINPN[i].Enabled = chk[0] && chk[6];
            lrbDIPNP[i].Enabled = chk[0] && chk[6];

            if (chk[2])
            {
                if (DIONPN[i][0][0] > 0)
                    lrbDIPNP[i].Checked = true;
                else
                    lrbDINPN[i].Checked = true;
            }
            if (chk[3])
            {
                if (DIONPN[i][1][0] > 0)
                    lrbDOPNP[i].Checked = true;
                else
                    lrbDONPN[i].Checked = true;
            }
            // Unlike Set_DO_Button_Click, any change in the input read-back refreshes the label in
            // both modes.
            if (chk[1] || chk[5])
                lblDI[i].Text = DIO[i][DIOIso[i][0]][DIOIso[i][0] + 1].ToString(chk[6] ? "X2" : "X4");
            if (chk[1])
                ltxtDO[i].Text = DIO[i][DIOIso[i][0]][0].ToString(chk[6] ? "X2" : "X4");

            lbtnDI[i].Enabled = true;
            WrLeave = false;
        }

        unsafe private void Slave_Address_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {   
            bool[] chk = { false, false, false};

            if (WrLeave == true) return;
            WrLeave = true;

            int i = 0;
            // The address maps to a device index by (address − 40) / 2. For example, "40" gives 0,
            // "44" gives 2 and "46" gives 3. int.Parse throws if the text is not a number.
            if (POEID != (int.Parse(Slave_Address_comboBox.Text)-40)/2)
            {
                POEID = (int.Parse(Slave_Address_comboBox.Text)-40)/2;
            }
            // The controls are refreshed only for devices whose MntType is 4. Otherwise the
            // controls keep showing the previous device's state.
            if (chk[0] = (MntType[POEID] == 4))
            {
                
                for (i = lblPOEI.Count - 1; i >= 0; i--)
                {   
                    // The picture reflects the read-back power bit, while the check box below
                    // reflects the wanted power bit.
                    lpbPOE[i].Image = (((POE[POEID][1] >> i) & 1) > 0) ? Taltezo.Properties.Resources.ON : Taltezo.Properties.Resources.OFF;
                    // chk[0] is reused here as the port's auto bit. It decides which radio button
                    // is checked and whether the power box can be edited.
                    if (chk[0] = ((POEA[POEID][0] >> i) & 1) > 0)
                    {
                        lrbPOEA[i].Checked = true;
                        lrbPOEM[i].Checked = false;
                    }
                    else
                    {
                        lrbPOEA[i].Checked = false;
                        lrbPOEM[i].Checked = true;
                    }
                    lchkPOEO[i].Checked = chk[2] = ((POE[POEID][0] >> i) & 1) > 0;
                    lchkPOEO[i].Text = chk[2] ? "OFF" : "ON";
                    // A port's power box is editable only in manual mode.
                    lchkPOEO[i].Enabled = !chk[0];
                   
                }
            }
            WrLeave = false;
        }

        unsafe private void Auto_Manual_CheckedChanged(object sender, EventArgs e)
        {   
            int j = Convert.ToInt32(((RadioButton)sender).Tag);
            // The port's bit in the POEA, POEM and POE masks. For example, port 2 gives 0x04.
            int flag = 1 << j;
            int i = 0;
            Byte DO_PoE = 0x0;
            Byte ConfigA = 0x0;
            Byte ConfigM = 0x0;


            if (WrLeave == true) return;
            WrLeave = true;
            // All PoE controls stay disabled during the exchange, which includes sleeps of up to
            // about 1.8 s on the UI thread. They are re-enabled at the end.
            for(i= 0; i < 4; i++){
                lrbPOEA[i].Enabled = false;
                lrbPOEM[i].Enabled = false;
                lchkPOEO[i].Enabled = false;
            }
            Auto_All_radioButton.Enabled = false;
            Manual_All_radioButton.Enabled = false;
            Turn_All_PoE_checkBox.Enabled = false;
            if(lrbPOEA[j].Checked)
            {
                // Setting the port to auto adds its bit to the auto mask and removes it from the
                // manual mask. For example, POEA 0x01 becomes 0x05, and POEM 0x0E becomes 0x0A.
                POEA[POEID][0] |= flag;
                POEM[POEID][0] &= ~flag; 
                // Each command is sent twice, and each read is taken twice, keeping the second
                // result. Each step runs only if the one before it succeeded.
                if (SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                {
                    Thread.Sleep(10);
                    if (SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                    {
                        Thread.Sleep(10);
                        if (GetPOEConfig((Byte)POEID, &ConfigA, &ConfigM))
                        {
                            Thread.Sleep(10);
                            if (GetPOEConfig((Byte)POEID, &ConfigA, &ConfigM))
                            {
                                Thread.Sleep(10);
                                POEA[POEID][1] = ConfigA;
                                POEM[POEID][1] = ConfigM;
                            }
                        }
                        // The read-back config replaces the wanted masks, so the next command
                        // starts from what the device reports.
                        if (POEA[POEID][0] != POEA[POEID][1])
                        {
                            POEA[POEID][0] = POEA[POEID][1];
                        }
                        if (POEM[POEID][0] != POEM[POEID][1])
                        {
                            POEM[POEID][0] = POEM[POEID][1];
                        }

                        // After the 900 ms wait, the port power is read, so that the status shown
                        // reflects any power change following the switch to auto.
                        Thread.Sleep(900);
                        if (GetPOE((Byte)POEID, &DO_PoE))
                        {
                            Thread.Sleep(900);
                            if (GetPOE((Byte)POEID, &DO_PoE))
                            {
                                Thread.Sleep(10);
                                POE[POEID][1] = DO_PoE;
                            }
                        }                       
                    }
                }
            }
            else
            {
                // Setting the port to manual clears its auto bit and sets its manual bit. This
                // branch reads back the config but not the port power.
                POEA[POEID][0] &= ~flag;
                POEM[POEID][0] |= flag;

                if (SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                {
                    Thread.Sleep(10);
                    if (SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                    {
                        Thread.Sleep(10);
                        if (GetPOEConfig((Byte)POEID, &ConfigA, &ConfigM))
                        {
                            Thread.Sleep(10);
                            if (GetPOEConfig((Byte)POEID, &ConfigA, &ConfigM))
                            {
                                Thread.Sleep(10);
                                POEA[POEID][1] = ConfigA;
                                POEM[POEID][1] = ConfigM;
                            }
                        }

                    }
                }                
            }
            
            // The clicked port's box and picture follow the read-back power bit, which this
            // handler refreshes only in the auto branch.
            if (((POE[POEID][1] >> j) & 1) == 1)
            {
                lchkPOEO[j].Checked = true;
                lchkPOEO[j].Text = "OFF";
                lpbPOE[j].Image = Taltezo.Properties.Resources.ON;
            }
            else
            {
                lchkPOEO[j].Checked = false;
                lchkPOEO[j].Text = "ON";
                lpbPOE[j].Image = Taltezo.Properties.Resources.OFF;
            }
            for(i= 0; i < 4; i++){
                lrbPOEA[i].Enabled = true;
                lrbPOEM[i].Enabled = true;
                // A power box is re-enabled only for ports in manual mode.
                lchkPOEO[i].Enabled = !lrbPOEA[i].Checked;
            }
            Auto_All_radioButton.Enabled = true;
            Manual_All_radioButton.Enabled = true;
            Turn_All_PoE_checkBox.Enabled = !Auto_All_radioButton.Checked;
            WrLeave = false;
        }

        unsafe private void Auto_Manual_All_CheckedChanged(object sender, EventArgs e)
        {
            
            int i = 0;
            Byte DO_PoE = 0x0;
            Byte ConfigA = 0x0;
            Byte ConfigM = 0x0;

            if (WrLeave == true) return;
            WrLeave = true;
            for(i= 0; i < 4; i++){
                lrbPOEA[i].Enabled = false;
                lrbPOEM[i].Enabled = false;
                lchkPOEO[i].Enabled = false;
            }
            Auto_All_radioButton.Enabled = false;
            Manual_All_radioButton.Enabled = false;
            Turn_All_PoE_checkBox.Enabled = false;
            if (Auto_All_radioButton.Checked)
            {
                for (i = 0; i < 4; i++)
                {
                    // Checking the per-port buttons raises their CheckedChanged events, but
                    // WrLeave makes Auto_Manual_CheckedChanged return at once.
                    lrbPOEA[i].Checked = true;
                    lrbPOEM[i].Checked = false;
                }
                // The low four bits cover ports 0–3. Existing higher bits of POEA are kept, while
                // POEM is cleared.
                POEA[POEID][0] |= 0xF;
                POEM[POEID][0] = 0;
                if (SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                {
                    Thread.Sleep(10);
                    if (SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                    {
                        Thread.Sleep(10);
                        if (GetPOEConfig((Byte)POEID, &ConfigA, &ConfigM))
                        {
                            Thread.Sleep(10);
                            if (GetPOEConfig((Byte)POEID, &ConfigA, &ConfigM))
                            {
                                Thread.Sleep(10);
                                POEA[POEID][1] = ConfigA;
                                POEM[POEID][1] = ConfigM;
                            }
                        }
                        if (POEA[POEID][0] != POEA[POEID][1])
                        {
                            POEA[POEID][0] = POEA[POEID][1];
                        }
                        if (POEM[POEID][0] != POEM[POEID][1])
                        {
                            POEM[POEID][0] = POEM[POEID][1];
                        }

                        // This handler waits longer than the single-port one, 1300 ms twice,
                        // before taking the power read-back used for all four ports.
                        Thread.Sleep(1300);
                        if (GetPOE((Byte)POEID, &DO_PoE))
                        {
                            Thread.Sleep(1300);
                            if (GetPOE((Byte)POEID, &DO_PoE))
                            {
                                POE[POEID][1] = DO_PoE;
                            }
                        }

                    }
                }
                for (i = 0; i < 4; i++)
                {
                    if (((POE[POEID][1] >> i) & 1) == 1)
                    {
                        lchkPOEO[i].Checked = true;
                        lchkPOEO[i].Text = "OFF";
                        lpbPOE[i].Image = Taltezo.Properties.Resources.ON;
                    }
                    else
                    {
                        lchkPOEO[i].Checked = false;
                        lchkPOEO[i].Text = "ON";
                        lpbPOE[i].Image = Taltezo.Properties.Resources.OFF;
                    }
                }
            }
            else
            {
                for (i = 0; i < 4; i++)
                {
                    lrbPOEA[i].Checked = false;
                    lrbPOEM[i].Checked = true;
                }
                // In manual mode, all ports are cleared from the auto mask, and the power state is
                // left as it was, with no power read.
                POEA[POEID][0] = 0;
                POEM[POEID][0] |= 0xF;
                if (SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                {
                    Thread.Sleep(10);
                    if (SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                    {
                        Thread.Sleep(10);
                        if (GetPOEConfig((Byte)POEID, &ConfigA, &ConfigM))
                        {
                            Thread.Sleep(10);
                            if (GetPOEConfig((Byte)POEID, &ConfigA, &ConfigM))
                            {
                                Thread.Sleep(10);
                                POEA[POEID][1] = ConfigA;
                                POEM[POEID][1] = ConfigM;
                            }
                        }

                        if (POEA[POEID][0] != POEA[POEID][1])
                        {
                            POEA[POEID][0] = POEA[POEID][1];
                        }
                        if (POEM[POEID][0] != POEM[POEID][1])
                        {
                            POEM[POEID][0] = POEM[POEID][1];
                        }   
                    }
                }
            }
            // The "all" box ends up checked only if every port's power box is checked, because
            // each loop pass combines it with AND.
            Turn_All_PoE_checkBox.Checked = true;
            for (i= 0; i < 4; i++){
                lrbPOEA[i].Enabled = true;
                lrbPOEM[i].Enabled = true;
                lchkPOEO[i].Enabled = !lrbPOEA[i].Checked;
                Turn_All_PoE_checkBox.Checked = Turn_All_PoE_checkBox.Checked && lchkPOEO[i].Checked;  

            }
            Auto_All_radioButton.Enabled = true;
            Manual_All_radioButton.Enabled = true;
            // The "all" power box can be used only while auto-all is not selected.
            Turn_All_PoE_checkBox.Enabled = !Auto_All_radioButton.Checked;
            if (Turn_All_PoE_checkBox.Checked)
            {
                Turn_All_PoE_checkBox.Text = "OFF";
            }
            else
            {
                Turn_All_PoE_checkBox.Text = "ON";
            }
            WrLeave = false;
        }

        unsafe private void Turn_PoE_CheckedChanged(object sender, EventArgs e)
        {   
           
            bool[] chk = { false, false, false, false, false, false};

            Byte PoEA = 0x0;
            Byte PoEM = 0x0;
            Byte DO_PoE = 0x0;


            int j = Convert.ToInt32(((CheckBox)sender).Tag);

            int i = 0;
            int x = 0;
            if (WrLeave == true) return;

            WrLeave = true;
            for(i= 0; i < 4; i++){
                lrbPOEA[i].Enabled = false;
                lrbPOEM[i].Enabled = false;
                lchkPOEO[i].Enabled = false;
            }
            Auto_All_radioButton.Enabled = false;
            Manual_All_radioButton.Enabled = false;
            Turn_All_PoE_checkBox.Enabled = false;

            if ( chk[0] = POEID > -1)
                chk[0] = MntType[POEID] == 4;

            // The wanted power mask is rebuilt from all four boxes, not only the one clicked. For
            // example, with boxes 0 and 3 checked, the mask is 0x09.
            for (i = 0; i < 4; i++)
            {   
                x = (1<<i);
                if (chk[5] = lchkPOEO[i].Checked)
                {
                    POE[POEID][0] |= x;
                }
                else
                {
                    POE[POEID][0] &= ~x;        
                }
                lchkPOEO[i].Text = chk[5] ? "OFF" : "ON";
                
              
            }
            Thread.Sleep(10);

            // The MntType check gates these calls, and then each device call overwrites chk[0].
            if (chk[0] && (chk[0] = SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0])))
            {
                Thread.Sleep(10);
                if (chk[0] = SetPOEConfig((Byte)POEID, (Byte)POEA[POEID][0], (Byte)POEM[POEID][0]))
                {
                    Thread.Sleep(10);
                    if (chk[0] = GetPOEConfig((Byte)POEID, &PoEA, &PoEM))
                    {
                        Thread.Sleep(10);
                        if (chk[0] = GetPOEConfig((Byte)POEID, &PoEA, &PoEM))
                        {
                            POEA[POEID][1] = PoEA;
                            POEM[POEID][1] = PoEM;
                        }
                    }
                }
            }
            // Any difference between the wanted and read-back config is adopted, and chk[1] then
            // triggers the radio-button refresh below.
            if (chk[1] = !(POEA[POEID][0] == POEA[POEID][1]))
                POEA[POEID][0] = POEA[POEID][1];
            if (chk[2] = !(POEM[POEID][0] == POEM[POEID][1]))
                POEM[POEID][0] = POEM[POEID][1];
                
            // Power is sent only if the MntType check and the config exchange both succeeded. The
            // value is written twice, then read twice after 1300 ms waits, and chk[3] records
            // whether the power state changed.
            if (chk[0])
            {
                Thread.Sleep(10);
                if (chk[0] = SetPOE((Byte)POEID, (Byte)POE[POEID][0]))
                {
                    Thread.Sleep(10);
                    if (chk[0] = SetPOE((Byte)POEID, (Byte)POE[POEID][0]))
                    {
                        Thread.Sleep(1300);
                        if (chk[0] = GetPOE((Byte)POEID, &DO_PoE))
                        {
                            Thread.Sleep(1300);
                            if (chk[0] = GetPOE((Byte)POEID, &DO_PoE))
                            {
                                if (chk[3] = !(POE[POEID][1] == DO_PoE))
                                {
                                    POE[POEID][1] = DO_PoE;
                                }
                            }                        
                        }
                    }
                }
            }
            if (chk[1] || chk[3])
            {
                // Pictures are redrawn only when the power read-back changed. The radio buttons
                // and box enablement are redrawn only when the auto mask changed.
                for (i = lblPOEI.Count - 1; i >= 0; i--)
                {
                    if (chk[3])
                        lpbPOE[i].Image = (((POE[POEID][1] >> i) & 1) > 0) ? Taltezo.Properties.Resources.ON : Taltezo.Properties.Resources.OFF;

                    if (chk[1])
                        lrbPOEA[i].Checked = chk[4] = (((POEA[POEID][0] >> i) & 1)>0);
                    else
                        chk[4] = lrbPOEA[i].Checked;

                    if (chk[1])
                        lchkPOEO[i].Enabled = !chk[4];

                }
            }
            // Controls are re-enabled as in the other PoE handlers, and power boxes stay locked
            // for ports in auto mode.
            for(i= 0; i < 4; i++){
                lrbPOEA[i].Enabled = true;
                lrbPOEM[i].Enabled = true;
                lchkPOEO[i].Enabled = !lrbPOEA[i].Checked;
            }
            Auto_All_radioButton.Enabled = true;
            Manual_All_radioButton.Enabled = true;
            Turn_All_PoE_checkBox.Enabled = !Auto_All_radioButton.Checked;
            WrLeave = false;
        }
    }
}
