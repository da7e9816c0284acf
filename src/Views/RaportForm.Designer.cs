namespace DPFilterTester.Views
{
    partial class RaportForm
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
            this.tbRaport = new System.Windows.Forms.TextBox();
            this.lbBefore = new System.Windows.Forms.Label();
            this.pbBefore = new System.Windows.Forms.PictureBox();
            this.lbAfter = new System.Windows.Forms.Label();
            this.pbAfter = new System.Windows.Forms.PictureBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.BtnSavePdf = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbRaport
            // 
            this.tbRaport.BackColor = System.Drawing.Color.White;
            this.tbRaport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRaport.Location = new System.Drawing.Point(12, 12);
            this.tbRaport.Multiline = true;
            this.tbRaport.ReadOnly = true;
            this.tbRaport.Size = new System.Drawing.Size(380, 420);
            this.tbRaport.TabIndex = 0;
            this.tbRaport.TabStop = false;
            this.tbRaport.Name = "tbRaport";
            // 
            // lbBefore
            // 
            this.lbBefore.AutoSize = true;
            this.lbBefore.Location = new System.Drawing.Point(405, 12);
            this.lbBefore.Size = new System.Drawing.Size(160, 13);
            this.lbBefore.TabIndex = 1;
            this.lbBefore.Text = "Pomiar przed czyszczeniem";
            this.lbBefore.Name = "lbBefore";
            // 
            // pbBefore
            // 
            this.pbBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBefore.Location = new System.Drawing.Point(405, 30);
            this.pbBefore.Size = new System.Drawing.Size(480, 190);
            this.pbBefore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBefore.TabIndex = 2;
            this.pbBefore.TabStop = false;
            this.pbBefore.Name = "pbBefore";
            // 
            // lbAfter
            // 
            this.lbAfter.AutoSize = true;
            this.lbAfter.Location = new System.Drawing.Point(405, 225);
            this.lbAfter.Size = new System.Drawing.Size(160, 13);
            this.lbAfter.TabIndex = 3;
            this.lbAfter.Text = "Pomiar po czyszczeniu";
            this.lbAfter.Name = "lbAfter";
            // 
            // pbAfter
            // 
            this.pbAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAfter.Location = new System.Drawing.Point(405, 243);
            this.pbAfter.Size = new System.Drawing.Size(480, 190);
            this.pbAfter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAfter.TabIndex = 4;
            this.pbAfter.TabStop = false;
            this.pbAfter.Name = "pbAfter";
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(12, 445);
            this.lbStatus.Size = new System.Drawing.Size(640, 28);
            this.lbStatus.TabIndex = 5;
            this.lbStatus.Name = "lbStatus";
            // 
            // BtnSavePdf
            // 
            this.BtnSavePdf.Location = new System.Drawing.Point(665, 440);
            this.BtnSavePdf.Size = new System.Drawing.Size(110, 30);
            this.BtnSavePdf.TabIndex = 6;
            this.BtnSavePdf.Text = "Zapisz PDF";
            this.BtnSavePdf.UseVisualStyleBackColor = true;
            this.BtnSavePdf.Click += new System.EventHandler(this.BtnSavePdf_Click);
            this.BtnSavePdf.Name = "BtnSavePdf";
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(785, 440);
            this.BtnClose.Size = new System.Drawing.Size(100, 30);
            this.BtnClose.TabIndex = 7;
            this.BtnClose.Text = "Zamknij";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.Name = "BtnClose";
            // 
            // RaportForm
            // 
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(900, 482);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "Raport";
            this.Controls.Add(this.tbRaport);
            this.Controls.Add(this.lbBefore);
            this.Controls.Add(this.pbBefore);
            this.Controls.Add(this.lbAfter);
            this.Controls.Add(this.pbAfter);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.BtnSavePdf);
            this.Controls.Add(this.BtnClose);
            this.Name = "RaportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbRaport;
        private System.Windows.Forms.Label lbBefore;
        private System.Windows.Forms.PictureBox pbBefore;
        private System.Windows.Forms.Label lbAfter;
        private System.Windows.Forms.PictureBox pbAfter;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Button BtnSavePdf;
        private System.Windows.Forms.Button BtnClose;
    }
}
