/*
 * Moves data between the form and a device on a serial port through an MSComm control, and checks
 * some configuration inputs. Downloads poll the input buffer into a byte list until an end marker
 * arrives or five seconds pass with no data. Uploads write bytes one at a time, then CheckReturn
 * waits for a reply whose leading bytes match an expected pattern. Command-line auto mode checks
 * baud, port, mode and file in runAutoProgram, then calls TransferData. The cancelled flag and the
 * endReturn exit code are shared by these loops, and other handlers convert engine temperature
 * limits, check the aircraft ID text and set the device clock.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;
using System.Text;
using MSCommLib;

namespace JalroVan
{
	public partial class frmConfig : System.Windows.Forms.Form
	{
		//PORT and DATA MODE DEFINITIONS ARE ON THE MICROPROCESSOR CODE!!!
		//THESE VALUES ARE PASSED TO THE MICROPROCESSOR
		private enum BaudRate{
			/// <summary>
			/// Each value is the rate in bits per second; runAutoProgram checks the baud text
			/// against its own string list, not against these members.
			/// </summary>
			A=1200, 
			B=2400, 
			C=4800, 
			D=9600, 
			E=19200,
			F=38400,
            G=57600,
            H=115200
		};
		private enum DataMode{
			GETDATA=0,
			SETDATA=1
		};
		private enum TransferMode{
			/// <summary>
			/// runAutoProgram stores one of these in tMode just before it calls TransferData.
			/// </summary>
			DOWNLOAD=0,
			UPLOAD=1
		};
		private enum VMResp{
			/// <summary>
			/// CheckReturn starts from NOT_MATCH, so it also returns this when a reply arrives but
			/// matches neither pattern before its window closes.
			/// </summary>
			NOT_MATCH=0,
			MATCH=1,
			CANCEL=2,
			NO_RESPONSE=3
		};

		#region *** Structures ***


		/// <summary>
		/// Pair of flags recording whether a file has been opened and whether it has been saved.
		/// </summary>
		public struct FileStatus
		{
			public bool opened;
			public bool saved;
		} 
		#endregion

        /// <summary>
        /// Collects bytes from the port until the last 20 received bytes contain "end_of_syscfg" or
        /// no data arrives for more than 5 seconds, and returns them in arrival order with the
        /// marker included. On timeout it sets endReturn to timeOut and shows an error, yet still
        /// returns whatever arrived, so a short array alone does not signal failure; endReturn
        /// does.
        /// </summary>
        private byte[] GetDataFromPort()
        {
            string checkEnd = "End of Downloading!";
            TimeSpan ts;
            ArrayList dataArr = new ArrayList();
            DateTime tPrev = DateTime.Now;
            byte[] tempVals;
            int cnt2;
            // Threshold for the next progress line in the monitor list, raised by 1000 each time
            // it is passed.
            int showCount = 1000;
            while (true)
            {
                // The end test runs only after more than 1000 bytes, which also guarantees that
                // CheckDownloadEnding has the 20 bytes it reads from the tail.
                if (dataArr.Count > 1000 && CheckDownloadEnding(dataArr) == true)
                {
                    lstMonitor.Items.Add(checkEnd);
                    lstMonitor.SelectedIndex = lstMonitor.Items.Count - 1;
                    lstMonitor.Refresh();
                    break;
                }

                // DoEvents lets the form repaint and handle clicks during this busy-wait loop,
                // which has no sleep.
                Application.DoEvents();
                if (axMSComm.InBufferCount > 0)
                {
					// The idle timer restarts on every chunk, so the 5-second limit measures
					// silence, not total transfer time.
					tPrev = DateTime.Now;
					tempVals = (byte[]) axMSComm.Input;
                    for (cnt2 = 0; cnt2 <= tempVals.Length - 1; cnt2++)
                    {
                        dataArr.Add(tempVals[cnt2]);
                    }
                    // At most one progress line is added per chunk. Example: a first chunk of 2500
                    // bytes logs "Received 1000 bytes" and moves showCount to 2000; the next
                    // chunk, whatever its size, logs 2000.
                    if (dataArr.Count / showCount >= 1)
                    {
                        lstMonitor.Items.Add("Received " + showCount + " bytes");
                        // Selects item showCount/1000 - 1, e.g. item 2 for the 3000-byte line,
                        // counting from the top of the list.
                        lstMonitor.SelectedIndex = showCount / 1000 - 1;
                        lstMonitor.Refresh();
                        showCount += 1000;
                    }
                }
                else if (axMSComm.InBufferCount == 0)
                {
					ts = DateTime.Now - tPrev;
                    if (ts.TotalSeconds > 5)
                    {
                        endReturn = Convert.ToInt32(ExitCode.timeOut); 
                        lblTransferStatus.Text = "Time out.";
                        lblTransferStatus.Refresh();
                        MessageBox.Show("Time out. Download Failed!", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lstMonitor.Items.Add("Time Out");
                        lstMonitor.SelectedIndex = lstMonitor.Items.Count - 1;
                        lstMonitor.Refresh();
                        break;
                    }
                }
            }
            // The ArrayList holds boxed bytes; each is converted back into a plain byte array of
            // the same length.
            byte[] retVal = new byte[dataArr.Count];
            for (cnt2 = 0; cnt2 <= dataArr.Count - 1; cnt2++)
            {
                retVal[cnt2] = Convert.ToByte(dataArr[cnt2]);
            }
            return retVal;
        }
        /// <summary>
        /// Decodes the last 20 bytes of data as ASCII and reports whether "end_of_syscfg" appears
        /// anywhere in them, so the 13-character marker may be followed by up to 7 more bytes. It
        /// needs at least 20 items, each a boxed byte, or the index or the cast fails.
        /// </summary>
        private bool CheckDownloadEnding(ArrayList data)
        {
            int cntLast = 20;
            byte[] p = new byte[cntLast];
            int cnt;
            bool retVal;
            string checkString = "end_of_syscfg";
            int cnt2;
            for (cnt = 0; cnt <= cntLast - 1; cnt++)
            {
                cnt2 = data.Count - cntLast + cnt;
                p[cnt] = (byte)data[cnt2];
            }
            // Bytes above 127 decode to '?' in ASCII, so they cannot form part of the marker.
            string compString = System.Text.Encoding.ASCII.GetString(p);
            if (compString.IndexOf(checkString) != -1)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
			CancelOpenedPort();
		}
        //Cancle button function
		private void CancelOpenedPort()
		{
			// Sends "$CQ" plus a carriage return (13) while the port is still open, then sets
			// cancelled so SendConfig and CheckReturn can see it, and only then closes the port.
			byte[] temp = {Convert.ToByte('$'), Convert.ToByte('C'), Convert.ToByte('Q'), 13};
			SendCmdtoPort(temp);
			cancelled = true;
			ClosePort();
			MessageBox.Show("Transfer cancelled and port closed!", "JalroVan");
			endReturn = Convert.ToInt32(ExitCode.cancelled);
		}
		/// <summary>
		/// Assigning to Output writes the bytes to the port's transmit side; the port must already
		/// be open.
		/// </summary>
		private void SendCmdtoPort(byte[] cmd)
		{
			axMSComm.Output =  cmd;
		}
		/// <summary>
		/// Polls until at least accept.Length bytes are buffered, reads them as one chunk and
		/// compares only that chunk's leading bytes with accept, then with reject. With no data and
		/// no cancel, it returns NO_RESPONSE 5 seconds after it started. Each later read replaces
		/// temp, so a pattern split across two reads never matches.
		/// </summary>
		private VMResp CheckReturn(byte[] accept, byte[] reject)
		{
			//accept is a byte array of acceptable return values
			//reject is a byte array of unacceptable return values (not required, set to Nothing if no value)
			//- used to check if the module is set to ready (the correct return value) or not ready (an incorrect return value).

			DateTime tFirstRead = DateTime.Now;
			byte[] temp = null;
			TimeSpan ts;
			// Timeout is the window in seconds after the first read; TimeoutResp is the wait in
			// seconds for any first read.
			int Timeout = 2;
			int TimeoutResp = 5;
			VMResp retVal = VMResp.NOT_MATCH;
			//' Return codes for checking:
			//'   VMResp.match - matches "accept"/"MATCH" (requested value, good return)
			//'   VMResp.noMatch - matches "reject"/"NO_MATCH" (not good return)
			//'   VMResp.noResponse - didn't match anything/"NO_RESPONSE" (time-out, nothing came in)
			//'   VMResp.Cancel - canceled/"CANCEL" (port error at down-level, or Cnl button)
			//'Local Variables
			int cntr = accept.Length;
			DateTime tStart;
			bool matchResp = false;
			tStart = DateTime.Now;
			do {
				// While nothing has been read, tFirstRead tracks the current time, so the loop
				// condition cannot end the wait before the first read.
				if (temp == null)
					tFirstRead = DateTime.Now;
				Application.DoEvents();
				if (axMSComm.InBufferCount >= cntr){
					temp = (byte[]) axMSComm.Input;
					matchResp = MatchResponse(temp, accept);
					if (matchResp == true){
						retVal = VMResp.MATCH;
						break; 
					}
					else if (reject != null){
						matchResp = MatchResponse(temp, reject);
						if (matchResp == true){
							retVal = VMResp.NOT_MATCH; 
							break; 
						}
					}
				}
				else if (temp == null &  !cancelled) {
					ts = DateTime.Now - tStart;
					if (ts.TotalSeconds >= TimeoutResp){
						endReturn = Convert.ToInt32(ExitCode.timeOut); 
						lblTransferStatus.Text = "Time out";
						retVal = VMResp.NO_RESPONSE;
						break;
					}
				}
				else if (cancelled == true) {
					retVal = VMResp.CANCEL;
					break;
				}
				// tFirstRead stops at the pass of the first read, so a reply that matches neither
				// pattern ends the loop 2 seconds later with NOT_MATCH.
				ts = DateTime.Now - tFirstRead;
			} while(ts.TotalSeconds < Timeout);
			return retVal;
		}
		/// <summary>
		/// Compares only the first compareByte.Length bytes of getByte, so a reply that starts with
		/// the pattern and has extra bytes still matches, and an empty pattern always matches.
		/// getByte must be at least as long as compareByte.
		/// </summary>
		private bool MatchResponse(byte[] getByte, byte[] compareByte)
		{
			bool retVal = true;
			int byteCount = compareByte.Length;
			int cnt;
			for (cnt = 0; cnt < byteCount; cnt++){
				if (getByte[cnt] != compareByte[cnt]){
					retVal = false;
					break;
				}
			}
			return retVal;
		}
		/// <summary>
		/// Writes data one byte per Output call, logs progress every 1000 bytes, waits for the
		/// transmit buffer to drain, then calls CheckUploadResponse. A cancel returns early with
		/// endReturn set to cancelled and skips the reply check.
		/// </summary>
		private void SendConfig(byte[] data)
		{
			//Each char in data to send as a byte to microprocessor
			int cntByte = data.Length;
			int cnt; //Counter
			int i = 0;
			int showCount = 1;

			Cursor = Cursors.WaitCursor;
			// Bytes are sent one at a time with DoEvents between them, so the form stays
			// responsive and a cancel can stop the upload mid-stream. The cancel is checked
			// before each byte, as it closes the port.
			for (cnt= 0; cnt < cntByte; cnt++){
                byte[] temp = new byte[1];
				temp[0] = data[cnt];
				System.Windows.Forms.Application.DoEvents();
				if (cancelled == true){
					endReturn = Convert.ToInt32(ExitCode.cancelled);
					lblTransferStatus.Text = "Cancelled";
					Cursor = Cursors.Default;
					return;
				}
				SendCmdtoPort(temp);
				i++;
				// i counts bytes sent, so lines appear at exactly 1000, 2000 and so on; a
				// 2500-byte upload logs two lines.
				if (i == showCount*1000){
					lstMonitor.Items.Add("Sent " + i + " bytes");
					lstMonitor.SelectedIndex = showCount-1;
					lstMonitor.Refresh();
					showCount++;
				}
			}
			// Waiting until OutBufferCount reaches zero keeps the reply window in
			// CheckUploadResponse from starting while bytes are still queued for sending.
			while (axMSComm.OutBufferCount != 0) {
				System.Windows.Forms.Application.DoEvents();
			}
			lstMonitor.Items.Add("End of Uploading!");
			lstMonitor.SelectedIndex = lstMonitor.Items.Count - 1;
			lstMonitor.Refresh();
			CheckUploadResponse();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Waits for a reply that begins with the ASCII bytes of "import succeeded". Any other
		/// result, including CANCEL and NO_RESPONSE, logs a failure and sets endReturn to
		/// importFailed.
		/// </summary>
		private void CheckUploadResponse()
		{
			string s = "import succeeded";
			byte[] temp = System.Text.Encoding.ASCII.GetBytes(s);

			VMResp resp = CheckReturn(temp, null);
			if (resp == VMResp.MATCH){
				lstMonitor.Items.Add(s);
				lstMonitor.SelectedIndex = lstMonitor.Items.Count - 1;
				lstMonitor.Refresh();
				return;
			}
			else{
				lstMonitor.Items.Add("Import Failed !");
				lstMonitor.SelectedIndex = lstMonitor.Items.Count - 1;
				lstMonitor.Refresh();
				MessageBox.Show("Import Failed !", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
				endReturn = Convert.ToInt32(ExitCode.importFailed);
			}
		}
		/// <summary>
		/// Runs the command-line transfer: it checks baud, then port, then the auto mode and its
		/// file. Each failure sets its own endReturn code, shows a message and returns before any
		/// transfer. TransferData is called only if endReturn still equals success afterwards.
		/// </summary>
		private void runAutoProgram()
		{

            //Verify none of the entries are invalid.
            string[] bRate = {DEFAULT_BAUD, "38400", "57600", "115200"};
            bool validBaud = false;
            int cnt;
            for (cnt = 0; cnt < bRate.Length; cnt++)
            {
                if (baud == bRate[cnt])
                {
                    validBaud = true;
                    cboBaudRate.Text = baud;
                    cboBaudRate.Refresh();
                    break; 
                }
            }

            if (validBaud == false)
            {
                endReturn = Convert.ToInt32(ExitCode.invalidBaud);
                cboBaudRate.Text = DEFAULT_BAUD;
                cboBaudRate.Refresh();
                MessageBox.Show("Baud rate is missing or invalid. Exit the program.", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; //Exit!!
            }

            // The port text must equal one of cboPort's items exactly; a null port stops the run
            // with invalidParam rather than invalidPort.
            if (port != null)
            {
                int maxItem = cboPort.Items.Count;
                bool portFound = false;
                int cnt2;
                for (cnt2 = 0; cnt2 < maxItem; cnt2++)
                {
                    if (port == (string)cboPort.Items[cnt2])
                    {
                        portFound = true;
                        cboPort.Text = port;
                        cboPort.Refresh();
                        break; 
                    }
                }
                if (portFound == false)
                {
                    endReturn = Convert.ToInt32(ExitCode.invalidPort);
                    cboPort.Text = "";
                    cboPort.Refresh();
                    MessageBox.Show("Port doesn't exist.", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; //Exit!!
                }
            }
            else
            {
                MessageBox.Show("Port is not set on the command line.", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                endReturn = Convert.ToInt32(ExitCode.invalidParam);
                return; //Exit!!
            }

            // Only the exact upper-case values "DOWNLOAD" and "UPLOAD" are accepted.
            switch (auto)
            {
                case "DOWNLOAD":
                    //Verify the file selected for writing can be created.
                    try
                    {
                        // OpenOrCreate creates the file if absent and leaves an existing file's
                        // contents in place; a null or unusable path throws and is caught as
                        // canNotCreateFile.
                        FileStream fs = new FileStream(file, FileMode.OpenOrCreate);
                        fs.Close();
                        Text = file;
                        Refresh();
                        Application.DoEvents();
                    }
                    catch
                    {
                        endReturn = Convert.ToInt32(ExitCode.canNotCreateFile);
                        MessageBox.Show("Could not create the downloaded file: " + file , "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;	//Exit!!
                    }
                    tMode = TransferMode.DOWNLOAD;
                    break;
                case "UPLOAD":
                    // Unlike download, upload needs an existing file, and a null file gets
                    // invalidParam instead of invalidFile.
                    if (file != null)
                    {
                        if (!File.Exists(file))
                        {
                            endReturn = Convert.ToInt32(ExitCode.invalidFile);
                            MessageBox.Show("Configuration file: " + file + " doesn't exist.", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;	//Exit!!
                        }
                        else
                        {
                            Text = file;
                            Application.DoEvents();
                            Refresh();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Configuration file is not set on the command line. Exit the program.", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        endReturn = Convert.ToInt32(ExitCode.invalidParam);
                        return;	//Exit!!
                    }
                    tMode = TransferMode.UPLOAD;
                    break;
                default:
                    MessageBox.Show("Invalid auto setting. Exit the program.", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    endReturn = Convert.ToInt32(ExitCode.invalidParam);
                    return;	//Exit!!
            }

            if (endReturn == Convert.ToInt32(ExitCode.success))
            {
                Refresh();
                Application.DoEvents();
                TransferData();
            }
        }

        /// <summary>
        /// Shows the command line, prepares the port list and saved settings, and disables start.
        /// With auto set, it shows the form, runs the transfer synchronously inside Load and then
        /// posts Close; otherwise it enables the download button for manual use. engineUnit is read
        /// last in both cases.
        /// </summary>
        private void frmConfig_Load(object sender, System.EventArgs e)
        {
            if (cmdString != "")
            {
                lblStatus.Text = ("Command Line: " + cmdString);
            }
            else
            {
                lblStatus.Text = "";
            }

            // DetectPort runs before runAutoProgram, which matches the port name against
            // cboPort.Items.
            DetectPort();
            LoadComFromXML();

            EnableStart(false);

            // In auto mode the form is shown, the transfer runs, and the form closes right after
            // Load, so no user input is waited for.
            if (auto != null)		//AUTO was specified so peform the transfer
            {
                autoMode = true;
                tabControl2.SelectedTab = tabTransfers;
                Show();
                runAutoProgram();
                // BeginInvoke queues Close on the message loop, so it runs after Load has returned
                // rather than inside it.
                BeginInvoke(new MethodInvoker(Close));
            }
            else
            {
                autoMode = false;
                this.btnDownload.Enabled = true;
            }
            engineUnit = GetTempUnit();
        }
        /// <summary>
        /// Only when JalroVan.xml exists in the startup folder, the port name and baud rate from
        /// CommSetting replace the combo box texts.
        /// </summary>
        private void LoadComFromXML()
        {
            string path = Path.Combine(Application.StartupPath, "JalroVan.xml");
            if (File.Exists(path))
            {
                CommSetting objCommSetting = new CommSetting();
                objCommSetting.Load();
                cboPort.Text = objCommSetting.GetCommAtt.portName;
                cboBaudRate.Text = objCommSetting.GetCommAtt.baudRate;
            }
        }
        private void menuFileCom_Click(object sender, System.EventArgs e)
        {
			tabControl2.SelectedTab = tabTransfers;
		}

        /// <summary>
        /// Opens the help PDF in the platform's default viewer; if starting the process throws, the
        /// frmAdobe dialog is shown instead.
        /// </summary>
        private void menuHelpHelp_Click(object sender, System.EventArgs e)
        {
            string path = Path.Combine(Application.StartupPath, "JalroVanHelp.pdf");
            try
            {
                // Mono opens no document through the shell; on Linux xdg-open does.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
                else
                    System.Diagnostics.Process.Start(path);
            }
            catch
            {
                frmAdobe frm = new frmAdobe();
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Yes unlocks the device port controls and clears saveData; No locks them again.
        /// </summary>
        private void btnChangeSetting_Click(object sender, System.EventArgs e)
        {
            DialogResult buttonPushed = MessageBox.Show("Do you really want to change the port setting?", "JalroVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (buttonPushed == DialogResult.Yes)
            {
                ChangeVMPortSetting(true);
                saveData = false;
            }
            else
            {
                ChangeVMPortSetting(false);
            }
        }
        /// <summary>
        /// Sets Enabled on eleven controls together: the three settings of ports A, B and C,
        /// cboec100 and the alarm volume.
        /// </summary>
        private void ChangeVMPortSetting(bool flg)
        {
            cbouser_porta.Enabled = flg;
            cbobaud_porta.Enabled = flg;
            cboporta_mode.Enabled = flg;
            cbouser_portb.Enabled = flg;
            cbobaud_portb.Enabled = flg;
            cboportb_mode.Enabled = flg;
            cbouser_portc.Enabled = flg;
            cbobaud_portc.Enabled = flg;
            cboportc_mode.Enabled = flg;
            cboec100.Enabled = flg;
            numalarm_vol.Enabled = flg;
        }
        /// <summary>
        /// Changing tabs always locks the device port controls again.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ChangeVMPortSetting(false);
        }

        /// <summary>
        /// Caps the trimmed ID at six characters and allows only 0-9 and upper-case A-Z (codes
        /// 48-57 and 65-90), cutting the text back to the part before the first bad character.
        /// Setting Text raises this event again, so the shortened text is checked once more; after
        /// a length cut, the character check happens on that second pass. Example: "N12a" stops at
        /// cnt 3 and becomes "N12".
        /// </summary>
        private void txtAircraftID_TextChanged(object sender, System.EventArgs e)
        {
            string n = txtAircraftID.Text;
            n = n.Trim();
            int textLen = n.Length;
            if (n != "")
            {
                if (textLen > 6)
                {
                    MessageBox.Show("N number length must be euqal or less then " + 6, "JalroVan", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Example: "ABCDEFG" becomes "ABCDEF" with the caret after the sixth
                    // character.
                    txtAircraftID.Text = n.Substring(0, 6);
                    txtAircraftID.SelectionStart = 6;
                    txtAircraftID.SelectionLength = 0;
                    return;
                }
            }
            else
            {
                return;
            }

            bool isValid = false;

            int cnt;
            for (cnt = 0; cnt < textLen; cnt++)
            {
                char a = Convert.ToChar(n.Substring(cnt, 1));
                int b = (int)a;
                if (b >= 48 & b <= 57)
                {
                    isValid = true;
                }
                else if (b >= 65 & b <= 90)
                {
                    isValid = true;
                }
                else
                {
                    isValid = false;
                    break;
                }
            }

            if (isValid == false)
            {
                MessageBox.Show("N number only accepts 0-9 numbers and A-Z (uppercase) letters",
                    "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// A bad first character empties the box.
				if (cnt == 0) {
					txtAircraftID.Text = "";
				} else {
					txtAircraftID.Text = n.Substring(0,cnt);
					txtAircraftID.SelectionStart = cnt;
					txtAircraftID.SelectionLength = 0;
				}
            }
        }

        /// <summary>
        /// Minimum is lowered to 0 before Value is set to 0, since a Value below Minimum throws.
        /// When the box is enabled, raising Minimum to 100 lifts any smaller Value to 100.
        /// </summary>
        private void chkKF_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkKF.Checked == true)
            {
                numff_kfactor.Enabled = true;
                numff_kfactor.Minimum = 100;
            }
            else
            {
                numff_kfactor.Enabled = false;
                numff_kfactor.Minimum = 0;
                numff_kfactor.Value = 0;
            }
        }
        /// <summary>
        /// Converts the six range limits of the named engine parameter to unit, replacing each
        /// string through ref with its converted value.
        /// </summary>
        private void ResetTemperatureRanges(string name, string unit)
        {
            int i = GetParmIndex(name);
            EngineParmStruct strct = myData.GetEngineData[i];
            ConvertTemperature(ref strct.hiRed_, unit);
            ConvertTemperature(ref strct.yellow_, unit);
            ConvertTemperature(ref strct.hiGreen_, unit);
            ConvertTemperature(ref strct.loGreen_, unit);
            ConvertTemperature(ref strct.loRed_, unit);
            ConvertTemperature(ref strct.autoHi_, unit);
            // The struct was changed as a copy, so it is assigned back into the array element.
            myData.GetEngineData[i] = strct;
        }
        private void ConvertTemperature(ref string val, string unit)
        {
            // The string is parsed and written back in the current culture's number format. Any
            // unit other than "F" means conversion to Celsius. Example: 100 to F gives 212 and 212
            // back gives 100, but 100 to Celsius gives a long repeating decimal near 37.78.
            decimal d = Convert.ToDecimal(val);
            if (unit == "F")
            {
                d = d * 9 / 5 + 32;
            }
            else
            {
                d = (d - 32) * 5 / 9;
            }
            val = Convert.ToString(d);
        }
        /// <summary>
        /// Each unit radio carries its unit letter in Tag. Nothing happens when the clicked unit
        /// equals engineUnit, so values are not converted twice. If the user declines, the other
        /// radio is checked again and engineUnit keeps its value.
        /// </summary>
        private void ClickOptFC(object sender, System.EventArgs e)
        {
            string unit;
            RadioButton rb = sender as RadioButton;
            unit = Convert.ToString(rb.Tag);
			if (engineUnit != unit) {
				DialogResult buttonPushed = MessageBox.Show("Convert engine temperature values to degrees " + unit + "?", "JalroVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (buttonPushed == DialogResult.Yes)
				{
					ChangeTemperatureUnit(unit);
				}
				else
				{
					rb.Checked = false;
					if (Convert.ToString(rb.Tag) == "C")
					{
						optDegF.Checked = true;
					} else {
						optDegC.Checked = true;
					}
				}
			}
        }
        /// <summary>
        /// engineUnit is set before the loop, so ClickOptFC treats the new unit as current from
        /// then on.
        /// </summary>
        private void ChangeTemperatureUnit(string unit)
        {
            string[] temps = { "EGT", "CHT", "TIT", "TITMAX", "OILT" };
            int cnt;
            engineUnit = unit;
            for (cnt = 0; cnt < temps.Length; cnt++)
            {
                ResetTemperatureRanges(temps[cnt], unit);
            }
            // The shock limit is a rate in degrees per minute, so it takes the 9/5 scale but not
            // the 32 degree offset of a point temperature. Setting the value throws if the
            // converted shock limit falls outside the control's Minimum or Maximum.
            if (unit == "F")
                numcht_shock.Value = numcht_shock.Value * 9 / 5;
            else
                numcht_shock.Value = numcht_shock.Value * 5 / 9;
        }
        //clock utility
        private void rbLocal_Click(object sender, System.EventArgs e)
        {
            // Shows the current local time; timer1_Tick keeps refreshing it while rbLocal is
            // checked.
            dtTimePicker.Value = DateTime.Now;
        }
        private void rbGMT_Click(object sender, System.EventArgs e)
        {
            // Shows the current time in UTC.
            dtTimePicker.Value = DateTime.Now.ToUniversalTime();
        }
        /// <summary>
        /// Sends "$T" followed by the 12-digit time MMddyyHHmmss, then a carriage return, and waits
        /// for the device to echo the same time as formatted by ChangetoByteArray. The time sent is
        /// dt plus 3 seconds, and the expected echo uses that same shifted time.
        /// </summary>
        private VMResp SetClock(DateTime dt)
        {
            string tStr;
            byte[] cmd;
            byte[] cmdToCheck;
            VMResp retVal;
            cmd = new byte[] { 13 };
            dt = dt.Add(new TimeSpan(0, 0, 0, 3));
            tStr = dt.ToString("MMddyyHHmmss");
            cmdToCheck = ChangetoByteArray(tStr);
            tStr = "$T" + tStr;
			// The text goes out through Output directly; the carriage return that ends the command
			// follows as a separate byte write.
			axMSComm.Output = tStr;
			SendCmdtoPort(cmd);
            Application.DoEvents();
            retVal = CheckReturn(cmdToCheck, null);
            return retVal;
        }
        /// <summary>
        /// Each insert position counts the separators already added: "MMddyyHHmmss" becomes
        /// "MM/ddyyHHmmss", then "MM/dd/yyHHmmss", "MM/dd/yy HHmmss", "MM/dd/yy HH:mmss" and
        /// finally "MM/dd/yy HH:mm:ss", returned as ASCII bytes.
        /// </summary>
        private byte[] ChangetoByteArray(string ts)
        {
            byte[] cmd;
            StringBuilder sb = new StringBuilder(ts);
            sb.Insert(2, "/");
            sb.Insert(5, "/");
            sb.Insert(8, " ");
            sb.Insert(11, ":");
            sb.Insert(14, ":");
            string s = sb.ToString();
            cmd = System.Text.Encoding.ASCII.GetBytes(s);
            return cmd;
        }
        /// <summary>
        /// Opens the port if needed, sends a lone carriage return and takes its echo as readiness
        /// before calling SetClock. Exceptions inside are shown as messages. Afterwards the port is
        /// closed if open, even if it was open before the click, and the button and cursor are
        /// restored.
        /// </summary>
        private void cmdSetClock_Click(object sender, System.EventArgs e)
        {
            byte[] cmdToCheck;
            VMResp iResp;
            DateTime dt;

            cmdToCheck = new byte[] { 13 };
            cmdSetClock.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                //open comm port if closed
                if (axMSComm.PortOpen == false)
                {
                    OpenPort();
                }

                SendCmdtoPort(cmdToCheck);
                //same command check in button press
                iResp = CheckReturn(cmdToCheck, null);

                if (iResp == VMResp.MATCH)
                {
                    dt = dtTimePicker.Value;
                    iResp = SetClock(dt);
                    if (iResp == VMResp.MATCH)
                    {
                        MessageBox.Show("VM clock synchronized !", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Failed to synchronize VM clock !", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Not ready to synchronize VM clock !", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (axMSComm.PortOpen == true)
            {
                ClosePort();
            }
            cmdSetClock.Enabled = true;
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// On each tick the picker follows the clock in local time or in UTC, as rbLocal says, so a
        /// manual edit is overwritten at the next tick.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            DateTime dt = DateTime.Now;
            if (rbLocal.Checked == true)
            {
                dtTimePicker.Value = dt;
            }
            else
            {
                dtTimePicker.Value = dt.ToUniversalTime();
            }
        }
	}
}
