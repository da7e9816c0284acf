/*
 * Main window of a serial-port test bench. It lists COM ports and opens the chosen one with the
 * settings held in ComSettings. Through PCBCommandsFormatter it decodes incoming frames into
 * sensor readings and sends fan and heater output commands. Frames arrive off the UI thread in
 * DecodeCommunicationFrame, which updates the shared sensors list and, during a test, appends
 * samples to testDataModel under a lock. UI timers plot the readings every 500 ms and end a test
 * after TestLengthMs; the averaged result and a saved graph image are later attached to a selected
 * customer, and the customer list is written back to XML after each change. Most hardware actions
 * first check that the first sensor's timestamp, set by AssignActualValues on each frame, is later
 * than the start of 2000.
 */
using DPFilterTester.Data;
using DPFilterTester.Data.Communication;
using DPFilterTester.Data.Interfaces;
using DPFilterTester.Files;
using DPFilterTester.Model;
using DPFilterTester.Model.Interfaces;
using DPFilterTester.Properties;
using DPFilterTester.Tools;
using DPFilterTester.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace DPFilterTester
{
    public partial class MainForm : Form
    {

        #region Setting StateFlag 

        /// <summary>
        /// Set while the fan is commanded on. RunFan toggles it, RunHeater will not switch the
        /// heater on unless it is true, and BtnStop clears it.
        /// </summary>
        public bool IsClickedBtnFan { get; set; }
        /// <summary>
        /// Set while the heater is commanded on. Only RunHeater sets it, and only when the fan flag
        /// is already true.
        /// </summary>
        public bool IsClickedBtnHeater { get; set; }
        /// <summary>
        /// True from the start of a before-cleaning test until TimerTestLength_Tick or BtnStop ends
        /// it. While either measure flag is true, DecodeCommunicationFrame records samples.
        /// </summary>
        public bool IsClickedBtnMeasureBefore { get; set; }
        /// <summary>
        /// Counterpart for the after-cleaning test; with this flag the tick handler fills the
        /// MeasureAfter fields instead of MeasureBefore.
        /// </summary>
        public bool IsClickedBtnMeasureAfter { get; set; }
        /// <summary>
        /// Next fan animation frame to show, cycling 1, 2, 3 and back to 1 in DisplayNextFrame.
        /// </summary>
        public int FanStateAnimation { get; set; } = 1;
        /// <summary>
        /// Highest customer key handed out so far. The loader seeds it from the last customer in
        /// the file, and BtnSaveCustomer increments it before each new record.
        /// </summary>
        public int CustomerKey { get; set; }
        #endregion


        #region Models and services
        /// <summary>
        /// Builds outgoing commands and parses incoming bytes on serialPort; it is created in the
        /// constructor after InitializeComponent has created the port.
        /// </summary>
        private PCBCommandsFormatter pcbCommandsFormatter;
        /// <summary>
        /// Samples and averages of the running or last finished test. It is null when no result is
        /// pending, and it is the lock object shared by the receiving thread and the UI thread.
        /// </summary>
        private TestDataModel testDataModel;
        /// <summary>
        /// Port settings read in BtnConnect_Click under the keys BaudRate, Parity, DataBits and
        /// StopBits.
        /// </summary>
        private IComSettings communicationSettings = new ComSettings();
        private ICompany company = new Model.Company();
        #endregion


        #region Database Collection

        /// <summary>
        /// Bounds, in gbCustomerInfo coordinates, of customer fields that failed validation;
        /// GbCustomerInfo_Paint outlines each one in red.
        /// </summary>
        private List<Rectangle> rectanglesForTextBoxes = new List<Rectangle>();
        /// <summary>
        /// Sensors by index: 0 is shown as flow, 1 as pressure and 2 as temperature. The loader
        /// thread replaces this list once the XML file is read.
        /// </summary>
        private List<Sensor> sensors = new List<Sensor>();
        private List<Customer> customers = new List<Customer>();


        #endregion


        #region Graphics fields 

        /// <summary>
        /// Length of one test in milliseconds, used as the interval of timerTestLength; its first
        /// tick ends the test.
        /// </summary>
        public int TestLengthMs { get; set; } = 5000;
        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000), so Windows paints the form and all its child
        /// controls bottom-to-top with double buffering, which reduces flicker while the fan button
        /// and graph repaint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Three fan frames, filled in the constructor and shown in turn on BtnFan1.
        /// </summary>
        private List<Image> fanAnimation = new List<Image>();
        private System.Windows.Forms.Timer timerAnimation = new System.Windows.Forms.Timer();
        LineItem flowChartLine;
        LineItem pressureChartLine;
        LineItem temperatureChartLine;
        /// <summary>
        /// Points plotted by the three lines. The LineItems keep these same list objects, so adding
        /// or clearing points here changes the chart directly.
        /// </summary>
        PointPairList flowPointsToChart = new PointPairList();
        PointPairList pressurePointsToChart = new PointPairList();
        PointPairList temperaturePointsToChart = new PointPairList();
        /// <summary>
        /// Fires every 500 ms between connect and disconnect and calls RefreshGraph.
        /// </summary>
        System.Windows.Forms.Timer timerGraph = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer timerTestLength = new System.Windows.Forms.Timer();
        #endregion


        #region Communication fields
        /// <summary>
        /// Raw channel counts decoded from the last measurement frame. There are nine slots, and
        /// AssignActualValues reads the even ones (0, 2, 4, ...), one per sensor.
        /// </summary>
        public int[] AnalogChannelsValues { get; set; } = new int[9];
        #endregion


        /************************************CONSTRUCTOR**************************************************************/
        #region Constructor

        public MainForm()
        {
            // The designer must run first, because the port, combo box and graph it creates are
            // used by the calls that follow.
            InitializeComponent();
            SearchForAvailablePorts();
            LoadGraphSettings();

            pcbCommandsFormatter = new PCBCommandsFormatter(serialPort);
            // Every decoded frame goes to DecodeCommunicationFrame. That method uses Invoke for
            // the text boxes because data comes through the serial port's DataReceived event,
            // which runs off the UI thread.
            pcbCommandsFormatter.CommandReceived += DecodeCommunicationFrame;

            // The measurement and report pages stay hidden until BtnConnect_Click adds them back;
            // the connection page remains at index 0.
            tabControl.Controls.Remove(pageMeasure);
            tabControl.Controls.Remove(pageRaport);
            IsClickedBtnFan = false;

            CustomersGridView.Font = new Font("Times", 8);

            // Pre-fills the test date in the same dd.MM.yyyy form that BtnSaveCustomer parses.
            TbTestDate.Text = DateTime.Now.ToString("dd.MM.yyyy");


            fanAnimation.Add(new Bitmap(Resources.blower1));
            fanAnimation.Add(new Bitmap(Resources.blower2));
            fanAnimation.Add(new Bitmap(Resources.blower3));

            // Captured on the UI thread so the loader thread can run grid updates back on it with
            // Send, which blocks the loader until they finish.
            SynchronizationContext uiContext = SynchronizationContext.Current;
            // Until this thread replaces them, sensors and customers hold the empty lists and
            // company holds the default object created at field initialization.
            new Thread(() =>
            {
                try
                {
                    sensors = DataXml.DeSerializeObject<List<Sensor>>(AppFileStreams.SensorsFilePath);
                }
                catch (Exception)
                {
                    // A missing or unreadable sensors file is replaced by a default file and then
                    // read again.
                    DataXml.CreateDefaultXmlSensorFile();
                    sensors = DataXml.DeSerializeObject<List<Sensor>>(AppFileStreams.SensorsFilePath);
                }

                try
                {
                    customers = DataXml.DeSerializeObject<List<Customer>>(AppFileStreams.CustomerBaseFilePath);
                    uiContext.Send(state =>
                    {
                        AddCollumsNameInCustomersGridView();
                        FillCustomersGridView();
                    }, null);
                    // Continues numbering after the last stored customer. An empty list starts at
                    // 0, so the first new customer gets key 1.
                    CustomerKey = customers.Count > 0 ? customers[customers.Count - 1].Key : 0;
                }
                catch (Exception)
                {
                    // On failure, the current customers list is written out as the default file
                    // and read back; CustomerKey is left unchanged on this path.
                    DataXml.CreateDefaultXmlCustomersBaseFile(customers);
                    customers = DataXml.DeSerializeObject<List<Customer>>(AppFileStreams.CustomerBaseFilePath);
                    uiContext.Send(state =>
                    {
                        // The try block may already have added the columns before it failed, so
                        // they are added only if absent.
                        if (CustomersGridView.Columns.Count == 0)
                        {
                            AddCollumsNameInCustomersGridView();
                        }
                        FillCustomersGridView();
                    }, null);
                }

                try
                {
                    company = DataXml.DeSerializeObject<Company>(AppFileStreams.CompanyFilePath);
                }
                catch (Exception)
                {
                    // Company data uses the same fallback: the current default object is written
                    // out and read back.
                    DataXml.CreateDefaultXmlCompanyFile(company);
                    company = DataXml.DeSerializeObject<Company>(AppFileStreams.CompanyFilePath);
                }
            }).Start();
        }

        #endregion
        /*****************************************GUI***************************************************************/
        #region GUI


        /*******CLOSING******/
        #region Closing

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Turns both outputs off before exit; any exception from sending is ignored so
                // that closing continues.
                DisableFanAndHeaterCommand();
            }
            catch (Exception) { }
            this.BeginInvoke((Action)(() =>
            {
                serialPort.Close();
            }));

            // Ends the whole process, including the loader thread if it is still running.
            Environment.Exit(Environment.ExitCode);
        }

        #endregion


        /*******ACCESSORIES********/
        #region Accessories
        private void GbCustomerInfo_Paint(object sender, PaintEventArgs e)
        {
            // A new 3-pixel red pen is made and disposed for each stored rectangle. With an empty
            // list, nothing is drawn.
            foreach (Rectangle rectangle in rectanglesForTextBoxes)
            {
                using (Pen p = new Pen(Color.Red, 3))
                {
                    e.Graphics.DrawRectangle(p, rectangle);
                }
            }
        }

        private void CbActiveInterfaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Connect is enabled only after a port is picked, so BtnConnect_Click can rely on
            // SelectedItem being set.
            BtnConnect.Enabled = true;
        }
        private void TbSearch_Click(object sender, EventArgs e)
        {
            TbSearch.SelectAll();
        }

        private void BtnWindowsDeviceMenager_Click(object sender, EventArgs e)
        {
            // Opens the Windows Device Manager snap-in.
            Process.Start("devmgmt.msc");
        }
        #endregion


        /********COMMUNICATION**********/
        #region Communication
        private void BtnSettings_Click(object sender, EventArgs e)
        {
            // Passes the shared communicationSettings object, which BtnConnect_Click reads later.
            ComSettingsForm comSettingsForm = new ComSettingsForm(communicationSettings);
            comSettingsForm.ShowDialog();
        }
        private void BtnStartSearch_Click(object sender, EventArgs e)
        {
            // Disabled again because the refreshed list has no selection until the user picks one.
            BtnConnect.Enabled = false;
            SearchForAvailablePorts();
        }
        private void BtnConnect_Click(object sender, EventArgs e)
        {
            timerGraph.Start();
            #region register changed in GUI

            cbActiveInterfaces.Enabled = false;
            kalibracjaToolStripMenuItem.Enabled = true;

            BtnDisconnect.Enabled = true;
            BtnConnect.Enabled = false;
            BtnStartSearch.Enabled = false;
            BtnSettings.Enabled = false;

            timerGraph.Start();

            // Re-adds the pages removed in the constructor; index 1 is then the measurement page.
            tabControl.TabPages.Add(pageMeasure);
            tabControl.Controls.Add(pageRaport);
            tabControl.SelectedIndex = 1;

            #endregion
            // Apply configuration to serial port.
            serialPort.PortName = cbActiveInterfaces.SelectedItem.ToString();
            // Settings are stored as strings. BaudRate and DataBits are converted to int, while
            // Parity and StopBits are parsed by enum member name, for example "None" or "One".
            // They are applied before Open.
            serialPort.BaudRate = Convert.ToInt32(communicationSettings.ComSetting["BaudRate"]);
            serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), communicationSettings.ComSetting["Parity"]);
            serialPort.DataBits = Convert.ToInt32(communicationSettings.ComSetting["DataBits"]);
            serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), communicationSettings.ComSetting["StopBits"]);

            // Open port.
            if (cbActiveInterfaces.SelectedItem.ToString() != "test")
            {
                // The port is opened only for a real port name. An item named "test" leaves it
                // closed, while the pages and the graph timer still run.
                serialPort.Open();
            }
        }
        private void BtnDisconnect_Click(object sender, EventArgs e)
        {
            timerGraph.Stop();
            #region register changed in GUI
            serialPort.Close();
            cbActiveInterfaces.Enabled = true;

            // Both pages are removed so that no measurement controls stay reachable without a
            // connection.
            tabControl.Controls.Remove(pageMeasure);
            tabControl.Controls.Remove(pageRaport);
            kalibracjaToolStripMenuItem.Enabled = false;

            BtnDisconnect.Enabled = false;
            BtnStartSearch.Enabled = true;
            BtnSettings.Enabled = true;
            // Connect stays usable because the combo box keeps its previous selection.
            BtnConnect.Enabled = true;


            timerGraph.Stop();

            Refresh();

            #endregion
        }

        #endregion



        /*****BUTTONS*******/
        #region Buttons

        #region Fan and Heater
        private void BtnFan_Click(object sender, EventArgs e)
        {
            // Both fan buttons share RunFan, which toggles the fan.
            RunFan();
        }
        private void BtnFan2_Click(object sender, EventArgs e)
        {
            RunFan();
        }
        private void BtnHeater_Click(object sender, EventArgs e)
        {
            // Both heater buttons share RunHeater, which toggles the heater only while the fan
            // runs.
            RunHeater();
        }

        private void BtnHeater2_Click(object sender, EventArgs e)
        {
            RunHeater();
        }
        #endregion

        #region Test
        private void BtnStop_Click(object sender, EventArgs e)
        {

            // Acts only after a frame has been converted, because the first sensor's time is still
            // not past the start of 2000 before that.
            if (sensors[0].ActualTime > DateTime.Parse("01.01.2000"))
            {
                // Removes the frame handler before stopping, so a later RunFan can attach it again
                // without doubling it.
                timerAnimation.Tick -= new EventHandler(DisplayNextFrame);
                timerAnimation.Stop();

                IsClickedBtnHeater = false;
                BtnHeater1.BackgroundImage = new Bitmap(Resources.heater1);

                IsClickedBtnFan = false;
                // One command switches both outputs off.
                DisableFanAndHeaterCommand();

                // A running test is cancelled: its timer stops and testDataModel is dropped, so
                // the partial samples are discarded and BtnAddTestToCustomer has nothing to
                // attach.
                if (IsClickedBtnMeasureBefore || IsClickedBtnMeasureAfter)
                {
                    IsClickedBtnMeasureBefore = false;
                    IsClickedBtnMeasureAfter = false;

                    timerTestLength.Stop();
                    testDataModel = null;

                    btnMeasureAfter.Enabled = true;
                    btnMeasureBefore.Enabled = true;

                    BtnFan1.Enabled = true;
                    btnFan2.Enabled = true;

                    BtnHeater1.Enabled = true;
                    btnHeater2.Enabled = true;

                    panTestOn1.BackColor = Color.Transparent;
                    panTestOn2.BackColor = Color.Transparent;

                }
            }

        }
        private void BtnMeasureAfter_Click(object sender, EventArgs e)
        {
            if (sensors[0].ActualTime > DateTime.Parse("01.01.2000"))
            {
                // Clears the plotted points so the saved graph image shows only this test.
                ClearChartBeforeTest();

                // Setting the flag starts sample recording in DecodeCommunicationFrame. If a frame
                // arrives before testDataModel is created, lock(null) throws and that method's
                // empty catch drops the sample.
                IsClickedBtnMeasureAfter = true;

                // Brings the outputs up in order: the fan first if it is off, then RunHeater,
                // which turns the heater on only when the fan is on. Starting with both off, both
                // end up on, so the next block starts the test in the same click.
                if (IsClickedBtnMeasureAfter && (!IsClickedBtnFan || !IsClickedBtnHeater))
                {
                    if (!IsClickedBtnFan)
                    {
                        RunFan();
                    }
                    RunHeater();
                }
                if (IsClickedBtnMeasureAfter && IsClickedBtnFan && IsClickedBtnHeater)
                {
                    // A fresh model holds this test. Every control that changes outputs is
                    // disabled until the test ends.
                    testDataModel = new TestDataModel();
                    btnMeasureAfter.Enabled = false;
                    btnMeasureBefore.Enabled = false;
                    BtnFan1.Enabled = false;
                    btnFan2.Enabled = false;
                    BtnHeater1.Enabled = false;
                    btnHeater2.Enabled = false;

                    // Removing before adding keeps exactly one Tick subscription across repeated
                    // tests.
                    timerTestLength.Tick -= new EventHandler(TimerTestLength_Tick);
                    timerTestLength.Tick += new EventHandler(TimerTestLength_Tick);
                    // With the default 5000 ms, the first tick comes 5 s later and ends the test.
                    timerTestLength.Interval = TestLengthMs;
                    timerTestLength.Start();

                    // Lime markers show that a test is running; the tick handler and BtnStop set
                    // them back to transparent.
                    panTestOn1.BackColor = Color.Lime;
                    panTestOn2.BackColor = Color.Lime;

                }
            }

        }
        private void BtnMeasureBefore_Click(object sender, EventArgs e)
        {
            if (sensors[0].ActualTime > DateTime.Parse("01.01.2000"))
            {
                ClearChartBeforeTest();

                // Same sequence as BtnMeasureAfter_Click. Only the flag differs, and it decides
                // whether TimerTestLength_Tick fills the before or the after averages.
                IsClickedBtnMeasureBefore = true;

                if (IsClickedBtnMeasureBefore && (!IsClickedBtnFan || !IsClickedBtnHeater))
                {
                    if (!IsClickedBtnFan)
                    {
                        RunFan();
                    }
                    RunHeater();
                }
                if (IsClickedBtnMeasureBefore && IsClickedBtnFan && IsClickedBtnHeater)
                {
                    testDataModel = new TestDataModel();
                    btnMeasureAfter.Enabled = false;
                    btnMeasureBefore.Enabled = false;
                    BtnFan1.Enabled = false;
                    btnFan2.Enabled = false;
                    BtnHeater1.Enabled = false;
                    btnHeater2.Enabled = false;

                    timerTestLength.Tick -= new EventHandler(TimerTestLength_Tick);
                    timerTestLength.Tick += new EventHandler(TimerTestLength_Tick);
                    timerTestLength.Interval = TestLengthMs;
                    timerTestLength.Start();

                    panTestOn1.BackColor = Color.Lime;
                    panTestOn2.BackColor = Color.Lime;
                }
            }
        }
        #endregion

        #region Customer

        private void BtnDeleteCustomer_Click(object sender, EventArgs e)
        {
            // Clears the search text and match count, since the row set is about to change.
            TbSearch.Text = string.Empty;
            TbSearcherCounter.Text = string.Empty;

            if (CustomersGridView.RowCount > 0)
            {
                if (CustomersGridView.SelectedRows.Count > 0)
                {
                    // Nothing is removed unless the user confirms.
                    DialogResult dialogResult = MessageBox.Show("Czy jesteś pewny, że chcesz bezpowrotnie usunąć zaznaczonych klientów?", "", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        foreach (DataGridViewRow row in CustomersGridView.SelectedRows)
                        {
                            // The Key column identifies the customer independently of the grid's
                            // row order.
                            int indexToRemove = (int)row.Cells["Key"].Value;
                            var customer = customers.FirstOrDefault(x => x.Key == indexToRemove);
                            if (customer != null)
                            {
                                customers.Remove(customer);
                            }
                            // Removes the grid row at the index of the first currently selected
                            // row.
                            CustomersGridView.Rows.RemoveAt(CustomersGridView.SelectedRows[0].Index);


                        }
                        // Saved once after all removals, so only confirmed deletions reach the
                        // file.
                        DataXml.SerializeObject(customers, "Customers Base.xml");
                    }
                }
            }
        }
        private void BtnSaveCustomer_Click(object sender, EventArgs e)
        {
            // Previous highlights are dropped so that only the current validation failures are
            // drawn.
            rectanglesForTextBoxes.Clear();

            string[] formats = { "dd.MM.yyyy" };
            // Required fields are first name, last name, car brand, and a test date that matches
            // dd.MM.yyyy exactly under the invariant culture (two-digit day and month, four-digit
            // year). Phone, model, year, mileage and filter number may be empty.
            if (!string.IsNullOrWhiteSpace(TbCustomersFirstName.Text) &&
                !string.IsNullOrWhiteSpace(TbCustomerLastName.Text) &&
                !string.IsNullOrWhiteSpace(TbCustomersCarBrand.Text) && !string.IsNullOrWhiteSpace(TbTestDate.Text) &&
                DateTime.TryParseExact(TbTestDate.Text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
            {
                rectanglesForTextBoxes.Clear();
                Invalidate();
                //procedura zapisu do bazy

                CustomerKey++;

                // Test data starts with only the filter number and date; the measurement fields
                // keep their defaults until BtnAddTestToCustomer replaces testData.
                customers.Add(new Customer
                {
                    Key = CustomerKey,
                    FirstName = TbCustomersFirstName.Text,
                    LastName = TbCustomerLastName.Text,
                    PhoneNumber = TbCustomersPhoneNum.Text,
                    car = new Car()
                    {
                        Brand = TbCustomersCarBrand.Text,
                        Model = TbCustomersCarModel.Text,
                        ProductionDate = TbCustomersCarProductionDate.Text,
                        Milage = TbCustomerCarMilage.Text
                    },
                    testData = new TestDataModel()
                    {
                        FiltrNumber = TbFiltrNumber.Text,
                        TestDate = date
                    }
                });
                // The whole list is rewritten after each addition.
                DataXml.SerializeObject(customers, "Customers Base.xml");
                // Values follow the column order from AddCollumsNameInCustomersGridView: nine text
                // cells, four measurement cells set to 0, then the key.
                CustomersGridView.Rows.Add(TbCustomersFirstName.Text, TbCustomerLastName.Text, TbCustomersPhoneNum.Text, TbCustomersCarBrand.Text, TbCustomersCarModel.Text, TbCustomersCarProductionDate.Text, TbCustomerCarMilage.Text, TbFiltrNumber.Text, date.ToString("dd.MM.yyyy"), 0, 0, 0, 0, CustomerKey);
                ClearCustomerTextBoxes();
            }
            //procedura walidacji danych
            else
            {

                // Each missing field adds its own outline. The test date can be added twice, once
                // as empty and once as unparseable, which draws the same rectangle twice.
                if (string.IsNullOrWhiteSpace(TbCustomersFirstName.Text))
                {
                    Rectangle rectangle = new Rectangle(TbCustomersFirstName.Location.X, TbCustomersFirstName.Location.Y, TbCustomersFirstName.Width, TbCustomersFirstName.Height);
                    rectanglesForTextBoxes.Add(rectangle);
                    Invalidate();
                }
                if (string.IsNullOrWhiteSpace(TbCustomerLastName.Text))
                {
                    Rectangle rectangle = new Rectangle(TbCustomerLastName.Location.X, TbCustomerLastName.Location.Y, TbCustomerLastName.Width, TbCustomerLastName.Height);
                    rectanglesForTextBoxes.Add(rectangle);
                    Invalidate();
                }

                if (string.IsNullOrWhiteSpace(TbCustomersCarBrand.Text))
                {
                    Rectangle rectangle = new Rectangle(TbCustomersCarBrand.Location.X, TbCustomersCarBrand.Location.Y, TbCustomersCarBrand.Width, TbCustomersCarBrand.Height);
                    rectanglesForTextBoxes.Add(rectangle);
                    Invalidate();
                }
                if (string.IsNullOrWhiteSpace(TbTestDate.Text))
                {
                    Rectangle rectangle = new Rectangle(TbTestDate.Location.X, TbTestDate.Location.Y, TbTestDate.Width, TbTestDate.Height);
                    rectanglesForTextBoxes.Add(rectangle);
                    Invalidate();
                }
                if (!DateTime.TryParseExact(TbTestDate.Text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                {
                    Rectangle rectangle = new Rectangle(TbTestDate.Location.X, TbTestDate.Location.Y, TbTestDate.Width, TbTestDate.Height);
                    rectanglesForTextBoxes.Add(rectangle);
                    Invalidate();
                }
            }
            // Repaints the group box so GbCustomerInfo_Paint draws the current outlines, or none
            // after a successful save.
            gbCustomerInfo.Invalidate();
        }
        private void BtnSearchCustomer_Click(object sender, EventArgs e)
        {
            // Drops earlier selections so only this search's matches end up selected.
            CustomersGridView.ClearSelection();

            int counter = 0;
            foreach (DataGridViewRow row in CustomersGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Only the text columns before TestData are searched; the scan of a row stops
                    // when it reaches TestData or Key.
                    if (cell.ColumnIndex == CustomersGridView.Columns["TestData"].Index || cell.ColumnIndex == CustomersGridView.Columns["Key"].Index)
                    {
                        break;
                    }
                    // Exact, case-sensitive match of the whole cell text; for example, searching
                    // "ab" does not match a cell holding "abc".
                    if ((string)cell.Value == TbSearch.Text)
                    {
                        counter++;
                        // With full-row selection, selecting one cell selects its row. Each row is
                        // counted at most once because the inner loop breaks after its first hit.
                        cell.Selected = true;

                        // Scrolls so the first selected row is the top visible row.
                        CustomersGridView.FirstDisplayedScrollingRowIndex = CustomersGridView.SelectedRows[0].Index;
                        break;
                    }
                }

                // Shows the running count of matching rows, which after the last row is the total.
                // It stays empty if the grid has no rows.
                TbSearcherCounter.Text = counter.ToString();
            }
        }

        private void BtnCleanCustomer_Click(object sender, EventArgs e)
        {
            rectanglesForTextBoxes.Clear();
            ClearCustomerTextBoxes();
            Refresh();
        }
        private void BtnRaport_Click(object sender, EventArgs e)
        {

            // A report needs exactly one selected customer.
            if (CustomersGridView.SelectedRows.Count == 1)
            {
                

                int indexForRaport = (int)CustomersGridView.SelectedRows[0].Cells["Key"].Value;
                // Looks the customer up by its Key cell and opens the report modally with the
                // company data.
                var customer = customers.FirstOrDefault(x => x.Key == indexForRaport);
                RaportForm raportForm = new RaportForm(customer, company);
                raportForm.ShowDialog();

            }
            else
            {
                MessageBox.Show("Wybierz jednego klienta");
            }
        }

        private void BtnAddTestToCustomer_Click(object sender, EventArgs e)
        {
            // testDataModel is set only by a test that was started and then neither cancelled nor
            // already attached.
            if (testDataModel != null)
            {
                if (CustomersGridView.SelectedRows.Count == 1)
                {
                    int indexForRaport = (int)CustomersGridView.SelectedRows[0].Cells["Key"].Value;
                    // Keeps the row index so the same row can be reselected after the grid is
                    // rebuilt.
                    int indexInRows = CustomersGridView.SelectedRows[0].Index;
                    var customer = customers.FirstOrDefault(x => x.Key == indexForRaport);

                    // The non-zero average pair shows which test ran. For a before test, the graph
                    // is filed as "pomiar przed" and the customer's stored after values are copied
                    // in, so an earlier after result is kept. The else branch mirrors this. If
                    // both pairs are zero, neither branch runs and no graph is moved.
                    if (testDataModel.MeasureBeforeFlow > 0 || testDataModel.MeasureBeforePressure > 0)
                    {
                        SaveGraphForRaportInFile(customer, "pomiar przed");
                        testDataModel.MeasureAfterFlow = Math.Round(customer.testData.MeasureAfterFlow, 3);
                        testDataModel.MeasureAfterPressure = Math.Round(customer.testData.MeasureAfterPressure, 3);
                    }
                    else if (testDataModel.MeasureAfterFlow > 0 || testDataModel.MeasureAfterPressure > 0)
                    {
                        SaveGraphForRaportInFile(customer, "pomiar po");
                        testDataModel.MeasureBeforeFlow = Math.Round(customer.testData.MeasureBeforeFlow, 3);
                        testDataModel.MeasureBeforePressure = Math.Round(customer.testData.MeasureBeforePressure, 3);

                    }
                    
                    // Filter number and test date come from the record entered on save, because
                    // the test model holds only measurements.
                    testDataModel.FiltrNumber = customer.testData.FiltrNumber;
                    testDataModel.TestDate = customer.testData.TestDate;
                    // Replaces the whole testData object. testDataModel is then cleared so the
                    // same result cannot be attached twice.
                    customer.testData = testDataModel;
                    testDataModel = null;
                    DataXml.SerializeObject(customers, "Customers Base.xml");
                    // The grid is rebuilt from the list so the new averages appear in the
                    // measurement columns.
                    CustomersGridView.Rows.Clear();
                    FillCustomersGridView();

                    // Moves the selection back from the grid's current cell to the row the user
                    // had chosen.
                    CustomersGridView.CurrentCell.Selected = false;
                    CustomersGridView.Rows[indexInRows].Selected = true;
                }
                else
                {
                    MessageBox.Show("Wybierz jednego klienta");
                }
            }

        }

        #endregion
        #endregion


        /********TOP MENU**********/
        #region TopMenu
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion


        /********TOOLS MENU**********/
        #region ToolsMenu
        private void KalibracjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The calibration dialog receives the live sensors list.
            AccessCalibrationForm accessCalibrationForm = new AccessCalibrationForm(sensors);
            accessCalibrationForm.ShowDialog();
        }
        private void OpcjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppSettingsForm appSettingsForm = new AppSettingsForm(company);
            appSettingsForm.ShowDialog();
        }
        #endregion



        #endregion

        /******************************COMMUNCATION SERVICE******************************************/
        #region Communication service 

        /*******RECEIVED**********/
        #region Recived
        private void SerialPortInterface_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Hands the raw receive event to PCBCommandsFormatter, which raises CommandReceived
            // for parsed frames.
            pcbCommandsFormatter.Connection_OnReceive(sender);
        }

        private void DecodeCommunicationFrame(byte command, byte[] data, int dataSize)
        {
            switch (command)
            {
                case Commands.CMD_MEASURE_VALUES:

                    // Reads little-endian pairs: slot i = data[i] + data[i+1] * 256, with i
                    // stepping by 2 while i < dataSize/2. With dataSize 18, slots 0, 2, 4, 6 and 8
                    // are filled from bytes 0 to 9. For example, bytes 0x34 and 0x12 give 0x1234,
                    // which is 4660.
                    for (int i = 0; i < (dataSize / 2); i = i + 2)
                    {
                        AnalogChannelsValues[i] = (data[i] + (data[i + 1] << 8));
                    }
                    break;
                default: break;
            }
            // Runs for every frame, not only measurement frames, reusing the last raw values.
            // Sensor i reads slot i*2, so at most five sensors fit the nine-slot array.
            for (int i = 0; i < sensors.Count; i++)
            {
                // The timestamp is the current time cut to whole seconds: formatting as HH:mm:ss
                // and parsing back gives today's date at that second.
                AssignActualValues(new XDate(Convert.ToDateTime(DateTime.Now.ToString("HH:mm:ss"))), AnalogChannelsValues[i * 2], i);
            }
            if (IsClickedBtnMeasureBefore || IsClickedBtnMeasureAfter)
            {
                try
                {
                    // The same lock is taken in TimerTestLength_Tick, so samples are not added
                    // while the averages are computed.
                    lock (testDataModel)
                    {
                        testDataModel.Sensor1.Add(sensors[0].ActualValue);
                        testDataModel.Sensor2.Add(sensors[1].ActualValue);
                    }
                }
                catch (Exception)
                {
                }
            }
            // Invoke blocks this thread until the UI thread has written the three readings; at
            // least three sensors are required.
            Invoke((Action)(() =>
            {
                TbFlowValue.Text = Math.Round(sensors[0].ActualValue, 3).ToString();
                tbPressureValue.Text = Math.Round(sensors[1].ActualValue, 3).ToString();
                tbTemperatureValue.Text = Math.Round(sensors[2].ActualValue, 3).ToString();
            }));
        }
        #endregion



        /**************TIMERS****************/
        #region Timers
        private void TimerTestLength_Tick(object sender, EventArgs e)
        {
            if (IsClickedBtnMeasureBefore)
            {
                // Clearing the flag first stops DecodeCommunicationFrame from adding further
                // samples.
                IsClickedBtnMeasureBefore = false;

                timerTestLength.Stop();

                // The chart is saved to a temporary path; SaveGraphForRaportInFile later moves it
                // under the customer's name.
                zedGraph.MasterPane.GetImage().Save(AppFileStreams.GraphPathBeforeAscription);

                btnMeasureAfter.Enabled = true;
                btnMeasureBefore.Enabled = true;
                BtnFan1.Enabled = true;
                btnFan2.Enabled = true;
                BtnHeater1.Enabled = true;
                btnHeater2.Enabled = true;
                panTestOn1.BackColor = Color.Transparent;
                panTestOn2.BackColor = Color.Transparent;


                // The averages need at least one sample, because Average throws on an empty list.
                // Each is rounded to 3 decimals; for example, 1.23456 becomes 1.235.
                lock (testDataModel)
                {
                    testDataModel.MeasureBeforeFlow = Math.Round(testDataModel.Sensor1.Average(), 3);

                    testDataModel.MeasureBeforePressure = Math.Round(testDataModel.Sensor2.Average(), 3);
                }
            }

            // If the before branch has just run, this flag is false, so a single tick completes
            // only the one test that was running.
            if (IsClickedBtnMeasureAfter)
            {
                IsClickedBtnMeasureAfter = false;

                timerTestLength.Stop();

                zedGraph.MasterPane.GetImage().Save(AppFileStreams.GraphPathBeforeAscription);
                btnMeasureAfter.Enabled = true;
                btnMeasureBefore.Enabled = true;
                BtnFan1.Enabled = true;
                btnFan2.Enabled = true;
                BtnHeater1.Enabled = true;
                btnHeater2.Enabled = true;
                panTestOn1.BackColor = Color.Transparent;
                panTestOn2.BackColor = Color.Transparent;


                lock (testDataModel)
                {
                    testDataModel.MeasureAfterFlow = Math.Round(testDataModel.Sensor1.Average(), 3);

                    testDataModel.MeasureAfterPressure = Math.Round(testDataModel.Sensor2.Average(), 3);
                }



            }


        }
        private void RefreshGraph(object sender, EventArgs e)
        {
            //dodanie danych do wykresu
            if (sensors[0].ActualTime > DateTime.Parse("01.01.2000"))
            {

                // The three lines are removed and re-added each tick; they always reference the
                // same point lists.
                this.zedGraph.GraphPane.CurveList.RemoveAll(item => item.Points != null);

                // Appends the latest converted readings, even if no new frame has arrived since
                // the last tick.
                flowPointsToChart.Add(sensors[0].ActualTime, sensors[0].ActualValue);

                pressurePointsToChart.Add(sensors[1].ActualTime, sensors[1].ActualValue);

                temperaturePointsToChart.Add(sensors[2].ActualTime, sensors[2].ActualValue);



                zedGraph.GraphPane.CurveList.Add(flowChartLine);
                zedGraph.GraphPane.CurveList.Add(pressureChartLine);
                zedGraph.GraphPane.CurveList.Add(temperatureChartLine);

                // The X axis is DateAsOrdinal, so points sit at index positions. Past 30 points
                // the visible window moves one point per tick. Past 2000 points the oldest point
                // is dropped from each list instead, keeping the lists near 2000; at exactly 2000
                // neither branch runs.
                if (flowPointsToChart.Count > 30 && flowPointsToChart.Count < 2000)
                {
                    zedGraph.GraphPane.XAxis.Scale.Min += 1;
                    zedGraph.GraphPane.XAxis.Scale.Max += 1;
                }
                else if (flowPointsToChart.Count > 2000)
                {
                    flowPointsToChart.RemoveAt(0);
                    pressurePointsToChart.RemoveAt(0);
                    temperaturePointsToChart.RemoveAt(0);
                }
                //odświeżenie skali wykresu
                zedGraph.AxisChange();
                // AxisChange recomputes the scales first, so Refresh repaints with the new ranges.
                zedGraph.Refresh();
            }
        }


        private void DisplayNextFrame(object sender, EventArgs e)
        {
            // Called every 40 ms while the fan runs, so the three frames repeat every 120 ms.
            if (FanStateAnimation == 1)
            {
                BtnFan1.BackgroundImage = fanAnimation[0];
                FanStateAnimation = 2;
            }
            else if (FanStateAnimation == 2)
            {
                BtnFan1.BackgroundImage = fanAnimation[1];
                FanStateAnimation = 3;
            }
            else if (FanStateAnimation == 3)
            {
                BtnFan1.BackgroundImage = fanAnimation[2];
                FanStateAnimation = 1;
            }
        }
        #endregion
        #endregion

        #region Data Comparer

        private void AssignActualValues(XDate time, int analogChannelsValue, int sensorIndex)
        {
            // Converts the raw count with Interpolation using that sensor's own data, then stamps
            // the reading time that the start-of-2000 check reads.
            sensors[sensorIndex].ActualValue = Interpolation.CalculateInterpolation(analogChannelsValue, sensors[sensorIndex]);
            sensors[sensorIndex].ActualTime = time;
        }


        #endregion

        /******************************GRAPHS******************************************/
        #region Graps services

        #region Graph Services
        private void SearchForAvailablePorts()
        {
            cbActiveInterfaces.Items.Clear();
            // Port names come from the system, and the combo box is enabled even when the list is
            // empty.
            string[] ports = SerialPort.GetPortNames();
            cbActiveInterfaces.Items.AddRange(ports);
            cbActiveInterfaces.Enabled = true;

        }
        #endregion
        #region Graph Commands
        void RunFanAndHeaterCommand()
        {
            // These three methods send TCM_CMD_SET_OUTPUTS with two bytes, the first always 0. The
            // second byte is 12 for fan and heater, 4 for fan only, and 0 for all off.
            byte[] data = new byte[2];
            data[0] = 0;
            data[1] = 12;
            pcbCommandsFormatter.Send(Commands.TCM_CMD_SET_OUTPUTS, data, 2);
        }

        void DisableFanAndHeaterCommand()
        {
            byte[] data = new byte[2];
            data[0] = 0;
            data[1] = 0;
            pcbCommandsFormatter.Send(Commands.TCM_CMD_SET_OUTPUTS, data, 2);
        }

        void RunFanCommand()
        {
            byte[] data = new byte[2];
            data[0] = 0;
            data[1] = 4;
            pcbCommandsFormatter.Send(Commands.TCM_CMD_SET_OUTPUTS, data, 2);
        }
        #endregion
        #region Grapf Support fuctions
        private void RunHeater()
        {
            if (sensors[0].ActualTime > DateTime.Parse("01.01.2000"))
            {
                // The heater turns on only while the fan runs; with the fan off, this call changes
                // nothing.
                if (!IsClickedBtnHeater && IsClickedBtnFan)
                {
                    IsClickedBtnHeater = true;

                    BtnHeater1.BackgroundImage = new Bitmap(Resources.heater);


                    RunFanAndHeaterCommand();

                }
                else if (IsClickedBtnHeater && IsClickedBtnFan)
                {
                    IsClickedBtnHeater = false;

                    BtnHeater1.BackgroundImage = new Bitmap(Resources.heater1);

                    // Turning the heater off sends the fan-only value, so the fan keeps running.
                    RunFanCommand();
                }

            }
        }
        private void RunFan()
        {
            if (sensors[0].ActualTime > DateTime.Parse("01.01.2000"))
            {
                // Starting the fan attaches the frame handler and starts the 40 ms animation.
                // Stopping detaches it, so only one subscription exists at a time.
                if (!IsClickedBtnFan)
                {
                    timerAnimation.Tick += new EventHandler(DisplayNextFrame);
                    timerAnimation.Interval = 40;
                    timerAnimation.Start();

                    IsClickedBtnFan = true;
                    RunFanCommand();
                }
                else if (IsClickedBtnHeater)
                {
                    // With the heater on, RunHeater switches it off first, sending the fan-only
                    // value, before the all-off command.
                    RunHeater();
                    IsClickedBtnFan = false;
                    timerAnimation.Stop();
                    timerAnimation.Tick -= new EventHandler(DisplayNextFrame);

                    DisableFanAndHeaterCommand();
                }
                else
                {
                    IsClickedBtnFan = false;
                    timerAnimation.Stop();
                    timerAnimation.Tick -= new EventHandler(DisplayNextFrame);
                    DisableFanAndHeaterCommand();
                }
            }
        }

        #endregion
        #endregion

        /*******************************GRAPHS DISPLAYER OR CHART***********************************/
        #region Graps setting
        void LoadGraphSettings()
        {
            zedGraph.GraphPane.Title.Text = "";
            zedGraph.GraphPane.XAxis.Title.Text = "Czas [HH:mm:ss]";
            zedGraph.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Minute;
            zedGraph.GraphPane.XAxis.Scale.Format = "HH:mm:ss";
            zedGraph.GraphPane.XAxis.Type = AxisType.DateAsOrdinal;
            // Replaces the default Y axis with three axes. Their list indexes 0, 1 and 2 are the
            // YAxisIndex values of the flow, pressure and temperature lines.
            zedGraph.GraphPane.YAxisList.Clear();
            zedGraph.GraphPane.AddYAxis("Przepływ [l/min]");
            zedGraph.GraphPane.AddYAxis("Ciśnienie [bar]");
            zedGraph.GraphPane.AddYAxis("Temperatura [°C]");

            // Fixed ranges: flow 0 to 350, pressure 0 to 300, temperature 0 to 150.
            zedGraph.GraphPane.YAxisList[0].Scale.Min = 0;
            zedGraph.GraphPane.YAxisList[0].Scale.Max = 350;
            zedGraph.GraphPane.YAxisList[1].Scale.Min = 0;
            zedGraph.GraphPane.YAxisList[1].Scale.Max = 300;
            zedGraph.GraphPane.YAxisList[2].Scale.Min = 0;
            zedGraph.GraphPane.YAxisList[2].Scale.Max = 150;

            // Each line is bound to its point list once here, and RefreshGraph reuses these same
            // objects.
            flowChartLine = new LineItem("Przepływ", flowPointsToChart, Color.Blue, SymbolType.None)
            {
                YAxisIndex = 0,
                Line =
                {
                    Width = 3
                }
            };
            pressureChartLine = new LineItem("Ciśnienie", pressurePointsToChart, Color.Green, SymbolType.None)
            {
                YAxisIndex = 1,
                Line =
                {
                    Width = 3
                }
            };

            temperatureChartLine = new LineItem("Temperatura", temperaturePointsToChart, Color.Red, SymbolType.None)
            {
                YAxisIndex = 2,
                Line =
                {
                    Width = 3
                }
            };

            // The handler is attached once here; timerGraph runs only between connect and
            // disconnect.
            timerGraph.Tick += new EventHandler(RefreshGraph);
            timerGraph.Interval = 500;
        }
        private void ClearChartBeforeTest()
        {
            flowPointsToChart.Clear();
            pressurePointsToChart.Clear();
            temperaturePointsToChart.Clear();
            // Resets the X window to start at 0 with an automatic maximum, undoing the shifting
            // done by RefreshGraph.
            zedGraph.GraphPane.XAxis.Scale.Min = 0;
            zedGraph.GraphPane.XAxis.Scale.MaxAuto = true;
        }
        #endregion

        /************************DATABASE SERVICE**************************************/
        #region Databse Service
        #region RaportInDataBase
        private void SaveGraphForRaportInFile(Customer customer, string measureTimeStringEnding)
        {
            // Creates the output folder on first use.
            if (!Directory.Exists(Path.Combine(AppFileStreams.DocumentFilePath, AppFileStreams.DocumentFolderName)))
            {
                Directory.CreateDirectory(Path.Combine(AppFileStreams.DocumentFilePath, AppFileStreams.DocumentFolderName));
            }
            // The file name is built from the customer's names and the suffix; "pomiar przed"
            // gives "First Last - pomiar przed.bmp". Both the name and the path are stored on
            // AppFileStreams.
            AppFileStreams.GraphFileName = customer.FirstName +" "+ customer.LastName + " - " + measureTimeStringEnding + ".bmp";
            AppFileStreams.GraphFilePath = Path.Combine(AppFileStreams.DocumentFilePath, AppFileStreams.DocumentFolderName, AppFileStreams.GraphFileName);
            if (File.Exists(AppFileStreams.GraphPathBeforeAscription))
            {
                // An older file with the same name is deleted first, because File.Move throws when
                // the destination exists. If no temporary image exists, nothing is moved.
                if (File.Exists(AppFileStreams.GraphFilePath))
                {
                    File.Delete(AppFileStreams.GraphFilePath);
                    File.Move(AppFileStreams.GraphPathBeforeAscription, AppFileStreams.GraphFilePath);
                }
                else
                {
                    File.Move(AppFileStreams.GraphPathBeforeAscription, AppFileStreams.GraphFilePath);
                }
            }
        }

        private void AddCollumsNameInCustomersGridView()
        {

            // Fourteen columns. Their order must match the row values in BtnSaveCustomer_Click and
            // FillCustomersGridView, and the names "TestData" and "Key" are looked up by search,
            // delete, report and attach.
            CustomersGridView.Columns.Add("FirstName", "Imię");
            CustomersGridView.Columns.Add("LastName", "Nazwisko");
            CustomersGridView.Columns.Add("PhoneNumber", "Nr telefonu");
            CustomersGridView.Columns.Add("CarBrand", "Marka");
            CustomersGridView.Columns.Add("CarModel", "Model");
            CustomersGridView.Columns.Add("ProductionDate", "Data produkcji");
            CustomersGridView.Columns.Add("Milage", "Przebieg");
            CustomersGridView.Columns.Add("FiltrNumber", "Numer filtra");
            CustomersGridView.Columns.Add("TestData", "Data testu");
            CustomersGridView.Columns.Add("MeasureBeforePressure", "Ciśnienie przed");
            CustomersGridView.Columns.Add("MeasureBeforeFlow", "Przepływ przed");
            CustomersGridView.Columns.Add("MeasureAfterPressure", "Ciśnienie po");
            CustomersGridView.Columns.Add("MeasureAfterFlow", "Przepływ po");
            CustomersGridView.Columns.Add("Key", "Numer klienta");
        }

        private void FillCustomersGridView()
        {
            // Appends one row per customer in list order without clearing, so callers clear the
            // rows first when refilling.
            foreach (var customer in customers)
            {
                CustomersGridView.Rows.Add(customer.FirstName,
                    customer.LastName,
                    customer.PhoneNumber,
                    customer.car.Brand, customer.car.Model,
                    customer.car.ProductionDate, customer.car.Milage, customer.testData.FiltrNumber,
                    customer.testData.TestDate.ToString("dd.MM.yyyy"), customer.testData.MeasureBeforePressure,
                    customer.testData.MeasureBeforeFlow, customer.testData.MeasureAfterPressure, customer.testData.MeasureAfterFlow,customer.Key);
            }
        }
        #endregion
        #region Data Base Editor
        #region CustomerController
        private void ClearCustomerTextBoxes()
        {
            TbCustomersFirstName.Text = string.Empty;
            TbCustomerLastName.Text = string.Empty;
            TbCustomersPhoneNum.Text = string.Empty;
            TbCustomersCarBrand.Text = string.Empty;
            TbCustomersCarModel.Text = string.Empty;
            TbCustomersCarProductionDate.Text = string.Empty;
            TbCustomerCarMilage.Text = string.Empty;
            TbFiltrNumber.Text = string.Empty;
            // The date resets to today rather than to empty, so it is already filled for the next
            // record.
            TbTestDate.Text = DateTime.Now.ToString("dd.MM.yyyy");
        }
        #endregion
        #endregion
        #endregion
    }
}
