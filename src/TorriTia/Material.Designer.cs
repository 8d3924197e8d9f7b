namespace TorriTia
{
    partial class Material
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaterialName1 = new System.Windows.Forms.TextBox();
            this.txtMacName1 = new System.Windows.Forms.TextBox();
            this.txtUniqueNumber1 = new System.Windows.Forms.TextBox();
            this.txtMaterialName2 = new System.Windows.Forms.TextBox();
            this.txtMacName2 = new System.Windows.Forms.TextBox();
            this.txtUniqueNumber2 = new System.Windows.Forms.TextBox();
            this.txtMaterialName3 = new System.Windows.Forms.TextBox();
            this.txtMacName3 = new System.Windows.Forms.TextBox();
            this.txtUniqueNumber3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVehicalNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDriverLicense = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtInsRegisterDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dtInsExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOtherPersonsInfo = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "Material";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label2.Location = new System.Drawing.Point(160, 12);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Make";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label3.Location = new System.Drawing.Point(295, 12);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "Unique No";
            // 
            // txtMaterialName1
            // 
            this.txtMaterialName1.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMaterialName1.Location = new System.Drawing.Point(12, 32);
            this.txtMaterialName1.MaxLength = 100;
            this.txtMaterialName1.Name = "txtMaterialName1";
            this.txtMaterialName1.Size = new System.Drawing.Size(140, 22);
            this.txtMaterialName1.TabIndex = 3;
            // 
            // txtMacName1
            // 
            this.txtMacName1.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMacName1.Location = new System.Drawing.Point(160, 32);
            this.txtMacName1.MaxLength = 100;
            this.txtMacName1.Name = "txtMacName1";
            this.txtMacName1.Size = new System.Drawing.Size(127, 22);
            this.txtMacName1.TabIndex = 4;
            // 
            // txtUniqueNumber1
            // 
            this.txtUniqueNumber1.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUniqueNumber1.Location = new System.Drawing.Point(295, 32);
            this.txtUniqueNumber1.MaxLength = 100;
            this.txtUniqueNumber1.Name = "txtUniqueNumber1";
            this.txtUniqueNumber1.Size = new System.Drawing.Size(127, 22);
            this.txtUniqueNumber1.TabIndex = 5;
            // 
            // txtMaterialName2
            // 
            this.txtMaterialName2.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMaterialName2.Location = new System.Drawing.Point(12, 60);
            this.txtMaterialName2.MaxLength = 100;
            this.txtMaterialName2.Name = "txtMaterialName2";
            this.txtMaterialName2.Size = new System.Drawing.Size(140, 22);
            this.txtMaterialName2.TabIndex = 6;
            // 
            // txtMacName2
            // 
            this.txtMacName2.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMacName2.Location = new System.Drawing.Point(160, 60);
            this.txtMacName2.MaxLength = 100;
            this.txtMacName2.Name = "txtMacName2";
            this.txtMacName2.Size = new System.Drawing.Size(127, 22);
            this.txtMacName2.TabIndex = 7;
            // 
            // txtUniqueNumber2
            // 
            this.txtUniqueNumber2.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUniqueNumber2.Location = new System.Drawing.Point(295, 60);
            this.txtUniqueNumber2.MaxLength = 100;
            this.txtUniqueNumber2.Name = "txtUniqueNumber2";
            this.txtUniqueNumber2.Size = new System.Drawing.Size(127, 22);
            this.txtUniqueNumber2.TabIndex = 8;
            // 
            // txtMaterialName3
            // 
            this.txtMaterialName3.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMaterialName3.Location = new System.Drawing.Point(12, 88);
            this.txtMaterialName3.MaxLength = 100;
            this.txtMaterialName3.Name = "txtMaterialName3";
            this.txtMaterialName3.Size = new System.Drawing.Size(140, 22);
            this.txtMaterialName3.TabIndex = 9;
            // 
            // txtMacName3
            // 
            this.txtMacName3.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMacName3.Location = new System.Drawing.Point(160, 88);
            this.txtMacName3.MaxLength = 100;
            this.txtMacName3.Name = "txtMacName3";
            this.txtMacName3.Size = new System.Drawing.Size(127, 22);
            this.txtMacName3.TabIndex = 10;
            // 
            // txtUniqueNumber3
            // 
            this.txtUniqueNumber3.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtUniqueNumber3.Location = new System.Drawing.Point(295, 88);
            this.txtUniqueNumber3.MaxLength = 100;
            this.txtUniqueNumber3.Name = "txtUniqueNumber3";
            this.txtUniqueNumber3.Size = new System.Drawing.Size(127, 22);
            this.txtUniqueNumber3.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "Vehicle No";
            // 
            // txtVehicalNo
            // 
            this.txtVehicalNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtVehicalNo.Location = new System.Drawing.Point(160, 124);
            this.txtVehicalNo.MaxLength = 30;
            this.txtVehicalNo.Name = "txtVehicalNo";
            this.txtVehicalNo.Size = new System.Drawing.Size(262, 22);
            this.txtVehicalNo.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label5.Location = new System.Drawing.Point(12, 155);
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "Driver Name";
            // 
            // txtDriverName
            // 
            this.txtDriverName.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDriverName.Location = new System.Drawing.Point(160, 152);
            this.txtDriverName.MaxLength = 50;
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(262, 22);
            this.txtDriverName.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label6.Location = new System.Drawing.Point(12, 183);
            this.label6.Name = "label6";
            this.label6.TabIndex = 16;
            this.label6.Text = "Driver Licence";
            // 
            // txtDriverLicense
            // 
            this.txtDriverLicense.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDriverLicense.Location = new System.Drawing.Point(160, 180);
            this.txtDriverLicense.MaxLength = 50;
            this.txtDriverLicense.Name = "txtDriverLicense";
            this.txtDriverLicense.Size = new System.Drawing.Size(262, 22);
            this.txtDriverLicense.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label7.Location = new System.Drawing.Point(12, 211);
            this.label7.Name = "label7";
            this.label7.TabIndex = 18;
            this.label7.Text = "Insurance Registration";
            // 
            // dtInsRegisterDate
            // 
            this.dtInsRegisterDate.Font = new System.Drawing.Font("Verdana", 9F);
            this.dtInsRegisterDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInsRegisterDate.Location = new System.Drawing.Point(160, 208);
            this.dtInsRegisterDate.Name = "dtInsRegisterDate";
            this.dtInsRegisterDate.Size = new System.Drawing.Size(140, 22);
            this.dtInsRegisterDate.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label8.Location = new System.Drawing.Point(12, 239);
            this.label8.Name = "label8";
            this.label8.TabIndex = 20;
            this.label8.Text = "Insurance Expiry";
            // 
            // dtInsExpiryDate
            // 
            this.dtInsExpiryDate.Font = new System.Drawing.Font("Verdana", 9F);
            this.dtInsExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInsExpiryDate.Location = new System.Drawing.Point(160, 236);
            this.dtInsExpiryDate.Name = "dtInsExpiryDate";
            this.dtInsExpiryDate.Size = new System.Drawing.Size(140, 22);
            this.dtInsExpiryDate.TabIndex = 21;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label9.Location = new System.Drawing.Point(12, 267);
            this.label9.Name = "label9";
            this.label9.TabIndex = 22;
            this.label9.Text = "Other Persons";
            // 
            // txtOtherPersonsInfo
            // 
            this.txtOtherPersonsInfo.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtOtherPersonsInfo.Location = new System.Drawing.Point(160, 264);
            this.txtOtherPersonsInfo.MaxLength = 500;
            this.txtOtherPersonsInfo.Multiline = true;
            this.txtOtherPersonsInfo.Name = "txtOtherPersonsInfo";
            this.txtOtherPersonsInfo.Size = new System.Drawing.Size(262, 50);
            this.txtOtherPersonsInfo.TabIndex = 23;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnOK.Location = new System.Drawing.Point(266, 326);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnCancel.Location = new System.Drawing.Point(347, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Material
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 363);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Materials and Vehicle";
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtOtherPersonsInfo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtInsExpiryDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtInsRegisterDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDriverLicense);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDriverName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtVehicalNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUniqueNumber3);
            this.Controls.Add(this.txtMacName3);
            this.Controls.Add(this.txtMaterialName3);
            this.Controls.Add(this.txtUniqueNumber2);
            this.Controls.Add(this.txtMacName2);
            this.Controls.Add(this.txtMaterialName2);
            this.Controls.Add(this.txtUniqueNumber1);
            this.Controls.Add(this.txtMacName1);
            this.Controls.Add(this.txtMaterialName1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Material";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMaterialName1;
        private System.Windows.Forms.TextBox txtMacName1;
        private System.Windows.Forms.TextBox txtUniqueNumber1;
        private System.Windows.Forms.TextBox txtMaterialName2;
        private System.Windows.Forms.TextBox txtMacName2;
        private System.Windows.Forms.TextBox txtUniqueNumber2;
        private System.Windows.Forms.TextBox txtMaterialName3;
        private System.Windows.Forms.TextBox txtMacName3;
        private System.Windows.Forms.TextBox txtUniqueNumber3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtVehicalNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDriverName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDriverLicense;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtInsRegisterDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtInsExpiryDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtOtherPersonsInfo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
