namespace DPFilterTester.Views
{
    partial class AccessCalibrationForm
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
            this.lbSensor = new System.Windows.Forms.Label();
            this.cbSensors = new System.Windows.Forms.ComboBox();
            this.dgvPoints = new System.Windows.Forms.DataGridView();
            this.lbStatus = new System.Windows.Forms.Label();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSensor
            // 
            this.lbSensor.AutoSize = true;
            this.lbSensor.Location = new System.Drawing.Point(12, 18);
            this.lbSensor.Size = new System.Drawing.Size(50, 13);
            this.lbSensor.TabIndex = 0;
            this.lbSensor.Text = "Czujnik";
            this.lbSensor.Name = "lbSensor";
            // 
            // cbSensors
            // 
            this.cbSensors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSensors.Location = new System.Drawing.Point(80, 15);
            this.cbSensors.Size = new System.Drawing.Size(250, 21);
            this.cbSensors.TabIndex = 1;
            this.cbSensors.SelectedIndexChanged += new System.EventHandler(this.CbSensors_SelectedIndexChanged);
            this.cbSensors.Name = "cbSensors";
            // 
            // dgvPoints
            // 
            this.dgvPoints.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPoints.BackgroundColor = System.Drawing.Color.White;
            this.dgvPoints.Location = new System.Drawing.Point(12, 48);
            this.dgvPoints.RowHeadersVisible = false;
            this.dgvPoints.Size = new System.Drawing.Size(318, 220);
            this.dgvPoints.TabIndex = 2;
            this.dgvPoints.Name = "dgvPoints";
            // 
            // lbStatus
            // 
            this.lbStatus.ForeColor = System.Drawing.Color.Red;
            this.lbStatus.Location = new System.Drawing.Point(12, 275);
            this.lbStatus.Size = new System.Drawing.Size(318, 30);
            this.lbStatus.TabIndex = 3;
            this.lbStatus.Name = "lbStatus";
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(110, 310);
            this.BtnSave.Size = new System.Drawing.Size(100, 28);
            this.BtnSave.TabIndex = 4;
            this.BtnSave.Text = "Zapisz";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.Name = "BtnSave";
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(230, 310);
            this.BtnClose.Size = new System.Drawing.Size(100, 28);
            this.BtnClose.TabIndex = 5;
            this.BtnClose.Text = "Zamknij";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.Name = "BtnClose";
            // 
            // AccessCalibrationForm
            // 
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(345, 350);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "Kalibracja czujników";
            this.Controls.Add(this.lbSensor);
            this.Controls.Add(this.cbSensors);
            this.Controls.Add(this.dgvPoints);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnClose);
            this.Name = "AccessCalibrationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbSensor;
        private System.Windows.Forms.ComboBox cbSensors;
        private System.Windows.Forms.DataGridView dgvPoints;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnClose;
    }
}
