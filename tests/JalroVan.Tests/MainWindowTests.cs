using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroVan.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartRestoresThePortAndBaudSavedAndClosingSavesThemAgain()
        {
            clsBegin begin = new clsBegin();
            // The port is upper-cased. "/BAUD" without a value leaves baud null.
            Support.Call(begin, "ParseCommandLine", new object[] { new[] { "/port=com3", "/BAUD" } });
            Assert.Equal("COM3", Support.Get<string>(begin, "port"));
            Assert.Null(Support.Get<string>(begin, "baud"));

            // CommSetting keeps its file beside the executable. The file is removed in finally so
            // other tests do not start from it.
            string xml = Path.Combine(Application.StartupPath, "JalroVan.xml");
            try
            {
                CommSetting saved = new CommSetting();
                saved.GetCommAtt.portName = "COM7";
                saved.GetCommAtt.baudRate = "57600";
                saved.Save();

                frmConfig form = new frmConfig();
                // The quotes and trailing space are shown as given. The port matches the saved
                // one, and the baud, absent here, comes from the saved file.
                form.cmdString = "\"/PORT=COM7\" ";
                form.Show();
                Assert.Equal("COM7", Support.Get<ComboBox>(form, "cboPort").Text);
                Assert.Equal("57600", Support.Get<ComboBox>(form, "cboBaudRate").Text);
                Assert.Equal("Command Line: \"/PORT=COM7\" ", Support.Get<Label>(form, "lblStatus").Text);

                // Closing the form saves the combos' current values.
                Support.Get<ComboBox>(form, "cboBaudRate").Text = "38400";
                form.Close();

                CommSetting restored = new CommSetting();
                restored.Load();
                Assert.Equal("COM7", restored.GetCommAtt.portName);
                Assert.Equal("38400", restored.GetCommAtt.baudRate);
            }
            finally
            {
                File.Delete(xml);
            }
        }

        [Fact]
        public void HelpShowsFrmAdobeWhereNoPdfViewerStartsAndAboutShowsFrmAbout()
        {
            frmConfig form = new frmConfig();
            form.cmdString = "";
            form.Show();
            bool adobeShown = false;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form adobe = Application.OpenForms.OfType<frmAdobe>().FirstOrDefault();
                if (adobe != null)
                {
                    timer.Stop();
                    adobeShown = true;
                    adobe.Close();
                }
            };
            string path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // With PATH pointing nowhere, no PDF viewer can start, so help falls back to
                // frmAdobe and waits on it. The timer closes it from inside that wait. PATH is put
                // back in finally for later tests.
                Environment.SetEnvironmentVariable("PATH", "/nonexistent");
                timer.Start();
                Support.Call(form, "menuHelpHelp_Click", form, EventArgs.Empty);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.True(adobeShown);

            Support.Call(form, "menuHelpAbout_Click", form, EventArgs.Empty);
            // About returns while frmAbout is still open, and exactly one is open.
            frmAbout about = Application.OpenForms.OfType<frmAbout>().Single();
            Assert.True(about.Visible);
            about.Close();
            form.Close();
        }
    }
}
