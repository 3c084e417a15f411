using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;

namespace ICOM7300Memories
{
    /// <summary>
    /// Program settings, shared through <see cref="Instance"/> and kept as XML in the user's
    /// application-data folder.
    /// </summary>
    public class ApplicationSettings
    {
        /// <summary>
        /// When the grid column layout is saved.
        /// </summary>
        public enum LayoutSaveOption
        {
            DoNotSave,
            PromptSaveOnExit,
            SaveOnExit
        }

        private static ApplicationSettings instance;

        /// <summary>
        /// The settings file: ICOM7300Memories/settings.xml in the user's application-data folder.
        /// </summary>
        private static string FilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "ICOM7300Memories", "settings.xml");
            }
        }

        /// <summary>
        /// The settings loaded from the settings file on first use, or the defaults when there is
        /// no file.
        /// </summary>
        public static ApplicationSettings Instance
        {
            get
            {
                if (instance == null)
                {
                    if (File.Exists(FilePath))
                    {
                        using (StreamReader reader = new StreamReader(FilePath))
                        {
                            instance = (ApplicationSettings)new XmlSerializer(typeof(ApplicationSettings)).Deserialize(reader);
                        }
                    }
                    else
                    {
                        instance = new ApplicationSettings();
                    }
                }

                return instance;
            }
        }

        /// <summary>Saved width and order of the grid columns.</summary>
        public List<ColumnProperties> Columns { get; set; } = new List<ColumnProperties>();

        public LayoutSaveOption LayoutSave { get; set; } = LayoutSaveOption.PromptSaveOnExit;
        public bool LockGridLayout { get; set; }
        public bool SetClockOnStartup { get; set; }
        public bool UseUTCTime { get; set; }

        public string COMPort { get; set; } = "";
        public int BaudRate { get; set; } = 19200;
        public byte CIVAddress { get; set; } = 0x94;
        public byte DataBits { get; set; } = 8;
        public Parity Parity { get; set; } = Parity.None;
        public StopBits StopBits { get; set; } = StopBits.One;
        public Handshake HandShake { get; set; } = Handshake.None;
        public bool DTREnable { get; set; }
        public bool RTSEnable { get; set; }

        /// <summary>
        /// Writes the settings to the settings file.
        /// </summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));

            using (StreamWriter writer = new StreamWriter(FilePath))
            {
                new XmlSerializer(typeof(ApplicationSettings)).Serialize(writer, this);
            }
        }
    }
}
