namespace TorriTia.Reports
{
    partial class VisitorsReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.colVisitorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPersonToVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPurposeToVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblRecords = new System.Windows.Forms.Label();
            this.pctPrint = new System.Windows.Forms.PictureBox();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(784, 36);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Visitors Report";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVisitorID,
            this.colFirstName,
            this.colLastName,
            this.colCompanyName,
            this.colDate,
            this.colInTime,
            this.colOutTime,
            this.colPersonToVisit,
            this.colPurposeToVisit});
            this.dgvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReport.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(175)))), ((int)(((byte)(209)))));
            this.dgvReport.Location = new System.Drawing.Point(0, 36);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.dgvReport.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(784, 485);
            this.dgvReport.TabIndex = 1;
            // 
            // colVisitorID
            // 
            this.colVisitorID.DataPropertyName = "VisitorID";
            this.colVisitorID.HeaderText = "ID";
            this.colVisitorID.Name = "colVisitorID";
            this.colVisitorID.ReadOnly = true;
            this.colVisitorID.Width = 45;
            // 
            // colFirstName
            // 
            this.colFirstName.DataPropertyName = "FirstName";
            this.colFirstName.HeaderText = "First Name";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.ReadOnly = true;
            this.colFirstName.Width = 90;
            // 
            // colLastName
            // 
            this.colLastName.DataPropertyName = "LastName";
            this.colLastName.HeaderText = "Last Name";
            this.colLastName.Name = "colLastName";
            this.colLastName.ReadOnly = true;
            this.colLastName.Width = 90;
            // 
            // colCompanyName
            // 
            this.colCompanyName.DataPropertyName = "CompanyName";
            this.colCompanyName.HeaderText = "Company";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.ReadOnly = true;
            this.colCompanyName.Width = 110;
            // 
            // colDate
            // 
            this.colDate.DataPropertyName = "Date";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            dataGridViewCellStyle3.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDate.HeaderText = "Visit Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 95;
            // 
            // colInTime
            // 
            this.colInTime.DataPropertyName = "InTime";
            dataGridViewCellStyle4.Format = "T";
            dataGridViewCellStyle4.NullValue = null;
            this.colInTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.colInTime.HeaderText = "In Time";
            this.colInTime.Name = "colInTime";
            this.colInTime.ReadOnly = true;
            this.colInTime.Width = 70;
            // 
            // colOutTime
            // 
            this.colOutTime.DataPropertyName = "OutTime";
            dataGridViewCellStyle5.Format = "T";
            dataGridViewCellStyle5.NullValue = null;
            this.colOutTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.colOutTime.HeaderText = "Out Time";
            this.colOutTime.Name = "colOutTime";
            this.colOutTime.ReadOnly = true;
            this.colOutTime.Width = 70;
            // 
            // colPersonToVisit
            // 
            this.colPersonToVisit.DataPropertyName = "PersonToVisit";
            this.colPersonToVisit.HeaderText = "Person To Visit";
            this.colPersonToVisit.Name = "colPersonToVisit";
            this.colPersonToVisit.ReadOnly = true;
            this.colPersonToVisit.Width = 100;
            // 
            // colPurposeToVisit
            // 
            this.colPurposeToVisit.DataPropertyName = "PurposeToVisit";
            this.colPurposeToVisit.HeaderText = "Pur. of Visit";
            this.colPurposeToVisit.Name = "colPurposeToVisit";
            this.colPurposeToVisit.ReadOnly = true;
            this.colPurposeToVisit.Width = 110;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.pnlBottom.Controls.Add(this.lblRecords);
            this.pnlBottom.Controls.Add(this.pctPrint);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 521);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(784, 40);
            this.pnlBottom.TabIndex = 2;
            // 
            // lblRecords
            // 
            this.lblRecords.AutoSize = true;
            this.lblRecords.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblRecords.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.lblRecords.Location = new System.Drawing.Point(12, 13);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(0, 14);
            this.lblRecords.TabIndex = 0;
            // 
            // pctPrint
            // 
            this.pctPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctPrint.Image = global::TorriTia.Properties.Resources.btn_Print;
            this.pctPrint.Location = new System.Drawing.Point(694, 6);
            this.pctPrint.Name = "pctPrint";
            this.pctPrint.Size = new System.Drawing.Size(78, 28);
            this.pctPrint.TabIndex = 1;
            this.pctPrint.TabStop = false;
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "Visitors Report";
            // 
            // VisitorsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblTitle);
            this.MinimizeBox = false;
            this.Name = "VisitorsReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visitors Report";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVisitorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPersonToVisit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPurposeToVisit;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.PictureBox pctPrint;
        private System.Drawing.Printing.PrintDocument printDocument;
    }
}
