namespace JalvoNor.LicenseManager
{
    partial class MainForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHardwareId = new System.Windows.Forms.Label();
            this.txtHardwareId = new System.Windows.Forms.TextBox();
            this.lblLicenseKey = new System.Windows.Forms.Label();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.lblDemo = new System.Windows.Forms.Label();
            this.chkDemo = new JalvoNor.LicenseManager.MyCheckBox();
            this.btnActivate = new JalvoNor.LicenseManager.MyButton();
            this.progressBar = new JalvoNor.LicenseManager.NewProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblHardwareId
            // 
            this.lblHardwareId.AutoSize = true;
            this.lblHardwareId.Location = new System.Drawing.Point(12, 15);
            this.lblHardwareId.Name = "lblHardwareId";
            this.lblHardwareId.Text = "Hardware ID:";
            // 
            // txtHardwareId
            // 
            this.txtHardwareId.Location = new System.Drawing.Point(110, 12);
            this.txtHardwareId.Name = "txtHardwareId";
            this.txtHardwareId.ReadOnly = true;
            this.txtHardwareId.Size = new System.Drawing.Size(300, 20);
            this.txtHardwareId.TabIndex = 0;
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.AutoSize = true;
            this.lblLicenseKey.Location = new System.Drawing.Point(12, 48);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Text = "License key:";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(110, 45);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(300, 20);
            this.txtLicenseKey.TabIndex = 1;
            this.txtLicenseKey.TextChanged += new System.EventHandler(this.UpdateActivateButton);
            // 
            // lblDemo
            // 
            this.lblDemo.AutoSize = true;
            this.lblDemo.Location = new System.Drawing.Point(12, 85);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Text = "Demo:";
            // 
            // chkDemo
            // 
            this.chkDemo.Location = new System.Drawing.Point(110, 78);
            this.chkDemo.Name = "chkDemo";
            this.chkDemo.Size = new System.Drawing.Size(60, 30);
            this.chkDemo.TabIndex = 2;
            this.chkDemo.CheckedChanged += new System.EventHandler(this.UpdateActivateButton);
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(310, 78);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(100, 30);
            this.btnActivate.TabIndex = 3;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // progressBar
            // 
            this.progressBar.ForeColor = System.Drawing.Color.FromArgb(42, 87, 154);
            this.progressBar.Location = new System.Drawing.Point(12, 122);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(398, 20);
            this.progressBar.Step = 5;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 152);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(398, 40);
            // 
            // timerProgress
            // 
            this.timerProgress.Interval = 100;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(422, 200);
            this.Controls.Add(this.lblHardwareId);
            this.Controls.Add(this.txtHardwareId);
            this.Controls.Add(this.lblLicenseKey);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.lblDemo);
            this.Controls.Add(this.chkDemo);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License Manager";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHardwareId;
        internal System.Windows.Forms.TextBox txtHardwareId;
        private System.Windows.Forms.Label lblLicenseKey;
        internal System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.Label lblDemo;
        internal MyCheckBox chkDemo;
        internal MyButton btnActivate;
        private NewProgressBar progressBar;
        internal System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Timer timerProgress;
    }
}
