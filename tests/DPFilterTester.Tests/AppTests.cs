/*
 * Drives MainForm through MainFormDriver without a board. Controls and fields are fetched by name
 * with Get, handlers are fired by method name with Click, and modal dialogs are answered in
 * callbacks passed to AnswerDialogs. Each test checks two things: the form's state, and the files
 * it writes. The XML files are read back with DataXml, and the report is read back as raw PDF
 * text. Each test starts its own driver with fresh files. The one exception is the second driver
 * in the start test, which keeps the files the first one wrote.
 */
using DPFilterTester.Data;
using DPFilterTester.Data.Interfaces;
using DPFilterTester.Files;
using DPFilterTester.Model;
using DPFilterTester.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DPFilterTester.Tests
{
    /// <summary>
    /// The jobs that need no board: start, communication settings, customers, calibration,
    /// company options, the report and the device manager, each through MainForm and the dialogs
    /// it opens.
    /// </summary>
    public class AppTests
    {
        /// <summary>
        /// Returns tab page names in display order, which shows whether the connection-only layout
        /// or the connected layout is active.
        /// </summary>
        private static string[] TabNames(MainFormDriver app)
        {
            return app.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(page => page.Name).ToArray();
        }

        /// <summary>
        /// Phone and model are fixed, and the filter number is "DPF-" plus the last name, so tests
        /// can find a customer by it. The date is passed as raw text so tests can feed it a
        /// malformed value.
        /// </summary>
        internal static void FillCustomer(MainFormDriver app, string firstName, string lastName, string brand, string testDate)
        {
            app.Get<TextBox>("TbCustomersFirstName").Text = firstName;
            app.Get<TextBox>("TbCustomerLastName").Text = lastName;
            app.Get<TextBox>("TbCustomersPhoneNum").Text = "600100200";
            app.Get<TextBox>("TbCustomersCarBrand").Text = brand;
            app.Get<TextBox>("TbCustomersCarModel").Text = "Octavia";
            app.Get<TextBox>("TbFiltrNumber").Text = "DPF-" + lastName;
            app.Get<TextBox>("TbTestDate").Text = testDate;
        }

        [Fact]
        public void Start_WritesDefaultFiles_AndALaterStartShowsTheSavedCustomers()
        {
            // A fresh start must write all three default files and show only the connection tab.
            MainFormDriver first = new MainFormDriver();

            Assert.Equal(new[] { "pageConnection" }, TabNames(first));
            Assert.True(File.Exists(AppFileStreams.SensorsFilePath));
            Assert.True(File.Exists(AppFileStreams.CustomerBaseFilePath));
            Assert.True(File.Exists(AppFileStreams.CompanyFilePath));

            FillCustomer(first, "Anna", "Nowak", "Opel", "02.12.2026");
            first.Click("BtnSaveCustomer_Click");
            // freshFiles: false keeps the files written above, so the grid and CustomerKey = 1 can
            // only come from the saved customer base.
            MainFormDriver later = new MainFormDriver(freshFiles: false);

            DataGridView grid = later.Get<DataGridView>("CustomersGridView");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Nowak", grid.Rows[0].Cells["LastName"].Value);
            Assert.Equal("02.12.2026", grid.Rows[0].Cells["TestData"].Value);
            Assert.Equal(1, later.Form.CustomerKey);
        }

        [Fact]
        public void CommunicationSettings_ConfirmedOnesAreAppliedOnConnect_CancelChangesNothing()
        {
            // A comment beside the settings in the file is read past.
            string settingsFile = Path.Combine("Files", "CommunicationSettings.xml");
            string settings = File.ReadAllText(settingsFile);
            // Puts an XML comment before the Port element. The original text is restored in
            // finally, so the file is back even if the form's constructor throws.
            File.WriteAllText(settingsFile, settings.Replace("<Port>", "<!-- RS-232 --><Port>"));
            MainFormDriver app;
            try
            {
                app = new MainFormDriver();
            }
            finally
            {
                File.WriteAllText(settingsFile, settings);
            }
            // Captures the baud rate the dialog shows on opening, which must be the file's 9600,
            // before it is changed to 19200.
            string shownBaudRate = null;

            MainFormDriver.AnswerDialogs(() => app.Click("BtnSettings_Click"), dialog =>
            {
                shownBaudRate = (string)MainFormDriver.Field<ComboBox>(dialog, "cbBaudRate").SelectedItem;
                MainFormDriver.Field<ComboBox>(dialog, "cbBaudRate").SelectedItem = "19200";
                MainFormDriver.Field<ComboBox>(dialog, "cbDataBits").SelectedItem = "7";
                MainFormDriver.Field<ComboBox>(dialog, "cbParity").SelectedItem = "Even";
                MainFormDriver.Field<ComboBox>(dialog, "cbStopBits").SelectedItem = "Two";
                MainFormDriver.Click(dialog, "BtnSave_Click");
            });
            // The cancelled 1200 must leave the confirmed 19200 in place, as the assertions on the
            // port show.
            MainFormDriver.AnswerDialogs(() => app.Click("BtnSettings_Click"), dialog =>
            {
                MainFormDriver.Field<ComboBox>(dialog, "cbBaudRate").SelectedItem = "1200";
                MainFormDriver.Click(dialog, "BtnCancel_Click");
            });

            ComboBox ports = app.Get<ComboBox>("cbActiveInterfaces");
            // No real port name is needed; any selected entry enables Connect.
            ports.Items.Add("test");
            ports.SelectedItem = "test";
            Assert.True(app.Get<Button>("BtnConnect").Enabled);
            app.Click("BtnConnect_Click");

            SerialPort port = app.Get<SerialPort>("serialPort");
            Assert.Equal("9600", shownBaudRate);
            Assert.Equal("19200", app.Get<IComSettings>("communicationSettings").ComSetting["BaudRate"]);
            Assert.Equal(19200, port.BaudRate);
            Assert.Equal(7, port.DataBits);
            Assert.Equal(Parity.Even, port.Parity);
            Assert.Equal(StopBits.Two, port.StopBits);
            // Connecting adds the measure and report tabs, and disconnecting removes them again.
            Assert.Equal(new[] { "pageConnection", "pageMeasure", "pageRaport" }, TabNames(app));

            app.Click("BtnDisconnect_Click");
            Assert.Equal(new[] { "pageConnection" }, TabNames(app));
            Assert.True(app.Get<Button>("BtnConnect").Enabled);
        }

        [Fact]
        public void Customers_MissingFieldOrBadDateSavesNothing_ValidOnesAreAddedFoundAndDeleted()
        {
            MainFormDriver app = new MainFormDriver();
            DataGridView grid = app.Get<DataGridView>("CustomersGridView");

            // An empty first name plus an ISO-style date gives two error rectangles, one per
            // rejected field, and nothing reaches the grid or the file.
            FillCustomer(app, "", "Kowalski", "Skoda", "2026-12-01");
            app.Click("BtnSaveCustomer_Click");
            Assert.Equal(2, app.Get<List<Rectangle>>("rectanglesForTextBoxes").Count);
            Assert.Equal(0, grid.Rows.Count);
            Assert.Empty(DataXml.DeSerializeObject<List<Customer>>(AppFileStreams.CustomerBaseFilePath));

            FillCustomer(app, "Jan", "Kowalski", "Skoda", "01.12.2026");
            app.Click("BtnSaveCustomer_Click");
            FillCustomer(app, "Anna", "Nowak", "Opel", "02.12.2026");
            app.Click("BtnSaveCustomer_Click");
            // A successful save clears the error rectangles and empties the input boxes.
            Assert.Empty(app.Get<List<Rectangle>>("rectanglesForTextBoxes"));
            Assert.Equal(2, grid.Rows.Count);
            Customer saved = DataXml.DeSerializeObject<List<Customer>>(AppFileStreams.CustomerBaseFilePath)[0];
            Assert.Equal(new[] { "Jan", "Kowalski", "Skoda", "DPF-Kowalski" }, new[] { saved.FirstName, saved.LastName, saved.car.Brand, saved.testData.FiltrNumber });
            // "01.12.2026" is read as day.month.year, giving 1 December 2026.
            Assert.Equal(new System.DateTime(2026, 12, 1), saved.testData.TestDate);
            Assert.Equal("", app.Get<TextBox>("TbCustomersFirstName").Text);

            app.Get<TextBox>("TbSearch").Text = "Nowak";
            // Only the second saved customer matches, so the counter reads 1 and row index 1 is
            // selected.
            app.Click("BtnSearchCustomer_Click");
            Assert.Equal("1", app.Get<TextBox>("TbSearcherCounter").Text);
            Assert.Equal(1, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);

            // The confirmation is answered Yes, and exactly one dialog must appear. Afterwards the
            // grid and the file both hold only the first customer.
            List<string> dialogs = MainFormDriver.AnswerDialogs(() => app.Click("BtnDeleteCustomer_Click"), dialog => dialog.DialogResult = DialogResult.Yes);
            Assert.Single(dialogs);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Kowalski", DataXml.DeSerializeObject<List<Customer>>(AppFileStreams.CustomerBaseFilePath).Single().LastName);
        }

        [Fact]
        public void Calibration_TooFewPointsRefused_SavedSortedAndUsedByLiveValuesAtOnce()
        {
            MainFormDriver app = new MainFormDriver();
            string refusal = null;

            MainFormDriver.AnswerDialogs(() => app.Click("KalibracjaToolStripMenuItem_Click"), dialog =>
            {
                // Sensor index 1 is the one later read back as pressure.
                MainFormDriver.Field<ComboBox>(dialog, "cbSensors").SelectedIndex = 1;
                DataGridView points = MainFormDriver.Field<DataGridView>(dialog, "dgvPoints");
                points.Rows.Clear();
                points.Rows.Add("100", "50");
                // A single point is refused and its status text captured. Rows are then added as
                // 100, 0, 200, but they are saved sorted by actual value as 0, 100, 200 with
                // references 10, 50, 60.
                MainFormDriver.Click(dialog, "BtnSave_Click");
                refusal = MainFormDriver.Field<Label>(dialog, "lbStatus").Text;
                points.Rows.Add("0", "10");
                points.Rows.Add("200", "60");
                MainFormDriver.Click(dialog, "BtnSave_Click");
                dialog.Close();
            });

            Assert.Equal("Podaj co najmniej dwa punkty kalibracji", refusal);
            Sensor pressure = DataXml.DeSerializeObject<List<Sensor>>(AppFileStreams.SensorsFilePath)[1];
            Assert.Equal(new[] { 0.0, 100, 200 }, pressure.CalibrationPoints.Select(point => point.Actual));
            Assert.Equal(new[] { 10.0, 50, 60 }, pressure.CalibrationPoints.Select(point => point.Reference));

            byte[] frameData = new byte[512];
            // Channel 1 occupies bytes 2 and 3, low byte first, so the raw pressure is 150. It
            // falls between the points 100→50 and 200→60, and interpolates to 50 + (150 − 100) /
            // 100 × 10 = 55.
            frameData[2] = 150;
            // Reflection reaches the private decoder directly. 97 is the measurement command and
            // 18 the data length of nine 16-bit channels.
            app.Form.GetType().GetMethod("DecodeCommunicationFrame", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(app.Form, new object[] { (byte)97, frameData, 18 });
            Assert.Equal("55", app.Get<TextBox>("tbPressureValue").Text);
        }

        [Fact]
        public void CompanyOptions_AreSavedToCompanyFile_AndKeptByTheForm()
        {
            MainFormDriver app = new MainFormDriver();

            // Saving in the options dialog must update both the company file and the instance the
            // form holds.
            MainFormDriver.AnswerDialogs(() => app.Click("OpcjeToolStripMenuItem_Click"), dialog =>
            {
                MainFormDriver.Field<TextBox>(dialog, "tbName").Text = "Auto-Serwis Łódź";
                MainFormDriver.Field<TextBox>(dialog, "tbCity").Text = "Łódź";
                MainFormDriver.Click(dialog, "BtnSave_Click");
            });

            Company saved = DataXml.DeSerializeObject<Company>(AppFileStreams.CompanyFilePath);
            Assert.Equal("Auto-Serwis Łódź", saved.Name);
            Assert.Equal("Łódź", saved.City);
            Assert.Equal("Auto-Serwis Łódź", app.Get<ICompany>("company").Name);
        }

        [Fact]
        public void DeviceManagerButton_StartsTheDeviceManagerOnThePath()
        {
            MainFormDriver app = new MainFormDriver();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Five levels up from the test output is where the stubs/devmgmt folder is looked for.
            // It is prepended to PATH so the button's process start finds a program there, and
            // PATH is restored in finally.
            string standIn = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "devmgmt"));
            Environment.SetEnvironmentVariable("PATH", standIn + Path.PathSeparator + path);
            try
            {
                // The test passes as long as the click throws nothing.
                Assert.Null(Record.Exception(() => app.Click("BtnWindowsDeviceMenager_Click")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void Report_ForOneSelectedCustomerSavesThePdfWithValuesAndBothCharts_OtherwiseAsksForOne()
        {
            MainFormDriver app = new MainFormDriver();
            app.Get<ICompany>("company").Name = "Auto-Serwis Łódź";
            FillCustomer(app, "Jan", "Kowalski", "Skoda", "01.12.2026");
            app.Click("BtnSaveCustomer_Click");
            FillCustomer(app, "Anna", "Nowak", "Opel", "02.12.2026");
            app.Click("BtnSaveCustomer_Click");
            // Only the in-memory customer list is changed here, so the report must be built from
            // that list and not reread from the file.
            TestDataModel testData = app.Get<List<Customer>>("customers")[0].testData;
            testData.MeasureBeforeFlow = 120.5;
            testData.MeasureAfterPressure = 33.25;
            Directory.CreateDirectory(MainFormDriver.DocumentsFolder);
            foreach (string ending in new[] { "pomiar przed", "pomiar po" })
                using (Bitmap chart = new Bitmap(40, 20))
                    chart.Save(Path.Combine(MainFormDriver.DocumentsFolder, "Jan Kowalski - " + ending + ".bmp"));

            app.Get<DataGridView>("CustomersGridView").SelectAll();
            // With every row selected, exactly one dialog appears, and it is not the report. It is
            // dismissed with OK.
            List<string> asked = MainFormDriver.AnswerDialogs(() => app.Click("BtnRaport_Click"), dialog => dialog.DialogResult = DialogResult.OK);
            Assert.DoesNotContain("RaportForm", asked);
            Assert.Single(asked);

            string raport = null;
            app.SelectRow(0);
            List<string> shown = MainFormDriver.AnswerDialogs(() => app.Click("BtnRaport_Click"), dialog =>
            {
                raport = MainFormDriver.Field<TextBox>(dialog, "tbRaport").Text;
                MainFormDriver.Click(dialog, "BtnSavePdf_Click");
                dialog.Close();
            });

            Assert.Equal(new[] { "RaportForm" }, shown);
            // Numbers are formatted with the current culture, as the report's string concatenation
            // does, so the check also holds where the decimal separator is a comma.
            foreach (string expected in new[] { "Auto-Serwis Łódź", "Jan Kowalski", "Skoda Octavia", "DPF-Kowalski", "01.12.2026", 120.5.ToString(), 33.25.ToString() })
                Assert.Contains(expected, raport);
            string pdf = File.ReadAllText(AppFileStreams.RaportFilePath);
            Assert.StartsWith("%PDF", pdf);
            // Each chart is an image; a transparency mask beside it is one too.
            Assert.Equal(2, Regex.Matches(pdf, @"/Subtype\s*/Image").Count - Regex.Matches(pdf, @"/ImageMask\s*true").Count);
        }
    }
}
