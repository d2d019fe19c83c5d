namespace IP_Installer.Common
{
    #region   namespace
    using System;
    using System.Net;
    using System.Collections.Generic;


    using System.Text;
    using System.Management;
    #endregion

    /// <summary>
    /// Static helpers that report this computer's addresses; nothing here keeps state between
    /// calls.
    /// </summary>
    class SystemManager
    {
        #region   Method(Ip Ping)

        /*
        Method  Name : GetIPList   
        Description  : Get Local Ip List  
        Instance     : List<string> lstIp = SystemManager.GetIPList();
        */
        public static List<string> GetIPList()
        {
            // decleration
            List<string> lstIp = new List<string>();

            // Get Ip  from Local Hostname      
            IPHostEntry ip = Dns.GetHostEntry(Dns.GetHostName());
            // AddressList can hold both IPv4 and IPv6 entries, and all of them are returned in the
            // order the resolver gives.
            IPAddress[] lstAr = ip.AddressList;

            foreach(IPAddress i in lstAr)
            {
                lstIp.Add(i.ToString());
            }

            return lstIp;
        }

        /*
       Method  Name : GetStackIP 
       Description  : Get Local Net Device Ip List(stack) And  
       Subnet Mask  ; sequence index 0 = Physical Device 1     
       index = Physical Device 2 
       Instance     : 
           Stack<string> stkIp = SystemManager.GetStackIP();
           foreach (string item in stkIp)
           {
               listView1.Items.Add(item);
           }

       Result       : 
            192.168.35.1 : 255.255.255.0
            192.168.0.14 : 255.255.255.0
         */

        public static Stack<string> GetStackIP()
        {
            // A stack hands items back last-pushed-first, so enumerating the result lists adapters
            // in reverse of the order WMI returned them.
            Stack<string> stkIp = new Stack<string>();
            StringBuilder strArp = new StringBuilder();

            // This query returns every adapter configuration, including ones with no address
            // bound; for those, IPAddress and IPSubnet come back null.
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection queryCollection = query.Get();

            foreach (ManagementObject mo in queryCollection)
            {
                // Check For Ip   
                string[] IPAddress = (string[])mo["IPAddress"];
                string[] ipSubnet = (string[])mo["IPSubnet"];

                if (IPAddress != null || ipSubnet != null)
                {
                    foreach (string ipAddress in IPAddress)
                    {
                        // Addresses whose text contains "::" are left out, which drops the
                        // compressed IPv6 forms and keeps IPv4 entries.
                        if (!ipAddress.Contains("::") && !ipSubnet[0].Equals(""))
                        {
                            stkIp.Push(ipAddress + " : " + ipSubnet[Array.IndexOf(IPAddress, ipAddress)].ToString());
                        }
                    }
                }
            }

            return stkIp;
        }

        /*
        Method  Name : GetMyPublicIP     
        Description  : Get My Public Ip   
        Instance     : private void button38_Click(object sender, EventArgs e)
                       {
                           label3.Text = SystemManager.GetMyPublicIP() + " ";
                       } 
        Result       : ret: "203.0.113.123" 
        */
        public static string GetMyPublicIP()
        {
            WebClient wc = new WebClient();
            // The response body is returned exactly as received, with no trimming or format check;
            // a network failure throws rather than returning empty.
            string publicIP = wc.DownloadString(@"http://www.whatismyip.com/automation/n09230945.asp");
            return publicIP;
        }
        #endregion
    }
}
