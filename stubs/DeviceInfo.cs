// Stand-in for HAVAFullSetup.DeviceInfo.DeviceInfo, the PC's list of installed devices and
// their driver versions (Windows SetupAPI, not available here). The list is the simulated box's
// drivers: HAVAStubs.SimulatedBox.Drivers (from its setting "Drivers"), in every setup class; a
// driver's version is its setting "DriverVersion".
using System;
using System.Text;
using Microsoft.Win32;

namespace HAVAFullSetup.DeviceInfo
{
    public class DeviceInfo
    {
        static string[] Devices()
        {
            lock (HAVAStubs.SimulatedBox.Sync)
                return HAVAStubs.SimulatedBox.Drivers.ToArray();
        }

        /// <summary>0 and the device's name in <paramref name="name"/>, -2 past the last device, -1 on error.</summary>
        public static int EnumerateDevices(uint index, string setupClass, StringBuilder name)
        {
            try
            {
                string[] arrDevices = Devices();
                if (index >= arrDevices.Length)
                    return -2;
                name.Length = 0;
                name.Append(arrDevices[index].Trim());
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>True and the version when the device is in the list and the box has a driver version.</summary>
        public static bool GetDriverVersion(RegistryKey root, string subKey, string deviceName, ref string version)
        {
            string strVersion = HAVAStubs.SimulatedBox.Setting("DriverVersion");
            if (string.IsNullOrEmpty(strVersion) || deviceName == null)
                return false;
            foreach (string strDevice in Devices())
                if (strDevice.Trim() == deviceName)
                {
                    version = strVersion;
                    return true;
                }
            return false;
        }
    }
}
