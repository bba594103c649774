/*
 * Handles the hardware-control parts of the form: switching all PoE ports of one module, reading
 * and writing single SMBus registers, setting fan PWM, configuring and driving two GPIO channels,
 * starting and stopping the fan-detection thread, and arming a watchdog with an on-screen
 * countdown. Several values are kept in small arrays where index 0 is what the user asked for and
 * index 1 what the device reported. After a write the handlers read back and, when the two differ,
 * copy the reported value over the wanted one. Device calls return a success flag and hand results
 * back through pointers, so the handlers that use them are unsafe and pass addresses of locals.
 * The shared WrLeave flag is raised while a handler works, and handlers that check it return at
 * once instead of starting a second exchange. Closing the form stops the worker threads and
 * cancels the watchdog.
 */
using System;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Taltezo.Properties;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Taltezo
{
    public partial class Form1 : Form
    {
        // SMBus: the slave address, the register, and the data typed [0] and read back [1].
        int[] Slave_Adderss = { 0x40 };
        /// <summary>
        /// Register index typed by the user, kept within 0x00 to 0xCA by TryHexTxt_Register; Write
        /// and Read warn on 0x10 and 0x19.
        /// </summary>
        int[] Register = { 0 };
        /// <summary>
        /// Bus_data[0] is set by BUS_data_textBox_Leave and sent by Write_button_Click. After a
        /// read or write the data box shows [1], so the typed value stays in [0] even when the box
        /// no longer shows it.
        /// </summary>
        int[] Bus_data = { 0, 0 };
        // GPIO per channel: [0] wanted, [1] read back.
        int[][] GPIOM = { new[] { 0x00FF, 0 }, new[] { 0x00FF, 0 } };
        /// <summary>
        /// Wanted pin pattern [0] and last pin state read [1] for each channel; the channel is
        /// picked by the Tag of the control that raised the event.
        /// </summary>
        int[][] GPIO = { new[] { 0, 0 }, new[] { 0, 0 } };
        /// <summary>
        /// Set by the KeyDown handlers and read by Register_textBox_KeyPress, where true drops the
        /// typed character.
        /// </summary>
        bool NoNoEnt = true;

        int RPM;
        int Detected_sampling_time = 1;
        int FAN_Stop_Counter;
        /// <summary>
        /// True once Detect has been started; a Thread can be started only once, so later Start
        /// clicks resume it instead.
        /// </summary>
        bool FAN_START_PROTECTED = false;
        /// <summary>
        /// False while Detect is suspended by the Stop button; Form1_FormClosed then resumes the
        /// thread before aborting it.
        /// </summary>
        bool FAN_STOP_PROTECTED = true;

        /// <summary>
        /// WDT_Buffer is the timeout in seconds chosen in the numeric box; temp_WDT_Buffer is the
        /// copy counted down on the label, and WDT_Tick is the last whole-second count seen by the
        /// timer.
        /// </summary>
        int WDT_Buffer, temp_WDT_Buffer, WDT_Tick;
        /// <summary>
        /// Moment the device accepted the timeout; the countdown is measured from it.
        /// </summary>
        DateTime time_WDT;

        /// <summary>
        /// Switches ports 0 to 3 of the selected PoE module (POEID) together, and talks to the
        /// device only when MntType marks that slot as 4. It re-sends the module's auto and manual
        /// masks, then the port state, reading each back, and redraws the per-port controls from
        /// the reported values.
        /// </summary>
        private unsafe void Turn_All_PoE_CheckedChanged(object sender, EventArgs e)
        {
            bool[] chk = new bool[6];
            byte PoEA = 0;
            byte PoEM = 0;
            byte DO_PoE = 0;
            int i;
            int j;
            // Returns when another handler holds WrLeave.
            if (WrLeave)
            {
                return;
            }
            WrLeave = true;
            // The port controls stay locked for the whole exchange and are unlocked at the end, so
            // no port can be changed while it is being written.
            for (j = 0; j < 4; j++)
            {
                lrbPOEA[j].Enabled = false;
                lrbPOEM[j].Enabled = false;
                lchkPOEO[j].Enabled = false;
            }
            Auto_All_radioButton.Enabled = false;
            Manual_All_radioButton.Enabled = false;
            Turn_All_PoE_checkBox.Enabled = false;
            if (chk[0] = POEID > -1)
            {
                chk[0] = MntType[POEID] == 4;
            }
            // Checked sets the low four bits, one per port, so a state of 0x02 becomes 0x0F;
            // unchecked clears the whole byte. The caption names the opposite of the new state.
            if (Turn_All_PoE_checkBox.Checked)
            {
                POE[POEID][0] |= 15;
                Turn_All_PoE_checkBox.Text = "OFF";
            }
            else
            {
                POE[POEID][0] = 0;
                Turn_All_PoE_checkBox.Text = "ON";
            }
            Thread.Sleep(10);
            // Each write and read is done twice with short pauses. chk[0] carries success down
            // the chain from the PoE check, and the port state is not changed at all if the slave
            // is no PoE module or the configuration exchange failed.
            if (chk[0] && (chk[0] = SetPOEConfig((byte)POEID, (byte)POEA[POEID][0], (byte)POEM[POEID][0])))
            {
                Thread.Sleep(10);
                if (chk[0] = SetPOEConfig((byte)POEID, (byte)POEA[POEID][0], (byte)POEM[POEID][0]))
                {
                    Thread.Sleep(10);
                    if (chk[0] = GetPOEConfig((byte)POEID, &PoEA, &PoEM))
                    {
                        Thread.Sleep(10);
                        if (chk[0] = GetPOEConfig((byte)POEID, &PoEA, &PoEM))
                        {
                            POEA[POEID][1] = PoEA;
                            POEM[POEID][1] = PoEM;
                        }
                    }
                }
            }
            // Runs even when the exchange failed, in which case the wanted masks are compared with
            // the last reported ones. A difference (chk[1], chk[2]) means the device holds other
            // masks, and its values replace the wanted ones.
            if (chk[1] = POEA[POEID][0] != POEA[POEID][1])
            {
                POEA[POEID][0] = POEA[POEID][1];
            }
            if (chk[2] = POEM[POEID][0] != POEM[POEID][1])
            {
                POEM[POEID][0] = POEM[POEID][1];
            }
            if (chk[0])
            {
                Thread.Sleep(10);
                if (chk[0] = SetPOE((byte)POEID, (byte)POE[POEID][0]))
                {
                    Thread.Sleep(10);
                    if (chk[0] = SetPOE((byte)POEID, (byte)POE[POEID][0]))
                    {
                        // All pauses run on the form's thread, so the form waits a little over 2.4
                        // s while the state is read back twice.
                        Thread.Sleep(1200);
                        if (chk[0] = GetPOE((byte)POEID, &DO_PoE))
                        {
                            Thread.Sleep(1200);
                            if (chk[0] = GetPOE((byte)POEID, &DO_PoE))
                            {
                                // Only a changed reported state marks the port checkboxes and
                                // images for redraw.
                                if (chk[3] = POE[POEID][1] != DO_PoE)
                                {
                                    POE[POEID][1] = DO_PoE;
                                }
                            }
                        }
                    }
                }
            }
            // chk[1] marks a changed auto mask and chk[3] a changed port state. Controls are
            // refreshed only when one of them changed.
            if (chk[1] || chk[3])
            {
                // Walks the ports from the highest index down. Bit i of the reported state sets
                // checkbox i, its caption and its image; bit i of the auto mask sets auto button
                // i.
                for (i = lblPOEI.Count - 1; i >= 0; i--)
                {
                    if (chk[3])
                    {
                        if ((POE[POEID][1] >> i & 1) == 1)
                        {
                            lchkPOEO[i].Checked = true;
                            lchkPOEO[i].Text = "OFF";
                            lpbPOE[i].Image = Resources.ON;
                        }
                        else
                        {
                            lchkPOEO[i].Checked = false;
                            lchkPOEO[i].Text = "ON";
                            lpbPOE[i].Image = Resources.OFF;
                        }
                    }
                    if (chk[1])
                    {
                        lrbPOEA[i].Checked = chk[4] = (POEA[POEID][0] >> i & 1) > 0;
                    }
                    else
                    {
                        chk[4] = lrbPOEA[i].Checked;
                    }
                    if (chk[1])
                    {
                        // A port in auto mode cannot be switched by hand, so its on/off checkbox
                        // is disabled.
                        lchkPOEO[i].Enabled = !chk[4];
                    }
                }
            }
            // Unlocks four ports regardless of lblPOEI.Count. Each manual switch stays disabled
            // while its auto button is checked, and the all-ports switch stays disabled while
            // Auto_All is checked.
            for (j = 0; j < 4; j++)
            {
                lrbPOEA[j].Enabled = true;
                lrbPOEM[j].Enabled = true;
                lchkPOEO[j].Enabled = !lrbPOEA[j].Checked;
            }
            Auto_All_radioButton.Enabled = true;
            Manual_All_radioButton.Enabled = true;
            Turn_All_PoE_checkBox.Enabled = !Auto_All_radioButton.Checked;
            WrLeave = false;
        }

        /// <summary>
        /// Stops every worker thread before the form goes away. A suspended thread is resumed first
        /// because Thread.Abort on a suspended thread throws ThreadStateException instead of
        /// aborting it; Join then waits for each thread to end.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!FAN_STOP_PROTECTED)
            {
                Detect.Resume();
            }
            if (Detect.IsAlive)
            {
                Detect.Abort();
                Detect.Join();
            }
            if (FAN_SPEED.IsAlive)
            {
                FAN_SPEED.Abort();
                FAN_SPEED.Join();
            }
            if (CPU_temperature.IsAlive)
            {
                CPU_temperature.Abort();
                CPU_temperature.Join();
            }
            if (CPU_frequency.IsAlive)
            {
                CPU_frequency.Abort();
                CPU_frequency.Join();
            }
            // DIO_MARQUEE follows the same rule and is resumed when DIO_CLOSE is false.
            if (!DIO_CLOSE)
            {
                DIO_MARQUEE.Resume();
            }
            if (DIO_MARQUEE.IsAlive)
            {
                DIO_MARQUEE.Abort();
                DIO_MARQUEE.Join();
            }
            if (GPU_temperature.IsAlive)
            {
                GPU_temperature.Abort();
                GPU_temperature.Join();
            }
            // The watchdog is cancelled last, after all threads have ended.
            CancelWDT();
        }

        /// <summary>
        /// Draws each tab header by hand. The selected tab gets a white fill and HotTrack text, the
        /// others a transparent fill and ControlText text, all in bold 15-point Verdana centred in
        /// the tab rectangle. Every GDI object made here is disposed before returning, since the
        /// handler runs on each repaint.
        /// </summary>
        private void tabcontrol_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabControl = (TabControl)sender;
            Graphics graphics = e.Graphics;
            Font font;
            SolidBrush textBrush;
            SolidBrush fillBrush;
            Rectangle tabRect;
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            if (tabControl.SelectedIndex == e.Index)
            {
                font = new Font("Verdana", 15f, FontStyle.Bold);
                textBrush = new SolidBrush(SystemColors.HotTrack);
                fillBrush = new SolidBrush(Color.White);
                tabRect = tabControl.GetTabRect(e.Index);
            }
            else
            {
                font = new Font("Verdana", 15f, FontStyle.Bold);
                textBrush = new SolidBrush(SystemColors.ControlText);
                fillBrush = new SolidBrush(Color.Transparent);
                tabRect = tabControl.GetTabRect(e.Index);
            }
            Hardware_control_tabPage.CausesValidation = true;
            graphics.FillRectangle(fillBrush, tabRect);
            graphics.DrawString(tabControl.TabPages[e.Index].Text, font, textBrush, tabControl.GetTabRect(e.Index), format);
            font.Dispose();
            textBrush.Dispose();
            fillBrush.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Parses a hex slave address typed into txt and stores it through val only when it is new
        /// and lies in 0x40 to 0x5E (64 to 94); it returns true only then. An empty or unparsable
        /// box is reset to the current value, and an accepted one is rewritten in txtfmt, so "4a"
        /// becomes "4A". A parsed but rejected value, such as "5F" or the unchanged address, stays
        /// as typed.
        /// </summary>
        private unsafe bool TryHexTxt_SMBUS(TextBox txt, int* val, string txtfmt)
        {
            bool[] chk = new bool[2];
            int num;
            if (chk[0] = txt.Text != "")
            {
                try
                {
                    // Convert.ToUInt16 with base 16 throws on non-hex text or values above FFFF;
                    // the catch handles that like an empty box.
                    num = Convert.ToUInt16(txt.Text, 16);
                    if (chk[1] = num != *val && num >= 64 && num < 95)
                    {
                        *val = num;
                    }
                }
                catch
                {
                    chk[0] = false;
                }
            }
            if (!chk[0] || chk[1])
            {
                txt.Text = (*val).ToString(txtfmt);
            }
            return chk[1];
        }

        /// <summary>
        /// Same parse-and-reset scheme as TryHexTxt_SMBUS, applied to the register index.
        /// </summary>
        private unsafe bool TryHexTxt_Register(TextBox txt, int* val, string txtfmt)
        {
            bool[] chk = new bool[2];
            int num;
            if (chk[0] = txt.Text != "")
            {
                try
                {
                    num = Convert.ToUInt16(txt.Text, 16);
                    // Accepts 0x00 to 0xCA (0 to 202) and only a changed value, so "CB" is
                    // rejected. The same reset rules apply as for the address.
                    if (chk[1] = num != *val && num >= 0 && num < 203)
                    {
                        *val = num;
                    }
                }
                catch
                {
                    chk[0] = false;
                }
            }
            if (!chk[0] || chk[1])
            {
                txt.Text = (*val).ToString(txtfmt);
            }
            return chk[1];
        }

        /// <summary>
        /// Like the other two parsers but without the change test: any value from 0x00 to 0xFF is
        /// stored and returns true, even when it equals the current one.
        /// </summary>
        private unsafe bool TryHexTxt_Data(TextBox txt, int* val, string txtfmt)
        {
            bool[] chk = new bool[2];
            int num;
            if (chk[0] = txt.Text != "")
            {
                try
                {
                    num = Convert.ToUInt16(txt.Text, 16);
                    if (chk[1] = num >= 0 && num <= 255)
                    {
                        *val = num;
                    }
                }
                catch
                {
                    chk[0] = false;
                }
            }
            if (!chk[0] || chk[1])
            {
                txt.Text = (*val).ToString(txtfmt);
            }
            return chk[1];
        }

        /// <summary>
        /// The field is copied to a local because the parser takes a pointer, and it is updated
        /// only when the parser accepts the new text.
        /// </summary>
        private unsafe void Address_textBox_Leave(object sender, EventArgs e)
        {
            WrLeave = true;
            int num = Slave_Adderss[0];
            if (TryHexTxt_SMBUS(Address_textBox, &num, "X2"))
            {
                Slave_Adderss[0] = num;
            }
            WrLeave = false;
        }

        private unsafe void Register_textBox_Leave(object sender, EventArgs e)
        {
            WrLeave = true;
            int num = Register[0];
            if (TryHexTxt_Register(Register_textBox, &num, "X2"))
            {
                Register[0] = num;
            }
            WrLeave = false;
        }

        private unsafe void BUS_data_textBox_Leave(object sender, EventArgs e)
        {
            WrLeave = true;
            int num = Bus_data[0];
            if (TryHexTxt_Data(BUS_data_textBox, &num, "X2"))
            {
                Bus_data[0] = num;
            }
            WrLeave = false;
        }

        /// <summary>
        /// Writes Bus_data[0] to the chosen register, waits 2 ms and reads the register back into
        /// Bus_data[1]. The warning for register 0x10 does not stop the write. All three boxes are
        /// refreshed, the data box with the read-back byte, so after a failed write it shows the
        /// previous read-back value.
        /// </summary>
        private unsafe void Write_button_Click(object sender, EventArgs e)
        {
            byte data = 0;
            if (WrLeave)
            {
                return;
            }
            if (POEID > -1)
            {
                _ = MntType[POEID];
            }
            if (Register[0] == 16)
            {
                MessageBox.Show("Register Read Only!");
            }
            if (SMB_WRITE((byte)Slave_Adderss[0], (byte)Register[0], (byte)Bus_data[0]))
            {
                Thread.Sleep(2);
                if (SMB_READ((byte)Slave_Adderss[0], (byte)Register[0], &data))
                {
                    Bus_data[1] = data;
                }
            }
            Address_textBox.Text = Slave_Adderss[0].ToString("X2");
            Register_textBox.Text = Register[0].ToString("X2");
            BUS_data_textBox.Text = Bus_data[1].ToString("X2");
            WrLeave = false;
        }

        /// <summary>
        /// Reads the chosen register into Bus_data[1]. The warning for register 0x19 is shown, but
        /// the read still happens; after a failed read the box keeps the previous value.
        /// </summary>
        private unsafe void Read_button_Click(object sender, EventArgs e)
        {
            byte data = 0;
            if (WrLeave)
            {
                return;
            }
            if (POEID > -1)
            {
                _ = MntType[POEID];
            }
            if (Register[0] == 25)
            {
                MessageBox.Show("Register Set Only!");
            }
            if (SMB_READ((byte)Slave_Adderss[0], (byte)Register[0], &data))
            {
                Bus_data[1] = data;
            }
            Address_textBox.Text = Slave_Adderss[0].ToString("X2");
            Register_textBox.Text = Register[0].ToString("X2");
            BUS_data_textBox.Text = Bus_data[1].ToString("X2");
            WrLeave = false;
        }

        /// <summary>
        /// Converts the percentage to the 0 to 256 track-bar scale by multiplying by 2.56, so 50
        /// gives 128 and 100 gives 256. 256 does not fit a byte and is sent as 255. WrLeave makes
        /// the track bar's ValueChanged, raised by the assignment, return without sending a second
        /// value.
        /// </summary>
        private void PWM_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (WrLeave)
            {
                return;
            }
            WrLeave = true;
            // An emptied box is refilled from Value so it does not stay blank.
            if (PWM_numericUpDown.Text == "")
            {
                PWM_numericUpDown.Text = PWM_numericUpDown.Value + "";
            }
            FAN_trackBar.Value = (int)((int)PWM_numericUpDown.Value * 2.56);
            if (FAN_trackBar.Value == 256)
            {
                Set_Fan((byte)(FAN_trackBar.Value - 1));
            }
            else
            {
                Set_Fan((byte)FAN_trackBar.Value);
            }
            WrLeave = false;
        }

        /// <summary>
        /// Same conversion as PWM_numericUpDown_ValueChanged, run when focus leaves the box.
        /// </summary>
        private void PWM_numericUpDown_Leave(object sender, EventArgs e)
        {
            if (WrLeave)
            {
                return;
            }
            WrLeave = true;
            if (PWM_numericUpDown.Text == "")
            {
                PWM_numericUpDown.Text = PWM_numericUpDown.Value + "";
            }
            FAN_trackBar.Value = (int)((int)PWM_numericUpDown.Value * 2.56);
            if (FAN_trackBar.Value == 256)
            {
                Set_Fan((byte)(FAN_trackBar.Value - 1));
            }
            else
            {
                Set_Fan((byte)FAN_trackBar.Value);
            }
            WrLeave = false;
        }

        private void FAN_trackBar_ValueChanged(object sender, EventArgs e)
        {
            if (WrLeave)
            {
                return;
            }
            WrLeave = true;
            // Maps the track bar back to percent with 100/256 and truncates: 128 gives 50, 255
            // gives 99 and 256 gives 100.
            PWM_numericUpDown.Value = (int)(FAN_trackBar.Value * 0.390625);
            if (FAN_trackBar.Value == 256)
            {
                Set_Fan((byte)(FAN_trackBar.Value - 1));
            }
            else
            {
                Set_Fan((byte)FAN_trackBar.Value);
            }
            WrLeave = false;
        }

        /// <summary>
        /// For an isolated channel, shows the separate write and read groups; for a non-isolated
        /// one, shows the combined read/write group. The choice is recorded in DIOIso, which the
        /// Set and Get buttons send to the device. States where both or neither button is checked,
        /// as can occur while the pair switches over, change nothing.
        /// </summary>
        private void Isolated_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            int num = Convert.ToInt32(((Control)sender).Tag);
            if (WrLeave)
            {
                return;
            }
            if (lrbISO[num].Checked && !lrbNonISO[num].Checked)
            {
                DIOIso[num][0] = 1;
                lgp_Read_Write[num].Enabled = false;
                lgp_Read_Write[num].Visible = false;
                lgp_Write[num].Visible = true;
                lgp_Write[num].Enabled = true;
                lgp_Read[num].Visible = true;
                lgp_Read[num].Enabled = true;
            }
            else if (!lrbISO[num].Checked && lrbNonISO[num].Checked)
            {
                DIOIso[num][0] = 0;
                lgp_Write[num].Enabled = false;
                lgp_Write[num].Visible = false;
                lgp_Read[num].Enabled = false;
                lgp_Read[num].Visible = false;
                lgp_Read_Write[num].Visible = true;
                lgp_Read_Write[num].Enabled = true;
            }
        }

        /// <summary>
        /// The channel index comes from the control's Tag, and the mask changes only if TryHexTxt
        /// accepts the text.
        /// </summary>
        private unsafe void GPOM_textBox_Leave(object sender, EventArgs e)
        {
            int num = Convert.ToInt32(((Control)sender).Tag);
            WrLeave = true;
            int mask = GPIOM[num][0];
            if (TryHexTxt(ltxtGPOM[num], &mask, "X4"))
            {
                GPIOM[num][0] = mask;
            }
            WrLeave = false;
        }

        private unsafe void GPIO_textBox_Leave(object sender, EventArgs e)
        {
            int num = Convert.ToInt32(((Control)sender).Tag);
            WrLeave = true;
            int value = GPIO[num][0];
            if (TryHexTxt(ltxtGPO[num], &value, "X4"))
            {
                GPIO[num][0] = value;
            }
            WrLeave = false;
        }

        /// <summary>
        /// Sends the channel's isolation choice and output mask, reads the configuration back and
        /// adopts the reported mask if it differs. With a nonzero mask it then writes the pins:
        /// masked bits take the wanted value, and the others keep their current state. For mask
        /// 0x00FF, wanted 0x1234 and current 0xAB00 it sends 0x0034 | 0xAB00 = 0xAB34.
        /// </summary>
        private unsafe void Set_GPO_Button_Click(object sender, EventArgs e)
        {
            bool[] chk = new bool[4];
            int num;
            byte DIO_iso = 0;
            byte DIO_NPN = 0;
            byte DIO_PNP = 0;
            ushort Actv_sta_2 = 0;
            num = Convert.ToInt32(((Control)sender).Tag);
            WrLeave = true;
            if (chk[0] = SetIOConfig_[num]((byte)DIOIso[num][0], 0, 0, (ushort)GPIOM[num][0]))
            {
                Thread.Sleep(2);
                if (chk[0] = GetIOConfig_[num](&DIO_iso, &DIO_NPN, &DIO_PNP, &Actv_sta_2))
                {
                    GPIOM[num][1] = Actv_sta_2;
                }
            }
            if (chk[1] = GPIOM[num][0] != GPIOM[num][1])
            {
                GPIOM[num][0] = GPIOM[num][1];
            }
            if (chk[0] && GPIOM[num][0] > 0)
            {
                // With mask 0xFFFF every bit comes from the wanted value, so the current state is
                // not read and is set to 0.
                if (chk[0] = GPIOM[num][0] == 65535)
                {
                    Actv_sta_2 = 0;
                }
                else
                {
                    chk[0] = GetGPIO_[num](&Actv_sta_2);
                }
                if (chk[0])
                {
                    if (chk[0] = SetGPIO_[num]((ushort)(GPIO[num][0] & GPIOM[num][0] | (Actv_sta_2 & ~GPIOM[num][0]))))
                    {
                        // After 12 ms the pins are read back into GPIO[num][1]. The boxes then
                        // show the mask and the wanted value, not the read-back.
                        Thread.Sleep(12);
                        if (chk[0] = GetGPIO_[num](&Actv_sta_2))
                        {
                            if (chk[2] = GPIO[num][1] != Actv_sta_2)
                            {
                                GPIO[num][1] = Actv_sta_2;
                            }
                        }
                    }
                }
            }
            ltxtGPOM[num].Text = GPIOM[num][0].ToString("X4");
            ltxtGPO[num].Text = GPIO[num][0].ToString("X4");
            WrLeave = false;
        }

        /// <summary>
        /// Re-sends the configuration as Set_GPO_Button_Click does, then after 100 ms reads the pin
        /// state into GPIO[num][1] and shows it in lblGPI. The mask box is rewritten only when the
        /// device reported a different mask.
        /// </summary>
        private unsafe void Get_GPI_Button_Click(object sender, EventArgs e)
        {
            bool[] chk = new bool[4];
            int num;
            byte DIO_iso = 0;
            byte DIO_NPN = 0;
            byte DIO_PNP = 0;
            ushort Actv_sta_2;
            num = Convert.ToInt32(((Control)sender).Tag);
            WrLeave = true;
            if (chk[0] = SetIOConfig_[num]((byte)DIOIso[num][0], 0, 0, (ushort)GPIOM[num][0]))
            {
                Thread.Sleep(10);
                if (chk[0] = GetIOConfig_[num](&DIO_iso, &DIO_NPN, &DIO_PNP, &Actv_sta_2))
                {
                    GPIOM[num][1] = Actv_sta_2;
                }
            }
            if (chk[1] = GPIOM[num][0] != GPIOM[num][1])
            {
                GPIOM[num][0] = GPIOM[num][1];
            }
            if (chk[0])
            {
                Thread.Sleep(100);
                if (chk[0] = GetGPIO_[num](&Actv_sta_2))
                {
                    if (chk[2] = GPIO[num][1] != Actv_sta_2)
                    {
                        GPIO[num][1] = Actv_sta_2;
                    }
                }
            }
            if (chk[1])
            {
                ltxtGPOM[num].Text = GPIOM[num][0].ToString("X4");
            }
            ltxtGPO[num].Text = GPIO[num][0].ToString("X4");
            lblGPI[num].Text = GPIO[num][1].ToString("X4");
            WrLeave = false;
        }

        /// <summary>
        /// Clears NoNoEnt for the hex letter keys A to F, the top-row and keypad digits and
        /// Backspace. For any other key, or any key while Shift alone is held, it sets NoNoEnt, and
        /// KeyPress then drops the character.
        /// </summary>
        private void Register_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                NoNoEnt = true;
                return;
            }
            if (e.KeyCode < Keys.A || e.KeyCode > Keys.F)
            {
                if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
                {
                    if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                    {
                        if (e.KeyCode != Keys.Back)
                        {
                            NoNoEnt = true;
                            return;
                        }
                    }
                }
            }
            NoNoEnt = false;
        }

        /// <summary>
        /// Same filter for numeric boxes, allowing digits and Backspace only, without hex letters.
        /// </summary>
        private void Register_numericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
            {
                NoNoEnt = true;
            }
            else if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
            {
                NoNoEnt = true;
            }
            else
            {
                NoNoEnt = false;
            }
        }

        /// <summary>
        /// Drops the character when the preceding KeyDown did not allow it.
        /// </summary>
        private void Register_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = NoNoEnt;
        }

        /// <summary>
        /// Resets to blocking after each key, so NoNoEnt is false only between an allowed KeyDown
        /// and its KeyUp.
        /// </summary>
        private void Register_textBox_KeyUp(object sender, KeyEventArgs e)
        {
            NoNoEnt = true;
        }

        /// <summary>
        /// Escape closes the form from any control this handler is attached to.
        /// </summary>
        private void AllKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Starts Detect on the first click and resumes it on later ones. The buttons then offer
        /// only Stop, and the stop-RPM box is locked while detection runs.
        /// </summary>
        private void Start_fan_detected_Click(object sender, EventArgs e)
        {
            if (FAN_START_PROTECTED)
            {
                Detect.Resume();
            }
            else
            {
                Detect.Start();
                FAN_START_PROTECTED = true;
            }
            FAN_STOP_PROTECTED = true;
            Start_fan_detected_button.Enabled = false;
            Stop_fan_detected_button.Enabled = true;
            Stop_RPM_numericUpDown.Enabled = false;
        }

        /// <summary>
        /// Suspends Detect and clears FAN_Stop_Counter; setting FAN_STOP_PROTECTED to false tells
        /// Form1_FormClosed to resume the thread before aborting it.
        /// </summary>
        private void Stop_fan_detected_Click(object sender, EventArgs e)
        {
            Detect.Suspend();
            FAN_STOP_PROTECTED = false;
            FAN_Stop_Counter = 0;
            Start_fan_detected_button.Enabled = true;
            Stop_fan_detected_button.Enabled = false;
            Stop_RPM_numericUpDown.Enabled = true;
        }

        /// <summary>
        /// Accepts a timeout from 1 to 3932100 seconds into WDT_Buffer. An emptied box is refilled
        /// from Value, and 0 is replaced by 1 in both the field and the box. Any other value out of
        /// range keeps the previous WDT_Buffer and leaves the Set button as it was.
        /// </summary>
        private void Timeout_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            WrLeave = true;
            bool flag;
            int wDT_Buffer;
            if (flag = Timeout_numericUpDown.Text == "")
            {
                Timeout_numericUpDown.Text = Timeout_numericUpDown.Value + "";
            }
            else if (flag = Timeout_numericUpDown.Value != 0m)
            {
                wDT_Buffer = WDT_Buffer;
                try
                {
                    if (flag = Timeout_numericUpDown.Value > 0m && Timeout_numericUpDown.Value <= 3932100m)
                    {
                        WDT_Buffer = (int)Timeout_numericUpDown.Value;
                    }
                    else
                    {
                        WDT_Buffer = wDT_Buffer;
                    }
                }
                catch
                {
                    flag = false;
                }
                if (!flag)
                {
                    WDT_Buffer = wDT_Buffer;
                }
            }
            else
            {
                WDT_Buffer = 1;
                Timeout_numericUpDown.Value = 1m;
            }
            if (flag)
            {
                // WDT_Buffer has just been kept in range, so this enables the button whenever a
                // value was accepted or the box was refilled.
                Set_WDT_Button.Enabled = WDT_Buffer <= 3932100 && WDT_Buffer > 0;
            }
            WrLeave = false;
        }

        private void Set_WDT_Button_Click(object sender, EventArgs e)
        {
            // The countdown on the label starts only once the device has taken the timeout.
            if (SetWDT((uint)WDT_Buffer))
            {
                // The countdown runs on a copy, so WDT_Buffer keeps the armed timeout for the next
                // Set.
                temp_WDT_Buffer = WDT_Buffer;
                WDT_Tick = 0;
                time_WDT = DateTime.Now;
                Timeout_counter_label.Text = WDT_Buffer.ToString();
                WDT_timer.Start();
            }
        }

        /// <summary>
        /// Seconds since time_WDT are rounded to a whole number, and the label drops by one
        /// whenever that number differs from the last tick's, whatever the size of the change. Past
        /// zero it shows the absolute value, so a 10 s timeout reads 2 after 12 s.
        /// </summary>
        private void WDT_timer_Tick(object sender, EventArgs e)
        {
            int num = Convert.ToInt32((DateTime.Now - time_WDT).TotalSeconds);
            if (WDT_Tick != num)
            {
                temp_WDT_Buffer--;
                Timeout_counter_label.Text = ((temp_WDT_Buffer >= 0) ? temp_WDT_Buffer : (-temp_WDT_Buffer)).ToString();
                WDT_Tick = num;
            }
        }

        /// <summary>
        /// Same checks as Timeout_numericUpDown_ValueChanged, run when focus leaves the box.
        /// </summary>
        private void Timeout_numericUpDown_Leave(object sender, EventArgs e)
        {
            WrLeave = true;
            bool flag;
            int wDT_Buffer;
            if (flag = Timeout_numericUpDown.Text == "")
            {
                Timeout_numericUpDown.Text = Timeout_numericUpDown.Value + "";
            }
            else if (flag = Timeout_numericUpDown.Value != 0m)
            {
                wDT_Buffer = WDT_Buffer;
                try
                {
                    if (flag = Timeout_numericUpDown.Value > 0m && Timeout_numericUpDown.Value <= 3932100m)
                    {
                        WDT_Buffer = (int)Timeout_numericUpDown.Value;
                    }
                    else
                    {
                        WDT_Buffer = wDT_Buffer;
                    }
                }
                catch
                {
                    flag = false;
                }
                if (!flag)
                {
                    WDT_Buffer = wDT_Buffer;
                }
            }
            else
            {
                WDT_Buffer = 1;
                Timeout_numericUpDown.Value = 1m;
            }
            if (flag)
            {
                Set_WDT_Button.Enabled = WDT_Buffer <= 3932100 && WDT_Buffer > 0;
            }
            WrLeave = false;
        }

        /// <summary>
        /// Reports in a message box whether EnterSIO returned true.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (EnterSIO())
            {
                MessageBox.Show("enter sio success");
            }
            else
            {
                MessageBox.Show("enter sio fail, alreadt enter sio");
            }
        }

        /// <summary>
        /// Reports in a message box whether LeaveSIO returned true.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (LeaveSIO())
            {
                MessageBox.Show("leave sio success");
            }
            else
            {
                MessageBox.Show("leave sio fail, already leave sio");
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
