/*
 * Keeps one user's login settings (name, password, auto-login flag and language, all as strings)
 * and stores them in UserConfig.xml in the application's startup folder. SaveConfiguration writes
 * a single User element under an All root, and each value is encrypted by Encription using the
 * fixed _password key. LoadConfiguration reads that file back with the same key and sets the
 * decrypted values through the virtual properties. The fields start with built-in values, and
 * these stay in place when the file does not exist.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using IP_Installer.Common;

namespace IP_Installer.Device
{
    // Token: 0x0200008C RID: 140
    public class DeviceConfig
    {
        // Token: 0x04000296 RID: 662
        private readonly DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        // Token: 0x04000299 RID: 665
        private readonly string _configFilePath = Path.Combine(string.Concat(Application.StartupPath, "\\UserConfig.xml"));

        // Token: 0x0400029A RID: 666
        private string _userName = "ADMIN";

        // Token: 0x0400029B RID: 667
        private string _userPassword = "4321";

        // Token: 0x0400029C RID: 668
        private string _userAutoLogin = "False";

        // Token: 0x0400029D RID: 669
        private string _userLanguage = "";

        // Token: 0x0400029E RID: 670
        private readonly string _password = "4321";

        // Token: 0x060006C5 RID: 1733 RVA: 0x00013B9F File Offset: 0x00011D9F
        public DeviceConfig()
        {
        }

        // Token: 0x060006C6 RID: 1734 RVA: 0x00013BA7 File Offset: 0x00011DA7
        public DeviceConfig(string userName, string userPassword, string userAutoLogin)
        {
            // Assignments go through the virtual properties, so a derived class's setters also run
            // during construction.
            UserName = userName;
            UserPassword = userPassword;
            UserAutoLogin = userAutoLogin;
        }

        // Token: 0x060006C7 RID: 1735 RVA: 0x00013BBE File Offset: 0x00011DBE
        public DeviceConfig(string userName, string userPassword, string userAutoLogin, string userLanguage)
        {
            UserName = userName;
            UserPassword = userPassword;
            UserAutoLogin = userAutoLogin;
            // Setting UserLanguage is the only difference from the three-argument constructor,
            // which leaves the language at its field initializer.
            UserLanguage = userLanguage;
        }

        public virtual string UserName
        {
            get => _userName;
            set => _userName = value;
        }

        public virtual string UserPassword
        {
            get => _userPassword;
            set => _userPassword = value;
        }

        public virtual string UserAutoLogin
        {
            get => _userAutoLogin;
            set => _userAutoLogin = value;
        }

        public virtual string UserLanguage
        {
            get => _userLanguage;
            set => _userLanguage = value;
        }

        public FunctionErrorCode SaveConfiguration()
        {
            XmlTextWriter xmlW;
            try
            {
                // Argument exceptions raised for the path end the method with InvalidArgument
                // before anything is written; other exception types from this constructor are not
                // caught here.
                xmlW = new XmlTextWriter(_configFilePath, null);
            }
            catch (ArgumentNullException ane)
            {
                return FunctionErrorCode.InvalidArgument;
            }
            catch (ArgumentException aex)
            {
                return FunctionErrorCode.InvalidArgument;
            }
            xmlW.Formatting = Formatting.Indented;
            try
            {
                xmlW.WriteStartDocument();
                xmlW.WriteStartElement("All");
                // LoadConfiguration uses the same fixed _password key, so a file written here can
                // be decrypted there.
                WriteData(xmlW, _password);
                xmlW.WriteEndElement();
                xmlW.WriteEndDocument();
                xmlW.Flush();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e);
            }
            finally
            {
                if (xmlW != null)
                    xmlW.Close();
            }
            return FunctionErrorCode.Success;
        }

        private void WriteData(XmlTextWriter writer, string password)
        {
            var encription = new Encription(password);

            // Writes a User element with four children. Element names stay in plain text and only
            // the values are encrypted, so LoadConfiguration can match names before decrypting.
            // The ID attribute repeats the encrypted UserName and is never read back.
            writer.WriteStartElement("User");
            writer.WriteAttributeString("ID", encription.EncryptXML(UserName));
            writer.WriteElementString("UserName", encription.EncryptXML(UserName));
            writer.WriteElementString("Password", encription.EncryptXML(UserPassword));
            writer.WriteElementString("AutoLogin", encription.EncryptXML(UserAutoLogin));
            writer.WriteElementString("Language", encription.EncryptXML(UserLanguage));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Load Configuration
        /// </summary>
        public FunctionErrorCode LoadConfiguration()
        {
            var enc = new Encription("");

            var xmlDoc = new XmlDocument();
            // With no resolver, the document does not fetch external DTDs or entities while it
            // loads.
            xmlDoc.XmlResolver = null;
            var fileInfo = new FileInfo(_configFilePath);
            if (fileInfo.Exists)
            {
                xmlDoc.Load(_configFilePath);
                var root = xmlDoc.DocumentElement;

                enc = new Encription(_password);

                // Walks the root's grandchildren (All, then User, then each field). If there are
                // several User elements, each one assigns the properties in turn and the last one
                // wins. Element names that match no case are skipped.
                foreach (XmlNode nd in root.ChildNodes)
                {
                    foreach (XmlNode nodeValue in nd.ChildNodes)
                    {
                        switch (nodeValue.Name)
                        {
                            case "UserName":
                                UserName = enc.DecryptXML(nodeValue.InnerText);
                                break;
                            case "Password":
                                UserPassword = enc.DecryptXML(nodeValue.InnerText);
                                break;

                            case "AutoLogin":
                                UserAutoLogin = enc.DecryptXML(nodeValue.InnerText);
                                break;
                            case "Language":
                                UserLanguage = enc.DecryptXML(nodeValue.InnerText);
                                break;
                        }
                    }
                }

                return FunctionErrorCode.Success;
            }
            // A missing file leaves every property at the value set by the constructor or the
            // field initializer.
            return FunctionErrorCode.NotFound; // file not exist
        }
    }
}
