namespace TorriTia
{
    partial class MedicalInformation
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
            this.cmbBloodGroup = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCheckupCategory = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtCheckupDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtNextDueDate = new System.Windows.Forms.DateTimePicker();
            this.chkMedicalCheckUp = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtMedicalExtendedUpto = new System.Windows.Forms.DateTimePicker();
            this.chkPFMemberShip = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPFNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtPFExtendedUpto = new System.Windows.Forms.DateTimePicker();
            this.chkWC = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Blood Group";
            // 
            // cmbBloodGroup
            // 
            this.cmbBloodGroup.Font = new System.Drawing.Font("Verdana", 9F);
            this.cmbBloodGroup.FormattingEnabled = true;
            this.cmbBloodGroup.Items.AddRange(new object[] {
            "A+",
            "A-",
            "B+",
            "B-",
            "AB+",
            "AB-",
            "O+",
            "O-"});
            this.cmbBloodGroup.Location = new System.Drawing.Point(170, 12);
            this.cmbBloodGroup.MaxLength = 10;
            this.cmbBloodGroup.Name = "cmbBloodGroup";
            this.cmbBloodGroup.Size = new System.Drawing.Size(90, 22);
            this.cmbBloodGroup.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Check-up Category";
            // 
            // txtCheckupCategory
            // 
            this.txtCheckupCategory.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCheckupCategory.Location = new System.Drawing.Point(170, 40);
            this.txtCheckupCategory.MaxLength = 30;
            this.txtCheckupCategory.Name = "txtCheckupCategory";
            this.txtCheckupCategory.Size = new System.Drawing.Size(180, 22);
            this.txtCheckupCategory.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Check-up Date";
            // 
            // dtCheckupDate
            // 
            this.dtCheckupDate.CustomFormat = "dd/MM/yyyy";
            this.dtCheckupDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtCheckupDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCheckupDate.Location = new System.Drawing.Point(170, 68);
            this.dtCheckupDate.Name = "dtCheckupDate";
            this.dtCheckupDate.Size = new System.Drawing.Size(120, 21);
            this.dtCheckupDate.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Next Due Date";
            // 
            // dtNextDueDate
            // 
            this.dtNextDueDate.CustomFormat = "dd/MM/yyyy";
            this.dtNextDueDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtNextDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtNextDueDate.Location = new System.Drawing.Point(170, 96);
            this.dtNextDueDate.Name = "dtNextDueDate";
            this.dtNextDueDate.Size = new System.Drawing.Size(120, 21);
            this.dtNextDueDate.TabIndex = 7;
            // 
            // chkMedicalCheckUp
            // 
            this.chkMedicalCheckUp.AutoSize = true;
            this.chkMedicalCheckUp.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkMedicalCheckUp.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkMedicalCheckUp.Location = new System.Drawing.Point(12, 126);
            this.chkMedicalCheckUp.Name = "chkMedicalCheckUp";
            this.chkMedicalCheckUp.TabIndex = 8;
            this.chkMedicalCheckUp.Text = "Medical Check-up done";
            this.chkMedicalCheckUp.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label5.Location = new System.Drawing.Point(12, 155);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Medical Extended upto";
            // 
            // dtMedicalExtendedUpto
            // 
            this.dtMedicalExtendedUpto.CustomFormat = "dd/MM/yyyy";
            this.dtMedicalExtendedUpto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtMedicalExtendedUpto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtMedicalExtendedUpto.Location = new System.Drawing.Point(170, 152);
            this.dtMedicalExtendedUpto.Name = "dtMedicalExtendedUpto";
            this.dtMedicalExtendedUpto.Size = new System.Drawing.Size(120, 21);
            this.dtMedicalExtendedUpto.TabIndex = 10;
            // 
            // chkPFMemberShip
            // 
            this.chkPFMemberShip.AutoSize = true;
            this.chkPFMemberShip.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkPFMemberShip.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkPFMemberShip.Location = new System.Drawing.Point(12, 182);
            this.chkPFMemberShip.Name = "chkPFMemberShip";
            this.chkPFMemberShip.TabIndex = 11;
            this.chkPFMemberShip.Text = "PF Membership";
            this.chkPFMemberShip.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label6.Location = new System.Drawing.Point(12, 211);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "PF No.";
            // 
            // txtPFNo
            // 
            this.txtPFNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtPFNo.Location = new System.Drawing.Point(170, 208);
            this.txtPFNo.MaxLength = 30;
            this.txtPFNo.Name = "txtPFNo";
            this.txtPFNo.Size = new System.Drawing.Size(180, 22);
            this.txtPFNo.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label7.Location = new System.Drawing.Point(12, 239);
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            this.label7.Text = "PF Extended upto";
            // 
            // dtPFExtendedUpto
            // 
            this.dtPFExtendedUpto.CustomFormat = "dd/MM/yyyy";
            this.dtPFExtendedUpto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtPFExtendedUpto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPFExtendedUpto.Location = new System.Drawing.Point(170, 236);
            this.dtPFExtendedUpto.Name = "dtPFExtendedUpto";
            this.dtPFExtendedUpto.Size = new System.Drawing.Size(120, 21);
            this.dtPFExtendedUpto.TabIndex = 15;
            // 
            // chkWC
            // 
            this.chkWC.AutoSize = true;
            this.chkWC.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkWC.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkWC.Location = new System.Drawing.Point(12, 266);
            this.chkWC.Name = "chkWC";
            this.chkWC.TabIndex = 16;
            this.chkWC.Text = "Workmen's Compensation (WC)";
            this.chkWC.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnOK.Location = new System.Drawing.Point(194, 298);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCancel.Location = new System.Drawing.Point(275, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MedicalInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 335);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medical Information";
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkWC);
            this.Controls.Add(this.dtPFExtendedUpto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPFNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkPFMemberShip);
            this.Controls.Add(this.dtMedicalExtendedUpto);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkMedicalCheckUp);
            this.Controls.Add(this.dtNextDueDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtCheckupDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCheckupCategory);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbBloodGroup);
            this.Controls.Add(this.label1);
            this.Name = "MedicalInformation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBloodGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCheckupCategory;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtCheckupDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtNextDueDate;
        private System.Windows.Forms.CheckBox chkMedicalCheckUp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtMedicalExtendedUpto;
        private System.Windows.Forms.CheckBox chkPFMemberShip;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPFNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtPFExtendedUpto;
        private System.Windows.Forms.CheckBox chkWC;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
