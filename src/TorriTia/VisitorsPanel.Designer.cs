namespace TorriTia
{
    partial class VisitorsPanel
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
            if (disposing)
            {
                // The view not shown in pnl_content is no child control, so both are disposed here.
                objVisitors.Dispose();
                objVisitorSearch.Dispose();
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
            this.pct_AddVisitors = new System.Windows.Forms.PictureBox();
            this.pct_IdentifyVisitors = new System.Windows.Forms.PictureBox();
            this.pnl_content = new System.Windows.Forms.Panel();
            this.pnl_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pct_AddVisitors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_IdentifyVisitors)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.White;
            this.pnl_top.Controls.Add(this.pnl_Header_bg);
            this.pnl_top.Controls.Add(this.pct_IdentifyVisitors);
            this.pnl_top.Controls.Add(this.pct_AddVisitors);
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
            this.pnl_Header_bg.Location = new System.Drawing.Point(116, 25);
            this.pnl_Header_bg.Name = "pnl_Header_bg";
            this.pnl_Header_bg.Size = new System.Drawing.Size(636, 1);
            this.pnl_Header_bg.TabIndex = 2;
            // 
            // pct_AddVisitors
            // 
            this.pct_AddVisitors.Dock = System.Windows.Forms.DockStyle.Left;
            this.pct_AddVisitors.Image = global::TorriTia.Properties.Resources.AddVisitor;
            this.pct_AddVisitors.Location = new System.Drawing.Point(0, 0);
            this.pct_AddVisitors.Name = "pct_AddVisitors";
            this.pct_AddVisitors.Size = new System.Drawing.Size(116, 26);
            this.pct_AddVisitors.TabIndex = 0;
            this.pct_AddVisitors.TabStop = false;
            this.pct_AddVisitors.Click += new System.EventHandler(this.pct_AddVisitors_Click);
            // 
            // pct_IdentifyVisitors
            // 
            this.pct_IdentifyVisitors.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pct_IdentifyVisitors.Dock = System.Windows.Forms.DockStyle.Left;
            this.pct_IdentifyVisitors.Image = global::TorriTia.Properties.Resources.search;
            this.pct_IdentifyVisitors.Location = new System.Drawing.Point(116, 0);
            this.pct_IdentifyVisitors.Name = "pct_IdentifyVisitors";
            this.pct_IdentifyVisitors.Size = new System.Drawing.Size(35, 26);
            this.pct_IdentifyVisitors.TabIndex = 1;
            this.pct_IdentifyVisitors.TabStop = false;
            this.pct_IdentifyVisitors.Click += new System.EventHandler(this.pct_IdentifyVisitors_Click);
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
            // VisitorsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_top);
            this.Name = "VisitorsPanel";
            this.Size = new System.Drawing.Size(752, 560);
            this.Load += new System.EventHandler(this.VisitorsPanel_Load);
            this.pnl_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pct_AddVisitors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_IdentifyVisitors)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_top;
        private System.Windows.Forms.PictureBox pct_AddVisitors;
        private System.Windows.Forms.PictureBox pct_IdentifyVisitors;
        private System.Windows.Forms.Panel pnl_content;
        private System.Windows.Forms.Panel pnl_Header_bg;
        private ucVisitors objVisitors = new ucVisitors();
        private VisitorSearch objVisitorSearch = new VisitorSearch();
    }
}
