/*
 * Keeps a device configuration as strings: 52 system values, 16 engine parameter sets and four
 * 205-entry fuel tables. It moves that configuration between memory and a colon-delimited text
 * file. Loading runs OpenFile, then ReadDatafromFile (which hands the header to ParseFirstLine),
 * then AssigntoConfigArray, which walks one shared position counter through the value list. Saving
 * runs SaveFile, then WriteDatatoFile, which writes the same sections in the same order. The
 * reader matches values by position and ignores their keys, so reader and writer must stay in
 * step. The constructor fills every value with "0".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace JalroVan
{
    public class Config
    {
        #region Class Constants

        /// <summary>
        /// Number of engine sets. The reader takes 11 values per set, and the writer emits one line
        /// per EngineParm name per set.
        /// </summary>
        const int NUM_ENGINE_DATA = 16;
        /// <summary>
        /// Number of system values. WriteSysConfig labels them with the first this many SysConfig
        /// names, so that enum needs at least 52 names.
        /// </summary>
        const int NUM_SYS_CONFIG_DATA = 52;
        /// <summary>
        /// Entries per fuel table: 5 named settings followed by 200 numbered points, as laid out by
        /// WriteFuelString.
        /// </summary>
        const int NUM_FUEL_QTY = 205;
        /// <summary>
        /// Width each engine name is left-padded to. For example, a 3-letter name gets six leading
        /// spaces.
        /// </summary>
        const int ENGINE_DATA_NAME_LEN = 9;
        const string SPACE = " ";
        /// <summary>
        /// Line ending appended to every written line.
        /// </summary>
        const string DELIMITER = "\r\n";
        const string COLON = ":";

        #endregion

        #region Member Variables

        private string[] configData;
        private EngineParmStruct[] engineData;
        private string[] main_lt;
        private string[] main_rt;
        private string[] second_lt;
        private string[] second_rt;
        private string filePath;
        private string version;
        private string sn;
        #endregion

        #region Public Properties

        public string GetVersion
        {
            get { return version; }
            set { version = value; }
        }

        public string GetSN
        {
            get { return sn; }
            set { sn = value; }
        }

        public string GetFilePath
        {
            get { return filePath; }
        }

        /// <summary>
        /// The getters return the arrays themselves, not copies. Editing their elements changes
        /// this object's data and what the next save writes.
        /// </summary>
        public string[] GetConfigData
        {
            get { return configData; }
            set { configData = value; }
        }

        public EngineParmStruct[] GetEngineData
        {
            get { return engineData; }
            set { engineData = value; }
        }

        public string[] GetMainLeft
        {
            get { return main_lt; }
            set { main_lt = value; }
        }

        public string[] GetMainRight
        {
            get { return main_rt; }
            set { main_rt = value; }
        }


        public string[] GetSecondLeft
        {
            get { return second_lt; }
            set { second_lt = value; }
        }


        public string[] GetSecondRight
        {
            get { return second_rt; }
            set { second_rt = value; }
        }
        
        #endregion

        #region Class Constructor
        public Config()
        {
            // Every value starts as "0". A file saved from a fresh instance therefore holds "0" at
            // the initial_flag position too, and ReadDatafromFile refuses it as incomplete.
            string defVal = "0";

            configData = new string[NUM_SYS_CONFIG_DATA];
            engineData = new EngineParmStruct[NUM_ENGINE_DATA];

            main_lt = new string[NUM_FUEL_QTY];
            main_rt = new string[NUM_FUEL_QTY];
            second_lt = new string[NUM_FUEL_QTY];
            second_rt = new string[NUM_FUEL_QTY];




            for (int i = 0; i < NUM_SYS_CONFIG_DATA; i++)
            {
                configData[i] = defVal;
            }

            for (int i = 0; i < NUM_ENGINE_DATA; i++)
            {
                engineData[i].loRed_ = defVal;
                engineData[i].loGreen_ = defVal;
                engineData[i].hiGreen_ = defVal;
                engineData[i].yellow_ = defVal;
                engineData[i].hiRed_ = defVal;
                engineData[i].autoLo_ = defVal;
                engineData[i].autoHi_ = defVal;
                engineData[i].alarmD_ = defVal;
                engineData[i].rm_ = defVal;
                engineData[i].user_factor_ = defVal;
                engineData[i].user_offset_ = defVal;
            }
            for (int i = 0; i < NUM_FUEL_QTY; i++)
            {
                main_lt[i] = defVal;
                main_rt[i] = defVal;
                second_lt[i] = defVal;
                second_rt[i] = defVal;
            }
        }//constructor
        #endregion

        #region OpenFile
        
        /// <summary>
        /// Returns true only when the user picks a file and ReadDatafromFile accepts it. Cancel, an
        /// empty name or a failed read all give false. Any exception thrown while reading is shown
        /// in a message box here.
        /// </summary>
        public bool OpenFile()
        {
            bool results = false;

            OpenFileDialog openFile = new OpenFileDialog();
            openFile.DefaultExt = "cfg";
            openFile.Filter = "(*.cfg)|*.cfg|(*.txt)|*.txt";
            openFile.AddExtension = true;
            openFile.FilterIndex = 1;
            openFile.Title = "Open a Config File";
            openFile.InitialDirectory = Application.StartupPath;
            openFile.RestoreDirectory = true;

            if (openFile.ShowDialog() == DialogResult.OK)
            {

                // filePath is set before reading, so it names the chosen file even when the load
                // fails.
                filePath = openFile.FileName;
                if (filePath != "")
                {

                    try
                    {
                        results = ReadDatafromFile(filePath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "JalroVan",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }//if
            }

            return results;
        }//OpenFile
        
        #endregion

        private void ParseFirstLine(String line)
        {
            // A null line (empty file), fewer than three parts, or a middle part shorter than two
            // characters throws inside the try. Version and SN then both become empty strings.
            try
            {
                char delimit = ':';
                String[] arr = line.Split(delimit);

                // Example: "sysconfig_sync Version: 1.2 SN: 42" splits on ':' into "sysconfig_sync
                // Version", " 1.2 SN" and " 42". Dropping the last two characters of the middle
                // part leaves " 1.2 ", which trims to "1.2"; the SN trims to "42".
                version = arr[1].Remove(arr[1].Length-2,2);
                version = version.Trim();

                sn = arr[2].Trim();
            }
            catch
            {
                version = "";
                sn = "";
            }
        }//ParseFirstLine

        #region ReadDatafromFile
        public bool ReadDatafromFile(string fileName)
        {

            ArrayList data = new ArrayList();
            string line = "";
            String[] arr;
            char delimit = ':';
            bool validFile = true;

            StreamReader rdr = new StreamReader(fileName);
            
            // The first line is always taken as the header and is never added to the value list.
            line = rdr.ReadLine();
            
            ParseFirstLine(line);

            line = rdr.ReadLine();

            while ( line != null )
            {
                arr = line.Split(delimit);
                // Only lines with exactly one colon contribute, and only the untrimmed text after
                // it. The key is ignored, so the end marker (no colon) and any line with extra
                // colons add nothing.
                if (arr.Length == 2)
                {
                    data.Add(arr[1]);
                }
                line = rdr.ReadLine();
            }//while

            rdr.Close();

            // The numeric value of initial_flag is used as a position in the value list, and the
            // entry there must be "1". If the list is shorter than that position, the indexer
            // throws and the exception goes up to the caller.
            int lastID = Convert.ToInt32(SysConfig.initial_flag);
            // An empty list means no line had exactly one colon.
            if (data.Count == 0)
            {
                MessageBox.Show("Invalid data format", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                validFile = false;
            }
            else if (data[lastID].ToString() != "1")
            {
                MessageBox.Show("VM Configuration File Not Complete and Could Not Be sent to the Unit!", "JalroVan",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                validFile = false; 
            }
            else
            {
                // AssigntoConfigArray overwrites the arrays as it goes. If it throws part-way, the
                // values it reached are already replaced.
                try
                {
                    AssigntoConfigArray(data);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "JalroVan",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    validFile = false;
                }
            }//else

            return validFile;
            
        }//ReadDatafromFile
        #endregion

        #region AssigntoConfigArray
        /// <summary>
        /// Fills the arrays in the same order WriteDatatoFile writes them: 52 system values, then
        /// 16×11 = 176 engine values, then four tables of 205. That is 1048 values in all. A list
        /// that runs short throws; ReadDatafromFile shows the error and reports the load as failed.
        /// </summary>
        private void AssigntoConfigArray(ArrayList data)
        {
            // ptr is passed by ref through every helper, so each section starts where the previous
            // one stopped. The engine data starts at 52 and the first fuel table at 228.
            int ptr = 0;

            AssigntoConfigData(data, ref ptr);

            AssigntoEngineData(data, ref ptr);

            AssigntoFuelLevel(data, ref ptr, ref main_lt);
            AssigntoFuelLevel(data, ref ptr, ref main_rt);
            AssigntoFuelLevel(data, ref ptr, ref second_lt);
            AssigntoFuelLevel(data, ref ptr, ref second_rt);
        }//AssigntoConfigArray
        #endregion

        #region AssigntoFuelLevel
        /// <summary>
        /// The table is filled in place and must hold at least 205 entries.
        /// </summary>
        private void AssigntoFuelLevel(ArrayList data, ref int ptr, ref string[] fLevel)
        {
                for (int j = 0; j < NUM_FUEL_QTY; j++)
                {
                    fLevel[j] = Convert.ToString(data[ptr]);
                    ptr++;
                }
        }//AssigntoFuelLevel
        #endregion

        #region AssigntoEngineData
        private void AssigntoEngineData(ArrayList data, ref int ptr)
        {
                for (int i = 0; i < NUM_ENGINE_DATA; i++)
                {
                    // This field order must match GetParmValue, because the writer emits values in
                    // that order and the reader matches them by position only.
                    engineData[i].loRed_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].loGreen_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].hiGreen_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].yellow_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].hiRed_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].autoLo_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].autoHi_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].alarmD_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].rm_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].user_factor_ = Convert.ToString(data[ptr]);
                    ptr++;
                    engineData[i].user_offset_ = Convert.ToString(data[ptr]);
                    ptr++;
                }
        }//AssigntoEngineData
        #endregion

        #region AssigntoConfigData
        private void AssigntoConfigData(ArrayList data, ref int ptr)
        {
                for (int i = 0; i < NUM_SYS_CONFIG_DATA; i++)
                {
                    configData[i] = Convert.ToString(data[ptr]);
                    ptr++;
                }
        }//AssigntoConfigData
        #endregion

        #region SaveFile
        /// <summary>
        /// Writes to fName without a dialog and leaves filePath unchanged. Write errors are not
        /// caught here.
        /// </summary>
        public void SaveFile(string fName)
        {
            WriteDatatoFile(fName);
        }
        #endregion

        #region SaveFilePrompt
        /// <summary>
        /// Cancel or an empty name writes nothing. OverwritePrompt asks before an existing file is
        /// replaced, and filePath takes the chosen name before writing.
        /// </summary>
        public void SaveFile()
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.DefaultExt = "cfg";
            saveFile.Filter = "Config File (*.cfg)|*.cfg";
            saveFile.AddExtension = true;
            saveFile.FilterIndex = 1;
            saveFile.OverwritePrompt = true;
            saveFile.Title = "Save Config Data to a File";
            saveFile.InitialDirectory = Application.StartupPath;
            saveFile.RestoreDirectory = true;

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                filePath = saveFile.FileName;
                if (filePath != "")
                {
                    WriteDatatoFile(filePath);
                    
                }//if
            }

        }//SaveFile
        #endregion

        #region WriteDatatoFile
        private void WriteDatatoFile(string fileName)
        {
            // Opening a StreamWriter on a path creates the file or truncates an existing one, so
            // the old content is gone from this point on.
            StreamWriter wtr = new StreamWriter(fileName);
            try
            {
                // This section order fixes the value positions AssigntoConfigArray reads back.
                // Reordering these calls breaks loading of the files they produce.
                WriteSysConfig(ref wtr);

                WriteEngineData(ref wtr);

                WriteFuelLevel(ref wtr);

                WriteEnd(ref wtr);
            }
            finally
            {
                // The file is closed even when a write fails.
                wtr.Close();
            }
        }//WriteDatatoFile
        #endregion

        #region WriteEnd

        private void WriteEnd(ref StreamWriter wtr)
        {

            // The end marker has no colon, so ReadDatafromFile skips it.
            wtr.Write("end_of_syscfg" + DELIMITER);

        }

        #endregion

        #region WriteSysConfig

        private void WriteSysConfig(ref StreamWriter wtr)
        {
            string lineStr;         
            // Names come from SysConfig by index, so configData[i] is written under the i-th enum
            // name.
            string[] parmName = Enum.GetNames(typeof(SysConfig));

            //write version and sn
            lineStr = "sysconfig_sync Version: " + version + " SN: " + sn + DELIMITER;

            //write rest of system configuration
            for (int i = 0; i < NUM_SYS_CONFIG_DATA; i++) 
            {
                // The header and all 52 lines are built into one string and written in a single
                // call. The header has two colons, so the reader never treats it as a value.
                lineStr = WriteConfigString(lineStr, parmName[i], configData[i]);
            }
            wtr.Write(lineStr);
        }//WriteSysConfig
        #endregion

        #region WriteEngineData

        private void WriteEngineData(ref StreamWriter wtr)
        {
            string line;
            // Set i is labelled with the i-th EngineData name, so that enum needs at least 16
            // names.
            string[] name = Enum.GetNames(typeof(EngineData));
            for (int i = 0; i < NUM_ENGINE_DATA; i++)
            {
                line = WriteEngineString(name[i], engineData[i]);
                wtr.Write(line);
            }
        }//WriteEngineData
        #endregion

        #region WriteFuelLevel
        private void WriteFuelLevel(ref StreamWriter wtr)
        {
            // Tables are written in the order lt, rt, lt2, rt2, which matches the order main_lt,
            // main_rt, second_lt, second_rt are read back.
            WriteFuelString(ref wtr, 
                Enum.GetName(typeof(FuelLevelData),FuelLevelData.fuel_qty_lt_), main_lt );
            WriteFuelString(ref wtr,
                Enum.GetName(typeof(FuelLevelData), FuelLevelData.fuel_qty_rt_), main_rt);
            WriteFuelString(ref wtr,
                Enum.GetName(typeof(FuelLevelData), FuelLevelData.fuel_qty_lt2_), second_lt);
            WriteFuelString(ref wtr,
                Enum.GetName(typeof(FuelLevelData), FuelLevelData.fuel_qty_rt2_), second_rt);        
        }
        #endregion

        #region WriteFuelString
        /// <summary>
        /// The first five entries are written with named keys. The remaining 200 entries are
        /// numbered points 000 to 199. For example, index 5 with name "fuel_qty_lt_" is written
        /// as "fuel_qty_lt_000:value", and index 204 as "fuel_qty_lt_199:value".
        /// </summary>
        private void WriteFuelString(ref StreamWriter wtr, string name, string[] fuel)
        {
            int i;
            string lineStr = "";
            string [] paramName = {"alarm", "min_green", "max_green", "n_points", "direction" };
            int TOP = paramName.Length;
            for(i = 0; i < NUM_FUEL_QTY; i++)
            {
                if (i >= 0 && i < TOP)
                {
                    lineStr = lineStr + name + paramName[i] + COLON + fuel[i] + DELIMITER;
                }
                else
                {
                    int n_pt = i - TOP;
                    // D3 pads to three digits. For example, point 7 becomes "007".
                    string n_pt_str = string.Format("{0:D3}", n_pt);
                    lineStr = lineStr + name + n_pt_str + COLON + fuel[i] + DELIMITER;
                }
            }
            wtr.Write(lineStr);
        }

        #endregion

        #region WriteConfigString
        private string WriteConfigString(string line, string name, string val)
        {
            line = line + name + COLON + val + DELIMITER;
            return line;
        }
        #endregion

        #region WriteEngineString
        private string WriteEngineString(string name, EngineParmStruct val)
        {
            string paramStr;
            string allStr = "";
            // The number of lines per set comes from EngineParm, while GetParmValue always returns
            // 11 values in field order. The i-th enum name therefore labels the i-th field.
            string[] parmName = Enum.GetNames(typeof(EngineParm));

            int numParm = parmName.Length;
            string[] parmVal = GetParmValue(val);

            for (int i = 0; i < numParm; i++)
            {
                // For example, "egt" becomes "      egt " (six spaces, the name, one space),
                // followed by the parameter name, a colon and the value.
                paramStr = name.PadLeft(ENGINE_DATA_NAME_LEN, ' ') + SPACE;
                paramStr = WriteConfigString(paramStr, parmName[i], parmVal[i]);
                allStr = allStr + paramStr;
            }

            return allStr;
        }//WriteEngineString
        #endregion

        #region GetParmValue
        private string[] GetParmValue(EngineParmStruct parmObj)
        {
            // Fixed at 11 to match the fields AssigntoEngineData reads per set.
            int numOfParm = 11;
            string[] parmVal = new string[numOfParm];

            parmVal[0] = parmObj.loRed_;
            parmVal[1] = parmObj.loGreen_;
            parmVal[2] = parmObj.hiGreen_;
            parmVal[3] = parmObj.yellow_;
            parmVal[4] = parmObj.hiRed_;
            parmVal[5] = parmObj.autoLo_;
            parmVal[6] = parmObj.autoHi_;
            parmVal[7] = parmObj.alarmD_;
            parmVal[8] = parmObj.rm_;
            parmVal[9] = parmObj.user_factor_;
            parmVal[10] = parmObj.user_offset_;

            return parmVal;

        }//GetParmValue
        #endregion

        #region GetSpace
        private string GetSpace(string name)
        {
            int strLen = name.Length;
            // For "egt", reqLen is 6 and six spaces come back. A name of 9 or more characters
            // makes reqLen zero or negative, and the loop returns "".
            int reqLen = ENGINE_DATA_NAME_LEN - strLen;
            int i;
            string space = "";
            for (i = 0; i < reqLen; i++) space += SPACE;
            return space;
        }//GetSpace
        #endregion

        #region FormatStringDouble
        public string FormatStringDouble(string dataString)
        {
            // Parses with the current culture and throws FormatException on non-numeric text. For
            // example, "3.5" gives "3.500000" and "0.1234567" rounds to "0.123457". The "#0" keeps
            // one integer digit, so ".5" gives "0.500000".
            double d = Convert.ToDouble(dataString);
            dataString = string.Format("{0:#0.000000}", d);

            return dataString;

        }//FormatStringDouble
        #endregion


        #region FormatStringInteger
        public string FormatStringInteger(string dataString)
        {
            // Round-tripping through int normalises the text: "007" gives "7". Text with a decimal
            // point, or outside the Int32 range, throws.
            int i = Convert.ToInt32(dataString);
            dataString = Convert.ToString(i);

            return dataString;

        }//FormatStringInteger

        #endregion

    }//class Config
}//namespace
