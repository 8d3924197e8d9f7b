namespace TorriTia
{
    partial class VisitorsEntryPass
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
            this.pnlPass = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pctPhoto = new System.Windows.Forms.PictureBox();
            this.lblSrNo = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblPersonToVisit = new System.Windows.Forms.Label();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.lblPurpose = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblInTime = new System.Windows.Forms.Label();
            this.lblOutTime = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pnlPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPass
            // 
            this.pnlPass.BackColor = System.Drawing.Color.White;
            this.pnlPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPass.Controls.Add(this.lblOutTime);
            this.pnlPass.Controls.Add(this.lblInTime);
            this.pnlPass.Controls.Add(this.lblDate);
            this.pnlPass.Controls.Add(this.lblPurpose);
            this.pnlPass.Controls.Add(this.lblDepartment);
            this.pnlPass.Controls.Add(this.lblPersonToVisit);
            this.pnlPass.Controls.Add(this.lblCompany);
            this.pnlPass.Controls.Add(this.lblName);
            this.pnlPass.Controls.Add(this.lblSrNo);
            this.pnlPass.Controls.Add(this.pctPhoto);
            this.pnlPass.Controls.Add(this.lblTitle);
            this.pnlPass.Location = new System.Drawing.Point(12, 12);
            this.pnlPass.Name = "pnlPass";
            this.pnlPass.Size = new System.Drawing.Size(380, 212);
            this.pnlPass.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "VISITOR PASS";
            // 
            // pctPhoto
            // 
            this.pctPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctPhoto.Location = new System.Drawing.Point(10, 40);
            this.pctPhoto.Name = "pctPhoto";
            this.pctPhoto.Size = new System.Drawing.Size(100, 120);
            this.pctPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctPhoto.TabStop = false;
            // 
            // lblSrNo
            // 
            this.lblSrNo.AutoSize = true;
            this.lblSrNo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblSrNo.Location = new System.Drawing.Point(120, 40);
            this.lblSrNo.Name = "lblSrNo";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblName.Location = new System.Drawing.Point(120, 58);
            this.lblName.Name = "lblName";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblCompany.Location = new System.Drawing.Point(120, 76);
            this.lblCompany.Name = "lblCompany";
            // 
            // lblPersonToVisit
            // 
            this.lblPersonToVisit.AutoSize = true;
            this.lblPersonToVisit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblPersonToVisit.Location = new System.Drawing.Point(120, 94);
            this.lblPersonToVisit.Name = "lblPersonToVisit";
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDepartment.Location = new System.Drawing.Point(120, 112);
            this.lblDepartment.Name = "lblDepartment";
            // 
            // lblPurpose
            // 
            this.lblPurpose.AutoSize = true;
            this.lblPurpose.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblPurpose.Location = new System.Drawing.Point(120, 130);
            this.lblPurpose.Name = "lblPurpose";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDate.Location = new System.Drawing.Point(120, 148);
            this.lblDate.Name = "lblDate";
            // 
            // lblInTime
            // 
            this.lblInTime.AutoSize = true;
            this.lblInTime.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblInTime.Location = new System.Drawing.Point(120, 166);
            this.lblInTime.Name = "lblInTime";
            // 
            // lblOutTime
            // 
            this.lblOutTime.AutoSize = true;
            this.lblOutTime.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblOutTime.Location = new System.Drawing.Point(120, 184);
            this.lblOutTime.Name = "lblOutTime";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnPrint.Image = global::TorriTia.Properties.Resources.btn_Print;
            this.btnPrint.Location = new System.Drawing.Point(233, 236);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(78, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "&P";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnClose.Image = global::TorriTia.Properties.Resources.btn_Cancel;
            this.btnClose.Location = new System.Drawing.Point(314, 236);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&C";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Text = "Visitor Pass";
            // 
            // VisitorsEntryPass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(404, 276);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlPass);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VisitorsEntryPass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visitor Pass";
            this.pnlPass.ResumeLayout(false);
            this.pnlPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPass;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pctPhoto;
        private System.Windows.Forms.Label lblSrNo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblPersonToVisit;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.Label lblPurpose;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblInTime;
        private System.Windows.Forms.Label lblOutTime;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
