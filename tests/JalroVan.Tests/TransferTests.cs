/*
 * Tests the configuration tool in two ways: by launching run.sh with /AUTO command-line options
 * and checking its exit code and files, and by driving a shown frmConfig through its private
 * members, reached by name via the Support helpers. Each TransferTests instance gets a fresh form
 * set to COM5 at 38400 baud and its own VmLink. Dispose tears the form down and removes the saved
 * settings file. Renaming any private member these tests name breaks them.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace JalroVan.Tests
{
    public class AutoModeTests
    {
        static readonly string RunScript = Path.Combine(Support.Root, "run.sh");

        [Fact]
        public void AutoUploadExitsZeroAndTheVMHoldsTheFile()
        {
            string upload = Support.TempCopy(Support.Sample);
            // Changing ac_id makes the upload file differ from the VM's copy, so the byte
            // comparison below can only pass if the upload replaced that copy.
            File.WriteAllText(upload, File.ReadAllText(upload).Replace("ac_id:N123CD", "ac_id:N77UP"));
            string vmConfig = Support.TempCopy(Support.Sample);
            string log;

            // Run is given the command line and the VM's config path, and returns the exit code
            // along with the captured log.
            int code = Support.Run(RunScript + " /AUTO=UPLOAD /PORT=COM1 /BAUD=115200 /FILE=" + upload, vmConfig, out log);

            Assert.True(code == 0, log);
            Assert.Contains("$DBPH", log);
            Assert.Equal(File.ReadAllBytes(upload), File.ReadAllBytes(vmConfig));
            File.Delete(upload);
            File.Delete(vmConfig);
        }

        [Fact]
        public void AutoDownloadExitsZeroAndTheFileHoldsTheVMConfig()
        {
            string vmConfig = Support.TempCopy(Support.Sample);
            // The download target starts out absent, so a byte match shows the run wrote it from
            // the VM's config.
            string download = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cfg");
            string log;

            int code = Support.Run(RunScript + " /AUTO=DOWNLOAD /PORT=COM1 /BAUD=19200 /FILE=" + download, vmConfig, out log);

            Assert.True(code == 0, log);
            Assert.Equal(File.ReadAllBytes(vmConfig), File.ReadAllBytes(download));
            File.Delete(download);
            File.Delete(vmConfig);
        }
    }

    /// <summary>The Transfer tab's jobs and rules, run in frmConfig against the VM stand-in on COM5.</summary>
    public class TransferTests : IDisposable
    {
        readonly VmLink vm = new VmLink();
        readonly string xml = Path.Combine(Application.StartupPath, "JalroVan.xml");
        readonly frmConfig form = new frmConfig();

        public TransferTests()
        {
            form.cmdString = "";
            form.Show();
            Support.Get<ComboBox>(form, "cboPort").Text = "COM5";
            Support.Get<ComboBox>(form, "cboBaudRate").Text = "38400";
        }

        public void Dispose()
        {
            // Editing a field clears saveData, as the flight ID step shows, so the flag is set
            // again before the form is closed.
            Support.Set(form, "saveData", true);
            form.Close();
            File.Delete(xml);
            vm.Dispose();
        }

        /// <summary>
        /// Sets the transfer mode and runs TransferData, then requires endReturn 0 and the port
        /// closed again.
        /// </summary>
        void Transfer(string mode)
        {
            Support.Set(form, "tMode", Support.Enum("TransferMode", mode));
            Support.Call(form, "TransferData");
            Assert.Equal(0, form.endReturn);
            Assert.False(Support.Get<bool>(form, "opened"));
        }

        [Fact]
        public void DownloadFillsThePagesAndUploadOfAnEditReachesTheVM()
        {
            Transfer("DOWNLOAD");
            Assert.Equal("N123CD", Support.Get<TextBox>(form, "txtAircraftID").Text);
            // The baud box must still read the rate chosen in the constructor after a download.
            Assert.Equal("38400", Support.Get<ComboBox>(form, "cboBaudRate").Text);

            Support.Set(form, "saveData", true);
            Support.Get<TextBox>(form, "txtFlightID").Text = "42";
            // Typing into a page field is expected to clear saveData.
            Assert.False(Support.Get<bool>(form, "saveData"));
            Transfer("UPLOAD");
            string held = File.ReadAllText(vm.Config);
            Assert.Contains("flight_id:42\r\n", held);
            Assert.Contains("ac_id:N123CD\r\n", held);
        }

        [Fact]
        public void ClockSendsTheTimeThreeSecondsOnAndMatchesTheVMEcho()
        {
            Support.Call(form, "OpenPort");
            // The clock is passed 14:05:06, and the VM must echo the sent time as a match.
            object resp = Support.Call(form, "SetClock", new DateTime(2024, 1, 3, 14, 5, 6));
            Assert.Equal(Support.Enum("VMResp", "MATCH"), resp);
            // The twelve digits are month, day, year, hour, minute and second, three seconds after
            // the time given above, formatted as "01/03/24 14:05:09".
            Assert.Equal("01/03/24 14:05:09",
                Encoding.ASCII.GetString((byte[])Support.Call(form, "ChangetoByteArray", "010324140509")));
            Support.Call(form, "ClosePort");
        }

        [Fact]
        public void BaudSwitchIsAcceptedForTheRatesTheVMKnowsAndRefusedOtherwise()
        {
            Assert.Equal("H", Support.Call(form, "GetBaudName", "115200"));
            // A rate without a letter name gives null, which the 300-baud upload error case below
            // relies on.
            Assert.Null(Support.Call(form, "GetBaudName", "300"));

            Support.Call(form, "OpenPort");
            Assert.Equal(Support.Enum("VMResp", "MATCH"), Support.Call(form, "QueryBaudRates", "F"));
            Assert.Equal(Support.Enum("VMResp", "NOT_MATCH"), Support.Call(form, "QueryBaudRates", "Z"));
            // A reply that is neither pattern: the echo of a lone carriage return.
            Support.Call(form, "SendCmdtoPort", new byte[] { 13 });
            // If CheckReturn never sees a recognisable reply, cancelled is set after 10 seconds so
            // the call cannot hang.
            using (new System.Threading.Timer(delegate { Support.Set(form, "cancelled", true); }, null, 10000, -1))
                Assert.Equal(Support.Enum("VMResp", "NOT_MATCH"), Support.Call(form, "CheckReturn", new byte[] { 79 }, null));
            Support.Call(form, "ClosePort");
        }

        [Fact]
        public void CancelOrAnErrorDuringAnUploadClosesThePortAndSaysSo()
        {
            Support.Call(form, "DisplayConfigFileData", Support.Sample);
            Support.Set(form, "tMode", Support.Enum("TransferMode", "UPLOAD"));
            // Polls every 10 ms until the status label shows the sending step, then stops itself
            // and clicks Cancel only once.
            Timer cancel = new Timer();
            cancel.Interval = 10;
            cancel.Tick += delegate
            {
                if (Support.Get<Label>(form, "lblTransferStatus").Text == "Sending configuration data ...")
                {
                    cancel.Stop();
                    Support.Call(form, "btnCancel_Click", form, EventArgs.Empty);
                }
            };
            // MessageBoxAnswer replies OK to each message box and records the text it showed.
            using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
            {
                cancel.Start();
                Support.Call(form, "TransferData");
                Assert.Equal(new[] { "Transfer cancelled and port closed!" }, answer.Shown);
            }
            // A cancelled transfer must leave endReturn at 10, the cursor reset and the port
            // closed.
            Assert.Equal(10, form.endReturn);
            Assert.Equal(Cursors.Default, form.Cursor);
            Assert.False(Support.Get<bool>(form, "opened"));

            // endReturn is reset so the next assertion proves the error path sets 10 on its own.
            form.endReturn = 0;
            Support.Get<ComboBox>(form, "cboBaudRate").Text = "300";
            using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
            {
                Support.Call(form, "TransferData");
                Assert.Single(answer.Shown);
            }
            Assert.Equal(10, form.endReturn);
            Assert.False(Support.Get<bool>(form, "opened"));
        }

        [Fact]
        public void DownloadEndsOnlyWhenTheLast20BytesHoldTheEndMark()
        {
            // The 15-byte mark ends the buffer, so it lies inside the last 20 bytes. Appending 30
            // more bytes pushes it out, and the check turns false.
            ArrayList data = new ArrayList(Encoding.ASCII.GetBytes(new string('x', 1000) + "end_of_syscfg\r\n"));
            Assert.True((bool)Support.Call(form, "CheckDownloadEnding", data));
            data.AddRange(Encoding.ASCII.GetBytes("more data after the end mark\r\n"));
            Assert.False((bool)Support.Call(form, "CheckDownloadEnding", data));
        }
    }
}
