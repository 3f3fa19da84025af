using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebToSql;
using FebUtil.DbInterface;
using FebUtil.Operations;
using IxdeDex;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Xunit;

namespace Tests.SqlClient
{
    /// <summary>
    /// The window that ports the registers the setup step made to the SQL Server stand-in (its
    /// catalogs in a folder of this test, FEBDOK_SQL_DIR). The program folder (HKLM ProgramPath),
    /// where the window keeps SqlInformation.txt, is a folder of this test too.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class FebToSqlFrmTests : IDisposable
    {
        private const string Server = "Data Source=localhost;Integrated Security=True";
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-febtosql-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// These are the values a test sets directly or reads after the program has written them,
        /// so they are saved and restored around every test.
        /// </summary>
        private readonly string[] _machineValues = { "ProgramPath", "DatabaseType", "SqlDataSource", "TorletraDb" };
        private readonly object[] _oldMachineValues;

        public FebToSqlFrmTests()
        {
            Directory.CreateDirectory(_dir);
            // A missing value is saved as null, which Dispose treats as "delete" rather than
            // "set".
            _oldMachineValues = _machineValues.Select(v => FebDokKeys.KeyFebDokLocalMachine.GetValue(v)).ToArray();
            FebDokKeys.KeyFebDokLocalMachine.SetValue("ProgramPath", _dir + "/");
            Environment.SetEnvironmentVariable("FEBDOK_SQL_DIR", Path.Combine(_dir, "server"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("FEBDOK_SQL_DIR", null);
            for (int i = 0; i < _machineValues.Length; i++)
            {
                // Passing false to DeleteValue keeps it from throwing when the value is already
                // absent.
                if (_oldMachineValues[i] == null) FebDokKeys.KeyFebDokLocalMachine.DeleteValue(_machineValues[i], false);
                else FebDokKeys.KeyFebDokLocalMachine.SetValue(_machineValues[i], _oldMachineValues[i]);
            }
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match; a name that is not found
        /// throws IndexOutOfRangeException from the empty array.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        private static void WaitUntil(Func<bool> condition)
        {
            // Pumps DoEvents so that events queued to this thread run while waiting, for at most
            // two minutes; the final Assert fails the test if the condition never became true.
            DateTime deadline = DateTime.Now.AddMinutes(2);
            while (!condition() && DateTime.Now < deadline)
                Application.DoEvents();
            Assert.True(condition());
        }

        [Fact]
        public void BothRegistersArePortedAndTheProgramThenReadsThemOnSql()
        {
            using (var window = new FebToSqlFrm(Server, true))
            {
                window.Show();
                var start = Find<Button>(window, "btnStart");
                start.PerformClick();
                // The start button's text turning to Done marks the end of the whole queue.
                WaitUntil(() => start.Text == "Done");
                // Both rows of the queue must end as Done, the Torletra register first.
                Assert.Equal(new[] { "FebDok_TorletraReg|Done", "FebDok_UserReg|Done" },
                    ((List<DbToBePorted_VM>)Find<DataGridView>(window, "dgvQueue").DataSource).Select(r => r.Name + "|" + r.Status));
            }

            // The next start of the program takes the server from SqlInformation.txt and opens
            // the registers on it.
            Assert.True(FebSqlConfig.InformationTxtExists);
            DbTypeInformation.SyncDbTypeInformation();
            // After the sync, the machine key must report SQL with the server localhost.
            Assert.Equal("SQL|localhost", FebDokKeys.KeyFebDokLocalMachine.GetValue("DatabaseType") + "|" + FebDokKeys.KeyFebDokLocalMachine.GetValue("SqlDataSource"));
            // The ported registers are opened with the program's own connection-string builder;
            // the Access catalogue is opened without encryption for comparison.
            var userReg = new UserReg(ConnectionStrings.GetDbConnectionString(RegEnum.UserReg, "", Operator.FebDok), true);
            var torletraReg = new TorletraReg(ConnectionStrings.GetDbConnectionString(RegEnum.TorletraReg, "", Operator.FebDok), true);
            var accessTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(FebSqlConfig.TorletraRegPath), false);
            Assert.Equal("Admin", userReg.UserPasswords.FindAll(null).Single().Login);
            Assert.Equal(0, userReg.Versions.FindById(1).BackupTimePeriod);
            // The same cables, manufacturer included, in the same order on both sides.
            Assert.Equal(accessTorletraReg.Cables.FindAll(null).Select(c => c.CableId + "|" + c.Manufacturer), torletraReg.Cables.FindAll(null).Select(c => c.CableId + "|" + c.Manufacturer));
        }

        /// <summary>A register file that is not there is deselected, its row pointing at the nearest folder that is.</summary>
        [Fact]
        public void AMissingRegisterFileIsMarkedAndNotPorted()
        {
            var user = FebDokKeys.KeyFebDokCurrentUser;
            object fileName = user.GetValue("DbUserFileName");
            try
            {
                // The file name points into a folder that does not exist; the finally block
                // restores the old name even when an assertion fails.
                user.SetValue("DbUserFileName", "Gone/FebDok-USERreg.accdb");
                using (var window = new FebToSqlFrm(Server, true))
                {
                    var rows = (List<DbToBePorted_VM>)Find<DataGridView>(window, "dgvQueue").DataSource;
                    // The missing register is deselected with the warning status, while the
                    // Torletra row stays selected with no status.
                    Assert.Equal(new[] { "FebDok_TorletraReg|True|Nothing", "FebDok_UserReg|False|Warning_SourceNotFound" }, rows.Select(r => r.Name + "|" + r.Selected + "|" + r.Status));
                    // Source is the database folder with its trailing '/' removed.
                    Assert.Equal(FebSqlConfig.DbDirectory.TrimEnd('/'), rows[1].Source);
                }
            }
            finally
            {
                user.SetValue("DbUserFileName", fileName);
            }
        }

        /// <summary>
        /// The update of the catalogue on SQL as the program runs it (ShowRunClose), its file gone:
        /// the row ends in error, its message in the row's tooltip, and the window stays open.
        /// </summary>
        [Fact]
        public void AnUpdateWhoseRowEndsInErrorLeavesTheWindowOpen()
        {
            // The catalogue path points into a folder named Gone that does not exist under the
            // test folder.
            FebDokKeys.KeyFebDokLocalMachine.SetValue("TorletraDb", Path.Combine(_dir, "Gone", "FebDok-NELFOreg.accdb"));
            using (var window = new FebToSqlFrm(Server, false))
            {
                bool ended = false;
                // ShowRunClose calls back when the run ends; one more DoEvents lets pending events
                // run before Visible is checked.
                window.ShowRunClose(() => ended = true);
                WaitUntil(() => ended);
                Application.DoEvents();
                Assert.True(window.Visible);
                var row = ((List<DbToBePorted_VM>)Find<DataGridView>(window, "dgvQueue").DataSource).Single();
                // The tooltip holds the test folder, which is the nearest existing parent of the
                // missing file.
                Assert.Equal("FebDok_TorletraReg|Error|" + _dir, row.Name + "|" + row.Status + "|" + row.StatusToolTip);
                // After the error, the start button reads Start again.
                Assert.Equal("Start", Find<Button>(window, "btnStart").Text);
            }
        }
    }
}
