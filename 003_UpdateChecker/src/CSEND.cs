/*
 * Reports one program run to a remote log endpoint as an HTTP GET. The query string carries the
 * machine's public IP, an adapter MAC address, the OS version string, the program version and a
 * fixed application name. The one-argument SEND gathers these values itself, each in its own try
 * block, so a failing lookup leaves that field empty instead of stopping the report. The
 * five-argument SEND takes the values from the caller. Both overloads turn the reply into a
 * CResult, and the public IP is also what picks which adapter's MAC gets reported.
 */
using System;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;


public class CSEND
{
    /// <summary>
    /// Sent as the appname query value with every report from both SEND overloads.
    /// </summary>
    static string _APP_NAME = "EasyPeasyTaskManager";
    static string _URL_STRING = "http://log.aldalix.example/InsertLog.php";

    public static CResult SEND(string executeType)
    {
        CResult res = new CResult();

        string ip = string.Empty;
        string macaddr = string.Empty;
        string osVersion = string.Empty;
        string programVersion = string.Empty;

        // GetRealIpAddress returns null when its request fails, so ToString throws here and ip
        // stays empty. That empty ip then reaches GetMacAddress, which falls back to the first
        // adapter's MAC.
        try
        {
            ip = GetRealIpAddress().ToString();
        }
        catch
        {}

        try
        {
            macaddr = GetMacAddress(ip).ToString();
        }
        catch
        {}

        try
        {
            osVersion = GetOSVersion();
        }
        catch
        { }

        // GetProgramVersion returns null, after showing a message box, when the version file is
        // missing. Concatenating null into the URL adds nothing, so ver goes out empty.
        try
        {
            programVersion = GetProgramVersion();
        }
        catch
        { }


        try
        {
            WebClient client = new WebClient();
            client.Encoding = System.Text.Encoding.UTF8;

            string responseString = client.DownloadString(_URL_STRING + "?ip=" + ip + "&macaddr=" + macaddr + "&executetype=" + executeType + "&useros=" + osVersion + "&ver=" + programVersion + "&appname=" + _APP_NAME);
            // Only spaces are stripped before this exact, case-sensitive match. " SUCCESS " counts
            // as success, but "success" or a reply ending in a line break does not, and it is
            // returned as the Message.
            if (responseString.Replace(" ", "") == "SUCCESS")
            {
                res.result = true;
                res.Message = string.Empty;
            }
            else
            {
                res.result = false;
                res.Message = responseString;
            }
        }
        catch (Exception ex)
        {
            res.result = false;
            res.Message = ex.Message;
        }

        return res;
    }
    public static CResult SEND(string macAddr, string ipAddr, string executeType, string osVersion, string programVersion)
    {
        CResult res = new CResult();

        try
        {
            WebClient client = new WebClient();
            client.Encoding = System.Text.Encoding.UTF8;

            string responseString = client.DownloadString(_URL_STRING + "?ip=" + ipAddr + "&macaddr=" + macAddr + "&executetype=" + executeType + "&useros=" + osVersion + "&ver=" + programVersion + "&appname=" + _APP_NAME);
            if (responseString.Replace(" ", "") == "SUCCESS")
            {
                res.result = true;
                res.Message = string.Empty;
            }
            else
            {
                res.result = false;
                res.Message = responseString;
            }
        }
        catch (Exception ex)
        {
            res.result = false;
            res.Message = ex.Message;
        }

        return res;
    }

    /// <summary>
    /// Asks a web page for the caller's address as seen from outside and parses the whole reply as
    /// an IP. A failed download or parse yields null instead of an exception.
    /// </summary>
    public static IPAddress GetRealIpAddress()
    {
        string ip_addr = "http://log.aldalix.example/ip.aspx";
        WebClient wc = new WebClient();
        IPAddress address = null;
        try
        {
            address = IPAddress.Parse(wc.DownloadString(ip_addr));
            return address;
        }
        catch
        { return address; }
        
    }

    private static bool IsAddressOfGateway(IPAddress address, IPAddress gateway)
    {
        return address != null && gateway != null && IsAddressOfGateway(address.GetAddressBytes(), gateway.GetAddressBytes());
    }
    private static bool IsAddressOfGateway(byte[] address, byte[] gateway)
    {
        if (address != null && gateway != null)
        {
            int length = gateway.Length;
            if (length > 0 && address.Length == gateway.Length)
            {
                --length;

                int match = 0;
                for (int i = 0; i < length; ++i)
                {
                    if (address[i] == gateway[i]) ++match;
                }

                return match == length;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the first gateway of the first interface that lists one, or null when no interface
    /// has a gateway.
    /// </summary>
    private static IPAddress FindGatewayAddress()
    {
        foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
        {
            foreach (GatewayIPAddressInformation gatewayIpAddress in networkInterface.GetIPProperties().GatewayAddresses)
            {
                return gatewayIpAddress.Address;
            }
        }

        return null;
    }

    /// <summary>
    /// Chooses a MAC from the IP-enabled adapters that WMI reports. The adapter whose first IP
    /// string equals ip wins; otherwise the first adapter that has a MAC is used.
    /// </summary>
    public static string GetMacAddress(string ip)
    {
        string macAddress = string.Empty;
        string backupMacAddr = string.Empty;

        using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled='TRUE'")))
        using (ManagementObjectCollection adapters = searcher.Get())
        {
            int index = -1;
            foreach (ManagementObject qObj in adapters)
            using (qObj)
            {
                index++;
                string[] names = (string[])qObj["IPAddress"];
                // When the first adapter has no MAC, ToString on null throws. The decrement in the
                // catch then makes the next adapter count as index 0, so that adapter supplies the
                // fallback instead.
                if (index == 0)
                {
                    try
                    {
                        backupMacAddr = qObj["MACAddress"].ToString();
                        macAddress = qObj["MACAddress"].ToString();
                    }
                    catch
                    { index--; }
                }
                // Only the adapter's first address is compared, and only against the exact string
                // form of ip.
                if (names[0] == ip)
                {
                    if (qObj["MACAddress"] != null)
                    {
                        macAddress = qObj["MACAddress"].ToString();
                        break;
                    }
                }
            }
        }
        if (macAddress == "")
        {
            macAddress = backupMacAddr;
        }
        return macAddress;
    }

    public static string GetOSVersion()
    {

        return Environment.OSVersion.VersionString;
    }

    /// <summary>
    /// Reads a JSON file next to the executable and returns its version member. A missing file
    /// shows a message box and returns null; unreadable JSON throws to the caller.
    /// </summary>
    public static string GetProgramVersion()
    {
        string filePath = System.Windows.Forms.Application.StartupPath + "\\_version.txt";
        if (!File.Exists(filePath))
        {
            MessageBox.Show("file not found:" + filePath);
            return null;
        }
        dynamic d = System.Json.JsonValue.Parse(File.ReadAllText(filePath));
        return d["version"];
    }
}

/// <summary>
/// Outcome of one SEND. result is true only for a SUCCESS reply, and Message then stays empty;
/// otherwise Message holds the server's reply or the exception text.
/// </summary>
public class CResult
{
    public bool result = false;
    public string Message = string.Empty;
}
