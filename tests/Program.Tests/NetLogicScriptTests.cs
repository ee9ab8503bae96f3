/*
 * Runs the parts' NetLogic methods through the Host's command interface and checks what they leave
 * in the model, in files or in the log. Each test loads its own copy of a part, calls methods with
 * "call path.Method args", and reads results back with "get". Logged captures console output,
 * where the log goes, for the checks on messages. The shutdown test changes PATH and
 * SHUTDOWN_RECORD for the whole process and puts them back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UAManagedCore;
using Xunit;
using static Program.Tests.HostedPart;

namespace Program.Tests
{
    /// <summary>
    /// The NetLogic scripts' methods, called as the Host calls them.
    /// </summary>
    public class NetLogicScriptTests
    {
        /// <summary>
        /// The login logic node under the login form inside the panel loader; the tests reach both
        /// its Message child and its Login method from here.
        /// </summary>
        private const string LoginLogic = "MainWindow/CaricatoreDiPannello1/LoginForm1/LoginForm1Logic1";

        [Fact]
        public void LoginChecksTheUserThenSwitchesThePanelLoader()
        {
            var runtime = Load("PanelLoaderLogin");
            // The wrong password must leave an error in Message and keep the loader showing the
            // form.
            runtime.Execute($"call {LoginLogic}.Login admin wrong");
            Assert.Equal("Incorrect login", runtime.Execute($"get {LoginLogic}/Message"));
            Assert.Equal("LoginForm1", runtime.Execute("get MainWindow/CaricatoreDiPannello1.Children"));
            runtime.Execute($"call {LoginLogic}.Login admin admin");
            // The right credentials replace the loader's child with the panel and set the
            // session's user.
            Assert.Equal("Pannello1", runtime.Execute("get MainWindow/CaricatoreDiPannello1.Children"));
            Assert.Equal("admin", runtime.Execute("get Session/User"));
        }

        [Fact]
        public void LoginWithAnEmptyPanelLogsAnErrorAndKeepsTheForm()
        {
            var runtime = Load("PanelLoaderLogin");
            // A set with no value leaves the logic's Panel empty, which Login must refuse.
            runtime.Execute($"set {LoginLogic}.Panel");
            Assert.Contains("Error: Panel variable is empty", Logged(() => runtime.Execute($"call {LoginLogic}.Login operator 1234")));
            Assert.Equal("LoginForm1", runtime.Execute("get MainWindow/CaricatoreDiPannello1.Children"));
        }

        [Fact]
        public void InsertedRowsAreExportedToCsvInTheApplicationDirectory()
        {
            var runtime = Load("Project");
            // A fresh temporary directory, so the wildcard lookup below finds exactly the one
            // exported file.
            string directory = Directory.CreateTempSubdirectory().FullName;
            runtime.Execute($"set Project.ApplicationDirectory {directory}");
            runtime.Execute("call Project/DataStores/SQLiteStore1/SQLiteStore1Logic1.InsertRandomValues");
            ((DalteLin.Store.Table)runtime.Resolve("Project/DataStores/SQLiteStore1/Tables/Table1")).Insert(new[] { "Column2" }, new object[,] { { 7 } });
            // Exports the table given as argument into the application directory set above.
            runtime.Execute("call MainWindow/RuntimeScript1.ExportCSV Project/DataStores/SQLiteStore1/Tables/Table1");
            var lines = File.ReadAllLines(Directory.GetFiles(directory, "CSVExport-Table1-*.csv").Single());
            // 1002 lines are a header, the 1000 rows from InsertRandomValues and the one row
            // inserted by hand.
            Assert.Equal(1002, lines.Length);
            Assert.Equal("Column1;Column2;Column3;Column4", lines[0]);
            // The last random row has 999 in Column1.
            Assert.StartsWith("999;", lines[1000]);
            // The hand-inserted row set only Column2, so its other three fields come out empty
            // between the ';' separators.
            Assert.Equal(";7;;", lines[1001]);
        }

        [Fact]
        public void RunQueryInserts150RowsOrLogsAMissingStore()
        {
            var runtime = Load("listbox_filter");
            runtime.Execute("call MainWindow/RuntimeScript1.RunQuery");
            // Query prints the column header and then each row on its own line, so "Rows\n150"
            // means a count of 150.
            Assert.Equal("Rows\n150", runtime.Execute("call Project/DataStores/EmbeddedDatabase1.Query SELECT COUNT(*) AS Rows FROM Table1"));
            runtime.Resolve("Project/DataStores/EmbeddedDatabase1").Delete();
            // With the store deleted, RunQuery logs this info line instead of inserting.
            Assert.Contains("Info: Somethin is null", Logged(() => runtime.Execute("call MainWindow/RuntimeScript1.RunQuery")));
        }

        [Fact]
        public void SetLabelTextWritesHelloWorld()
        {
            var runtime = Load("HelloWorldProject");
            runtime.Execute("call MainWindow/RuntimeScript1.SetLabelTextToHelloWord MainWindow/Label1");
            Assert.Equal("Hello World!", runtime.Execute("get MainWindow/Label1.Text"));
        }

        [Fact]
        public void LocaleChangerReplacesTheSessionsAndTheUsersLocales()
        {
            var runtime = Load("testChangeLocale");
            runtime.Execute("call MainWindow/LocaleChanger.ChangeSessionLocaleId it-IT");
            runtime.Execute("call MainWindow/LocaleChanger.ChangeCurrentUserLocaleId de-DE");
            Assert.Equal("it-IT", runtime.Execute("get Session/LocaleIds"));
            Assert.Equal("de-DE", runtime.Execute("get Users/admin.LocaleIds"));
        }

        [Fact]
        public void ConfirmationDialogLogicLogsAndItsContextIsBound()
        {
            var runtime = Load("ConfirmationDialogTutorial");
            // Trim strips the line end the logger adds, so the whole output must be exactly this
            // one line.
            Assert.Equal("Info: Saved!", Logged(() => runtime.Execute("call Page1/Page1Logic1.SaveLogic")).Trim());
            Assert.Equal("Info: Cancel!", Logged(() => runtime.Execute("call Page1/Page1Logic1.CancelLogic")).Trim());
            // The context's OnConfirm is bound as a method invocation, not as a plain value.
            Assert.IsAssignableFrom<DalteLin.CoreBase.MethodInvocation>(((ConfirmationDialogContext)runtime.Resolve("Page1/ConfirmationDialogContext1")).OnConfirm);
        }

        [Fact]
        public void SystemShutDownStartsShutdownWithItsArguments()
        {
            string bin = Path.Combine(Root, "stubs", "bin");
            Assert.True(File.Exists(Path.Combine(bin, "shutdown")));
            string record = Path.GetTempFileName();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The stub directory goes in front of PATH, so a shutdown started by name finds the
            // stub first; ':' is the Unix PATH separator.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            Environment.SetEnvironmentVariable("SHUTDOWN_RECORD", record);
            try
            {
                // The method returns no output; the shutdown program runs on its own, hence the
                // wait below.
                Assert.Null(Load("SystemShutDown").Execute("call RuntimeScript.SystemShutDown"));
                // Polls for up to 100 × 50 ms = 5 s until the stub has written to the record file.
                for (int i = 0; i < 100 && new FileInfo(record).Length == 0; i++)
                    Thread.Sleep(50);
                // The test expects the stub to write the arguments it got, and the method to pass
                // "/s /t 0".
                Assert.Equal("/s /t 0", File.ReadAllText(record).Trim());
            }
            finally
            {
                // PATH is process-wide, so it is restored even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("SHUTDOWN_RECORD", null);
            }
        }
    }
}
