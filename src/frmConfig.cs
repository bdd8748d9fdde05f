/*
 * Declares, builds and tears down a Windows Forms configuration window made of many
 * designer-declared controls, including a DataGrid and an ActiveX comm control. The constructor
 * creates the controls first. It then creates a Config object and wraps a single DataTable in a
 * DataSet. Next it attaches engine-parameter handlers, reads four tank string arrays from the
 * Config object, shows the table in the grid and selects the first tab. Private fields hold the
 * state the rest of the partial class shares: the Config instance, the table, the tank arrays and
 * several mode flags, while a few public strings and endReturn are open to callers. Dispose
 * releases the designer's component container before the base form cleans up.
 */
using System.IO.Ports;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using JalroVan;
using Microsoft.Win32;

namespace JalroVan {
  /// <summary>
  /// Summary description for frmConfig.
  /// </summary>
  public partial class frmConfig : System.Windows.Forms.Form {
    /// <summary>
    /// Kept as a string, the same type as the public baud field, so it can be assigned there
    /// without conversion.
    /// </summary>
    private const string DEFAULT_BAUD = "19200";
    /// <summary>
    /// Equals the number of headers in colName, five, so the two must be changed together if a
    /// column is added or removed.
    /// </summary>
    private const int COUNT_COLUMN = 5;
    /// <summary>
    /// Row count constant declared beside the column count; neither the constructor nor Dispose
    /// reads it.
    /// </summary>
    private const int COUNT_ROW = 205;
    /// <summary>
    /// Every designer control from here down is null until InitializeComponent creates it, so no
    /// code may use one before that call; the constructor touches tabControl1 only as its last
    /// step.
    /// </summary>
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.MenuItem menuItem1;
    private System.Windows.Forms.MenuItem menuFileSave;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtAircraftID;
    private System.Windows.Forms.TextBox txtFlightID;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtLastRecord;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtLastBlock;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtEngineHours;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.ComboBox cboTITProbes;
    private System.Windows.Forms.RadioButton optDegC;
    private System.Windows.Forms.RadioButton optDegF;
    private System.Windows.Forms.RadioButton optElectronic;
    private System.Windows.Forms.RadioButton optMagneto;
    private System.Windows.Forms.RadioButton optCont;
    private System.Windows.Forms.RadioButton optLycoming;
    private System.Windows.Forms.Label lbllt1;
    private System.Windows.Forms.Label lbllt2;
    private System.Windows.Forms.Label lblrt2;
    private System.Windows.Forms.Label lbllt3;
    private System.Windows.Forms.Label lblrt3;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.RadioButton optGallons;
    private System.Windows.Forms.RadioButton optLiters;
    private System.Windows.Forms.RadioButton optUKGallon;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.NumericUpDown numff_kfactor;
    private System.Windows.Forms.NumericUpDown numff_total_max;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.NumericUpDown numff_total_alarm;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.ComboBox cboflevel_xducer;
    private System.Windows.Forms.NumericUpDown numff_brn;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.NumericUpDown numUnused3;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.GroupBox gpTransducer;
    private System.Windows.Forms.ComboBox cbofp_xducer;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.ComboBox cbomp_xducer;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.ComboBox cbolean_mode;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.NumericUpDown numcht_shock;
    private System.Windows.Forms.NumericUpDown numengine_hp;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.NumericUpDown numgami_hp_factor;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.NumericUpDown numjpi_hp_factor;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.ComboBox cboporta_mode;
    private System.Windows.Forms.ComboBox cbobaud_porta;
    private System.Windows.Forms.ComboBox cbouser_porta;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.GroupBox groupBox10;
    private System.Windows.Forms.ComboBox cboportb_mode;
    private System.Windows.Forms.ComboBox cbobaud_portb;
    private System.Windows.Forms.ComboBox cbouser_portb;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.TabPage tabPage5;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.ComboBox cboauto_snapshot;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.NumericUpDown numalarm_vol;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.ComboBox cbofadec;
    private System.Windows.Forms.NumericUpDown numrecvol;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.ComboBox cboec100;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.NumericUpDown numpcell_factor;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.NumericUpDown numuser_backlight;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.NumericUpDown numdatalog_interval;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.GroupBox groupBox9;
    /// <summary>
    /// The grid paired with the dt table; the constructor calls DisplayTableInDatagrid only after
    /// dt has been added to ds and the tank arrays are set.
    /// </summary>
    private System.Windows.Forms.DataGrid dgFuelLevel;
    private System.Windows.Forms.GroupBox groupBox11;
    private System.Windows.Forms.Label lblrt1;
    private System.Windows.Forms.Button btnEGT;
    private System.Windows.Forms.Button btnCHT;
    private System.Windows.Forms.Button btnFUELF;
    private System.Windows.Forms.Button btnFUELP;
    private System.Windows.Forms.Button btnOILP;
    private System.Windows.Forms.Button btnOILT;
    private System.Windows.Forms.Button btnVOLTS;
    private System.Windows.Forms.Button btnAMPS;
    private System.Windows.Forms.Button btnPOWER;
    private System.Windows.Forms.Button btnRPM;
    private System.Windows.Forms.Button btnMAP;
    private System.Windows.Forms.Button btnFUEL_R;
    private System.Windows.Forms.Button btnIDEL;
    private System.Windows.Forms.Button btnTITMAX;
    private System.Windows.Forms.Button btnTIT;
    private System.Windows.Forms.Button btnFUEL_L;
    private System.Windows.Forms.NumericUpDown numff_rem;
    private System.Windows.Forms.MenuItem menuFileOpen;
    private System.Windows.Forms.MenuItem menuFileExit;
    private System.Windows.Forms.MenuItem menuItem3;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.ComboBox cboair_units;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.ComboBox cbooilp_xducer;
    private System.Windows.Forms.GroupBox groupBox8;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.ComboBox cbouser_portc;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.ComboBox cbobaud_portc;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.ComboBox cboportc_mode;
    private System.Windows.Forms.Label label42;
    private System.Windows.Forms.Label label43;
    private System.Windows.Forms.Label label44;
    private System.Windows.Forms.Label label45;
    private System.Windows.Forms.Label label46;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.MenuItem menuItem4;
    private System.Windows.Forms.MenuItem menuHelpAbout;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.GroupBox groupBox12;
    private System.Windows.Forms.GroupBox groupBox13;
    private System.Windows.Forms.GroupBox groupBox14;
    private System.Windows.Forms.GroupBox groupBox15;
    private System.Windows.Forms.TextBox txtinitial_flag;
    private System.Windows.Forms.TextBox txtdatalog_overflow;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.TextBox txtDirectory;
    private System.Windows.Forms.GroupBox groupBox17;
    private System.Windows.Forms.Label label50;
    private System.Windows.Forms.TextBox txtDownload;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button btnBrowseDir;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.TextBox txtFile;
    private System.Windows.Forms.Button btnBrowseFile;
    private System.Windows.Forms.TextBox txtUpload;
    private System.Windows.Forms.Button btnCancelDownload;
    private System.Windows.Forms.Button btnCancelUpload;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.GroupBox groupBox18;
    private System.Windows.Forms.Label label52;
    private System.Windows.Forms.Label label53;
    private System.Windows.Forms.ComboBox cboBaudRate;
    private System.Windows.Forms.ComboBox cboPort;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.ListBox lstMonitor;
    private System.Windows.Forms.GroupBox gpTransfer;
    private System.Windows.Forms.MenuItem menuFileCom;
    private System.Windows.Forms.MenuItem menuItem5;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.MenuItem menuHelpHelp;
    private System.Windows.Forms.MenuItem menuItem6;
    private System.Windows.Forms.TabControl tabControl2;
    private System.Windows.Forms.TabPage tabPage6;
    private System.Windows.Forms.TabPage tabTransfers;
    private System.Windows.Forms.MenuItem menuItem2;
    private System.Windows.Forms.Button btnChangeSetting;
    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Label lblTransferStatus;
    private System.Windows.Forms.CheckBox chkKF;
    private System.Windows.Forms.RadioButton optcont_IO520;
    private System.Windows.Forms.RadioButton optcont_O520;
    private System.Windows.Forms.RadioButton optcont_IO550;
    private System.Windows.Forms.RadioButton optcont_IO360;
    private System.Windows.Forms.RadioButton optlyc_IO540;
    private System.Windows.Forms.RadioButton optlyc_O540;
    private System.Windows.Forms.RadioButton optlyc_IO360;
    private System.Windows.Forms.RadioButton optlyc_O360;
    private System.Windows.Forms.Label label54;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.Button btnDownload;
    private System.Windows.Forms.Button btnUpload;
    private System.Windows.Forms.GroupBox groupBox16;
    private System.Windows.Forms.RadioButton rbLocal;
    private System.Windows.Forms.RadioButton rbGMT;
    private System.Windows.Forms.Label label55;
    private System.Windows.Forms.Panel plClock;
    private System.Windows.Forms.DateTimePicker dtTimePicker;
    private System.Windows.Forms.Button cmdSetClock;
    private System.Windows.Forms.Timer timer1;
    /// <summary>
    /// ActiveX serial communications control wrapper, declared alongside the System.IO.Ports
    /// namespace imported at the top.
    /// </summary>
    private AxMSCommLib.AxMSComm axMSComm;
    private System.Windows.Forms.TextBox txtoat_offset;
    private System.Windows.Forms.TextBox txtamps;
    private System.Windows.Forms.NumericUpDown numhobbs_rpm;
    private System.Windows.Forms.TextBox txtspare2;
    private System.Windows.Forms.TextBox txtspare0;
    private System.Windows.Forms.TextBox txtspare1;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.Label label57;
    private System.Windows.Forms.Label label58;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.Label label60;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.Label label62;
    private System.Windows.Forms.Label label63;
    private System.Windows.Forms.Label label64;
    private System.Windows.Forms.Label label65;
    private System.Windows.Forms.TextBox txtVersion;
    private System.Windows.Forms.TextBox txtSN;
    private System.Windows.Forms.Label label66;
    private System.Windows.Forms.RadioButton optcont_O200_IO240;

    /// <summary>
    /// Designer component container; Dispose releases it only on the disposing path and only when
    /// it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    // INTERNAL VARIABLES
    private System.Data.DataTable dt;
    /// <summary>
    /// Once the constructor adds dt to ds.Tables, ds holds exactly one table, so dt can be reached
    /// directly or as ds.Tables[0].
    /// </summary>
    private System.Data.DataSet ds;

    /// <summary>
    /// Source of the four tank arrays; created once in the constructor before any of its properties
    /// are read.
    /// </summary>
    Config myData;
    private string[] configData;
    private EngineParmStruct[] engineData;
    /// <summary>
    /// One array per tank, matching the last four colName headers in order: LT MAIN, RT MAIN, LT
    /// SECOND and RT SECOND. Each is filled from a Config property in the constructor.
    /// </summary>
    private string[] lt_main, rt_main, lt_second, rt_second;
    private string engineUnit;
    private TransferMode tMode;

    /// <summary>
    /// Public and initially 0, so a caller that reads it before anything sets it sees zero.
    /// </summary>
    public int endReturn = 0;
    /// <summary>
    /// Header text for the fuel-level table columns: GAL/OTHER first, then one header per tank
    /// array. Its length must stay equal to COUNT_COLUMN.
    /// </summary>
    private string[] colName = {"GAL/OTHER", "LT MAIN", "RT MAIN", "LT SECOND", "RT SECOND"
          };
    /// <summary>
    /// autoMode starts false, and the public file, auto, baud, port and cmdString fields start
    /// null, so any code that reads them must handle null.
    /// </summary>
    private bool autoMode = false;
    public string file = null;
    public string auto = null;
    public string baud = null;
    public string port = null;
    public string cmdString = null;
    /// <summary>
    /// saveData starts true while opened and cancelled start false, giving the form a known state
    /// before any event runs.
    /// </summary>
    private bool saveData = true;
    private bool opened = false;
    private bool cancelled = false;

    /// <summary>
    /// Order matters here. Controls come first, then the Config object and the table, then the
    /// handlers and tank arrays, and the grid display last, so each step finds what it depends on
    /// already built.
    /// </summary>
    public frmConfig() {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Must run before the four tank arrays are read from myData below; reading them from a null
      // reference would throw a NullReferenceException.
      myData = new Config();
      ds = new DataSet();
      dt = new DataTable();
      // Gives dt a parent DataSet before it is displayed; ds is new, so this is its only table.
      ds.Tables.Add(dt);
      // Runs after InitializeComponent, so any designer control it touches already exists.
      AddEngineParmHandlers();
      lt_main = myData.GetMainLeft;
      rt_main = myData.GetMainRight;
      lt_second = myData.GetSecondLeft;
      rt_second = myData.GetSecondRight;
      // Runs after dt is in ds and all four tank arrays hold their Config values, so it can draw
      // on both.
      DisplayTableInDatagrid();
      // Forces the first tab page to show, whatever page the designer left selected.
      tabControl1.SelectedIndex = 0;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      // True when called through Dispose() rather than from a finalizer; only then are managed
      // components released.
      if( disposing ) {
        // The container may be null if the designer never created one, so it is checked before
        // use.
        if(components != null) {
          components.Dispose();
        }
      }
      // Always called, whether disposing is true or false, so the base form releases its own
      // resources in both cases.
      base.Dispose( disposing );
    }
  }
}
