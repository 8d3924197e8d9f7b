namespace TorriTia
{
    partial class EmployeeEntryPass_Medical
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// The base form's InitializeComponent has built the card; this adds the medical rows below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.lblBloodGroup = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblCheckup = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblPF = new System.Windows.Forms.Label();
            this.pnlPass.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPass
            // 
            this.pnlPass.Controls.Add(this.lblPF);
            this.pnlPass.Controls.Add(this.label9);
            this.pnlPass.Controls.Add(this.lblCheckup);
            this.pnlPass.Controls.Add(this.label8);
            this.pnlPass.Controls.Add(this.lblBloodGroup);
            this.pnlPass.Controls.Add(this.label7);
            this.pnlPass.Size = new System.Drawing.Size(260, 378);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label7.Location = new System.Drawing.Point(6, 302);
            this.label7.Name = "label7";
            this.label7.TabIndex = 16;
            this.label7.Text = "Blood Group";
            // 
            // lblBloodGroup
            // 
            this.lblBloodGroup.AutoSize = false;
            this.lblBloodGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBloodGroup.ForeColor = System.Drawing.Color.Black;
            this.lblBloodGroup.Location = new System.Drawing.Point(92, 302);
            this.lblBloodGroup.Name = "lblBloodGroup";
            this.lblBloodGroup.Size = new System.Drawing.Size(162, 16);
            this.lblBloodGroup.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label8.Location = new System.Drawing.Point(6, 324);
            this.label8.Name = "label8";
            this.label8.TabIndex = 18;
            this.label8.Text = "Check-up";
            // 
            // lblCheckup
            // 
            this.lblCheckup.AutoSize = false;
            this.lblCheckup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCheckup.ForeColor = System.Drawing.Color.Black;
            this.lblCheckup.Location = new System.Drawing.Point(92, 324);
            this.lblCheckup.Name = "lblCheckup";
            this.lblCheckup.Size = new System.Drawing.Size(162, 16);
            this.lblCheckup.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label9.Location = new System.Drawing.Point(6, 346);
            this.label9.Name = "label9";
            this.label9.TabIndex = 20;
            this.label9.Text = "PF No.";
            // 
            // lblPF
            // 
            this.lblPF.AutoSize = false;
            this.lblPF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPF.ForeColor = System.Drawing.Color.Black;
            this.lblPF.Location = new System.Drawing.Point(92, 346);
            this.lblPF.Name = "lblPF";
            this.lblPF.Size = new System.Drawing.Size(162, 16);
            this.lblPF.TabIndex = 21;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(116, 400);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(197, 400);
            // 
            // EmployeeEntryPass_Medical
            // 
            this.ClientSize = new System.Drawing.Size(284, 437);
            this.Name = "EmployeeEntryPass_Medical";
            this.pnlPass.ResumeLayout(false);
            this.pnlPass.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBloodGroup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblCheckup;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblPF;
    }
}
