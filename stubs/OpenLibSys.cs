// Stand-in for the OpenLibSys (WinRing0) driver wrapper: Rdmsr reads the Linux MSR device file
// of CPU 0, /dev/cpu/0/msr, or the file that the environment variable MSR_DEVICE names.
using System;
using System.IO;

namespace OpenLibSys
{
    public class Ols
    {
        /// <summary>
        /// Reads the 8 bytes at offset index: the low half into eax, the high half into edx.
        /// Answers 0, and leaves both as they were, when the file can't be read there.
        /// </summary>
        public int Rdmsr(uint index, ref uint eax, ref uint edx)
        {
            try
            {
                using (FileStream msr = File.OpenRead(Environment.GetEnvironmentVariable("MSR_DEVICE") ?? "/dev/cpu/0/msr"))
                {
                    byte[] value = new byte[8];
                    msr.Seek(index, SeekOrigin.Begin);
                    if (msr.Read(value, 0, 8) < 8) return 0;
                    eax = BitConverter.ToUInt32(value, 0);
                    edx = BitConverter.ToUInt32(value, 4);
                    return 1;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
