using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroVan.Tests
{
    public class ConfigFileTests
    {
        [Fact]
        public void FileReadByConfigAndSavedAgainIsTheSameFile()
        {
            Config config = new Config();
            Assert.True(config.ReadDatafromFile(Support.Sample));
            Assert.Equal("2.10", config.GetVersion);
            Assert.Equal("10423", config.GetSN);
            Assert.Equal("N123CD", config.GetConfigData[(int)SysConfig.ac_id]);
            Assert.Equal("460", config.GetEngineData[(int)EngineData.CHT].hiRed_);
            Assert.Equal("2", config.GetEngineData[(int)EngineData.FUEL_L].rm_);
            Assert.Equal("10", config.GetSecondRight[3]);
            Assert.Equal("325", config.GetSecondRight[14]);

            string copy = Path.GetTempFileName();
            config.SaveFile(copy);
            // Byte-for-byte equality, so SaveFile must reproduce every line, its order and its
            // line endings exactly as read.
            Assert.Equal(File.ReadAllBytes(Support.Sample), File.ReadAllBytes(copy));
            File.Delete(copy);
        }

        [Fact]
        public void FirstLineWithoutVersionAndSNLeavesThemEmptyAndTheDataIsRead()
        {
            string[] lines = File.ReadAllLines(Support.Sample);
            // Only the tag stays on the first line. The version and serial number are taken from
            // this line, so here they come back as empty strings while the rest of the file still
            // loads.
            lines[0] = "sysconfig_sync";
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);

            Config config = new Config();
            Assert.True(config.ReadDatafromFile(file));
            Assert.Equal("", config.GetVersion);
            Assert.Equal("", config.GetSN);
            Assert.Equal("1", config.GetConfigData[(int)SysConfig.initial_flag]);
            File.Delete(file);
        }

        [Fact]
        public void CompleteFlagWithValuesMissingFailsToLoadAndSaysWhy()
        {
            string[] lines = File.ReadAllLines(Support.Sample);
            string file = Path.GetTempFileName();
            // Cutting the last 100 lines leaves the completion flag in place with its values gone,
            // so the load must fail and raise exactly one message.
            File.WriteAllLines(file, lines.Take(lines.Length - 100));

            using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
            {
                Assert.False(new Config().ReadDatafromFile(file));
                Assert.Single(answer.Shown);
            }
            File.Delete(file);
        }
    }
}
