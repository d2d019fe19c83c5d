using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using System.Windows.Forms;

using IP_Installer.Device;

namespace IP_Installer.MultiLanguage
{
    /// <summary>
    /// Multilingual Operation
    /// </summary>
    public static class MultilingualOperation
    {
        #region 參數
        /// <summary>
        /// Language xml 一定要 NIW{0}.xml 存放於 LangXml
        /// </summary>
        private const string filepathTemplate = "LangXml/NIW{0}.xml";

        /// <summary>
        /// multilingual字典格式
        /// </summary>
        private static Dictionary<string, string> languageDictionary = new Dictionary<string, string>();

        /// <summary>
        /// 預設語言
        /// </summary>
        private static string language = "English";

        #endregion
        #region 事件
        /// <summary>
        /// Changed multilingual Event
        /// </summary>
        public static event System.EventHandler LanguageChanged;
        #endregion

        /// <summary>
        /// Number of loaded translations
        /// </summary>
        public static int Count
        {
            get { return languageDictionary.Count; }
        }

        /// <summary>
        /// Select language current set
        /// </summary>
        public static string Language
        {
            get { return language; }
            set
            {
                try
                {
                    //嘗試 切換 語言
                    language = value;
                    // The dictionary is cleared before the load. If the file is missing or
                    // malformed, it stays empty and every lookup returns its own key, while
                    // Language already reports the new name.
                    languageDictionary.Clear(); // Clear
                    // For example, "English" gives "LangXml/NIWEnglish.xml", resolved against the
                    // current working directory.
                    string filepath = string.Format(filepathTemplate, language);
                    System.Xml.Linq.XDocument xdoc = System.Xml.Linq.XDocument.Load(filepath);

                    // Each child node of the root is one entry: its first child element is the
                    // source text and its last child element is the translation.
                    var all = from item in xdoc.Elements().Nodes()
                              select item as System.Xml.Linq.XElement;

                    //Load to Dictionary
                    foreach (var item in all)
                    {
                        var key = (item.FirstNode as System.Xml.Linq.XElement).Value;
                        var text = (item.LastNode as System.Xml.Linq.XElement).Value;
                        // When a key appears twice, the first translation is kept.
                        if (!languageDictionary.ContainsKey(key))
                            languageDictionary.Add(key, text);
                    }
                    //fire event
                    if (LanguageChanged != null)
                        LanguageChanged(null, null);
                  
                }
                catch (Exception)
                {
                    //Exit
                }

            }
        }

        /// <summary>
        /// Use Device xml to catch multilingual 
        /// </summary>
        public static void Init()
        {

             string lang = LoadLang();
            // An empty saved setting falls back to English.
            Language = lang != "" ? lang : "English";
        }
        //多語言導入

        /// <summary>
        /// 導入多語言
        /// </summary>
        public static string LoadLang()
        {
            DeviceConfig deviceConfig = new DeviceConfig();
            deviceConfig.LoadConfiguration();
            return deviceConfig.UserLanguage;
        }

        /// <summary>
        /// Extension method to look up the translation of a text.
        /// 判別是否有該翻譯存在, 否則傳回原文字
        /// </summary>
        /// <param name="message">translator</param>
        /// <returns>multilingual</returns>
        public static string GetTransText(this string message)
        {
            // Text with no translation is returned unchanged, so a missing file still shows
            // readable source text.
            if (languageDictionary.ContainsKey(message))
                return languageDictionary[message];
            else
                return string.Format("{0}", message);
        }
    }


}
