/*
 * Tests that drive the toolbox end to end. The history reader and the defect lookup answer from
 * the XML sample files that two environment variables point to. The config reader and the logger
 * run against fresh temporary folders. The SOAP proxy's type mapping gets a round trip, and the
 * main form is checked through its two grids, read by reflection.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Example_CM_Toolbox.tt;
using Xunit;

// Logger's file name and the stand-ins' data variables are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CM_Toolbox.Tests
{
    public class CMToolboxTests
    {
        // The build copies CMConfig.xml and the stand-ins' sample data here.
        static readonly string Output = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// xUnit builds a new instance for every test, so both data variables point at the sample
        /// files before each test runs.
        /// </summary>
        public CMToolboxTests()
        {
            Environment.SetEnvironmentVariable("SSCM_STANDIN_DATA", Path.Combine(Output, "SurroundSCM.xml"));
            Environment.SetEnvironmentVariable("TESTTRACK_STANDIN_DATA", Path.Combine(Output, "TestTrack.xml"));
        }

        /// <summary>
        /// A new GUID names each folder, so no test sees another test's CMConfig.xml or Error.log.
        /// </summary>
        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        // SetPath prefixes the current file name, so the log starts again from Error.log.
        static string LogInNewFolder()
        {
            string folder = NewFolder();
            // The field is private and static, so it is set through reflection with a null target.
            typeof(Logger).GetField("fileName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "Error.log");
            Logger.SetPath(folder);
            return Path.Combine(folder, "Error.log");
        }

        /// <summary>
        /// Each row becomes its cells joined by "|", for example "5521|b.cs|2|d2", so a whole table
        /// can be compared in order as a single string array.
        /// </summary>
        static string[] Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(row => string.Join("|", row.ItemArray)).ToArray();
        }

        [Fact]
        public void StartWithoutCMConfigSaysSoAndEnds()
        {
            // Under the test host the startup folder holds no CMConfig.xml.
            string message = null;
            // A Windows Forms timer ticks only while this thread pumps messages, so the test
            // depends on Main showing a form. On each tick the timer records every open form's
            // caption and private msgbox_text, then closes the form so that Main can return.
            Timer poll = new Timer { Interval = 100 };
            poll.Tick += (sender, e) =>
            {
                foreach (Form shown in Application.OpenForms.Cast<Form>().ToArray())
                {
                    message = shown.Text + ": " + shown.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shown);
                    shown.Close();
                }
            };
            poll.Start();
            // Program and its Main are not public, so they are found through frmMain's assembly
            // and invoked with no arguments.
            typeof(frmMain).Assembly.GetType("CM_Toolbox.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            poll.Stop();
            Assert.StartsWith("CM Toolbox: Configuration file not found!", message);
        }

        [Fact]
        public void SettingsAreReadFromCMConfigInTheGivenFolder()
        {
            string log = LogInNewFolder();
            string folder = NewFolder();
            CMConfig config = new CMConfig();
            config.SetPath(folder);
            // The same CMConfig answers false before the file is written and true after, so the
            // test expects Exists to look at the folder on each call.
            Assert.False(config.Exists());

            // The file holds only the port, so the test expects the password read to return an
            // empty string and to leave a log entry about it.
            File.WriteAllText(Path.Combine(folder, "CMConfig.xml"), "<CMConfig><SCMServerPort>4900</SCMServerPort></CMConfig>");
            Assert.True(config.Exists());
            Assert.Equal("4900", config.getSSCMPortFromFile());
            Assert.Equal("", config.getPasswordFromFile());
            Assert.Contains("TestTrack password", File.ReadAllText(log));
        }

        [Fact]
        public void LoggerAppendsToErrorLogInTheGivenFolder()
        {
            string log = LogInNewFolder();
            Logger.Write("first ");
            Logger.WriteLine("second");
            // Write adds no line break and WriteLine adds Environment.NewLine, so the two calls
            // append one line.
            Assert.Equal("first second" + Environment.NewLine, File.ReadAllText(log));
        }

        [Fact]
        public void FieldRecordsRoundTripThroughTheSoapMapping()
        {
            // The mapping is imported for the base type, and the round trip of a derived
            // CStringField works because the base names its derived types.
            XmlSerializer serializer = new XmlSerializer(new SoapReflectionImporter().ImportTypeMapping(typeof(CItemWithDBRecordId)));
            StringWriter soap = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(soap))
            {
                // The encoded record is written inside a Body element, and the reader has to step
                // past that start tag before Deserialize sees the record.
                writer.WriteStartElement("Body");
                serializer.Serialize(writer, new CStringField { recordid = 42, name = "Summary" });
                writer.WriteEndElement();
            }
            XmlReader reader = XmlReader.Create(new StringReader(soap.ToString()));
            reader.ReadStartElement("Body");
            CStringField field = (CStringField)serializer.Deserialize(reader);
            Assert.Equal(42, field.recordid);
            Assert.Equal("Summary", field.name);
        }

        [Fact]
        public void BranchHistoryListsEachDefectOfTheRepositorysCheckIns()
        {
            // Only check-ins in WebShop/Web or below it count, and each attached defect gives its
            // own item, so the login.js check-in appears once under 1021 and once under 1034.
            ArrayList history = new scmEngine("cmuser", "cmpass", "localhost", "4900").CheckSCMHistory("WebShop/Web", "Release_2.1", "WebShop");
            Assert.Equal(new[] {
                "1021|WebShop/Web/Login.aspx|4|2026-11-03 09:12",
                "1021|WebShop/Web/Scripts/login.js|7|2026-11-03 09:40",
                "1034|WebShop/Web/Scripts/login.js|7|2026-11-03 09:40",
                "1034|WebShop/Web/Orders.aspx|3|2026-11-05 11:30",
                "1099|WebShop/Web/Reports.aspx|5|2026-11-06 16:48" },
                history.Cast<string[]>().Select(item => string.Join("|", item)));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            // The refusal carries its reason in the message, so the test checks the text and not
            // the exception type.
            Exception refused = Assert.ThrowsAny<Exception>(() => new scmEngine("cmuser", "wrong", "localhost", "4900"));
            Assert.Contains("wrong password", refused.Message);
        }

        [Fact]
        public void TablesHoldEachDefectOnceAndEachFileUnderItsRecordId()
        {
            ttEngine tt = new ttEngine("cmuser", "cmpass", "http://localhost/ttsoap");
            // Defect 1034 is named first and third but is looked up once, so ttTable lists it
            // first. All three items still give file rows under their record ids.
            tt.BuildTestTrackTable(new ArrayList { new[] { "1034", "a.cs", "1", "d1" }, new[] { "1021", "b.cs", "2", "d2" }, new[] { "1034", "c.cs", "3", "d3" } });
            Assert.Equal(new[] {
                "5534|Feature|1034|Remember the last order on the login page|Open",
                "5521|Defect|1021|Login page rejects passwords that contain spaces|Fixed" }, Rows(tt.ttTable));
            Assert.Equal(new[] { "5534|a.cs|1|d1", "5521|b.cs|2|d2", "5534|c.cs|3|d3" }, Rows(tt.sccFileTable));
        }

        [Fact]
        public void UnknownDefectIsLoggedAndLeftOutWithItsFiles()
        {
            string log = LogInNewFolder();
            ttEngine tt = new ttEngine("cmuser", "cmpass", "http://localhost/ttsoap");
            // Defect 1099 is missing from the sample data. Its null entry in the lookup table
            // drops its second item too, without a second lookup.
            tt.BuildTestTrackTable(new ArrayList { new[] { "1099", "r.cs", "5", "d5" }, new[] { "1021", "b.cs", "2", "d2" }, new[] { "1099", "s.cs", "6", "d6" } });
            Assert.Equal(new[] { "5521" }, tt.ttTable.Rows.Cast<DataRow>().Select(row => row[0]));
            Assert.Equal(new[] { "5521|b.cs|2|d2" }, Rows(tt.sccFileTable));
            Assert.Contains("defect 1099", File.ReadAllText(log));
        }

        [Fact]
        public void MainFormListsTheBranchDefectsAndTheChosenDefectsFiles()
        {
            // These variables stay set for the rest of the process once this test has run.
            Environment.SetEnvironmentVariable("SSCM_BRANCH", "Release_2.1");
            Environment.SetEnvironmentVariable("SSCM_REPOSITORY", "WebShop/Web");
            Environment.SetEnvironmentVariable("SSCM_MAINLINE", "WebShop");
            string folder = NewFolder();
            File.Copy(Path.Combine(Output, "CMConfig.xml"), Path.Combine(folder, "CMConfig.xml"));
            CMConfig config = new CMConfig();
            config.SetPath(folder);
            using (frmMain form = new frmMain(config))
            {
                form.Show();
                DataGridView defects = (DataGridView)typeof(frmMain).GetField("dgDefects", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DataGridView files = (DataGridView)typeof(frmMain).GetField("dgSCCFiles", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Column 0 holds the record id and is hidden, and cell 2 holds the defect number.
                Assert.False(defects.Columns[0].Visible);
                Assert.Equal(new[] { "1021", "1034" }, defects.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[2].Value));
                Assert.Equal(new[] { "WebShop/Web/Login.aspx", "WebShop/Web/Scripts/login.js" }, files.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));

                // Making row 1 current should switch the file grid from defect 1021's files to
                // defect 1034's files, in history order.
                defects.CurrentCell = defects.Rows[1].Cells[1];
                Assert.Equal(new[] { "WebShop/Web/Scripts/login.js", "WebShop/Web/Orders.aspx" }, files.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
            }
        }
    }
}
