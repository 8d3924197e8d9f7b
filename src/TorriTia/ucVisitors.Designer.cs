namespace TorriTia
{
    partial class ucVisitors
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVisitors));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pctSave = new System.Windows.Forms.PictureBox();
            this.pctDelete = new System.Windows.Forms.PictureBox();
            this.pctAdd = new System.Windows.Forms.PictureBox();
            this.pctPrint = new System.Windows.Forms.Button();
            this.dvVisitors = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MiddleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurofVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersoneToVisit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReNewEmployee = new System.Windows.Forms.Button();
            this.myGroupBox3 = new TorriTia.My_Controls.MyGroupBox();
            this.txtVisitorID = new System.Windows.Forms.MaskedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtsrcCity = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtsrcLastName = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtsrcName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.groupPanelHeader3 = new TorriTia.My_Controls.GroupPanelHeader();
            this.myGroupBox2 = new TorriTia.My_Controls.MyGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCompanyAddress = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.groupPanelHeader2 = new TorriTia.My_Controls.GroupPanelHeader();
            this.myGroupBox1 = new TorriTia.My_Controls.MyGroupBox();
            this.cmbDepartments = new System.Windows.Forms.ComboBox();
            this.tpOutTime = new MyTimePicker.TimePicker();
            this.tpInTime = new MyTimePicker.TimePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.pct_Capture = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pct_Camera = new System.Windows.Forms.PictureBox();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.label34 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.pctPhoto = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPersonTobeVisited = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtPurposeOfVisit = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupPanelHeader1 = new TorriTia.My_Controls.GroupPanelHeader();
            this.label15 = new System.Windows.Forms.Label();
            this.gbPersonalInfo = new TorriTia.My_Controls.MyGroupBox();
            this.pctdetails = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.MaskedTextBox();
            this.txtPhoneNumber = new System.Windows.Forms.MaskedTextBox();
            this.txtPhoneCode = new System.Windows.Forms.MaskedTextBox();
            this.txtPinCode = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbAge = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDetailWithMaterials = new System.Windows.Forms.TextBox();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMiddleName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gphPersonal = new TorriTia.My_Controls.GroupPanelHeader();
            ((System.ComponentModel.ISupportInitialize)(this.pctSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvVisitors)).BeginInit();
            this.myGroupBox3.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Capture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Camera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPhoto)).BeginInit();
            this.gbPersonalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctdetails)).BeginInit();
            this.SuspendLayout();
            // 
            // pctSave
            // 
            this.pctSave.ErrorImage = null;
            this.pctSave.Image = ((System.Drawing.Image)(resources.GetObject("pctSave.Image")));
            this.pctSave.InitialImage = null;
            this.pctSave.Location = new System.Drawing.Point(272, 500);
            this.pctSave.Name = "pctSave";
            this.pctSave.Size = new System.Drawing.Size(83, 28);
            this.pctSave.TabIndex = 14;
            this.pctSave.TabStop = false;
            this.pctSave.Click += new System.EventHandler(this.pctSave_Click);
            // 
            // pctDelete
            // 
            this.pctDelete.ErrorImage = null;
            this.pctDelete.Image = ((System.Drawing.Image)(resources.GetObject("pctDelete.Image")));
            this.pctDelete.InitialImage = null;
            this.pctDelete.Location = new System.Drawing.Point(154, 501);
            this.pctDelete.Name = "pctDelete";
            this.pctDelete.Size = new System.Drawing.Size(103, 28);
            this.pctDelete.TabIndex = 13;
            this.pctDelete.TabStop = false;
            this.pctDelete.Click += new System.EventHandler(this.pctDelete_Click);
            // 
            // pctAdd
            // 
            this.pctAdd.ErrorImage = null;
            this.pctAdd.Image = global::TorriTia.Properties.Resources.add;
            this.pctAdd.InitialImage = null;
            this.pctAdd.Location = new System.Drawing.Point(61, 500);
            this.pctAdd.Name = "pctAdd";
            this.pctAdd.Size = new System.Drawing.Size(78, 28);
            this.pctAdd.TabIndex = 12;
            this.pctAdd.TabStop = false;
            this.pctAdd.Click += new System.EventHandler(this.pctAdd_Click);
            // 
            // pctPrint
            // 
            this.pctPrint.BackColor = System.Drawing.Color.Transparent;
            this.pctPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctPrint.FlatAppearance.BorderSize = 0;
            this.pctPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pctPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.pctPrint.ForeColor = System.Drawing.Color.LightGray;
            this.pctPrint.Image = global::TorriTia.Properties.Resources.CardPrint;
            this.pctPrint.Location = new System.Drawing.Point(564, 501);
            this.pctPrint.Margin = new System.Windows.Forms.Padding(0);
            this.pctPrint.Name = "pctPrint";
            this.pctPrint.Size = new System.Drawing.Size(93, 28);
            this.pctPrint.TabIndex = 40;
            this.pctPrint.Text = "  &P";
            this.pctPrint.UseVisualStyleBackColor = false;
            this.pctPrint.Click += new System.EventHandler(this.pctPrint_Click);
            // 
            // dvVisitors
            // 
            this.dvVisitors.AllowUserToAddRows = false;
            this.dvVisitors.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(218, 228, 237);
            this.dvVisitors.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvVisitors.BackgroundColor = System.Drawing.Color.FromArgb(243, 248, 252);
            this.dvVisitors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvVisitors.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dvVisitors.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(59, 96, 124);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvVisitors.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvVisitors.ColumnHeadersHeight = 22;
            this.dvVisitors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.FirstName,
            this.LastName,
            this.MiddleName,
            this.City,
            this.IssueDate,
            this.InTime,
            this.OutTime,
            this.PurofVisit,
            this.PersoneToVisit});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 248, 252);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvVisitors.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvVisitors.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvVisitors.GridColor = System.Drawing.Color.FromArgb(146, 175, 209);
            this.dvVisitors.Location = new System.Drawing.Point(0, 42);
            this.dvVisitors.MultiSelect = false;
            this.dvVisitors.Name = "dvVisitors";
            this.dvVisitors.ReadOnly = true;
            this.dvVisitors.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(218, 228, 237);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvVisitors.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvVisitors.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(243, 248, 252);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.5F);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(146, 175, 209);
            this.dvVisitors.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvVisitors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvVisitors.ShowEditingIcon = false;
            this.dvVisitors.Size = new System.Drawing.Size(752, 174);
            this.dvVisitors.TabIndex = 42;
            this.dvVisitors.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvVisitors_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "VisitorID";
            this.ID.HeaderText = "VisitorID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // FirstName
            // 
            this.FirstName.DataPropertyName = "FirstName";
            this.FirstName.HeaderText = "First Name";
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            // 
            // LastName
            // 
            this.LastName.DataPropertyName = "LastName";
            this.LastName.HeaderText = "Last Name";
            this.LastName.Name = "LastName";
            this.LastName.ReadOnly = true;
            // 
            // MiddleName
            // 
            this.MiddleName.DataPropertyName = "MiddleName";
            this.MiddleName.HeaderText = "Middle Name";
            this.MiddleName.Name = "MiddleName";
            this.MiddleName.ReadOnly = true;
            this.MiddleName.Visible = false;
            // 
            // City
            // 
            this.City.DataPropertyName = "City";
            this.City.HeaderText = "City";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            // 
            // IssueDate
            // 
            this.IssueDate.DataPropertyName = "Date";
            this.IssueDate.HeaderText = "Date";
            this.IssueDate.Name = "IssueDate";
            this.IssueDate.ReadOnly = true;
            // 
            // InTime
            // 
            this.InTime.DataPropertyName = "InTime";
            dataGridViewCellStyle6.Format = "T";
            dataGridViewCellStyle6.NullValue = null;
            this.InTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.InTime.HeaderText = "In Time";
            this.InTime.Name = "InTime";
            this.InTime.ReadOnly = true;
            // 
            // OutTime
            // 
            this.OutTime.DataPropertyName = "OutTime";
            dataGridViewCellStyle7.Format = "T";
            dataGridViewCellStyle7.NullValue = null;
            this.OutTime.DefaultCellStyle = dataGridViewCellStyle7;
            this.OutTime.HeaderText = "Out Time";
            this.OutTime.Name = "OutTime";
            this.OutTime.ReadOnly = true;
            // 
            // PurofVisit
            // 
            this.PurofVisit.DataPropertyName = "PurposeToVisit";
            this.PurofVisit.HeaderText = "Pur. of Visit";
            this.PurofVisit.Name = "PurofVisit";
            this.PurofVisit.ReadOnly = true;
            // 
            // PersoneToVisit
            // 
            this.PersoneToVisit.DataPropertyName = "PersonToVisit";
            this.PersoneToVisit.HeaderText = "Person To Visit";
            this.PersoneToVisit.Name = "PersoneToVisit";
            this.PersoneToVisit.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Image = global::TorriTia.Properties.Resources.btn_Cancel;
            this.btnCancel.Location = new System.Drawing.Point(370, 500);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 28);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "  &C";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReNewEmployee
            // 
            this.btnReNewEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnReNewEmployee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReNewEmployee.FlatAppearance.BorderSize = 0;
            this.btnReNewEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReNewEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnReNewEmployee.ForeColor = System.Drawing.Color.LightGray;
            this.btnReNewEmployee.Image = global::TorriTia.Properties.Resources.btn_Renew;
            this.btnReNewEmployee.Location = new System.Drawing.Point(468, 501);
            this.btnReNewEmployee.Margin = new System.Windows.Forms.Padding(0);
            this.btnReNewEmployee.Name = "btnReNewEmployee";
            this.btnReNewEmployee.Size = new System.Drawing.Size(81, 28);
            this.btnReNewEmployee.TabIndex = 44;
            this.btnReNewEmployee.Text = " ";
            this.btnReNewEmployee.UseVisualStyleBackColor = false;
            this.btnReNewEmployee.Click += new System.EventHandler(this.btnReNewEmployee_Click);
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.myGroupBox3.Controls.Add(this.txtVisitorID);
            this.myGroupBox3.Controls.Add(this.label42);
            this.myGroupBox3.Controls.Add(this.txtsrcCity);
            this.myGroupBox3.Controls.Add(this.label39);
            this.myGroupBox3.Controls.Add(this.txtsrcLastName);
            this.myGroupBox3.Controls.Add(this.label40);
            this.myGroupBox3.Controls.Add(this.txtsrcName);
            this.myGroupBox3.Controls.Add(this.label41);
            this.myGroupBox3.Controls.Add(this.groupPanelHeader3);
            this.myGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(752, 42);
            this.myGroupBox3.TabIndex = 41;
            this.myGroupBox3.TabStop = false;
            // 
            // txtVisitorID
            // 
            this.txtVisitorID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVisitorID.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtVisitorID.Location = new System.Drawing.Point(123, 16);
            this.txtVisitorID.Mask = "0000000";
            this.txtVisitorID.PromptChar = ' ';
            this.txtVisitorID.Name = "txtVisitorID";
            this.txtVisitorID.Size = new System.Drawing.Size(44, 15);
            this.txtVisitorID.TabIndex = 43;
            this.txtVisitorID.TextChanged += new System.EventHandler(this.txtsrcName_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label42.Location = new System.Drawing.Point(77, 16);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 14);
            this.label42.TabIndex = 26;
            this.label42.Text = "Sr No";
            // 
            // txtsrcCity
            // 
            this.txtsrcCity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsrcCity.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtsrcCity.Location = new System.Drawing.Point(611, 16);
            this.txtsrcCity.MaxLength = 30;
            this.txtsrcCity.Name = "txtsrcCity";
            this.txtsrcCity.Size = new System.Drawing.Size(127, 15);
            this.txtsrcCity.TabIndex = 3;
            this.txtsrcCity.TextChanged += new System.EventHandler(this.txtsrcName_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Verdana", 9F);
            this.label39.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label39.Location = new System.Drawing.Point(574, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 14);
            this.label39.TabIndex = 24;
            this.label39.Text = "City";
            // 
            // txtsrcLastName
            // 
            this.txtsrcLastName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsrcLastName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtsrcLastName.Location = new System.Drawing.Point(446, 16);
            this.txtsrcLastName.MaxLength = 30;
            this.txtsrcLastName.Name = "txtsrcLastName";
            this.txtsrcLastName.Size = new System.Drawing.Size(127, 15);
            this.txtsrcLastName.TabIndex = 2;
            this.txtsrcLastName.TextChanged += new System.EventHandler(this.txtsrcName_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Verdana", 9F);
            this.label40.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label40.Location = new System.Drawing.Point(366, 16);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(74, 14);
            this.label40.TabIndex = 15;
            this.label40.Text = "Last Name";
            // 
            // txtsrcName
            // 
            this.txtsrcName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsrcName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtsrcName.Location = new System.Drawing.Point(219, 16);
            this.txtsrcName.MaxLength = 30;
            this.txtsrcName.Name = "txtsrcName";
            this.txtsrcName.Size = new System.Drawing.Size(142, 15);
            this.txtsrcName.TabIndex = 1;
            this.txtsrcName.TextChanged += new System.EventHandler(this.txtsrcName_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label41.Location = new System.Drawing.Point(173, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(43, 14);
            this.label41.TabIndex = 6;
            this.label41.Text = "Name";
            // 
            // groupPanelHeader3
            // 
            this.groupPanelHeader3.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.groupPanelHeader3.Enabled = false;
            this.groupPanelHeader3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader3.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.groupPanelHeader3.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader3.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader3.Name = "groupPanelHeader3";
            this.groupPanelHeader3.Size = new System.Drawing.Size(68, 25);
            this.groupPanelHeader3.TabIndex = 1;
            this.groupPanelHeader3.Text = "Search";
            this.groupPanelHeader3.UseVisualStyleBackColor = false;
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.myGroupBox2.Controls.Add(this.label7);
            this.myGroupBox2.Controls.Add(this.txtCompanyAddress);
            this.myGroupBox2.Controls.Add(this.label37);
            this.myGroupBox2.Controls.Add(this.txtCompanyName);
            this.myGroupBox2.Controls.Add(this.label38);
            this.myGroupBox2.Controls.Add(this.groupPanelHeader2);
            this.myGroupBox2.Location = new System.Drawing.Point(543, 351);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(209, 146);
            this.myGroupBox2.TabIndex = 15;
            this.myGroupBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F);
            this.label7.ForeColor = System.Drawing.Color.DarkRed;
            this.label7.Location = new System.Drawing.Point(68, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 14);
            this.label7.TabIndex = 39;
            this.label7.Text = "*";
            // 
            // txtCompanyAddress
            // 
            this.txtCompanyAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompanyAddress.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtCompanyAddress.Location = new System.Drawing.Point(87, 61);
            this.txtCompanyAddress.Multiline = true;
            this.txtCompanyAddress.Name = "txtCompanyAddress";
            this.txtCompanyAddress.Size = new System.Drawing.Size(107, 74);
            this.txtCompanyAddress.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label37.Location = new System.Drawing.Point(6, 60);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(58, 14);
            this.label37.TabIndex = 37;
            this.label37.Text = "Address";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompanyName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtCompanyName.Location = new System.Drawing.Point(87, 27);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(107, 15);
            this.txtCompanyName.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Verdana", 9F);
            this.label38.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label38.Location = new System.Drawing.Point(6, 28);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(66, 14);
            this.label38.TabIndex = 20;
            this.label38.Text = "Company";
            // 
            // groupPanelHeader2
            // 
            this.groupPanelHeader2.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.groupPanelHeader2.Enabled = false;
            this.groupPanelHeader2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader2.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.groupPanelHeader2.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader2.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader2.Name = "groupPanelHeader2";
            this.groupPanelHeader2.Size = new System.Drawing.Size(120, 22);
            this.groupPanelHeader2.TabIndex = 1;
            this.groupPanelHeader2.Text = "Company Info";
            this.groupPanelHeader2.UseVisualStyleBackColor = false;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.myGroupBox1.Controls.Add(this.cmbDepartments);
            this.myGroupBox1.Controls.Add(this.tpOutTime);
            this.myGroupBox1.Controls.Add(this.tpInTime);
            this.myGroupBox1.Controls.Add(this.label35);
            this.myGroupBox1.Controls.Add(this.pct_Capture);
            this.myGroupBox1.Controls.Add(this.label27);
            this.myGroupBox1.Controls.Add(this.label16);
            this.myGroupBox1.Controls.Add(this.pct_Camera);
            this.myGroupBox1.Controls.Add(this.dtDate);
            this.myGroupBox1.Controls.Add(this.label34);
            this.myGroupBox1.Controls.Add(this.label29);
            this.myGroupBox1.Controls.Add(this.pctPhoto);
            this.myGroupBox1.Controls.Add(this.label19);
            this.myGroupBox1.Controls.Add(this.txtPersonTobeVisited);
            this.myGroupBox1.Controls.Add(this.label33);
            this.myGroupBox1.Controls.Add(this.label32);
            this.myGroupBox1.Controls.Add(this.txtPurposeOfVisit);
            this.myGroupBox1.Controls.Add(this.label18);
            this.myGroupBox1.Controls.Add(this.label31);
            this.myGroupBox1.Controls.Add(this.label30);
            this.myGroupBox1.Controls.Add(this.label24);
            this.myGroupBox1.Controls.Add(this.label21);
            this.myGroupBox1.Controls.Add(this.label22);
            this.myGroupBox1.Controls.Add(this.label25);
            this.myGroupBox1.Controls.Add(this.label26);
            this.myGroupBox1.Controls.Add(this.groupPanelHeader1);
            this.myGroupBox1.Controls.Add(this.label15);
            this.myGroupBox1.Location = new System.Drawing.Point(0, 351);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(537, 146);
            this.myGroupBox1.TabIndex = 10;
            this.myGroupBox1.TabStop = false;
            // 
            // cmbDepartments
            // 
            this.cmbDepartments.FormattingEnabled = true;
            this.cmbDepartments.Location = new System.Drawing.Point(169, 74);
            this.cmbDepartments.Name = "cmbDepartments";
            this.cmbDepartments.Size = new System.Drawing.Size(127, 21);
            this.cmbDepartments.TabIndex = 3;
            // 
            // tpOutTime
            // 
            this.tpOutTime.ButtonColor = System.Drawing.SystemColors.Control;
            this.tpOutTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpOutTime.Format = "hh:MM";
            this.tpOutTime.KeyToHidePicker = System.Windows.Forms.Keys.Space;
            this.tpOutTime.Location = new System.Drawing.Point(230, 51);
            this.tpOutTime.Name = "tpOutTime";
            this.tpOutTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tpOutTime.SelectedColor = System.Drawing.Color.White;
            this.tpOutTime.SeparatorColor = System.Drawing.Color.RosyBrown;
            this.tpOutTime.Size = new System.Drawing.Size(91, 20);
            this.tpOutTime.TabIndex = 2;
            this.tpOutTime.Value = System.TimeSpan.Parse("23:52:00");
            // 
            // tpInTime
            // 
            this.tpInTime.ButtonColor = System.Drawing.SystemColors.Control;
            this.tpInTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpInTime.Format = "hh:MM";
            this.tpInTime.KeyToHidePicker = System.Windows.Forms.Keys.Space;
            this.tpInTime.Location = new System.Drawing.Point(69, 49);
            this.tpInTime.Name = "tpInTime";
            this.tpInTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tpInTime.SelectedColor = System.Drawing.Color.White;
            this.tpInTime.SeparatorColor = System.Drawing.Color.RosyBrown;
            this.tpInTime.Size = new System.Drawing.Size(98, 20);
            this.tpInTime.TabIndex = 1;
            this.tpInTime.Value = System.TimeSpan.Parse("23:52:00");
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Verdana", 9F);
            this.label35.ForeColor = System.Drawing.Color.DarkRed;
            this.label35.Location = new System.Drawing.Point(113, 98);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(15, 14);
            this.label35.TabIndex = 43;
            this.label35.Text = "*";
            // 
            // pct_Capture
            // 
            this.pct_Capture.Image = global::TorriTia.Properties.Resources.btn_capture_Disable;
            this.pct_Capture.Location = new System.Drawing.Point(473, 56);
            this.pct_Capture.Name = "pct_Capture";
            this.pct_Capture.Size = new System.Drawing.Size(35, 27);
            this.pct_Capture.TabIndex = 42;
            this.pct_Capture.TabStop = false;
            this.pct_Capture.Click += new System.EventHandler(this.pct_Capture_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Verdana", 9F);
            this.label27.ForeColor = System.Drawing.Color.DarkRed;
            this.label27.Location = new System.Drawing.Point(90, 74);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(15, 14);
            this.label27.TabIndex = 41;
            this.label27.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 9F);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label16.Location = new System.Drawing.Point(163, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 14);
            this.label16.TabIndex = 37;
            this.label16.Text = "Out Time";
            // 
            // pct_Camera
            // 
            this.pct_Camera.Image = global::TorriTia.Properties.Resources.camera;
            this.pct_Camera.Location = new System.Drawing.Point(473, 92);
            this.pct_Camera.Name = "pct_Camera";
            this.pct_Camera.Size = new System.Drawing.Size(57, 43);
            this.pct_Camera.TabIndex = 34;
            this.pct_Camera.TabStop = false;
            this.pct_Camera.Click += new System.EventHandler(this.pct_Camera_Click);
            // 
            // dtDate
            // 
            this.dtDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDate.Location = new System.Drawing.Point(69, 24);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(99, 21);
            this.dtDate.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Verdana", 9F);
            this.label34.ForeColor = System.Drawing.Color.DarkRed;
            this.label34.Location = new System.Drawing.Point(59, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(15, 14);
            this.label34.TabIndex = 33;
            this.label34.Text = "*";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Verdana", 9F);
            this.label29.ForeColor = System.Drawing.Color.DarkRed;
            this.label29.Location = new System.Drawing.Point(61, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(15, 14);
            this.label29.TabIndex = 33;
            this.label29.Text = "*";
            // 
            // pctPhoto
            // 
            this.pctPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctPhoto.Location = new System.Drawing.Point(321, 9);
            this.pctPhoto.Name = "pctPhoto";
            this.pctPhoto.Size = new System.Drawing.Size(146, 126);
            this.pctPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctPhoto.TabIndex = 32;
            this.pctPhoto.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 9F);
            this.label19.ForeColor = System.Drawing.Color.DarkRed;
            this.label19.Location = new System.Drawing.Point(153, 118);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 14);
            this.label19.TabIndex = 5;
            this.label19.Text = "*";
            // 
            // txtPersonTobeVisited
            // 
            this.txtPersonTobeVisited.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPersonTobeVisited.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPersonTobeVisited.Location = new System.Drawing.Point(169, 118);
            this.txtPersonTobeVisited.MaxLength = 30;
            this.txtPersonTobeVisited.Name = "txtPersonTobeVisited";
            this.txtPersonTobeVisited.Size = new System.Drawing.Size(127, 15);
            this.txtPersonTobeVisited.TabIndex = 5;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Verdana", 9F);
            this.label33.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label33.Location = new System.Drawing.Point(6, 118);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(151, 14);
            this.label33.TabIndex = 29;
            this.label33.Text = "Person(s) to be Visited";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 9F);
            this.label32.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label32.Location = new System.Drawing.Point(6, 98);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(105, 14);
            this.label32.TabIndex = 26;
            this.label32.Text = "Purpose of Visit";
            // 
            // txtPurposeOfVisit
            // 
            this.txtPurposeOfVisit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPurposeOfVisit.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPurposeOfVisit.Location = new System.Drawing.Point(169, 98);
            this.txtPurposeOfVisit.MaxLength = 30;
            this.txtPurposeOfVisit.Name = "txtPurposeOfVisit";
            this.txtPurposeOfVisit.Size = new System.Drawing.Size(127, 15);
            this.txtPurposeOfVisit.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 9F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label18.Location = new System.Drawing.Point(14, 99);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 14);
            this.label18.TabIndex = 26;
            this.label18.Text = "Purpose of Visit";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Verdana", 9F);
            this.label31.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label31.Location = new System.Drawing.Point(6, 74);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(82, 14);
            this.label31.TabIndex = 23;
            this.label31.Text = "Department";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F);
            this.label30.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label30.Location = new System.Drawing.Point(6, 51);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 14);
            this.label30.TabIndex = 20;
            this.label30.Text = "In Time";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Verdana", 9F);
            this.label24.ForeColor = System.Drawing.Color.DarkRed;
            this.label24.Location = new System.Drawing.Point(48, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(15, 14);
            this.label24.TabIndex = 12;
            this.label24.Text = "*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 9F);
            this.label21.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label21.Location = new System.Drawing.Point(14, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 14);
            this.label21.TabIndex = 20;
            this.label21.Text = "In Time";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 9F);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label22.Location = new System.Drawing.Point(6, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 14);
            this.label22.TabIndex = 11;
            this.label22.Text = "Date";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Verdana", 9F);
            this.label25.ForeColor = System.Drawing.Color.DarkRed;
            this.label25.Location = new System.Drawing.Point(52, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(15, 14);
            this.label25.TabIndex = 12;
            this.label25.Text = "*";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Verdana", 9F);
            this.label26.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label26.Location = new System.Drawing.Point(14, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 14);
            this.label26.TabIndex = 11;
            this.label26.Text = "Date";
            // 
            // groupPanelHeader1
            // 
            this.groupPanelHeader1.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.groupPanelHeader1.Enabled = false;
            this.groupPanelHeader1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupPanelHeader1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelHeader1.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.groupPanelHeader1.Location = new System.Drawing.Point(6, 0);
            this.groupPanelHeader1.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanelHeader1.Name = "groupPanelHeader1";
            this.groupPanelHeader1.Size = new System.Drawing.Size(141, 21);
            this.groupPanelHeader1.TabIndex = 13;
            this.groupPanelHeader1.Text = "Professional Info";
            this.groupPanelHeader1.UseVisualStyleBackColor = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F);
            this.label15.ForeColor = System.Drawing.Color.DarkRed;
            this.label15.Location = new System.Drawing.Point(220, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 14);
            this.label15.TabIndex = 38;
            this.label15.Text = "*";
            // 
            // gbPersonalInfo
            // 
            this.gbPersonalInfo.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.gbPersonalInfo.Controls.Add(this.pctdetails);
            this.gbPersonalInfo.Controls.Add(this.label36);
            this.gbPersonalInfo.Controls.Add(this.txtMobile);
            this.gbPersonalInfo.Controls.Add(this.txtPhoneNumber);
            this.gbPersonalInfo.Controls.Add(this.txtPhoneCode);
            this.gbPersonalInfo.Controls.Add(this.txtPinCode);
            this.gbPersonalInfo.Controls.Add(this.label23);
            this.gbPersonalInfo.Controls.Add(this.label8);
            this.gbPersonalInfo.Controls.Add(this.cmbAge);
            this.gbPersonalInfo.Controls.Add(this.label17);
            this.gbPersonalInfo.Controls.Add(this.label12);
            this.gbPersonalInfo.Controls.Add(this.label14);
            this.gbPersonalInfo.Controls.Add(this.cmbGender);
            this.gbPersonalInfo.Controls.Add(this.label13);
            this.gbPersonalInfo.Controls.Add(this.label11);
            this.gbPersonalInfo.Controls.Add(this.txtCity);
            this.gbPersonalInfo.Controls.Add(this.label10);
            this.gbPersonalInfo.Controls.Add(this.txtState);
            this.gbPersonalInfo.Controls.Add(this.label9);
            this.gbPersonalInfo.Controls.Add(this.txtDetailWithMaterials);
            this.gbPersonalInfo.Controls.Add(this.txtLastName);
            this.gbPersonalInfo.Controls.Add(this.label5);
            this.gbPersonalInfo.Controls.Add(this.label6);
            this.gbPersonalInfo.Controls.Add(this.txtMiddleName);
            this.gbPersonalInfo.Controls.Add(this.label3);
            this.gbPersonalInfo.Controls.Add(this.label4);
            this.gbPersonalInfo.Controls.Add(this.txtFirstName);
            this.gbPersonalInfo.Controls.Add(this.label2);
            this.gbPersonalInfo.Controls.Add(this.label1);
            this.gbPersonalInfo.Controls.Add(this.gphPersonal);
            this.gbPersonalInfo.Location = new System.Drawing.Point(0, 219);
            this.gbPersonalInfo.Name = "gbPersonalInfo";
            this.gbPersonalInfo.Size = new System.Drawing.Size(752, 130);
            this.gbPersonalInfo.TabIndex = 9;
            this.gbPersonalInfo.TabStop = false;
            // 
            // pctdetails
            // 
            this.pctdetails.Image = global::TorriTia.Properties.Resources.Plus;
            this.pctdetails.Location = new System.Drawing.Point(230, 103);
            this.pctdetails.Name = "pctdetails";
            this.pctdetails.Size = new System.Drawing.Size(22, 22);
            this.pctdetails.TabIndex = 46;
            this.pctdetails.TabStop = false;
            this.pctdetails.Click += new System.EventHandler(this.pctdetails_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.DarkRed;
            this.label36.Location = new System.Drawing.Point(289, 67);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(15, 14);
            this.label36.TabIndex = 45;
            this.label36.Text = "*";
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMobile.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtMobile.Location = new System.Drawing.Point(593, 110);
            this.txtMobile.Mask = "000000000000";
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(128, 15);
            this.txtMobile.TabIndex = 11;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhoneNumber.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPhoneNumber.Location = new System.Drawing.Point(643, 91);
            this.txtPhoneNumber.Mask = "0000000000";
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(77, 15);
            this.txtPhoneNumber.TabIndex = 10;
            // 
            // txtPhoneCode
            // 
            this.txtPhoneCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhoneCode.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPhoneCode.Location = new System.Drawing.Point(593, 91);
            this.txtPhoneCode.Mask = "00000000";
            this.txtPhoneCode.Name = "txtPhoneCode";
            this.txtPhoneCode.Size = new System.Drawing.Size(44, 15);
            this.txtPhoneCode.TabIndex = 9;
            // 
            // txtPinCode
            // 
            this.txtPinCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPinCode.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPinCode.Location = new System.Drawing.Point(362, 86);
            this.txtPinCode.Mask = "000000";
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(127, 15);
            this.txtPinCode.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DarkRed;
            this.label23.Location = new System.Drawing.Point(61, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(15, 14);
            this.label23.TabIndex = 40;
            this.label23.Text = "*";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label8.Location = new System.Drawing.Point(6, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 78);
            this.label8.TabIndex = 17;
            this.label8.Text = "Details of Materials with Visitors";
            // 
            // cmbAge
            // 
            this.cmbAge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAge.FormattingEnabled = true;
            this.cmbAge.Items.AddRange(new object[] {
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
            this.cmbAge.Location = new System.Drawing.Point(593, 68);
            this.cmbAge.Name = "cmbAge";
            this.cmbAge.Size = new System.Drawing.Size(127, 21);
            this.cmbAge.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 9F);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label17.Location = new System.Drawing.Point(506, 75);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 14);
            this.label17.TabIndex = 37;
            this.label17.Text = "Age";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 9F);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label12.Location = new System.Drawing.Point(506, 110);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 14);
            this.label12.TabIndex = 35;
            this.label12.Text = "Mobile";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 9F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label14.Location = new System.Drawing.Point(506, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 14);
            this.label14.TabIndex = 31;
            this.label14.Text = "Phone";
            // 
            // cmbGender
            // 
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cmbGender.Location = new System.Drawing.Point(593, 44);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(127, 21);
            this.cmbGender.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 9F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label13.Location = new System.Drawing.Point(506, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 14);
            this.label13.TabIndex = 28;
            this.label13.Text = "Gender";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label11.Location = new System.Drawing.Point(263, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 14);
            this.label11.TabIndex = 26;
            this.label11.Text = "PinCode";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCity.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtCity.Location = new System.Drawing.Point(362, 66);
            this.txtCity.MaxLength = 30;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(127, 15);
            this.txtCity.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label10.Location = new System.Drawing.Point(263, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 14);
            this.label10.TabIndex = 23;
            this.label10.Text = "City";
            // 
            // txtState
            // 
            this.txtState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtState.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtState.Location = new System.Drawing.Point(362, 46);
            this.txtState.MaxLength = 30;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(127, 15);
            this.txtState.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label9.Location = new System.Drawing.Point(263, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 14);
            this.label9.TabIndex = 20;
            this.label9.Text = "State";
            // 
            // txtDetailWithMaterials
            // 
            this.txtDetailWithMaterials.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDetailWithMaterials.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtDetailWithMaterials.Location = new System.Drawing.Point(82, 47);
            this.txtDetailWithMaterials.MaxLength = 200;
            this.txtDetailWithMaterials.Multiline = true;
            this.txtDetailWithMaterials.Name = "txtDetailWithMaterials";
            this.txtDetailWithMaterials.Size = new System.Drawing.Size(142, 78);
            this.txtDetailWithMaterials.TabIndex = 3;
            // 
            // txtLastName
            // 
            this.txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLastName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtLastName.Location = new System.Drawing.Point(594, 25);
            this.txtLastName.MaxLength = 30;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(126, 15);
            this.txtLastName.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.label5.Font = new System.Drawing.Font("Verdana", 9F);
            this.label5.ForeColor = System.Drawing.Color.DarkRed;
            this.label5.Location = new System.Drawing.Point(577, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label6.Location = new System.Drawing.Point(506, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "Last Name";
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMiddleName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtMiddleName.Location = new System.Drawing.Point(362, 26);
            this.txtMiddleName.MaxLength = 30;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.Size = new System.Drawing.Size(127, 15);
            this.txtMiddleName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(346, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label4.Location = new System.Drawing.Point(263, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "Father Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFirstName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtFirstName.Location = new System.Drawing.Point(82, 27);
            this.txtFirstName.MaxLength = 30;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(142, 15);
            this.txtFirstName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(48, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "Name";
            // 
            // gphPersonal
            // 
            this.gphPersonal.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.gphPersonal.Enabled = false;
            this.gphPersonal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gphPersonal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gphPersonal.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.gphPersonal.Location = new System.Drawing.Point(6, 0);
            this.gphPersonal.Margin = new System.Windows.Forms.Padding(0);
            this.gphPersonal.Name = "gphPersonal";
            this.gphPersonal.Size = new System.Drawing.Size(167, 21);
            this.gphPersonal.TabIndex = 4;
            this.gphPersonal.Text = "Personal Information";
            this.gphPersonal.UseVisualStyleBackColor = false;
            // 
            // ucVisitors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnReNewEmployee);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dvVisitors);
            this.Controls.Add(this.myGroupBox3);
            this.Controls.Add(this.pctPrint);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.pctSave);
            this.Controls.Add(this.pctDelete);
            this.Controls.Add(this.pctAdd);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.gbPersonalInfo);
            this.Name = "ucVisitors";
            this.Size = new System.Drawing.Size(752, 535);
            this.Load += new System.EventHandler(this.ucVisitors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pctSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvVisitors)).EndInit();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Capture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Camera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPhoto)).EndInit();
            this.gbPersonalInfo.ResumeLayout(false);
            this.gbPersonalInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctdetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtDate;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pctPhoto;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPersonTobeVisited;
        private System.Windows.Forms.TextBox txtPurposeOfVisit;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pct_Camera;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pctSave;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pctDelete;
        private System.Windows.Forms.TextBox txtDetailWithMaterials;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMiddleName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TorriTia.My_Controls.GroupPanelHeader gphPersonal;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pctAdd;
        private System.Windows.Forms.Label label26;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader1;
        private System.Windows.Forms.ComboBox cmbAge;
        private System.Windows.Forms.Label label25;
        private TorriTia.My_Controls.MyGroupBox myGroupBox1;
        private TorriTia.My_Controls.MyGroupBox gbPersonalInfo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox txtPinCode;
        private System.Windows.Forms.MaskedTextBox txtMobile;
        private System.Windows.Forms.MaskedTextBox txtPhoneNumber;
        private System.Windows.Forms.MaskedTextBox txtPhoneCode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pct_Capture;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private TorriTia.My_Controls.MyGroupBox myGroupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCompanyAddress;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label label38;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader2;
        private MyTimePicker.TimePicker tpInTime;
        private MyTimePicker.TimePicker tpOutTime;
        private System.Windows.Forms.Button pctPrint;
        private System.Windows.Forms.ComboBox cmbDepartments;
        private TorriTia.My_Controls.MyGroupBox myGroupBox3;
        private System.Windows.Forms.TextBox txtsrcCity;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtsrcLastName;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtsrcName;
        private System.Windows.Forms.Label label41;
        private TorriTia.My_Controls.GroupPanelHeader groupPanelHeader3;
        private System.Windows.Forms.DataGridView dvVisitors;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MiddleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn IssueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn InTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurofVisit;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersoneToVisit;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.MaskedTextBox txtVisitorID;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReNewEmployee;
        private System.Windows.Forms.PictureBox pctdetails;
    }
}
