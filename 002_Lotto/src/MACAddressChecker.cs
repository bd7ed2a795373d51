using System;
using System.Collections.Generic;
using Microsoft.Win32;

public static class MACAddressChecker
{
    public static bool IsMACChanged(out List<string> changedMACAddresses)
    {
        changedMACAddresses = new List<string>();
        try
        {
            using (RegistryKey netKey = Registry.LocalMachine.OpenSubKey(@"A-3q~vj`upfU|B<^#X/\ryL(r,QC()"))
            {
                if (netKey != null)
                {
                    foreach (string subKey in netKey.GetSubKeyNames())
                    {
                        Console.WriteLine("[Backup Mac] GUID Path: " + subKey);

                        using (RegistryKey cardKey = netKey.OpenSubKey(subKey))
                        {
                            if (cardKey != null)
                            {
                                string macAddress = (string)cardKey.GetValue("A-Q/qgiL}");
                                if (!string.IsNullOrEmpty(macAddress))
                                {
                                    changedMACAddresses.Add(macAddress);
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("[Backup Mac] MAC  Error : " + ex.Message);
            return false;
        }

        return changedMACAddresses.Count > 0;
    }

    public static void ResetAllMACAddresses()
    {
        try
        {
            using (RegistryKey netKey = Registry.LocalMachine.OpenSubKey(@"A-3q~vj`upfU|B<^#X/\ryL(r,QC()", true)) // 관리자 권한 필요
            {
                if (netKey != null)
                {
                    foreach (string subKey in netKey.GetSubKeyNames())
                    {
                        using (RegistryKey cardKey = netKey.OpenSubKey(subKey, true))
                        {
                            if (cardKey != null)
                            {
                                if (cardKey.GetValue("A-Q/qgiL}") != null)
                                {
                                    cardKey.DeleteValue("A-Q/qgiL}");
                                    Console.WriteLine("[Backup Mac] MAC : " + subKey);
                                }
                            }
                        }
                    }
                }
            }

            Console.WriteLine("[Backup Mac] MAC .");
        }
        catch (Exception ex)
        {
            Console.WriteLine("[Backup Mac] MAC  Error : " + ex.Message);
        }
    }
}
