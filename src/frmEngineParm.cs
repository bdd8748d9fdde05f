/*
 * A modal dialog for editing one engine parameter's alarm thresholds and gauge style, stored in an
 * EngineParmStruct whose values are strings. Before the form loads, the caller assigns
 * GetParmObject, may set TemperatureUnit, and sets Text to the parameter name, because Load
 * chooses the layout by matching that name. Load parses the stored strings into numeric boxes and
 * shows the gauge-style pictures (bitmaps from the image folder under the startup path) and radios
 * that fit the name. Checking a radio records its Tag as the style index rm and shows or hides
 * threshold rows to match. Save writes everything back as strings and sets the changed flag, and
 * the caller reads GetDataChanged and GetParmObject once the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace JalroVan
{
	/// <summary>
	/// Summary description for frmEngineParm.
	/// </summary>
	public class frmEngineParm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each threshold is a label plus a NumericUpDown; SetLowRed, SetHighRed and SetYellow show
		/// or hide them in pairs so a row never appears half-visible.
		/// </summary>
		private System.Windows.Forms.Label lblLoRed;
		private System.Windows.Forms.NumericUpDown numLowRed;
		private System.Windows.Forms.NumericUpDown numLowGreen;
		private System.Windows.Forms.Label lblLoGreen;
		private System.Windows.Forms.NumericUpDown numHighGreen;
		private System.Windows.Forms.Label lblHiGreen;
		private System.Windows.Forms.NumericUpDown numYellow;
		private System.Windows.Forms.Label lblYellow;
		private System.Windows.Forms.NumericUpDown numHighRed;
		private System.Windows.Forms.Label lblHiRed;
		private System.Windows.Forms.NumericUpDown numautoLo;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numautoHi;
		private System.Windows.Forms.Label lblautoTrack;
		private System.Windows.Forms.NumericUpDown numalarmD;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numrm;
		private System.Windows.Forms.Label lblrm;
		private System.Windows.Forms.NumericUpDown numuser_factor;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numuser_offset;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// The four pictures and four radios form style slots paired by index, each pair sharing a
		/// Tag of "0" to "3"; the checked radio's Tag is what gets saved as the style.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblStyle;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.RadioButton rbrm0;
		private System.Windows.Forms.RadioButton rbrm1;
		private System.Windows.Forms.RadioButton rbrm2;
		private System.Windows.Forms.RadioButton rbrm3;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btCancel;
		/// <summary>
		/// Edited in place: Load reads its fields, btnSave_Click overwrites them, and the caller
		/// collects the result through GetParmObject.
		/// </summary>
		private EngineParmStruct parmObject;
		/// <summary>
		/// Selected gauge style as a string "0" to "3"; it starts as parmObject.rm_, is replaced by
		/// the Tag of whichever radio becomes checked, and is written back on Save.
		/// </summary>
		private string rm;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// Checks if any data has changed.
		bool dataChanged = false;
		/// <summary>
		/// Cleared by the first fuel-level radio check, which Load itself triggers, so the warning
		/// about the other tank only appears for checks the user makes.
		/// </summary>
		bool firstLoad = true;
		/// <summary>
		/// Null means no unit suffix is added to the title.
		/// </summary>
		string temperatureUnit = null;  // For Display in title bar
		
		/// <summary>
		/// The form is not usable until GetParmObject and Text are set, since Load reads both.
		/// </summary>
		public frmEngineParm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// The bitmaps from SetImage hold their files open until they are disposed.
				foreach (PictureBox pb in new PictureBox[] { pictureBox1, pictureBox2, pictureBox3, pictureBox4 })
					if (pb.Image != null) pb.Image.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmEngineParm));
			this.lblLoRed = new System.Windows.Forms.Label();
			this.numLowRed = new System.Windows.Forms.NumericUpDown();
			this.numLowGreen = new System.Windows.Forms.NumericUpDown();
			this.lblLoGreen = new System.Windows.Forms.Label();
			this.numHighGreen = new System.Windows.Forms.NumericUpDown();
			this.lblHiGreen = new System.Windows.Forms.Label();
			this.numYellow = new System.Windows.Forms.NumericUpDown();
			this.lblYellow = new System.Windows.Forms.Label();
			this.numHighRed = new System.Windows.Forms.NumericUpDown();
			this.lblHiRed = new System.Windows.Forms.Label();
			this.numautoLo = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.numautoHi = new System.Windows.Forms.NumericUpDown();
			this.lblautoTrack = new System.Windows.Forms.Label();
			this.numalarmD = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numrm = new System.Windows.Forms.NumericUpDown();
			this.lblrm = new System.Windows.Forms.Label();
			this.numuser_factor = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numuser_offset = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblStyle = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.rbrm0 = new System.Windows.Forms.RadioButton();
			this.rbrm1 = new System.Windows.Forms.RadioButton();
			this.rbrm2 = new System.Windows.Forms.RadioButton();
			this.rbrm3 = new System.Windows.Forms.RadioButton();
			this.btnSave = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numLowRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLowGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHighGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numYellow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHighRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numautoLo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numautoHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numalarmD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numrm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numuser_factor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numuser_offset)).BeginInit();
			this.SuspendLayout();
			// 
			// lblLoRed
			// 
			this.lblLoRed.Location = new System.Drawing.Point(24, 120);
			this.lblLoRed.Name = "lblLoRed";
			this.lblLoRed.Size = new System.Drawing.Size(88, 16);
			this.lblLoRed.TabIndex = 0;
			this.lblLoRed.Text = "Low Red";
			// 
			// numLowRed
			// 
			this.numLowRed.BackColor = System.Drawing.Color.Red;
			this.numLowRed.DecimalPlaces = 1;
			this.numLowRed.Location = new System.Drawing.Point(120, 120);
			this.numLowRed.Maximum = new System.Decimal(new int[] {
																	  7000,
																	  0,
																	  0,
																	  0});
			this.numLowRed.Minimum = new System.Decimal(new int[] {
																	  100,
																	  0,
																	  0,
																	  -2147483648});
			this.numLowRed.Name = "numLowRed";
			this.numLowRed.Size = new System.Drawing.Size(72, 20);
			this.numLowRed.TabIndex = 1;
			this.numLowRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numLowGreen
			// 
			this.numLowGreen.BackColor = System.Drawing.Color.LimeGreen;
			this.numLowGreen.DecimalPlaces = 1;
			this.numLowGreen.Location = new System.Drawing.Point(120, 96);
			this.numLowGreen.Maximum = new System.Decimal(new int[] {
																		7000,
																		0,
																		0,
																		0});
			this.numLowGreen.Minimum = new System.Decimal(new int[] {
																										 100,
																										 0,
																										 0,
																										 -2147483648});
			this.numLowGreen.Name = "numLowGreen";
			this.numLowGreen.Size = new System.Drawing.Size(72, 20);
			this.numLowGreen.TabIndex = 3;
			this.numLowGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblLoGreen
			// 
			this.lblLoGreen.Location = new System.Drawing.Point(24, 96);
			this.lblLoGreen.Name = "lblLoGreen";
			this.lblLoGreen.Size = new System.Drawing.Size(88, 16);
			this.lblLoGreen.TabIndex = 2;
			this.lblLoGreen.Text = "Low Green";
			// 
			// numHighGreen
			// 
			this.numHighGreen.BackColor = System.Drawing.Color.LimeGreen;
			this.numHighGreen.DecimalPlaces = 1;
			this.numHighGreen.Location = new System.Drawing.Point(120, 72);
			this.numHighGreen.Maximum = new System.Decimal(new int[] {
																		 7000,
																		 0,
																		 0,
																		 0});
			this.numHighGreen.Minimum = new System.Decimal(new int[] {
																										  100,
																										  0,
																										  0,
																										  -2147483648});
			this.numHighGreen.Name = "numHighGreen";
			this.numHighGreen.Size = new System.Drawing.Size(72, 20);
			this.numHighGreen.TabIndex = 5;
			this.numHighGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblHiGreen
			// 
			this.lblHiGreen.Location = new System.Drawing.Point(24, 72);
			this.lblHiGreen.Name = "lblHiGreen";
			this.lblHiGreen.Size = new System.Drawing.Size(88, 16);
			this.lblHiGreen.TabIndex = 4;
			this.lblHiGreen.Text = "High Green";
			// 
			// numYellow
			// 
			this.numYellow.BackColor = System.Drawing.Color.Yellow;
			this.numYellow.DecimalPlaces = 1;
			this.numYellow.Location = new System.Drawing.Point(120, 48);
			this.numYellow.Maximum = new System.Decimal(new int[] {
																	  7000,
																	  0,
																	  0,
																	  0});
			this.numYellow.Minimum = new System.Decimal(new int[] {
																	  100,
																	  0,
																	  0,
																	  -2147483648});
			this.numYellow.Name = "numYellow";
			this.numYellow.Size = new System.Drawing.Size(72, 20);
			this.numYellow.TabIndex = 7;
			this.numYellow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numYellow.Visible = false;
			// 
			// lblYellow
			// 
			this.lblYellow.Location = new System.Drawing.Point(24, 48);
			this.lblYellow.Name = "lblYellow";
			this.lblYellow.Size = new System.Drawing.Size(88, 16);
			this.lblYellow.TabIndex = 6;
			this.lblYellow.Text = "Yellow";
			this.lblYellow.Visible = false;
			// 
			// numHighRed
			// 
			this.numHighRed.BackColor = System.Drawing.Color.Red;
			this.numHighRed.DecimalPlaces = 1;
			this.numHighRed.Location = new System.Drawing.Point(120, 24);
			this.numHighRed.Maximum = new System.Decimal(new int[] {
																	   7000,
																	   0,
																	   0,
																	   0});
			this.numHighRed.Minimum = new System.Decimal(new int[] {
																	   100,
																	   0,
																	   0,
																	   -2147483648});
			this.numHighRed.Name = "numHighRed";
			this.numHighRed.Size = new System.Drawing.Size(72, 20);
			this.numHighRed.TabIndex = 9;
			this.numHighRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblHiRed
			// 
			this.lblHiRed.Location = new System.Drawing.Point(24, 24);
			this.lblHiRed.Name = "lblHiRed";
			this.lblHiRed.Size = new System.Drawing.Size(88, 16);
			this.lblHiRed.TabIndex = 8;
			this.lblHiRed.Text = "High Red";
			// 
			// numautoLo
			// 
			this.numautoLo.DecimalPlaces = 1;
			this.numautoLo.Location = new System.Drawing.Point(120, 168);
			this.numautoLo.Maximum = new System.Decimal(new int[] {
																	  7000,
																	  0,
																	  0,
																	  0});
			this.numautoLo.Minimum = new System.Decimal(new int[] {
																	  100,
																	  0,
																	  0,
																	  -2147483648});
			this.numautoLo.Name = "numautoLo";
			this.numautoLo.Size = new System.Drawing.Size(72, 20);
			this.numautoLo.TabIndex = 11;
			this.numautoLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numautoLo.Visible = false;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 168);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "autoLo";
			this.label6.Visible = false;
			// 
			// numautoHi
			// 
			this.numautoHi.DecimalPlaces = 1;
			this.numautoHi.Location = new System.Drawing.Point(120, 144);
			this.numautoHi.Maximum = new System.Decimal(new int[] {
																	  7000,
																	  0,
																	  0,
																	  0});
			this.numautoHi.Minimum = new System.Decimal(new int[] {
																	  100,
																	  0,
																	  0,
																	  -2147483648});
			this.numautoHi.Name = "numautoHi";
			this.numautoHi.Size = new System.Drawing.Size(72, 20);
			this.numautoHi.TabIndex = 13;
			this.numautoHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblautoTrack
			// 
			this.lblautoTrack.Location = new System.Drawing.Point(24, 144);
			this.lblautoTrack.Name = "lblautoTrack";
			this.lblautoTrack.Size = new System.Drawing.Size(88, 16);
			this.lblautoTrack.TabIndex = 12;
			this.lblautoTrack.Text = "autoTrack";
			// 
			// numalarmD
			// 
			this.numalarmD.DecimalPlaces = 1;
			this.numalarmD.Location = new System.Drawing.Point(120, 216);
			this.numalarmD.Maximum = new System.Decimal(new int[] {
																	  7000,
																	  0,
																	  0,
																	  0});
			this.numalarmD.Minimum = new System.Decimal(new int[] {
																	  100,
																	  0,
																	  0,
																	  -2147483648});
			this.numalarmD.Name = "numalarmD";
			this.numalarmD.Size = new System.Drawing.Size(72, 20);
			this.numalarmD.TabIndex = 15;
			this.numalarmD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numalarmD.Visible = false;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 216);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.TabIndex = 14;
			this.label8.Text = "alarmD";
			this.label8.Visible = false;
			// 
			// numrm
			// 
			this.numrm.DecimalPlaces = 1;
			this.numrm.Location = new System.Drawing.Point(120, 192);
			this.numrm.Maximum = new System.Decimal(new int[] {
																  7000,
																  0,
																  0,
																  0});
			this.numrm.Minimum = new System.Decimal(new int[] {
																  100,
																  0,
																  0,
																  -2147483648});
			this.numrm.Name = "numrm";
			this.numrm.Size = new System.Drawing.Size(72, 20);
			this.numrm.TabIndex = 17;
			this.numrm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numrm.Visible = false;
			// 
			// lblrm
			// 
			this.lblrm.Location = new System.Drawing.Point(24, 192);
			this.lblrm.Name = "lblrm";
			this.lblrm.Size = new System.Drawing.Size(88, 16);
			this.lblrm.TabIndex = 16;
			this.lblrm.Text = "rm";
			this.lblrm.Visible = false;
			// 
			// numuser_factor
			// 
			this.numuser_factor.DecimalPlaces = 1;
			this.numuser_factor.Location = new System.Drawing.Point(120, 240);
			this.numuser_factor.Maximum = new System.Decimal(new int[] {
																		   7000,
																		   0,
																		   0,
																		   0});
			this.numuser_factor.Minimum = new System.Decimal(new int[] {
																		   100,
																		   0,
																		   0,
																		   -2147483648});
			this.numuser_factor.Name = "numuser_factor";
			this.numuser_factor.Size = new System.Drawing.Size(72, 20);
			this.numuser_factor.TabIndex = 19;
			this.numuser_factor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numuser_factor.Visible = false;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(24, 240);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(88, 16);
			this.label10.TabIndex = 18;
			this.label10.Text = "user_factor";
			this.label10.Visible = false;
			// 
			// numuser_offset
			// 
			this.numuser_offset.DecimalPlaces = 1;
			this.numuser_offset.Location = new System.Drawing.Point(120, 264);
			this.numuser_offset.Maximum = new System.Decimal(new int[] {
																		   7000,
																		   0,
																		   0,
																		   0});
			this.numuser_offset.Minimum = new System.Decimal(new int[] {
																		   100,
																		   0,
																		   0,
																		   -2147483648});
			this.numuser_offset.Name = "numuser_offset";
			this.numuser_offset.Size = new System.Drawing.Size(72, 20);
			this.numuser_offset.TabIndex = 21;
			this.numuser_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numuser_offset.Visible = false;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 264);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 16);
			this.label11.TabIndex = 20;
			this.label11.Text = "user_offset";
			this.label11.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Black;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Location = new System.Drawing.Point(224, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(128, 128);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 23;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Tag = "0";
			// 
			// lblStyle
			// 
			this.lblStyle.Location = new System.Drawing.Point(224, 8);
			this.lblStyle.Name = "lblStyle";
			this.lblStyle.Size = new System.Drawing.Size(192, 16);
			this.lblStyle.TabIndex = 24;
			this.lblStyle.Text = "Gauge Style:";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Black;
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox2.Location = new System.Drawing.Point(352, 24);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(128, 128);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 25;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Tag = "1";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Black;
			this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox3.Location = new System.Drawing.Point(224, 176);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(128, 128);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 26;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Tag = "2";
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Black;
			this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox4.Location = new System.Drawing.Point(352, 176);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(128, 128);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 27;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Tag = "3";
			// 
			// rbrm0
			// 
			this.rbrm0.Location = new System.Drawing.Point(232, 154);
			this.rbrm0.Name = "rbrm0";
			this.rbrm0.Size = new System.Drawing.Size(120, 16);
			this.rbrm0.TabIndex = 28;
			this.rbrm0.Tag = "0";
			this.rbrm0.Text = "Gauge 1";
			this.rbrm0.CheckedChanged += new System.EventHandler(this.rbrm_CheckedChanged);
			// 
			// rbrm1
			// 
			this.rbrm1.Location = new System.Drawing.Point(360, 154);
			this.rbrm1.Name = "rbrm1";
			this.rbrm1.Size = new System.Drawing.Size(112, 16);
			this.rbrm1.TabIndex = 29;
			this.rbrm1.Tag = "1";
			this.rbrm1.Text = "Gauge 2";
			this.rbrm1.CheckedChanged += new System.EventHandler(this.rbrm_CheckedChanged);
			// 
			// rbrm2
			// 
			this.rbrm2.Location = new System.Drawing.Point(232, 308);
			this.rbrm2.Name = "rbrm2";
			this.rbrm2.Size = new System.Drawing.Size(120, 16);
			this.rbrm2.TabIndex = 30;
			this.rbrm2.Tag = "2";
			this.rbrm2.Text = "Gauge 3";
			this.rbrm2.CheckedChanged += new System.EventHandler(this.rbrm_CheckedChanged);
			// 
			// rbrm3
			// 
			this.rbrm3.Location = new System.Drawing.Point(360, 308);
			this.rbrm3.Name = "rbrm3";
			this.rbrm3.Size = new System.Drawing.Size(112, 16);
			this.rbrm3.TabIndex = 31;
			this.rbrm3.Tag = "3";
			this.rbrm3.Text = "Gauge 4";
			this.rbrm3.CheckedChanged += new System.EventHandler(this.rbrm_CheckedChanged);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(32, 328);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(72, 24);
			this.btnSave.TabIndex = 32;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(112, 328);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(72, 24);
			this.btCancel.TabIndex = 33;
			this.btCancel.Text = "Cancel";
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// frmEngineParm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(494, 363);
			this.ControlBox = false;
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.rbrm3);
			this.Controls.Add(this.rbrm2);
			this.Controls.Add(this.rbrm1);
			this.Controls.Add(this.rbrm0);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblStyle);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.numuser_offset);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.numuser_factor);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.numrm);
			this.Controls.Add(this.lblrm);
			this.Controls.Add(this.numalarmD);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.numautoHi);
			this.Controls.Add(this.lblautoTrack);
			this.Controls.Add(this.numautoLo);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.numHighRed);
			this.Controls.Add(this.lblHiRed);
			this.Controls.Add(this.numYellow);
			this.Controls.Add(this.lblYellow);
			this.Controls.Add(this.numHighGreen);
			this.Controls.Add(this.lblHiGreen);
			this.Controls.Add(this.numLowGreen);
			this.Controls.Add(this.lblLoGreen);
			this.Controls.Add(this.numLowRed);
			this.Controls.Add(this.lblLoRed);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEngineParm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Engine Parameter";
			this.Load += new System.EventHandler(this.frmEngineParm_Load);
			((System.ComponentModel.ISupportInitialize)(this.numLowRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLowGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHighGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numYellow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHighRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numautoLo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numautoHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numalarmD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numrm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numuser_factor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numuser_offset)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Must be assigned before the form loads, because Load reads its fields directly.
		/// </summary>
		public EngineParmStruct GetParmObject
		{
			get
			{
				return parmObject;
			}
			set
			{
				parmObject = value;
			}
		}

		/// <summary>
		/// True only after Save was clicked; Cancel sets it false.
		/// </summary>
		public bool GetDataChanged
		{
			get
			{
				return dataChanged;
			}
		}

		/// <summary>
		/// Write-only; if set before Load, it is appended to the title after the parameter name.
		/// </summary>
		public string TemperatureUnit
		{
			set
			{
				temperatureUnit = value;
			}
		}

		/// <summary>
		/// Each stored string goes through Convert.ToDecimal, so text that is not a number in the
		/// current culture throws, and a value outside a control's Minimum and Maximum makes the
		/// Value setter throw before any gauge is laid out.
		/// </summary>
		private void frmEngineParm_Load(object sender, System.EventArgs e)
		{
			// Set Configuration
			numLowRed.Value	  = Convert.ToDecimal(parmObject.loRed_);
			numLowGreen.Value = Convert.ToDecimal(parmObject.loGreen_);
			numHighGreen.Value= Convert.ToDecimal(parmObject.hiGreen_);
			numYellow.Value   = Convert.ToDecimal(parmObject.yellow_);
			numHighRed.Value  = Convert.ToDecimal(parmObject.hiRed_);
			numautoLo.Value   = Convert.ToDecimal(parmObject.autoLo_);
			numautoHi.Value   = Convert.ToDecimal(parmObject.autoHi_);
			numalarmD.Value   = Convert.ToDecimal(parmObject.alarmD_);
			// DisplayGauges reads rm_ again, and any radio checked during layout replaces rm with
			// that radio's Tag.
			rm = parmObject.rm_;
			numuser_factor.Value = Convert.ToDecimal(parmObject.user_factor_);
			numuser_offset.Value = Convert.ToDecimal(parmObject.user_offset_);

			// This For Display in title bar
			string orgTitle  = this.Text;
			string tempTitle = orgTitle;
			int gaugeCount;

			if(temperatureUnit != null)
			{
				tempTitle = tempTitle + "    ( Temperature Unit: " + temperatureUnit + " )";
			}
         
			// Maps each parameter name to a layout: MANIFOLD, HP, FUELP and FUELF show four
			// styles; RPM, AMPS and OILT show two; VOLTS, OILP and OILP_IDLE show one. Any other
			// name leaves the designer layout, four empty picture boxes with nothing checked, so
			// rm stays as loaded.
			switch(orgTitle)
			{
				// For Display 4 gauges.....
				case "MANIFOLD" :
					gaugeCount = 4;
					DisplayGauges(gaugeCount);
					break;
				case "RPM" :
				case "AMPS" :
				case "OILT" :
					gaugeCount = 2;
					DisplayGauges(gaugeCount);
					break;
				case "HP" :
				case "FUELP" :
				case "FUELF" :
					gaugeCount = 4;
					DisplayGauges(gaugeCount);
					break;
				case "VOLTS" :
				case "OILP" :
				case "OILP_IDLE" :
					gaugeCount = 1;
					DisplayGauges(gaugeCount);
					break;
				// For Display Only gauge...
				case "CHT" :
				case "EGT" :
				case "TIT" :
				case "TITMAX" :
					DisplayOneGauge();	  
					break;

				// For Special Display
				case "FUEL_R" :
				case "FUEL_L" :
					DisplayFuelLvlGauges();
					break;
			}

			// The title is replaced only after the layout, because DisplayGauges, DisplayOneGauge
			// and the CheckedChanged handlers fired by setting Checked compare this.Text with the
			// bare parameter name.
			this.Text = tempTitle;
		}

		/// <summary>
		/// Hides all four slots so each layout method can re-show only the ones it needs.
		/// </summary>
		private void HideGauges()
		{
			SetImageVisible(ref pictureBox1, ref rbrm0, false);
			SetImageVisible(ref pictureBox2, ref rbrm1, false);
			SetImageVisible(ref pictureBox3, ref rbrm2, false);
			SetImageVisible(ref pictureBox4, ref rbrm3, false);
		}

		/// <summary>
		/// Shows one fixed gauge for CHT, EGT, TIT or TITMAX and checks its radio, which runs
		/// rbrm_CheckedChanged and sets rm from that radio's Tag; CHT and EGT use slot 0, so rm
		/// becomes "0".
		/// </summary>
		private void DisplayOneGauge()
		{
			string file_path = Application.StartupPath;
			file_path = Path.Combine(file_path, "image");
			string file_picture;

			HideGauges();

            switch (this.Text)
            {
               case "CHT" :
               { 
                  file_picture = Path.Combine(file_path, "GaugeCHT.bmp");
                  SetImage(ref pictureBox1, file_picture);
                  SetImageVisible(ref pictureBox1, ref rbrm0, true);
                  rbrm0.Checked = true;
                  rbrm0.Text = "Gauge " + this.Text;
                  break;
               }
               // TIT and TITMAX use slot 1, moved onto slot 0's position, so the single visible
               // gauge sits top-left while rm becomes "1".
               case "TIT" :
               case "TITMAX" :
               { 
                  file_picture = Path.Combine(file_path, "GaugeTIT.bmp");
                  SetImage(ref pictureBox2, file_picture);
                  SetImageVisible(ref pictureBox2, ref rbrm1, true); 
                  rbrm1.Checked = true;
                  rbrm1.Text = "Gauge " + this.Text;
                  rbrm1.Location = rbrm0.Location;
                  pictureBox2.Location = pictureBox1.Location;
                  break;
               }
               case "EGT" :
               { 
                  file_picture = Path.Combine(file_path, "GaugeEGT.bmp");
                  SetImage(ref pictureBox1, file_picture);
                  SetImageVisible(ref pictureBox1, ref rbrm0, true);
                  rbrm0.Checked = true;
                  rbrm0.Text = "Gauge " + this.Text;
                  break;
               }
            }
		}

		/// <summary>
		/// Offers only slot 1 (one tank) and slot 2 (two tanks); slot 2 is moved onto slot 0's
		/// position so both sit side by side in the top row, and slots 0 and 3 are hidden.
		/// </summary>
		private void DisplayFuelLvlGauges()
		{
			string file_path = Application.StartupPath;
			file_path = Path.Combine(file_path, "image");

			string file_picture;
         
         file_picture = Path.Combine(file_path, "GaugeFLVLOneTank.bmp");
         SetImage(ref pictureBox2, file_picture);
         SetImageVisible(ref pictureBox2, ref rbrm1, true); 
         rbrm1.Text = "One Tanks";
         
         file_picture = Path.Combine(file_path, "GaugeFLVLTwoTank.bmp");
         SetImage(ref pictureBox3, file_picture);
         SetImageVisible(ref pictureBox3, ref rbrm2, true);
         rbrm2.Text = "Two Tanks";
         rbrm2.Location = rbrm0.Location;
         pictureBox3.Location = pictureBox1.Location;

         SetImageVisible(ref pictureBox1, ref rbrm0, false);
         SetImageVisible(ref pictureBox4, ref rbrm3, false);

         // Style "0" is not offered here, so it is read as one tank. Any value other than "1" or
         // "2" leaves both radios unchecked and no handler runs.
         if (rm == "0") rm = "1";
			if (rm == "1") rbrm1.Checked = true;
			if (rm == "2") rbrm2.Checked = true;
		}

		/// <summary>
		/// Loads a set of four style bitmaps into the slots: "G" for MANIFOLD, RPM and HP, "R" for
		/// FUELP, AMPS and OILT, "L" for FUELF, VOLTS, OILP and OILP_IDLE. Slot order matters,
		/// because rbrm_CheckedChanged maps the same index to threshold rows. An unknown gaugeType
		/// loads nothing.
		/// </summary>
		private void SetPictureBoxes(string file_path, string gaugeType)
		{
			string file_picture;
         
         switch (gaugeType)
         {
            case "G" :
            {
               // Green/Yellow/Red
               file_picture = Path.Combine(file_path, "AGaugeGYR.bmp");
               SetImage(ref pictureBox1, file_picture);

               // Green/Red
               file_picture = Path.Combine(file_path, "AGaugeGR.bmp");
               SetImage(ref pictureBox2, file_picture);

               // Green/Yellow
               file_picture = Path.Combine(file_path, "AGaugeGY.bmp");
               SetImage(ref pictureBox3, file_picture);

               // Green Only
               file_picture = Path.Combine(file_path, "AGaugeG.bmp");
               SetImage(ref pictureBox4, file_picture);				
               break;
            }

            case "R" :
            {
               // Red/Green/Red
               file_picture = Path.Combine(file_path, "RGaugeRGR.bmp");
               SetImage(ref pictureBox1, file_picture);

               // Red/Green
               file_picture = Path.Combine(file_path, "RGaugeRG.bmp");
               SetImage(ref pictureBox2, file_picture);

               // Green/Red
               file_picture = Path.Combine(file_path, "RGaugeGR.bmp");
               SetImage(ref pictureBox3, file_picture);

               // Green
               file_picture = Path.Combine(file_path, "RGaugeG.bmp");
               SetImage(ref pictureBox4, file_picture);

               break;
            }

            case "L" :
            {
               // Red/Green/Red
               file_picture = Path.Combine(file_path, "LGaugeRGR.bmp");
               SetImage(ref pictureBox1, file_picture);

               // Red/Green
               file_picture = Path.Combine(file_path, "LGaugeRG.bmp");
               SetImage(ref pictureBox2, file_picture);

               // Green/Red
               file_picture = Path.Combine(file_path, "LGaugeGR.bmp");
               SetImage(ref pictureBox3, file_picture);

               // Green
               file_picture = Path.Combine(file_path, "LGaugeG.bmp");
               SetImage(ref pictureBox4, file_picture);				
               break;					
            }
         }
		}

		/// <summary>
		/// Loads the bitmap set for the current title, shows the first count slots, then checks the
		/// radio matching rm so its CheckedChanged handler sets the threshold rows. Example: RPM
		/// has count 2, so slots 0 and 1 are visible.
		/// </summary>
		private void DisplayGauges(int count)
		{
			string file_path = Application.StartupPath;
			file_path = Path.Combine(file_path, "image");

			rm = parmObject.rm_;

			if (this.Text == "MANIFOLD" | this.Text == "RPM" | this.Text == "HP")
				SetPictureBoxes(file_path, "G");
			else if (this.Text == "FUELP" | this.Text == "AMPS" | this.Text == "OILT" )
				SetPictureBoxes(file_path, "R");
			else if (this.Text == "FUELF" | this.Text == "VOLTS" | this.Text == "OILP" | this.Text == "OILP_IDLE")
				SetPictureBoxes(file_path, "L");

			// Runs after the images are loaded so that only the slots chosen by count become
			// visible again.
			HideGauges();
         
			if (count == 4) 
			{			
				SetImageVisible(ref pictureBox1, ref rbrm0, true);
				SetImageVisible(ref pictureBox2, ref rbrm1, true);
				SetImageVisible(ref pictureBox3, ref rbrm2, true);
				SetImageVisible(ref pictureBox4, ref rbrm3, true);
			} 
			else if (count == 2)
			{
				SetImageVisible(ref pictureBox1, ref rbrm0, true);
				SetImageVisible(ref pictureBox2, ref rbrm1, true);
			}
			else if (count == 1)
			{
				SetImageVisible(ref pictureBox1, ref rbrm0, true);
				rbrm0.Text = "Gauge " + this.Text;
			}

         // Setting Checked fires rbrm_CheckedChanged, which is what applies the initial threshold
         // visibility.
         switch (rm)
         {
            case "0" :
            {
               rbrm0.Checked = true;
               break;
            }
            case "1" :
            {
               rbrm1.Checked = true; 
               break;
            }
            case "2" :
            {
               rbrm2.Checked = true; 
               break;
            }
            case "3" :
            {
               rbrm3.Checked = true; 
               break;
            }
         }
		}

		private void SetImage(ref PictureBox pb, string file)
		{
			// Image.FromFile throws if the bitmap is missing from the image folder under the
			// startup path. It also keeps the file open until Dispose disposes the image.
			pb.Image = System.Drawing.Image.FromFile(file);
		}

		/// <summary>
		/// Keeps a picture and its radio in step, so a style can only be picked while its image
		/// shows.
		/// </summary>
		private void SetImageVisible(ref PictureBox pb, ref RadioButton rb, bool flg)
		{
			pb.Visible = flg;
			rb.Visible = flg;
		}
		
		/// <summary>
		/// Decimal values are stored back as strings through Convert.ToString; rm is whichever
		/// radio was checked last.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			parmObject.loRed_	   = Convert.ToString(numLowRed.Value);
			parmObject.loGreen_	   = Convert.ToString(numLowGreen.Value);
			parmObject.hiGreen_    = Convert.ToString(numHighGreen.Value);
			parmObject.yellow_	   = Convert.ToString(numYellow.Value);
			parmObject.hiRed_	   = Convert.ToString(numHighRed.Value);
			parmObject.autoLo_	   = Convert.ToString(numautoLo.Value);
			parmObject.autoHi_	   = Convert.ToString(numautoHi.Value);
			parmObject.alarmD_	   = Convert.ToString(numalarmD.Value);
			parmObject.rm_		   = rm;
			parmObject.user_factor_ = Convert.ToString(numuser_factor.Value);
			parmObject.user_offset_ = Convert.ToString(numuser_offset.Value);
			dataChanged = true;
			this.Close();
		}

		/// <summary>
		/// The changed flag is cleared so the caller discards any edits.
		/// </summary>
		private void btCancel_Click(object sender, System.EventArgs e)
		{
			dataChanged = false;
			this.Close();
		}

		/// <summary>
		/// Records the chosen style and adjusts which threshold rows are visible for this parameter
		/// name.
		/// </summary>
		private void rbrm_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			// CheckedChanged fires on both the radio losing the check and the one gaining it, so
			// only the newly checked one is handled.
			if(rb.Checked)
			{
				rm = Convert.ToString(rb.Tag);

				// For these names the style index maps to the red rows: "0" shows both, "1" high
				// red only, "2" low red only, "3" neither.
				if (this.Text == "FUELP" | this.Text == "FUELF" | this.Text == "AMPS"
					| this.Text == "OILT" | this.Text == "VOLTS" | this.Text == "OILP" )
				{
               switch (rm)
               {
               case "0" :
                  {
                     this.SetHighRed(true);
                     this.SetLowRed(true);
                     break;
                  }
               case "1" :
                  {
                     this.SetHighRed(true);
                     this.SetLowRed(false);
                     break;
                  }
               case "2" :
                  {
                     this.SetHighRed(false);
                     this.SetLowRed(true);
                     break;
                  }
               case "3" :
                  {
                     this.SetHighRed(false);
                     this.SetLowRed(false);
                     break;
                  }
               }
				}

				// Low red is always hidden for these names; high red shows for styles "0" and "1".
				// Example: MANIFOLD with rm "2" (green/yellow) hides both reds.
				if (this.Text == "MANIFOLD" | this.Text == "HP" | this.Text == "RPM"
					| this.Text == "CHT" | this.Text == "TIT" | this.Text == "TITMAX")
				{
					this.SetLowRed(false);

					if (rm == "0" | rm == "1" )
						this.SetHighRed(true);
					else
						this.SetHighRed(false);
				}

				// EGT shows neither red row, whatever the style.
				if (this.Text == "EGT")
				{
					this.SetHighRed(false);
					this.SetLowRed(false);
				}

				// Yellow shows for styles "0" and "2". Example: RPM with rm "0" (green/yellow/red)
				// shows both yellow and high red.
				if (this.Text == "MANIFOLD" | this.Text == "HP" | this.Text == "RPM"
					| this.Text == "CHT" )
				{
					if (rm == "0" | rm == "2" )
						this.SetYellow(true);
					else
						this.SetYellow(false);
				}

				// Fuel-level gauges always show low red and hide high red.
				if (this.Text == "FUEL_R" | this.Text == "FUEL_L")
				{
					this.SetHighRed(false);
					this.SetLowRed(true);

					if (this.Text == "FUEL_R")
					{
						// Only FUEL_R turns the range boxes off for one tank (style "1") and back
						// on for two tanks (style "2"); FUEL_L never changes them.
						if (rm == "1")
							this.EnableFLVLRange(false);
						else if (rm == "2")
							this.EnableFLVLRange(true);
					}

					// The first check comes from DisplayFuelLvlGauges during Load and only clears
					// the flag; every later check warns that the other tank's style changes too.
					if (firstLoad == false)
					{
						if (this.Text == "FUEL_L")
						{
							MessageBox.Show( "This will change FUEL_R gauge style too.", "JalroVan", MessageBoxButtons.OK );
						}
						else
						{
							MessageBox.Show( "This will change FUEL_L gauge style too.", "JalroVan", MessageBoxButtons.OK );

						}
					}
					else
						firstLoad = false;
				}



			}
		}

		private void SetLowRed(bool flg)
		{
			lblLoRed.Visible = flg;
			numLowRed.Visible = flg;
		}

		private void SetHighRed(bool flg)
		{
			lblHiRed.Visible = flg;
			numHighRed.Visible = flg;
		}

		private void SetYellow(bool flg)
		{
			lblYellow.Visible = flg;
			numYellow.Visible = flg;
		}

		/// <summary>
		/// Enables or disables high green, low green, low red and autoHi together; their visibility
		/// is not changed.
		/// </summary>
		private void EnableFLVLRange(bool flg)
		{
			numHighGreen.Enabled = flg;
			numLowGreen.Enabled = flg;
			numLowRed.Enabled = flg;
			numautoHi.Enabled = flg;
		}
	}
}
