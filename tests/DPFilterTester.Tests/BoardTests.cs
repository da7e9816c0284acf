/*
 * Drives MainForm through MainFormDriver, which clicks its handlers and reads its private fields,
 * while the Board.exe behind BoardLine logs the outputs byte of each outputs command it reads.
 * Each test gets a fresh form and fresh files. All tests share one BoardLine fixture, so its
 * Outputs list only grows across tests. For that reason a test records the count before acting and
 * compares only the entries after it.
 */
using DPFilterTester.Data;
using DPFilterTester.Files;
using DPFilterTester.Model;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace DPFilterTester.Tests
{
    /// <summary>
    /// The jobs that need the board: MainForm talks to the board stand-in over a pty through its
    /// own SerialPort, with DataReceived raised by the launcher's pump.
    /// </summary>
    public class BoardTests : IClassFixture<BoardLine>, System.IDisposable
    {
        private readonly BoardLine board;
        private readonly MainFormDriver app = new MainFormDriver();

        public BoardTests(BoardLine board)
        {
            this.board = board;
        }

        public void Dispose()
        {
            // Stop is clicked before the port closes, so any running test ends and the outputs go
            // off (the Stop test expects "0") while the line is still open.
            if (app.Get<SerialPort>("serialPort").IsOpen)
            {
                app.Click("BtnStop_Click");
                app.Get<SerialPort>("serialPort").Close();
            }
        }

        private void Connect()
        {
            app.Click("BtnStartSearch_Click");
            app.Get<ComboBox>("cbActiveInterfaces").SelectedItem = BoardLine.PortName;
            app.Click("BtnConnect_Click");
            // An empty flow box means no live frame has been shown yet, so a non-empty one marks a
            // working connection.
            MainFormDriver.WaitUntil(() => app.Get<TextBox>("TbFlowValue").Text != "");
        }

        private List<string> OutputsAfter(int seen, int count)
        {
            // Returns every entry after seen, which can be more than count. Since tests compare
            // with exact arrays, an extra output that has already arrived fails them. For example,
            // seen 3 and count 2 waits for 5 entries and returns entries 3 onward.
            MainFormDriver.WaitUntil(() => board.Outputs.Count >= seen + count);
            return board.Outputs.Skip(seen).ToList();
        }

        [Fact]
        public void PortList_Connect_LiveValuesThroughCalibrationOntoTheChart_Disconnect()
        {
            // Both points have Reference -5, so the line between them is flat and any raw value of
            // the third sensor maps to -5.
            app.Get<List<Sensor>>("sensors")[2].CalibrationPoints = new List<ReferencePoint>
            {
                new ReferencePoint() { Actual = 0, Reference = -5 },
                new ReferencePoint() { Actual = 1000, Reference = -5 }
            };

            app.Click("BtnStartSearch_Click");
            ComboBox ports = app.Get<ComboBox>("cbActiveInterfaces");
            Assert.Contains(BoardLine.PortName, ports.Items.Cast<string>());
            // Connect stays disabled until a port is selected.
            Assert.False(app.Get<Button>("BtnConnect").Enabled);
            ports.SelectedItem = BoardLine.PortName;
            Assert.True(app.Get<Button>("BtnConnect").Enabled);
            app.Click("BtnConnect_Click");

            Assert.True(app.Get<SerialPort>("serialPort").IsOpen);
            // No raw value of the board is negative: -5 is this calibration's.
            MainFormDriver.WaitUntil(() => app.Get<TextBox>("tbTemperatureValue").Text == "-5");
            // Two points are awaited so that Last is a point plotted after the calibrated value
            // appeared.
            MainFormDriver.WaitUntil(() => app.Get<PointPairList>("temperaturePointsToChart").Count >= 2);
            Assert.Equal(-5, app.Get<PointPairList>("temperaturePointsToChart").Last().Y);

            app.Click("BtnDisconnect_Click");
            Assert.False(app.Get<SerialPort>("serialPort").IsOpen);
            // After disconnecting, only one tab page remains.
            Assert.Single(app.Get<TabControl>("tabControl").TabPages);
        }

        [Fact]
        public void FanAndHeater_SendTheOutputsCommand_HeaterOnlyWithTheFanOn()
        {
            Connect();
            int seen = board.Outputs.Count;

            app.Click("BtnHeater_Click");
            app.Click("BtnFan_Click");
            Assert.True(app.Get<Timer>("timerAnimation").Enabled);
            app.Click("BtnHeater2_Click");
            app.Click("BtnFan2_Click");

            // The four clicks must produce exactly these four outputs bytes, in this order. The
            // animation timer runs after the fan is switched on and is off again at the end.
            Assert.Equal(new[] { "4", "12", "4", "0" }, OutputsAfter(seen, 4));
            Assert.False(app.Get<Timer>("timerAnimation").Enabled);
        }

        [Fact]
        public void TestBeforeCleaning_KeepsAveragesAndChart_AndIsAddedToTheSelectedCustomer()
        {
            // A 1500 ms test ends well within WaitUntil's default 10 s limit.
            app.Form.TestLengthMs = 1500;
            AppTests.FillCustomer(app, "Jan", "Kowalski", "Skoda", "01.12.2026");
            app.Click("BtnSaveCustomer_Click");
            Connect();
            int seen = board.Outputs.Count;

            app.Click("BtnMeasureBefore_Click");
            Assert.Equal(new[] { "4", "12" }, OutputsAfter(seen, 2));
            // The flag clears when the test ends, and only then are averages and the chart file
            // written.
            MainFormDriver.WaitUntil(() => !app.Form.IsClickedBtnMeasureBefore);

            TestDataModel test = app.Get<TestDataModel>("testDataModel");
            Assert.True(File.Exists(AppFileStreams.GraphPathBeforeAscription));
            Assert.True(test.MeasureBeforeFlow > 0);
            // The stored pressure is the mean of the Sensor2 samples rounded to 3 decimals.
            Assert.Equal(System.Math.Round(test.Sensor2.Average(), 3), test.MeasureBeforePressure);
            Assert.True(app.Get<Button>("btnMeasureBefore").Enabled);

            app.Get<TabControl>("tabControl").SelectedTab = app.Get<TabPage>("pageRaport");
            app.SelectRow(0);
            app.Click("BtnAddTestToCustomer_Click");

            // Single holds because the driver deleted the customer file and one customer was
            // saved.
            Customer saved = DataXml.DeSerializeObject<List<Customer>>(AppFileStreams.CustomerBaseFilePath).Single();
            Assert.Equal(test.MeasureBeforeFlow, saved.testData.MeasureBeforeFlow);
            Assert.Equal("DPF-Kowalski", saved.testData.FiltrNumber);
            // Adding the test moves the chart out of the temporary path into the documents folder,
            // under the customer's name.
            Assert.False(File.Exists(AppFileStreams.GraphPathBeforeAscription));
            Assert.True(File.Exists(Path.Combine(MainFormDriver.DocumentsFolder, "Jan Kowalski - pomiar przed.bmp")));
            Assert.Equal(test.MeasureBeforeFlow, app.Get<DataGridView>("CustomersGridView").Rows[0].Cells["MeasureBeforeFlow"].Value);
            app.Click("BtnStop_Click");
        }

        [Fact]
        public void Stop_DuringATest_SwitchesTheOutputsOffAndEndsTheTest_WhichIsNotAddedToACustomer()
        {
            // A 60 s length keeps the test running until Stop is clicked.
            app.Form.TestLengthMs = 60000;
            AppTests.FillCustomer(app, "Jan", "Kowalski", "Skoda", "01.12.2026");
            app.Click("BtnSaveCustomer_Click");
            app.Get<List<Customer>>("customers")[0].testData.MeasureBeforeFlow = 120.5;
            Connect();
            int seen = board.Outputs.Count;

            app.Click("BtnMeasureAfter_Click");
            Assert.True(app.Get<Timer>("timerTestLength").Enabled);
            app.Click("BtnStop_Click");

            Assert.Equal(new[] { "4", "12", "0" }, OutputsAfter(seen, 3));
            Assert.False(app.Form.IsClickedBtnMeasureAfter);
            Assert.False(app.Get<Timer>("timerTestLength").Enabled);
            Assert.True(app.Get<Button>("btnMeasureAfter").Enabled);

            app.Get<TabControl>("tabControl").SelectedTab = app.Get<TabPage>("pageRaport");
            app.SelectRow(0);
            app.Click("BtnAddTestToCustomer_Click");
            Assert.Equal(120.5, app.Get<List<Customer>>("customers")[0].testData.MeasureBeforeFlow);
        }

        [Theory]
        [InlineData("BtnMeasureBefore_Click")]
        [InlineData("BtnMeasureAfter_Click")]
        public void Test_StartsWithTheFanAlreadyOn(string measure)
        {
            app.Form.TestLengthMs = 60000;
            Connect();
            int seen = board.Outputs.Count;

            // With the fan already on, the measure click must still yield 4 then 12 and start the
            // length timer.
            app.Click("BtnFan_Click");
            app.Click(measure);

            Assert.Equal(new[] { "4", "12" }, OutputsAfter(seen, 2));
            Assert.True(app.Get<Timer>("timerTestLength").Enabled);
        }
    }
}
