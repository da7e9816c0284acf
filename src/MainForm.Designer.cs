namespace DPFilterTester
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuBar = new System.Windows.Forms.MenuStrip();
            this.pllikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.opcjeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kalibracjaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.opcjeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kalibracjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opcjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.myToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.BtnHeater1 = new System.Windows.Forms.Button();
            this.pbDPF = new System.Windows.Forms.PictureBox();
            this.tbPressureUnits = new System.Windows.Forms.TextBox();
            this.pbPressureSensor = new System.Windows.Forms.PictureBox();
            this.pbTemperatureSensor = new System.Windows.Forms.PictureBox();
            this.TbFlowValue = new System.Windows.Forms.TextBox();
            this.BtnFan1 = new System.Windows.Forms.Button();
            this.btnFlowMeter = new System.Windows.Forms.Button();
            this.btnRaport = new System.Windows.Forms.Button();
            this.btnSaveCustomer = new System.Windows.Forms.Button();
            this.btnCleanCustomer = new System.Windows.Forms.Button();
            this.TbFlowValueUnits = new System.Windows.Forms.TextBox();
            this.tbTemperatureUnits = new System.Windows.Forms.TextBox();
            this.btnWindowsDeviceMenager = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.pageConnection = new System.Windows.Forms.TabPage();
            this.lbDescription1 = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.gbDevices = new System.Windows.Forms.GroupBox();
            this.BtnConnect = new System.Windows.Forms.Button();
            this.cbActiveInterfaces = new System.Windows.Forms.ComboBox();
            this.BtnStartSearch = new System.Windows.Forms.Button();
            this.BtnSettings = new System.Windows.Forms.Button();
            this.BtnDisconnect = new System.Windows.Forms.Button();
            this.lbDescription2 = new System.Windows.Forms.Label();
            this.lbDescription3 = new System.Windows.Forms.Label();
            this.pageMeasure = new System.Windows.Forms.TabPage();
            this.gbRaportMenu = new System.Windows.Forms.GroupBox();
            this.btnMeasureBefore = new System.Windows.Forms.Button();
            this.btnMeasureAfter = new System.Windows.Forms.Button();
            this.zedGraph = new ZedGraph.ZedGraphControl();
            this.gbMenu = new System.Windows.Forms.GroupBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnFan2 = new System.Windows.Forms.Button();
            this.btnHeater2 = new System.Windows.Forms.Button();
            this.gbScheme = new System.Windows.Forms.GroupBox();
            this.panTestOn2 = new System.Windows.Forms.Panel();
            this.panTestOn1 = new System.Windows.Forms.Panel();
            this.walkPanel = new DPFilterTester.Tools.TransparentPanel();
            this.pipe3 = new System.Windows.Forms.TextBox();
            this.pipe2 = new System.Windows.Forms.TextBox();
            this.tbTemperatureValue = new System.Windows.Forms.TextBox();
            this.tbPressureValue = new System.Windows.Forms.TextBox();
            this.pipe7 = new System.Windows.Forms.TextBox();
            this.pipe6 = new System.Windows.Forms.TextBox();
            this.pipe5 = new System.Windows.Forms.TextBox();
            this.pipe4 = new System.Windows.Forms.TextBox();
            this.pipe1 = new System.Windows.Forms.TextBox();
            this.pageRaport = new System.Windows.Forms.TabPage();
            this.btnAddTestToCustomer = new System.Windows.Forms.Button();
            this.gbDataBase = new System.Windows.Forms.GroupBox();
            this.TbSearcherCounter = new System.Windows.Forms.TextBox();
            this.CustomersGridView = new DPFilterTester.Tools.DBDataGridView();
            this.btnSearchCustomer = new System.Windows.Forms.Button();
            this.btnDeleteCustomer = new System.Windows.Forms.Button();
            this.TbSearch = new System.Windows.Forms.TextBox();
            this.gbCustomerInfo = new System.Windows.Forms.GroupBox();
            this.TbTestDate = new DPFilterTester.Model.CueTextBox();
            this.TbFiltrNumber = new DPFilterTester.Model.CueTextBox();
            this.TbCustomerCarMilage = new DPFilterTester.Model.CueTextBox();
            this.TbCustomersCarProductionDate = new DPFilterTester.Model.CueTextBox();
            this.TbCustomersCarModel = new DPFilterTester.Model.CueTextBox();
            this.TbCustomersCarBrand = new DPFilterTester.Model.CueTextBox();
            this.TbCustomersPhoneNum = new DPFilterTester.Model.CueTextBox();
            this.TbCustomerLastName = new DPFilterTester.Model.CueTextBox();
            this.TbCustomersFirstName = new DPFilterTester.Model.CueTextBox();
            this.menuBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDPF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPressureSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperatureSensor)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pageConnection.SuspendLayout();
            this.gbDevices.SuspendLayout();
            this.pageMeasure.SuspendLayout();
            this.gbRaportMenu.SuspendLayout();
            this.gbMenu.SuspendLayout();
            this.gbScheme.SuspendLayout();
            this.pageRaport.SuspendLayout();
            this.gbDataBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomersGridView)).BeginInit();
            this.gbCustomerInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuBar
            // 
            this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pllikToolStripMenuItem,
            this.opcjeToolStripMenuItem1});
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.Size = new System.Drawing.Size(1089, 24);
            this.menuBar.TabIndex = 0;
            // 
            // pllikToolStripMenuItem
            // 
            this.pllikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem1});
            this.pllikToolStripMenuItem.Name = "pllikToolStripMenuItem";
            this.pllikToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.pllikToolStripMenuItem.Text = "Pllik";
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // opcjeToolStripMenuItem1
            // 
            this.opcjeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kalibracjaToolStripMenuItem1,
            this.opcjeToolStripMenuItem2});
            this.opcjeToolStripMenuItem1.Name = "opcjeToolStripMenuItem1";
            this.opcjeToolStripMenuItem1.Size = new System.Drawing.Size(70, 20);
            this.opcjeToolStripMenuItem1.Text = "Narzędzia";
            // 
            // kalibracjaToolStripMenuItem1
            // 
            this.kalibracjaToolStripMenuItem1.Name = "kalibracjaToolStripMenuItem1";
            this.kalibracjaToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.kalibracjaToolStripMenuItem1.Text = "Kalibracja";
            this.kalibracjaToolStripMenuItem1.Click += new System.EventHandler(this.KalibracjaToolStripMenuItem_Click);
            // 
            // opcjeToolStripMenuItem2
            // 
            this.opcjeToolStripMenuItem2.Name = "opcjeToolStripMenuItem2";
            this.opcjeToolStripMenuItem2.Size = new System.Drawing.Size(125, 22);
            this.opcjeToolStripMenuItem2.Text = "Opcje";
            this.opcjeToolStripMenuItem2.Click += new System.EventHandler(this.OpcjeToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.fileToolStripMenuItem.Text = "Plik";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.exitToolStripMenuItem.Text = "Zamknij";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // ustawieniaToolStripMenuItem
            // 
            this.ustawieniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kalibracjaToolStripMenuItem,
            this.opcjeToolStripMenuItem});
            this.ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
            this.ustawieniaToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.ustawieniaToolStripMenuItem.Text = "Narzędzia";
            // 
            // kalibracjaToolStripMenuItem
            // 
            this.kalibracjaToolStripMenuItem.Enabled = false;
            this.kalibracjaToolStripMenuItem.Name = "kalibracjaToolStripMenuItem";
            this.kalibracjaToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.kalibracjaToolStripMenuItem.Text = "Kalibracja";
            this.kalibracjaToolStripMenuItem.Click += new System.EventHandler(this.KalibracjaToolStripMenuItem_Click);
            // 
            // opcjeToolStripMenuItem
            // 
            this.opcjeToolStripMenuItem.Name = "opcjeToolStripMenuItem";
            this.opcjeToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.opcjeToolStripMenuItem.Text = "Opcje";
            this.opcjeToolStripMenuItem.Click += new System.EventHandler(this.OpcjeToolStripMenuItem_Click);
            // 
            // serialPort
            // 
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPortInterface_DataReceived);
            // 
            // BtnHeater1
            // 
            this.BtnHeater1.BackgroundImage = global::DPFilterTester.Properties.Resources.heater1;
            this.BtnHeater1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnHeater1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BtnHeater1.FlatAppearance.BorderSize = 0;
            this.BtnHeater1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnHeater1.ForeColor = System.Drawing.Color.Transparent;
            this.BtnHeater1.Location = new System.Drawing.Point(325, 97);
            this.BtnHeater1.Margin = new System.Windows.Forms.Padding(0);
            this.BtnHeater1.Name = "BtnHeater1";
            this.BtnHeater1.Size = new System.Drawing.Size(84, 50);
            this.BtnHeater1.TabIndex = 0;
            this.BtnHeater1.TabStop = false;
            this.myToolTip.SetToolTip(this.BtnHeater1, "Grzałka");
            this.BtnHeater1.UseVisualStyleBackColor = false;
            this.BtnHeater1.Click += new System.EventHandler(this.BtnHeater_Click);
            // 
            // pbDPF
            // 
            this.pbDPF.BackgroundImage = global::DPFilterTester.Properties.Resources.dpf1;
            this.pbDPF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbDPF.Location = new System.Drawing.Point(479, 93);
            this.pbDPF.Margin = new System.Windows.Forms.Padding(0);
            this.pbDPF.Name = "pbDPF";
            this.pbDPF.Size = new System.Drawing.Size(96, 59);
            this.pbDPF.TabIndex = 0;
            this.pbDPF.TabStop = false;
            this.myToolTip.SetToolTip(this.pbDPF, "Filtr cząsteczek stałych");
            // 
            // tbPressureUnits
            // 
            this.tbPressureUnits.Enabled = false;
            this.tbPressureUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPressureUnits.Location = new System.Drawing.Point(512, 77);
            this.tbPressureUnits.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbPressureUnits.Multiline = true;
            this.tbPressureUnits.Name = "tbPressureUnits";
            this.tbPressureUnits.Size = new System.Drawing.Size(30, 16);
            this.tbPressureUnits.TabIndex = 30;
            this.tbPressureUnits.Text = "bar";
            this.tbPressureUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myToolTip.SetToolTip(this.tbPressureUnits, "Czujnik ciśnienia");
            // 
            // pbPressureSensor
            // 
            this.pbPressureSensor.BackgroundImage = global::DPFilterTester.Properties.Resources.pressure_sensor;
            this.pbPressureSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPressureSensor.Location = new System.Drawing.Point(503, 12);
            this.pbPressureSensor.Margin = new System.Windows.Forms.Padding(0);
            this.pbPressureSensor.Name = "pbPressureSensor";
            this.pbPressureSensor.Size = new System.Drawing.Size(47, 35);
            this.pbPressureSensor.TabIndex = 0;
            this.pbPressureSensor.TabStop = false;
            this.myToolTip.SetToolTip(this.pbPressureSensor, "Czujnik ciśnienia");
            // 
            // pbTemperatureSensor
            // 
            this.pbTemperatureSensor.BackgroundImage = global::DPFilterTester.Properties.Resources.sensor_rtd;
            this.pbTemperatureSensor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTemperatureSensor.Location = new System.Drawing.Point(398, 51);
            this.pbTemperatureSensor.Name = "pbTemperatureSensor";
            this.pbTemperatureSensor.Size = new System.Drawing.Size(54, 51);
            this.pbTemperatureSensor.TabIndex = 24;
            this.pbTemperatureSensor.TabStop = false;
            this.myToolTip.SetToolTip(this.pbTemperatureSensor, "Czujnik temperatury");
            // 
            // TbFlowValue
            // 
            this.TbFlowValue.Enabled = false;
            this.TbFlowValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbFlowValue.Location = new System.Drawing.Point(207, 46);
            this.TbFlowValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.TbFlowValue.Multiline = true;
            this.TbFlowValue.Name = "TbFlowValue";
            this.TbFlowValue.Size = new System.Drawing.Size(53, 24);
            this.TbFlowValue.TabIndex = 5;
            this.TbFlowValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myToolTip.SetToolTip(this.TbFlowValue, "Przepływomierz");
            // 
            // BtnFan1
            // 
            this.BtnFan1.BackgroundImage = global::DPFilterTester.Properties.Resources.blower1;
            this.BtnFan1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnFan1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BtnFan1.FlatAppearance.BorderSize = 0;
            this.BtnFan1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnFan1.ForeColor = System.Drawing.Color.Transparent;
            this.BtnFan1.Location = new System.Drawing.Point(40, 93);
            this.BtnFan1.Margin = new System.Windows.Forms.Padding(0);
            this.BtnFan1.Name = "BtnFan1";
            this.BtnFan1.Size = new System.Drawing.Size(100, 100);
            this.BtnFan1.TabIndex = 0;
            this.BtnFan1.TabStop = false;
            this.myToolTip.SetToolTip(this.BtnFan1, "Wentylator");
            this.BtnFan1.UseVisualStyleBackColor = false;
            this.BtnFan1.Click += new System.EventHandler(this.BtnFan_Click);
            // 
            // btnFlowMeter
            // 
            this.btnFlowMeter.BackgroundImage = global::DPFilterTester.Properties.Resources.flowmeter;
            this.btnFlowMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFlowMeter.Enabled = false;
            this.btnFlowMeter.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFlowMeter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlowMeter.Location = new System.Drawing.Point(171, 15);
            this.btnFlowMeter.Margin = new System.Windows.Forms.Padding(0);
            this.btnFlowMeter.Name = "btnFlowMeter";
            this.btnFlowMeter.Size = new System.Drawing.Size(123, 127);
            this.btnFlowMeter.TabIndex = 0;
            this.btnFlowMeter.TabStop = false;
            this.myToolTip.SetToolTip(this.btnFlowMeter, "Przepływomierz");
            this.btnFlowMeter.UseVisualStyleBackColor = false;
            // 
            // btnRaport
            // 
            this.btnRaport.BackColor = System.Drawing.Color.SkyBlue;
            this.btnRaport.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRaport.Location = new System.Drawing.Point(6, 388);
            this.btnRaport.Name = "btnRaport";
            this.btnRaport.Size = new System.Drawing.Size(377, 132);
            this.btnRaport.TabIndex = 28;
            this.btnRaport.Text = "Raport";
            this.myToolTip.SetToolTip(this.btnRaport, "Przjedź do Raportu");
            this.btnRaport.UseVisualStyleBackColor = false;
            this.btnRaport.Click += new System.EventHandler(this.BtnRaport_Click);
            // 
            // btnSaveCustomer
            // 
            this.btnSaveCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSaveCustomer.Location = new System.Drawing.Point(6, 252);
            this.btnSaveCustomer.Name = "btnSaveCustomer";
            this.btnSaveCustomer.Size = new System.Drawing.Size(295, 58);
            this.btnSaveCustomer.TabIndex = 25;
            this.btnSaveCustomer.Text = "Zapisz";
            this.myToolTip.SetToolTip(this.btnSaveCustomer, "Dodaj klienta do bazy danych");
            this.btnSaveCustomer.UseVisualStyleBackColor = true;
            this.btnSaveCustomer.Click += new System.EventHandler(this.BtnSaveCustomer_Click);
            // 
            // btnCleanCustomer
            // 
            this.btnCleanCustomer.BackgroundImage = global::DPFilterTester.Properties.Resources.Clear;
            this.btnCleanCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCleanCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCleanCustomer.Location = new System.Drawing.Point(307, 252);
            this.btnCleanCustomer.Name = "btnCleanCustomer";
            this.btnCleanCustomer.Size = new System.Drawing.Size(64, 58);
            this.btnCleanCustomer.TabIndex = 26;
            this.myToolTip.SetToolTip(this.btnCleanCustomer, "Wyczyść");
            this.btnCleanCustomer.UseVisualStyleBackColor = true;
            this.btnCleanCustomer.Click += new System.EventHandler(this.BtnCleanCustomer_Click);
            // 
            // TbFlowValueUnits
            // 
            this.TbFlowValueUnits.Enabled = false;
            this.TbFlowValueUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbFlowValueUnits.Location = new System.Drawing.Point(217, 72);
            this.TbFlowValueUnits.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.TbFlowValueUnits.Multiline = true;
            this.TbFlowValueUnits.Name = "TbFlowValueUnits";
            this.TbFlowValueUnits.Size = new System.Drawing.Size(30, 16);
            this.TbFlowValueUnits.TabIndex = 26;
            this.TbFlowValueUnits.Text = "l/min";
            this.TbFlowValueUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myToolTip.SetToolTip(this.TbFlowValueUnits, "Przepływomierz");
            // 
            // tbTemperatureUnits
            // 
            this.tbTemperatureUnits.Enabled = false;
            this.tbTemperatureUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTemperatureUnits.Location = new System.Drawing.Point(411, 35);
            this.tbTemperatureUnits.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbTemperatureUnits.Multiline = true;
            this.tbTemperatureUnits.Name = "tbTemperatureUnits";
            this.tbTemperatureUnits.Size = new System.Drawing.Size(30, 16);
            this.tbTemperatureUnits.TabIndex = 29;
            this.tbTemperatureUnits.Text = "°C";
            this.tbTemperatureUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myToolTip.SetToolTip(this.tbTemperatureUnits, "Czujnik temperatury");
            // 
            // btnWindowsDeviceMenager
            // 
            this.btnWindowsDeviceMenager.BackgroundImage = global::DPFilterTester.Properties.Resources.Device_manager;
            this.btnWindowsDeviceMenager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWindowsDeviceMenager.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWindowsDeviceMenager.Location = new System.Drawing.Point(191, 116);
            this.btnWindowsDeviceMenager.Name = "btnWindowsDeviceMenager";
            this.btnWindowsDeviceMenager.Size = new System.Drawing.Size(53, 45);
            this.btnWindowsDeviceMenager.TabIndex = 5;
            this.myToolTip.SetToolTip(this.btnWindowsDeviceMenager, "Menedżer urządzeń");
            this.btnWindowsDeviceMenager.UseVisualStyleBackColor = true;
            this.btnWindowsDeviceMenager.Click += new System.EventHandler(this.BtnWindowsDeviceMenager_Click);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.pageConnection);
            this.tabControl.Controls.Add(this.pageMeasure);
            this.tabControl.Controls.Add(this.pageRaport);
            this.tabControl.Location = new System.Drawing.Point(12, 27);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1065, 552);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabStop = false;
            // 
            // pageConnection
            // 
            this.pageConnection.BackColor = System.Drawing.Color.Transparent;
            this.pageConnection.BackgroundImage = global::DPFilterTester.Properties.Resources.Background1;
            this.pageConnection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pageConnection.Controls.Add(this.lbDescription1);
            this.pageConnection.Controls.Add(this.lbTitle);
            this.pageConnection.Controls.Add(this.gbDevices);
            this.pageConnection.Location = new System.Drawing.Point(4, 22);
            this.pageConnection.Name = "pageConnection";
            this.pageConnection.Padding = new System.Windows.Forms.Padding(3);
            this.pageConnection.Size = new System.Drawing.Size(1057, 526);
            this.pageConnection.TabIndex = 0;
            this.pageConnection.Text = "Połącz";
            // 
            // lbDescription1
            // 
            this.lbDescription1.AutoSize = true;
            this.lbDescription1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDescription1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbDescription1.Location = new System.Drawing.Point(12, 69);
            this.lbDescription1.Name = "lbDescription1";
            this.lbDescription1.Size = new System.Drawing.Size(285, 15);
            this.lbDescription1.TabIndex = 5;
            this.lbDescription1.Text = "Suszenie oraz testowanie filtrów cząsteczek stałych";
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("Georgia", 26.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbTitle.Location = new System.Drawing.Point(6, 24);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(295, 41);
            this.lbTitle.TabIndex = 4;
            this.lbTitle.Text = "DPFilter Tester";
            // 
            // gbDevices
            // 
            this.gbDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDevices.Controls.Add(this.BtnConnect);
            this.gbDevices.Controls.Add(this.cbActiveInterfaces);
            this.gbDevices.Controls.Add(this.BtnStartSearch);
            this.gbDevices.Controls.Add(this.btnWindowsDeviceMenager);
            this.gbDevices.Controls.Add(this.BtnSettings);
            this.gbDevices.Controls.Add(this.BtnDisconnect);
            this.gbDevices.Controls.Add(this.lbDescription2);
            this.gbDevices.Controls.Add(this.lbDescription3);
            this.gbDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbDevices.Location = new System.Drawing.Point(309, 15);
            this.gbDevices.Margin = new System.Windows.Forms.Padding(30);
            this.gbDevices.Name = "gbDevices";
            this.gbDevices.Size = new System.Drawing.Size(734, 502);
            this.gbDevices.TabIndex = 3;
            this.gbDevices.TabStop = false;
            this.gbDevices.Text = "Znajdź urządzenie";
            // 
            // BtnConnect
            // 
            this.BtnConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConnect.Enabled = false;
            this.BtnConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtnConnect.Location = new System.Drawing.Point(201, 415);
            this.BtnConnect.Margin = new System.Windows.Forms.Padding(12);
            this.BtnConnect.Name = "BtnConnect";
            this.BtnConnect.Size = new System.Drawing.Size(150, 31);
            this.BtnConnect.TabIndex = 7;
            this.BtnConnect.Text = "Połącz";
            this.BtnConnect.UseVisualStyleBackColor = true;
            this.BtnConnect.Click += new System.EventHandler(this.BtnConnect_Click);
            // 
            // cbActiveInterfaces
            // 
            this.cbActiveInterfaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActiveInterfaces.Enabled = false;
            this.cbActiveInterfaces.Location = new System.Drawing.Point(17, 135);
            this.cbActiveInterfaces.Name = "cbActiveInterfaces";
            this.cbActiveInterfaces.Size = new System.Drawing.Size(121, 26);
            this.cbActiveInterfaces.TabIndex = 2;
            this.cbActiveInterfaces.SelectedIndexChanged += new System.EventHandler(this.CbActiveInterfaces_SelectedIndexChanged);
            // 
            // BtnStartSearch
            // 
            this.BtnStartSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtnStartSearch.Location = new System.Drawing.Point(27, 416);
            this.BtnStartSearch.Margin = new System.Windows.Forms.Padding(24, 12, 12, 12);
            this.BtnStartSearch.Name = "BtnStartSearch";
            this.BtnStartSearch.Size = new System.Drawing.Size(150, 31);
            this.BtnStartSearch.TabIndex = 6;
            this.BtnStartSearch.Text = "Odśwież Porty COM";
            this.BtnStartSearch.UseVisualStyleBackColor = true;
            this.BtnStartSearch.Click += new System.EventHandler(this.BtnStartSearch_Click);
            // 
            // BtnSettings
            // 
            this.BtnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtnSettings.Location = new System.Drawing.Point(549, 415);
            this.BtnSettings.Margin = new System.Windows.Forms.Padding(12);
            this.BtnSettings.Name = "BtnSettings";
            this.BtnSettings.Size = new System.Drawing.Size(150, 31);
            this.BtnSettings.TabIndex = 8;
            this.BtnSettings.Text = "Ustawienia";
            this.BtnSettings.UseVisualStyleBackColor = true;
            this.BtnSettings.Click += new System.EventHandler(this.BtnSettings_Click);
            // 
            // BtnDisconnect
            // 
            this.BtnDisconnect.Enabled = false;
            this.BtnDisconnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtnDisconnect.Location = new System.Drawing.Point(375, 415);
            this.BtnDisconnect.Margin = new System.Windows.Forms.Padding(12);
            this.BtnDisconnect.Name = "BtnDisconnect";
            this.BtnDisconnect.Size = new System.Drawing.Size(150, 31);
            this.BtnDisconnect.TabIndex = 9;
            this.BtnDisconnect.Text = "Rozłącz";
            this.BtnDisconnect.UseVisualStyleBackColor = true;
            this.BtnDisconnect.Click += new System.EventHandler(this.BtnDisconnect_Click);
            // 
            // lbDescription2
            // 
            this.lbDescription2.AutoSize = true;
            this.lbDescription2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDescription2.Location = new System.Drawing.Point(14, 54);
            this.lbDescription2.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbDescription2.Name = "lbDescription2";
            this.lbDescription2.Size = new System.Drawing.Size(331, 16);
            this.lbDescription2.TabIndex = 3;
            this.lbDescription2.Text = "Znajdź odpowiedni port COM i rozpocznij komunikację.";
            // 
            // lbDescription3
            // 
            this.lbDescription3.AutoSize = true;
            this.lbDescription3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDescription3.Location = new System.Drawing.Point(18, 116);
            this.lbDescription3.Name = "lbDescription3";
            this.lbDescription3.Size = new System.Drawing.Size(72, 16);
            this.lbDescription3.TabIndex = 4;
            this.lbDescription3.Text = "Porty COM";
            // 
            // pageMeasure
            // 
            this.pageMeasure.BackgroundImage = global::DPFilterTester.Properties.Resources.Background1;
            this.pageMeasure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pageMeasure.Controls.Add(this.gbRaportMenu);
            this.pageMeasure.Controls.Add(this.zedGraph);
            this.pageMeasure.Controls.Add(this.gbMenu);
            this.pageMeasure.Controls.Add(this.gbScheme);
            this.pageMeasure.Location = new System.Drawing.Point(4, 22);
            this.pageMeasure.Name = "pageMeasure";
            this.pageMeasure.Padding = new System.Windows.Forms.Padding(3);
            this.pageMeasure.Size = new System.Drawing.Size(1057, 526);
            this.pageMeasure.TabIndex = 1;
            this.pageMeasure.Text = "Pomiar";
            this.pageMeasure.UseVisualStyleBackColor = true;
            // 
            // gbRaportMenu
            // 
            this.gbRaportMenu.Controls.Add(this.btnMeasureBefore);
            this.gbRaportMenu.Controls.Add(this.btnMeasureAfter);
            this.gbRaportMenu.Location = new System.Drawing.Point(696, 6);
            this.gbRaportMenu.Name = "gbRaportMenu";
            this.gbRaportMenu.Size = new System.Drawing.Size(165, 201);
            this.gbRaportMenu.TabIndex = 8;
            this.gbRaportMenu.TabStop = false;
            // 
            // btnMeasureBefore
            // 
            this.btnMeasureBefore.BackColor = System.Drawing.Color.SkyBlue;
            this.btnMeasureBefore.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnMeasureBefore.Location = new System.Drawing.Point(5, 13);
            this.btnMeasureBefore.Name = "btnMeasureBefore";
            this.btnMeasureBefore.Size = new System.Drawing.Size(154, 89);
            this.btnMeasureBefore.TabIndex = 1;
            this.btnMeasureBefore.Text = "Testuj przed czyszczeniem";
            this.btnMeasureBefore.UseVisualStyleBackColor = false;
            this.btnMeasureBefore.Click += new System.EventHandler(this.BtnMeasureBefore_Click);
            // 
            // btnMeasureAfter
            // 
            this.btnMeasureAfter.BackColor = System.Drawing.Color.SkyBlue;
            this.btnMeasureAfter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnMeasureAfter.Location = new System.Drawing.Point(6, 108);
            this.btnMeasureAfter.Name = "btnMeasureAfter";
            this.btnMeasureAfter.Size = new System.Drawing.Size(153, 85);
            this.btnMeasureAfter.TabIndex = 2;
            this.btnMeasureAfter.Text = "Testuj po czyszczeniu";
            this.btnMeasureAfter.UseVisualStyleBackColor = false;
            this.btnMeasureAfter.Click += new System.EventHandler(this.BtnMeasureAfter_Click);
            // 
            // zedGraph
            // 
            this.zedGraph.BackColor = System.Drawing.Color.Transparent;
            this.zedGraph.Location = new System.Drawing.Point(6, 213);
            this.zedGraph.Name = "zedGraph";
            this.zedGraph.ScrollGrace = 0D;
            this.zedGraph.ScrollMaxX = 0D;
            this.zedGraph.ScrollMaxY = 0D;
            this.zedGraph.ScrollMaxY2 = 0D;
            this.zedGraph.ScrollMinX = 0D;
            this.zedGraph.ScrollMinY = 0D;
            this.zedGraph.ScrollMinY2 = 0D;
            this.zedGraph.Size = new System.Drawing.Size(1043, 307);
            this.zedGraph.TabIndex = 7;
            this.zedGraph.UseExtendedPrintDialog = true;
            // 
            // gbMenu
            // 
            this.gbMenu.Controls.Add(this.btnStop);
            this.gbMenu.Controls.Add(this.btnFan2);
            this.gbMenu.Controls.Add(this.btnHeater2);
            this.gbMenu.Location = new System.Drawing.Point(867, 6);
            this.gbMenu.Name = "gbMenu";
            this.gbMenu.Size = new System.Drawing.Size(182, 201);
            this.gbMenu.TabIndex = 5;
            this.gbMenu.TabStop = false;
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.IndianRed;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStop.Location = new System.Drawing.Point(6, 108);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(168, 85);
            this.btnStop.TabIndex = 7;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // btnFan2
            // 
            this.btnFan2.BackColor = System.Drawing.Color.SkyBlue;
            this.btnFan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnFan2.Location = new System.Drawing.Point(6, 13);
            this.btnFan2.Name = "btnFan2";
            this.btnFan2.Size = new System.Drawing.Size(168, 44);
            this.btnFan2.TabIndex = 5;
            this.btnFan2.Text = "Wentylator";
            this.btnFan2.UseVisualStyleBackColor = false;
            this.btnFan2.Click += new System.EventHandler(this.BtnFan2_Click);
            // 
            // btnHeater2
            // 
            this.btnHeater2.BackColor = System.Drawing.Color.SkyBlue;
            this.btnHeater2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnHeater2.Location = new System.Drawing.Point(6, 58);
            this.btnHeater2.Name = "btnHeater2";
            this.btnHeater2.Size = new System.Drawing.Size(168, 44);
            this.btnHeater2.TabIndex = 6;
            this.btnHeater2.Text = "Grzałka";
            this.btnHeater2.UseVisualStyleBackColor = false;
            this.btnHeater2.Click += new System.EventHandler(this.BtnHeater2_Click);
            // 
            // gbScheme
            // 
            this.gbScheme.BackColor = System.Drawing.Color.Transparent;
            this.gbScheme.Controls.Add(this.panTestOn2);
            this.gbScheme.Controls.Add(this.panTestOn1);
            this.gbScheme.Controls.Add(this.tbPressureUnits);
            this.gbScheme.Controls.Add(this.tbTemperatureUnits);
            this.gbScheme.Controls.Add(this.TbFlowValueUnits);
            this.gbScheme.Controls.Add(this.walkPanel);
            this.gbScheme.Controls.Add(this.pipe3);
            this.gbScheme.Controls.Add(this.pipe2);
            this.gbScheme.Controls.Add(this.BtnHeater1);
            this.gbScheme.Controls.Add(this.pbDPF);
            this.gbScheme.Controls.Add(this.tbTemperatureValue);
            this.gbScheme.Controls.Add(this.tbPressureValue);
            this.gbScheme.Controls.Add(this.pbPressureSensor);
            this.gbScheme.Controls.Add(this.pbTemperatureSensor);
            this.gbScheme.Controls.Add(this.pipe7);
            this.gbScheme.Controls.Add(this.pipe6);
            this.gbScheme.Controls.Add(this.pipe5);
            this.gbScheme.Controls.Add(this.pipe4);
            this.gbScheme.Controls.Add(this.TbFlowValue);
            this.gbScheme.Controls.Add(this.BtnFan1);
            this.gbScheme.Controls.Add(this.pipe1);
            this.gbScheme.Controls.Add(this.btnFlowMeter);
            this.gbScheme.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbScheme.Location = new System.Drawing.Point(6, 6);
            this.gbScheme.Name = "gbScheme";
            this.gbScheme.Size = new System.Drawing.Size(684, 201);
            this.gbScheme.TabIndex = 4;
            this.gbScheme.TabStop = false;
            this.gbScheme.Text = "Układ pomiarowy";
            // 
            // panTestOn2
            // 
            this.panTestOn2.BackColor = System.Drawing.Color.Transparent;
            this.panTestOn2.Location = new System.Drawing.Point(567, 108);
            this.panTestOn2.Name = "panTestOn2";
            this.panTestOn2.Size = new System.Drawing.Size(5, 29);
            this.panTestOn2.TabIndex = 34;
            // 
            // panTestOn1
            // 
            this.panTestOn1.BackColor = System.Drawing.Color.Transparent;
            this.panTestOn1.Location = new System.Drawing.Point(482, 108);
            this.panTestOn1.Name = "panTestOn1";
            this.panTestOn1.Size = new System.Drawing.Size(5, 29);
            this.panTestOn1.TabIndex = 33;
            // 
            // walkPanel
            // 
            this.walkPanel.Location = new System.Drawing.Point(143, 165);
            this.walkPanel.Name = "walkPanel";
            this.walkPanel.Size = new System.Drawing.Size(506, 6);
            this.walkPanel.TabIndex = 25;
            // 
            // pipe3
            // 
            this.pipe3.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pipe3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pipe3.Enabled = false;
            this.pipe3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pipe3.Location = new System.Drawing.Point(408, 102);
            this.pipe3.Margin = new System.Windows.Forms.Padding(0);
            this.pipe3.Multiline = true;
            this.pipe3.Name = "pipe3";
            this.pipe3.Size = new System.Drawing.Size(71, 40);
            this.pipe3.TabIndex = 12;
            // 
            // pipe2
            // 
            this.pipe2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pipe2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pipe2.Enabled = false;
            this.pipe2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pipe2.Location = new System.Drawing.Point(293, 102);
            this.pipe2.Margin = new System.Windows.Forms.Padding(0);
            this.pipe2.Multiline = true;
            this.pipe2.Name = "pipe2";
            this.pipe2.Size = new System.Drawing.Size(33, 40);
            this.pipe2.TabIndex = 10;
            // 
            // tbTemperatureValue
            // 
            this.tbTemperatureValue.Enabled = false;
            this.tbTemperatureValue.Location = new System.Drawing.Point(398, 15);
            this.tbTemperatureValue.Name = "tbTemperatureValue";
            this.tbTemperatureValue.Size = new System.Drawing.Size(54, 20);
            this.tbTemperatureValue.TabIndex = 31;
            this.tbTemperatureValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPressureValue
            // 
            this.tbPressureValue.Enabled = false;
            this.tbPressureValue.Location = new System.Drawing.Point(500, 57);
            this.tbPressureValue.Margin = new System.Windows.Forms.Padding(0);
            this.tbPressureValue.Name = "tbPressureValue";
            this.tbPressureValue.Size = new System.Drawing.Size(54, 20);
            this.tbPressureValue.TabIndex = 32;
            this.tbPressureValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pipe7
            // 
            this.pipe7.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pipe7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pipe7.Enabled = false;
            this.pipe7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pipe7.Location = new System.Drawing.Point(464, 47);
            this.pipe7.Margin = new System.Windows.Forms.Padding(0);
            this.pipe7.Multiline = true;
            this.pipe7.Name = "pipe7";
            this.pipe7.Size = new System.Drawing.Size(123, 10);
            this.pipe7.TabIndex = 21;
            // 
            // pipe6
            // 
            this.pipe6.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pipe6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pipe6.Enabled = false;
            this.pipe6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pipe6.Location = new System.Drawing.Point(587, 47);
            this.pipe6.Margin = new System.Windows.Forms.Padding(0);
            this.pipe6.Multiline = true;
            this.pipe6.Name = "pipe6";
            this.pipe6.Size = new System.Drawing.Size(10, 55);
            this.pipe6.TabIndex = 23;
            // 
            // pipe5
            // 
            this.pipe5.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pipe5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pipe5.Enabled = false;
            this.pipe5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pipe5.Location = new System.Drawing.Point(455, 47);
            this.pipe5.Margin = new System.Windows.Forms.Padding(0);
            this.pipe5.Multiline = true;
            this.pipe5.Name = "pipe5";
            this.pipe5.Size = new System.Drawing.Size(10, 55);
            this.pipe5.TabIndex = 22;
            // 
            // pipe4
            // 
            this.pipe4.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pipe4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pipe4.Enabled = false;
            this.pipe4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pipe4.Location = new System.Drawing.Point(575, 102);
            this.pipe4.Margin = new System.Windows.Forms.Padding(0);
            this.pipe4.Multiline = true;
            this.pipe4.Name = "pipe4";
            this.pipe4.Size = new System.Drawing.Size(70, 40);
            this.pipe4.TabIndex = 20;
            // 
            // pipe1
            // 
            this.pipe1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pipe1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pipe1.Enabled = false;
            this.pipe1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pipe1.Location = new System.Drawing.Point(140, 102);
            this.pipe1.Margin = new System.Windows.Forms.Padding(0);
            this.pipe1.Multiline = true;
            this.pipe1.Name = "pipe1";
            this.pipe1.Size = new System.Drawing.Size(32, 40);
            this.pipe1.TabIndex = 6;
            // 
            // pageRaport
            // 
            this.pageRaport.BackgroundImage = global::DPFilterTester.Properties.Resources.Background1;
            this.pageRaport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pageRaport.Controls.Add(this.btnAddTestToCustomer);
            this.pageRaport.Controls.Add(this.btnRaport);
            this.pageRaport.Controls.Add(this.gbDataBase);
            this.pageRaport.Controls.Add(this.gbCustomerInfo);
            this.pageRaport.Location = new System.Drawing.Point(4, 22);
            this.pageRaport.Name = "pageRaport";
            this.pageRaport.Padding = new System.Windows.Forms.Padding(3);
            this.pageRaport.Size = new System.Drawing.Size(1057, 526);
            this.pageRaport.TabIndex = 4;
            this.pageRaport.Text = "Raport";
            this.pageRaport.UseVisualStyleBackColor = true;
            // 
            // btnAddTestToCustomer
            // 
            this.btnAddTestToCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAddTestToCustomer.Location = new System.Drawing.Point(6, 328);
            this.btnAddTestToCustomer.Name = "btnAddTestToCustomer";
            this.btnAddTestToCustomer.Size = new System.Drawing.Size(377, 58);
            this.btnAddTestToCustomer.TabIndex = 27;
            this.btnAddTestToCustomer.Text = "Dodaj pomiar do klienta";
            this.btnAddTestToCustomer.UseVisualStyleBackColor = true;
            this.btnAddTestToCustomer.Click += new System.EventHandler(this.BtnAddTestToCustomer_Click);
            // 
            // gbDataBase
            // 
            this.gbDataBase.Controls.Add(this.TbSearcherCounter);
            this.gbDataBase.Controls.Add(this.CustomersGridView);
            this.gbDataBase.Controls.Add(this.btnSearchCustomer);
            this.gbDataBase.Controls.Add(this.btnDeleteCustomer);
            this.gbDataBase.Controls.Add(this.TbSearch);
            this.gbDataBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbDataBase.Location = new System.Drawing.Point(389, 6);
            this.gbDataBase.Name = "gbDataBase";
            this.gbDataBase.Size = new System.Drawing.Size(660, 514);
            this.gbDataBase.TabIndex = 0;
            this.gbDataBase.TabStop = false;
            this.gbDataBase.Text = "Baza danych";
            // 
            // TbSearcherCounter
            // 
            this.TbSearcherCounter.Enabled = false;
            this.TbSearcherCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbSearcherCounter.Location = new System.Drawing.Point(337, 30);
            this.TbSearcherCounter.Name = "TbSearcherCounter";
            this.TbSearcherCounter.Size = new System.Drawing.Size(33, 31);
            this.TbSearcherCounter.TabIndex = 0;
            this.TbSearcherCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CustomersGridView
            // 
            this.CustomersGridView.AllowUserToAddRows = false;
            this.CustomersGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.CustomersGridView.BackgroundColor = System.Drawing.Color.White;
            this.CustomersGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CustomersGridView.DoubleBuffered = true;
            this.CustomersGridView.Location = new System.Drawing.Point(6, 67);
            this.CustomersGridView.Name = "CustomersGridView";
            this.CustomersGridView.ReadOnly = true;
            this.CustomersGridView.RowHeadersVisible = false;
            this.CustomersGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CustomersGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CustomersGridView.Size = new System.Drawing.Size(648, 441);
            this.CustomersGridView.TabIndex = 0;
            // 
            // btnSearchCustomer
            // 
            this.btnSearchCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSearchCustomer.Location = new System.Drawing.Point(376, 31);
            this.btnSearchCustomer.Name = "btnSearchCustomer";
            this.btnSearchCustomer.Size = new System.Drawing.Size(136, 30);
            this.btnSearchCustomer.TabIndex = 2;
            this.btnSearchCustomer.Text = "Znajdź";
            this.btnSearchCustomer.UseVisualStyleBackColor = true;
            this.btnSearchCustomer.Click += new System.EventHandler(this.BtnSearchCustomer_Click);
            // 
            // btnDeleteCustomer
            // 
            this.btnDeleteCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDeleteCustomer.Location = new System.Drawing.Point(518, 30);
            this.btnDeleteCustomer.Name = "btnDeleteCustomer";
            this.btnDeleteCustomer.Size = new System.Drawing.Size(136, 30);
            this.btnDeleteCustomer.TabIndex = 3;
            this.btnDeleteCustomer.Text = "Usuń";
            this.btnDeleteCustomer.UseVisualStyleBackColor = true;
            this.btnDeleteCustomer.Click += new System.EventHandler(this.BtnDeleteCustomer_Click);
            // 
            // TbSearch
            // 
            this.TbSearch.Location = new System.Drawing.Point(6, 30);
            this.TbSearch.Name = "TbSearch";
            this.TbSearch.Size = new System.Drawing.Size(324, 31);
            this.TbSearch.TabIndex = 1;
            this.TbSearch.Click += new System.EventHandler(this.TbSearch_Click);
            // 
            // gbCustomerInfo
            // 
            this.gbCustomerInfo.Controls.Add(this.TbTestDate);
            this.gbCustomerInfo.Controls.Add(this.TbFiltrNumber);
            this.gbCustomerInfo.Controls.Add(this.TbCustomerCarMilage);
            this.gbCustomerInfo.Controls.Add(this.TbCustomersCarProductionDate);
            this.gbCustomerInfo.Controls.Add(this.TbCustomersCarModel);
            this.gbCustomerInfo.Controls.Add(this.TbCustomersCarBrand);
            this.gbCustomerInfo.Controls.Add(this.TbCustomersPhoneNum);
            this.gbCustomerInfo.Controls.Add(this.TbCustomerLastName);
            this.gbCustomerInfo.Controls.Add(this.TbCustomersFirstName);
            this.gbCustomerInfo.Controls.Add(this.btnSaveCustomer);
            this.gbCustomerInfo.Controls.Add(this.btnCleanCustomer);
            this.gbCustomerInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbCustomerInfo.Location = new System.Drawing.Point(6, 6);
            this.gbCustomerInfo.Name = "gbCustomerInfo";
            this.gbCustomerInfo.Size = new System.Drawing.Size(377, 316);
            this.gbCustomerInfo.TabIndex = 0;
            this.gbCustomerInfo.TabStop = false;
            this.gbCustomerInfo.Text = "Dane klienta";
            this.gbCustomerInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.GbCustomerInfo_Paint);
            // 
            // TbTestDate
            // 
            this.TbTestDate.Cue = "Data testu";
            this.TbTestDate.Location = new System.Drawing.Point(191, 215);
            this.TbTestDate.Name = "TbTestDate";
            this.TbTestDate.Size = new System.Drawing.Size(179, 31);
            this.TbTestDate.TabIndex = 24;
            // 
            // TbFiltrNumber
            // 
            this.TbFiltrNumber.Cue = "Numer filtra";
            this.TbFiltrNumber.Location = new System.Drawing.Point(6, 215);
            this.TbFiltrNumber.Name = "TbFiltrNumber";
            this.TbFiltrNumber.Size = new System.Drawing.Size(180, 31);
            this.TbFiltrNumber.TabIndex = 23;
            // 
            // TbCustomerCarMilage
            // 
            this.TbCustomerCarMilage.Cue = "Stan licznika";
            this.TbCustomerCarMilage.Location = new System.Drawing.Point(191, 178);
            this.TbCustomerCarMilage.Name = "TbCustomerCarMilage";
            this.TbCustomerCarMilage.Size = new System.Drawing.Size(180, 31);
            this.TbCustomerCarMilage.TabIndex = 22;
            // 
            // TbCustomersCarProductionDate
            // 
            this.TbCustomersCarProductionDate.Cue = "Rocznik";
            this.TbCustomersCarProductionDate.Location = new System.Drawing.Point(6, 178);
            this.TbCustomersCarProductionDate.Name = "TbCustomersCarProductionDate";
            this.TbCustomersCarProductionDate.Size = new System.Drawing.Size(180, 31);
            this.TbCustomersCarProductionDate.TabIndex = 21;
            // 
            // TbCustomersCarModel
            // 
            this.TbCustomersCarModel.Cue = "Model samochodu";
            this.TbCustomersCarModel.Location = new System.Drawing.Point(6, 141);
            this.TbCustomersCarModel.Name = "TbCustomersCarModel";
            this.TbCustomersCarModel.Size = new System.Drawing.Size(365, 31);
            this.TbCustomersCarModel.TabIndex = 20;
            // 
            // TbCustomersCarBrand
            // 
            this.TbCustomersCarBrand.Cue = "Marka samochodu";
            this.TbCustomersCarBrand.Location = new System.Drawing.Point(6, 104);
            this.TbCustomersCarBrand.Name = "TbCustomersCarBrand";
            this.TbCustomersCarBrand.Size = new System.Drawing.Size(365, 31);
            this.TbCustomersCarBrand.TabIndex = 19;
            // 
            // TbCustomersPhoneNum
            // 
            this.TbCustomersPhoneNum.Cue = "Numer telefonu komórkowego";
            this.TbCustomersPhoneNum.Location = new System.Drawing.Point(6, 67);
            this.TbCustomersPhoneNum.Name = "TbCustomersPhoneNum";
            this.TbCustomersPhoneNum.Size = new System.Drawing.Size(365, 31);
            this.TbCustomersPhoneNum.TabIndex = 18;
            // 
            // TbCustomerLastName
            // 
            this.TbCustomerLastName.Cue = "Nazwisko";
            this.TbCustomerLastName.Location = new System.Drawing.Point(191, 30);
            this.TbCustomerLastName.Name = "TbCustomerLastName";
            this.TbCustomerLastName.Size = new System.Drawing.Size(180, 31);
            this.TbCustomerLastName.TabIndex = 17;
            // 
            // TbCustomersFirstName
            // 
            this.TbCustomersFirstName.Cue = "Imię";
            this.TbCustomersFirstName.Location = new System.Drawing.Point(7, 30);
            this.TbCustomersFirstName.Name = "TbCustomersFirstName";
            this.TbCustomersFirstName.Size = new System.Drawing.Size(180, 31);
            this.TbCustomersFirstName.TabIndex = 16;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1089, 591);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuBar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuBar;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DPFilterTester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDPF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPressureSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperatureSensor)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.pageConnection.ResumeLayout(false);
            this.pageConnection.PerformLayout();
            this.gbDevices.ResumeLayout(false);
            this.gbDevices.PerformLayout();
            this.pageMeasure.ResumeLayout(false);
            this.gbRaportMenu.ResumeLayout(false);
            this.gbMenu.ResumeLayout(false);
            this.gbScheme.ResumeLayout(false);
            this.gbScheme.PerformLayout();
            this.pageRaport.ResumeLayout(false);
            this.gbDataBase.ResumeLayout(false);
            this.gbDataBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomersGridView)).EndInit();
            this.gbCustomerInfo.ResumeLayout(false);
            this.gbCustomerInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuBar;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.ToolStripMenuItem ustawieniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kalibracjaToolStripMenuItem;
        private System.Windows.Forms.ToolTip myToolTip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage pageMeasure;
        private ZedGraph.ZedGraphControl zedGraph;
        private System.Windows.Forms.GroupBox gbMenu;
        private System.Windows.Forms.GroupBox gbScheme;
        private System.Windows.Forms.Button BtnHeater1;
        private System.Windows.Forms.PictureBox pbDPF;
        private System.Windows.Forms.PictureBox pbPressureSensor;
        private System.Windows.Forms.PictureBox pbTemperatureSensor;
        private System.Windows.Forms.TextBox pipe7;
        private System.Windows.Forms.TextBox pipe6;
        private System.Windows.Forms.TextBox pipe5;
        private System.Windows.Forms.TextBox pipe4;
        private System.Windows.Forms.TextBox pipe2;
        private System.Windows.Forms.TextBox TbFlowValue;
        private System.Windows.Forms.Button BtnFan1;
        private System.Windows.Forms.TextBox pipe1;
        private System.Windows.Forms.TextBox pipe3;
        private System.Windows.Forms.Button btnFlowMeter;
        private System.Windows.Forms.TabPage pageRaport;
        private System.Windows.Forms.Button btnMeasureBefore;
        private System.Windows.Forms.GroupBox gbCustomerInfo;
        private System.Windows.Forms.GroupBox gbDataBase;
        private System.Windows.Forms.TextBox TbSearch;
        private System.Windows.Forms.Button btnSaveCustomer;
        private System.Windows.Forms.Button btnCleanCustomer;
        private System.Windows.Forms.Button btnDeleteCustomer;
        private System.Windows.Forms.ToolStripMenuItem opcjeToolStripMenuItem;
        private System.Windows.Forms.Button btnRaport;
        private DPFilterTester.Model.CueTextBox TbCustomerCarMilage;
        private DPFilterTester.Model.CueTextBox TbCustomersCarProductionDate;
        private DPFilterTester.Model.CueTextBox TbCustomersCarModel;
        private DPFilterTester.Model.CueTextBox TbCustomersCarBrand;
        private DPFilterTester.Model.CueTextBox TbCustomersPhoneNum;
        private DPFilterTester.Model.CueTextBox TbCustomerLastName;
        private DPFilterTester.Model.CueTextBox TbCustomersFirstName;
        private System.Windows.Forms.Button btnSearchCustomer;
        private DPFilterTester.Model.CueTextBox TbTestDate;
        private DPFilterTester.Model.CueTextBox TbFiltrNumber;
        private System.Windows.Forms.Button btnMeasureAfter;
        private System.Windows.Forms.Button btnAddTestToCustomer;
        private System.Windows.Forms.Button btnFan2;
        private System.Windows.Forms.GroupBox gbRaportMenu;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnHeater2;
        private DPFilterTester.Tools.DBDataGridView CustomersGridView;
        private System.Windows.Forms.TextBox TbSearcherCounter;
        private System.Windows.Forms.ToolStripMenuItem pllikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem opcjeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kalibracjaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem opcjeToolStripMenuItem2;
        private DPFilterTester.Tools.TransparentPanel walkPanel;
        private System.Windows.Forms.TextBox TbFlowValueUnits;
        private System.Windows.Forms.TextBox tbTemperatureUnits;
        private System.Windows.Forms.TextBox tbPressureUnits;
        private System.Windows.Forms.ComboBox cbActiveInterfaces;
        private System.Windows.Forms.Label lbDescription2;
        private System.Windows.Forms.Label lbDescription3;
        private System.Windows.Forms.Button btnWindowsDeviceMenager;
        private System.Windows.Forms.Button BtnStartSearch;
        private System.Windows.Forms.Button BtnConnect;
        private System.Windows.Forms.Button BtnSettings;
        private System.Windows.Forms.Button BtnDisconnect;
        private System.Windows.Forms.TabPage pageConnection;
        private System.Windows.Forms.GroupBox gbDevices;
        private System.Windows.Forms.TextBox tbTemperatureValue;
        private System.Windows.Forms.TextBox tbPressureValue;
        private System.Windows.Forms.Label lbDescription1;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Panel panTestOn1;
        private System.Windows.Forms.Panel panTestOn2;
    }
}
