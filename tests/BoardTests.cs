/*
 * Drives a real Form1 through the Window helper and checks the board features against fixed
 * expected readings: digital and general-purpose I/O, SMBus register access and its box ranges,
 * fan PWM with RPM detection, the watchdog countdown and SIO entry. Each test makes its own window
 * inside a using block, so the form is closed even when an assertion fails. Work done off the
 * window's thread is awaited with Until, which pumps messages for up to 15 s. The tests run one at
 * a time because parallelization is disabled for the assembly.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Taltezo.Tests
{
    public class BoardTests
    {
        /// <summary>
        /// Runs once for each channel, 0 and 1; every control name ends in the channel index.
        /// </summary>
        [Theory, InlineData(0), InlineData(1)]
        public void DioInputsReadBackTheOutputsAndTheSinkSourceFlags(int i)
        {
            using (Window window = new Window())
            {
                // The lowercase "5a" is expected back as "5A", so the input label shows the value
                // that was set, in uppercase hex.
                window.Type("DO_textBox_" + i, "5a");
                window.Get<RadioButton>("DO_PNP_radioButton_" + i).Checked = true;
                window.Get<RadioButton>("DI_PNP_radioButton_" + i).Checked = true;
                window.Click("Set_DO_button_" + i);
                window.Click("Get_DI_button_" + i);
                Assert.Equal("5A", window.Text("DI_label_" + i));
                // Both PNP radio buttons must still be checked after the set and get round trip.
                Assert.True(window.Get<RadioButton>("DO_PNP_radioButton_" + i).Checked);
                Assert.True(window.Get<RadioButton>("DI_PNP_radioButton_" + i).Checked);
            }
        }

        [Theory, InlineData(0), InlineData(1)]
        public void GpioDrivesOnlyTheMaskedBits(int i)
        {
            using (Window window = new Window())
            {
                // Choosing non-isolated mode is expected to show the GPIO group in place of the DO
                // group.
                window.Get<RadioButton>("NonIsolated_radioButton_" + i).Checked = true;
                Assert.True(window.Get<GroupBox>("GPIO_groupBox_" + i).Visible);
                Assert.False(window.Get<GroupBox>("DO_groupBox_" + i).Visible);
                // With mask 00FF and value 1234, only the low byte is driven: 0x1234 & 0x00FF =
                // 0x0034, read back as four digits, "0034".
                window.Type("GPOM_textBox_" + i, "00FF");
                window.Type("GPO_textBox_" + i, "1234");
                window.Click("Set_GPO_button_" + i);
                window.Click("Get_GPI_button_" + i);
                Assert.Equal("0034", window.Text("GPI_label_" + i));
            }
        }

        [Fact]
        public void SmbusReadShowsWhatTheRegisterHolds()
        {
            using (Window window = new Window())
            {
                window.Type("Address_textBox", "50");
                window.Type("Register_textBox", "20");
                window.Type("BUS_data_textBox", "A7");
                window.Click("Write_button");
                // Zeroing the box first means that only the Read can bring A7 back into it.
                window.Type("BUS_data_textBox", "00");
                window.Click("Read_button");
                Assert.Equal("A7", window.Text("BUS_data_textBox"));
            }
        }

        [Fact]
        public void SmbusBoxesKeepToTheirRanges()
        {
            using (Window window = new Window())
            {
                // A single digit is padded to two when the box is left: "a" becomes "0A".
                window.Type("BUS_data_textBox", "a");
                Assert.Equal("0A", window.Text("BUS_data_textBox"));
                // Address 5F and register CB are reset on Read to 40 and 00, address 3F below the
                // range is also reset to 40, and 5E and CA are kept. These cases bound the address
                // at 40 to 5E and the register at CA.
                window.Type("Address_textBox", "5F");
                window.Type("Register_textBox", "CB");
                window.Click("Read_button");
                Assert.Equal("40", window.Text("Address_textBox"));
                Assert.Equal("00", window.Text("Register_textBox"));
                window.Type("Address_textBox", "3F");
                window.Click("Read_button");
                Assert.Equal("40", window.Text("Address_textBox"));
                window.Type("Address_textBox", "5E");
                window.Type("Register_textBox", "CA");
                window.Click("Read_button");
                Assert.Equal("5E", window.Text("Address_textBox"));
                Assert.Equal("CA", window.Text("Register_textBox"));
            }
        }

        [Fact]
        public void FanDetectShowsTheRpmAndStopSuspendsIt()
        {
            using (Window window = new Window())
            {
                // Records the id of the thread that last changed the label, so the assertion below
                // can compare it with the test thread, which owns the window.
                int setter = 0;
                window.Get<Label>("RPM_now_label").TextChanged += (sender, e) => setter = Thread.CurrentThread.ManagedThreadId;
                // 50 percent is expected to put the trackbar at 128 (50 × 256 / 100). Later,
                // trackbar 64 must read back as 25 percent (64 × 100 / 256).
                window.Get<NumericUpDown>("PWM_numericUpDown").Value = 50;
                Assert.Equal(128, window.Get<TrackBar>("FAN_trackBar").Value);
                window.Click("Start_fan_detected_button");
                window.Until(() => window.Text("RPM_now_label") == "2509");
                // The label is set on the window's own thread, not on the detect thread.
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, setter);
                // After Stop, the label must still read 2509 after a 1.5 s wait with messages
                // pumped, so no detection is updating it. Restarting at the lower duty gives 1254,
                // about half of 2509.
                window.Click("Stop_fan_detected_button");
                window.Get<TrackBar>("FAN_trackBar").Value = 64;
                Assert.Equal(25m, window.Get<NumericUpDown>("PWM_numericUpDown").Value);
                Thread.Sleep(1500);
                Application.DoEvents();
                Assert.Equal("2509", window.Text("RPM_now_label"));
                window.Click("Start_fan_detected_button");
                window.Until(() => window.Text("RPM_now_label") == "1254");
            }
        }

        [Fact]
        public void OlderDetectPairStartsAgainAfterStopAndOnceOnly()
        {
            using (Window window = new Window())
            {
                // Invokes the older private Start and Stop handlers by reflection, with a null
                // sender and empty arguments.
                Action<string> press = handler => typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window.Form, new object[] { null, EventArgs.Empty });
                window.Get<NumericUpDown>("PWM_numericUpDown").Value = 50;
                press("Start_Detect_Button_Click");
                // Start is pressed twice. If it began a second detect loop, one Stop would leave a
                // loop running and the label would move off 2509 during the wait.
                press("Start_Detect_Button_Click");
                window.Until(() => window.Text("RPM_now_label") == "2509");
                press("Stop_Detect_Button_Click");
                // PWM goes to 100 while detection is stopped, so the label must not change until
                // Start is pressed again, and then it shows 5000.
                window.Get<NumericUpDown>("PWM_numericUpDown").Value = 100;
                Thread.Sleep(1500);
                Application.DoEvents();
                Assert.Equal("2509", window.Text("RPM_now_label"));
                press("Start_Detect_Button_Click");
                window.Until(() => window.Text("RPM_now_label") == "5000");
            }
        }

        [Fact]
        public void FullPwmSends255NotZero()
        {
            using (Window window = new Window())
            {
                window.Get<NumericUpDown>("PWM_numericUpDown").Value = 100;
                // Trackbar 256 would wrap to 0 in a byte. Expecting the full-speed reading of 5000
                // shows that 255 is what reaches the fan.
                Assert.Equal(256, window.Get<TrackBar>("FAN_trackBar").Value);
                window.Click("Start_fan_detected_button");
                window.Until(() => window.Text("RPM_now_label") == "5000");
            }
        }

        [Fact]
        public void WatchdogSetStartsTheCountdown()
        {
            using (Window window = new Window())
            {
                window.Get<NumericUpDown>("Timeout_numericUpDown").Value = 3;
                window.Click("Set_WDT_Button");
                // Set must show the full timeout at once, and the countdown must then reach 2
                // within the 15 s that Until allows.
                Assert.Equal("3", window.Text("Timeout_counter_label"));
                window.Until(() => window.Text("Timeout_counter_label") == "2");
            }
        }

        [Fact]
        public void TimeoutOfZeroBecomesOneAndTooLargeBecomesTheMaximum()
        {
            using (Window window = new Window())
            {
                NumericUpDown timeout = window.Get<NumericUpDown>("Timeout_numericUpDown");
                // Setting 0 is expected to read back as 1, and the counter starts from 1.
                timeout.Value = 0;
                Assert.Equal(1m, timeout.Value);
                window.Click("Set_WDT_Button");
                Assert.Equal("1", window.Text("Timeout_counter_label"));
                // Type marks the text as user-edited, so the NumericUpDown parses it and clamps it
                // to its Maximum when its Value is next read. 4000000 must become 3932100.
                window.Type("Timeout_numericUpDown", "4000000");
                window.Click("Set_WDT_Button");
                Assert.Equal("3932100", window.Text("Timeout_counter_label"));
            }
        }

        [Fact]
        public void SecondEnterSioSaysItWasAlreadyEntered()
        {
            using (Window window = new Window())
            {
                // Message clicks the button, closes the box that opens and returns its text. The
                // texts must match letter for letter: the first enter succeeds, the second reports
                // that SIO was already entered, and leave succeeds.
                Assert.Equal("enter sio success", window.Message("button1"));
                Assert.Equal("enter sio fail, alreadt enter sio", window.Message("button1"));
                Assert.Equal("leave sio success", window.Message("button2"));
            }
        }
    }
}
