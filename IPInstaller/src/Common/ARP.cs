/*
 * Clears the ARP cache by running the arp delete command in a hidden command shell, and reports
 * only whether that shell could be started and run to completion.
 */
using System;

namespace IP_Installer.Common
{
    
    public static class ARP
    {
        #region 판들 변수

        private static readonly string strArpCmdDel = "arp -d";

        #endregion

        #region 판들 함수

        /// <summary>
        /// Sends the command to cmd.exe on standard input rather than as an argument. Returns
        /// Success once the shell exits, without checking its exit code or output. Returns Fail if
        /// the command text is empty or any step throws.
        /// </summary>
        public static IP_Installer.Device.FunctionErrorCode Execute_ArpDelete()
        {
            try
            {
                System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo();

                procStartInfo.CreateNoWindow = true;    //do not create a window 
                procStartInfo.FileName = "cmd.exe";   // cmd.exe file execute. 
                // UseShellExecute must be false for the three stream redirections below to be
                // allowed.
                procStartInfo.UseShellExecute = false;

                procStartInfo.RedirectStandardInput = true;
                procStartInfo.RedirectStandardOutput = true;
                procStartInfo.RedirectStandardError = true;


                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.EnableRaisingEvents = false;
                proc.StartInfo = procStartInfo;


                if (!strArpCmdDel.Equals(""))
                {
                    proc.Start();
                    proc.StandardInput.Write(strArpCmdDel + Environment.NewLine);
                    // Closing standard input ends the shell session after the single command, so
                    // WaitForExit can return.
                    proc.StandardInput.Close();
                    // Both output streams are read and discarded before waiting for the process to
                    // exit.
                    proc.StandardOutput.ReadToEnd();
                    proc.StandardError.ReadToEnd();


                    proc.WaitForExit();
                    proc.Close();

                    return IP_Installer.Device.FunctionErrorCode.Success;
                }
                else
                {
                    return IP_Installer.Device.FunctionErrorCode.Fail;
                }
                
            }
            catch
            {
                return IP_Installer.Device.FunctionErrorCode.Fail;
            }
        }
        
        #endregion
    }
}
