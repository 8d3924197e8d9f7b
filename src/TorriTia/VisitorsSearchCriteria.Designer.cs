namespace TorriTia
{
    partial class VisitorsSearchCriteria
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
            this.gbEmployeeCriateria = new TorriTia.My_Controls.MyGroupBox();
            this.pctViewReport = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbSorting = new System.Windows.Forms.ComboBox();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.gbEmployeeCriateria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctViewReport)).BeginInit();
            this.myGroupBox7.SuspendLayout();
            this.myGroupBox6.SuspendLayout();
            this.myGroupBox5.SuspendLayout();
            this.myGroupBox4.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEmployeeCriateria
            // 
            this.gbEmployeeCriateria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.gbEmployeeCriateria.Controls.Add(this.pctViewReport);
            this.gbEmployeeCriateria.Controls.Add(this.label7);
            this.gbEmployeeCriateria.Controls.Add(this.cmbSorting);
            this.gbEmployeeCriateria.Controls.Add(this.cmbField);
            this.gbEmployeeCriateria.Controls.Add(this.label4);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox7);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox6);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox5);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox4);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox3);
            this.gbEmployeeCriateria.Controls.Add(this.myGroupBox2);
            this.gbEmployeeCriateria.Controls.Add(this.gphPersonal);
            this.gbEmployeeCriateria.Location = new System.Drawing.Point(16, 17);
            this.gbEmployeeCriateria.Name = "gbEmployeeCriateria";
            this.gbEmployeeCriateria.Size = new System.Drawing.Size(720, 518);
            this.gbEmployeeCriateria.TabIndex = 3;
            this.gbEmployeeCriateria.TabStop = false;
            this.gbEmployeeCriateria.Text = "      ";
            // 
            // pctViewReport
            // 
            this.pctViewReport.Image = global::TorriTia.Properties.Resources.btn_ViewReport;
            this.pctViewReport.Location = new System.Drawing.Point(287, 479);
            this.pctViewReport.Name = "pctViewReport";
            this.pctViewReport.Size = new System.Drawing.Size(138, 28);
            this.pctViewReport.TabIndex = 68;
            this.pctViewReport.TabStop = false;
            this.pctViewReport.Click += new System.EventHandler(this.pctViewReport_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label7.Location = new System.Drawing.Point(378, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 14);
            this.label7.TabIndex = 67;
            this.label7.Text = "Sorting:";
            // 
            // cmbSorting
            // 
            this.cmbSorting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSorting.FormattingEnabled = true;
            this.cmbSorting.Items.AddRange(new object[] {
            "Ascending",
            "Desceding"});
            this.cmbSorting.Location = new System.Drawing.Point(444, 30);
            this.cmbSorting.Name = "cmbSorting";
            this.cmbSorting.Size = new System.Drawing.Size(127, 21);
            this.cmbSorting.TabIndex = 66;
            // 
            // cmbField
            // 
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Items.AddRange(new object[] {
            "Visit Date"});
            this.cmbField.Location = new System.Drawing.Point(202, 30);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(127, 21);
            this.cmbField.TabIndex = 64;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label4.Location = new System.Drawing.Point(52, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 14);
            this.label4.TabIndex = 63;
            this.label4.Text = "Select Search Field:";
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
            this.myGroupBox7.Location = new System.Drawing.Point(55, 401);
            this.myGroupBox7.Name = "myGroupBox7";
            this.myGroupBox7.Size = new System.Drawing.Size(611, 67);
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
            this.cmbYTOYToYear.Location = new System.Drawing.Point(320, 30);
            this.cmbYTOYToYear.Name = "cmbYTOYToYear";
            this.cmbYTOYToYear.Size = new System.Drawing.Size(127, 21);
            this.cmbYTOYToYear.TabIndex = 53;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label8.Location = new System.Drawing.Point(291, 32);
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
            this.cmbYTOYFromYear.Location = new System.Drawing.Point(147, 30);
            this.cmbYTOYFromYear.Name = "cmbYTOYFromYear";
            this.cmbYTOYFromYear.Size = new System.Drawing.Size(127, 21);
            this.cmbYTOYFromYear.TabIndex = 51;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label6.Location = new System.Drawing.Point(98, 32);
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
            this.groupPanelHeader7.Size = new System.Drawing.Size(180, 21);
            this.groupPanelHeader7.TabIndex = 1;
            this.groupPanelHeader7.Text = "Year To Year Wise";
            this.groupPanelHeader7.UseVisualStyleBackColor = false;
            // 
            // myGroupBox6
            // 
            this.myGroupBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox6.Controls.Add(this.rdYearwise);
            this.myGroupBox6.Controls.Add(this.cmbYearwiseYear);
            this.myGroupBox6.Controls.Add(this.label11);
            this.myGroupBox6.Controls.Add(this.groupPanelHeader6);
            this.myGroupBox6.Location = new System.Drawing.Point(55, 331);
            this.myGroupBox6.Name = "myGroupBox6";
            this.myGroupBox6.Size = new System.Drawing.Size(611, 67);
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
            this.cmbYearwiseYear.Location = new System.Drawing.Point(147, 30);
            this.cmbYearwiseYear.Name = "cmbYearwiseYear";
            this.cmbYearwiseYear.Size = new System.Drawing.Size(127, 21);
            this.cmbYearwiseYear.TabIndex = 46;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label11.Location = new System.Drawing.Point(98, 32);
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
            this.groupPanelHeader6.Size = new System.Drawing.Size(135, 21);
            this.groupPanelHeader6.TabIndex = 1;
            this.groupPanelHeader6.Text = "Year Wise";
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
            this.myGroupBox5.Location = new System.Drawing.Point(55, 262);
            this.myGroupBox5.Name = "myGroupBox5";
            this.myGroupBox5.Size = new System.Drawing.Size(611, 67);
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
            this.cmbMTOMYear.Location = new System.Drawing.Point(475, 25);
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
            this.cmbMTOMToMonth.Location = new System.Drawing.Point(320, 25);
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
            this.cmbMTOMFromMonth.Location = new System.Drawing.Point(147, 26);
            this.cmbMTOMFromMonth.Name = "cmbMTOMFromMonth";
            this.cmbMTOMFromMonth.Size = new System.Drawing.Size(127, 21);
            this.cmbMTOMFromMonth.TabIndex = 44;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label5.Location = new System.Drawing.Point(291, 27);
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
            this.label3.Location = new System.Drawing.Point(98, 32);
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
            this.groupPanelHeader5.Size = new System.Drawing.Size(203, 21);
            this.groupPanelHeader5.TabIndex = 1;
            this.groupPanelHeader5.Text = "Month To Month Wise";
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
            this.myGroupBox4.Location = new System.Drawing.Point(55, 192);
            this.myGroupBox4.Name = "myGroupBox4";
            this.myGroupBox4.Size = new System.Drawing.Size(611, 67);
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
            this.label1.Location = new System.Drawing.Point(98, 36);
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
            this.groupPanelHeader4.Size = new System.Drawing.Size(180, 21);
            this.groupPanelHeader4.TabIndex = 1;
            this.groupPanelHeader4.Text = "Date To Date Wise";
            this.groupPanelHeader4.UseVisualStyleBackColor = false;
            // 
            // dtDTODFromDate
            // 
            this.dtDTODFromDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtDTODFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDTODFromDate.Location = new System.Drawing.Point(147, 32);
            this.dtDTODFromDate.Name = "dtDTODFromDate";
            this.dtDTODFromDate.Size = new System.Drawing.Size(127, 21);
            this.dtDTODFromDate.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(100)))), ((int)(((byte)(151)))));
            this.label2.Location = new System.Drawing.Point(291, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "To:";
            // 
            // dtDTODToDate
            // 
            this.dtDTODToDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtDTODToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDTODToDate.Location = new System.Drawing.Point(320, 32);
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
            this.myGroupBox3.Location = new System.Drawing.Point(55, 122);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(611, 67);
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
            this.label10.Location = new System.Drawing.Point(48, 31);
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
            this.cmbMonthwiseYear.Location = new System.Drawing.Point(320, 29);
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
            this.cmbMonthwiseMonth.Location = new System.Drawing.Point(147, 29);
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
            this.groupPanelHeader3.Size = new System.Drawing.Size(135, 21);
            this.groupPanelHeader3.TabIndex = 1;
            this.groupPanelHeader3.Text = "Month Wise";
            this.groupPanelHeader3.UseVisualStyleBackColor = false;
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(242)))), ((int)(((byte)(248)))));
            this.myGroupBox2.Controls.Add(this.rdDatewise);
            this.myGroupBox2.Controls.Add(this.label9);
            this.myGroupBox2.Controls.Add(this.groupPanelHeader2);
            this.myGroupBox2.Controls.Add(this.dtDatewiseDate);
            this.myGroupBox2.Location = new System.Drawing.Point(55, 53);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(611, 67);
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
            this.label9.Location = new System.Drawing.Point(57, 32);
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
            this.groupPanelHeader2.Size = new System.Drawing.Size(135, 21);
            this.groupPanelHeader2.TabIndex = 1;
            this.groupPanelHeader2.Text = "Date Wise";
            this.groupPanelHeader2.UseVisualStyleBackColor = false;
            // 
            // dtDatewiseDate
            // 
            this.dtDatewiseDate.CustomFormat = "dd/MM/yyyy";
            this.dtDatewiseDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtDatewiseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDatewiseDate.Location = new System.Drawing.Point(147, 29);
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
            this.gphPersonal.Location = new System.Drawing.Point(6, 0);
            this.gphPersonal.Margin = new System.Windows.Forms.Padding(0);
            this.gphPersonal.Name = "gphPersonal";
            this.gphPersonal.Size = new System.Drawing.Size(132, 24);
            this.gphPersonal.TabIndex = 4;
            this.gphPersonal.Text = "Visitors Report";
            this.gphPersonal.UseVisualStyleBackColor = false;
            // 
            // VisitorsSearchCriteria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbEmployeeCriateria);
            this.Name = "VisitorsSearchCriteria";
            this.Size = new System.Drawing.Size(752, 637);
            this.Load += new System.EventHandler(this.VisitorsSearchCriteria_Load);
            this.gbEmployeeCriateria.ResumeLayout(false);
            this.gbEmployeeCriateria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctViewReport)).EndInit();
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

        #endregion

        private TorriTia.My_Controls.MyGroupBox gbEmployeeCriateria;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbSorting;
        private System.Windows.Forms.ComboBox cmbField;
        private System.Windows.Forms.Label label4;
        private TorriTia.My_Controls.MyGroupBox myGroupBox7;
        private System.Windows.Forms.RadioButton rdYTOY;
        private System.Windows.Forms.ComboBox cmbYTOYToYear;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbYTOYFromYear;
        private System.Windows.Forms.Label label6;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader7;
        private TorriTia.My_Controls.MyGroupBox myGroupBox6;
        private System.Windows.Forms.RadioButton rdYearwise;
        private System.Windows.Forms.ComboBox cmbYearwiseYear;
        private System.Windows.Forms.Label label11;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader6;
        private TorriTia.My_Controls.MyGroupBox myGroupBox5;
        private System.Windows.Forms.RadioButton rdMTOM;
        private System.Windows.Forms.ComboBox cmbMTOMYear;
        private System.Windows.Forms.ComboBox cmbMTOMToMonth;
        private System.Windows.Forms.ComboBox cmbMTOMFromMonth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader5;
        private TorriTia.My_Controls.MyGroupBox myGroupBox4;
        private System.Windows.Forms.RadioButton rdDTOD;
        private System.Windows.Forms.Label label1;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader4;
        private System.Windows.Forms.DateTimePicker dtDTODFromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtDTODToDate;
        private TorriTia.My_Controls.MyGroupBox myGroupBox3;
        private System.Windows.Forms.RadioButton rdMonthwise;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbMonthwiseYear;
        private System.Windows.Forms.ComboBox cmbMonthwiseMonth;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader3;
        private TorriTia.My_Controls.MyGroupBox myGroupBox2;
        private System.Windows.Forms.RadioButton rdDatewise;
        private System.Windows.Forms.Label label9;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader2;
        private System.Windows.Forms.DateTimePicker dtDatewiseDate;
        private TorriTia.My_Controls.GroupPanelHeader gphPersonal;
        private System.Windows.Forms.PictureBox pctViewReport;
    }
}
