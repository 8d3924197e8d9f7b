/*
 * Main borderless window of the application: a login control fills the content area first, and
 * once it reports a submit the navigation buttons are enabled according to the role flags in
 * StaticVariables and the Mode app setting. Each navigation button swaps its panel into
 * pnl_main_content. Form1_Load disables every button, shows the logo and company name from app
 * settings, and makes the top strip drag the window. The form also registers itself as an
 * application message filter, so F12 toggles StaticVariables.IsHideRecord from anywhere on this
 * thread. Restore closes the form and starts a separate executable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TorriTia.App_Code.Utilities;
using TorriTia.App_Code;
using System.Data.SqlClient;
using System.Data.Common;
using System.Diagnostics;
using System.IO;


namespace TorriTia
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form,IMessageFilter
	{
		/// <summary>
		/// Win32 keyboard message ids compared against Message.Msg in PreFilterMessage.
		/// </summary>
		private const int WM_KEYDOWN = 0x100;
		private const int WM_KEYUP = 0x101;

		/// <summary>
		/// These panels are created once and reused, so switching away and back shows the same
		/// instance with whatever state it held; the reports panel is instead built fresh on each
		/// click.
		/// </summary>
		private EmployeePanel objEmployeePanel = new EmployeePanel();
		private ContractorPanel objContractorPanel = new ContractorPanel();
		private VisitorsPanel objVisitorsPanel = new VisitorsPanel();
		private UsersPanel objUserPanel = new UsersPanel();
		/// <summary>
		/// Rooted at the drive of the temp folder, not the temp folder itself; for example a temp
		/// path of C:\Users\a\AppData\Local\Temp gives C:\TorriTia\temp.bak.
		/// </summary>
		private string BackupFileName = Path.Combine(Path.GetPathRoot(Path.GetTempPath()), @"TorriTia\temp.bak");
		private string BackupDirectory = Path.Combine(Path.GetPathRoot(Path.GetTempPath()), "TorriTia");
		
    
		private System.Windows.Forms.Panel pnl_left;
		private System.Windows.Forms.Panel pnl_main;
		private System.Windows.Forms.Panel pnl_Right;
		private System.Windows.Forms.Panel pnl_Left_Middle;
		private System.Windows.Forms.Panel pnl_Left_Top;
		private System.Windows.Forms.Panel pnl_Right_Top;
		private System.Windows.Forms.Panel pnl_Right_Middle;
		private System.Windows.Forms.Panel pnl_Right_Bottom;
		private System.Windows.Forms.Panel pnlc_left_top;
		private System.Windows.Forms.Panel pnl_left_top_left;
		private System.Windows.Forms.Panel pnlc_left_bottom;
		private System.Windows.Forms.Panel pnl_left_bottom_left;
		private System.Windows.Forms.Panel pnl_left_middle_left;
		private System.Windows.Forms.Panel pnl_left_top_Fill;
		private System.Windows.Forms.Panel pnl_left_bottom_Fill;
		private System.Windows.Forms.Panel pnl_left_middle_Fill;
		private System.Windows.Forms.Panel pnl_main_Top;
		private System.Windows.Forms.Panel pnl_main_top_fill;
		private System.Windows.Forms.Panel pnl_main_top_right;
		private System.Windows.Forms.Panel pnl_main_top_left;
		private System.Windows.Forms.PictureBox pct_Close;
		private System.Windows.Forms.Panel pnl_main_bottom;
		private System.Windows.Forms.Panel pnl_main_content;
		private System.Windows.Forms.Button btnUser;
     
		private System.Windows.Forms.PictureBox pct_minimize;
		private System.Windows.Forms.Button btnBackUp;
		private System.Windows.Forms.Button btnRestore;
		private System.Windows.Forms.ProgressBar progressBar;

		private System.Windows.Forms.TextBox txtCompanyName;
		private System.Windows.Forms.PictureBox pctLogo;
		private System.Windows.Forms.Panel pnl_Left_Bottom;
		private Login login1;
		private System.Windows.Forms.Panel pnl_main_middle_right;
		private System.Windows.Forms.Panel pnl_main_middle_left;
		private System.Windows.Forms.Panel pnl_main_bottom_fill;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Button btnReports;
		private System.Windows.Forms.Button btnVisitor;
		private System.Windows.Forms.Button btnContractor;
		private System.Windows.Forms.Button btnEmployee;
		private System.Windows.Forms.Panel pnl_main_bottom_right;
		private System.Windows.Forms.Panel pnl_main_bottom_left;
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Drag state shared by the three mouse handlers; x1 and y1 hold the cursor position
		/// relative to the pressed panel at the moment of the press.
		/// </summary>
		private bool drag;
		private int x1, y1;



		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

        /// <summary>
        /// The form and pnl_main_Top are painted Color.Red, which is also the TransparencyKey, so
        /// those areas are see-through and the window's shape comes from the background images;
        /// with FormBorderStyle.None there is no system title bar, so closing, minimizing and
        /// moving are handled by the picture boxes and drag handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_left = new System.Windows.Forms.Panel();
            this.pnl_Left_Middle = new System.Windows.Forms.Panel();
            this.pnlc_left_bottom = new System.Windows.Forms.Panel();
            this.pnlc_left_top = new System.Windows.Forms.Panel();
            this.pnl_Left_Top = new System.Windows.Forms.Panel();
            this.pnl_Right = new System.Windows.Forms.Panel();
            this.pnl_Right_Bottom = new System.Windows.Forms.Panel();
            this.pnl_Right_Top = new System.Windows.Forms.Panel();
            this.pnl_main = new System.Windows.Forms.Panel();
            this.pnl_main_bottom = new System.Windows.Forms.Panel();
            this.pnl_main_Top = new System.Windows.Forms.Panel();
            this.pnl_Right_Middle = new System.Windows.Forms.Panel();
            this.pnl_main_content = new System.Windows.Forms.Panel();
            this.pnl_main_top_fill = new System.Windows.Forms.Panel();
            this.pnl_main_top_right = new System.Windows.Forms.Panel();
            this.pct_minimize = new System.Windows.Forms.PictureBox();
            this.pct_Close = new System.Windows.Forms.PictureBox();
            this.pnl_main_top_left = new System.Windows.Forms.Panel();
            this.pnl_left_middle_Fill = new System.Windows.Forms.Panel();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.pctLogo = new System.Windows.Forms.PictureBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnBackUp = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnUser = new System.Windows.Forms.Button();
            this.pnl_left_middle_left = new System.Windows.Forms.Panel();
            this.pnl_left_bottom_Fill = new System.Windows.Forms.Panel();
            this.pnl_left_bottom_left = new System.Windows.Forms.Panel();
            this.pnl_left_top_Fill = new System.Windows.Forms.Panel();
            this.pnl_left_top_left = new System.Windows.Forms.Panel();
            this.pnl_Left_Bottom = new System.Windows.Forms.Panel();
            this.pnl_main_middle_left = new System.Windows.Forms.Panel();
            this.pnl_main_middle_right = new System.Windows.Forms.Panel();
            this.pnl_main_bottom_right = new System.Windows.Forms.Panel();
            this.btnEmployee = new System.Windows.Forms.Button();
            this.btnContractor = new System.Windows.Forms.Button();
            this.btnVisitor = new System.Windows.Forms.Button();
            this.btnReports = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnl_main_bottom_fill = new System.Windows.Forms.Panel();
            this.pnl_main_bottom_left = new System.Windows.Forms.Panel();
            this.login1 = new TorriTia.Login();
            this.pnl_left.SuspendLayout();
            this.pnl_Left_Middle.SuspendLayout();
            this.pnlc_left_bottom.SuspendLayout();
            this.pnlc_left_top.SuspendLayout();
            this.pnl_Right.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_main_bottom.SuspendLayout();
            this.pnl_main_Top.SuspendLayout();
            this.pnl_main_content.SuspendLayout();
            this.pnl_main_top_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pct_minimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Close)).BeginInit();
            this.pnl_left_middle_Fill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnl_main_bottom_fill.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_left
            // 
            this.pnl_left.Controls.Add(this.pnl_Left_Bottom);
            this.pnl_left.Controls.Add(this.pnl_Left_Middle);
            this.pnl_left.Controls.Add(this.pnl_Left_Top);
            this.pnl_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_left.Name = "pnl_left";
            this.pnl_left.Size = new System.Drawing.Size(171, 666);
            this.pnl_left.TabIndex = 0;
            // 
            // pnl_Left_Middle
            // 
            this.pnl_Left_Middle.Controls.Add(this.pnl_left_middle_Fill);
            this.pnl_Left_Middle.Controls.Add(this.pnl_left_middle_left);
            this.pnl_Left_Middle.Controls.Add(this.pnlc_left_bottom);
            this.pnl_Left_Middle.Controls.Add(this.pnlc_left_top);
            this.pnl_Left_Middle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Left_Middle.Location = new System.Drawing.Point(0, 70);
            this.pnl_Left_Middle.Name = "pnl_Left_Middle";
            this.pnl_Left_Middle.Size = new System.Drawing.Size(171, 496);
            this.pnl_Left_Middle.TabIndex = 1;
            // 
            // pnlc_left_bottom
            // 
            this.pnlc_left_bottom.Controls.Add(this.pnl_left_bottom_Fill);
            this.pnlc_left_bottom.Controls.Add(this.pnl_left_bottom_left);
            this.pnlc_left_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlc_left_bottom.Location = new System.Drawing.Point(0, 470);
            this.pnlc_left_bottom.Name = "pnlc_left_bottom";
            this.pnlc_left_bottom.Size = new System.Drawing.Size(171, 26);
            this.pnlc_left_bottom.TabIndex = 3;
            // 
            // pnlc_left_top
            // 
            this.pnlc_left_top.Controls.Add(this.pnl_left_top_Fill);
            this.pnlc_left_top.Controls.Add(this.pnl_left_top_left);
            this.pnlc_left_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlc_left_top.Location = new System.Drawing.Point(0, 0);
            this.pnlc_left_top.Name = "pnlc_left_top";
            this.pnlc_left_top.Size = new System.Drawing.Size(171, 26);
            this.pnlc_left_top.TabIndex = 2;
            // 
            // pnl_Left_Top
            // 
            this.pnl_Left_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Left_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Left_Top.Name = "pnl_Left_Top";
            this.pnl_Left_Top.Size = new System.Drawing.Size(171, 70);
            this.pnl_Left_Top.TabIndex = 0;
            // 
            // pnl_Right
            // 
            this.pnl_Right.Controls.Add(this.pnl_Right_Bottom);
            this.pnl_Right.Controls.Add(this.pnl_Right_Middle);
            this.pnl_Right.Controls.Add(this.pnl_Right_Top);
            this.pnl_Right.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Right.Location = new System.Drawing.Point(955, 0);
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.Size = new System.Drawing.Size(21, 666);
            this.pnl_Right.TabIndex = 4;
            // 
            // pnl_Right_Bottom
            // 
            this.pnl_Right_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Right_Bottom.Location = new System.Drawing.Point(0, 567);
            this.pnl_Right_Bottom.Name = "pnl_Right_Bottom";
            this.pnl_Right_Bottom.Size = new System.Drawing.Size(21, 231);
            this.pnl_Right_Bottom.TabIndex = 2;
            // 
            // pnl_Right_Top
            // 
            this.pnl_Right_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Right_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Right_Top.Name = "pnl_Right_Top";
            this.pnl_Right_Top.Size = new System.Drawing.Size(21, 70);
            this.pnl_Right_Top.TabIndex = 0;
            // 
            // pnl_main
            // 
            this.pnl_main.Controls.Add(this.pnl_main_content);
            this.pnl_main.Controls.Add(this.pnl_main_middle_right);
            this.pnl_main.Controls.Add(this.pnl_main_middle_left);
            this.pnl_main.Controls.Add(this.pnl_main_bottom);
            this.pnl_main.Controls.Add(this.pnl_main_Top);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_main.Location = new System.Drawing.Point(171, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(784, 666);
            this.pnl_main.TabIndex = 3;
            // 
            // pnl_main_bottom
            // 
            this.pnl_main_bottom.Controls.Add(this.pnl_main_bottom_fill);
            this.pnl_main_bottom.Controls.Add(this.pnl_main_bottom_right);
            this.pnl_main_bottom.Controls.Add(this.pnl_main_bottom_left);
            this.pnl_main_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_main_bottom.Location = new System.Drawing.Point(0, 606);
            this.pnl_main_bottom.Name = "pnl_main_bottom";
            this.pnl_main_bottom.Size = new System.Drawing.Size(784, 60);
            this.pnl_main_bottom.TabIndex = 3;
            // 
            // pnl_main_Top
            // 
            this.pnl_main_Top.BackColor = System.Drawing.Color.Red;
            this.pnl_main_Top.Controls.Add(this.pnl_main_top_fill);
            this.pnl_main_Top.Controls.Add(this.pnl_main_top_right);
            this.pnl_main_Top.Controls.Add(this.pnl_main_top_left);
            this.pnl_main_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_main_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_main_Top.Name = "pnl_main_Top";
            this.pnl_main_Top.Size = new System.Drawing.Size(784, 46);
            this.pnl_main_Top.TabIndex = 2;
            // 
            // pnl_Right_Middle
            // 
            this.pnl_Right_Middle.BackgroundImage = global::TorriTia.Properties.Resources.rightTop;
            this.pnl_Right_Middle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Right_Middle.Location = new System.Drawing.Point(0, 70);
            this.pnl_Right_Middle.Name = "pnl_Right_Middle";
            this.pnl_Right_Middle.Size = new System.Drawing.Size(21, 497);
            this.pnl_Right_Middle.TabIndex = 1;
            // 
            // pnl_main_content
            // 
            this.pnl_main_content.BackgroundImage = global::TorriTia.Properties.Resources.main_middle_bg;
            this.pnl_main_content.Controls.Add(this.login1);
            this.pnl_main_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main_content.Location = new System.Drawing.Point(16, 46);
            this.pnl_main_content.Name = "pnl_main_content";
            this.pnl_main_content.Size = new System.Drawing.Size(752, 560);
            this.pnl_main_content.TabIndex = 6;
            // 
            // pnl_main_top_fill
            // 
            this.pnl_main_top_fill.BackgroundImage = global::TorriTia.Properties.Resources.main_top_bg;
            this.pnl_main_top_fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main_top_fill.Location = new System.Drawing.Point(23, 0);
            this.pnl_main_top_fill.Name = "pnl_main_top_fill";
            this.pnl_main_top_fill.Size = new System.Drawing.Size(620, 46);
            this.pnl_main_top_fill.TabIndex = 2;
            // 
            // pnl_main_top_right
            // 
            this.pnl_main_top_right.BackgroundImage = global::TorriTia.Properties.Resources.main_top_right;
            this.pnl_main_top_right.Controls.Add(this.pct_minimize);
            this.pnl_main_top_right.Controls.Add(this.pct_Close);
            this.pnl_main_top_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_main_top_right.Location = new System.Drawing.Point(643, 0);
            this.pnl_main_top_right.Name = "pnl_main_top_right";
            this.pnl_main_top_right.Size = new System.Drawing.Size(141, 46);
            this.pnl_main_top_right.TabIndex = 1;
            // 
            // pct_minimize
            // 
            this.pct_minimize.Image = global::TorriTia.Properties.Resources.minimize;
            this.pct_minimize.Location = new System.Drawing.Point(34, 12);
            this.pct_minimize.Name = "pct_minimize";
            this.pct_minimize.Size = new System.Drawing.Size(16, 15);
            this.pct_minimize.TabIndex = 2;
            this.pct_minimize.TabStop = false;
            this.pct_minimize.Click += new System.EventHandler(this.pct_minimize_Click);
            // 
            // pct_Close
            // 
            this.pct_Close.Image = global::TorriTia.Properties.Resources.Close;
            this.pct_Close.Location = new System.Drawing.Point(68, 12);
            this.pct_Close.Name = "pct_Close";
            this.pct_Close.Size = new System.Drawing.Size(16, 15);
            this.pct_Close.TabIndex = 1;
            this.pct_Close.TabStop = false;
            this.pct_Close.Click += new System.EventHandler(this.pct_Close_Click);
            // 
            // pnl_main_top_left
            // 
            this.pnl_main_top_left.BackgroundImage = global::TorriTia.Properties.Resources.main_top_left;
            this.pnl_main_top_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_main_top_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_main_top_left.Name = "pnl_main_top_left";
            this.pnl_main_top_left.Size = new System.Drawing.Size(23, 46);
            this.pnl_main_top_left.TabIndex = 0;
            // 
            // pnl_left_middle_Fill
            // 
            this.pnl_left_middle_Fill.BackgroundImage = global::TorriTia.Properties.Resources.leftPanelMeddleGg;
            this.pnl_left_middle_Fill.Controls.Add(this.txtCompanyName);
            this.pnl_left_middle_Fill.Controls.Add(this.pctLogo);
            this.pnl_left_middle_Fill.Controls.Add(this.progressBar);
            this.pnl_left_middle_Fill.Controls.Add(this.btnBackUp);
            this.pnl_left_middle_Fill.Controls.Add(this.btnRestore);
            this.pnl_left_middle_Fill.Controls.Add(this.btnUser);
            this.pnl_left_middle_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_left_middle_Fill.Location = new System.Drawing.Point(6, 26);
            this.pnl_left_middle_Fill.Name = "pnl_left_middle_Fill";
            this.pnl_left_middle_Fill.Size = new System.Drawing.Size(165, 444);
            this.pnl_left_middle_Fill.TabIndex = 5;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BackColor = System.Drawing.Color.White;
            this.txtCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompanyName.Location = new System.Drawing.Point(11, 123);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(144, 24);
            this.txtCompanyName.TabIndex = 11;
            this.txtCompanyName.TabStop = false;
            this.txtCompanyName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(10, 6);
            this.pctLogo.Name = "pctLogo";
            this.pctLogo.Size = new System.Drawing.Size(145, 115);
            this.pctLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctLogo.TabIndex = 10;
            this.pctLogo.TabStop = false;
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar.Location = new System.Drawing.Point(10, 353);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(145, 23);
            this.progressBar.TabIndex = 7;
            this.progressBar.Visible = false;
            // 
            // btnBackUp
            // 
            this.btnBackUp.BackColor = System.Drawing.Color.Transparent;
            this.btnBackUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackUp.FlatAppearance.BorderSize = 0;
            this.btnBackUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnBackUp.Image = global::TorriTia.Properties.Resources.export_disable;
            this.btnBackUp.Location = new System.Drawing.Point(18, 392);
            this.btnBackUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(34, 49);
            this.btnBackUp.TabIndex = 6;
            this.btnBackUp.Text = "  ";
            this.btnBackUp.UseVisualStyleBackColor = false;
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.Color.Transparent;
            this.btnRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestore.FlatAppearance.BorderSize = 0;
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestore.ForeColor = System.Drawing.Color.Transparent;
            this.btnRestore.Image = global::TorriTia.Properties.Resources.import_disable;
            this.btnRestore.Location = new System.Drawing.Point(72, 392);
            this.btnRestore.Margin = new System.Windows.Forms.Padding(0);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(34, 49);
            this.btnRestore.TabIndex = 5;
            this.btnRestore.Text = " ";
            this.btnRestore.UseVisualStyleBackColor = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnUser
            // 
            this.btnUser.BackColor = System.Drawing.Color.Transparent;
            this.btnUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUser.FlatAppearance.BorderSize = 0;
            this.btnUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUser.ForeColor = System.Drawing.Color.Transparent;
            this.btnUser.Image = global::TorriTia.Properties.Resources.Userdisable;
            this.btnUser.Location = new System.Drawing.Point(128, 392);
            this.btnUser.Margin = new System.Windows.Forms.Padding(0);
            this.btnUser.Name = "btnUser";
            this.btnUser.Size = new System.Drawing.Size(34, 49);
            this.btnUser.TabIndex = 3;
            this.btnUser.Text = "  &U";
            this.btnUser.UseVisualStyleBackColor = false;
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // pnl_left_middle_left
            // 
            this.pnl_left_middle_left.BackgroundImage = global::TorriTia.Properties.Resources.leftPanelMeddleLeft;
            this.pnl_left_middle_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_left_middle_left.Location = new System.Drawing.Point(0, 26);
            this.pnl_left_middle_left.Name = "pnl_left_middle_left";
            this.pnl_left_middle_left.Size = new System.Drawing.Size(6, 444);
            this.pnl_left_middle_left.TabIndex = 4;
            // 
            // pnl_left_bottom_Fill
            // 
            this.pnl_left_bottom_Fill.BackgroundImage = global::TorriTia.Properties.Resources.leftPanelButtomGg;
            this.pnl_left_bottom_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_left_bottom_Fill.Location = new System.Drawing.Point(24, 0);
            this.pnl_left_bottom_Fill.Name = "pnl_left_bottom_Fill";
            this.pnl_left_bottom_Fill.Size = new System.Drawing.Size(147, 26);
            this.pnl_left_bottom_Fill.TabIndex = 3;
            // 
            // pnl_left_bottom_left
            // 
            this.pnl_left_bottom_left.BackgroundImage = global::TorriTia.Properties.Resources.leftPanelButtomLeft;
            this.pnl_left_bottom_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_left_bottom_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_left_bottom_left.Name = "pnl_left_bottom_left";
            this.pnl_left_bottom_left.Size = new System.Drawing.Size(24, 26);
            this.pnl_left_bottom_left.TabIndex = 2;
            // 
            // pnl_left_top_Fill
            // 
            this.pnl_left_top_Fill.BackgroundImage = global::TorriTia.Properties.Resources.leftPanelTopBg;
            this.pnl_left_top_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_left_top_Fill.Location = new System.Drawing.Point(24, 0);
            this.pnl_left_top_Fill.Name = "pnl_left_top_Fill";
            this.pnl_left_top_Fill.Size = new System.Drawing.Size(147, 26);
            this.pnl_left_top_Fill.TabIndex = 2;
            // 
            // pnl_left_top_left
            // 
            this.pnl_left_top_left.BackgroundImage = global::TorriTia.Properties.Resources.leftPanelTopLeft;
            this.pnl_left_top_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_left_top_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_left_top_left.Name = "pnl_left_top_left";
            this.pnl_left_top_left.Size = new System.Drawing.Size(24, 26);
            this.pnl_left_top_left.TabIndex = 1;
            // 
            // pnl_Left_Bottom
            // 
            this.pnl_Left_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Left_Bottom.Location = new System.Drawing.Point(0, 566);
            this.pnl_Left_Bottom.Name = "pnl_Left_Bottom";
            this.pnl_Left_Bottom.Size = new System.Drawing.Size(171, 231);
            this.pnl_Left_Bottom.TabIndex = 0;
            // 
            // pnl_main_middle_left
            // 
            this.pnl_main_middle_left.BackgroundImage = global::TorriTia.Properties.Resources.main_middle_left;
            this.pnl_main_middle_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_main_middle_left.Location = new System.Drawing.Point(0, 46);
            this.pnl_main_middle_left.Name = "pnl_main_middle_left";
            this.pnl_main_middle_left.Size = new System.Drawing.Size(16, 560);
            this.pnl_main_middle_left.TabIndex = 4;
            // 
            // pnl_main_middle_right
            // 
            this.pnl_main_middle_right.BackgroundImage = global::TorriTia.Properties.Resources.main_middle_right;
            this.pnl_main_middle_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_main_middle_right.Location = new System.Drawing.Point(768, 46);
            this.pnl_main_middle_right.Name = "pnl_main_middle_right";
            this.pnl_main_middle_right.Size = new System.Drawing.Size(16, 560);
            this.pnl_main_middle_right.TabIndex = 5;
            // 
            // pnl_main_bottom_right
            // 
            this.pnl_main_bottom_right.BackgroundImage = global::TorriTia.Properties.Resources.main_bottom_right;
            this.pnl_main_bottom_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_main_bottom_right.Location = new System.Drawing.Point(761, 0);
            this.pnl_main_bottom_right.Name = "pnl_main_bottom_right";
            this.pnl_main_bottom_right.Size = new System.Drawing.Size(23, 60);
            this.pnl_main_bottom_right.TabIndex = 4;
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee.FlatAppearance.BorderSize = 0;
            this.btnEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnEmployee.ForeColor = System.Drawing.Color.LightGray;
            this.btnEmployee.Image = global::TorriTia.Properties.Resources.Employeedisable;
            this.btnEmployee.Location = new System.Drawing.Point(215, 16);
            this.btnEmployee.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(50, 41);
            this.btnEmployee.TabIndex = 0;
            this.btnEmployee.Text = "&E";
            this.btnEmployee.UseVisualStyleBackColor = false;
            this.btnEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // btnContractor
            // 
            this.btnContractor.BackColor = System.Drawing.Color.Transparent;
            this.btnContractor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContractor.FlatAppearance.BorderSize = 0;
            this.btnContractor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContractor.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnContractor.ForeColor = System.Drawing.Color.LightGray;
            this.btnContractor.Image = global::TorriTia.Properties.Resources.Contactordisable;
            this.btnContractor.Location = new System.Drawing.Point(289, 15);
            this.btnContractor.Margin = new System.Windows.Forms.Padding(0);
            this.btnContractor.Name = "btnContractor";
            this.btnContractor.Size = new System.Drawing.Size(50, 41);
            this.btnContractor.TabIndex = 1;
            this.btnContractor.Text = "  &C";
            this.btnContractor.UseVisualStyleBackColor = false;
            this.btnContractor.Click += new System.EventHandler(this.btnContractor_Click);
            // 
            // btnVisitor
            // 
            this.btnVisitor.BackColor = System.Drawing.Color.Transparent;
            this.btnVisitor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVisitor.FlatAppearance.BorderSize = 0;
            this.btnVisitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnVisitor.ForeColor = System.Drawing.Color.LightGray;
            this.btnVisitor.Image = global::TorriTia.Properties.Resources.Visitorsdisable;
            this.btnVisitor.Location = new System.Drawing.Point(364, 16);
            this.btnVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.btnVisitor.Name = "btnVisitor";
            this.btnVisitor.Size = new System.Drawing.Size(50, 41);
            this.btnVisitor.TabIndex = 2;
            this.btnVisitor.Text = "  &V";
            this.btnVisitor.UseVisualStyleBackColor = false;
            this.btnVisitor.Click += new System.EventHandler(this.btnVisitor_Click);
            // 
            // btnReports
            // 
            this.btnReports.BackColor = System.Drawing.Color.Transparent;
            this.btnReports.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReports.FlatAppearance.BorderSize = 0;
            this.btnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnReports.ForeColor = System.Drawing.Color.LightGray;
            this.btnReports.Image = global::TorriTia.Properties.Resources.viewReports_disable;
            this.btnReports.Location = new System.Drawing.Point(440, 16);
            this.btnReports.Margin = new System.Windows.Forms.Padding(0);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(50, 41);
            this.btnReports.TabIndex = 3;
            this.btnReports.Text = "  &R";
            this.btnReports.UseVisualStyleBackColor = false;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::TorriTia.Properties.Resources.developObberex;
            this.pictureBox2.Location = new System.Drawing.Point(524, 33);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(214, 27);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pnl_main_bottom_fill
            // 
            this.pnl_main_bottom_fill.BackgroundImage = global::TorriTia.Properties.Resources.main_bottom_bg;
            this.pnl_main_bottom_fill.Controls.Add(this.pictureBox2);
            this.pnl_main_bottom_fill.Controls.Add(this.btnReports);
            this.pnl_main_bottom_fill.Controls.Add(this.btnVisitor);
            this.pnl_main_bottom_fill.Controls.Add(this.btnContractor);
            this.pnl_main_bottom_fill.Controls.Add(this.btnEmployee);
            this.pnl_main_bottom_fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main_bottom_fill.Location = new System.Drawing.Point(23, 0);
            this.pnl_main_bottom_fill.Name = "pnl_main_bottom_fill";
            this.pnl_main_bottom_fill.Size = new System.Drawing.Size(738, 60);
            this.pnl_main_bottom_fill.TabIndex = 5;
            // 
            // pnl_main_bottom_left
            // 
            this.pnl_main_bottom_left.BackgroundImage = global::TorriTia.Properties.Resources.main_bottom_left;
            this.pnl_main_bottom_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_main_bottom_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_main_bottom_left.Name = "pnl_main_bottom_left";
            this.pnl_main_bottom_left.Size = new System.Drawing.Size(23, 60);
            this.pnl_main_bottom_left.TabIndex = 3;
            // 
            // login1
            // 
            this.login1.BackColor = System.Drawing.Color.White;
            this.login1.ForeColor = System.Drawing.Color.Transparent;
            this.login1.Location = new System.Drawing.Point(3, 0);
            this.login1.Name = "login1";
            this.login1.Size = new System.Drawing.Size(752, 560);
            this.login1.TabIndex = 0;
            this.login1.SubmitClicked += new System.EventHandler(this.login1_SubmitClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(978, 666);
            this.Controls.Add(this.pnl_Right);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.pnl_left);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.Text = "Form1";
            this.TransparencyKey = System.Drawing.Color.Red;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.pnl_left.ResumeLayout(false);
            this.pnl_Left_Middle.ResumeLayout(false);
            this.pnlc_left_bottom.ResumeLayout(false);
            this.pnlc_left_top.ResumeLayout(false);
            this.pnl_Right.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main_bottom.ResumeLayout(false);
            this.pnl_main_Top.ResumeLayout(false);
            this.pnl_main_content.ResumeLayout(false);
            this.pnl_main_top_right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pct_minimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Close)).EndInit();
            this.pnl_left_middle_Fill.ResumeLayout(false);
            this.pnl_left_middle_Fill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnl_main_bottom_fill.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// A message filter sees keyboard messages before any control does, which is what lets
			// F12 work whichever control has focus.
			Application.AddMessageFilter(this);
			// Every button starts disabled with its grey image; login1_SubmitClicked later turns
			// on only those the logged-in role allows.
			EnableContractorButton(false);
			EnableEmployeeButton(false);
			EnableVisitorButton(false);
			EnableUserButton(false);
			EnableBackupButton(false);
			EnableRestoreButton(false);
			EnableReportsButton(false);

			

			LoadLogo();


			// These three strips of the top bar act as the title bar for dragging the window.
			pnl_main_top_fill.MouseDown += new MouseEventHandler(control_mousedown);
			pnl_main_top_fill.MouseMove += new MouseEventHandler(control_mousemove);
			pnl_main_top_fill.MouseUp += new MouseEventHandler(control_mouseup);

			pnl_main_top_left.MouseDown += new MouseEventHandler(control_mousedown);
			pnl_main_top_left.MouseMove += new MouseEventHandler(control_mousemove);
			pnl_main_top_left.MouseUp += new MouseEventHandler(control_mouseup);


			pnl_main_top_right.MouseDown += new MouseEventHandler(control_mousedown);
			pnl_main_top_right.MouseMove += new MouseEventHandler(control_mousemove);
			pnl_main_top_right.MouseUp += new MouseEventHandler(control_mouseup);
		}

		private void LoadLogo()
		{
			FileInfo fileInfo=null;
			if (System.Configuration.ConfigurationManager.AppSettings["CompanyLogo"] != null)
			{
				// With CompanyLogo set to "acme" this loads <current path>\logo\acme.jpg; without
				// the setting it falls back to logo\1.jpg.
				fileInfo = new FileInfo(TorriTia.App_Code.Utilities.Common.GetCurrentPath() + "\\logo\\" + System.Configuration.ConfigurationManager.AppSettings["CompanyLogo"] + ".jpg");

			}
			else
			{
				fileInfo = new FileInfo(TorriTia.App_Code.Utilities.Common.GetCurrentPath() + "\\logo\\" + "1" + ".jpg");
			}

			if (fileInfo.Exists)
			{
				pctLogo.Image = Image.FromFile(fileInfo.FullName);
			}
			else
			{
				// A missing logo file hides the picture box instead of raising an error.
				pctLogo.Visible = false;
			}

			if (System.Configuration.ConfigurationManager.AppSettings["CompanyName"] != null)
			{
				txtCompanyName.Text = System.Configuration.ConfigurationManager.AppSettings["CompanyName"].ToString();
			}

		}

		private void control_mouseup(object sender, MouseEventArgs e)
		{
			drag = false;
		}

		private void control_mousemove(object sender, MouseEventArgs e)
		{
			if(drag)
			{
				// e.X is relative to the panel, which moves with the form, so the difference from
				// the press point is the cursor's travel; a press at x1 = 100 and a move at e.X =
				// 110 shift the form 10 px right, after which the cursor is at 100 again.
				this.Left=this.Left+(e.X-x1);
				this.Top=this.Top+(e.Y-y1);  
			}
		}

		private void control_mousedown(object sender, MouseEventArgs e)
		{
			
			//just set some variables
			drag=true;
			x1=e.X;
			y1=e.Y;
		}
		
		private void btnEmployee_Click(object sender, System.EventArgs e)
		{
			// Clear detaches the login control or previous panel without disposing it, so a kept
			// panel instance can be added again later.
			pnl_main_content.Controls.Clear();
			pnl_main_content.Controls.Add(objEmployeePanel);
		}

		private void btnContractor_Click(object sender, System.EventArgs e)
		{
			pnl_main_content.Controls.Clear();
			pnl_main_content.Controls.Add(objContractorPanel);
		}

		private void btnVisitor_Click(object sender, System.EventArgs e)
		{
			pnl_main_content.Controls.Clear();
			pnl_main_content.Controls.Add(objVisitorsPanel);
		}

		private void btnUser_Click(object sender, System.EventArgs e)
		{
			pnl_main_content.Controls.Clear();
			pnl_main_content.Controls.Add(objUserPanel);
		}

		private void EnableContractorButton(bool Enabled)
		{
			// The flat buttons show only their image, so the image is switched together with
			// Enabled to give the visual cue.
			btnContractor.Enabled=Enabled;
			if(Enabled)
				btnContractor.Image=global::TorriTia.Properties.Resources.Contactor;
			else
				btnContractor.Image=global::TorriTia.Properties.Resources.Contactordisable;

		}
		
		private void EnableEmployeeButton(bool Enabled)
		{
			btnEmployee.Enabled=Enabled;
			if(Enabled)
				btnEmployee.Image=global::TorriTia.Properties.Resources.Employee;
			else
				btnEmployee.Image=global::TorriTia.Properties.Resources.Employeedisable;

		}

		private void EnableVisitorButton(bool Enabled)
		{
			btnVisitor.Enabled=Enabled;
			if(Enabled)
				btnVisitor.Image=global::TorriTia.Properties.Resources.Visitors;
			else
				btnVisitor.Image=global::TorriTia.Properties.Resources.Visitorsdisable;

		}

		private void EnableUserButton(bool Enabled)
		{
			btnUser.Enabled=Enabled;
			if(Enabled)
				btnUser.Image=global::TorriTia.Properties.Resources.User;
			else
				btnUser.Image=global::TorriTia.Properties.Resources.Userdisable;

		}

		private void EnableReportsButton(bool Enabled)
		{
			btnReports.Enabled=Enabled;
			if(Enabled)
				btnReports.Image=global::TorriTia.Properties.Resources.viewReports;
			else
				btnReports.Image=global::TorriTia.Properties.Resources.viewReports_disable;

		}

		private void EnableBackupButton(bool Enabled)
		{
			btnBackUp.Enabled=Enabled;
			if(Enabled)
				btnBackUp.Image=global::TorriTia.Properties.Resources.export;
			else
				btnBackUp.Image=global::TorriTia.Properties.Resources.export_disable;

		}

		private void EnableRestoreButton(bool Enabled)
		{
			btnRestore.Enabled=Enabled;
			if(Enabled)
				btnRestore.Image=global::TorriTia.Properties.Resources.import;
			else
				btnRestore.Image=global::TorriTia.Properties.Resources.import_disable;
		}

		private void pct_Close_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs in three steps: role flags enable buttons, the Mode setting then restricts them,
		/// and finally a starting panel is chosen from what stayed enabled.
		/// </summary>
		private void login1_SubmitClicked(object sender, System.EventArgs e)
		{
			if(StaticVariables.IsAdmin)
			{
				EnableUserButton(true);
				EnableBackupButton(true);
				EnableRestoreButton(true);
			}

			if(StaticVariables.IsContractor)
			{
				EnableContractorButton(true);
				EnableEmployeeButton(true);
			}
			if(StaticVariables.IsVisitor)
				EnableVisitorButton(true);

			if(StaticVariables.IsReport)
				EnableReportsButton(true);

			// "arc" turns off the contractor and employee buttons and "spiky" turns off the
			// visitor button; any other value leaves the role-based state. Only Enabled changes
			// here, not the image.
			if(System.Configuration.ConfigurationManager.AppSettings["Mode"]=="arc")
			{
				btnContractor.Enabled=false;
				btnEmployee.Enabled=false;
				btnVisitor.Enabled=btnVisitor.Enabled;
			}
			else if	(System.Configuration.ConfigurationManager.AppSettings["Mode"]=="spiky")
			{
				btnContractor.Enabled=btnContractor.Enabled;
				btnEmployee.Enabled=btnEmployee.Enabled;
				btnVisitor.Enabled=false;
			}

			// btnEmployee is enabled only through IsContractor, so a user who is admin but not
			// contractor falls to the visitor check, and if that fails too the login control stays
			// shown.
			if(StaticVariables.IsAdmin && btnEmployee.Enabled)
				btnEmployee_Click(sender,e);
			else if (StaticVariables.IsContractor && btnEmployee.Enabled)
				btnEmployee_Click(sender, e);
			else if (StaticVariables.IsVisitor && btnVisitor.Enabled)
				btnVisitor_Click(sender, e);
		}



		private void pct_minimize_Click(object sender, System.EventArgs e)
		{
			this.WindowState= System.Windows.Forms.FormWindowState.Minimized;

		}

		private void btnReports_Click(object sender, System.EventArgs e)
		{
			// A new ReportsPanel on every click, so reports always start from a fresh state.
			ReportsPanel objReportsPanel = new ReportsPanel();
			pnl_main_content.Controls.Clear();
			pnl_main_content.Controls.Add(objReportsPanel);
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			AboutUs aboutUsForm = new AboutUs();
			aboutUsForm.ShowDialog();		
		}
		
		private void btnRestore_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Database restore needs to close the running application. Do want to continue with database restore?", "Database Restore", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
			{
				// Close runs first, but the handler still goes on to Process.Start; the relative
				// name is resolved from the working directory or search path.
				this.Close();

				Process.Start("BackUpRestore.exe");
			}
		}

		private void SqlBackupPercentComplete(String message, int Percent)
		{
			// Percent must lie between the bar's Minimum and Maximum (0 to 100 by default), or
			// ProgressBar throws ArgumentOutOfRangeException; Update repaints at once so progress
			// shows while the UI thread is busy.
			progressBar.Value=Percent;
			progressBar.Update();
		}

		public bool PreFilterMessage(ref Message m)
		{
			// Masking with Keys.KeyCode keeps only the virtual key code, dropping any modifier
			// bits.
			Keys k = (Keys)(int)m.WParam & Keys.KeyCode;
			if (m.Msg == WM_KEYDOWN && k == Keys.F12)
			{
				if(StaticVariables.IsHideRecord)
				{
					StaticVariables.IsHideRecord=false;
					MessageBox.Show("Deactivated");
				}
				else
				{
					StaticVariables.IsHideRecord=true;
					MessageBox.Show("Activated");
				}

				// Returning true swallows the F12 key-down so no control receives it; every other
				// message, including the F12 key-up, passes on through false.
				return true;
			}

			return false;
		}


	}
}
