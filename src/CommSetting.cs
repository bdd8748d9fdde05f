using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace JalroVan
{
    public class CommSetting
    {
        /// <summary>
        /// Starts as a fresh Pref, so portName is null and baudRate is "19200" until Load succeeds.
        /// </summary>
        private Pref commAttribute = new Pref();

        #region profile
        public Pref GetCommAtt
        {
            get { return commAttribute; }
            set { commAttribute = value; }
        }
        #endregion
        #region function
        /// <summary>
        /// Reads JalroVan.xml from the program folder; on any failure the previous settings
        /// stay and only a message box is shown.
        /// </summary>
        public void Load()
        {
            string filePath = Path.Combine(Application.StartupPath, "JalroVan.xml");
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Pref));
                // OpenOrCreate makes an empty file when none exists, so the first run fails to
                // deserialize and shows the error message.
                using (FileStream srlzLoader = new FileStream(filePath, FileMode.OpenOrCreate))
                {
                    commAttribute = (Pref)serializer.Deserialize(srlzLoader);
                    srlzLoader.Close();
                }
            }
            catch
            {
                MessageBox.Show("Error on loading the file \"" + filePath + "\"", "JalroVan");
            }
        }

        /// <summary>
        /// Overwrites JalroVan.xml with the current settings, creating it if needed; any
        /// failure only shows a message box.
        /// </summary>
        public void Save()
        {
            string filePath = Path.Combine(Application.StartupPath, "JalroVan.xml");
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Pref));

                using (StreamWriter srlzSaver = new StreamWriter(filePath))
                {
                    serializer.Serialize(srlzSaver, commAttribute);
                    srlzSaver.Close();
                }
            }
            catch
            {
                MessageBox.Show("Error on saving the file", "JalroVan");
            }
        }

        #endregion
    }
    /// <summary>
    /// XmlSerializer needs the public parameterless constructor and writes the public fields.
    /// </summary>
    [Serializable]
    public class Pref
    {
        public string portName;
        public string baudRate;

        public Pref()
        {
            // A file without a baudRate element keeps this default after loading.
            baudRate = "19200";
        }
    }
}
