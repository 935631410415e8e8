/*
 * Holds string settings by key in a Hashtable, read from an XML file whose root element's children
 * carry key and value attributes. Changes stay in memory until SaveSettings rewrites the whole
 * file.
 */
using System.Collections;
using System.IO;
using System.Xml;

namespace Alnerix.Web
{
    /// <summary>
    /// Key to string settings kept in an XML file
    /// </summary>
    public class Settings
    {
        private string _FileName;
        private Hashtable _Settings = new Hashtable();

        public Settings(string FileName, bool CreateFile)
        {
            _FileName = FileName;
            if (File.Exists(_FileName))
            {
                XmlDocument lDoc = new XmlDocument();
                lDoc.Load(_FileName);
                // Every child of the root is cast to XmlElement, so comment or text nodes there
                // throw. A key that appears twice keeps its last value.
                foreach (XmlElement lSetting in lDoc.DocumentElement.ChildNodes)
                {
                    _Settings[lSetting.GetAttribute("key")] = lSetting.GetAttribute("value");
                }
            }
            else if (CreateFile)
            {
                // Writes an empty settings root, so later loads find the file.
                SaveSettings();
            }
        }

        public string get_Setting(string Key)
        {
            // A missing key returns "", the same result as a key stored with an empty value.
            return _Settings.ContainsKey(Key) ? (string)_Settings[Key] : "";
        }

        public void set_Setting(string Key, string Value)
        {
            _Settings[Key] = Value;
        }

        public void SaveSettings()
        {
            XmlDocument lDoc = new XmlDocument();
            lDoc.AppendChild(lDoc.CreateElement("settings"));
            // Hashtable order is unspecified, so entries may be written in a different order than
            // they were read.
            foreach (DictionaryEntry lEntry in _Settings)
            {
                XmlElement lSetting = lDoc.CreateElement("setting");
                lSetting.SetAttribute("key", (string)lEntry.Key);
                lSetting.SetAttribute("value", (string)lEntry.Value);
                lDoc.DocumentElement.AppendChild(lSetting);
            }
            lDoc.Save(_FileName);
        }
    }
}
