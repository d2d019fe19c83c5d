/*
 * Opens the Windows firewall for a program by running netsh inside a hidden cmd.exe. It uses the
 * advfirewall rule syntax when the OS major version is 6 or higher, and the older allowedprogram
 * syntax otherwise. On the newer syntax, any rule with the same name is deleted before the add, so
 * repeated calls replace the rule rather than adding another.
 */
using System;

namespace IP_Installer.Common
{
    /// <summary>
    /// 방화벽 관련 기능 구현
    /// </summary>
    public static class Firewall
    {
        #region 상수 정의

        /// <summary>
        /// The placeholders are swapped here: {1} is the program path and {0} the name, because
        /// AuthorizeProgram formats every template as (name, path).
        /// </summary>
        private static readonly string FirewallCmd = "netsh firewall add allowedprogram \"{1}\" \"{0}\" ENABLE";
        private static readonly string FirewallCmdDel = "netsh firewall delete allowedprogram \"{0}\"";

        /// <summary>
        /// {0} names the rule and {1} is the program path; the delete template uses only the name.
        /// </summary>
        private static readonly string AdvanceFirewallCmd = "netsh advfirewall firewall add rule name=\"{0}\" dir=in action=allow program=\"{1}\" enable=yes";
        private static readonly string AdvanceFirewallCmdDel = "netsh advfirewall firewall delete rule name=\"{0}\"";

        private static readonly int VistaMajorVersion = 6;

        #endregion

        /// <summary>
        /// 지정된 경로의 프로그램에 대해 방화벽을 열어준다.
        /// </summary>
        /// <param name="name">등록될 프로그램명</param>
        /// <param name="programFullPath">프로그램이 위치한 경로</param>
        public static bool AuthorizeProgram(string name, string programFullPath)
        {
            try
            {
                string cmd = FirewallCmd;
                string deleteCmd = "";

                // Below major version 6, deleteCmd stays empty, so the delete run further down is
                // skipped.
                if (Environment.OSVersion.Version.Major >= VistaMajorVersion)
                {
                    cmd = AdvanceFirewallCmd;
                    deleteCmd = AdvanceFirewallCmdDel;
                }

                // Both values are placed inside double quotes in the netsh line, so removing
                // quotes and line breaks keeps each one inside its quoted argument; for example,
                // a"b becomes ab.
                string safeName = SanitizeArgument(name);
                string safePath = SanitizeArgument(programFullPath);

                string commandLine = string.Format(cmd, safeName, safePath);
                string commandLineDel = string.Format(deleteCmd, safeName, safePath);

                var startinfo = new System.Diagnostics.ProcessStartInfo {CreateNoWindow = true, FileName = "cmd.exe"};
                
                startinfo.UseShellExecute = false;
                startinfo.RedirectStandardInput = true;
                startinfo.RedirectStandardOutput = true;
                startinfo.RedirectStandardError = true; 

                var process = new System.Diagnostics.Process();
                process.EnableRaisingEvents = false;
                process.StartInfo = startinfo;

                if (!deleteCmd.Equals(""))
                {
                    process.Start();
                    // Closing standard input lets cmd.exe exit after the single line, and both
                    // output pipes are drained before WaitForExit so a full pipe buffer cannot
                    // stall the child.
                    process.StandardInput.Write(commandLineDel + Environment.NewLine);
                    process.StandardInput.Close();
                    process.StandardOutput.ReadToEnd();
                    process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    process.Close();
                }

                process.Start();
                process.StandardInput.Write(commandLine + Environment.NewLine);
                process.StandardInput.Close();
                process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                process.Close();
            }
            catch
            {
                // Any exception while starting or feeding cmd.exe gives false; netsh's own output
                // is read and discarded, so true only means the commands were sent.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 따옴표로 감싼 명령 인자를 벗어나지 못하도록 따옴표와 줄바꿈을 제거한다.
        /// </summary>
        private static string SanitizeArgument(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\"", "").Replace("\r", "").Replace("\n", "");
        }
    }
}
