using System;
using System.Windows.Forms;
using Xunit;

namespace JalroVan.Tests
{
    /// <summary>The Display Config Data pages and the gauge dialog, with the sample config loaded.</summary>
    public class EnginePageTests : IDisposable
    {
        readonly ImagesBesideHost images = new ImagesBesideHost();
        readonly frmConfig form = new frmConfig();
        readonly Config data;

        public EnginePageTests()
        {
            // Set before Show, since showing the form reads it. Empty means no command-line
            // options.
            form.cmdString = "";
            form.Show();
            // The sample is loaded through the form, and the form's own Config is kept, so the
            // tests check the same object that the pages and dialogs edit.
            Support.Call(form, "DisplayConfigFileData", Support.Sample);
            data = Support.Get<Config>(form, "myData");
        }

        public void Dispose()
        {
            // Marks the data as saved, so Close has no unsaved edits to ask about.
            Support.Set(form, "saveData", true);
            form.Close();
            images.Dispose();
        }

        T Control<T>(string name)
        {
            return Support.Get<T>(form, name);
        }

        [Fact]
        public void GaugeDialogShowsTheLimitsSaveHandsBackTheEditAndCancelDropsIt()
        {
            frmEngineParm parm = new frmEngineParm();
            parm.Text = "CHT";
            // The dialog is handed the config's own object, so Save writes straight into the
            // loaded data.
            parm.GetParmObject = data.GetEngineData[(int)EngineData.CHT];
            parm.TemperatureUnit = "F";
            parm.Show();
            Assert.Equal(460m, Support.Get<NumericUpDown>(parm, "numHighRed").Value);
            Assert.Equal(435m, Support.Get<NumericUpDown>(parm, "numYellow").Value);
            Assert.True(Support.Get<RadioButton>(parm, "rbrm0").Checked);
            // Show appends the unit to the caption.
            Assert.Equal("CHT    ( Temperature Unit: F )", parm.Text);

            Support.Get<NumericUpDown>(parm, "numHighRed").Value = 470;
            Support.Get<Button>(parm, "btnSave").PerformClick();
            Assert.True(parm.GetDataChanged);
            Assert.Equal("470", parm.GetParmObject.hiRed_);
            Assert.Equal("0", parm.GetParmObject.rm_);

            parm = new frmEngineParm();
            parm.Text = "OILP";
            parm.GetParmObject = data.GetEngineData[(int)EngineData.OILP];
            parm.Show();
            Support.Get<NumericUpDown>(parm, "numHighRed").Value = 120;
            // Cancel must report no change even though a limit was edited.
            Support.Get<Button>(parm, "btCancel").PerformClick();
            Assert.False(parm.GetDataChanged);
        }

        [Fact]
        public void FuelLeftGaugeStyleSavedInItsDialogReachesFuelRight()
        {
            // The click opens the dialog and only returns once it closes. A WinForms timer ticks
            // inside that dialog's message loop, so it is what fills in and saves the dialog.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is frmEngineParm)
                    {
                        // Stopped first so a later tick cannot act on the dialog again.
                        timer.Stop();
                        // The first change of style is the one Load makes, so no warning is shown.
                        Support.Set(open, "firstLoad", true);
                        Support.Get<RadioButton>(open, "rbrm1").Checked = true;
                        Support.Get<Button>(open, "btnSave").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            // FUEL_R starts at "2", the same as FUEL_L, so ending at "1" proves the style was
            // copied across.
            Assert.Equal("2", data.GetEngineData[(int)EngineData.FUEL_R].rm_);

            Support.Call(form, "EngineParmClick", Control<Button>("btnFUEL_L"), EventArgs.Empty);

            Assert.Equal("1", data.GetEngineData[(int)EngineData.FUEL_L].rm_);
            Assert.Equal("1", data.GetEngineData[(int)EngineData.FUEL_R].rm_);
            // A change made through the dialog marks the data unsaved.
            Assert.False(Support.Get<bool>(form, "saveData"));
        }

        [Fact]
        public void DegreesCConvertsTheTemperatureLimitsOnly()
        {
            // Temperatures become (F - 32) * 5 / 9, e.g. CHT 460 -> 237.78, 100 -> 37.78, EGT 1650
            // -> 898.89. The shock-cooling figure is a rate, so only the 5/9 applies: 60 -> 33.33.
            // RPM is left as it is.
            Support.Call(form, "ChangeTemperatureUnit", "C");

            // Conversions give repeating decimals, so values are compared at two places.
            Func<string, decimal> round = v => Math.Round(Convert.ToDecimal(v), 2);
            foreach (EngineData gauge in new[] { EngineData.EGT, EngineData.TIT, EngineData.TITMAX })
                Assert.Equal(898.89m, round(data.GetEngineData[(int)gauge].hiRed_));
            Assert.Equal(237.78m, round(data.GetEngineData[(int)EngineData.CHT].hiRed_));
            Assert.Equal(37.78m, round(data.GetEngineData[(int)EngineData.CHT].loGreen_));
            Assert.Equal(118.33m, round(data.GetEngineData[(int)EngineData.OILT].hiRed_));
            Assert.Equal(33.33m, Math.Round(Control<NumericUpDown>("numcht_shock").Value, 2));
            Assert.Equal("2700", data.GetEngineData[(int)EngineData.RPM].hiRed_);
        }

        [Fact]
        public void CancelAtTheSavePromptOfOpenOrDownloadKeepsEditsTracked()
        {
            // Hooks the controls so that an edit clears saveData. The loop checks that a cancelled
            // prompt leaves these hooks working.
            Support.Call(form, "AddControlChangeHandlers");
            Support.Set(form, "tMode", Support.Enum("TransferMode", "DOWNLOAD"));
            foreach (string step in new[] { "menuFileOpen_Click", "TransferData" })
            {
                Support.Set(form, "saveData", false);
                using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.Cancel))
                {
                    // TransferData takes no arguments, while the menu handler takes a sender and
                    // event args.
                    Support.Call(form, step, step == "TransferData" ? new object[0] : new object[] { form, EventArgs.Empty });
                    Assert.Equal(new[] { "Save the data?" }, answer.Shown);
                }
                // Set to true so that only the edit below can clear it again.
                Support.Set(form, "saveData", true);
                Control<TextBox>("txtFlightID").Text += "1";
                Assert.False(Support.Get<bool>(form, "saveData"), step);
            }
        }

        [Fact]
        public void EngineModelSetsTheCHTNumbering()
        {
            // Choosing a model must also select its numbering. The panel is 64 high for six
            // cylinders and 44 for four, and labels are read left then right, row by row.
            Action<string, string, int, string> check = (model, numbering, height, labels) =>
            {
                Control<RadioButton>(model).Checked = true;
                Assert.True(Control<RadioButton>(numbering).Checked);
                Assert.Equal(height, Control<Panel>("panel1").Height);
                string shown = "";
                foreach (string label in new[] { "lbllt1", "lblrt1", "lbllt2", "lblrt2", "lbllt3", "lblrt3" })
                    shown += Control<Label>(label).Text;
                // StartsWith, because four-cylinder models only fill the first two rows.
                Assert.StartsWith(labels, shown);
            };
            check("optcont_IO550", "optCont", 64, "654321");
            check("optlyc_IO360", "optLycoming", 44, "2143");
            check("optcont_O200_IO240", "optCont", 44, "4321");
            check("optlyc_O540", "optLycoming", 64, "214365");
        }

        [Fact]
        public void PagesWrittenAndReadBackKeepEveryCodedSetting()
        {
            // A copy, so the comparison is against the values from before the pages are written
            // back.
            string[] loaded = (string[])data.GetConfigData.Clone();
            Support.Call(form, "GetPagesDataInArrays");
            Assert.Equal(loaded, data.GetConfigData);

            Control<ComboBox>("cboporta_mode").SelectedIndex = 1;
            Control<ComboBox>("cboportb_mode").SelectedIndex = 2;
            Control<ComboBox>("cbofp_xducer").Text = "UMA";
            Control<RadioButton>("optDegC").Checked = true;
            Control<RadioButton>("optUKGallon").Checked = true;
            Control<NumericUpDown>("numuser_backlight").Value = 5;
            Control<CheckBox>("chkKF").Checked = false;
            Support.Call(form, "GetPagesDataInArrays");

            string[] written = data.GetConfigData;
            // Stored codes are not the list positions. Index 1 is "3", UMA is "4", degrees C is
            // "2", UK gallons is "3", and backlight 5 is stored as 50.
            Assert.Equal("3", written[(int)SysConfig.porta_mode]);
            Assert.Equal("2", written[(int)SysConfig.portb_mode]);
            Assert.Equal("4", written[(int)SysConfig.fp_xducer]);
            Assert.Equal("2", written[(int)SysConfig.engine_units]);
            Assert.Equal("3", written[(int)SysConfig.ff_units]);
            Assert.Equal("50", written[(int)SysConfig.user_backlight]);
            Assert.Equal("0", written[(int)SysConfig.ff_kfactor]);

            // These controls are moved away from what was written, so SetPagesData has to put each
            // one back from the array.
            Control<ComboBox>("cboporta_mode").SelectedIndex = 0;
            Control<RadioButton>("optDegF").Checked = true;
            Control<CheckBox>("chkKF").Checked = true;
            Support.Call(form, "SetPagesData");
            Assert.Equal("Grob Format", Control<ComboBox>("cboporta_mode").Text);
            Assert.Equal(2, Control<ComboBox>("cboportb_mode").SelectedIndex);
            Assert.Equal("UMA", Control<ComboBox>("cbofp_xducer").Text);
            Assert.True(Control<RadioButton>("optDegC").Checked);
            Assert.True(Control<RadioButton>("optUKGallon").Checked);
            Assert.Equal(5m, Control<NumericUpDown>("numuser_backlight").Value);
            Assert.False(Control<CheckBox>("chkKF").Checked);
            // The K-factor field is disabled whenever its checkbox is off.
            Assert.False(Control<NumericUpDown>("numff_kfactor").Enabled);
        }
    }
}
