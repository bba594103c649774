// Stand-in for the OpenHardwareMonitor library's GPU readout: each GPU is a hwmon folder of a
// card under /sys/class/drm (or the folder that the environment variable DRM_DIR names).
using System;
using System.Collections.Generic;
using System.IO;

namespace OpenHardwareMonitor.Hardware
{
    /// <summary>
    /// Only Temperature exists in this stub, unlike the library's SensorType, which also has kinds
    /// such as Voltage, Clock, Load and Fan.
    /// </summary>
    public enum SensorType { Temperature }

    public interface ISensor
    {
        SensorType SensorType { get; }
        float? Value { get; }
    }

    public interface IHardware
    {
        string Name { get; }
        ISensor[] Sensors { get; }
        void Update();
    }

    public class Computer
    {
        public bool GPUEnabled { get; set; }
        public IHardware[] Hardware { get; private set; } = new IHardware[0];

        /// <summary>Finds each GPU as card*/device/hwmon/hwmon* when GPUEnabled.</summary>
        public void Open()
        {
            List<IHardware> found = new List<IHardware>();
            string drm = Environment.GetEnvironmentVariable("DRM_DIR") ?? "/sys/class/drm";
            if (GPUEnabled && Directory.Exists(drm))
                foreach (string card in Directory.GetDirectories(drm, "card*"))
                    if (Directory.Exists(Path.Combine(card, "device", "hwmon")))
                        foreach (string hwmon in Directory.GetDirectories(Path.Combine(card, "device", "hwmon"), "hwmon*"))
                            found.Add(new Hwmon(hwmon));
            Hardware = found.ToArray();
        }
    }

    class Hwmon : IHardware
    {
        readonly string folder;

        public Hwmon(string folder)
        {
            this.folder = folder;
            string name = Path.Combine(folder, "name");
            Name = File.Exists(name) ? File.ReadAllText(name).Trim() : Path.GetFileName(folder);
            Update();
        }

        public string Name { get; private set; }
        public ISensor[] Sensors { get; private set; }

        /// <summary>Reads each temp*_input again; the files hold millidegrees.</summary>
        public void Update()
        {
            List<ISensor> sensors = new List<ISensor>();
            foreach (string input in Directory.GetFiles(folder, "temp*_input"))
                sensors.Add(new Temperature(float.Parse(File.ReadAllText(input).Trim()) / 1000));
            Sensors = sensors.ToArray();
        }
    }

    class Temperature : ISensor
    {
        public Temperature(float value) { Value = value; }

        public SensorType SensorType { get { return SensorType.Temperature; } }
        public float? Value { get; private set; }
    }
}
