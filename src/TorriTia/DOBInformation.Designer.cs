namespace TorriTia
{
    partial class DOBInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.chkSchoolLivingDOB = new System.Windows.Forms.CheckBox();
            this.chkElectionIDDOB = new System.Windows.Forms.CheckBox();
            this.chkSSCHSCDOB = new System.Windows.Forms.CheckBox();
            this.chkDrivingLicenseDOB = new System.Windows.Forms.CheckBox();
            this.chkBirthCerDOB = new System.Windows.Forms.CheckBox();
            this.chkAgeProofDOB = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Date of birth proved by";
            // 
            // chkSchoolLivingDOB
            // 
            this.chkSchoolLivingDOB.AutoSize = true;
            this.chkSchoolLivingDOB.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkSchoolLivingDOB.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkSchoolLivingDOB.Location = new System.Drawing.Point(24, 38);
            this.chkSchoolLivingDOB.Name = "chkSchoolLivingDOB";
            this.chkSchoolLivingDOB.TabIndex = 1;
            this.chkSchoolLivingDOB.Text = "School Leaving Certificate";
            this.chkSchoolLivingDOB.UseVisualStyleBackColor = true;
            // 
            // chkElectionIDDOB
            // 
            this.chkElectionIDDOB.AutoSize = true;
            this.chkElectionIDDOB.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkElectionIDDOB.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkElectionIDDOB.Location = new System.Drawing.Point(24, 62);
            this.chkElectionIDDOB.Name = "chkElectionIDDOB";
            this.chkElectionIDDOB.TabIndex = 2;
            this.chkElectionIDDOB.Text = "Election ID";
            this.chkElectionIDDOB.UseVisualStyleBackColor = true;
            // 
            // chkSSCHSCDOB
            // 
            this.chkSSCHSCDOB.AutoSize = true;
            this.chkSSCHSCDOB.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkSSCHSCDOB.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkSSCHSCDOB.Location = new System.Drawing.Point(24, 86);
            this.chkSSCHSCDOB.Name = "chkSSCHSCDOB";
            this.chkSSCHSCDOB.TabIndex = 3;
            this.chkSSCHSCDOB.Text = "SSC / HSC Certificate";
            this.chkSSCHSCDOB.UseVisualStyleBackColor = true;
            // 
            // chkDrivingLicenseDOB
            // 
            this.chkDrivingLicenseDOB.AutoSize = true;
            this.chkDrivingLicenseDOB.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkDrivingLicenseDOB.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkDrivingLicenseDOB.Location = new System.Drawing.Point(24, 110);
            this.chkDrivingLicenseDOB.Name = "chkDrivingLicenseDOB";
            this.chkDrivingLicenseDOB.TabIndex = 4;
            this.chkDrivingLicenseDOB.Text = "Driving License";
            this.chkDrivingLicenseDOB.UseVisualStyleBackColor = true;
            // 
            // chkBirthCerDOB
            // 
            this.chkBirthCerDOB.AutoSize = true;
            this.chkBirthCerDOB.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkBirthCerDOB.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkBirthCerDOB.Location = new System.Drawing.Point(24, 134);
            this.chkBirthCerDOB.Name = "chkBirthCerDOB";
            this.chkBirthCerDOB.TabIndex = 5;
            this.chkBirthCerDOB.Text = "Birth Certificate";
            this.chkBirthCerDOB.UseVisualStyleBackColor = true;
            // 
            // chkAgeProofDOB
            // 
            this.chkAgeProofDOB.AutoSize = true;
            this.chkAgeProofDOB.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkAgeProofDOB.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkAgeProofDOB.Location = new System.Drawing.Point(24, 158);
            this.chkAgeProofDOB.Name = "chkAgeProofDOB";
            this.chkAgeProofDOB.TabIndex = 6;
            this.chkAgeProofDOB.Text = "Age Proof (Medical)";
            this.chkAgeProofDOB.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnOK.Location = new System.Drawing.Point(124, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCancel.Location = new System.Drawing.Point(205, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DOBInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 229);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date of Birth Proof";
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkAgeProofDOB);
            this.Controls.Add(this.chkBirthCerDOB);
            this.Controls.Add(this.chkDrivingLicenseDOB);
            this.Controls.Add(this.chkSSCHSCDOB);
            this.Controls.Add(this.chkElectionIDDOB);
            this.Controls.Add(this.chkSchoolLivingDOB);
            this.Controls.Add(this.label1);
            this.Name = "DOBInformation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkSchoolLivingDOB;
        private System.Windows.Forms.CheckBox chkElectionIDDOB;
        private System.Windows.Forms.CheckBox chkSSCHSCDOB;
        private System.Windows.Forms.CheckBox chkDrivingLicenseDOB;
        private System.Windows.Forms.CheckBox chkBirthCerDOB;
        private System.Windows.Forms.CheckBox chkAgeProofDOB;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
