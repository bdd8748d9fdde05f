/*
 * Moves configuration data between the PC and the panel (called VM in the messages) over an MSComm
 * serial port, and handles the fuel-level grid, the CHT label layout and the save prompts on exit.
 * ActiveTransfer sets tMode and calls TransferData, which opens the port at 19200, sends a first
 * command, negotiates a new rate in ShiftBaudRate, runs Download or Upload, and closes the port.
 * The steps share form state: opened, cancelled, endReturn, autoMode, saveData, myData and the
 * four fuel-level arrays. In auto mode the data goes to or from the path in file. Otherwise it
 * passes through a temporary "tmp" file in the startup folder, between Config and the form's
 * pages.
 */
#region Imports

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AxMSCommLib;
using MSCommLib;
using System.IO;
using System.Data;

#endregion

namespace JalroVan
{
    public partial class frmConfig : System.Windows.Forms.Form
    {
        


        /// <summary>
        /// Subscribes DataChanged to the change event of each listed configuration control.
        /// Delegate subscriptions stack, so a second call without RemoveControlChangeHandlers in
        /// between makes DataChanged run twice per change. Any control added here must also be
        /// added to RemoveControlChangeHandlers.
        /// </summary>
        private void AddControlChangeHandlers()
        {
            this.txtAircraftID.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtFlightID.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtLastRecord.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtLastBlock.TextChanged += new System.EventHandler(this.DataChanged);

            this.optLycoming.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.optCont.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.txtEngineHours.TextChanged += new System.EventHandler(this.DataChanged);
            this.cboTITProbes.TextChanged += new System.EventHandler(this.DataChanged);
            this.numcht_shock.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numengine_hp.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numgami_hp_factor.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numjpi_hp_factor.ValueChanged += new System.EventHandler(this.DataChanged);

            this.optMagneto.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.optElectronic.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.optDegF.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.optDegC.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.cbooilp_xducer.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.cbofp_xducer.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.cbomp_xducer.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.cbolean_mode.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.cbofadec.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.optGallons.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.optLiters.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.optUKGallon.CheckedChanged += new System.EventHandler(this.DataChanged);
            this.numff_kfactor.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numff_total_max.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numff_total_alarm.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numff_rem.ValueChanged += new System.EventHandler(this.DataChanged);            
            this.numff_brn.ValueChanged += new System.EventHandler(this.DataChanged);
            this.cboflevel_xducer.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // Grid cell edits are not tracked one by one. Entering the fuel-level grid counts as a
            // change.
            this.dgFuelLevel.Enter += new System.EventHandler(this.DataChanged);
            this.numpcell_factor.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numuser_backlight.ValueChanged += new System.EventHandler(this.DataChanged);
            this.numdatalog_interval.ValueChanged += new System.EventHandler(this.DataChanged);
            this.cboauto_snapshot.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            this.numrecvol.ValueChanged += new System.EventHandler(this.DataChanged);
            this.cboair_units.SelectedIndexChanged += new System.EventHandler(this.DataChanged);

            this.txtinitial_flag.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtdatalog_overflow.TextChanged += new System.EventHandler(this.DataChanged);
            this.numhobbs_rpm.ValueChanged += new System.EventHandler(this.DataChanged);
            this.txtspare0.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtspare1.TextChanged += new System.EventHandler(this.DataChanged);
            this.txtspare2.TextChanged += new System.EventHandler(this.DataChanged);
        }
        /// <summary>
        /// Mirrors AddControlChangeHandlers line for line. Removal works with a new delegate
        /// because delegates compare equal by target and method. Removing a handler that is not
        /// attached does nothing.
        /// </summary>
        private void RemoveControlChangeHandlers()
        {
            this.txtAircraftID.TextChanged -= new System.EventHandler(this.DataChanged);
            this.txtFlightID.TextChanged -= new System.EventHandler(this.DataChanged);
            this.txtLastRecord.TextChanged -= new System.EventHandler(this.DataChanged);
            this.txtLastBlock.TextChanged -= new System.EventHandler(this.DataChanged);

            this.optLycoming.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.optCont.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.txtEngineHours.TextChanged -= new System.EventHandler(this.DataChanged);
            this.cboTITProbes.TextChanged -= new System.EventHandler(this.DataChanged);
            this.numcht_shock.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numengine_hp.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numgami_hp_factor.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numjpi_hp_factor.ValueChanged -= new System.EventHandler(this.DataChanged);

            this.optMagneto.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.optElectronic.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.optDegF.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.optDegC.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.cbooilp_xducer.SelectedIndexChanged -= new System.EventHandler(this.DataChanged);
            this.cbofp_xducer.SelectedIndexChanged -= new System.EventHandler(this.DataChanged);
            this.cbomp_xducer.SelectedIndexChanged -= new System.EventHandler(this.DataChanged);
            this.cbolean_mode.SelectedIndexChanged -= new System.EventHandler(this.DataChanged);
            this.cbofadec.SelectedIndexChanged -= new System.EventHandler(this.DataChanged);
            this.optGallons.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.optLiters.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.optUKGallon.CheckedChanged -= new System.EventHandler(this.DataChanged);
            this.numff_kfactor.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numff_total_max.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numff_total_alarm.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numff_rem.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numff_brn.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.cboflevel_xducer.SelectedIndexChanged -= new System.EventHandler(this.DataChanged);
            this.dgFuelLevel.Enter -= new System.EventHandler(this.DataChanged);
            this.numpcell_factor.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numuser_backlight.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.numdatalog_interval.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.cboauto_snapshot.SelectedIndexChanged -= new System.EventHandler(this.DataChanged);
            this.numrecvol.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.cboair_units.SelectedIndexChanged -= new System.EventHandler(this.DataChanged);

            this.txtinitial_flag.TextChanged -= new System.EventHandler(this.DataChanged);
            this.txtdatalog_overflow.TextChanged -= new System.EventHandler(this.DataChanged);
            this.numhobbs_rpm.ValueChanged -= new System.EventHandler(this.DataChanged);
            this.txtspare0.TextChanged -= new System.EventHandler(this.DataChanged);
            this.txtspare1.TextChanged -= new System.EventHandler(this.DataChanged);
            this.txtspare2.TextChanged -= new System.EventHandler(this.DataChanged);
        }

        /// <summary>
        /// When saveData is already true, returns No without asking. Otherwise it asks, and on Yes
        /// it runs the Save menu's click handler before returning. Callers treat Cancel as "abort
        /// what you were doing".
        /// </summary>
        private DialogResult CheckSaveFile()
        {
            // No is the result when nothing needed saving, so callers go on as if the user had
            // declined.
            DialogResult r1 = DialogResult.No;
            if (!saveData)
            {
                r1 = MessageBox.Show("Save the data?","JalroVan", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r1 == DialogResult.Yes)
                {
                    menuFileSave.PerformClick();
                }
            }
            return r1;
        }

        private void menuFileExit_Click(object sender, System.EventArgs e)
        {
            if (!autoMode)
            {
                // The prompt appears only when both the last-record and last-block fields hold
                // text. The non-short-circuit & still needs both to be true.
                if (txtLastRecord.Text != "" & txtLastBlock.Text != "")
                {
                    DialogResult r = CheckSaveFile();
                    if (r == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // The port and rate are stored whether the user chose Yes or No.
                SavePortBaudRate();
                // Asked and saved here, so the Closing that Application.Exit raises must not
                // ask and save again.
                this.Closing -= new System.ComponentModel.CancelEventHandler(this.frmConfig_Closing);
            }
            Application.Exit();
        }

        /// <summary>
        /// Runs when the window is closed any other way. Setting e.Cancel keeps the form open. In
        /// auto mode there is no prompt and nothing is saved here.
        /// </summary>
        private void frmConfig_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!autoMode)
            {
                if (txtLastRecord.Text != "" & txtLastBlock.Text != "")
                {
                    DialogResult r = CheckSaveFile();
                    if (r == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                SavePortBaudRate();
            }
        }
        /// <summary>
        /// Stores the combo box texts as they stand, so whatever text is in cboPort and cboBaudRate
        /// is what CommSetting.Save writes.
        /// </summary>
        private void SavePortBaudRate()
        {
            CommSetting Setting = new CommSetting();
            Setting.GetCommAtt.portName = cboPort.Text;
            Setting.GetCommAtt.baudRate = cboBaudRate.Text;
            Setting.Save();
        }
        /// <summary>
        /// Only text containing a '.' is reformatted, to one decimal: "12.345" becomes "12.3",
        /// while "7" is returned unchanged. If parsing fails, the message names the field, number
        /// stays 0, and "0.0" is returned.
        /// </summary>
        private string FormatString(string txtValue, string name)
        {
            if (txtValue.IndexOf(".") != -1)
            {
                double number = 0;
                try
                {
                    number = Convert.ToDouble(txtValue);
                }
                catch
                {
                    MessageBox.Show("Data \"" + name + "\" contains an error. ", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                txtValue = String.Format("{0:#0.0}", number);
            }
            return txtValue;
        }

        #region Fuel Level Display Data Grid

        /// <summary>
        /// Builds the columns and rows of dt, fills them and binds the grid. DataTable rejects a
        /// second column with the same name, so this must run once per table. The binding looks up
        /// the table in ds by name, and that name must match the MappingName used in
        /// FormatDataGrid.
        /// </summary>
        private void DisplayTableInDatagrid()
        {
            int i;
            for (i = 0; i < COUNT_COLUMN; i++)
            {
                // Declare DataColumn and DataRow variables.
                DataColumn column = new DataColumn();
                column.ColumnName = colName[i];
                dt.Columns.Add(column);
            }
            for (i = 0; i < COUNT_ROW; i++)
            {
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
            }

            AddDatatoRows();

            dt.TableName = "FUEL LEVEL" ;
            dgFuelLevel.SetDataBinding(ds, dt.TableName);

            FormatDataGrid();
        }
        /// <summary>
        /// Column 0 holds row labels: rows 0 to 4 get the five names, and later rows are numbered
        /// from 0 (row 5 shows 0, row 6 shows 1). Columns 1 to 4 come from lt_main, rt_main,
        /// lt_second and rt_second, which must each have at least COUNT_ROW entries. Any column
        /// past 4 is left empty.
        /// </summary>
        private void AddDatatoRows()
        {
            int r, c;
            DataRow row;
            int ArrayLen;
            string[] label = new string[] { "Alarm", "Min Green", "Max Green", "N Points", "Direction" };
            ArrayLen = label.Length;
 
            for (r = 0; r < COUNT_ROW; r++)
            {
                row = dt.Rows[r];
                for (c = 0; c < COUNT_COLUMN; c++)
                {
                    switch (c)
                    {
                        case 0:
                            if (r >= 0 & r < ArrayLen)
                                row[c] = label[r];
                            else
                                row[c] = r - ArrayLen;
                            break;
                        case 1:
                            row[c] = lt_main[r];
                            break;
                        case 2:
                            row[c] = rt_main[r];
                            break;
                        case 3:
                            row[c] = lt_second[r];
                            break;
                        case 4:
                            row[c] = rt_second[r];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Clearing TableStyles first keeps repeated calls from stacking styles. The style applies
        /// only because its MappingName equals dt.TableName, and each column style maps to a
        /// colName entry.
        /// </summary>
        private void FormatDataGrid()
        {
            dgFuelLevel.TableStyles.Clear();
            int i;
            DataGridTableStyle dataGridStyle = new DataGridTableStyle();
            dataGridStyle.MappingName = "FUEL LEVEL";
            DataGridTextBoxColumn[] tbCol = new DataGridTextBoxColumn[COUNT_COLUMN];
            for (i = 0; i < COUNT_COLUMN; i++)
            {
                tbCol[i] = new DataGridTextBoxColumn();
                tbCol[i].HeaderText = colName[i];
                tbCol[i].MappingName = colName[i];
                // The label column is wider and read-only. The data columns are editable.
                if (i == 0)
                {
                    tbCol[i].Width = 71;
                    tbCol[i].ReadOnly = true;
                }
                else
                {
                    tbCol[i].Width = 61;
                    tbCol[i].ReadOnly = false;
                }           
                dataGridStyle.GridColumnStyles.Add(tbCol[i]);
            }

            //formatting the tablestyle
            dataGridStyle.RowHeadersVisible = false;
            dataGridStyle.GridLineColor = Color.Gray;
            dataGridStyle.HeaderForeColor = Color.Blue;
            dataGridStyle.ForeColor = Color.Blue;
            dataGridStyle.BackColor = Color.LightYellow;

            dgFuelLevel.TableStyles.Add(dataGridStyle);

        }

        /// <summary>
        /// Copies columns 1 to 4 of every row back into the four arrays as strings; an empty cell
        /// (DBNull) becomes "". The label column is not read back. The same array objects are then
        /// handed to myData, so myData and the form share them.
        /// </summary>
        private void GetFuelLevelfromDataGrid()
        {
           
            for (int i = 0; i < COUNT_ROW; i++)
            {
                DataRow row = dt.Rows[i];
                lt_main[i] = Convert.ToString(row[1]);
                rt_main[i] = Convert.ToString(row[2]);
                lt_second[i] = Convert.ToString(row[3]);
                rt_second[i] = Convert.ToString(row[4]);
            }

            myData.GetMainLeft = lt_main;
            myData.GetMainRight = rt_main;
            myData.GetSecondLeft = lt_second;
            myData.GetSecondRight = rt_second;

        }
        #endregion Fuel Level Display Data Grid

        #region Change CHT Number
        /// <summary>
        /// Marks the data unsaved and redraws the CHT labels for the engine type picked among the
        /// engine_config radio buttons. Values "1" and "2" give Lycoming four-cylinder, "3" and "4"
        /// Lycoming six, and "9" Continental four. Any other value, including one not listed, falls
        /// to Continental six.
        /// </summary>
        private void ChangeCHTNumbering(object sender, System.EventArgs e)
        {
            saveData = false;
            ArrayList buttons = AddButtonstoArray(SysConfig.engine_config);
            string result = RadioButtonValue(ref buttons);
            switch(result){
                case "1":
                    LycomingFourCyl();
                    break;
                case "2":
                    LycomingFourCyl();
                    break;
                case "3":
                    LycomingSixCyl();
                    break;
                case "4":
                    LycomingSixCyl();
                    break;
                case "9":
                    ContinentalFourCyl();
                    break;
                default:
                    ContinentalSixCyl();
                    break;
            }

        }

        /// <summary>
        /// Three label rows in a 64x64 panel, numbered 6-5, 4-3, 2-1 from top to bottom. Setting
        /// optCont raises CheckedChanged, so it counts as a change while the handlers are attached.
        /// </summary>
        private void ContinentalSixCyl()
        {
            optCont.Checked = true;
            panel1.Size = new System.Drawing.Size(64, 64);
            lbllt1.Text = Convert.ToString(6);
            lblrt1.Text = Convert.ToString(5);
            lbllt2.Text = Convert.ToString(4);
            lblrt2.Text = Convert.ToString(3);
            lbllt3.Text = Convert.ToString(2);
            lblrt3.Text = Convert.ToString(1);
        }
        /// <summary>
        /// Same three-row panel, numbered 2-1, 4-3, 6-5 from top to bottom.
        /// </summary>
        private void LycomingSixCyl()
        {
            optLycoming.Checked = true;
            panel1.Size = new System.Drawing.Size(64, 64);
            lbllt1.Text = Convert.ToString(2);
            lblrt1.Text = Convert.ToString(1);
            lbllt2.Text = Convert.ToString(4);
            lblrt2.Text = Convert.ToString(3);
            lbllt3.Text = Convert.ToString(6);
            lblrt3.Text = Convert.ToString(5);
        }
        /// <summary>
        /// The panel shrinks to 44 high, so the third label pair falls outside it. Their text is
        /// left as it was.
        /// </summary>
        private void LycomingFourCyl()
        {
            optLycoming.Checked = true;
            panel1.Size = new System.Drawing.Size(64, 44);
            lbllt1.Text = Convert.ToString(2);
            lblrt1.Text = Convert.ToString(1);
            lbllt2.Text = Convert.ToString(4);
            lblrt2.Text = Convert.ToString(3);	
        }
        /// <summary>
        /// Same 44-high panel as the Lycoming four-cylinder layout, numbered 4-3, 2-1.
        /// </summary>
        private void ContinentalFourCyl()
        {
            optCont.Checked = true;
            panel1.Size = new System.Drawing.Size(64, 44);
            lbllt1.Text = "4";
            lblrt1.Text = "3";
            lbllt2.Text = "2";
            lblrt2.Text = "1";	
        }
        #endregion Change CHT Number
        #region About box
        /// <summary>
        /// Shown modeless, so each click opens another About window.
        /// </summary>
        private void menuHelpAbout_Click(object sender, System.EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.Show();
        }
        #endregion
        #region Port and Baudrate Detection
        /// <summary>
        /// Tries COM1 to COM16 and lists each port that can be opened, closing it again at once. A
        /// port that is missing or in use throws on open and is skipped. The first port found is
        /// selected; with none, the list stays empty. OpenPort later expects the "COMn" form built
        /// here.
        /// </summary>
        private void DetectPort()
        {
            cboPort.Items.Clear();
            for (short i = 1; i <= 16; i++)
            {
                axMSComm.CommPort = i;
                try
                {
                    axMSComm.PortOpen = true;
                }
                catch
                {
                    continue;
                }
                axMSComm.PortOpen = false;
                string p = "COM" + i;
                cboPort.Items.Add(p);
            }
            if (cboPort.Items.Count != 0)
            {
                cboPort.SelectedItem = cboPort.Items[0];
            }
        }

        #endregion
        #region Data Transfer

        /// <summary>
        /// Any sender other than btnDownload means upload. The transfer runs on the UI thread, so
        /// the buttons stay disabled until TransferData returns.
        /// </summary>
        private void ActiveTransfer(object sender, System.EventArgs e)
        {
            if (sender.Equals(btnDownload))
            {
                tMode = TransferMode.DOWNLOAD;
                gpTransfer.Text = "Download";
            }
            else
            {
                tMode = TransferMode.UPLOAD;
                gpTransfer.Text = "Upload";
            }

            btnDownload.Enabled = false;
            btnUpload.Enabled = false;
            TransferData();
            btnDownload.Enabled = true;
            btnUpload.Enabled = true;
        }
        /// <summary>
        /// Forces the port to 19200 before sending, so the rate request goes out at the starting
        /// rate. CheckReturn compares the reply against the accepted and refused patterns, and the
        /// result is passed back unchanged.
        /// </summary>
        private VMResp QueryBaudRates(string rateName)
        {
            axMSComm.Settings = "19200,n,8,1";
            int rateLocation = 4;
            // Index 4 (rateLocation) is the zero placeholder in each command; SetRateByte
            // overwrites it with the rate name's first character. rateCmd ends in 13, but
            // rateRefused and rateAccepted have no terminator and are only compared against the
            // reply.
            byte[] rateCmd = new byte[] { 36, 68, 66, 80, 0, 13 };//$DBP   change to new BR and save only. Disconnect and shift to new BR to reconnect<CR>.
            byte[] rateRefused = new byte[] { 36, 68, 66, 78, 0 };//$DBN   send new BR name<CR> response alone<CR><LF>
            byte[] rateAccepted = new byte[] { 36, 68, 66, 65, 0 };//$DBA   send new BR name<CR> response See BR^   BR is current rate if switch accepted  else x
            // All three arrays get the same rate character, so the command and both expected
            // replies name the same rate.
            SetRateByte(ref rateCmd[rateLocation], rateName);
            SetRateByte(ref rateRefused[rateLocation], rateName);
            SetRateByte(ref rateAccepted[rateLocation], rateName);
            
            SendCmdtoPort(rateCmd);
            Application.DoEvents();
            VMResp r = CheckReturn(rateAccepted, rateRefused);

            return r;
          
        }

        /// <summary>
        /// Only the first character of rateName is used. An empty string throws
        /// IndexOutOfRangeException and a null one (GetBaudName found no match) throws
        /// NullReferenceException.
        /// </summary>
        private void SetRateByte(ref byte rate, string rateName)
        {
            rate = (byte)rateName[0];
        }

        /// <summary>
        /// In manual mode the rate comes from cboBaudRate; in auto mode baud is set elsewhere.
        /// Non-numeric text makes GetBaudName throw, which the catch in TransferData handles. Only
        /// a MATCH reply switches the local port to the new rate. Any other reply sets endReturn to
        /// the invalid-baud code, and the message shown depends on whether the reply was NOT_MATCH
        /// or NO_RESPONSE.
        /// </summary>
        private void ShiftBaudRate()
        {
            if (!autoMode)
            {
                baud = cboBaudRate.Text;
            }
                string bName = GetBaudName(baud);
                Application.DoEvents();
                VMResp r = QueryBaudRates(bName );
                if (r != VMResp.MATCH)
                {
                    endReturn = Convert.ToInt32(ExitCode.invalidBaud);
                    if (r == VMResp.NOT_MATCH)
                    {
                        MessageBox.Show("VM can not set baud rate:" + baud + ".", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else if (r == VMResp.NO_RESPONSE)
                    {
                        MessageBox.Show("Could not get response from VM. Please make sure the connection is correct.", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (autoMode)
                        return;
                }
                else
                {
                    SetNewBaudRate(baud);
                }
        }


        /// <summary>
        /// true means idle: Download and Upload are enabled and Cancel is disabled. false means a
        /// transfer is running.
        /// </summary>
        private void EnableStart(bool flg)
        {
            btnCancel.Enabled = !flg;
            btnDownload.Enabled = flg;
            btnUpload.Enabled = flg;
        }
       
        /// <summary>
        /// transfer Data from PC to panel or panel to PC
        /// </summary>
        private void TransferData()
        {
            // The monitor list is cleared for each new transfer.
            lstMonitor.Items.Clear();

            if (tMode == TransferMode.DOWNLOAD)
            {
                // Handlers come off before the download fills the controls, so the refill does not
                // raise DataChanged. They are added back when the download ends or is not started.
                RemoveControlChangeHandlers();

                DialogResult r = CheckSaveFile();
                if (r == DialogResult.Cancel)
                {
                    AddControlChangeHandlers();
                    return;
                }
            }

            // Cancel becomes available, and cancelled is reset so an earlier cancel does not end
            // this transfer.
            EnableStart(false);
            cancelled = false;
            try
            {
                OpenPort();
                byte[] cmd = new byte[]{36,77,13};// vm sent if cancelled normally. Is added to bytes out count.
                // Sent at 19200, before the rate negotiation in ShiftBaudRate.
                SendCmdtoPort(cmd);

                ShiftBaudRate();

                // opened is set only by OpenPort. ClosePort, which also re-enables the buttons,
                // runs on this path and after an error.
                if (opened)
                {



                    if (tMode == TransferMode.DOWNLOAD)
                    {
                        Download();
                    }
                    else if (tMode == TransferMode.UPLOAD)
                    {
                        Upload();
                    }
                    ClosePort();
                }

            }
            catch (Exception e)
            {
                if (cancelled)
                {
                    // Result codes used in this file: 3 port in use, 4 baud switch failed, 9 no OK
                    // to upload, 10 cancelled or stopped by an error, 11 nothing downloaded.
                    endReturn = Convert.ToInt32(ExitCode.cancelled);
                    lblTransferStatus.Text = "Cancelled";
                }
                string msg = e.Message;
                // An error whose message contains this code is reported as the port being already
                // open. This code then replaces the cancelled code that may have been set just
                // above.
                if (msg.IndexOf("0x800A1F45") != -1)
                {
                    endReturn = Convert.ToInt32(ExitCode.portOpened);
                    MessageBox.Show(cboPort.Text + " already opened.", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    lblTransferStatus.Text = cboPort.Text + " already opened.";
                }
                else if (!cancelled)
                {
                    // Any other error stops the transfer, which then counts as not done.
                    endReturn = Convert.ToInt32(ExitCode.cancelled);
                    MessageBox.Show(msg, "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // ClosePort acts only if OpenPort got as far as setting opened.
                ClosePort();
            }
            // Download detached the handlers at the start, so they are put back on both the normal
            // and the error path.
            if (tMode == TransferMode.DOWNLOAD)
            {
                AddControlChangeHandlers();
            }
            // Cleared on every path that reaches here, so status text set in the catch shows only
            // while a message box is up.
            lblTransferStatus.Text = "";

        }
        /// <summary>
        /// Enum.GetNames and Enum.GetValues list members in the same order, so index i pairs a
        /// value with its name. For example, "9600" returns the name of the BaudRate member whose
        /// value is 9600. If no member has that value, null is returned. Non-numeric text throws
        /// FormatException.
        /// </summary>
        private string GetBaudName(string baudValue)
        {
            int i = 0;
            string[] bName = Enum.GetNames(typeof(BaudRate));
            int value  = Convert.ToInt32(baudValue);		
            string name = null;
            foreach (int bNum in Enum.GetValues(typeof(BaudRate)))	
            {
                if (bNum == value)
                {
                    name = bName[i];
                    break;
                }
                i++;
            }
            return name;
        }
        /// <summary>
        /// Updates the combo box and the port settings to "rate,n,8,1", then blocks the UI thread
        /// for 1000 ms before the transfer goes on.
        /// </summary>
        private void SetNewBaudRate(string  baudValue)
        {
            cboBaudRate.Text = baudValue;
            Application.DoEvents();
            this.axMSComm.Settings = baudValue + ",n,8,1";
            Application.DoEvents();
            lblTransferStatus.Text = "Baud Rate = " + baudValue;
            this.Refresh();
            System.Threading.Thread.Sleep(1000);
        }
        /// <summary>
        /// Sends the download command and waits in GetDataFromPort for the reply bytes. A cancel
        /// ends with the cancelled code; an empty reply ends with the no-data code. In manual mode
        /// the bytes fill the pages and are marked unsaved. In auto mode they are written unchanged
        /// to file.
        /// </summary>
        private void Download()
        {
            byte[] bDataAll;
            byte[] cmd =  new byte[] { 36, 67, 68, 13 }; //download "$CD"
            lblTransferStatus.Text = "Send downloading command.";
            SendCmdtoPort(cmd);
            Application.DoEvents();
            lblTransferStatus.Text = "Wait for receiving configuration data...";

            // receive paramter
            bDataAll = GetDataFromPort();


            if (cancelled)
            {
                endReturn = Convert.ToInt32(ExitCode.cancelled);
                lblTransferStatus.Text = "Cancelled.";
                return;
            }
            if (bDataAll.Length != 0 & !cancelled)
            {
                if (!autoMode)
                {

                    DisplayData(bDataAll);
                    saveData = false;
                    // Read after DisplayData so it sees the unit from the newly loaded controls.
                    engineUnit = GetTempUnit();
                }
                else
                {
                    clsFile f = new clsFile();

                    f.SaveByteDatatoFile(file, bDataAll);
                }
            }
            else
            {
                endReturn = Convert.ToInt32(ExitCode.noDataDownloaded);
                MessageBox.Show("No Data downloaded!", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Takes the bytes from the pages in manual mode and from file in auto mode. A null result
        /// sends nothing and leaves endReturn unchanged. After the upload command it waits for
        /// responseOk; passing null means no refusal pattern is checked. Only on a match are the
        /// terminator and the data sent. Otherwise endReturn gets the no-OK code.
        /// </summary>
        private void Upload()
        {
            byte[] bData;
            byte[] cmd = new byte[] { 36, 67, 85, 13 }; //upload"$CU" 
            byte[] end = new byte[] { 13, 13 };//end"<CR><CR>"
            byte[] responseOk = new byte[] { 79, 75 };
            
            if (!autoMode)
            {
                bData = ReadDatatoArray();
            }
            else
            {
                clsFile f = new clsFile();
                bData = f.ReadByteDataFromFile(file);
            }
            if (bData != null)
            {
                lblTransferStatus.Text = "Send uploading command.";
                SendCmdtoPort(cmd);//upload"$CU"
                lblTransferStatus.Text = "Waiting for VM OK response...";


                VMResp resp = CheckReturn(responseOk, null);
                if(resp == VMResp.MATCH)
                {
                    lblTransferStatus.Text = "Sending configuration data ...";
                    SendCmdtoPort(end);
                    Application.DoEvents();
                    SendConfig(bData);
      
                    // Checked before cancelled, so an error code set by SendConfig is kept rather
                    // than replaced by the cancelled code.
                    if(endReturn != Convert.ToInt32(ExitCode.success))
                        return;
                    if (cancelled)
                    {
                        endReturn = Convert.ToInt32(ExitCode.cancelled);
                        lblTransferStatus.Text = "Cancelled";
                        return;
                    }
                }
                else
                    endReturn = Convert.ToInt32(ExitCode.noOK);
            }
        }
        #endregion Data Transfer     
     
        /// <summary>
        /// Config reads only from a file, so the downloaded bytes are written to "tmp" in the
        /// startup folder, loaded and then deleted. ReadDatatoArray uses the same path. If loading
        /// throws, the delete is skipped and the file remains.
        /// </summary>
        private void DisplayData(byte[] data)
        {
            string fileName = Path.Combine(Application.StartupPath, "tmp");

            clsFile f = new clsFile();
            f.SaveByteDatatoFile(fileName, data);

            DisplayConfigFileData(fileName);

            File.Delete(fileName);


        }
        /// <summary>
        /// Replaces myData with a new Config, so arrays handed to the old one by
        /// GetFuelLevelfromDataGrid no longer belong to it. Both tab controls return to their first
        /// page.
        /// </summary>
        private void DisplayConfigFileData(string fileName)
        {
            myData = new Config();
            myData.ReadDatafromFile(fileName);

            SetPagesData();

            tabControl1.SelectedIndex = 0;
            tabControl2.SelectedIndex = 0;
        }
        /// <summary>
        /// GetPagesDataInArrays moves the control values into myData first. SaveFile then writes
        /// them to "tmp", which is read back as raw bytes and deleted. The bytes sent are exactly
        /// what SaveFile writes.
        /// </summary>
        private byte[] ReadDatatoArray()
        {
            byte[] data = null;
            string fileName = Path.Combine(Application.StartupPath, "tmp");
            GetPagesDataInArrays();

            myData.SaveFile(fileName);
            clsFile f = new clsFile();
            data = f.ReadByteDataFromFile(fileName);
            File.Delete(fileName);

            return data;
        }

        /// <summary>
        /// Returns "" when the dialog is cancelled. Filter index 1 selects the .cfg filter.
        /// </summary>
        private string OpenFile()
        {
            string fName = "";

            // Displays an OpenFileDialog so the user can select a config file.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = "cfg";
            openFileDialog1.Filter = "(*.cfg)|*.cfg|(*.txt)|*.txt";
            openFileDialog1.AddExtension = true;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "Open a Config File";
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fName = openFileDialog1.FileName;
            }
            return fName;

        }
        /// <summary>
        /// An empty name means the save dialog was cancelled, and the message then reports that the
        /// file can't be saved.
        /// </summary>
        private void WritetoConfigFile(byte[] data)
        {
            string fileName = OpenFileforSave();
            if (fileName != "")
            {
                clsFile f = new clsFile();

                f.SaveByteDatatoFile(fileName, data);
                MessageBox.Show("File saved in " + fileName, "JalroVan");
            }
            else
            {
                MessageBox.Show("Can't save the configuration file.", "JalroVan");
            }
        }

         /// <summary>
         /// OverwritePrompt makes the dialog confirm before an existing file is replaced. Returns
         /// "" on cancel.
         /// </summary>
         private string OpenFileforSave()
        {
            string fName = "";

            // Displays a SaveFileDialog so the user can choose where to save the config file.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "cfg";
            saveFileDialog1.Filter = "Config File (*.cfg)|*.cfg";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.Title = "Save Config Data to a File";
            saveFileDialog1.FileName = fName;
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fName = saveFileDialog1.FileName;
            }
            return fName;

        }
        /// <summary>
        /// Does nothing unless opened is true. Resetting the port to 19200 means the next OpenPort
        /// and rate request start at the same rate. Setting both buffer counts to 0 clears any
        /// leftover bytes. The start buttons are re-enabled only on this path.
        /// </summary>
        private void ClosePort()
        {
            if (opened == true)
            {

                axMSComm.Settings = "19200,n,8,1";
                axMSComm.PortOpen = false;
                opened = false;
                axMSComm.OutBufferCount = 0;
               axMSComm.InBufferCount = 0;

                EnableStart(true);
            }
        }
        /// <summary>
        /// Reads the port number after the first three characters: "COM3" gives 3 and "COM12" gives
        /// 12. A port that is already open is closed first; the catch covers reading PortOpen
        /// throwing. Opening a busy port throws, and opened is set only after the open succeeds.
        /// </summary>
        private void OpenPort()
        {
            string p = cboPort.Text;
            short portNumber = Convert.ToInt16(p.Substring(3, p.Length - 3));
            axMSComm.CommPort = portNumber;
            try
            {
                if (axMSComm.PortOpen == true)
                {
                    axMSComm.PortOpen = false;
                }
            }
            catch
            {
                axMSComm.PortOpen = false;
            }
            // RThreshold 0 turns off receive events, so incoming data must be read by polling.
            axMSComm.RThreshold = 0;
            axMSComm.Settings = "19200,n,8,1";
            axMSComm.DTREnable = true;
            axMSComm.Handshaking = HandshakeConstants.comNone;
            // Binary input with NullDiscard off keeps zero bytes in the data. InputLen 0 makes
            // each read return the whole input buffer.
            axMSComm.InputMode = InputModeConstants.comInputModeBinary;
            axMSComm.InputLen = 0;
            axMSComm.NullDiscard = false;
            axMSComm.PortOpen = true;
            opened = true;
            axMSComm.OutBufferCount = 0;
            axMSComm.InBufferCount = 0;

        }


    }
}
