using System;
using System.Linq;
using System.Net.NetworkInformation;
using MyAdmin.UpdateService;

namespace MyAdmin.Classes
{
    /// <summary>
    /// Identifiers of this machine for the licence server. Values that only WMI gives on Windows
    /// (BIOS, board, disk, video) are left empty.
    /// </summary>
    internal static class FingerPrint
    {
        internal static Machine GetMachineInfo()
        {
            var machine = new Machine();
            machine.ComputerName = Environment.MachineName;
            machine.CpuID = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? Environment.ProcessorCount.ToString();
            // The first working network card that is not the loopback one.
            var kart = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up);
            machine.MacID = kart == null ? string.Empty : kart.GetPhysicalAddress().ToString();
            return machine;
        }
    }
}
