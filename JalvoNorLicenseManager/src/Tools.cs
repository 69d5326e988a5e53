/*
 * Gathers machine facts for licensing and builds the license web service client. GetHardwareId
 * hashes the processor ID and baseboard serial, both read through WMI, into a four-part string.
 * IsVirtualMachine shows an error and kills the current process on a remote desktop session or a
 * virtual machine. LicenseWebservice targets GetUrl, and GetLocalIp supplies the local address of
 * the outgoing route.
 */
using System;
using System.Text;
using System.Management;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

using JalvoNor.Cryptography;
using JalvoNor.LicenseManager.Properties;

namespace JalvoNor.LicenseManager
{
    public static class Tools
    {
        #region Dev-Webservice
        private const string webserviceUrlTest = "https://dev-activation.licensing.example/Licensing/LicenseWcfService/LicenseService.svc";
        #endregion Dev-Webservice

        #region Prod-Webservice
        private const string webserviceUrlProd = "https://activation.licensing.example/Licensing/LicenseWcfService/LicenseService.svc";
        #endregion Prod-Webservice

        /// <summary>
        /// The production constant is used only when the variable is unset.
        /// </summary>
        public static string GetUrl()
        {
            // LICENSE_WEBSERVICE_URL, when set, points the program at another server.
            return Environment.GetEnvironmentVariable("LICENSE_WEBSERVICE_URL") ?? webserviceUrlProd;
        }

        public static string GetHardwareId()
        {
            // The fixed prefix is hashed together with the hardware values, so the same machine
            // gives the same ID on every call.
            return GenerateHardwareId("DrabeVik");
        }

        public static string GenerateHardwareId(string appName)
        {
            // A WMI read that fails adds an empty string, so the hash then rests on the remaining
            // parts alone.
            string hardwareId = appName + Tools.GetProcessorId() + Tools.GetMotherboardID();
            byte[] data = Encoding.UTF8.GetBytes(hardwareId);
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            byte[] hash = MD5.ComputeHash(data);
            EncoderBase36.Encode(20);
            
            // The 16-byte MD5 hash is cut into four 4-byte words, read in the machine's byte
            // order, and each word is encoded on its own, giving four groups joined by hyphens.
            string zug1 = EncoderBase36.Encode(BitConverter.ToUInt32(hash, 0));
            string zug2 = EncoderBase36.Encode(BitConverter.ToUInt32(hash, 4));
            string zug3 = EncoderBase36.Encode(BitConverter.ToUInt32(hash, 8));
            string zug4 = EncoderBase36.Encode(BitConverter.ToUInt32(hash, 12));

            return String.Format("{0}-{1}-{2}-{3}", zug1, zug2, zug3, zug4);
        }

        private static string GetProcessorId()
        {
            try
            {
                // Only the first processor returned is used; with no rows, or any error such as a
                // null ProcessorId, the result is an empty string.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
                ManagementObjectCollection mObject = searcher.Get();

                string uuid = String.Empty;

                foreach (ManagementObject obj in mObject)
                {
                    uuid = obj["ProcessorId"].ToString();
                    break;
                }

                return uuid;
            }
            catch
            {
                // Konnte ID nicht lesen, Rückgabe eines leeren Strings
                return String.Empty;
            }
        }

        private static string GetMotherboardID()
        {
            try
            {
                // As with the processor, only the first baseboard row counts, and any failure
                // yields an empty string.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select SerialNumber From Win32_BaseBoard");
                ManagementObjectCollection mObject = searcher.Get();

                string uuid = String.Empty;

                foreach (ManagementObject obj in mObject)
                {
                    uuid = obj["SerialNumber"].ToString();
                    break;
                }

                return uuid;
            }
            catch
            {
                // Konnte Seriennummer nicht lesen, Rückgabe eines leeren Strings
                return String.Empty;
            }
        }

        /// <summary>
        /// Detection works by ending the process rather than through the return value: on a hit the
        /// user sees the VM error message and the process is killed.
        /// </summary>
        public static bool IsVirtualMachine()
        {
            // Any exception, for example when SESSIONNAME is unset or shorter than three
            // characters, falls into the empty catch, and the method returns false without the WMI
            // check.
            try
            {
                // Falls RDP - Verbindung rauswerfen
                if (Environment.GetEnvironmentVariable("SESSIONNAME").ToUpper().Substring(0, 3) == "RDP")
                {
                    MessageBox.Show(Resources.ERROR_VM);
                    Process.GetCurrentProcess().Kill();
                    return true;
                }

                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_ComputerSystem"))
                {
                    using (ManagementObjectCollection collection = searcher.Get())
                    {
                        foreach (ManagementObject obj in collection)
                        {
                            string manu = obj["Manufacturer"].ToString().ToLower();

                            // Falls "Microsoft Corporation" , "VMWare" in Manufacturer oder Model "Virtual" enthalten
                            if ((manu.ToUpper() == "MICROSOFT CORPORATION" && obj["Model"].ToString().ToUpperInvariant().Contains("VIRTUAL"))
                                || manu.ToUpper().Contains("VMWARE")
                                || obj["Model"].ToString().ToUpper() == "VIRTUALBOX")
                            {
                                MessageBox.Show(Resources.ERROR_VM);
                                Process.GetCurrentProcess().Kill();
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        public static LicensingWebService.LicenseService LicenseWebservice()
        {
            // Each call returns a new client aimed at GetUrl, with a timeout of 60000, redirects
            // allowed and the system's default proxy.
            return new LicensingWebService.LicenseService()
            {
                Url = Tools.GetUrl(),
                Timeout = 60000,
                AllowAutoRedirect = true,
                Proxy = WebRequest.GetSystemWebProxy() // System - Standaard - Proxy Server
            };
        }

        /// <summary>
        /// Extension method: true when Double.TryParse accepts the text under the current culture,
        /// such as "12" or "1e3"; false for null, empty or "abc".
        /// </summary>
        public static bool IsNumeric(this string text)
        {
            double dummy;

            return Double.TryParse(text, out dummy);
        }

        public static string GetLocalIp()
        {
            // Any failure, such as no route to the probe host, returns the fixed fallback address
            // instead of throwing.
            try
            {
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
                {
                    // Connect on a UDP socket sends no packet. It only makes the OS pick the local
                    // address of the outgoing route, which is then read back.
                    // LICENSE_IP_PROBE_HOST, when set, takes the place of the public address.
                    socket.Connect(Environment.GetEnvironmentVariable("LICENSE_IP_PROBE_HOST") ?? "8.8.8.8", 65530);
                    IPEndPoint endPoint = socket.LocalEndPoint as IPEndPoint;

                    return endPoint.Address.ToString();
                }
            }
            catch (Exception)
            {
                // hier wird eine FakeIP zurückgegeben für den Server, welcher diese dann auch in der Datenbank hinterlegt.
                return "100.100.100.100";
            }
        }
    }
}
