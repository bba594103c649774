/*
 * Checks the PoE ports: auto ports powered by the device, manual ports switched by their own box,
 * the all-ports controls, a module that did not answer at start, and separate state for each slave
 * address. Whether a port is powered is judged by comparing the top-left pixel of its picture with
 * that of the embedded ON image. The tests on the all-ports controls each select an address of
 * their own, 42 or 46, and switch its ports back off at the end.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Taltezo.Tests
{
    /// <summary>The board keeps its PoE state for the whole run, so each test takes its own module or leaves its module as it found it.</summary>
    public class PoeTests
    {
        /// <summary>
        /// Loaded from the same resource that Resources.ON reads. Powered compares only pixel (0,
        /// 0), so it relies on the ON and OFF images differing there.
        /// </summary>
        static readonly Color On = new Bitmap(typeof(Form1).Assembly.GetManifestResourceStream("Taltezo.Properties.ON.png")).GetPixel(0, 0);

        static bool Powered(Window window, int port)
        {
            return ((Bitmap)window.Get<PictureBox>("POE_pictureBox_" + port).Image).GetPixel(0, 0) == On;
        }

        [Fact]
        public void AutoPortIsPoweredByTheDeviceAndCannotBeSwitchedByHand()
        {
            using (Window window = new Window())
            {
                window.Get<RadioButton>("POE_Auto_radioButton_1").Checked = true;
                Assert.True(Powered(window, 1));
                // While a port is in auto mode its power box is disabled, and it becomes enabled
                // again on switching to manual.
                Assert.False(window.Get<CheckBox>("POE_checkBox_1").Enabled);
                window.Get<RadioButton>("POE_Manual_radioButton_1").Checked = true;
                Assert.True(window.Get<CheckBox>("POE_checkBox_1").Enabled);
            }
        }

        [Fact]
        public void ManualPortIsSwitchedByItsPowerBox()
        {
            using (Window window = new Window())
            {
                // The box caption names the action it will take next: "OFF" while checked and "ON"
                // while unchecked.
                CheckBox power = window.Get<CheckBox>("POE_checkBox_0");
                power.Checked = true;
                Assert.True(Powered(window, 0));
                Assert.Equal("OFF", power.Text);
                power.Checked = false;
                Assert.False(Powered(window, 0));
                Assert.Equal("ON", power.Text);
            }
        }

        [Fact]
        public void AllPortsSwitchTogether()
        {
            using (Window window = new Window())
            {
                window.Get<ComboBox>("Slave_Address_comboBox").SelectedItem = "42";
                window.Get<RadioButton>("Auto_All_radioButton").Checked = true;
                for (int j = 0; j < 4; j++)
                {
                    Assert.True(window.Get<RadioButton>("POE_Auto_radioButton_" + j).Checked);
                    Assert.True(Powered(window, j));
                }
                // Switching all ports to auto is expected to check the all-ports box as well,
                // because every port is then powered.
                Assert.True(window.Get<CheckBox>("Turn_All_PoE_checkBox").Checked);
                window.Get<RadioButton>("Manual_All_radioButton").Checked = true;
                window.Get<CheckBox>("Turn_All_PoE_checkBox").Checked = false;
                for (int j = 0; j < 4; j++)
                {
                    Assert.True(window.Get<RadioButton>("POE_Manual_radioButton_" + j).Checked);
                    Assert.False(Powered(window, j));
                }
                window.Get<CheckBox>("Turn_All_PoE_checkBox").Checked = true;
                for (int j = 0; j < 4; j++)
                    Assert.True(Powered(window, j));
                // Leaves every port of module 42 off, as the class rule requires.
                window.Get<CheckBox>("Turn_All_PoE_checkBox").Checked = false;
            }
        }

        [Fact]
        public void AllPortsBoxStaysUncheckedWhileAPortIsOff()
        {
            using (Window window = new Window())
            {
                window.Get<ComboBox>("Slave_Address_comboBox").SelectedItem = "46";
                window.Get<RadioButton>("Auto_All_radioButton").Checked = true;
                // With one port manual and off, switching all ports to manual must leave the
                // all-ports box unchecked, captioned "ON".
                window.Get<RadioButton>("POE_Manual_radioButton_1").Checked = true;
                window.Get<CheckBox>("POE_checkBox_1").Checked = false;
                window.Get<RadioButton>("Manual_All_radioButton").Checked = true;
                Assert.False(window.Get<CheckBox>("Turn_All_PoE_checkBox").Checked);
                Assert.Equal("ON", window.Get<CheckBox>("Turn_All_PoE_checkBox").Text);
            }
        }

        [Fact]
        public void ModuleThatDidNotAnswerAtStartIsNotSwitched()
        {
            using (Window window = new Window())
            {
                // As if the module at address 40 had not answered when the window started.
                ((int[])typeof(Form1).GetField("MntType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window.Form))[0] = 0;
                // With MntType[0] zeroed, neither port 2's own box nor the all-ports box may power
                // the ports shown.
                window.Get<CheckBox>("POE_checkBox_2").Checked = true;
                Assert.False(Powered(window, 2));
                window.Get<CheckBox>("Turn_All_PoE_checkBox").Checked = true;
                Assert.False(Powered(window, 3));
            }
        }

        [Fact]
        public void EachModuleShowsItsOwnState()
        {
            using (Window window = new Window())
            {
                ComboBox address = window.Get<ComboBox>("Slave_Address_comboBox");
                // Port 3 of module 44 is powered, then address 40 must show its own port 3 off and
                // unchecked. Going back to 44 restores the powered, checked state, so the box does
                // not carry over between modules.
                address.SelectedItem = "44";
                window.Get<CheckBox>("POE_checkBox_3").Checked = true;
                address.SelectedItem = "40";
                Assert.False(Powered(window, 3));
                Assert.False(window.Get<CheckBox>("POE_checkBox_3").Checked);
                address.SelectedItem = "44";
                Assert.True(Powered(window, 3));
                Assert.True(window.Get<CheckBox>("POE_checkBox_3").Checked);
            }
        }
    }
}
