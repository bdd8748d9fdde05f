/*
 * Starts the application: reads /PORT, /BAUD, /AUTO and /FILE switches from the command line into
 * fields, hands them to the main form along with a quoted copy of all arguments, runs the form,
 * and returns the form's endReturn as the process exit code.
 */
using System;
using System.Windows.Forms;

namespace JalroVan
{
    public class clsBegin
    {
        #region Member Variables

        private String baud = null;
        private String file = null;
        private String auto = null;
        private String port = null;

        #endregion

        #region Class Constructor

        public clsBegin()
        {

        }//constructor

        #endregion

        #region Static Main

        /// <summary>
        /// WinForms dialogs such as the file pickers need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {

            String cmdString = "";

            for (int i = 0; i < args.Length; i++)
            {
                // Each argument is wrapped in quotes with a trailing space. For example,
                // /PORT=COM1 and /AUTO=yes give "\"/PORT=COM1\" \"/AUTO=yes\" ".
                cmdString += "\"" + args[i] + "\" ";
            }//for	


            clsBegin begin = new clsBegin();
            begin.ParseCommandLine(args);

            frmConfig fMain = new frmConfig();
            fMain.file = begin.file;
            fMain.baud = begin.baud;
            fMain.auto = begin.auto;
            fMain.port = begin.port;
            fMain.cmdString = cmdString;

            Application.Run(fMain);

            return fMain.endReturn;
        }//main

        #endregion

        private void ParseCommandLine(String[] args)
        {
            char delimiter = '=';

            for (int i = 0; i < args.Length; i++)
            {
                // Only the text between the first and second '=' becomes the value. A switch
                // without '=' has no value and is skipped, as if it were not given.
                String[] arr = args[i].Split(delimiter);
                if (arr.Length < 2)
                    continue;

                // Switch names match in any letter case, and unknown switches are ignored. A
                // repeated switch keeps its last value. PORT and AUTO values are upper-cased; BAUD
                // and FILE keep their case.
                switch (arr[0].ToUpper())
                {
                    case ("/PORT"):

                        port = arr[1].ToUpper();

                        break;

                    case ("/BAUD"):

                        baud = arr[1];

                        break;

                    case ("/AUTO"):

                        auto = arr[1].ToUpper();

                        break;

                    case ("/FILE"):

                        file = arr[1];

                        break;
                }//switch

            }//for
        }//ParseCommandLine
    }//clsBegin
}//Namespace
