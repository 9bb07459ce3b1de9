/*
 * Reads a flat XML file of user settings next to the running assembly into a shared static
 * name-to-text dictionary, and writes edited values back into the same loaded document.
 * LoadSettings must run before SaveSettings, which reuses that document and its load path.
 */
namespace PELVEDEX.DataAcquisition.Client {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.IO;
	using System.Xml;

    public class SettingManager {
		private static XmlDocument settingsDoc = new XmlDocument();
        private static Dictionary<string, string> _UserSettings = new Dictionary<string, string>();

        #region Methods

        public static void LoadSettings() {
            string pathToApp = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            // GetDirectoryName drops the trailing separator.
            if (!pathToApp.EndsWith(@"\")) {
                pathToApp += @"\";
            }
            settingsDoc.Load(pathToApp + @"UserSettings.xml");
            _UserSettings.Clear();
            if (settingsDoc.DocumentElement != null) {
                foreach (XmlElement InnerNode in settingsDoc.DocumentElement.ChildNodes) {
                    // A repeated child element name makes Add throw.
                    _UserSettings.Add(InnerNode.Name, InnerNode.InnerText);
                }
            }
        }

        public static void SaveSettings() {
            foreach (string item in Settings.Keys) {
                // Each value goes into the first element with that tag anywhere, and the file is
                // rewritten after every key.
                settingsDoc.GetElementsByTagName(item)[0].InnerText = _UserSettings[item];
                settingsDoc.Save(new Uri(settingsDoc.BaseURI).LocalPath);
            }
        }
        #endregion

        #region Properties

        public static Dictionary<string, string> Settings {
            get { return _UserSettings; }
        }

        #endregion
    }
}
