using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Xml.XPath;

namespace JalroVan
{
	public partial class frmConfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds every control; the Suspend/BeginInit calls above must stay paired with the
		/// Resume/EndInit calls at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmConfig));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.txtSN = new System.Windows.Forms.TextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.txtVersion = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.axMSComm = new AxMSCommLib.AxMSComm();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtAircraftID = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtLastBlock = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtLastRecord = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtFlightID = new System.Windows.Forms.TextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.chkKF = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.dgFuelLevel = new System.Windows.Forms.DataGrid();
			this.gpTransducer = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cboflevel_xducer = new System.Windows.Forms.ComboBox();
			this.numUnused3 = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.numff_brn = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.numff_rem = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numff_total_alarm = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numff_total_max = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numff_kfactor = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.optUKGallon = new System.Windows.Forms.RadioButton();
			this.optLiters = new System.Windows.Forms.RadioButton();
			this.optGallons = new System.Windows.Forms.RadioButton();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.cbooilp_xducer = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.cbofp_xducer = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cbomp_xducer = new System.Windows.Forms.ComboBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.btnFUEL_L = new System.Windows.Forms.Button();
			this.btnFUEL_R = new System.Windows.Forms.Button();
			this.btnIDEL = new System.Windows.Forms.Button();
			this.btnTITMAX = new System.Windows.Forms.Button();
			this.btnTIT = new System.Windows.Forms.Button();
			this.btnEGT = new System.Windows.Forms.Button();
			this.btnCHT = new System.Windows.Forms.Button();
			this.btnFUELF = new System.Windows.Forms.Button();
			this.btnFUELP = new System.Windows.Forms.Button();
			this.btnOILP = new System.Windows.Forms.Button();
			this.btnOILT = new System.Windows.Forms.Button();
			this.btnVOLTS = new System.Windows.Forms.Button();
			this.btnAMPS = new System.Windows.Forms.Button();
			this.btnPOWER = new System.Windows.Forms.Button();
			this.btnRPM = new System.Windows.Forms.Button();
			this.btnMAP = new System.Windows.Forms.Button();
			this.numjpi_hp_factor = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.numgami_hp_factor = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.numengine_hp = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.numcht_shock = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.cboTITProbes = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.optDegC = new System.Windows.Forms.RadioButton();
			this.optDegF = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.optElectronic = new System.Windows.Forms.RadioButton();
			this.optMagneto = new System.Windows.Forms.RadioButton();
			this.txtEngineHours = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.optcont_O200_IO240 = new System.Windows.Forms.RadioButton();
			this.optcont_IO520 = new System.Windows.Forms.RadioButton();
			this.optcont_O520 = new System.Windows.Forms.RadioButton();
			this.optcont_IO550 = new System.Windows.Forms.RadioButton();
			this.optcont_IO360 = new System.Windows.Forms.RadioButton();
			this.optlyc_IO540 = new System.Windows.Forms.RadioButton();
			this.optlyc_O540 = new System.Windows.Forms.RadioButton();
			this.optlyc_IO360 = new System.Windows.Forms.RadioButton();
			this.optlyc_O360 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblrt1 = new System.Windows.Forms.Label();
			this.lbllt1 = new System.Windows.Forms.Label();
			this.lblrt2 = new System.Windows.Forms.Label();
			this.lbllt2 = new System.Windows.Forms.Label();
			this.lblrt3 = new System.Windows.Forms.Label();
			this.lbllt3 = new System.Windows.Forms.Label();
			this.optCont = new System.Windows.Forms.RadioButton();
			this.optLycoming = new System.Windows.Forms.RadioButton();
			this.label16 = new System.Windows.Forms.Label();
			this.cbolean_mode = new System.Windows.Forms.ComboBox();
			this.cbofadec = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.btnChangeSetting = new System.Windows.Forms.Button();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.cboec100 = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.numalarm_vol = new System.Windows.Forms.NumericUpDown();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cboportc_mode = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.cbobaud_portc = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.cbouser_portc = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.cboportb_mode = new System.Windows.Forms.ComboBox();
			this.cbobaud_portb = new System.Windows.Forms.ComboBox();
			this.cbouser_portb = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.cboporta_mode = new System.Windows.Forms.ComboBox();
			this.cbobaud_porta = new System.Windows.Forms.ComboBox();
			this.cbouser_porta = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.numhobbs_rpm = new System.Windows.Forms.NumericUpDown();
			this.txtamps = new System.Windows.Forms.TextBox();
			this.txtdatalog_overflow = new System.Windows.Forms.TextBox();
			this.txtinitial_flag = new System.Windows.Forms.TextBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.label54 = new System.Windows.Forms.Label();
			this.numdatalog_interval = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.cboauto_snapshot = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.numpcell_factor = new System.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.numuser_backlight = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.txtspare2 = new System.Windows.Forms.TextBox();
			this.txtspare0 = new System.Windows.Forms.TextBox();
			this.txtspare1 = new System.Windows.Forms.TextBox();
			this.txtoat_offset = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.cboair_units = new System.Windows.Forms.ComboBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.numrecvol = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.gpTransfer = new System.Windows.Forms.GroupBox();
			this.lstMonitor = new System.Windows.Forms.ListBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.cboBaudRate = new System.Windows.Forms.ComboBox();
			this.label53 = new System.Windows.Forms.Label();
			this.cboPort = new System.Windows.Forms.ComboBox();
			this.label52 = new System.Windows.Forms.Label();
			this.btnCancelUpload = new System.Windows.Forms.Button();
			this.txtUpload = new System.Windows.Forms.TextBox();
			this.btnBrowseFile = new System.Windows.Forms.Button();
			this.txtFile = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.btnCancelDownload = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.txtDownload = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.txtDirectory = new System.Windows.Forms.TextBox();
			this.btnBrowseDir = new System.Windows.Forms.Button();
			this.label49 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuFileOpen = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuFileSave = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuFileCom = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuFileExit = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuHelpHelp = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuHelpAbout = new System.Windows.Forms.MenuItem();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.tabTransfers = new System.Windows.Forms.TabPage();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.plClock = new System.Windows.Forms.Panel();
			this.cmdSetClock = new System.Windows.Forms.Button();
			this.label55 = new System.Windows.Forms.Label();
			this.dtTimePicker = new System.Windows.Forms.DateTimePicker();
			this.rbGMT = new System.Windows.Forms.RadioButton();
			this.rbLocal = new System.Windows.Forms.RadioButton();
			this.btnUpload = new System.Windows.Forms.Button();
			this.btnDownload = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblTransferStatus = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axMSComm)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgFuelLevel)).BeginInit();
			this.gpTransducer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUnused3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_brn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_rem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_total_alarm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_total_max)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_kfactor)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numjpi_hp_factor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numgami_hp_factor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numengine_hp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numcht_shock)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numalarm_vol)).BeginInit();
			this.groupBox8.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numhobbs_rpm)).BeginInit();
			this.groupBox15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numdatalog_interval)).BeginInit();
			this.groupBox14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numpcell_factor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numuser_backlight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numrecvol)).BeginInit();
			this.gpTransfer.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox17.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabTransfers.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.plClock.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(612, 392);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.txtSN);
			this.tabPage1.Controls.Add(this.label66);
			this.tabPage1.Controls.Add(this.txtVersion);
			this.tabPage1.Controls.Add(this.label65);
			this.tabPage1.Controls.Add(this.axMSComm);
			this.tabPage1.Controls.Add(this.groupBox6);
			this.tabPage1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(604, 365);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Aircraft Information";
			// 
			// txtSN
			// 
			this.txtSN.Location = new System.Drawing.Point(136, 40);
			this.txtSN.Name = "txtSN";
			this.txtSN.ReadOnly = true;
			this.txtSN.TabIndex = 13;
			this.txtSN.Text = "";
			this.txtSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(32, 40);
			this.label66.Name = "label66";
			this.label66.TabIndex = 12;
			this.label66.Text = "SN:";
			// 
			// txtVersion
			// 
			this.txtVersion.Location = new System.Drawing.Point(136, 16);
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.ReadOnly = true;
			this.txtVersion.TabIndex = 11;
			this.txtVersion.Text = "";
			this.txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(32, 16);
			this.label65.Name = "label65";
			this.label65.TabIndex = 10;
			this.label65.Text = "Software Version:";
			// 
			// axMSComm
			// 
			this.axMSComm.ContainingControl = this;
			this.axMSComm.Enabled = true;
			this.axMSComm.Location = new System.Drawing.Point(384, 128);
			this.axMSComm.Name = "axMSComm";
			this.axMSComm.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axMSComm.OcxState")));
			this.axMSComm.Size = new System.Drawing.Size(38, 38);
			this.axMSComm.TabIndex = 9;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.txtAircraftID);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.txtLastBlock);
			this.groupBox6.Controls.Add(this.label4);
			this.groupBox6.Controls.Add(this.txtLastRecord);
			this.groupBox6.Controls.Add(this.label3);
			this.groupBox6.Controls.Add(this.txtFlightID);
			this.groupBox6.Location = new System.Drawing.Point(40, 80);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(176, 120);
			this.groupBox6.TabIndex = 8;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Aircraft Information";
			// 
			// txtAircraftID
			// 
			this.txtAircraftID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAircraftID.Location = new System.Drawing.Point(72, 16);
			this.txtAircraftID.Name = "txtAircraftID";
			this.txtAircraftID.Size = new System.Drawing.Size(88, 21);
			this.txtAircraftID.TabIndex = 1;
			this.txtAircraftID.Text = "";
			this.txtAircraftID.TextChanged += new System.EventHandler(this.txtAircraftID_TextChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "N Number";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Flight ID";
			// 
			// txtLastBlock
			// 
			this.txtLastBlock.Enabled = false;
			this.txtLastBlock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLastBlock.Location = new System.Drawing.Point(72, 88);
			this.txtLastBlock.Name = "txtLastBlock";
			this.txtLastBlock.Size = new System.Drawing.Size(88, 21);
			this.txtLastBlock.TabIndex = 7;
			this.txtLastBlock.Text = "";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(8, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Last Block";
			// 
			// txtLastRecord
			// 
			this.txtLastRecord.Enabled = false;
			this.txtLastRecord.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLastRecord.Location = new System.Drawing.Point(72, 64);
			this.txtLastRecord.Name = "txtLastRecord";
			this.txtLastRecord.Size = new System.Drawing.Size(88, 21);
			this.txtLastRecord.TabIndex = 5;
			this.txtLastRecord.Text = "";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(8, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Last Record";
			// 
			// txtFlightID
			// 
			this.txtFlightID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFlightID.Location = new System.Drawing.Point(72, 40);
			this.txtFlightID.Name = "txtFlightID";
			this.txtFlightID.Size = new System.Drawing.Size(88, 21);
			this.txtFlightID.TabIndex = 3;
			this.txtFlightID.Text = "";
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage3.Controls.Add(this.chkKF);
			this.tabPage3.Controls.Add(this.groupBox9);
			this.tabPage3.Controls.Add(this.gpTransducer);
			this.tabPage3.Controls.Add(this.numUnused3);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Controls.Add(this.numff_brn);
			this.tabPage3.Controls.Add(this.label12);
			this.tabPage3.Controls.Add(this.numff_rem);
			this.tabPage3.Controls.Add(this.label10);
			this.tabPage3.Controls.Add(this.numff_total_alarm);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.numff_total_max);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Controls.Add(this.numff_kfactor);
			this.tabPage3.Controls.Add(this.label7);
			this.tabPage3.Controls.Add(this.groupBox5);
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(604, 365);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Fuel";
			// 
			// chkKF
			// 
			this.chkKF.Checked = true;
			this.chkKF.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkKF.Location = new System.Drawing.Point(208, 128);
			this.chkKF.Name = "chkKF";
			this.chkKF.Size = new System.Drawing.Size(16, 16);
			this.chkKF.TabIndex = 19;
			this.chkKF.CheckedChanged += new System.EventHandler(this.chkKF_CheckedChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.dgFuelLevel);
			this.groupBox9.Location = new System.Drawing.Point(240, 8);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(352, 336);
			this.groupBox9.TabIndex = 18;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Fuel Level";
			// 
			// dgFuelLevel
			// 
			this.dgFuelLevel.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgFuelLevel.CaptionVisible = false;
			this.dgFuelLevel.DataMember = "";
			this.dgFuelLevel.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgFuelLevel.Location = new System.Drawing.Point(8, 16);
			this.dgFuelLevel.Name = "dgFuelLevel";
			this.dgFuelLevel.PreferredColumnWidth = 50;
			this.dgFuelLevel.ReadOnly = true;
			this.dgFuelLevel.RowHeadersVisible = false;
			this.dgFuelLevel.SelectionBackColor = System.Drawing.SystemColors.Control;
			this.dgFuelLevel.Size = new System.Drawing.Size(336, 312);
			this.dgFuelLevel.TabIndex = 0;
			// 
			// gpTransducer
			// 
			this.gpTransducer.Controls.Add(this.label11);
			this.gpTransducer.Controls.Add(this.cboflevel_xducer);
			this.gpTransducer.Location = new System.Drawing.Point(8, 288);
			this.gpTransducer.Name = "gpTransducer";
			this.gpTransducer.Size = new System.Drawing.Size(224, 56);
			this.gpTransducer.TabIndex = 15;
			this.gpTransducer.TabStop = false;
			this.gpTransducer.Text = "Transducer";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(120, 23);
			this.label11.TabIndex = 10;
			this.label11.Text = "Fuel Level Transducer";
			// 
			// cboflevel_xducer
			// 
			this.cboflevel_xducer.Items.AddRange(new object[] {
																  "None",
																  "Resistive",
																  "Capacitive"});
			this.cboflevel_xducer.Location = new System.Drawing.Point(128, 24);
			this.cboflevel_xducer.Name = "cboflevel_xducer";
			this.cboflevel_xducer.Size = new System.Drawing.Size(88, 22);
			this.cboflevel_xducer.TabIndex = 9;
			this.cboflevel_xducer.Text = "None";
			// 
			// numUnused3
			// 
			this.numUnused3.DecimalPlaces = 1;
			this.numUnused3.Increment = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 65536});
			this.numUnused3.Location = new System.Drawing.Point(136, 248);
			this.numUnused3.Maximum = new System.Decimal(new int[] {
																	   250,
																	   0,
																	   0,
																	   0});
			this.numUnused3.Name = "numUnused3";
			this.numUnused3.Size = new System.Drawing.Size(64, 20);
			this.numUnused3.TabIndex = 14;
			this.numUnused3.Visible = false;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(16, 248);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(120, 23);
			this.label13.TabIndex = 13;
			this.label13.Text = "Unused3";
			this.label13.Visible = false;
			// 
			// numff_brn
			// 
			this.numff_brn.DecimalPlaces = 1;
			this.numff_brn.Increment = new System.Decimal(new int[] {
																		1,
																		0,
																		0,
																		65536});
			this.numff_brn.Location = new System.Drawing.Point(136, 224);
			this.numff_brn.Maximum = new System.Decimal(new int[] {
																	  250,
																	  0,
																	  0,
																	  0});
			this.numff_brn.Name = "numff_brn";
			this.numff_brn.Size = new System.Drawing.Size(64, 20);
			this.numff_brn.TabIndex = 12;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(16, 224);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 23);
			this.label12.TabIndex = 11;
			this.label12.Text = "Used Fuel";
			// 
			// numff_rem
			// 
			this.numff_rem.DecimalPlaces = 1;
			this.numff_rem.Increment = new System.Decimal(new int[] {
																		1,
																		0,
																		0,
																		65536});
			this.numff_rem.Location = new System.Drawing.Point(136, 200);
			this.numff_rem.Maximum = new System.Decimal(new int[] {
																	  50000,
																	  0,
																	  0,
																	  0});
			this.numff_rem.Name = "numff_rem";
			this.numff_rem.Size = new System.Drawing.Size(64, 20);
			this.numff_rem.TabIndex = 8;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 200);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 23);
			this.label10.TabIndex = 7;
			this.label10.Text = "Remaining";
			// 
			// numff_total_alarm
			// 
			this.numff_total_alarm.Location = new System.Drawing.Point(136, 176);
			this.numff_total_alarm.Maximum = new System.Decimal(new int[] {
																			  400,
																			  0,
																			  0,
																			  0});
			this.numff_total_alarm.Name = "numff_total_alarm";
			this.numff_total_alarm.Size = new System.Drawing.Size(64, 20);
			this.numff_total_alarm.TabIndex = 6;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 176);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 23);
			this.label9.TabIndex = 5;
			this.label9.Text = "Low Fuel Total Alarm";
			// 
			// numff_total_max
			// 
			this.numff_total_max.Location = new System.Drawing.Point(136, 152);
			this.numff_total_max.Maximum = new System.Decimal(new int[] {
																			400,
																			0,
																			0,
																			0});
			this.numff_total_max.Minimum = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			0});
			this.numff_total_max.Name = "numff_total_max";
			this.numff_total_max.Size = new System.Drawing.Size(64, 20);
			this.numff_total_max.TabIndex = 4;
			this.numff_total_max.Value = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  0});
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 152);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 23);
			this.label8.TabIndex = 3;
			this.label8.Text = "Main Tank";
			// 
			// numff_kfactor
			// 
			this.numff_kfactor.Location = new System.Drawing.Point(136, 128);
			this.numff_kfactor.Maximum = new System.Decimal(new int[] {
																		  8700,
																		  0,
																		  0,
																		  0});
			this.numff_kfactor.Minimum = new System.Decimal(new int[] {
																		  1000,
																		  0,
																		  0,
																		  0});
			this.numff_kfactor.Name = "numff_kfactor";
			this.numff_kfactor.Size = new System.Drawing.Size(64, 20);
			this.numff_kfactor.TabIndex = 2;
			this.numff_kfactor.Value = new System.Decimal(new int[] {
																		1000,
																		0,
																		0,
																		0});
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 128);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 23);
			this.label7.TabIndex = 1;
			this.label7.Text = "Flow Sensor K Factor";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.optUKGallon);
			this.groupBox5.Controls.Add(this.optLiters);
			this.groupBox5.Controls.Add(this.optGallons);
			this.groupBox5.Location = new System.Drawing.Point(8, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(104, 96);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Fuel Unit";
			// 
			// optUKGallon
			// 
			this.optUKGallon.Location = new System.Drawing.Point(16, 64);
			this.optUKGallon.Name = "optUKGallon";
			this.optUKGallon.Size = new System.Drawing.Size(80, 24);
			this.optUKGallon.TabIndex = 2;
			this.optUKGallon.Tag = "3";
			this.optUKGallon.Text = "UK Gallon";
			this.optUKGallon.Visible = false;
			// 
			// optLiters
			// 
			this.optLiters.Location = new System.Drawing.Point(16, 40);
			this.optLiters.Name = "optLiters";
			this.optLiters.Size = new System.Drawing.Size(80, 24);
			this.optLiters.TabIndex = 1;
			this.optLiters.Tag = "2";
			this.optLiters.Text = "Liters";
			// 
			// optGallons
			// 
			this.optGallons.Checked = true;
			this.optGallons.Location = new System.Drawing.Point(16, 16);
			this.optGallons.Name = "optGallons";
			this.optGallons.Size = new System.Drawing.Size(80, 24);
			this.optGallons.TabIndex = 0;
			this.optGallons.TabStop = true;
			this.optGallons.Tag = "1";
			this.optGallons.Text = "Gallons";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox12);
			this.tabPage2.Controls.Add(this.groupBox11);
			this.tabPage2.Controls.Add(this.numjpi_hp_factor);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.numgami_hp_factor);
			this.tabPage2.Controls.Add(this.label19);
			this.tabPage2.Controls.Add(this.numengine_hp);
			this.tabPage2.Controls.Add(this.label18);
			this.tabPage2.Controls.Add(this.numcht_shock);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.cboTITProbes);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.txtEngineHours);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.cbolean_mode);
			this.tabPage2.Controls.Add(this.cbofadec);
			this.tabPage2.Controls.Add(this.label24);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(604, 365);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Engine";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.cbooilp_xducer);
			this.groupBox12.Controls.Add(this.label38);
			this.groupBox12.Controls.Add(this.label14);
			this.groupBox12.Controls.Add(this.cbofp_xducer);
			this.groupBox12.Controls.Add(this.label15);
			this.groupBox12.Controls.Add(this.cbomp_xducer);
			this.groupBox12.Location = new System.Drawing.Point(320, 192);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(264, 104);
			this.groupBox12.TabIndex = 20;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Transducer";
			// 
			// cbooilp_xducer
			// 
			this.cbooilp_xducer.Items.AddRange(new object[] {
																"VDO"});
			this.cbooilp_xducer.Location = new System.Drawing.Point(136, 24);
			this.cbooilp_xducer.Name = "cbooilp_xducer";
			this.cbooilp_xducer.Size = new System.Drawing.Size(96, 22);
			this.cbooilp_xducer.TabIndex = 19;
			this.cbooilp_xducer.Text = "VDO";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(8, 24);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(120, 23);
			this.label38.TabIndex = 18;
			this.label38.Text = "Oil Pres. Transducer";
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.SystemColors.Control;
			this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label14.Location = new System.Drawing.Point(8, 48);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 23);
			this.label14.TabIndex = 12;
			this.label14.Text = "Fuel Pres. Transducer ";
			// 
			// cbofp_xducer
			// 
			this.cbofp_xducer.Items.AddRange(new object[] {
															  "Kavlico 75PSI",
															  "UMA",
															  "Sensym 30PSI",
															  "VDO 30PSI"});
			this.cbofp_xducer.Location = new System.Drawing.Point(136, 48);
			this.cbofp_xducer.Name = "cbofp_xducer";
			this.cbofp_xducer.Size = new System.Drawing.Size(96, 22);
			this.cbofp_xducer.TabIndex = 11;
			this.cbofp_xducer.Text = "Sensym 30PSI";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(8, 72);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(120, 23);
			this.label15.TabIndex = 14;
			this.label15.Text = "Manifold Transducer ";
			// 
			// cbomp_xducer
			// 
			this.cbomp_xducer.Items.AddRange(new object[] {
															  "JPI",
															  "UMA"});
			this.cbomp_xducer.Location = new System.Drawing.Point(136, 72);
			this.cbomp_xducer.Name = "cbomp_xducer";
			this.cbomp_xducer.Size = new System.Drawing.Size(96, 22);
			this.cbomp_xducer.TabIndex = 13;
			this.cbomp_xducer.Text = "JPI";
			// 
			// groupBox11
			// 
			this.groupBox11.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox11.Controls.Add(this.btnFUEL_L);
			this.groupBox11.Controls.Add(this.btnFUEL_R);
			this.groupBox11.Controls.Add(this.btnIDEL);
			this.groupBox11.Controls.Add(this.btnTITMAX);
			this.groupBox11.Controls.Add(this.btnTIT);
			this.groupBox11.Controls.Add(this.btnEGT);
			this.groupBox11.Controls.Add(this.btnCHT);
			this.groupBox11.Controls.Add(this.btnFUELF);
			this.groupBox11.Controls.Add(this.btnFUELP);
			this.groupBox11.Controls.Add(this.btnOILP);
			this.groupBox11.Controls.Add(this.btnOILT);
			this.groupBox11.Controls.Add(this.btnVOLTS);
			this.groupBox11.Controls.Add(this.btnAMPS);
			this.groupBox11.Controls.Add(this.btnPOWER);
			this.groupBox11.Controls.Add(this.btnRPM);
			this.groupBox11.Controls.Add(this.btnMAP);
			this.groupBox11.Location = new System.Drawing.Point(368, 12);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(216, 168);
			this.groupBox11.TabIndex = 17;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "User Definable Engine Parameters";
			// 
			// btnFUEL_L
			// 
			this.btnFUEL_L.BackColor = System.Drawing.Color.LightGreen;
			this.btnFUEL_L.Location = new System.Drawing.Point(32, 136);
			this.btnFUEL_L.Name = "btnFUEL_L";
			this.btnFUEL_L.Size = new System.Drawing.Size(72, 16);
			this.btnFUEL_L.TabIndex = 15;
			this.btnFUEL_L.Text = "FUEL_L";
			// 
			// btnFUEL_R
			// 
			this.btnFUEL_R.BackColor = System.Drawing.Color.LightGreen;
			this.btnFUEL_R.Location = new System.Drawing.Point(120, 136);
			this.btnFUEL_R.Name = "btnFUEL_R";
			this.btnFUEL_R.Size = new System.Drawing.Size(72, 16);
			this.btnFUEL_R.TabIndex = 14;
			this.btnFUEL_R.Text = "FUEL_R";
			// 
			// btnIDEL
			// 
			this.btnIDEL.BackColor = System.Drawing.Color.LightGreen;
			this.btnIDEL.Location = new System.Drawing.Point(32, 56);
			this.btnIDEL.Name = "btnIDEL";
			this.btnIDEL.Size = new System.Drawing.Size(72, 16);
			this.btnIDEL.TabIndex = 13;
			this.btnIDEL.Text = "OILP_IDLE";
			// 
			// btnTITMAX
			// 
			this.btnTITMAX.BackColor = System.Drawing.Color.LightGreen;
			this.btnTITMAX.Location = new System.Drawing.Point(120, 56);
			this.btnTITMAX.Name = "btnTITMAX";
			this.btnTITMAX.Size = new System.Drawing.Size(72, 16);
			this.btnTITMAX.TabIndex = 12;
			this.btnTITMAX.Text = "TITMAX";
			// 
			// btnTIT
			// 
			this.btnTIT.BackColor = System.Drawing.Color.LightGreen;
			this.btnTIT.Location = new System.Drawing.Point(120, 40);
			this.btnTIT.Name = "btnTIT";
			this.btnTIT.Size = new System.Drawing.Size(72, 16);
			this.btnTIT.TabIndex = 11;
			this.btnTIT.Text = "TIT";
			// 
			// btnEGT
			// 
			this.btnEGT.BackColor = System.Drawing.Color.LightGreen;
			this.btnEGT.Location = new System.Drawing.Point(32, 40);
			this.btnEGT.Name = "btnEGT";
			this.btnEGT.Size = new System.Drawing.Size(72, 16);
			this.btnEGT.TabIndex = 10;
			this.btnEGT.Text = "EGT";
			// 
			// btnCHT
			// 
			this.btnCHT.BackColor = System.Drawing.Color.LightGreen;
			this.btnCHT.Location = new System.Drawing.Point(32, 104);
			this.btnCHT.Name = "btnCHT";
			this.btnCHT.Size = new System.Drawing.Size(72, 16);
			this.btnCHT.TabIndex = 9;
			this.btnCHT.Text = "CHT";
			// 
			// btnFUELF
			// 
			this.btnFUELF.BackColor = System.Drawing.Color.LightGreen;
			this.btnFUELF.Location = new System.Drawing.Point(32, 120);
			this.btnFUELF.Name = "btnFUELF";
			this.btnFUELF.Size = new System.Drawing.Size(72, 16);
			this.btnFUELF.TabIndex = 8;
			this.btnFUELF.Text = "FUELF";
			// 
			// btnFUELP
			// 
			this.btnFUELP.BackColor = System.Drawing.Color.LightGreen;
			this.btnFUELP.Location = new System.Drawing.Point(120, 120);
			this.btnFUELP.Name = "btnFUELP";
			this.btnFUELP.Size = new System.Drawing.Size(72, 16);
			this.btnFUELP.TabIndex = 7;
			this.btnFUELP.Text = "FUELP";
			// 
			// btnOILP
			// 
			this.btnOILP.BackColor = System.Drawing.Color.LightGreen;
			this.btnOILP.Location = new System.Drawing.Point(32, 72);
			this.btnOILP.Name = "btnOILP";
			this.btnOILP.Size = new System.Drawing.Size(72, 16);
			this.btnOILP.TabIndex = 6;
			this.btnOILP.Text = "OILP";
			// 
			// btnOILT
			// 
			this.btnOILT.BackColor = System.Drawing.Color.LightGreen;
			this.btnOILT.Location = new System.Drawing.Point(120, 72);
			this.btnOILT.Name = "btnOILT";
			this.btnOILT.Size = new System.Drawing.Size(72, 16);
			this.btnOILT.TabIndex = 5;
			this.btnOILT.Text = "OILT";
			// 
			// btnVOLTS
			// 
			this.btnVOLTS.BackColor = System.Drawing.Color.LightGreen;
			this.btnVOLTS.Location = new System.Drawing.Point(32, 88);
			this.btnVOLTS.Name = "btnVOLTS";
			this.btnVOLTS.Size = new System.Drawing.Size(72, 16);
			this.btnVOLTS.TabIndex = 4;
			this.btnVOLTS.Text = "VOLTS";
			// 
			// btnAMPS
			// 
			this.btnAMPS.BackColor = System.Drawing.Color.LightGreen;
			this.btnAMPS.Location = new System.Drawing.Point(120, 88);
			this.btnAMPS.Name = "btnAMPS";
			this.btnAMPS.Size = new System.Drawing.Size(72, 16);
			this.btnAMPS.TabIndex = 3;
			this.btnAMPS.Text = "AMPS";
			// 
			// btnPOWER
			// 
			this.btnPOWER.BackColor = System.Drawing.Color.LightGreen;
			this.btnPOWER.Location = new System.Drawing.Point(120, 104);
			this.btnPOWER.Name = "btnPOWER";
			this.btnPOWER.Size = new System.Drawing.Size(72, 16);
			this.btnPOWER.TabIndex = 2;
			this.btnPOWER.Text = "HP";
			// 
			// btnRPM
			// 
			this.btnRPM.BackColor = System.Drawing.Color.LightGreen;
			this.btnRPM.Location = new System.Drawing.Point(120, 24);
			this.btnRPM.Name = "btnRPM";
			this.btnRPM.Size = new System.Drawing.Size(72, 16);
			this.btnRPM.TabIndex = 1;
			this.btnRPM.Text = "RPM";
			// 
			// btnMAP
			// 
			this.btnMAP.BackColor = System.Drawing.Color.LightGreen;
			this.btnMAP.Location = new System.Drawing.Point(32, 24);
			this.btnMAP.Name = "btnMAP";
			this.btnMAP.Size = new System.Drawing.Size(72, 16);
			this.btnMAP.TabIndex = 0;
			this.btnMAP.Text = "MANIFOLD";
			// 
			// numjpi_hp_factor
			// 
			this.numjpi_hp_factor.DecimalPlaces = 1;
			this.numjpi_hp_factor.Increment = new System.Decimal(new int[] {
																			   1,
																			   0,
																			   0,
																			   65536});
			this.numjpi_hp_factor.Location = new System.Drawing.Point(120, 328);
			this.numjpi_hp_factor.Maximum = new System.Decimal(new int[] {
																			 200,
																			 0,
																			 0,
																			 0});
			this.numjpi_hp_factor.Name = "numjpi_hp_factor";
			this.numjpi_hp_factor.Size = new System.Drawing.Size(56, 20);
			this.numjpi_hp_factor.TabIndex = 15;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 328);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(104, 23);
			this.label20.TabIndex = 14;
			this.label20.Text = "JPI HP Factor";
			// 
			// numgami_hp_factor
			// 
			this.numgami_hp_factor.DecimalPlaces = 1;
			this.numgami_hp_factor.Increment = new System.Decimal(new int[] {
																				1,
																				0,
																				0,
																				65536});
			this.numgami_hp_factor.Location = new System.Drawing.Point(120, 304);
			this.numgami_hp_factor.Maximum = new System.Decimal(new int[] {
																			  160,
																			  0,
																			  0,
																			  65536});
			this.numgami_hp_factor.Name = "numgami_hp_factor";
			this.numgami_hp_factor.Size = new System.Drawing.Size(56, 20);
			this.numgami_hp_factor.TabIndex = 13;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 304);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(104, 23);
			this.label19.TabIndex = 12;
			this.label19.Text = "GAMI HP Constant";
			// 
			// numengine_hp
			// 
			this.numengine_hp.Location = new System.Drawing.Point(120, 280);
			this.numengine_hp.Maximum = new System.Decimal(new int[] {
																		 900,
																		 0,
																		 0,
																		 0});
			this.numengine_hp.Name = "numengine_hp";
			this.numengine_hp.Size = new System.Drawing.Size(56, 20);
			this.numengine_hp.TabIndex = 11;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(8, 280);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(104, 23);
			this.label18.TabIndex = 10;
			this.label18.Text = "Engine Rated HP";
			// 
			// numcht_shock
			// 
			this.numcht_shock.Location = new System.Drawing.Point(120, 256);
			this.numcht_shock.Maximum = new System.Decimal(new int[] {
																		 120,
																		 0,
																		 0,
																		 0});
			this.numcht_shock.Minimum = new System.Decimal(new int[] {
																		 100,
																		 0,
																		 0,
																		 -2147483648});
			this.numcht_shock.Name = "numcht_shock";
			this.numcht_shock.Size = new System.Drawing.Size(56, 20);
			this.numcht_shock.TabIndex = 9;
			this.numcht_shock.Value = new System.Decimal(new int[] {
																	   15,
																	   0,
																	   0,
																	   0});
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 256);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(104, 23);
			this.label17.TabIndex = 8;
			this.label17.Text = "CHT Shock Cooling ";
			// 
			// cboTITProbes
			// 
			this.cboTITProbes.Items.AddRange(new object[] {
															  "0",
															  "1",
															  "2"});
			this.cboTITProbes.Location = new System.Drawing.Point(120, 232);
			this.cboTITProbes.Name = "cboTITProbes";
			this.cboTITProbes.Size = new System.Drawing.Size(56, 22);
			this.cboTITProbes.TabIndex = 7;
			this.cboTITProbes.Text = "0";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 232);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 23);
			this.label6.TabIndex = 6;
			this.label6.Text = "Number of TIT Probes";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.optDegC);
			this.groupBox4.Controls.Add(this.optDegF);
			this.groupBox4.Location = new System.Drawing.Point(192, 277);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(120, 72);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Engine Temp. Unit";
			// 
			// optDegC
			// 
			this.optDegC.Location = new System.Drawing.Point(16, 38);
			this.optDegC.Name = "optDegC";
			this.optDegC.Size = new System.Drawing.Size(72, 24);
			this.optDegC.TabIndex = 1;
			this.optDegC.Tag = "C";
			this.optDegC.Text = "Deg C";
			this.optDegC.Click += new System.EventHandler(this.ClickOptFC);
			// 
			// optDegF
			// 
			this.optDegF.Checked = true;
			this.optDegF.Location = new System.Drawing.Point(16, 16);
			this.optDegF.Name = "optDegF";
			this.optDegF.Size = new System.Drawing.Size(72, 24);
			this.optDegF.TabIndex = 0;
			this.optDegF.TabStop = true;
			this.optDegF.Tag = "F";
			this.optDegF.Text = "Deg F";
			this.optDegF.Click += new System.EventHandler(this.ClickOptFC);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.optElectronic);
			this.groupBox3.Controls.Add(this.optMagneto);
			this.groupBox3.Location = new System.Drawing.Point(192, 192);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(112, 72);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Ignition Method";
			// 
			// optElectronic
			// 
			this.optElectronic.Location = new System.Drawing.Point(16, 38);
			this.optElectronic.Name = "optElectronic";
			this.optElectronic.Size = new System.Drawing.Size(72, 24);
			this.optElectronic.TabIndex = 1;
			this.optElectronic.Tag = "2";
			this.optElectronic.Text = "Electronic";
			// 
			// optMagneto
			// 
			this.optMagneto.Checked = true;
			this.optMagneto.Location = new System.Drawing.Point(16, 16);
			this.optMagneto.Name = "optMagneto";
			this.optMagneto.Size = new System.Drawing.Size(72, 24);
			this.optMagneto.TabIndex = 0;
			this.optMagneto.TabStop = true;
			this.optMagneto.Tag = "1";
			this.optMagneto.Text = "Magneto";
			// 
			// txtEngineHours
			// 
			this.txtEngineHours.Location = new System.Drawing.Point(120, 200);
			this.txtEngineHours.Name = "txtEngineHours";
			this.txtEngineHours.Size = new System.Drawing.Size(56, 20);
			this.txtEngineHours.TabIndex = 2;
			this.txtEngineHours.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 200);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "Engine Hours";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.optcont_O200_IO240);
			this.groupBox1.Controls.Add(this.optcont_IO520);
			this.groupBox1.Controls.Add(this.optcont_O520);
			this.groupBox1.Controls.Add(this.optcont_IO550);
			this.groupBox1.Controls.Add(this.optcont_IO360);
			this.groupBox1.Controls.Add(this.optlyc_IO540);
			this.groupBox1.Controls.Add(this.optlyc_O540);
			this.groupBox1.Controls.Add(this.optlyc_IO360);
			this.groupBox1.Controls.Add(this.optlyc_O360);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Location = new System.Drawing.Point(8, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 168);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Engine Code";
			// 
			// optcont_O200_IO240
			// 
			this.optcont_O200_IO240.Location = new System.Drawing.Point(16, 64);
			this.optcont_O200_IO240.Name = "optcont_O200_IO240";
			this.optcont_O200_IO240.Size = new System.Drawing.Size(120, 24);
			this.optcont_O200_IO240.TabIndex = 8;
			this.optcont_O200_IO240.Text = "Cont_O200 / IO240";
			this.optcont_O200_IO240.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// optcont_IO520
			// 
			this.optcont_IO520.Location = new System.Drawing.Point(176, 40);
			this.optcont_IO520.Name = "optcont_IO520";
			this.optcont_IO520.Size = new System.Drawing.Size(84, 24);
			this.optcont_IO520.TabIndex = 7;
			this.optcont_IO520.Tag = "8";
			this.optcont_IO520.Text = "Cont_IO520";
			this.optcont_IO520.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// optcont_O520
			// 
			this.optcont_O520.Location = new System.Drawing.Point(96, 40);
			this.optcont_O520.Name = "optcont_O520";
			this.optcont_O520.Size = new System.Drawing.Size(80, 24);
			this.optcont_O520.TabIndex = 6;
			this.optcont_O520.Tag = "7";
			this.optcont_O520.Text = "Cont_O520";
			this.optcont_O520.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// optcont_IO550
			// 
			this.optcont_IO550.Location = new System.Drawing.Point(264, 40);
			this.optcont_IO550.Name = "optcont_IO550";
			this.optcont_IO550.Size = new System.Drawing.Size(83, 24);
			this.optcont_IO550.TabIndex = 5;
			this.optcont_IO550.Tag = "6";
			this.optcont_IO550.Text = "Cont_IO550";
			this.optcont_IO550.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// optcont_IO360
			// 
			this.optcont_IO360.Location = new System.Drawing.Point(16, 40);
			this.optcont_IO360.Name = "optcont_IO360";
			this.optcont_IO360.Size = new System.Drawing.Size(88, 24);
			this.optcont_IO360.TabIndex = 4;
			this.optcont_IO360.Tag = "5";
			this.optcont_IO360.Text = "Cont_IO360";
			this.optcont_IO360.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// optlyc_IO540
			// 
			this.optlyc_IO540.Location = new System.Drawing.Point(264, 16);
			this.optlyc_IO540.Name = "optlyc_IO540";
			this.optlyc_IO540.Size = new System.Drawing.Size(80, 24);
			this.optlyc_IO540.TabIndex = 3;
			this.optlyc_IO540.Tag = "4";
			this.optlyc_IO540.Text = "Lyc_IO540";
			this.optlyc_IO540.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// optlyc_O540
			// 
			this.optlyc_O540.Location = new System.Drawing.Point(176, 16);
			this.optlyc_O540.Name = "optlyc_O540";
			this.optlyc_O540.Size = new System.Drawing.Size(80, 24);
			this.optlyc_O540.TabIndex = 2;
			this.optlyc_O540.Tag = "3";
			this.optlyc_O540.Text = "Lyc_O540";
			this.optlyc_O540.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// optlyc_IO360
			// 
			this.optlyc_IO360.Location = new System.Drawing.Point(96, 16);
			this.optlyc_IO360.Name = "optlyc_IO360";
			this.optlyc_IO360.Size = new System.Drawing.Size(80, 24);
			this.optlyc_IO360.TabIndex = 1;
			this.optlyc_IO360.Tag = "2";
			this.optlyc_IO360.Text = "Lyc_IO360";
			this.optlyc_IO360.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// optlyc_O360
			// 
			this.optlyc_O360.Checked = true;
			this.optlyc_O360.Location = new System.Drawing.Point(16, 16);
			this.optlyc_O360.Name = "optlyc_O360";
			this.optlyc_O360.Size = new System.Drawing.Size(80, 24);
			this.optlyc_O360.TabIndex = 0;
			this.optlyc_O360.TabStop = true;
			this.optlyc_O360.Tag = "1";
			this.optlyc_O360.Text = "Lyc_O360";
			this.optlyc_O360.CheckedChanged += new System.EventHandler(this.ChangeCHTNumbering);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.panel1);
			this.groupBox2.Controls.Add(this.optCont);
			this.groupBox2.Controls.Add(this.optLycoming);
			this.groupBox2.Location = new System.Drawing.Point(168, 69);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(176, 88);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "CHT Numbering";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.lblrt1);
			this.panel1.Controls.Add(this.lbllt1);
			this.panel1.Controls.Add(this.lblrt2);
			this.panel1.Controls.Add(this.lbllt2);
			this.panel1.Controls.Add(this.lblrt3);
			this.panel1.Controls.Add(this.lbllt3);
			this.panel1.Location = new System.Drawing.Point(96, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(64, 64);
			this.panel1.TabIndex = 8;
			// 
			// lblrt1
			// 
			this.lblrt1.BackColor = System.Drawing.Color.LightGreen;
			this.lblrt1.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblrt1.Location = new System.Drawing.Point(36, 4);
			this.lblrt1.Name = "lblrt1";
			this.lblrt1.Size = new System.Drawing.Size(16, 16);
			this.lblrt1.TabIndex = 3;
			this.lblrt1.Text = "1";
			this.lblrt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbllt1
			// 
			this.lbllt1.BackColor = System.Drawing.Color.LightGreen;
			this.lbllt1.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbllt1.Location = new System.Drawing.Point(10, 4);
			this.lbllt1.Name = "lbllt1";
			this.lbllt1.Size = new System.Drawing.Size(16, 16);
			this.lbllt1.TabIndex = 2;
			this.lbllt1.Text = "2";
			this.lbllt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblrt2
			// 
			this.lblrt2.BackColor = System.Drawing.Color.LightGreen;
			this.lblrt2.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblrt2.Location = new System.Drawing.Point(36, 24);
			this.lblrt2.Name = "lblrt2";
			this.lblrt2.Size = new System.Drawing.Size(16, 16);
			this.lblrt2.TabIndex = 5;
			this.lblrt2.Text = "3";
			this.lblrt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbllt2
			// 
			this.lbllt2.BackColor = System.Drawing.Color.LightGreen;
			this.lbllt2.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbllt2.Location = new System.Drawing.Point(10, 24);
			this.lbllt2.Name = "lbllt2";
			this.lbllt2.Size = new System.Drawing.Size(16, 16);
			this.lbllt2.TabIndex = 4;
			this.lbllt2.Text = "4";
			this.lbllt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblrt3
			// 
			this.lblrt3.BackColor = System.Drawing.Color.LightGreen;
			this.lblrt3.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblrt3.Location = new System.Drawing.Point(36, 44);
			this.lblrt3.Name = "lblrt3";
			this.lblrt3.Size = new System.Drawing.Size(16, 16);
			this.lblrt3.TabIndex = 7;
			this.lblrt3.Text = "5";
			this.lblrt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbllt3
			// 
			this.lbllt3.BackColor = System.Drawing.Color.LightGreen;
			this.lbllt3.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbllt3.Location = new System.Drawing.Point(10, 44);
			this.lbllt3.Name = "lbllt3";
			this.lbllt3.Size = new System.Drawing.Size(16, 16);
			this.lbllt3.TabIndex = 6;
			this.lbllt3.Text = "6";
			this.lbllt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// optCont
			// 
			this.optCont.Enabled = false;
			this.optCont.Location = new System.Drawing.Point(16, 38);
			this.optCont.Name = "optCont";
			this.optCont.Size = new System.Drawing.Size(72, 24);
			this.optCont.TabIndex = 1;
			this.optCont.Tag = "2";
			this.optCont.Text = "Cont";
			// 
			// optLycoming
			// 
			this.optLycoming.Checked = true;
			this.optLycoming.Enabled = false;
			this.optLycoming.Location = new System.Drawing.Point(16, 16);
			this.optLycoming.Name = "optLycoming";
			this.optLycoming.Size = new System.Drawing.Size(72, 24);
			this.optLycoming.TabIndex = 0;
			this.optLycoming.TabStop = true;
			this.optLycoming.Tag = "1";
			this.optLycoming.Text = "Lycoming";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(328, 308);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(88, 23);
			this.label16.TabIndex = 17;
			this.label16.Text = "Lean Find Mode";
			// 
			// cbolean_mode
			// 
			this.cbolean_mode.Items.AddRange(new object[] {
															  "Rich of Peak",
															  "Lean of Peak"});
			this.cbolean_mode.Location = new System.Drawing.Point(416, 304);
			this.cbolean_mode.Name = "cbolean_mode";
			this.cbolean_mode.Size = new System.Drawing.Size(112, 22);
			this.cbolean_mode.TabIndex = 16;
			this.cbolean_mode.Text = "Rich of Peak";
			// 
			// cbofadec
			// 
			this.cbofadec.Items.AddRange(new object[] {
														  "No FADEC",
														  "FADEC"});
			this.cbofadec.Location = new System.Drawing.Point(416, 328);
			this.cbofadec.Name = "cbofadec";
			this.cbofadec.Size = new System.Drawing.Size(112, 22);
			this.cbofadec.TabIndex = 5;
			this.cbofadec.Text = "No FADEC";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(328, 334);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(80, 16);
			this.label24.TabIndex = 4;
			this.label24.Text = "FADEC Option";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.btnChangeSetting);
			this.tabPage4.Controls.Add(this.groupBox13);
			this.tabPage4.Controls.Add(this.groupBox8);
			this.tabPage4.Controls.Add(this.groupBox10);
			this.tabPage4.Controls.Add(this.groupBox7);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(604, 365);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "VM COM Port";
			// 
			// btnChangeSetting
			// 
			this.btnChangeSetting.Location = new System.Drawing.Point(448, 128);
			this.btnChangeSetting.Name = "btnChangeSetting";
			this.btnChangeSetting.Size = new System.Drawing.Size(128, 24);
			this.btnChangeSetting.TabIndex = 11;
			this.btnChangeSetting.Text = "Change Setting";
			this.btnChangeSetting.Click += new System.EventHandler(this.btnChangeSetting_Click);
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.cboec100);
			this.groupBox13.Controls.Add(this.label26);
			this.groupBox13.Controls.Add(this.label23);
			this.groupBox13.Controls.Add(this.numalarm_vol);
			this.groupBox13.Location = new System.Drawing.Point(8, 120);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(216, 72);
			this.groupBox13.TabIndex = 10;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Parallel";
			// 
			// cboec100
			// 
			this.cboec100.Enabled = false;
			this.cboec100.Items.AddRange(new object[] {
														  "Not Present",
														  "Present",
														  "EC150 with Voice"});
			this.cboec100.Location = new System.Drawing.Point(88, 16);
			this.cboec100.Name = "cboec100";
			this.cboec100.Size = new System.Drawing.Size(120, 22);
			this.cboec100.TabIndex = 9;
			this.cboec100.Text = "Not Present";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 24);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(80, 16);
			this.label26.TabIndex = 8;
			this.label26.Text = "EC 100 Status";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 48);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(112, 16);
			this.label23.TabIndex = 2;
			this.label23.Text = "Alarm Volume Level";
			// 
			// numalarm_vol
			// 
			this.numalarm_vol.Enabled = false;
			this.numalarm_vol.Location = new System.Drawing.Point(120, 40);
			this.numalarm_vol.Name = "numalarm_vol";
			this.numalarm_vol.Size = new System.Drawing.Size(56, 20);
			this.numalarm_vol.TabIndex = 3;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.cboportc_mode);
			this.groupBox8.Controls.Add(this.label41);
			this.groupBox8.Controls.Add(this.cbobaud_portc);
			this.groupBox8.Controls.Add(this.label40);
			this.groupBox8.Controls.Add(this.cbouser_portc);
			this.groupBox8.Controls.Add(this.label39);
			this.groupBox8.Location = new System.Drawing.Point(392, 16);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(184, 96);
			this.groupBox8.TabIndex = 2;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Port C (TTY2)";
			// 
			// cboportc_mode
			// 
			this.cboportc_mode.Enabled = false;
			this.cboportc_mode.Items.AddRange(new object[] {
															   "None",
															   "Shadin Generic",
															   "Shadin ModeS"});
			this.cboportc_mode.Location = new System.Drawing.Point(80, 64);
			this.cboportc_mode.Name = "cboportc_mode";
			this.cboportc_mode.Size = new System.Drawing.Size(96, 22);
			this.cboportc_mode.TabIndex = 5;
			this.cboportc_mode.Text = "Shadin ModeS";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(8, 72);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(72, 16);
			this.label41.TabIndex = 4;
			this.label41.Text = "Output Mode";
			// 
			// cbobaud_portc
			// 
			this.cbobaud_portc.Enabled = false;
			this.cbobaud_portc.Items.AddRange(new object[] {
															   "4800",
															   "9600",
															   DEFAULT_BAUD,
															   "38400",
															   "57600"});
			this.cbobaud_portc.Location = new System.Drawing.Point(80, 40);
			this.cbobaud_portc.Name = "cbobaud_portc";
			this.cbobaud_portc.Size = new System.Drawing.Size(72, 22);
			this.cbobaud_portc.TabIndex = 3;
			this.cbobaud_portc.Text = DEFAULT_BAUD;
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(8, 48);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(64, 16);
			this.label40.TabIndex = 2;
			this.label40.Text = "Baud Rate";
			// 
			// cbouser_portc
			// 
			this.cbouser_portc.Enabled = false;
			this.cbouser_portc.Items.AddRange(new object[] {
															   "1",
															   "2",
															   "3"});
			this.cbouser_portc.Location = new System.Drawing.Point(80, 16);
			this.cbouser_portc.Name = "cbouser_portc";
			this.cbouser_portc.Size = new System.Drawing.Size(72, 22);
			this.cbouser_portc.TabIndex = 1;
			this.cbouser_portc.Text = "1";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(8, 24);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(64, 23);
			this.label39.TabIndex = 0;
			this.label39.Text = "Port Name";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.cboportb_mode);
			this.groupBox10.Controls.Add(this.cbobaud_portb);
			this.groupBox10.Controls.Add(this.cbouser_portb);
			this.groupBox10.Controls.Add(this.label33);
			this.groupBox10.Controls.Add(this.label34);
			this.groupBox10.Controls.Add(this.label35);
			this.groupBox10.Location = new System.Drawing.Point(200, 16);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(184, 96);
			this.groupBox10.TabIndex = 1;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Port B (TTY1)";
			// 
			// cboportb_mode
			// 
			this.cboportb_mode.Enabled = false;
			this.cboportb_mode.Items.AddRange(new object[] {
															   "None",
															   "Shadin Generic",
															   "Shadin ModeS"});
			this.cboportb_mode.Location = new System.Drawing.Point(80, 64);
			this.cboportb_mode.Name = "cboportb_mode";
			this.cboportb_mode.Size = new System.Drawing.Size(96, 22);
			this.cboportb_mode.TabIndex = 5;
			this.cboportb_mode.Text = "Shadin ModeS";
			// 
			// cbobaud_portb
			// 
			this.cbobaud_portb.Enabled = false;
			this.cbobaud_portb.Items.AddRange(new object[] {
															   "4800",
															   "9600",
															   DEFAULT_BAUD,
															   "38400",
															   "57600"});
			this.cbobaud_portb.Location = new System.Drawing.Point(80, 40);
			this.cbobaud_portb.Name = "cbobaud_portb";
			this.cbobaud_portb.Size = new System.Drawing.Size(72, 22);
			this.cbobaud_portb.TabIndex = 4;
			this.cbobaud_portb.Text = DEFAULT_BAUD;
			// 
			// cbouser_portb
			// 
			this.cbouser_portb.Enabled = false;
			this.cbouser_portb.Items.AddRange(new object[] {
															   "1",
															   "2",
															   "3"});
			this.cbouser_portb.Location = new System.Drawing.Point(80, 16);
			this.cbouser_portb.Name = "cbouser_portb";
			this.cbouser_portb.Size = new System.Drawing.Size(72, 22);
			this.cbouser_portb.TabIndex = 3;
			this.cbouser_portb.Text = "1";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(8, 72);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(72, 16);
			this.label33.TabIndex = 2;
			this.label33.Text = "Output Mode";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(8, 48);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(64, 16);
			this.label34.TabIndex = 1;
			this.label34.Text = "Baud Rate";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(8, 24);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(64, 16);
			this.label35.TabIndex = 0;
			this.label35.Text = "Port Name";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.cboporta_mode);
			this.groupBox7.Controls.Add(this.cbobaud_porta);
			this.groupBox7.Controls.Add(this.cbouser_porta);
			this.groupBox7.Controls.Add(this.label30);
			this.groupBox7.Controls.Add(this.label31);
			this.groupBox7.Controls.Add(this.label32);
			this.groupBox7.Location = new System.Drawing.Point(8, 16);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(184, 96);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Port A (TTY0)";
			// 
			// cboporta_mode
			// 
			this.cboporta_mode.Enabled = false;
			this.cboporta_mode.Items.AddRange(new object[] {
															   "No Output",
															   "Grob Format",
															   "AT Cellular"});
			this.cboporta_mode.Location = new System.Drawing.Point(80, 64);
			this.cboporta_mode.Name = "cboporta_mode";
			this.cboporta_mode.Size = new System.Drawing.Size(96, 22);
			this.cboporta_mode.TabIndex = 5;
			this.cboporta_mode.Text = "No Output";
			// 
			// cbobaud_porta
			// 
			this.cbobaud_porta.Enabled = false;
			this.cbobaud_porta.Items.AddRange(new object[] {
															   "4800",
															   "9600",
															   DEFAULT_BAUD,
															   "38400",
															   "57600"});
			this.cbobaud_porta.Location = new System.Drawing.Point(80, 40);
			this.cbobaud_porta.Name = "cbobaud_porta";
			this.cbobaud_porta.Size = new System.Drawing.Size(72, 22);
			this.cbobaud_porta.TabIndex = 4;
			this.cbobaud_porta.Text = DEFAULT_BAUD;
			// 
			// cbouser_porta
			// 
			this.cbouser_porta.Enabled = false;
			this.cbouser_porta.Items.AddRange(new object[] {
															   "1",
															   "2",
															   "3"});
			this.cbouser_porta.Location = new System.Drawing.Point(80, 16);
			this.cbouser_porta.Name = "cbouser_porta";
			this.cbouser_porta.Size = new System.Drawing.Size(72, 22);
			this.cbouser_porta.TabIndex = 3;
			this.cbouser_porta.Text = "1";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(8, 72);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(72, 16);
			this.label30.TabIndex = 2;
			this.label30.Text = "Output Mode";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(8, 48);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(64, 16);
			this.label31.TabIndex = 1;
			this.label31.Text = "Baud Rate";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(8, 24);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(64, 16);
			this.label32.TabIndex = 0;
			this.label32.Text = "Port Name";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.numhobbs_rpm);
			this.tabPage5.Controls.Add(this.txtamps);
			this.tabPage5.Controls.Add(this.txtdatalog_overflow);
			this.tabPage5.Controls.Add(this.txtinitial_flag);
			this.tabPage5.Controls.Add(this.groupBox15);
			this.tabPage5.Controls.Add(this.groupBox14);
			this.tabPage5.Controls.Add(this.txtspare2);
			this.tabPage5.Controls.Add(this.txtspare0);
			this.tabPage5.Controls.Add(this.txtspare1);
			this.tabPage5.Controls.Add(this.txtoat_offset);
			this.tabPage5.Controls.Add(this.label47);
			this.tabPage5.Controls.Add(this.label46);
			this.tabPage5.Controls.Add(this.label45);
			this.tabPage5.Controls.Add(this.label44);
			this.tabPage5.Controls.Add(this.label43);
			this.tabPage5.Controls.Add(this.label42);
			this.tabPage5.Controls.Add(this.cboair_units);
			this.tabPage5.Controls.Add(this.label37);
			this.tabPage5.Controls.Add(this.label36);
			this.tabPage5.Controls.Add(this.label27);
			this.tabPage5.Controls.Add(this.numrecvol);
			this.tabPage5.Controls.Add(this.label25);
			this.tabPage5.Controls.Add(this.label56);
			this.tabPage5.Controls.Add(this.label57);
			this.tabPage5.Controls.Add(this.label58);
			this.tabPage5.Controls.Add(this.label59);
			this.tabPage5.Controls.Add(this.label60);
			this.tabPage5.Controls.Add(this.label61);
			this.tabPage5.Controls.Add(this.label62);
			this.tabPage5.Controls.Add(this.label63);
			this.tabPage5.Controls.Add(this.label64);
			this.tabPage5.Location = new System.Drawing.Point(4, 23);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(604, 365);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Miscellaneous Data";
			// 
			// numhobbs_rpm
			// 
			this.numhobbs_rpm.Location = new System.Drawing.Point(144, 168);
			this.numhobbs_rpm.Maximum = new System.Decimal(new int[] {
																		 2700,
																		 0,
																		 0,
																		 0});
			this.numhobbs_rpm.Name = "numhobbs_rpm";
			this.numhobbs_rpm.Size = new System.Drawing.Size(72, 20);
			this.numhobbs_rpm.TabIndex = 40;
			// 
			// txtamps
			// 
			this.txtamps.Enabled = false;
			this.txtamps.Location = new System.Drawing.Point(144, 144);
			this.txtamps.Name = "txtamps";
			this.txtamps.Size = new System.Drawing.Size(72, 20);
			this.txtamps.TabIndex = 39;
			this.txtamps.Text = "";
			// 
			// txtdatalog_overflow
			// 
			this.txtdatalog_overflow.Enabled = false;
			this.txtdatalog_overflow.Location = new System.Drawing.Point(328, 112);
			this.txtdatalog_overflow.Name = "txtdatalog_overflow";
			this.txtdatalog_overflow.Size = new System.Drawing.Size(72, 20);
			this.txtdatalog_overflow.TabIndex = 37;
			this.txtdatalog_overflow.Text = "";
			// 
			// txtinitial_flag
			// 
			this.txtinitial_flag.Enabled = false;
			this.txtinitial_flag.Location = new System.Drawing.Point(328, 88);
			this.txtinitial_flag.Name = "txtinitial_flag";
			this.txtinitial_flag.Size = new System.Drawing.Size(72, 20);
			this.txtinitial_flag.TabIndex = 36;
			this.txtinitial_flag.Text = "";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.label54);
			this.groupBox15.Controls.Add(this.numdatalog_interval);
			this.groupBox15.Controls.Add(this.label21);
			this.groupBox15.Controls.Add(this.cboauto_snapshot);
			this.groupBox15.Controls.Add(this.label22);
			this.groupBox15.Location = new System.Drawing.Point(190, 8);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(220, 72);
			this.groupBox15.TabIndex = 35;
			this.groupBox15.TabStop = false;
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(180, 20);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(36, 16);
			this.label54.TabIndex = 18;
			this.label54.Text = "Secs.";
			// 
			// numdatalog_interval
			// 
			this.numdatalog_interval.Location = new System.Drawing.Point(120, 16);
			this.numdatalog_interval.Maximum = new System.Decimal(new int[] {
																				720,
																				0,
																				0,
																				0});
			this.numdatalog_interval.Minimum = new System.Decimal(new int[] {
																				2,
																				0,
																				0,
																				0});
			this.numdatalog_interval.Name = "numdatalog_interval";
			this.numdatalog_interval.Size = new System.Drawing.Size(56, 20);
			this.numdatalog_interval.TabIndex = 17;
			this.numdatalog_interval.Value = new System.Decimal(new int[] {
																			  6,
																			  0,
																			  0,
																			  0});
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.Location = new System.Drawing.Point(8, 20);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(88, 16);
			this.label21.TabIndex = 16;
			this.label21.Text = "Datalog Interval";
			// 
			// cboauto_snapshot
			// 
			this.cboauto_snapshot.Items.AddRange(new object[] {
																  "Off",
																  "On"});
			this.cboauto_snapshot.Location = new System.Drawing.Point(120, 40);
			this.cboauto_snapshot.Name = "cboauto_snapshot";
			this.cboauto_snapshot.Size = new System.Drawing.Size(88, 22);
			this.cboauto_snapshot.TabIndex = 1;
			this.cboauto_snapshot.Text = "Off";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 48);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(112, 16);
			this.label22.TabIndex = 0;
			this.label22.Text = "Auto Snapshot Mode";
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.numpcell_factor);
			this.groupBox14.Controls.Add(this.label28);
			this.groupBox14.Controls.Add(this.numuser_backlight);
			this.groupBox14.Controls.Add(this.label29);
			this.groupBox14.Location = new System.Drawing.Point(16, 8);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(168, 72);
			this.groupBox14.TabIndex = 34;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Brightness";
			// 
			// numpcell_factor
			// 
			this.numpcell_factor.DecimalPlaces = 1;
			this.numpcell_factor.Increment = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  65536});
			this.numpcell_factor.Location = new System.Drawing.Point(104, 16);
			this.numpcell_factor.Name = "numpcell_factor";
			this.numpcell_factor.Size = new System.Drawing.Size(56, 20);
			this.numpcell_factor.TabIndex = 13;
			this.numpcell_factor.Value = new System.Decimal(new int[] {
																		  100,
																		  0,
																		  0,
																		  0});
			this.numpcell_factor.Visible = false;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(8, 16);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(96, 16);
			this.label28.TabIndex = 12;
			this.label28.Text = "Photo Cell Factor";
			this.label28.Visible = false;
			// 
			// numuser_backlight
			// 
			this.numuser_backlight.Location = new System.Drawing.Point(104, 40);
			this.numuser_backlight.Maximum = new System.Decimal(new int[] {
																			  9,
																			  0,
																			  0,
																			  0});
			this.numuser_backlight.Minimum = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  0});
			this.numuser_backlight.Name = "numuser_backlight";
			this.numuser_backlight.Size = new System.Drawing.Size(56, 20);
			this.numuser_backlight.TabIndex = 15;
			this.numuser_backlight.Value = new System.Decimal(new int[] {
																			9,
																			0,
																			0,
																			0});
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(8, 40);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(88, 16);
			this.label29.TabIndex = 14;
			this.label29.Text = "User Back Light";
			// 
			// txtspare2
			// 
			this.txtspare2.Location = new System.Drawing.Point(328, 192);
			this.txtspare2.Name = "txtspare2";
			this.txtspare2.Size = new System.Drawing.Size(72, 20);
			this.txtspare2.TabIndex = 33;
			this.txtspare2.Text = "";
			// 
			// txtspare0
			// 
			this.txtspare0.Location = new System.Drawing.Point(328, 168);
			this.txtspare0.Name = "txtspare0";
			this.txtspare0.Size = new System.Drawing.Size(72, 20);
			this.txtspare0.TabIndex = 32;
			this.txtspare0.Text = "";
			// 
			// txtspare1
			// 
			this.txtspare1.Location = new System.Drawing.Point(144, 192);
			this.txtspare1.Name = "txtspare1";
			this.txtspare1.Size = new System.Drawing.Size(72, 20);
			this.txtspare1.TabIndex = 31;
			this.txtspare1.Text = "";
			// 
			// txtoat_offset
			// 
			this.txtoat_offset.Enabled = false;
			this.txtoat_offset.Location = new System.Drawing.Point(328, 144);
			this.txtoat_offset.Name = "txtoat_offset";
			this.txtoat_offset.Size = new System.Drawing.Size(72, 20);
			this.txtoat_offset.TabIndex = 29;
			this.txtoat_offset.Text = "";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(232, 192);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(80, 23);
			this.label47.TabIndex = 27;
			this.label47.Text = "Spare2";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(24, 192);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(88, 23);
			this.label46.TabIndex = 26;
			this.label46.Text = "Spare1";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(232, 168);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(80, 23);
			this.label45.TabIndex = 25;
			this.label45.Text = "Spare0";
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(24, 168);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(104, 23);
			this.label44.TabIndex = 24;
			this.label44.Text = "Hobbs Active RPM";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(232, 144);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(72, 23);
			this.label43.TabIndex = 23;
			this.label43.Text = "OAT Offset";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(24, 144);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(88, 23);
			this.label42.TabIndex = 22;
			this.label42.Text = "Amps";
			// 
			// cboair_units
			// 
			this.cboair_units.Items.AddRange(new object[] {
															  "",
															  "F",
															  "C"});
			this.cboair_units.Location = new System.Drawing.Point(144, 112);
			this.cboair_units.Name = "cboair_units";
			this.cboair_units.Size = new System.Drawing.Size(72, 22);
			this.cboair_units.TabIndex = 21;
			this.cboair_units.Text = "F";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(24, 120);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(120, 23);
			this.label37.TabIndex = 20;
			this.label37.Text = "Air Temperature Units";
			// 
			// label36
			// 
			this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label36.Location = new System.Drawing.Point(232, 120);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(96, 16);
			this.label36.TabIndex = 18;
			this.label36.Text = "Datalog Overflow";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(232, 96);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(88, 16);
			this.label27.TabIndex = 10;
			this.label27.Text = "Initial Flag";
			// 
			// numrecvol
			// 
			this.numrecvol.Location = new System.Drawing.Point(144, 88);
			this.numrecvol.Name = "numrecvol";
			this.numrecvol.Size = new System.Drawing.Size(72, 20);
			this.numrecvol.TabIndex = 7;
			this.numrecvol.Value = new System.Decimal(new int[] {
																	100,
																	0,
																	0,
																	0});
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(24, 96);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(104, 16);
			this.label25.TabIndex = 6;
			this.label25.Text = "Record Audio Level";
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(232, 192);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(80, 23);
			this.label56.TabIndex = 27;
			this.label56.Text = "Spare2";
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(232, 168);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(80, 23);
			this.label57.TabIndex = 25;
			this.label57.Text = "Spare0";
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(24, 168);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(104, 23);
			this.label58.TabIndex = 24;
			this.label58.Text = "Hobbs Active RPM";
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(232, 144);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(72, 23);
			this.label59.TabIndex = 23;
			this.label59.Text = "OAT Offset";
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(24, 144);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(88, 23);
			this.label60.TabIndex = 22;
			this.label60.Text = "Amps";
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(24, 120);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(120, 23);
			this.label61.TabIndex = 20;
			this.label61.Text = "Air Temperature Units";
			// 
			// label62
			// 
			this.label62.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label62.Location = new System.Drawing.Point(232, 120);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(96, 16);
			this.label62.TabIndex = 18;
			this.label62.Text = "Datalog Overflow";
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(232, 96);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(88, 16);
			this.label63.TabIndex = 10;
			this.label63.Text = "Initial Flag";
			// 
			// label64
			// 
			this.label64.Location = new System.Drawing.Point(24, 96);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(104, 16);
			this.label64.TabIndex = 6;
			this.label64.Text = "Record Audio Level";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(472, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(80, 80);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			// 
			// gpTransfer
			// 
			this.gpTransfer.Controls.Add(this.lstMonitor);
			this.gpTransfer.Controls.Add(this.btnCancel);
			this.gpTransfer.ForeColor = System.Drawing.Color.Blue;
			this.gpTransfer.Location = new System.Drawing.Point(16, 88);
			this.gpTransfer.Name = "gpTransfer";
			this.gpTransfer.Size = new System.Drawing.Size(560, 176);
			this.gpTransfer.TabIndex = 2;
			this.gpTransfer.TabStop = false;
			this.gpTransfer.Text = "Download";
			// 
			// lstMonitor
			// 
			this.lstMonitor.ForeColor = System.Drawing.Color.Blue;
			this.lstMonitor.ItemHeight = 14;
			this.lstMonitor.Location = new System.Drawing.Point(96, 16);
			this.lstMonitor.Name = "lstMonitor";
			this.lstMonitor.ScrollAlwaysVisible = true;
			this.lstMonitor.Size = new System.Drawing.Size(448, 144);
			this.lstMonitor.TabIndex = 9;
			// 
			// btnCancel
			// 
			this.btnCancel.Enabled = false;
			this.btnCancel.ForeColor = System.Drawing.Color.Blue;
			this.btnCancel.Location = new System.Drawing.Point(8, 16);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.cboBaudRate);
			this.groupBox18.Controls.Add(this.label53);
			this.groupBox18.Controls.Add(this.cboPort);
			this.groupBox18.Controls.Add(this.label52);
			this.groupBox18.Location = new System.Drawing.Point(16, 8);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(136, 74);
			this.groupBox18.TabIndex = 0;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Port Setting";
			// 
			// cboBaudRate
			// 
			this.cboBaudRate.ForeColor = System.Drawing.Color.Blue;
			this.cboBaudRate.Items.AddRange(new object[] {
															 "115200",
															 "57600",
															 "38400",
															 DEFAULT_BAUD,
															 "9600",
															 "4800",
															 "2400",
															 "1200"});
			this.cboBaudRate.Location = new System.Drawing.Point(64, 40);
			this.cboBaudRate.Name = "cboBaudRate";
			this.cboBaudRate.Size = new System.Drawing.Size(64, 22);
			this.cboBaudRate.TabIndex = 3;
			this.cboBaudRate.Text = DEFAULT_BAUD;
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(8, 44);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(64, 16);
			this.label53.TabIndex = 2;
			this.label53.Text = "Baud Rate";
			// 
			// cboPort
			// 
			this.cboPort.ForeColor = System.Drawing.Color.Blue;
			this.cboPort.Location = new System.Drawing.Point(64, 16);
			this.cboPort.Name = "cboPort";
			this.cboPort.Size = new System.Drawing.Size(64, 22);
			this.cboPort.TabIndex = 1;
			this.cboPort.Text = "COM1";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(8, 22);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(64, 16);
			this.label52.TabIndex = 0;
			this.label52.Text = "COM Port";
			// 
			// btnCancelUpload
			// 
			this.btnCancelUpload.Location = new System.Drawing.Point(16, 80);
			this.btnCancelUpload.Name = "btnCancelUpload";
			this.btnCancelUpload.TabIndex = 5;
			this.btnCancelUpload.Text = "Cancel";
			// 
			// txtUpload
			// 
			this.txtUpload.Location = new System.Drawing.Point(104, 40);
			this.txtUpload.Multiline = true;
			this.txtUpload.Name = "txtUpload";
			this.txtUpload.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtUpload.Size = new System.Drawing.Size(400, 104);
			this.txtUpload.TabIndex = 4;
			this.txtUpload.Text = "";
			// 
			// btnBrowseFile
			// 
			this.btnBrowseFile.Location = new System.Drawing.Point(426, 12);
			this.btnBrowseFile.Name = "btnBrowseFile";
			this.btnBrowseFile.TabIndex = 2;
			this.btnBrowseFile.Text = "Browse";
			// 
			// txtFile
			// 
			this.txtFile.Location = new System.Drawing.Point(104, 16);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(304, 20);
			this.txtFile.TabIndex = 1;
			this.txtFile.Text = "";
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(16, 16);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(80, 23);
			this.label51.TabIndex = 0;
			this.label51.Text = "Config File:";
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.btnCancelDownload);
			this.groupBox17.Controls.Add(this.button1);
			this.groupBox17.Controls.Add(this.txtDownload);
			this.groupBox17.Controls.Add(this.label50);
			this.groupBox17.Controls.Add(this.txtDirectory);
			this.groupBox17.Controls.Add(this.btnBrowseDir);
			this.groupBox17.Location = new System.Drawing.Point(16, 40);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(520, 150);
			this.groupBox17.TabIndex = 6;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Download ( from VM )";
			// 
			// btnCancelDownload
			// 
			this.btnCancelDownload.Location = new System.Drawing.Point(16, 80);
			this.btnCancelDownload.Name = "btnCancelDownload";
			this.btnCancelDownload.TabIndex = 8;
			this.btnCancelDownload.Text = "Cancel";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(16, 48);
			this.button1.Name = "button1";
			this.button1.TabIndex = 7;
			this.button1.Text = "Download";
			// 
			// txtDownload
			// 
			this.txtDownload.Location = new System.Drawing.Point(104, 40);
			this.txtDownload.Multiline = true;
			this.txtDownload.Name = "txtDownload";
			this.txtDownload.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtDownload.Size = new System.Drawing.Size(400, 104);
			this.txtDownload.TabIndex = 6;
			this.txtDownload.Text = "";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(16, 16);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(88, 16);
			this.label50.TabIndex = 0;
			this.label50.Text = "Data Directory:";
			// 
			// txtDirectory
			// 
			this.txtDirectory.Location = new System.Drawing.Point(104, 16);
			this.txtDirectory.Name = "txtDirectory";
			this.txtDirectory.Size = new System.Drawing.Size(304, 20);
			this.txtDirectory.TabIndex = 4;
			this.txtDirectory.Text = "";
			// 
			// btnBrowseDir
			// 
			this.btnBrowseDir.Location = new System.Drawing.Point(426, 12);
			this.btnBrowseDir.Name = "btnBrowseDir";
			this.btnBrowseDir.TabIndex = 5;
			this.btnBrowseDir.Text = "Browse";
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(168, 16);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(64, 23);
			this.label49.TabIndex = 2;
			this.label49.Text = "Baud Rate:";
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(16, 16);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(64, 23);
			this.label48.TabIndex = 1;
			this.label48.Text = "COM Port:";
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.menuItem4});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuFileOpen,
																					  this.menuItem2,
																					  this.menuFileSave,
																					  this.menuItem3,
																					  this.menuFileCom,
																					  this.menuItem5,
																					  this.menuFileExit});
			this.menuItem1.Text = "File";
			// 
			// menuFileOpen
			// 
			this.menuFileOpen.Index = 0;
			this.menuFileOpen.Text = "Open";
			this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "-";
			// 
			// menuFileSave
			// 
			this.menuFileSave.Index = 2;
			this.menuFileSave.Text = "Save Config Data to a File";
			this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.Text = "-";
			// 
			// menuFileCom
			// 
			this.menuFileCom.Index = 4;
			this.menuFileCom.Text = "Transfer Config Data";
			this.menuFileCom.Click += new System.EventHandler(this.menuFileCom_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 5;
			this.menuItem5.Text = "-";
			// 
			// menuFileExit
			// 
			this.menuFileExit.Index = 6;
			this.menuFileExit.Text = "Exit";
			this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuHelpHelp,
																					  this.menuItem6,
																					  this.menuHelpAbout});
			this.menuItem4.Text = "Help";
			// 
			// menuHelpHelp
			// 
			this.menuHelpHelp.Index = 0;
			this.menuHelpHelp.Text = "Help Document";
			this.menuHelpHelp.Click += new System.EventHandler(this.menuHelpHelp_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 1;
			this.menuItem6.Text = "-";
			// 
			// menuHelpAbout
			// 
			this.menuHelpAbout.Index = 2;
			this.menuHelpAbout.Text = "About";
			this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Controls.Add(this.tabTransfers);
			this.tabControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControl2.Location = new System.Drawing.Point(8, 6);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(640, 432);
			this.tabControl2.TabIndex = 1;
			// 
			// tabPage6
			// 
			this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage6.Controls.Add(this.tabControl1);
			this.tabPage6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPage6.Location = new System.Drawing.Point(4, 23);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(632, 405);
			this.tabPage6.TabIndex = 0;
			this.tabPage6.Text = "Display Config Data ";
			// 
			// tabTransfers
			// 
			this.tabTransfers.BackColor = System.Drawing.SystemColors.Control;
			this.tabTransfers.Controls.Add(this.groupBox16);
			this.tabTransfers.Controls.Add(this.btnUpload);
			this.tabTransfers.Controls.Add(this.btnDownload);
			this.tabTransfers.Controls.Add(this.pictureBox2);
			this.tabTransfers.Controls.Add(this.groupBox18);
			this.tabTransfers.Controls.Add(this.pictureBox1);
			this.tabTransfers.Controls.Add(this.gpTransfer);
			this.tabTransfers.Controls.Add(this.lblStatus);
			this.tabTransfers.Controls.Add(this.lblTransferStatus);
			this.tabTransfers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabTransfers.ForeColor = System.Drawing.Color.Blue;
			this.tabTransfers.Location = new System.Drawing.Point(4, 23);
			this.tabTransfers.Name = "tabTransfers";
			this.tabTransfers.Size = new System.Drawing.Size(632, 405);
			this.tabTransfers.TabIndex = 1;
			this.tabTransfers.Text = "Transfer Config Data ";
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.plClock);
			this.groupBox16.Location = new System.Drawing.Point(16, 264);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(560, 48);
			this.groupBox16.TabIndex = 15;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "Clock Setting";
			// 
			// plClock
			// 
			this.plClock.Controls.Add(this.cmdSetClock);
			this.plClock.Controls.Add(this.label55);
			this.plClock.Controls.Add(this.dtTimePicker);
			this.plClock.Controls.Add(this.rbGMT);
			this.plClock.Controls.Add(this.rbLocal);
			this.plClock.Location = new System.Drawing.Point(72, 11);
			this.plClock.Name = "plClock";
			this.plClock.Size = new System.Drawing.Size(472, 32);
			this.plClock.TabIndex = 1;
			// 
			// cmdSetClock
			// 
			this.cmdSetClock.Location = new System.Drawing.Point(344, 5);
			this.cmdSetClock.Name = "cmdSetClock";
			this.cmdSetClock.Size = new System.Drawing.Size(112, 24);
			this.cmdSetClock.TabIndex = 4;
			this.cmdSetClock.Text = "Set VM Clock";
			this.cmdSetClock.Click += new System.EventHandler(this.cmdSetClock_Click);
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(136, 8);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(104, 16);
			this.label55.TabIndex = 3;
			this.label55.Text = "Current Date/Time:";
			this.label55.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dtTimePicker
			// 
			this.dtTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtTimePicker.Location = new System.Drawing.Point(240, 6);
			this.dtTimePicker.Name = "dtTimePicker";
			this.dtTimePicker.Size = new System.Drawing.Size(90, 20);
			this.dtTimePicker.TabIndex = 2;
			// 
			// rbGMT
			// 
			this.rbGMT.Location = new System.Drawing.Point(72, 8);
			this.rbGMT.Name = "rbGMT";
			this.rbGMT.Size = new System.Drawing.Size(56, 16);
			this.rbGMT.TabIndex = 1;
			this.rbGMT.Text = "GMT";
			this.rbGMT.Click += new System.EventHandler(this.rbGMT_Click);
			// 
			// rbLocal
			// 
			this.rbLocal.Checked = true;
			this.rbLocal.Location = new System.Drawing.Point(8, 8);
			this.rbLocal.Name = "rbLocal";
			this.rbLocal.Size = new System.Drawing.Size(56, 16);
			this.rbLocal.TabIndex = 0;
			this.rbLocal.TabStop = true;
			this.rbLocal.Text = "Local ";
			this.rbLocal.Click += new System.EventHandler(this.rbLocal_Click);
			// 
			// btnUpload
			// 
			this.btnUpload.Enabled = false;
			this.btnUpload.Image = ((System.Drawing.Image)(resources.GetObject("btnUpload.Image")));
			this.btnUpload.Location = new System.Drawing.Point(288, 56);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(168, 18);
			this.btnUpload.TabIndex = 14;
			this.btnUpload.Text = "..........                ..........";
			this.btnUpload.Click += new System.EventHandler(this.ActiveTransfer);
			// 
			// btnDownload
			// 
			this.btnDownload.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.Image")));
			this.btnDownload.Location = new System.Drawing.Point(288, 24);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(168, 18);
			this.btnDownload.TabIndex = 13;
			this.btnDownload.Text = "..........                ..........";
			this.btnDownload.Click += new System.EventHandler(this.ActiveTransfer);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(192, 8);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(80, 80);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 12;
			this.pictureBox2.TabStop = false;
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStatus.ForeColor = System.Drawing.Color.Blue;
			this.lblStatus.Location = new System.Drawing.Point(8, 328);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(616, 40);
			this.lblStatus.TabIndex = 2;
			// 
			// lblTransferStatus
			// 
			this.lblTransferStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTransferStatus.ForeColor = System.Drawing.Color.Blue;
			this.lblTransferStatus.Location = new System.Drawing.Point(8, 376);
			this.lblTransferStatus.Name = "lblTransferStatus";
			this.lblTransferStatus.Size = new System.Drawing.Size(616, 24);
			this.lblTransferStatus.TabIndex = 3;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(658, 451);
			this.Controls.Add(this.tabControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Vision Configration Data";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmConfig_Closing);
			this.Load += new System.EventHandler(this.frmConfig_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axMSComm)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgFuelLevel)).EndInit();
			this.gpTransducer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUnused3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_brn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_rem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_total_alarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_total_max)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numff_kfactor)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numjpi_hp_factor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numgami_hp_factor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numengine_hp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numcht_shock)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numalarm_vol)).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numhobbs_rpm)).EndInit();
			this.groupBox15.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numdatalog_interval)).EndInit();
			this.groupBox14.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numpcell_factor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numuser_backlight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numrecvol)).EndInit();
			this.gpTransfer.ResumeLayout(false);
			this.groupBox18.ResumeLayout(false);
			this.groupBox17.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabTransfers.ResumeLayout(false);
			this.groupBox16.ResumeLayout(false);
			this.plClock.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
