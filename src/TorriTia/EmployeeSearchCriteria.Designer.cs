namespace TorriTia
{
    partial class EmployeeSearchCriteria
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.myGroupBox8 = new TorriTia.My_Controls.MyGroupBox();
            this.pctViewExcelReport = new System.Windows.Forms.PictureBox();
            this.cmbTypeofReport = new System.Windows.Forms.ComboBox();
            this.pctViewReport = new System.Windows.Forms.PictureBox();
            this.groupPanelHeader1 = new TorriTia.My_Controls.GroupPanelHeader();
            this.myGroupBox1 = new TorriTia.My_Controls.MyGroupBox();
            this.chkCanccelled = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkRenewal = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbContractors = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbTrade = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDepartments = new System.Windows.Forms.ComboBox();
            this.groupPanelHeader13 = new TorriTia.My_Controls.GroupPanelHeader();
            this.gbEmployeeCriateria = new TorriTia.My_Controls.MyGroupBox();
            this.rdNone = new System.Windows.Forms.RadioButton();
            this.groupPanelHeader8 = new TorriTia.My_Controls.GroupPanelHeader();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.myGroupBox7 = new TorriTia.My_Controls.MyGroupBox();
            this.rdYTOY = new System.Windows.Forms.RadioButton();
            this.cmbYTOYToYear = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbYTOYFromYear = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupPanelHeader7 = new TorriTia.My_Controls.GroupPanelHeader();
            this.myGroupBox6 = new TorriTia.My_Controls.MyGroupBox();
            this.rdYearwise = new System.Windows.Forms.RadioButton();
            this.cmbYearwiseYear = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupPanelHeader6 = new TorriTia.My_Controls.GroupPanelHeader();
            this.myGroupBox5 = new TorriTia.My_Controls.MyGroupBox();
            this.rdMTOM = new System.Windows.Forms.RadioButton();
            this.cmbMTOMYear = new System.Windows.Forms.ComboBox();
            this.cmbMTOMToMonth = new System.Windows.Forms.ComboBox();
            this.cmbMTOMFromMonth = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupPanelHeader5 = new TorriTia.My_Controls.GroupPanelHeader();
            this.myGroupBox4 = new TorriTia.My_Controls.MyGroupBox();
            this.rdDTOD = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupPanelHeader4 = new TorriTia.My_Controls.GroupPanelHeader();
            this.dtDTODFromDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtDTODToDate = new System.Windows.Forms.DateTimePicker();
            this.myGroupBox3 = new TorriTia.My_Controls.MyGroupBox();
            this.rdMonthwise = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbMonthwiseYear = new System.Windows.Forms.ComboBox();
            this.cmbMonthwiseMonth = new System.Windows.Forms.ComboBox();
            this.groupPanelHeader3 = new TorriTia.My_Controls.GroupPanelHeader();
            this.myGroupBox2 = new TorriTia.My_Controls.MyGroupBox();
            this.rdDatewise = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.groupPanelHeader2 = new TorriTia.My_Controls.GroupPanelHeader();
            this.dtDatewiseDate = new System.Windows.Forms.DateTimePicker();
            this.gphPersonal = new TorriTia.My_Controls.GroupPanelHeader();
            this.myGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctViewExcelReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctViewReport)).BeginInit();
            this.myGroupBox1.SuspendLayout();
            this.gbEmployeeCriateria.SuspendLayout();
            this.myGroupBox7.SuspendLayout();
            this.myGroupBox6.SuspendLayout();
            this.myGroupBox5.SuspendLayout();
            this.myGroupBox4.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myGroupBox8
            // 
            this.myGroupBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox8.Controls.Add(this.pctViewExcelReport);
            this.myGroupBox8.Controls.Add(this.cmbTypeofReport);
            this.myGroupBox8.Controls.Add(this.pctViewReport);
            this.myGroupBox8.Controls.Add(this.groupPanelHeader1);
            this.myGroupBox8.Location = new System.Drawing.Point(16, 473);
            this.myGroupBox8.Name = "myGroupBox8";
            this.myGroupBox8.Size = new System.Drawing.Size(720, 59);
            this.myGroupBox8.TabIndex = 72;
            this.myGroupBox8.TabStop = false;
            this.myGroupBox8.Text = "      ";
            // 
            // pctViewExcelReport
            // 
            this.pctViewExcelReport.Image = global::TorriTia.Properties.Resources.btn_ViewExcleReport;
            this.pctViewExcelReport.Location = new System.Drawing.Point(388, 16);
            this.pctViewExcelReport.Name = "pctViewExcelReport";
            this.pctViewExcelReport.Size = new System.Drawing.Size(138, 28);
            this.pctViewExcelReport.TabIndex = 72;
            this.pctViewExcelReport.TabStop = false;
            this.pctViewExcelReport.Click += new System.EventHandler(this.pctViewExcelReport_Click);
            // 
            // cmbTypeofReport
            // 
            this.cmbTypeofReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeofReport.FormattingEnabled = true;
            this.cmbTypeofReport.Items.AddRange(new object[] {
            "Total Contrctor Employee",
            "Regular",
            "One Time",
            "Trade wise Deployment",
            "Length of Service",
            "PF COVERAGE",
            "Female Report",
            "Departmentwise Entry Pass",
            "Entry Pass Cancellation",
            "Total Renewal",
            "Date Wise Report"});
            this.cmbTypeofReport.Location = new System.Drawing.Point(147, 19);
            this.cmbTypeofReport.Name = "cmbTypeofReport";
            this.cmbTypeofReport.Size = new System.Drawing.Size(218, 21);
            this.cmbTypeofReport.TabIndex = 71;
            this.cmbTypeofReport.SelectedIndexChanged += new System.EventHandler(this.cmbTypeofReport_SelectedIndexChanged);
            // 
            // pctViewReport
            // 
            this.pctViewReport.Image = global::TorriTia.Properties.Resources.btn_ViewReport;
            this.pctViewReport.Location = new System.Drawing.Point(545, 16);
            this.pctViewReport.Name = "pctViewReport";
            this.pctViewReport.Size = new System.Drawing.Size(138, 28);
            this.pctViewReport.TabIndex = 70;
            this.pctViewReport.TabStop = false;
            this.pctViewReport.Visible = false;
            this.pctViewReport.Click += new System.EventHandler(this.pctViewReport_Click);
            // 
            // groupPanelHeader1
            // 
            this.groupPanelHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader1.Enabled = false;
            this.groupPanelHeader1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanelHeader1.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader1.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader1.Name = "groupPanelHeader1";
            this.groupPanelHeader1.Size = new System.Drawing.Size(117, 26);
            this.groupPanelHeader1.TabIndex = 4;
            this.groupPanelHeader1.Text = "Type of Report";
            this.groupPanelHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanelHeader1.UseVisualStyleBackColor = false;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox1.Controls.Add(this.chkCanccelled);
            this.myGroupBox1.Controls.Add(this.label16);
            this.myGroupBox1.Controls.Add(this.chkRenewal);
            this.myGroupBox1.Controls.Add(this.label15);
            this.myGroupBox1.Controls.Add(this.cmbCategory);
            this.myGroupBox1.Controls.Add(this.label14);
            this.myGroupBox1.Controls.Add(this.cmbGender);
            this.myGroupBox1.Controls.Add(this.label13);
            this.myGroupBox1.Controls.Add(this.label12);
            this.myGroupBox1.Controls.Add(this.cmbContractors);
            this.myGroupBox1.Controls.Add(this.label7);
            this.myGroupBox1.Controls.Add(this.cmbTrade);
            this.myGroupBox1.Controls.Add(this.label4);
            this.myGroupBox1.Controls.Add(this.cmbDepartments);
            this.myGroupBox1.Controls.Add(this.groupPanelHeader13);
            this.myGroupBox1.Location = new System.Drawing.Point(16, 0);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(720, 59);
            this.myGroupBox1.TabIndex = 71;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "      ";
            // 
            // chkCanccelled
            // 
            this.chkCanccelled.AutoSize = true;
            this.chkCanccelled.Location = new System.Drawing.Point(326, 32);
            this.chkCanccelled.Name = "chkCanccelled";
            this.chkCanccelled.Size = new System.Drawing.Size(15, 14);
            this.chkCanccelled.TabIndex = 65;
            this.chkCanccelled.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 9F);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label16.Location = new System.Drawing.Point(307, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 14);
            this.label16.TabIndex = 64;
            this.label16.Text = "Cancelled:";
            // 
            // chkRenewal
            // 
            this.chkRenewal.AutoSize = true;
            this.chkRenewal.Location = new System.Drawing.Point(259, 31);
            this.chkRenewal.Name = "chkRenewal";
            this.chkRenewal.Size = new System.Drawing.Size(15, 14);
            this.chkRenewal.TabIndex = 63;
            this.chkRenewal.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label15.Location = new System.Drawing.Point(240, 12);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 14);
            this.label15.TabIndex = 62;
            this.label15.Text = "Renewal:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(161, 29);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(83, 21);
            this.cmbCategory.TabIndex = 52;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 9F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label14.Location = new System.Drawing.Point(158, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 14);
            this.label14.TabIndex = 61;
            this.label14.Text = "Category:";
            // 
            // cmbGender
            // 
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Items.AddRange(new object[] {
            "Select",
            "Male",
            "Female"});
            this.cmbGender.Location = new System.Drawing.Point(90, 29);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(66, 21);
            this.cmbGender.TabIndex = 60;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 9F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label13.Location = new System.Drawing.Point(87, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 14);
            this.label13.TabIndex = 59;
            this.label13.Text = "Gender:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 9F);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label12.Location = new System.Drawing.Point(581, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 14);
            this.label12.TabIndex = 58;
            this.label12.Text = "Contractors:";
            // 
            // cmbContractors
            // 
            this.cmbContractors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContractors.FormattingEnabled = true;
            this.cmbContractors.Items.AddRange(new object[] {
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55"});
            this.cmbContractors.Location = new System.Drawing.Point(584, 29);
            this.cmbContractors.Name = "cmbContractors";
            this.cmbContractors.Size = new System.Drawing.Size(122, 21);
            this.cmbContractors.TabIndex = 57;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label7.Location = new System.Drawing.Point(482, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 14);
            this.label7.TabIndex = 56;
            this.label7.Text = "Trade:";
            // 
            // cmbTrade
            // 
            this.cmbTrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrade.FormattingEnabled = true;
            this.cmbTrade.Items.AddRange(new object[] {
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55"});
            this.cmbTrade.Location = new System.Drawing.Point(485, 29);
            this.cmbTrade.Name = "cmbTrade";
            this.cmbTrade.Size = new System.Drawing.Size(94, 21);
            this.cmbTrade.TabIndex = 55;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label4.Location = new System.Drawing.Point(376, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 14);
            this.label4.TabIndex = 54;
            this.label4.Text = "Department:";
            // 
            // cmbDepartments
            // 
            this.cmbDepartments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartments.FormattingEnabled = true;
            this.cmbDepartments.Items.AddRange(new object[] {
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55"});
            this.cmbDepartments.Location = new System.Drawing.Point(379, 29);
            this.cmbDepartments.Name = "cmbDepartments";
            this.cmbDepartments.Size = new System.Drawing.Size(101, 21);
            this.cmbDepartments.TabIndex = 53;
            // 
            // groupPanelHeader13
            // 
            this.groupPanelHeader13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader13.Enabled = false;
            this.groupPanelHeader13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanelHeader13.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader13.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader13.Name = "groupPanelHeader13";
            this.groupPanelHeader13.Size = new System.Drawing.Size(77, 26);
            this.groupPanelHeader13.TabIndex = 4;
            this.groupPanelHeader13.Text = "Field:";
            this.groupPanelHeader13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupPanelHeader13.UseVisualStyleBackColor = false;
            // 
            // gbEmployeeCriateria
            // 
            this.gbEmployeeCriateria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.gbEmployeeCriateria.Controls.Add(this.rdNone);
            this.gbEmployeeCriateria.Controls.Add(this.groupPanelHeader8);
            this.gbEmployeeCriateria.Controls.Add(this.cmbField);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox7);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox6);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox5);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox4);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox3);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox2);
            this.gbEmployeeCriateria.Controls.Add(this.gphPersonal);
            this.gbEmployeeCriateria.Location = new System.Drawing.Point(16, 64);
            this.gbEmployeeCriateria.Name = "gbEmployeeCriateria";
            this.gbEmployeeCriateria.Size = new System.Drawing.Size(720, 402);
            this.gbEmployeeCriateria.TabIndex = 2;
            this.gbEmployeeCriateria.TabStop = false;
            this.gbEmployeeCriateria.Text = "      ";
            // 
            // rdNone
            // 
            this.rdNone.AutoSize = true;
            this.rdNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdNone.Location = new System.Drawing.Point(70, 36);
            this.rdNone.Name = "rdNone";
            this.rdNone.Size = new System.Drawing.Size(13, 12);
            this.rdNone.TabIndex = 22;
            this.rdNone.TabStop = true;
            this.rdNone.UseVisualStyleBackColor = true;
            this.rdNone.CheckedChanged += new System.EventHandler(this.rdNone_CheckedChanged);
            // 
            // groupPanelHeader8
            // 
            this.groupPanelHeader8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader8.Enabled = false;
            this.groupPanelHeader8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader8.Location = new System.Drawing.Point(61, 32);
            this.groupPanelHeader8.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader8.Name = "groupPanelHeader8";
            this.groupPanelHeader8.Size = new System.Drawing.Size(90, 21);
            this.groupPanelHeader8.TabIndex = 22;
            this.groupPanelHeader8.Text = "None";
            this.groupPanelHeader8.UseVisualStyleBackColor = false;
            // 
            // cmbField
            // 
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Items.AddRange(new object[] {
            "Issue Date",
            "Valid Up To Date",
            "Joining Date",
            "Renewal Date",
            "Created Date"});
            this.cmbField.Location = new System.Drawing.Point(55, 3);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(127, 21);
            this.cmbField.TabIndex = 64;
            // 
            // myGroupBox7
            // 
            this.myGroupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox7.Controls.Add(this.rdYTOY);
            this.myGroupBox7.Controls.Add(this.cmbYTOYToYear);
            this.myGroupBox7.Controls.Add(this.label8);
            this.myGroupBox7.Controls.Add(this.cmbYTOYFromYear);
            this.myGroupBox7.Controls.Add(this.label6);
            this.myGroupBox7.Controls.Add(this.groupPanelHeader7);
            this.myGroupBox7.Location = new System.Drawing.Point(55, 343);
            this.myGroupBox7.Name = "myGroupBox7";
            this.myGroupBox7.Size = new System.Drawing.Size(611, 50);
            this.myGroupBox7.TabIndex = 62;
            this.myGroupBox7.TabStop = false;
            // 
            // rdYTOY
            // 
            this.rdYTOY.AutoSize = true;
            this.rdYTOY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdYTOY.Location = new System.Drawing.Point(15, 4);
            this.rdYTOY.Name = "rdYTOY";
            this.rdYTOY.Size = new System.Drawing.Size(13, 12);
            this.rdYTOY.TabIndex = 54;
            this.rdYTOY.TabStop = true;
            this.rdYTOY.UseVisualStyleBackColor = true;
            this.rdYTOY.CheckedChanged += new System.EventHandler(this.rdYTOY_CheckedChanged);
            // 
            // cmbYTOYToYear
            // 
            this.cmbYTOYToYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYTOYToYear.FormattingEnabled = true;
            this.cmbYTOYToYear.Items.AddRange(new object[] {
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
            this.cmbYTOYToYear.Location = new System.Drawing.Point(320, 24);
            this.cmbYTOYToYear.Name = "cmbYTOYToYear";
            this.cmbYTOYToYear.Size = new System.Drawing.Size(127, 21);
            this.cmbYTOYToYear.TabIndex = 53;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label8.Location = new System.Drawing.Point(291, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 14);
            this.label8.TabIndex = 52;
            this.label8.Text = "To:";
            // 
            // cmbYTOYFromYear
            // 
            this.cmbYTOYFromYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYTOYFromYear.FormattingEnabled = true;
            this.cmbYTOYFromYear.Items.AddRange(new object[] {
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
            this.cmbYTOYFromYear.Location = new System.Drawing.Point(147, 24);
            this.cmbYTOYFromYear.Name = "cmbYTOYFromYear";
            this.cmbYTOYFromYear.Size = new System.Drawing.Size(127, 21);
            this.cmbYTOYFromYear.TabIndex = 51;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label6.Location = new System.Drawing.Point(98, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 14);
            this.label6.TabIndex = 42;
            this.label6.Text = "From:";
            // 
            // groupPanelHeader7
            // 
            this.groupPanelHeader7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader7.Enabled = false;
            this.groupPanelHeader7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader7.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader7.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader7.Name = "groupPanelHeader7";
            this.groupPanelHeader7.Size = new System.Drawing.Size(152, 21);
            this.groupPanelHeader7.TabIndex = 1;
            this.groupPanelHeader7.Text = "From-To Year";
            this.groupPanelHeader7.UseVisualStyleBackColor = false;
            // 
            // myGroupBox6
            // 
            this.myGroupBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox6.Controls.Add(this.rdYearwise);
            this.myGroupBox6.Controls.Add(this.cmbYearwiseYear);
            this.myGroupBox6.Controls.Add(this.label11);
            this.myGroupBox6.Controls.Add(this.groupPanelHeader6);
            this.myGroupBox6.Location = new System.Drawing.Point(55, 285);
            this.myGroupBox6.Name = "myGroupBox6";
            this.myGroupBox6.Size = new System.Drawing.Size(611, 50);
            this.myGroupBox6.TabIndex = 61;
            this.myGroupBox6.TabStop = false;
            // 
            // rdYearwise
            // 
            this.rdYearwise.AutoSize = true;
            this.rdYearwise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdYearwise.Location = new System.Drawing.Point(15, 4);
            this.rdYearwise.Name = "rdYearwise";
            this.rdYearwise.Size = new System.Drawing.Size(13, 12);
            this.rdYearwise.TabIndex = 47;
            this.rdYearwise.TabStop = true;
            this.rdYearwise.UseVisualStyleBackColor = true;
            this.rdYearwise.CheckedChanged += new System.EventHandler(this.rdYearwise_CheckedChanged);
            // 
            // cmbYearwiseYear
            // 
            this.cmbYearwiseYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYearwiseYear.FormattingEnabled = true;
            this.cmbYearwiseYear.Items.AddRange(new object[] {
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
            this.cmbYearwiseYear.Location = new System.Drawing.Point(147, 22);
            this.cmbYearwiseYear.Name = "cmbYearwiseYear";
            this.cmbYearwiseYear.Size = new System.Drawing.Size(127, 21);
            this.cmbYearwiseYear.TabIndex = 46;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label11.Location = new System.Drawing.Point(98, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 14);
            this.label11.TabIndex = 42;
            this.label11.Text = "From:";
            // 
            // groupPanelHeader6
            // 
            this.groupPanelHeader6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader6.Enabled = false;
            this.groupPanelHeader6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader6.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader6.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader6.Name = "groupPanelHeader6";
            this.groupPanelHeader6.Size = new System.Drawing.Size(90, 21);
            this.groupPanelHeader6.TabIndex = 1;
            this.groupPanelHeader6.Text = "Year";
            this.groupPanelHeader6.UseVisualStyleBackColor = false;
            // 
            // myGroupBox5
            // 
            this.myGroupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox5.Controls.Add(this.rdMTOM);
            this.myGroupBox5.Controls.Add(this.cmbMTOMYear);
            this.myGroupBox5.Controls.Add(this.cmbMTOMToMonth);
            this.myGroupBox5.Controls.Add(this.cmbMTOMFromMonth);
            this.myGroupBox5.Controls.Add(this.label5);
            this.myGroupBox5.Controls.Add(this.label3);
            this.myGroupBox5.Controls.Add(this.groupPanelHeader5);
            this.myGroupBox5.Location = new System.Drawing.Point(55, 228);
            this.myGroupBox5.Name = "myGroupBox5";
            this.myGroupBox5.Size = new System.Drawing.Size(611, 50);
            this.myGroupBox5.TabIndex = 60;
            this.myGroupBox5.TabStop = false;
            // 
            // rdMTOM
            // 
            this.rdMTOM.AutoSize = true;
            this.rdMTOM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdMTOM.Location = new System.Drawing.Point(14, 4);
            this.rdMTOM.Name = "rdMTOM";
            this.rdMTOM.Size = new System.Drawing.Size(13, 12);
            this.rdMTOM.TabIndex = 44;
            this.rdMTOM.TabStop = true;
            this.rdMTOM.UseVisualStyleBackColor = true;
            this.rdMTOM.CheckedChanged += new System.EventHandler(this.rdMTOM_CheckedChanged);
            // 
            // cmbMTOMYear
            // 
            this.cmbMTOMYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTOMYear.FormattingEnabled = true;
            this.cmbMTOMYear.Items.AddRange(new object[] {
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
            this.cmbMTOMYear.Location = new System.Drawing.Point(475, 24);
            this.cmbMTOMYear.Name = "cmbMTOMYear";
            this.cmbMTOMYear.Size = new System.Drawing.Size(127, 21);
            this.cmbMTOMYear.TabIndex = 46;
            // 
            // cmbMTOMToMonth
            // 
            this.cmbMTOMToMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTOMToMonth.FormattingEnabled = true;
            this.cmbMTOMToMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cmbMTOMToMonth.Location = new System.Drawing.Point(320, 24);
            this.cmbMTOMToMonth.Name = "cmbMTOMToMonth";
            this.cmbMTOMToMonth.Size = new System.Drawing.Size(127, 21);
            this.cmbMTOMToMonth.TabIndex = 45;
            // 
            // cmbMTOMFromMonth
            // 
            this.cmbMTOMFromMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTOMFromMonth.FormattingEnabled = true;
            this.cmbMTOMFromMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cmbMTOMFromMonth.Location = new System.Drawing.Point(147, 25);
            this.cmbMTOMFromMonth.Name = "cmbMTOMFromMonth";
            this.cmbMTOMFromMonth.Size = new System.Drawing.Size(127, 21);
            this.cmbMTOMFromMonth.TabIndex = 44;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label5.Location = new System.Drawing.Point(291, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 14);
            this.label5.TabIndex = 43;
            this.label5.Text = "To:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label3.Location = new System.Drawing.Point(98, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 14);
            this.label3.TabIndex = 42;
            this.label3.Text = "From:";
            // 
            // groupPanelHeader5
            // 
            this.groupPanelHeader5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader5.Enabled = false;
            this.groupPanelHeader5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader5.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader5.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader5.Name = "groupPanelHeader5";
            this.groupPanelHeader5.Size = new System.Drawing.Size(152, 21);
            this.groupPanelHeader5.TabIndex = 1;
            this.groupPanelHeader5.Text = "From-To Month";
            this.groupPanelHeader5.UseVisualStyleBackColor = false;
            // 
            // myGroupBox4
            // 
            this.myGroupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox4.Controls.Add(this.rdDTOD);
            this.myGroupBox4.Controls.Add(this.label1);
            this.myGroupBox4.Controls.Add(this.groupPanelHeader4);
            this.myGroupBox4.Controls.Add(this.dtDTODFromDate);
            this.myGroupBox4.Controls.Add(this.label2);
            this.myGroupBox4.Controls.Add(this.dtDTODToDate);
            this.myGroupBox4.Location = new System.Drawing.Point(55, 172);
            this.myGroupBox4.Name = "myGroupBox4";
            this.myGroupBox4.Size = new System.Drawing.Size(611, 50);
            this.myGroupBox4.TabIndex = 59;
            this.myGroupBox4.TabStop = false;
            // 
            // rdDTOD
            // 
            this.rdDTOD.AutoSize = true;
            this.rdDTOD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdDTOD.Location = new System.Drawing.Point(15, 4);
            this.rdDTOD.Name = "rdDTOD";
            this.rdDTOD.Size = new System.Drawing.Size(13, 12);
            this.rdDTOD.TabIndex = 43;
            this.rdDTOD.TabStop = true;
            this.rdDTOD.UseVisualStyleBackColor = true;
            this.rdDTOD.CheckedChanged += new System.EventHandler(this.rdDTOD_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label1.Location = new System.Drawing.Point(98, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 42;
            this.label1.Text = "From:";
            // 
            // groupPanelHeader4
            // 
            this.groupPanelHeader4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader4.Enabled = false;
            this.groupPanelHeader4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader4.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader4.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader4.Name = "groupPanelHeader4";
            this.groupPanelHeader4.Size = new System.Drawing.Size(152, 21);
            this.groupPanelHeader4.TabIndex = 1;
            this.groupPanelHeader4.Text = "From-To Date";
            this.groupPanelHeader4.UseVisualStyleBackColor = false;
            // 
            // dtDTODFromDate
            // 
            this.dtDTODFromDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtDTODFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDTODFromDate.Location = new System.Drawing.Point(147, 22);
            this.dtDTODFromDate.Name = "dtDTODFromDate";
            this.dtDTODFromDate.Size = new System.Drawing.Size(127, 21);
            this.dtDTODFromDate.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label2.Location = new System.Drawing.Point(291, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "To:";
            // 
            // dtDTODToDate
            // 
            this.dtDTODToDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtDTODToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDTODToDate.Location = new System.Drawing.Point(320, 22);
            this.dtDTODToDate.Name = "dtDTODToDate";
            this.dtDTODToDate.Size = new System.Drawing.Size(127, 21);
            this.dtDTODToDate.TabIndex = 18;
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox3.Controls.Add(this.rdMonthwise);
            this.myGroupBox3.Controls.Add(this.label10);
            this.myGroupBox3.Controls.Add(this.cmbMonthwiseYear);
            this.myGroupBox3.Controls.Add(this.cmbMonthwiseMonth);
            this.myGroupBox3.Controls.Add(this.groupPanelHeader3);
            this.myGroupBox3.Location = new System.Drawing.Point(55, 116);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(611, 50);
            this.myGroupBox3.TabIndex = 58;
            this.myGroupBox3.TabStop = false;
            // 
            // rdMonthwise
            // 
            this.rdMonthwise.AutoSize = true;
            this.rdMonthwise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdMonthwise.Location = new System.Drawing.Point(15, 4);
            this.rdMonthwise.Name = "rdMonthwise";
            this.rdMonthwise.Size = new System.Drawing.Size(13, 12);
            this.rdMonthwise.TabIndex = 22;
            this.rdMonthwise.TabStop = true;
            this.rdMonthwise.UseVisualStyleBackColor = true;
            this.rdMonthwise.CheckedChanged += new System.EventHandler(this.rdMonthwise_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label10.Location = new System.Drawing.Point(48, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 14);
            this.label10.TabIndex = 42;
            this.label10.Text = "Select Month:";
            // 
            // cmbMonthwiseYear
            // 
            this.cmbMonthwiseYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonthwiseYear.FormattingEnabled = true;
            this.cmbMonthwiseYear.Items.AddRange(new object[] {
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
            this.cmbMonthwiseYear.Location = new System.Drawing.Point(320, 22);
            this.cmbMonthwiseYear.Name = "cmbMonthwiseYear";
            this.cmbMonthwiseYear.Size = new System.Drawing.Size(127, 21);
            this.cmbMonthwiseYear.TabIndex = 41;
            // 
            // cmbMonthwiseMonth
            // 
            this.cmbMonthwiseMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonthwiseMonth.FormattingEnabled = true;
            this.cmbMonthwiseMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cmbMonthwiseMonth.Location = new System.Drawing.Point(147, 22);
            this.cmbMonthwiseMonth.Name = "cmbMonthwiseMonth";
            this.cmbMonthwiseMonth.Size = new System.Drawing.Size(127, 21);
            this.cmbMonthwiseMonth.TabIndex = 40;
            // 
            // groupPanelHeader3
            // 
            this.groupPanelHeader3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader3.Enabled = false;
            this.groupPanelHeader3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader3.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader3.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader3.Name = "groupPanelHeader3";
            this.groupPanelHeader3.Size = new System.Drawing.Size(100, 21);
            this.groupPanelHeader3.TabIndex = 1;
            this.groupPanelHeader3.Text = "Month";
            this.groupPanelHeader3.UseVisualStyleBackColor = false;
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox2.Controls.Add(this.rdDatewise);
            this.myGroupBox2.Controls.Add(this.label9);
            this.myGroupBox2.Controls.Add(this.groupPanelHeader2);
            this.myGroupBox2.Controls.Add(this.dtDatewiseDate);
            this.myGroupBox2.Location = new System.Drawing.Point(55, 61);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(611, 50);
            this.myGroupBox2.TabIndex = 57;
            this.myGroupBox2.TabStop = false;
            // 
            // rdDatewise
            // 
            this.rdDatewise.AutoSize = true;
            this.rdDatewise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdDatewise.Location = new System.Drawing.Point(15, 5);
            this.rdDatewise.Name = "rdDatewise";
            this.rdDatewise.Size = new System.Drawing.Size(13, 12);
            this.rdDatewise.TabIndex = 21;
            this.rdDatewise.TabStop = true;
            this.rdDatewise.UseVisualStyleBackColor = true;
            this.rdDatewise.CheckedChanged += new System.EventHandler(this.rdDatewise_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label9.Location = new System.Drawing.Point(57, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 14);
            this.label9.TabIndex = 20;
            this.label9.Text = "Select Date:";
            // 
            // groupPanelHeader2
            // 
            this.groupPanelHeader2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.groupPanelHeader2.Enabled = false;
            this.groupPanelHeader2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.groupPanelHeader2.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader2.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader2.Name = "groupPanelHeader2";
            this.groupPanelHeader2.Size = new System.Drawing.Size(90, 21);
            this.groupPanelHeader2.TabIndex = 1;
            this.groupPanelHeader2.Text = "Date";
            this.groupPanelHeader2.UseVisualStyleBackColor = false;
            // 
            // dtDatewiseDate
            // 
            this.dtDatewiseDate.CustomFormat = "dd/MM/yyyy";
            this.dtDatewiseDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtDatewiseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDatewiseDate.Location = new System.Drawing.Point(147, 22);
            this.dtDatewiseDate.Name = "dtDatewiseDate";
            this.dtDatewiseDate.Size = new System.Drawing.Size(127, 21);
            this.dtDatewiseDate.TabIndex = 3;
            // 
            // gphPersonal
            // 
            this.gphPersonal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.gphPersonal.Enabled = false;
            this.gphPersonal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gphPersonal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gphPersonal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.gphPersonal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gphPersonal.Location = new System.Drawing.Point(6, 0);
            this.gphPersonal.Margin = new System.Windows.Forms.Padding(0);
            this.gphPersonal.Name = "gphPersonal";
            this.gphPersonal.Size = new System.Drawing.Size(190, 26);
            this.gphPersonal.TabIndex = 4;
            this.gphPersonal.Text = "Field:";
            this.gphPersonal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gphPersonal.UseVisualStyleBackColor = false;
            // 
            // EmployeeSearchCriteria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.myGroupBox8);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.gbEmployeeCriateria);
            this.Name = "EmployeeSearchCriteria";
            this.Size = new System.Drawing.Size(752, 535);
            this.Load += new System.EventHandler(this.EmployeeSearchCriteria_Load);
            this.myGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctViewExcelReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctViewReport)).EndInit();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.gbEmployeeCriateria.ResumeLayout(false);
            this.gbEmployeeCriateria.PerformLayout();
            this.myGroupBox7.ResumeLayout(false);
            this.myGroupBox7.PerformLayout();
            this.myGroupBox6.ResumeLayout(false);
            this.myGroupBox6.PerformLayout();
            this.myGroupBox5.ResumeLayout(false);
            this.myGroupBox5.PerformLayout();
            this.myGroupBox4.ResumeLayout(false);
            this.myGroupBox4.PerformLayout();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private TorriTia.My_Controls.MyGroupBox gbEmployeeCriateria;
        private TorriTia.My_Controls.MyGroupBox myGroupBox7;
        private System.Windows.Forms.ComboBox cmbYTOYToYear;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbYTOYFromYear;
        private System.Windows.Forms.Label label6;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader7;
        private TorriTia.My_Controls.MyGroupBox myGroupBox6;
        private System.Windows.Forms.ComboBox cmbYearwiseYear;
        private System.Windows.Forms.Label label11;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader6;
        private TorriTia.My_Controls.MyGroupBox myGroupBox5;
        private System.Windows.Forms.ComboBox cmbMTOMYear;
        private System.Windows.Forms.ComboBox cmbMTOMToMonth;
        private System.Windows.Forms.ComboBox cmbMTOMFromMonth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader5;
        private TorriTia.My_Controls.MyGroupBox myGroupBox4;
        private System.Windows.Forms.Label label1;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader4;
        private System.Windows.Forms.DateTimePicker dtDTODFromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtDTODToDate;
        private TorriTia.My_Controls.MyGroupBox myGroupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbMonthwiseYear;
        private System.Windows.Forms.ComboBox cmbMonthwiseMonth;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader3;
        private TorriTia.My_Controls.MyGroupBox myGroupBox2;
        private System.Windows.Forms.Label label9;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader2;
        private System.Windows.Forms.DateTimePicker dtDatewiseDate;
        private System.Windows.Forms.ComboBox cmbField;
        private System.Windows.Forms.RadioButton rdDatewise;
        private System.Windows.Forms.RadioButton rdYTOY;
        private System.Windows.Forms.RadioButton rdYearwise;
        private System.Windows.Forms.RadioButton rdMTOM;
        private System.Windows.Forms.RadioButton rdDTOD;
        private System.Windows.Forms.RadioButton rdMonthwise;
        private TorriTia.My_Controls.GroupPanelHeader gphPersonal;
        private TorriTia.My_Controls.MyGroupBox myGroupBox1;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader13;
        private System.Windows.Forms.PictureBox pctViewReport;
        private TorriTia.My_Controls.MyGroupBox myGroupBox8;
        private System.Windows.Forms.ComboBox cmbTypeofReport;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader1;
        private System.Windows.Forms.CheckBox chkCanccelled;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkRenewal;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbContractors;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbTrade;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDepartments;
        private System.Windows.Forms.PictureBox pctViewExcelReport;
        private System.Windows.Forms.RadioButton rdNone;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader8;
    }
}
