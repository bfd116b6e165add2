using Newtonsoft.Json.Linq;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace BrareVex
{
    /// <summary>
    /// This machine's addresses and location, which the feedback form stores with a rating.
    /// </summary>
    internal class UserInfo
    {
        /// <summary>
        /// The first network interface that is up and isn't the loopback.
        /// </summary>
        private static NetworkInterface GetNetworkInterface()
        {
            return NetworkInterface.GetAllNetworkInterfaces().First(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }

        public static string GetMacAddress()
        {
            return GetNetworkInterface().GetPhysicalAddress().ToString();
        }

        public static string GetLocalIPAddress()
        {
            return GetNetworkInterface().GetIPProperties().UnicastAddresses.First(address => address.Address.AddressFamily == AddressFamily.InterNetwork).Address.ToString();
        }

        /// <summary>
        /// Asks the IP-geolocation service (the GEOLOCATION_URL setting) about the caller's public
        /// address. A field the service leaves out, as when it fails for a private or reserved
        /// address, comes back empty; publicIp is the address it was asked about.
        /// </summary>
        public static (string country, string city, string region, string zip, string lat, string lon, string isp, string publicIp) GetLocationInfo()
        {
            using (WebClient client = new WebClient())
            {
                JObject info = JObject.Parse(client.DownloadString(Properties.Settings.Default["GEOLOCATION_URL"].ToString()));
                return ((string)info["country"] ?? "", (string)info["city"] ?? "", (string)info["region"] ?? "", (string)info["zip"] ?? "",
                    (string)info["lat"] ?? "", (string)info["lon"] ?? "", (string)info["isp"] ?? "", (string)info["query"] ?? "");
            }
        }
    }
}
