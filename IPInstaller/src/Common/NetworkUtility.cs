/*
 * Checks the address and port settings a user enters before they are applied to a device.
 * CheckControlValidation rejects empty fields, checks the text boxes, then calls one of two
 * CheckValidation overloads. The device_nvr2 overload takes no RTSP port and checks a four-port
 * block from the VNP port against the HTTP port and a reserved list. The other overload checks
 * port ranges and that the three ports differ. Both run CheckIPRange only when an IP string is
 * given, so DHCP skips the address checks, and GetGateway reuses CheckIPRange to suggest a
 * gateway.
 */
using System;
using System.Windows.Forms;

namespace IP_Installer.Common
{
    class NetworkUtility
    {

        /// <summary>
        /// Serves both as the number of octets in an address and as the size of the port block
        /// checked from the VNP port.
        /// </summary>
        private const int ipV4 = 4;

        /// <summary>
        /// Returns true with msg set to "" when every check passes, or false with msg naming the
        /// first check that failed. The type defaults to device_ipcam2, so a caller that omits it
        /// gets the three-port rules.
        /// </summary>
        public static bool CheckControlValidation(bool DHCP, CustomIPInputBoxEx ipTextBox, CustomIPInputBoxEx gatewayTextBox, CustomIPInputBoxEx subnetTextBox, string httpPort, string vnpPort, string rtspPort, out string msg, IP_Installer.Device.DeviceProtocolType type = IP_Installer.Device.DeviceProtocolType.device_ipcam2)
        {
            // Empty port strings are rejected before the DHCP branch, so DHCP also needs all three
            // fields filled, including the RTSP field for device_nvr2.
            if (httpPort == "")
            {
                msg = "Please Input HTTP Port";
                return false;
            }

            if (vnpPort == "")
            {
                msg = "Please Input Port";
                return false;
            }

            if (rtspPort == "")
            {
                msg = "Please Input Port";
                return false;
            }

            if (DHCP)
            {
                // DHCP has no address to check, so only the port rules are applied.
                int port;
                // TryParse screens the text first because CheckValidation calls int.Parse, which
                // throws on non-numeric input. For device_nvr2 the RTSP text is not checked, since
                // its overload takes no RTSP port.
                if (!int.TryParse(httpPort, out port) || !int.TryParse(vnpPort, out port) ||
                    (!type.Equals(IP_Installer.Device.DeviceProtocolType.device_nvr2) && !int.TryParse(rtspPort, out port)))
                {
                    msg = "Invalid Port";
                    return false;
                }
                if (type.Equals(IP_Installer.Device.DeviceProtocolType.device_nvr2))
                {
                    return NetworkUtility.CheckValidation(null, null, null, httpPort, vnpPort, out msg);
                }
                return NetworkUtility.CheckValidation(null, null, null, httpPort, vnpPort, rtspPort, out msg);
            }

            // In static mode each of the three address boxes must pass IsValid before its Text is
            // parsed as dotted octets.
            if (!ipTextBox.IsValid())
            {
                msg = "Please Input IP Address";
                return false;
            }
            if (!gatewayTextBox.IsValid())
            {
                msg = "Please Input Gateway";
                return false;
            }
            if (!subnetTextBox.IsValid())
            {
                msg = "Please Input Subnet";
                return false;
            }

            if (type.Equals(IP_Installer.Device.DeviceProtocolType.device_nvr2))
            {
                return NetworkUtility.CheckValidation(ipTextBox.Text, gatewayTextBox.Text, subnetTextBox.Text, httpPort, vnpPort, out msg);
            }
            else
            {
                return NetworkUtility.CheckValidation(ipTextBox.Text, gatewayTextBox.Text, subnetTextBox.Text, httpPort, vnpPort, rtspPort, out msg);
            }

        }

        /// <summary>
        /// Checks device_nvr2 ports: no port in the four-port block starting at the VNP port may
        /// equal the HTTP port or a reserved number, and the HTTP port may not be a reserved number
        /// either.
        /// </summary>
        public static bool CheckValidation(string ip, string gateway, string subnet, string httpPort, string vnpPort, out string msg)
        {
            int iHttpPort = int.Parse(httpPort);
            int iVnpPort = int.Parse(vnpPort);

            ///// VNP Port부터 4개 port 범위가 HTTP Port나 예약 port와 같을 경우 오류 처리
            for (int i = 0; i < ipV4; i++)
            {
                // Example: VNP 4520 covers 4520 to 4523, so HTTP 4522 fails at i = 2, while HTTP
                // 4524 passes this loop.
                if(iVnpPort + i == iHttpPort || iVnpPort + i == 22 || iVnpPort + i == 111 || iVnpPort + i == 123 ||
                    iVnpPort + i == 9923 || iVnpPort + i == 1812 || iVnpPort + i == 1813)
                {
                    msg = "Invalid Port";
                    return false;                    
                }
            }

            switch(iHttpPort)
            {
                case 22:
                case 111:
                case 123:
                case 9923:
                case 1812:
                case 1813:
                    msg = "Invalid Http Port";
                    return false;
            }

            if (ip != null && !CheckIPRange(ip, gateway, subnet, out msg))
            {
                return false;
            }
            msg = "";
            return true;
        }

        /// <summary>
        /// Checks range limits first, then that no two of HTTP, VNP and RTSP are equal, then the
        /// address when ip is not null. Example: HTTP 8080, VNP 4520 and RTSP 554 pass; HTTP 443
        /// fails the first check.
        /// </summary>
        public static bool CheckValidation(string ip, string gateway, string subnet, string httpPort, string vnpPort, string rtspPort, out string msg)
        {
            int iHttpPort = int.Parse(httpPort);
            int iVnpPort = int.Parse(vnpPort);
            int iRtspPort = int.Parse(rtspPort);

            // HTTP may be exactly 80 or any value from 1024 to 65535; values below 80 and from 81
            // to 1023 are rejected.
            if (iHttpPort < 80 || ((iHttpPort > 80) && (iHttpPort < 1024 || iHttpPort > 65535)))
            {
                msg = "Invalid HTTP Port";
                return false;
            }

            if (iVnpPort < 1024 || iVnpPort > 65535)
            {
                msg = "Invalid VNP Port";
                return false;
            }

            // 554 is the only RTSP value below 1024 that is allowed.
            if (iRtspPort != 554)
            {
                if (iRtspPort < 1024 || iRtspPort > 65535)
                {
                    msg = "Invalid RTsP Port";
                    return false;
                }
            }

            if (iVnpPort == iHttpPort)
            {
                msg = "Invalid HTTP Port & VNP Port";
                return false;
            }

            if (iRtspPort == iVnpPort)
            {
                msg = "Invalid VNP Port & RTSP Port";
                return false;
            }

            if (iHttpPort == iRtspPort)
            {
                msg = "Invalid HTTP Port & RTSP Port";
                return false;
            }

            if (ip != null && !CheckIPRange(ip, gateway, subnet, out msg))
            {
                return false;
            }
            msg = "";
            return true;
        }

        /// <summary>
        /// Parses the three dotted strings into octets and checks the first and last octet limits.
        /// It then packs each address into one number with the first octet highest, so the mask can
        /// be applied with bitwise AND.
        /// </summary>
        static bool CheckIPRange(string strIP, string strGateway, string strSubnet, out string msg)
        {
            int[] ip = GetIPAddress(strIP);
            int[] gateway = GetIPAddress(strGateway);
            int[] subnet = GetIPAddress(strSubnet);

            char networkType = GetNetworkClass(ip);

            if(ip[0]<1 || ip[0]>223)
            {
                msg = "The first octet value of IP Address must be from 1 to 223";
                return false;
            }

            if (ip[3] == 255)
            {
                msg = "The last octet value of IP Address is not availabe 255";
                return false;
            }

            if (gateway[0] < 1 || gateway[0] > 223)
            {
                msg = "The first octet value of Gateway must be from 1 to 223";
                return false;
            }

            long iIP = ((long)(ip[0] << 24) + (int)(ip[1] << 16) + (int)(ip[2] << 8) + ip[3]);
            long iGateway = (long)(gateway[0] << 24) + (int)(gateway[1] << 16) + (int)(gateway[2] << 8) + gateway[3];

            long iSubnet = (long)(subnet[0] << 24) + (int)(subnet[1] << 16) + (int)(subnet[2] << 8) + subnet[3];

            // 아이피 어드레스값과 게이트웨이의 값이 같을시

            if (iIP == iGateway)
            {
                msg = "IP Address and Gateway should not have the same values";
                return false;
            }

            if ((iIP & iSubnet) != (iGateway & iSubnet))
            {
                msg = "IP Address and Gateway have to be on the same network";
                return false;
            }

            // IP Address is not Valid with Subnet Mask
            if ((((long)iIP & ~(long)(iSubnet)) == ~(long)(iSubnet)) ||  // IP Addr의 HOST부분이 모두 1일 경우 오류
                 (((long)iIP & ~(long)(iSubnet)) == 0x00000000) ||       // IP Addr의 HOST부분이 모두 0일 경우 오류
                 (((long)iIP &  (long)(iSubnet)) == 0x00000000))         // IP Addr의 Network부분이 모두 0일 경우 오류
            {
                msg = "Invalid IP Address with that Subnet Mask";        // 에러 메세지
                return false;
            }

            if ((((long)iGateway & ~(long)(iSubnet)) == ~(long)(iSubnet)) ||  // Gateway의 HOST부분이 모두 1일 경우 오류
                 (((long)iGateway & ~(long)(iSubnet)) == 0x00000000) ||       // Gateway의 HOST부분이 모두 0일 경우 오류
                 (((long)iGateway &  (long)(iSubnet)) == 0x00000000))         // Gateway의 Network부분이 모두 0일 경우 오류
            {
                msg = "Invalid Gateway with that Subnet Mask";        // 에러 메세지
                return false;
            }

            msg = "";
            return true;

        }

        
        /// <summary>
        /// Classifies by first octet: below 128 is A, 128 to 191 is B, 192 to 223 is C, and
        /// anything else is D. For example, 172 gives B.
        /// </summary>
        static char GetNetworkClass(int[] ip)
        {
            if (ip[0] < 128)
            {
                return 'A';
            }
            else if (ip[0] >= 128 && ip[0] < 192)
            {
                return 'B';
            }
            else if (ip[0] >= 192 && ip[0] < 224)
            {
                return 'C';
            }
            else
            {
                return 'D';
            }
        }

        /// <summary>
        /// True when the mask has 255 in each network octet of the class: one octet for A, two for
        /// B, three for C. Class D always gives false.
        /// </summary>
        static bool CheckSubnet(char networkType, int[] subnet)
        {
            if (networkType == 'A' && subnet[0] == 255)
            {
                return true;
            }
            if (networkType == 'B' && subnet[0] == 255 && subnet[1] == 255)
            {
                return true;
            }
            if (networkType == 'C' && subnet[0] == 255 && subnet[1] == 255 && subnet[2] == 255)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the gateway's first octet is 1 to 223 and the gateway matches the IP on the
        /// class's network octets, such as the first octet alone for class A.
        /// </summary>
        static bool CheckGateway(char networkType, int[] ip, int[] gateway)
        {
            if (gateway[0] < 1 || gateway[0] > 223)
            {
                return false;
            }
            if (networkType == 'A' && ip[0] == gateway[0])
            {
                return true;
            }
            if (networkType == 'B' && ip[0] == gateway[0] && ip[1] == gateway[1])
            {
                return true;
            }
            if (networkType == 'C' && ip[0] == gateway[0] && ip[1] == gateway[1] && ip[2] == gateway[2])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Splits on '.' into at most four parts and parses each one; fewer than four parts or a
        /// non-numeric part throws.
        /// </summary>
        static int[] GetIPAddress(string strIP)
        {
            int[] ip = new int[ipV4];
            string[] ipChunk = new string[ipV4];

            ipChunk = strIP.ToString().Split(".".ToCharArray(), ipV4);
            for (int i = 0; i < ipV4; i++)
            {
                ip[i] = int.Parse(ipChunk[i]);
            }
            return ip;
        }

        public static string GetGateway(string strIP, string strSubnet, string strGateway)
        {
            string msg;

            if (NetworkUtility.CheckIPRange(strIP, strGateway, strSubnet, out msg))
                return strGateway;

            int[] ip = new int[ipV4];

            ip = GetIPAddress(strIP);

            return ip[0] + "." + ip[1] + "." + ip[2] + ".1";
        }
    }
}
