/*
 * Checks that Logger.AddLog writes one line per call to the log file and adds a matching row to
 * the log window's list view, reached through the private frmLog field; the second call's extra
 * argument follows " : " in the file and gets its own column in the list.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LogManage;
using Xunit;

namespace Tests {
    public class LogManageTests {
        [Fact]
        public void AddLogWritesTheFileAndTheWindowList() {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Logger logger = new Logger();
            logger.LogFileName = file;
            logger.AddLog("first");
            logger.AddLog("second", "42");

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(": first", lines[0]);
            Assert.StartsWith("L: ", lines[1]);
            Assert.EndsWith("second : 42", lines[1]);

            Form log = (Form)typeof(Logger).GetField("frmLog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(logger);
            ListView list = (ListView)log.Controls["lvLog"];
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("second", list.Items[1].SubItems[1].Text);
            Assert.Equal("42", list.Items[1].SubItems[2].Text);
            File.Delete(file);
        }
    }
}
