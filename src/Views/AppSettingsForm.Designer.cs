namespace DPFilterTester.Views
{
    partial class AppSettingsForm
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
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbAddress = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lbPostalCode = new System.Windows.Forms.Label();
            this.tbPostalCode = new System.Windows.Forms.TextBox();
            this.lbCity = new System.Windows.Forms.Label();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.lbPhoneNumber = new System.Windows.Forms.Label();
            this.tbPhoneNumber = new System.Windows.Forms.TextBox();
            this.lbEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 18);
            this.lbName.Size = new System.Drawing.Size(90, 13);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Nazwa firmy";
            this.lbName.Name = "lbName";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(110, 15);
            this.tbName.Size = new System.Drawing.Size(260, 20);
            this.tbName.TabIndex = 1;
            this.tbName.Name = "tbName";
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(12, 50);
            this.lbAddress.Size = new System.Drawing.Size(90, 13);
            this.lbAddress.TabIndex = 2;
            this.lbAddress.Text = "Adres";
            this.lbAddress.Name = "lbAddress";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(110, 47);
            this.tbAddress.Size = new System.Drawing.Size(260, 20);
            this.tbAddress.TabIndex = 3;
            this.tbAddress.Name = "tbAddress";
            // 
            // lbPostalCode
            // 
            this.lbPostalCode.AutoSize = true;
            this.lbPostalCode.Location = new System.Drawing.Point(12, 82);
            this.lbPostalCode.Size = new System.Drawing.Size(90, 13);
            this.lbPostalCode.TabIndex = 4;
            this.lbPostalCode.Text = "Kod pocztowy";
            this.lbPostalCode.Name = "lbPostalCode";
            // 
            // tbPostalCode
            // 
            this.tbPostalCode.Location = new System.Drawing.Point(110, 79);
            this.tbPostalCode.Size = new System.Drawing.Size(260, 20);
            this.tbPostalCode.TabIndex = 5;
            this.tbPostalCode.Name = "tbPostalCode";
            // 
            // lbCity
            // 
            this.lbCity.AutoSize = true;
            this.lbCity.Location = new System.Drawing.Point(12, 114);
            this.lbCity.Size = new System.Drawing.Size(90, 13);
            this.lbCity.TabIndex = 6;
            this.lbCity.Text = "Miasto";
            this.lbCity.Name = "lbCity";
            // 
            // tbCity
            // 
            this.tbCity.Location = new System.Drawing.Point(110, 111);
            this.tbCity.Size = new System.Drawing.Size(260, 20);
            this.tbCity.TabIndex = 7;
            this.tbCity.Name = "tbCity";
            // 
            // lbPhoneNumber
            // 
            this.lbPhoneNumber.AutoSize = true;
            this.lbPhoneNumber.Location = new System.Drawing.Point(12, 146);
            this.lbPhoneNumber.Size = new System.Drawing.Size(90, 13);
            this.lbPhoneNumber.TabIndex = 8;
            this.lbPhoneNumber.Text = "Telefon";
            this.lbPhoneNumber.Name = "lbPhoneNumber";
            // 
            // tbPhoneNumber
            // 
            this.tbPhoneNumber.Location = new System.Drawing.Point(110, 143);
            this.tbPhoneNumber.Size = new System.Drawing.Size(260, 20);
            this.tbPhoneNumber.TabIndex = 9;
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            // 
            // lbEmail
            // 
            this.lbEmail.AutoSize = true;
            this.lbEmail.Location = new System.Drawing.Point(12, 178);
            this.lbEmail.Size = new System.Drawing.Size(90, 13);
            this.lbEmail.TabIndex = 10;
            this.lbEmail.Text = "E-mail";
            this.lbEmail.Name = "lbEmail";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(110, 175);
            this.tbEmail.Size = new System.Drawing.Size(260, 20);
            this.tbEmail.TabIndex = 11;
            this.tbEmail.Name = "tbEmail";
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(150, 217);
            this.BtnSave.Size = new System.Drawing.Size(100, 28);
            this.BtnSave.TabIndex = 12;
            this.BtnSave.Text = "Zapisz";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.Name = "BtnSave";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(270, 217);
            this.BtnCancel.Size = new System.Drawing.Size(100, 28);
            this.BtnCancel.TabIndex = 13;
            this.BtnCancel.Text = "Anuluj";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.Name = "BtnCancel";
            // 
            // AppSettingsForm
            // 
            this.AcceptButton = this.BtnSave;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(390, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "Opcje - dane firmy";
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lbPostalCode);
            this.Controls.Add(this.tbPostalCode);
            this.Controls.Add(this.lbCity);
            this.Controls.Add(this.tbCity);
            this.Controls.Add(this.lbPhoneNumber);
            this.Controls.Add(this.tbPhoneNumber);
            this.Controls.Add(this.lbEmail);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnCancel);
            this.Name = "AppSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lbPostalCode;
        private System.Windows.Forms.TextBox tbPostalCode;
        private System.Windows.Forms.Label lbCity;
        private System.Windows.Forms.TextBox tbCity;
        private System.Windows.Forms.Label lbPhoneNumber;
        private System.Windows.Forms.TextBox tbPhoneNumber;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnCancel;
    }
}
