namespace TorriTia
{
    partial class ReportsPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_top = new System.Windows.Forms.Panel();
            this.pnl_Header_bg = new System.Windows.Forms.Panel();
            this.pct_VisitorsReports = new System.Windows.Forms.PictureBox();
            this.pct_EmployeeReports = new System.Windows.Forms.PictureBox();
            this.pnl_content = new System.Windows.Forms.Panel();
            this.pnl_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pct_VisitorsReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_EmployeeReports)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.White;
            this.pnl_top.Controls.Add(this.pnl_Header_bg);
            this.pnl_top.Controls.Add(this.pct_VisitorsReports);
            this.pnl_top.Controls.Add(this.pct_EmployeeReports);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(752, 26);
            this.pnl_top.TabIndex = 2;
            // 
            // pnl_Header_bg
            // 
            this.pnl_Header_bg.BackgroundImage = global::TorriTia.Properties.Resources.Menu_Border;
            this.pnl_Header_bg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Header_bg.Location = new System.Drawing.Point(100, 25);
            this.pnl_Header_bg.Name = "pnl_Header_bg";
            this.pnl_Header_bg.Size = new System.Drawing.Size(652, 1);
            this.pnl_Header_bg.TabIndex = 2;
            // 
            // pct_VisitorsReports
            // 
            this.pct_VisitorsReports.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pct_VisitorsReports.Dock = System.Windows.Forms.DockStyle.Left;
            this.pct_VisitorsReports.Image = global::TorriTia.Properties.Resources.Visitors;
            this.pct_VisitorsReports.Location = new System.Drawing.Point(50, 0);
            this.pct_VisitorsReports.Name = "pct_VisitorsReports";
            this.pct_VisitorsReports.Size = new System.Drawing.Size(50, 26);
            this.pct_VisitorsReports.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pct_VisitorsReports.TabIndex = 1;
            this.pct_VisitorsReports.TabStop = false;
            this.pct_VisitorsReports.Click += new System.EventHandler(this.pct_VisitorsReports_Click);
            // 
            // pct_EmployeeReports
            // 
            this.pct_EmployeeReports.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pct_EmployeeReports.Dock = System.Windows.Forms.DockStyle.Left;
            this.pct_EmployeeReports.Image = global::TorriTia.Properties.Resources.Employeedisable;
            this.pct_EmployeeReports.Location = new System.Drawing.Point(0, 0);
            this.pct_EmployeeReports.Name = "pct_EmployeeReports";
            this.pct_EmployeeReports.Size = new System.Drawing.Size(50, 26);
            this.pct_EmployeeReports.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pct_EmployeeReports.TabIndex = 0;
            this.pct_EmployeeReports.TabStop = false;
            this.pct_EmployeeReports.Click += new System.EventHandler(this.pct_EmployeeReports_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.White;
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 26);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.Size = new System.Drawing.Size(752, 534);
            this.pnl_content.TabIndex = 3;
            // 
            // ReportsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_top);
            this.Name = "ReportsPanel";
            this.Size = new System.Drawing.Size(752, 560);
            this.Load += new System.EventHandler(this.ReportsPanel_Load);
            this.pnl_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pct_VisitorsReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_EmployeeReports)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_top;
        private System.Windows.Forms.PictureBox pct_EmployeeReports;
        private System.Windows.Forms.PictureBox pct_VisitorsReports;
        private System.Windows.Forms.Panel pnl_content;
        private System.Windows.Forms.Panel pnl_Header_bg;
        private EmployeeSearchCriteria objEmployeeReports = new EmployeeSearchCriteria();
        private VisitorsSearchCriteria objVisitorsReports = new VisitorsSearchCriteria();
    }
}
