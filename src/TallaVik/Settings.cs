/*
 * Saves one Setting as XML under the user's application-data folder and loads it back, overwriting
 * the whole file on each write.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ValriNo;

namespace TallaVik
{
    public class Settings
    {
        public string m_settingsPath;

        public Settings()
        {
            m_settingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Program", "Settings.xml");
        }

        public Setting ReadSettings()
        {
            // A missing file gives defaults: only m_output is set, the other fields stay null.
            if (!File.Exists(m_settingsPath))
                return new Setting { m_output = Folders.MyDocuments };
            using (FileStream stream = File.OpenRead(m_settingsPath))
                return (Setting)new XmlSerializer(typeof(Setting)).Deserialize(stream);
        }

        public void WriteSettings(Setting setting)
        {
            // Creates the folder on first save, since File.Create throws when it is missing.
            Directory.CreateDirectory(Path.GetDirectoryName(m_settingsPath));
            using (FileStream stream = File.Create(m_settingsPath))
                new XmlSerializer(typeof(Setting)).Serialize(stream, setting);
        }
    }

    public class Setting
    {
        public string m_output;
        public string m_lastPath;
        public string m_lastFormat;
        /// <summary>
        /// XmlSerializer skips static fields, so only the three instance fields are stored.
        /// </summary>
        public static string OUTPUT;
        public static string LASTPATH;
        public static string LASTFORMAT;

        public Setting()
        {
        }
    }
}
