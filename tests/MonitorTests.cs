/*
 * Checks the monitor readouts by feeding the stubs files instead of hardware: an MSR image in a
 * temp file named by MSR_DEVICE, and a drm folder tree named by DRM_DIR. Each test then waits with
 * Until for the labels that the form's background threads fill in. Environment variables are set
 * per process, so once set they stay in force for every later window in the run. A last test
 * checks that Escape closes the window and stops its three worker threads.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Taltezo.Tests
{
    public class MonitorTests
    {
        /// <summary>An MSR file: TjMax 100 and offset 5 in 0x1A2, 35 below TjMax in 0x19C, ratio 24 in 0x198.</summary>
        static void MsrFile()
        {
            // The stub's Rdmsr reads 8 bytes at the register number used as a byte offset, so
            // 0x200 bytes covers 0x1A2 + 8. Byte 1 of a register is eax bits 8 to 15, byte 2 is
            // bits 16 to 23 and byte 3 is bits 24 to 31.
            byte[] msr = new byte[0x200];
            msr[0x1A2 + 2] = 100;
            msr[0x1A2 + 3] = 5;
            msr[0x19C + 2] = 35;
            msr[0x198 + 1] = 24;
            string path = Path.Combine(Path.GetTempPath(), "taltezo-msr");
            File.WriteAllBytes(path, msr);
            Environment.SetEnvironmentVariable("MSR_DEVICE", path);
        }

        [Fact]
        public void CpuTemperaturesComeFromTheThermalMsrs()
        {
            MsrFile();
            using (Window window = new Window())
            {
                // The core reads 100 − 35 = 65°C, and throttling starts at TjMax minus the offset,
                // 100 − 5 = 95°C.
                window.Until(() => window.Text("CPU_temp_label") == "65°C");
                Assert.Equal("100°C", window.Text("TJ_MAX_temp_label"));
                Assert.Equal("95°C", window.Text("Throttling_temp_label"));
            }
        }

        [Fact]
        public void ClockIsTheRatioTimes100MHz()
        {
            MsrFile();
            using (Window window = new Window())
                window.Until(() => window.Text("clock_speed_label") == "2400.00MHz");
        }

        [Fact]
        public void GpuNameAndTemperatureComeFromTheDrmFolder()
        {
            string drm = Path.Combine(Path.GetTempPath(), "taltezo-drm");
            string hwmon = Path.Combine(drm, "card0", "device", "hwmon", "hwmon2");
            Directory.CreateDirectory(hwmon);
            File.WriteAllText(Path.Combine(hwmon, "name"), "testgpu\n");
            File.WriteAllText(Path.Combine(hwmon, "temp1_input"), "45000\n");
            Environment.SetEnvironmentVariable("DRM_DIR", drm);
            using (Window window = new Window())
            {
                window.Until(() => window.Text("GPU_core_temp_label") == "45°C");
                Assert.Equal("testgpu", window.Text("GPU_label"));
            }
        }

        [Fact]
        public void EscapeClosesTheWindowAndEndsItsThreads()
        {
            using (Window window = new Window())
            {
                // OnKeyUp is raised directly with Escape. The form must be disposed and each named
                // Thread field no longer alive right after, with no wait.
                Window.Raise(window.Form, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                Assert.True(window.Form.IsDisposed);
                foreach (string thread in new[] { "CPU_temperature", "CPU_frequency", "GPU_temperature" })
                    Assert.False(window.Thread(thread).IsAlive, thread);
            }
        }
    }
}
