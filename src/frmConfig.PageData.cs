/*
 * Moves configuration values between the data object `myData` and the form's tab pages, in both
 * directions. Opening a file loads `myData`'s arrays into fields, then runs each page method in
 * `SETDATA` mode, which formats stored strings into controls. Saving runs the same page methods in
 * `GETDATA` mode, which turn control text back into stored codes before `SaveFile`. A `SysConfig`
 * value is used both as an index into the config array and, through `Enum.GetNames`, to look up
 * its own name. This only lines up when the enum's values run 0..n-1 in declaration order.
 * `saveData` is set true on save and cleared by `DataChanged` and by engine-parameter edits.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using System.Data.OleDb;


namespace JalroVan
{
	public partial class frmConfig : System.Windows.Forms.Form
	{

		private void menuFileOpen_Click(object sender, System.EventArgs e)
		{
			// Change handlers come off before any control is filled and go back on at both return
			// points: the cancel exit below and the end of the method.
			RemoveControlChangeHandlers();
			DialogResult r;
			// A Cancel answer to the save check aborts the open and leaves the pages as they were.
			r = CheckSaveFile();
			if (r == DialogResult.Cancel) 
			{
				AddControlChangeHandlers();
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			bool opened = myData.OpenFile();
			// If a file fails to open, Upload is disabled and the user is asked whether to try
			// another file. Yes calls `OpenFile` again. Any other answer leaves the loop with the
			// pages untouched.
			while (true)
			{
				if (opened)
				{
					SetPagesData();
					tabControl1.SelectedIndex = 0;
					tabControl2.SelectedIndex = 0;
					EnableStart(true);
					// Read after `SetPagesData` so the unit follows the engine_units radio group
					// that was just loaded.
					engineUnit = GetTempUnit();
					break;
				}
				btnCancel.Enabled = true;
				btnDownload.Enabled = true;
				btnUpload.Enabled = false;
				r = MessageBox.Show("Do you want to open another config file?","JalroVan",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (r != DialogResult.Yes)
					break;
				opened = myData.OpenFile();
			}
			// Runs whether or not a file opened, so the title shows whatever path `myData` now
			// reports.
			DisplayConfigFileName();
			this.Cursor = Cursors.Default;
			AddControlChangeHandlers();
		}

		private void SetPagesData()
		{
            txtVersion.Text = myData.GetVersion;
            txtSN.Text = myData.GetSN;
            configData = myData.GetConfigData;
            engineData = myData.GetEngineData;
            lt_main = myData.GetMainLeft;
            rt_main = myData.GetMainRight;
            lt_second = myData.GetSecondLeft;
            rt_second = myData.GetSecondRight;
            // The fields above are replaced in every case, but controls are filled only when the
            // initial_flag entry is exactly "1". Otherwise the pages keep their previous contents.
            if (configData[(int)SysConfig.initial_flag].ToString() == "1")
            {
                // An exception in one page stops the pages after it. For example, a failure in
                // `MiscPage` leaves the Engine and Fuel pages unfilled, and only the message is
                // shown.
                try
                {
                    FlightInformationPage(DataMode.SETDATA);
                    COMPortPage(DataMode.SETDATA);
                    MiscPage(DataMode.SETDATA);
                    EnginePage(DataMode.SETDATA);
                    FuelPage(DataMode.SETDATA);
                }
                catch (System.Exception _e)
                {
                    MessageBox.Show(_e.Message, "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                MessageBox.Show("VM Initialization Incomplete - Discarding Upload", "JalroVan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
		}

		private void menuFileSave_Click(object sender, System.EventArgs e)
		{
			// Marks the data as saved. `DataChanged` and `EngineParmClick` clear this flag again
			// on later edits.
			saveData = true;
            myData.GetVersion = txtVersion.Text;
            myData.GetSN = txtSN.Text;
			// Must run before `SaveFile` so the arrays hold the current control values. An
			// exception here, such as a non-numeric backlight, ends the handler before anything is
			// written.
			GetPagesDataInArrays();
			myData.SaveFile();
			DisplayConfigFileName();
		}

		private void DisplayConfigFileName()
		{
			string _filePath = myData.GetFilePath;
			// Only the file name part is shown. For example, "dir\a.cfg" becomes "a.cfg".
			_filePath = System.IO.Path.GetFileName(_filePath);
            this.Text = "JalroVan - Configuration data: " + _filePath;
		}

		private void GetPagesDataInArrays()
		{
			FlightInformationPage(DataMode.GETDATA);
			COMPortPage(DataMode.GETDATA);
			MiscPage(DataMode.GETDATA);
			EnginePage(DataMode.GETDATA);
			FuelPage(DataMode.GETDATA);
		}

		#region SysConfig Methods

		private void FuelPage(DataMode mode)
		{
			// The ff_units radio group is handled first in both modes. The fuel level grid is
			// handled separately at the end of each branch.
			RadioButtonData(mode,SysConfig.ff_units);
			if (mode == DataMode.GETDATA)
			{
                // Spinner values are stored as decimal strings, so a Value of 1200 becomes "1200".
                GetSysConfig(SysConfig.ff_kfactor, Convert.ToString(numff_kfactor.Value));
                GetSysConfig(SysConfig.ff_total_max, Convert.ToString(numff_total_max.Value));
                GetSysConfig(SysConfig.ff_total_alarm, Convert.ToString(numff_total_alarm.Value));
                GetSysConfig(SysConfig.ff_rem, Convert.ToString(numff_rem.Value));
                GetSysConfig(SysConfig.ff_brn, Convert.ToString(numff_brn.Value));
                GetSysConfig(SysConfig.unused3, Convert.ToString(numUnused3.Value));
				GetSysConfig(SysConfig.flevel_xducer,cboflevel_xducer.Text);
				GetFuelLevelfromDataGrid();
			}
			else
			{
                SetSysConfig(SysConfig.ff_kfactor, ref numff_kfactor);
				SetSysConfig(SysConfig.ff_total_max, ref numff_total_max);
				SetSysConfig(SysConfig.ff_total_alarm, ref numff_total_alarm);
				SetSysConfig(SysConfig.ff_rem, ref numff_rem);
				SetSysConfig(SysConfig.ff_brn, ref numff_brn);
				SetSysConfig(SysConfig.unused3, ref numUnused3);
				SetSysConfig(SysConfig.flevel_xducer,ref cboflevel_xducer);
				AddDatatoRows();
			}
		}

		private void EnginePage(DataMode mode)
		{
			// The four radio groups each store the 1-based position of the checked button, as
			// built by `AddButtonstoArray`.
			RadioButtonData(mode,SysConfig.engine_config);
			RadioButtonData(mode,SysConfig.cht_numbering);
			RadioButtonData(mode,SysConfig.mags);
			RadioButtonData(mode,SysConfig.engine_units);
			if (mode == DataMode.GETDATA)
			{
				GetSysConfig(SysConfig.engine_hours, txtEngineHours.Text);
				GetSysConfig(SysConfig.num_tits, cboTITProbes.Text);
                GetSysConfig(SysConfig.cht_shock, Convert.ToString(numcht_shock.Value));
                GetSysConfig(SysConfig.engine_hp, Convert.ToString(numengine_hp.Value));
                GetSysConfig(SysConfig.gami_hp_factor, Convert.ToString(numgami_hp_factor.Value));
                GetSysConfig(SysConfig.jpi_hp_factor, Convert.ToString(numjpi_hp_factor.Value));
				GetSysConfig(SysConfig.oilp_xducer,cbooilp_xducer.Text);
				GetSysConfig(SysConfig.fadec,cbofadec.Text);
				GetSysConfig(SysConfig.lean_mode,cbolean_mode.Text);
				GetSysConfig(SysConfig.fp_xducer,cbofp_xducer.Text);
                GetSysConfig(SysConfig.man_xducer, cbomp_xducer.Text);
			}
			else
			{
				SetSysConfig(SysConfig.engine_hours, ref txtEngineHours);
				SetSysConfig(SysConfig.num_tits, ref cboTITProbes);
				SetSysConfig(SysConfig.cht_shock,ref numcht_shock);
				SetSysConfig(SysConfig.engine_hp,ref numengine_hp);
				SetSysConfig(SysConfig.gami_hp_factor,ref numgami_hp_factor);
				SetSysConfig(SysConfig.jpi_hp_factor,ref numjpi_hp_factor);
				SetSysConfig(SysConfig.oilp_xducer,ref cbooilp_xducer);
				SetSysConfig(SysConfig.fadec,ref cbofadec);
				SetSysConfig(SysConfig.lean_mode,ref cbolean_mode);
				SetSysConfig(SysConfig.fp_xducer,ref cbofp_xducer);
                SetSysConfig(SysConfig.man_xducer, ref cbomp_xducer);
			}
		}

		private void MiscPage(DataMode mode)
		{
			// This page has no radio groups. initial_flag round-trips through `txtinitial_flag`,
			// so its text is what gets saved.
			if (mode == DataMode.GETDATA)
			{
				GetSysConfig(SysConfig.auto_snapshot,cboauto_snapshot.Text);
				GetSysConfig(SysConfig.initial_flag,txtinitial_flag.Text);
				GetSysConfig(SysConfig.datalog_overflow,txtdatalog_overflow.Text);
                GetSysConfig(SysConfig.recvol, Convert.ToString(numrecvol.Value));
                GetSysConfig(SysConfig.pcell_factor, Convert.ToString(numpcell_factor.Value));
                GetSysConfig(SysConfig.user_backlight, Convert.ToString(numuser_backlight.Value));
                GetSysConfig(SysConfig.datalog_interval, Convert.ToString(numdatalog_interval.Value));
				GetSysConfig(SysConfig.air_units,cboair_units.Text);
				GetSysConfig(SysConfig.amps,txtamps.Text);
				GetSysConfig(SysConfig.oat_offset,txtoat_offset.Text);
                GetSysConfig(SysConfig.hobbs_rpm, Convert.ToString(numhobbs_rpm.Value));
				GetSysConfig(SysConfig.spare0,txtspare0.Text);
				GetSysConfig(SysConfig.spare1,txtspare1.Text);
				GetSysConfig(SysConfig.spare2,txtspare2.Text);
			}
			else
			{
				SetSysConfig(SysConfig.auto_snapshot,ref cboauto_snapshot);
				SetSysConfig(SysConfig.initial_flag,ref txtinitial_flag);
				SetSysConfig(SysConfig.datalog_overflow,ref txtdatalog_overflow);
                SetSysConfig(SysConfig.recvol, ref numrecvol);
                SetSysConfig(SysConfig.pcell_factor, ref numpcell_factor);
                SetSysConfig(SysConfig.user_backlight, ref numuser_backlight);
                SetSysConfig(SysConfig.datalog_interval, ref numdatalog_interval);
				SetSysConfig(SysConfig.air_units,ref cboair_units);
				SetSysConfig(SysConfig.amps,ref txtamps);
				SetSysConfig(SysConfig.oat_offset,ref txtoat_offset);
				SetSysConfig(SysConfig.hobbs_rpm,ref numhobbs_rpm);
				SetSysConfig(SysConfig.spare0,ref txtspare0);
				SetSysConfig(SysConfig.spare1,ref txtspare1);
				SetSysConfig(SysConfig.spare2,ref txtspare2);
			}
		}

		/// <summary>
		/// Port mode combos are converted between display text and numeric codes by the SET and GET
		/// helpers below. The other combos here pass their text through unchanged.
		/// </summary>
		private void COMPortPage(DataMode mode)
		{
            if (mode == DataMode.GETDATA)
            {
                GetSysConfig(SysConfig.user_porta, cbouser_porta.Text);
                GetSysConfig(SysConfig.baud_porta, cbobaud_porta.Text);
                GetSysConfig(SysConfig.porta_mode, cboporta_mode.Text);
                GetSysConfig(SysConfig.user_portb, cbouser_portb.Text);
                GetSysConfig(SysConfig.baud_portb, cbobaud_portb.Text);
                GetSysConfig(SysConfig.portb_mode, cboportb_mode.Text);
                GetSysConfig(SysConfig.user_portc, cbouser_portc.Text);
                GetSysConfig(SysConfig.baud_portc, cbobaud_portc.Text);
                GetSysConfig(SysConfig.portc_mode, cboportc_mode.Text);
                GetSysConfig(SysConfig.ec100, cboec100.Text);
				GetSysConfig(SysConfig.alarm_vol, Convert.ToString(numalarm_vol.Value));
            }
            else
            {
                SetSysConfig(SysConfig.user_porta, ref cbouser_porta);
				SetSysConfig(SysConfig.baud_porta,ref cbobaud_porta);
				SetSysConfig(SysConfig.porta_mode,ref cboporta_mode);
				SetSysConfig(SysConfig.user_portb,ref cbouser_portb);
				SetSysConfig(SysConfig.baud_portb,ref cbobaud_portb);
				SetSysConfig(SysConfig.portb_mode,ref cboportb_mode);
				SetSysConfig(SysConfig.user_portc,ref cbouser_portc);
				SetSysConfig(SysConfig.baud_portc,ref cbobaud_portc);
				SetSysConfig(SysConfig.portc_mode,ref cboportc_mode);
				SetSysConfig(SysConfig.ec100,ref cboec100);
				SetSysConfig(SysConfig.alarm_vol,ref numalarm_vol);
            }
		}

		private void FlightInformationPage(DataMode mode)
		{
			if (mode == DataMode.GETDATA)
			{
				GetSysConfig(SysConfig.ac_id,txtAircraftID.Text);
				GetSysConfig(SysConfig.flight_id,txtFlightID.Text);
				GetSysConfig(SysConfig.last_record,txtLastRecord.Text);
				GetSysConfig(SysConfig.last_block,txtLastBlock.Text);
			}
			else
			{
				SetSysConfig(SysConfig.ac_id,ref txtAircraftID);
				SetSysConfig(SysConfig.flight_id,ref txtFlightID);
				SetSysConfig(SysConfig.last_record,ref txtLastRecord);
				SetSysConfig(SysConfig.last_block,ref txtLastBlock);
			}
		}
		#endregion


		#region Generic SET Methods
		private void SetSysConfig(SysConfig enumName, ref TextBox ctl)
		{
			// The name lookup relies on `GetNames` returning names sorted by value, so position
			// `index` holds this member's name only if the values are contiguous from 0.
			int index = (int)enumName;
			string tmp = configData[index];
			string[] sysconfignames = Enum.GetNames(typeof(SysConfig));
			string nm = sysconfignames[index];
			tmp = FormatString(tmp,nm);
			ctl.Text = tmp;
		}

		private void SetSysConfig(SysConfig enumName,ref ComboBox ctl)
		{
			int index = (int)enumName;
			string tmp = configData[index];
			string[] sysconfignames = Enum.GetNames(typeof(SysConfig));
			string nm = sysconfignames[index];
			tmp = FormatString(tmp,nm);
									
			// For these combos the stored code is taken as the list position. A non-numeric code
			// (`FormatException`) or an out-of-range one (`ArgumentOutOfRangeException`) is
			// swallowed, and the selection stays unchanged.
			if (enumName == SysConfig.portb_mode
				|| enumName == SysConfig.portc_mode //0-2
				|| enumName == SysConfig.auto_snapshot //0-1	
				|| enumName == SysConfig.fadec
				|| enumName == SysConfig.ec100
				|| enumName == SysConfig.lean_mode
				|| enumName == SysConfig.flevel_xducer
                || enumName == SysConfig.air_units)
			{
				try
				{
				ctl.SelectedIndex = Convert.ToInt32(tmp); 
				}
				catch (Exception){}								
			}
			else
			{
				// The remaining combos map codes to display text. `porta_mode` has no default, so
				// an unknown code leaves the current text. `man_xducer`, `fp_xducer` and
				// `oilp_xducer` blank the text on an unknown code. Any other combo shows the code
				// as is.
				switch(enumName)
				{
					case SysConfig.porta_mode:   //0,3,4
						switch (tmp)
						{
							case "0": ctl.Text = "No Output"; break;
							case "3": ctl.Text = "Grob Format"; break;
							case "4": ctl.Text = "AT Cellular"; break;
						}
						break;
					case SysConfig.man_xducer:	// 1=JPI  3=UMA
						switch (tmp)
						{
							case "1" : ctl.Text = "JPI"; break;
							case "3" : ctl.Text = "UMA"; break;
							default: ctl.Text = "";break;
						}
						break;
					case SysConfig.fp_xducer:	// 1=Sensym, 2=VDO, 3=Kavlico, 4=UMA
						switch (tmp)
						{
							case "3" : ctl.Text = "Kavlico 75PSI"; break;
							case "4" : ctl.Text = "UMA"; break;
							case "1" : ctl.Text = "Sensym 30PSI"; break;
							case "2" : ctl.Text = "VDO 30PSI"; break;
							default: ctl.Text = "";break;
						}
						break;
					case SysConfig.oilp_xducer:	// 1=VDO
						switch (tmp)
						{
							case "1" : ctl.Text = "VDO"; break;
							default: ctl.Text = "";break;
						}
						break;
					default:
						ctl.Text = tmp; 
						break;
				}
			}
		}

		private void SetSysConfig(SysConfig enumName,ref NumericUpDown ctl)
		{
			int index = (int)enumName;
			string tmp = configData[index];
			string[] sysconfignames = Enum.GetNames(typeof(SysConfig));
			string nm = sysconfignames[index];
			tmp = FormatString(tmp,nm);
			
			// A k-factor of "0" unticks `chkKF`, disables the spinner and lowers Minimum to 0 so
			// that zero can be shown. A nonzero value sets Minimum to 1000. A stored value such as
			// "500" would then fail the Value assignment below and be ignored.
			if (enumName == SysConfig.ff_kfactor)
			{
				if (tmp == "0")
				{
					chkKF.Checked = false;
					numff_kfactor.Enabled = false;
					ctl.Minimum = 0;
				}
				else
				{
					chkKF.Checked = true;
					numff_kfactor.Enabled = true;
					ctl.Minimum = 1000;
				}
			}
			// Backlight is stored at ten times the displayed value, using integer division. For
			// example, "70" shows 7 and "75" also shows 7. This conversion sits outside the try,
			// so non-numeric text throws to the caller.
			if (enumName == SysConfig.user_backlight)
			{
				int tmpint;
				tmpint = Convert.ToInt32(tmp);
				tmpint = tmpint/10;
				tmp = Convert.ToString(tmpint);
			}
			try
			{
				// A value outside Minimum..Maximum or a non-numeric string is swallowed, leaving
				// the spinner's previous value.
				ctl.Value = Convert.ToDecimal(tmp);
			}
			catch(Exception){}
		}

		private void SetSysConfig(SysConfig enumName, ref ArrayList ctl)
		{
			int index = (int)enumName;
			string tmp = configData[index];
			// The stored code is 1-based. For ff_units, "3" gives i = 2, which checks
			// `optUKGallon`. A code of "0" or a code beyond the list throws to the caller.
			int i = Convert.ToInt32(tmp)-1; //get 0 start value from tmp
			RadioButton rb = ctl[i] as RadioButton;	
			rb.Checked = true;
		}

		#endregion

		#region Generic GET Methods

		/// <summary>
		/// Inverse of `SetSysConfig`: it turns display text back into the stored code and writes it
		/// into `myData.GetConfigData`. Text matching no case in the switch is stored as is.
		/// </summary>
		private void GetSysConfig(SysConfig enumName,string textValue)
		{
			int index = (int)enumName;
			switch (enumName)
			{
				// `portb_mode` and `portc_mode` share one mapping. Its codes equal the list
				// positions the SET path assigns through `SelectedIndex`.
				case SysConfig.portb_mode:
				case SysConfig.portc_mode:
					switch(textValue)
					{
						case "None": textValue = Convert.ToString(0); break;
						case "Shadin Generic": textValue = Convert.ToString(1); break;
						case "Shadin ModeS": textValue = Convert.ToString(2); break;
					}
					break;
				// `porta_mode` uses codes 0, 3 and 4, matching the text mapping in the ComboBox
				// SET overload.
				case SysConfig.porta_mode:
					switch(textValue)
					{
						case "No Output": textValue = Convert.ToString(0); break;
						case "Grob Format": textValue = Convert.ToString(3); break;
						case "AT Cellular": textValue = Convert.ToString(4); break;
					}
					break;
				case SysConfig.auto_snapshot:
					switch(textValue)
					{
						case "Off": textValue = Convert.ToString(0); break;
						case "On": textValue = Convert.ToString(1); break;
					}
					break;
				case SysConfig.fadec:
					switch(textValue)
					{
						case "No FADEC": textValue = Convert.ToString(0); break;
						case "FADEC": textValue = Convert.ToString(1); break;
					}
					break;
				case SysConfig.ec100:
					switch(textValue)
					{
						case "Not Present": textValue = Convert.ToString(0); break;
						case "Present": textValue = Convert.ToString(1); break;
						case "EC150 with Voice": textValue = Convert.ToString(2); break;
					}
					break;
				case SysConfig.lean_mode:
					switch(textValue)
					{
						case "Rich of Peak": textValue = Convert.ToString(0); break;
						case "Lean of Peak": textValue = Convert.ToString(1); break;
					}
					break;
				case SysConfig.flevel_xducer:
					switch(textValue)
					{
						case "None": textValue = Convert.ToString(0); break;
						case "Resistive": textValue = Convert.ToString(1); break;
						case "Capacitive": textValue = Convert.ToString(2); break;
					}
					break;
				case SysConfig.man_xducer:
					switch(textValue)
					{
						case "JPI": textValue = Convert.ToString(1); break;
						case "UMA": textValue = Convert.ToString(3); break;
					}
					break;
				case SysConfig.fp_xducer:
					switch(textValue)
					{
						case "Kavlico 75PSI": textValue = Convert.ToString(3); break;
						case "UMA": textValue = Convert.ToString(4); break;
						case "Sensym 30PSI": textValue = Convert.ToString(1); break;
						case "VDO 30PSI": textValue = Convert.ToString(2); break;
					}
					break;
				// "F" is stored as 1 and "C" as 2. Any other text passes through unchanged.
				case SysConfig.air_units:
					switch(textValue)
					{
						case "F": textValue = Convert.ToString(1); break;
						case "C": textValue = Convert.ToString(2); break;
					}
					break;
				case SysConfig.oilp_xducer:
					if (textValue == "VDO")
						textValue = Convert.ToString(1);
					break;
				// The reverse of the display scaling: "7" is stored as "70". Non-numeric text
				// throws a `FormatException`, which is not caught here.
				case SysConfig.user_backlight:
					int tmpint;
					tmpint = Convert.ToInt32(textValue);
					tmpint = tmpint * 10;
					textValue = Convert.ToString(tmpint);
					break;
				}
			// Surrounding blanks are removed before storing. For example, " 12 " becomes "12".
			myData.GetConfigData[index] = textValue.Trim();
		}

		#endregion

		#region MISC Methods

		/// <summary>
		/// Button order defines the stored codes, since each code is the button's position plus 1.
		/// Reordering these lines changes what existing files mean. A name not listed returns an
		/// empty list.
		/// </summary>
		private ArrayList AddButtonstoArray(SysConfig name)
		{
			ArrayList al = new ArrayList();
			switch (name)
			{
				case SysConfig.engine_config:
					al.Add(optlyc_O360);
					al.Add(optlyc_IO360);
					al.Add(optlyc_O540);
					al.Add(optlyc_IO540);
					al.Add(optcont_IO360);
					al.Add(optcont_IO550);
					al.Add(optcont_O520);
					al.Add(optcont_IO520);
					al.Add(optcont_O200_IO240);
					break;
				case SysConfig.cht_numbering:
					al.Add(optLycoming);
					al.Add(optCont);
					break;
				case SysConfig.mags:
					al.Add(optMagneto);
					al.Add(optElectronic);
					break;
				case SysConfig.engine_units:
					al.Add(optDegF);
					al.Add(optDegC);
					break;
				case SysConfig.ff_units:
					al.Add(optGallons);
					al.Add(optLiters);
					al.Add(optUKGallon);
					break;
			}
			return al;
		}


		private void RadioButtonData(DataMode mode,SysConfig name)
		{
			string tmp;
			ArrayList optButtons = AddButtonstoArray(name);
			if (mode == DataMode.GETDATA)
			{
				// `GETDATA` stores the checked position. `SETDATA` checks the button at the stored
				// position.
				tmp = RadioButtonValue(ref optButtons);
				GetSysConfig(name,tmp);
			}
			else
				SetSysConfig(name,ref optButtons);
		}

		/// <summary>
		/// Returns the 1-based index of the first checked button. For example, the second button
		/// checked gives "2". It returns an empty string when none is checked.
		/// </summary>
		private string RadioButtonValue(ref ArrayList optButtons)
		{
			int i;
			string tmp="";
			for (i=0;i<optButtons.Count;i++)
			{
				RadioButton rb = optButtons[i] as RadioButton;	
				if (rb.Checked)
				{
					tmp = Convert.ToString(i+1); 
					break;
				}
			}

			return tmp;
		}

		/// <summary>
		/// Anything other than `optDegF` checked yields "C", including the case where neither
		/// button is checked.
		/// </summary>
		private string GetTempUnit()
		{
			string val;
			if (optDegF.Checked)
				val = "F";
			else
				val = "C";
			return val;
		}

		#endregion

		#region Engine Page Event Handler(s)
//*********** Engine Parameters Button *****************
		private void EngineParmClick(object sender, System.EventArgs e)
		{
			// The button caption must exactly match an `EngineData` name. `GetParmIndex` returns
			// -1 otherwise, and the array access below then throws.
			frmEngineParm parm = new frmEngineParm();
			Button btn = sender as Button;
            parm.Text = btn.Text;
			int index = GetParmIndex(btn.Text);
			parm.GetParmObject = myData.GetEngineData[index];
			// Only these captions receive the current temperature unit from the engine_units radio
			// group.
			if (btn.Text=="EGT"|btn.Text=="CHT"|btn.Text=="TIT"|btn.Text=="TITMAX"|btn.Text=="OILT") 
				parm.TemperatureUnit = GetTempUnit();
			parm.ShowDialog();
			// The dialog's object is written back whether or not anything changed.
			myData.GetEngineData[index] = parm.GetParmObject;
			if (parm.GetDataChanged)
			{
				saveData=false;
				int index2;
				// The left and right fuel entries share `rm_`. Editing one copies its `rm_` into
				// the other, so both stay equal.
				if (index == (int)EngineData.FUEL_L)
				{
					index2 = (int)EngineData.FUEL_R;
					myData.GetEngineData[index2].rm_ = myData.GetEngineData[index].rm_;
				}
				else if (index == (int)EngineData.FUEL_R)
				{
					index2 = (int)EngineData.FUEL_L;
					myData.GetEngineData[index2].rm_ = myData.GetEngineData[index].rm_;
				}
			}
			// A form shown with `ShowDialog` is not disposed when it closes, so it is disposed
			// here.
			parm.Dispose();
		}

		/// <summary>
		/// Case-sensitive linear search that returns the name's position, or -1 if no name matches.
		/// The position equals the enum value only when the values are contiguous from 0.
		/// </summary>
		private int GetParmIndex(string name)
		{
			string[] names = Enum.GetNames(typeof(EngineData));
			int i;
			int index =-1;
			for(i=0;i<names.Length;i++)
			{
				if (name == names[i])
				{
					index = i;
					break;
				}
			}
			return index;
		}

		/// <summary>
		/// Sixteen buttons share one handler, which tells them apart by caption. Each call adds
		/// another subscription, so this belongs in one-time setup.
		/// </summary>
		private void AddEngineParmHandlers()
		{
			btnAMPS.Click += new System.EventHandler(this.EngineParmClick);
			btnMAP.Click += new System.EventHandler(this.EngineParmClick);
			btnCHT.Click += new System.EventHandler(this.EngineParmClick);
			btnEGT.Click += new System.EventHandler(this.EngineParmClick);
			btnFUEL_R.Click += new System.EventHandler(this.EngineParmClick);
			btnFUELF.Click += new System.EventHandler(this.EngineParmClick);
			btnFUELP.Click += new System.EventHandler(this.EngineParmClick);
			btnIDEL.Click += new System.EventHandler(this.EngineParmClick);
			btnOILT.Click += new System.EventHandler(this.EngineParmClick);
			btnPOWER.Click += new System.EventHandler(this.EngineParmClick);
			btnRPM.Click += new System.EventHandler(this.EngineParmClick);
			btnTIT.Click += new System.EventHandler(this.EngineParmClick);
			btnTITMAX.Click += new System.EventHandler(this.EngineParmClick);
			btnVOLTS.Click += new System.EventHandler(this.EngineParmClick);
			btnFUEL_L.Click += new System.EventHandler(this.EngineParmClick);
			btnOILP.Click += new System.EventHandler(this.EngineParmClick);
		}

		private void DataChanged(object sender, EventArgs e)
		{
			
			// Any control change clears the flag. It stays false until the next save sets it back
			// to true.
			if (saveData)
			{
					saveData = false;
			}
		}
		#endregion
	}
}
