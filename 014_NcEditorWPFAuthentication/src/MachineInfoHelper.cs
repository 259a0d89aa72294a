/*
 * Collects machine identifiers for authentication: a client flag built from hardware and registry
 * IDs, the MAC address of the first active network adapter, and the host's first IPv4 address. The
 * methods are static and independent of one another. The MAC and IP lookups fall back to fixed
 * placeholder strings instead of returning empty. The client flag instead logs a warning and
 * returns an empty string when a WMI read fails.
 */
using System;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Microsoft.Win32;
using NcCamUI;

namespace NcEditorWPF.Authentication
{
    public class MachineInfoHelper
    {
        /// <summary>
        /// 获取客户端唯一标识
        /// </summary>
        /// <returns></returns>
        public static string GetClientFlag()
        {
            try
            {
                string cpuId = string.Empty;
                string motherBoardId = string.Empty;
                ManagementObjectSearcher mg1 = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");
                // Only the first BIOS instance's SerialNumber is taken; a null property makes
                // ToString throw, and the outer catch turns that into an empty result.
                foreach (ManagementObject managementObject in mg1.Get().Cast<ManagementObject>())
                {
                    cpuId = managementObject["SerialNumber"].ToString();
                    break;
                }

                ManagementObjectSearcher mg2 = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                // Only the first processor's ProcessorId is used, so on machines with several
                // processors the result follows WMI enumeration order.
                foreach (ManagementObject managementObject in mg2.Get().Cast<ManagementObject>())
                {
                    motherBoardId = managementObject["ProcessorId"].ToString();
                    break;
                }

                //Get MachineGuid from Registry Editor
                string cryptographyRegKey = @"SOFTWARE\Microsoft\Cryptography";
                string machineGuidRegKeyIndex = "MachineGuid";
                string machineGuid = string.Empty;
                try
                {
                    // The 64-bit registry view is opened explicitly so that a 32-bit process reads
                    // the real MachineGuid instead of the redirected WOW6432Node location.
                    using (RegistryKey localMachineX64View = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                        RegistryView.Registry64))
                    {
                        using (RegistryKey cryptographyRegKeyObject = localMachineX64View.OpenSubKey(cryptographyRegKey))
                        {
                            if (cryptographyRegKeyObject == null)
                            {
                                // The missing key or value is thrown only to reach the inner
                                // catch, which substitutes a fixed marker so the flag still
                                // carries the hardware IDs.
                                throw new System.Collections.Generic.KeyNotFoundException(
                                    string.Format("Key Not Found: {0}", cryptographyRegKey));
                            }

                            object machineGuidRegKeyValue = cryptographyRegKeyObject.GetValue(machineGuidRegKeyIndex);
                            if (machineGuidRegKeyValue == null)
                            {
                                throw new IndexOutOfRangeException(string.Format("Index Not Found: {0}",
                                    machineGuidRegKeyIndex));
                            }

                            machineGuid = machineGuidRegKeyValue.ToString();
                        }
                    }
                }
                catch (Exception)
                {
                    machineGuid = "FailedToGetMGS";
                }

                // Plain concatenation with no separator; for example, serial "ABC" and processor
                // ID "123" give "ABC123" followed by the GUID text.
                return (cpuId + motherBoardId + machineGuid);
            }
            catch (Exception)
            {
                // The logger is resolved through the IoC container, so an ILogService must be
                // registered before this runs.
                IoC.Get<ILogService>().ShowWarning("获取本机信息失败!");
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取Mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            // Only the first interface that is Up is considered. PhysicalAddress.ToString gives
            // uppercase hex with no separators, for example "001A2B3C4D5E". If that first
            // interface reports an empty address, the placeholder is returned even when a later
            // interface has a real address.
            string macAddress = (from nic in NetworkInterface.GetAllNetworkInterfaces()
                where nic.OperationalStatus == OperationalStatus.Up
                select nic.GetPhysicalAddress().ToString()).FirstOrDefault();
            if (!string.IsNullOrEmpty(macAddress))
            {
                return macAddress;
            }
            return "defaultMacAddress";
        }

        /// <summary>
        /// 获取IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetIpAdress()
        {
            // Get the IP  
            string strIpAddress = string.Empty;
            // Resolves the local host name and keeps the first IPv4 address in DNS order; IPv6
            // entries are skipped.
            foreach (var ipAddress in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (ipAddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    strIpAddress = ipAddress.ToString();
                    break;
                }
            }
            if (!string.IsNullOrEmpty(strIpAddress))
            {
                return strIpAddress;
            }
            return "defaultIpAddress";
        }
    }
}
