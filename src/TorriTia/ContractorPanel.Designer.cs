namespace TorriTia
{
    partial class ContractorPanel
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvContractors = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContactPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContactNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSearch = new TorriTia.My_Controls.MyGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtsrcCompany = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbsrcCategory = new System.Windows.Forms.ComboBox();
            this.gphSearch = new TorriTia.My_Controls.GroupPanelHeader();
            this.gbContractor = new TorriTia.My_Controls.MyGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label3s = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label4s = new System.Windows.Forms.Label();
            this.txtContactPerson = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTypeOfContract = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNatureOfWork = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtContactNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtClient = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGrade = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPFCode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.gphContractor = new TorriTia.My_Controls.GroupPanelHeader();
            this.gbColours = new TorriTia.My_Controls.MyGroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbColourCategory = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHeading = new System.Windows.Forms.TextBox();
            this.btnBgColor = new System.Windows.Forms.Button();
            this.btnFontColor = new System.Windows.Forms.Button();
            this.lblPreview = new System.Windows.Forms.Label();
            this.btnSaveColours = new System.Windows.Forms.Button();
            this.gphColours = new TorriTia.My_Controls.GroupPanelHeader();
            this.gbContract = new TorriTia.My_Controls.MyGroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtWONo = new System.Windows.Forms.TextBox();
            this.txtWOPerson = new System.Windows.Forms.TextBox();
            this.dtWOFrom = new System.Windows.Forms.DateTimePicker();
            this.dtWOTo = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.txtWCNo = new System.Windows.Forms.TextBox();
            this.txtWCPerson = new System.Windows.Forms.TextBox();
            this.dtWCFrom = new System.Windows.Forms.DateTimePicker();
            this.dtWCTo = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCLNo = new System.Windows.Forms.TextBox();
            this.txtCLPerson = new System.Windows.Forms.TextBox();
            this.dtCLFrom = new System.Windows.Forms.DateTimePicker();
            this.dtCLTo = new System.Windows.Forms.DateTimePicker();
            this.gphContract = new TorriTia.My_Controls.GroupPanelHeader();
            this.pctAdd = new System.Windows.Forms.PictureBox();
            this.pctDelete = new System.Windows.Forms.PictureBox();
            this.pctSave = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dvContractors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSave)).BeginInit();
            this.gbSearch.SuspendLayout();
            this.gbContractor.SuspendLayout();
            this.gbColours.SuspendLayout();
            this.gbContract.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSearch
            // 
            this.gbSearch.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.gbSearch.Controls.Add(this.gphSearch);
            this.gbSearch.Controls.Add(this.cmbsrcCategory);
            this.gbSearch.Controls.Add(this.label2);
            this.gbSearch.Controls.Add(this.txtsrcCompany);
            this.gbSearch.Controls.Add(this.label1);
            this.gbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSearch.Location = new System.Drawing.Point(0, 0);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(752, 42);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label1.Location = new System.Drawing.Point(90, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 100;
            this.label1.Text = "Company";
            // 
            // txtsrcCompany
            // 
            this.txtsrcCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsrcCompany.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtsrcCompany.Location = new System.Drawing.Point(160, 16);
            this.txtsrcCompany.MaxLength = 30;
            this.txtsrcCompany.Name = "txtsrcCompany";
            this.txtsrcCompany.Size = new System.Drawing.Size(180, 15);
            this.txtsrcCompany.TabIndex = 1;
            this.txtsrcCompany.TextChanged += new System.EventHandler(this.txtsrcCompany_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label2.Location = new System.Drawing.Point(370, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 102;
            this.label2.Text = "Category";
            // 
            // cmbsrcCategory
            // 
            this.cmbsrcCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsrcCategory.FormattingEnabled = true;
            this.cmbsrcCategory.Location = new System.Drawing.Point(440, 12);
            this.cmbsrcCategory.Name = "cmbsrcCategory";
            this.cmbsrcCategory.Size = new System.Drawing.Size(150, 21);
            this.cmbsrcCategory.TabIndex = 3;
            // 
            // gphSearch
            // 
            this.gphSearch.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.gphSearch.Enabled = false;
            this.gphSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gphSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gphSearch.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.gphSearch.Location = new System.Drawing.Point(6, 0);
            this.gphSearch.Margin = new System.Windows.Forms.Padding(0);
            this.gphSearch.Name = "gphSearch";
            this.gphSearch.Size = new System.Drawing.Size(68, 25);
            this.gphSearch.TabIndex = 104;
            this.gphSearch.Text = "Search";
            this.gphSearch.UseVisualStyleBackColor = false;
            // 
            // dvContractors
            // 
            this.dvContractors.AllowUserToAddRows = false;
            this.dvContractors.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(218, 228, 237);
            this.dvContractors.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvContractors.BackgroundColor = System.Drawing.Color.FromArgb(243, 248, 252);
            this.dvContractors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvContractors.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dvContractors.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(59, 96, 124);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvContractors.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvContractors.ColumnHeadersHeight = 22;
            this.dvContractors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Company,
            this.ContactPerson,
            this.Category,
            this.Client,
            this.Location,
            this.ContactNo});
            this.dvContractors.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvContractors.GridColor = System.Drawing.Color.FromArgb(146, 175, 209);
            this.dvContractors.Location = new System.Drawing.Point(0, 42);
            this.dvContractors.MultiSelect = false;
            this.dvContractors.Name = "dvContractors";
            this.dvContractors.ReadOnly = true;
            this.dvContractors.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 248, 252);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.5F);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(146, 175, 209);
            this.dvContractors.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dvContractors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvContractors.ShowEditingIcon = false;
            this.dvContractors.Size = new System.Drawing.Size(752, 150);
            this.dvContractors.TabIndex = 8;
            this.dvContractors.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvContractors_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ContractorID";
            this.ID.HeaderText = "ContractorID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Company
            // 
            this.Company.DataPropertyName = "Company";
            this.Company.HeaderText = "Company";
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            this.Company.Width = 150;
            // 
            // ContactPerson
            // 
            this.ContactPerson.DataPropertyName = "FirstName";
            this.ContactPerson.HeaderText = "Contact Person";
            this.ContactPerson.Name = "ContactPerson";
            this.ContactPerson.ReadOnly = true;
            this.ContactPerson.Width = 120;
            // 
            // Category
            // 
            this.Category.DataPropertyName = "CategoryName";
            this.Category.HeaderText = "Category";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Width = 90;
            // 
            // Client
            // 
            this.Client.DataPropertyName = "Client";
            this.Client.HeaderText = "Client";
            this.Client.Name = "Client";
            this.Client.ReadOnly = true;
            this.Client.Width = 110;
            // 
            // Location
            // 
            this.Location.DataPropertyName = "Location";
            this.Location.HeaderText = "Location";
            this.Location.Name = "Location";
            this.Location.ReadOnly = true;
            this.Location.Width = 100;
            // 
            // ContactNo
            // 
            this.ContactNo.DataPropertyName = "ContactNo";
            this.ContactNo.HeaderText = "Contact No";
            this.ContactNo.Name = "ContactNo";
            this.ContactNo.ReadOnly = true;
            this.ContactNo.Width = 100;
            // 
            // gbContractor
            // 
            this.gbContractor.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.gbContractor.Controls.Add(this.gphContractor);
            this.gbContractor.Controls.Add(this.txtAddress);
            this.gbContractor.Controls.Add(this.label13);
            this.gbContractor.Controls.Add(this.txtPFCode);
            this.gbContractor.Controls.Add(this.label12);
            this.gbContractor.Controls.Add(this.txtGrade);
            this.gbContractor.Controls.Add(this.label11);
            this.gbContractor.Controls.Add(this.txtLocation);
            this.gbContractor.Controls.Add(this.label10);
            this.gbContractor.Controls.Add(this.txtClient);
            this.gbContractor.Controls.Add(this.label9);
            this.gbContractor.Controls.Add(this.txtContactNo);
            this.gbContractor.Controls.Add(this.label8);
            this.gbContractor.Controls.Add(this.cmbCategory);
            this.gbContractor.Controls.Add(this.label7);
            this.gbContractor.Controls.Add(this.txtNatureOfWork);
            this.gbContractor.Controls.Add(this.label6);
            this.gbContractor.Controls.Add(this.txtTypeOfContract);
            this.gbContractor.Controls.Add(this.label5);
            this.gbContractor.Controls.Add(this.txtContactPerson);
            this.gbContractor.Controls.Add(this.label4s);
            this.gbContractor.Controls.Add(this.label4);
            this.gbContractor.Controls.Add(this.txtCompany);
            this.gbContractor.Controls.Add(this.label3s);
            this.gbContractor.Controls.Add(this.label3);
            this.gbContractor.Location = new System.Drawing.Point(0, 196);
            this.gbContractor.Name = "gbContractor";
            this.gbContractor.Size = new System.Drawing.Size(500, 176);
            this.gbContractor.TabIndex = 1;
            this.gbContractor.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label3.Location = new System.Drawing.Point(8, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 14);
            this.label3.TabIndex = 100;
            this.label3.Text = "Company";
            // 
            // label3s
            // 
            this.label3s.AutoSize = true;
            this.label3s.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3s.ForeColor = System.Drawing.Color.DarkRed;
            this.label3s.Location = new System.Drawing.Point(108, 30);
            this.label3s.Name = "label3s";
            this.label3s.Size = new System.Drawing.Size(15, 14);
            this.label3s.TabIndex = 101;
            this.label3s.Text = "*";
            // 
            // txtCompany
            // 
            this.txtCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompany.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtCompany.Location = new System.Drawing.Point(124, 30);
            // Sent as varchar(30), which cuts longer text.
            this.txtCompany.MaxLength = 30;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(117, 15);
            this.txtCompany.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label4.Location = new System.Drawing.Point(8, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 14);
            this.label4.TabIndex = 103;
            this.label4.Text = "Contact Person";
            // 
            // label4s
            // 
            this.label4s.AutoSize = true;
            this.label4s.Font = new System.Drawing.Font("Verdana", 9F);
            this.label4s.ForeColor = System.Drawing.Color.DarkRed;
            this.label4s.Location = new System.Drawing.Point(108, 54);
            this.label4s.Name = "label4s";
            this.label4s.Size = new System.Drawing.Size(15, 14);
            this.label4s.TabIndex = 104;
            this.label4s.Text = "*";
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContactPerson.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtContactPerson.Location = new System.Drawing.Point(124, 54);
            // Sent as varchar(30), which cuts longer text.
            this.txtContactPerson.MaxLength = 30;
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(117, 15);
            this.txtContactPerson.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label5.Location = new System.Drawing.Point(8, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 14);
            this.label5.TabIndex = 106;
            this.label5.Text = "Type of Contract";
            // 
            // txtTypeOfContract
            // 
            this.txtTypeOfContract.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTypeOfContract.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtTypeOfContract.Location = new System.Drawing.Point(124, 78);
            // Sent as varchar(30), which cuts longer text.
            this.txtTypeOfContract.MaxLength = 30;
            this.txtTypeOfContract.Name = "txtTypeOfContract";
            this.txtTypeOfContract.Size = new System.Drawing.Size(117, 15);
            this.txtTypeOfContract.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label6.Location = new System.Drawing.Point(8, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 14);
            this.label6.TabIndex = 108;
            this.label6.Text = "Nature of Work";
            // 
            // txtNatureOfWork
            // 
            this.txtNatureOfWork.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNatureOfWork.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtNatureOfWork.Location = new System.Drawing.Point(124, 102);
            // Sent as varchar(30), which cuts longer text.
            this.txtNatureOfWork.MaxLength = 30;
            this.txtNatureOfWork.Name = "txtNatureOfWork";
            this.txtNatureOfWork.Size = new System.Drawing.Size(117, 15);
            this.txtNatureOfWork.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label7.Location = new System.Drawing.Point(8, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 14);
            this.label7.TabIndex = 110;
            this.label7.Text = "Category";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(124, 123);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(117, 21);
            this.cmbCategory.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label8.Location = new System.Drawing.Point(8, 150);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 14);
            this.label8.TabIndex = 112;
            this.label8.Text = "Contact No";
            // 
            // txtContactNo
            // 
            this.txtContactNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContactNo.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtContactNo.Location = new System.Drawing.Point(124, 150);
            this.txtContactNo.MaxLength = 30;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(117, 15);
            this.txtContactNo.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label9.Location = new System.Drawing.Point(256, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 14);
            this.label9.TabIndex = 114;
            this.label9.Text = "Client";
            // 
            // txtClient
            // 
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtClient.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtClient.Location = new System.Drawing.Point(340, 30);
            this.txtClient.MaxLength = 100;
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(150, 15);
            this.txtClient.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label10.Location = new System.Drawing.Point(256, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 14);
            this.label10.TabIndex = 116;
            this.label10.Text = "Location";
            // 
            // txtLocation
            // 
            this.txtLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocation.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtLocation.Location = new System.Drawing.Point(340, 54);
            this.txtLocation.MaxLength = 100;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(150, 15);
            this.txtLocation.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label11.Location = new System.Drawing.Point(256, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 14);
            this.label11.TabIndex = 118;
            this.label11.Text = "Grade";
            // 
            // txtGrade
            // 
            this.txtGrade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGrade.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtGrade.Location = new System.Drawing.Point(340, 78);
            this.txtGrade.MaxLength = 50;
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Size = new System.Drawing.Size(150, 15);
            this.txtGrade.TabIndex = 19;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 9F);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label12.Location = new System.Drawing.Point(256, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 14);
            this.label12.TabIndex = 120;
            this.label12.Text = "PF Code";
            // 
            // txtPFCode
            // 
            this.txtPFCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPFCode.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPFCode.Location = new System.Drawing.Point(340, 102);
            this.txtPFCode.MaxLength = 30;
            this.txtPFCode.Name = "txtPFCode";
            this.txtPFCode.Size = new System.Drawing.Size(150, 15);
            this.txtPFCode.TabIndex = 21;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 9F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label13.Location = new System.Drawing.Point(256, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 14);
            this.label13.TabIndex = 122;
            this.label13.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtAddress.Location = new System.Drawing.Point(340, 126);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(150, 40);
            this.txtAddress.TabIndex = 23;
            // 
            // gphContractor
            // 
            this.gphContractor.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.gphContractor.Enabled = false;
            this.gphContractor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gphContractor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gphContractor.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.gphContractor.Location = new System.Drawing.Point(6, 0);
            this.gphContractor.Margin = new System.Windows.Forms.Padding(0);
            this.gphContractor.Name = "gphContractor";
            this.gphContractor.Size = new System.Drawing.Size(130, 22);
            this.gphContractor.TabIndex = 124;
            this.gphContractor.Text = "Contractor Info";
            this.gphContractor.UseVisualStyleBackColor = false;
            // 
            // gbColours
            // 
            this.gbColours.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.gbColours.Controls.Add(this.gphColours);
            this.gbColours.Controls.Add(this.btnSaveColours);
            this.gbColours.Controls.Add(this.lblPreview);
            this.gbColours.Controls.Add(this.btnFontColor);
            this.gbColours.Controls.Add(this.btnBgColor);
            this.gbColours.Controls.Add(this.txtHeading);
            this.gbColours.Controls.Add(this.label15);
            this.gbColours.Controls.Add(this.cmbColourCategory);
            this.gbColours.Controls.Add(this.label14);
            this.gbColours.Location = new System.Drawing.Point(506, 196);
            this.gbColours.Name = "gbColours";
            this.gbColours.Size = new System.Drawing.Size(246, 176);
            this.gbColours.TabIndex = 2;
            this.gbColours.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 9F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label14.Location = new System.Drawing.Point(8, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 14);
            this.label14.TabIndex = 100;
            this.label14.Text = "Category";
            // 
            // cmbColourCategory
            // 
            this.cmbColourCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColourCategory.FormattingEnabled = true;
            this.cmbColourCategory.Location = new System.Drawing.Point(90, 27);
            this.cmbColourCategory.Name = "cmbColourCategory";
            this.cmbColourCategory.Size = new System.Drawing.Size(145, 21);
            this.cmbColourCategory.TabIndex = 1;
            this.cmbColourCategory.SelectedIndexChanged += new System.EventHandler(this.cmbColourCategory_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label15.Location = new System.Drawing.Point(8, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 14);
            this.label15.TabIndex = 102;
            this.label15.Text = "Heading";
            // 
            // txtHeading
            // 
            this.txtHeading.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeading.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtHeading.Location = new System.Drawing.Point(90, 56);
            this.txtHeading.MaxLength = 100;
            this.txtHeading.Name = "txtHeading";
            this.txtHeading.Size = new System.Drawing.Size(145, 15);
            this.txtHeading.TabIndex = 3;
            this.txtHeading.TextChanged += new System.EventHandler(this.txtHeading_TextChanged);
            // 
            // btnBgColor
            // 
            this.btnBgColor.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.btnBgColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBgColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 191, 216);
            this.btnBgColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBgColor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnBgColor.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.btnBgColor.Location = new System.Drawing.Point(10, 80);
            this.btnBgColor.Name = "btnBgColor";
            this.btnBgColor.Size = new System.Drawing.Size(110, 23);
            this.btnBgColor.TabIndex = 4;
            this.btnBgColor.Text = "Background";
            this.btnBgColor.UseVisualStyleBackColor = false;
            this.btnBgColor.Click += new System.EventHandler(this.btnBgColor_Click);
            // 
            // btnFontColor
            // 
            this.btnFontColor.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.btnFontColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFontColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 191, 216);
            this.btnFontColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFontColor.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFontColor.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.btnFontColor.Location = new System.Drawing.Point(126, 80);
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.Size = new System.Drawing.Size(110, 23);
            this.btnFontColor.TabIndex = 5;
            this.btnFontColor.Text = "Font";
            this.btnFontColor.UseVisualStyleBackColor = false;
            this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
            // 
            // lblPreview
            // 
            this.lblPreview.BackColor = System.Drawing.Color.White;
            this.lblPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPreview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblPreview.ForeColor = System.Drawing.Color.Black;
            this.lblPreview.Location = new System.Drawing.Point(10, 110);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(226, 28);
            this.lblPreview.TabIndex = 106;
            this.lblPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveColours
            // 
            this.btnSaveColours.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.btnSaveColours.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveColours.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 191, 216);
            this.btnSaveColours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveColours.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSaveColours.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.btnSaveColours.Location = new System.Drawing.Point(126, 145);
            this.btnSaveColours.Name = "btnSaveColours";
            this.btnSaveColours.Size = new System.Drawing.Size(110, 23);
            this.btnSaveColours.TabIndex = 7;
            this.btnSaveColours.Text = "Save Colours";
            this.btnSaveColours.UseVisualStyleBackColor = false;
            this.btnSaveColours.Click += new System.EventHandler(this.btnSaveColours_Click);
            // 
            // gphColours
            // 
            this.gphColours.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.gphColours.Enabled = false;
            this.gphColours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gphColours.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gphColours.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.gphColours.Location = new System.Drawing.Point(6, 0);
            this.gphColours.Margin = new System.Windows.Forms.Padding(0);
            this.gphColours.Name = "gphColours";
            this.gphColours.Size = new System.Drawing.Size(140, 22);
            this.gphColours.TabIndex = 108;
            this.gphColours.Text = "Category Colours";
            this.gphColours.UseVisualStyleBackColor = false;
            // 
            // gbContract
            // 
            this.gbContract.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.gbContract.Controls.Add(this.gphContract);
            this.gbContract.Controls.Add(this.dtCLTo);
            this.gbContract.Controls.Add(this.dtCLFrom);
            this.gbContract.Controls.Add(this.txtCLPerson);
            this.gbContract.Controls.Add(this.txtCLNo);
            this.gbContract.Controls.Add(this.label22);
            this.gbContract.Controls.Add(this.dtWCTo);
            this.gbContract.Controls.Add(this.dtWCFrom);
            this.gbContract.Controls.Add(this.txtWCPerson);
            this.gbContract.Controls.Add(this.txtWCNo);
            this.gbContract.Controls.Add(this.label21);
            this.gbContract.Controls.Add(this.dtWOTo);
            this.gbContract.Controls.Add(this.dtWOFrom);
            this.gbContract.Controls.Add(this.txtWOPerson);
            this.gbContract.Controls.Add(this.txtWONo);
            this.gbContract.Controls.Add(this.label20);
            this.gbContract.Controls.Add(this.label19);
            this.gbContract.Controls.Add(this.label18);
            this.gbContract.Controls.Add(this.label17);
            this.gbContract.Controls.Add(this.label16);
            this.gbContract.Location = new System.Drawing.Point(0, 376);
            this.gbContract.Name = "gbContract";
            this.gbContract.Size = new System.Drawing.Size(752, 118);
            this.gbContract.TabIndex = 3;
            this.gbContract.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 9F);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label16.Location = new System.Drawing.Point(110, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 14);
            this.label16.TabIndex = 100;
            this.label16.Text = "No";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 9F);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label17.Location = new System.Drawing.Point(270, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 14);
            this.label17.TabIndex = 101;
            this.label17.Text = "Person";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 9F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label18.Location = new System.Drawing.Point(450, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 14);
            this.label18.TabIndex = 102;
            this.label18.Text = "From";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 9F);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label19.Location = new System.Drawing.Point(600, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 14);
            this.label19.TabIndex = 103;
            this.label19.Text = "To";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 9F);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label20.Location = new System.Drawing.Point(8, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 14);
            this.label20.TabIndex = 104;
            this.label20.Text = "Work Order";
            // 
            // txtWONo
            // 
            this.txtWONo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWONo.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtWONo.Location = new System.Drawing.Point(110, 46);
            this.txtWONo.MaxLength = 50;
            this.txtWONo.Name = "txtWONo";
            this.txtWONo.Size = new System.Drawing.Size(140, 15);
            this.txtWONo.TabIndex = 5;
            // 
            // txtWOPerson
            // 
            this.txtWOPerson.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWOPerson.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtWOPerson.Location = new System.Drawing.Point(270, 46);
            this.txtWOPerson.MaxLength = 50;
            this.txtWOPerson.Name = "txtWOPerson";
            this.txtWOPerson.Size = new System.Drawing.Size(160, 15);
            this.txtWOPerson.TabIndex = 6;
            // 
            // dtWOFrom
            // 
            this.dtWOFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtWOFrom.Location = new System.Drawing.Point(450, 43);
            this.dtWOFrom.Name = "dtWOFrom";
            this.dtWOFrom.Size = new System.Drawing.Size(130, 20);
            this.dtWOFrom.TabIndex = 7;
            // 
            // dtWOTo
            // 
            this.dtWOTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtWOTo.Location = new System.Drawing.Point(600, 43);
            this.dtWOTo.Name = "dtWOTo";
            this.dtWOTo.Size = new System.Drawing.Size(130, 20);
            this.dtWOTo.TabIndex = 8;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 9F);
            this.label21.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label21.Location = new System.Drawing.Point(8, 70);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 14);
            this.label21.TabIndex = 109;
            this.label21.Text = "WC";
            // 
            // txtWCNo
            // 
            this.txtWCNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWCNo.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtWCNo.Location = new System.Drawing.Point(110, 70);
            this.txtWCNo.MaxLength = 50;
            this.txtWCNo.Name = "txtWCNo";
            this.txtWCNo.Size = new System.Drawing.Size(140, 15);
            this.txtWCNo.TabIndex = 10;
            // 
            // txtWCPerson
            // 
            this.txtWCPerson.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWCPerson.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtWCPerson.Location = new System.Drawing.Point(270, 70);
            this.txtWCPerson.MaxLength = 50;
            this.txtWCPerson.Name = "txtWCPerson";
            this.txtWCPerson.Size = new System.Drawing.Size(160, 15);
            this.txtWCPerson.TabIndex = 11;
            // 
            // dtWCFrom
            // 
            this.dtWCFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtWCFrom.Location = new System.Drawing.Point(450, 67);
            this.dtWCFrom.Name = "dtWCFrom";
            this.dtWCFrom.Size = new System.Drawing.Size(130, 20);
            this.dtWCFrom.TabIndex = 12;
            // 
            // dtWCTo
            // 
            this.dtWCTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtWCTo.Location = new System.Drawing.Point(600, 67);
            this.dtWCTo.Name = "dtWCTo";
            this.dtWCTo.Size = new System.Drawing.Size(130, 20);
            this.dtWCTo.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 9F);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label22.Location = new System.Drawing.Point(8, 94);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 14);
            this.label22.TabIndex = 114;
            this.label22.Text = "CL";
            // 
            // txtCLNo
            // 
            this.txtCLNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCLNo.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtCLNo.Location = new System.Drawing.Point(110, 94);
            this.txtCLNo.MaxLength = 50;
            this.txtCLNo.Name = "txtCLNo";
            this.txtCLNo.Size = new System.Drawing.Size(140, 15);
            this.txtCLNo.TabIndex = 15;
            // 
            // txtCLPerson
            // 
            this.txtCLPerson.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCLPerson.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtCLPerson.Location = new System.Drawing.Point(270, 94);
            this.txtCLPerson.MaxLength = 50;
            this.txtCLPerson.Name = "txtCLPerson";
            this.txtCLPerson.Size = new System.Drawing.Size(160, 15);
            this.txtCLPerson.TabIndex = 16;
            // 
            // dtCLFrom
            // 
            this.dtCLFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtCLFrom.Location = new System.Drawing.Point(450, 91);
            this.dtCLFrom.Name = "dtCLFrom";
            this.dtCLFrom.Size = new System.Drawing.Size(130, 20);
            this.dtCLFrom.TabIndex = 17;
            // 
            // dtCLTo
            // 
            this.dtCLTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtCLTo.Location = new System.Drawing.Point(600, 91);
            this.dtCLTo.Name = "dtCLTo";
            this.dtCLTo.Size = new System.Drawing.Size(130, 20);
            this.dtCLTo.TabIndex = 18;
            // 
            // gphContract
            // 
            this.gphContract.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.gphContract.Enabled = false;
            this.gphContract.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gphContract.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gphContract.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.gphContract.Location = new System.Drawing.Point(6, 0);
            this.gphContract.Margin = new System.Windows.Forms.Padding(0);
            this.gphContract.Name = "gphContract";
            this.gphContract.Size = new System.Drawing.Size(180, 22);
            this.gphContract.TabIndex = 119;
            this.gphContract.Text = "Work Order, WC and CL";
            this.gphContract.UseVisualStyleBackColor = false;
            // 
            // pctAdd
            // 
            this.pctAdd.ErrorImage = null;
            this.pctAdd.Image = global::TorriTia.Properties.Resources.add;
            this.pctAdd.InitialImage = null;
            this.pctAdd.Location = new System.Drawing.Point(61, 500);
            this.pctAdd.Name = "pctAdd";
            this.pctAdd.Size = new System.Drawing.Size(78, 28);
            this.pctAdd.TabIndex = 4;
            this.pctAdd.TabStop = false;
            this.pctAdd.Click += new System.EventHandler(this.pctAdd_Click);
            // 
            // pctDelete
            // 
            this.pctDelete.ErrorImage = null;
            this.pctDelete.Image = global::TorriTia.Properties.Resources.delete;
            this.pctDelete.InitialImage = null;
            this.pctDelete.Location = new System.Drawing.Point(154, 500);
            this.pctDelete.Name = "pctDelete";
            this.pctDelete.Size = new System.Drawing.Size(103, 28);
            this.pctDelete.TabIndex = 5;
            this.pctDelete.TabStop = false;
            this.pctDelete.Click += new System.EventHandler(this.pctDelete_Click);
            // 
            // pctSave
            // 
            this.pctSave.ErrorImage = null;
            this.pctSave.Image = global::TorriTia.Properties.Resources.save;
            this.pctSave.InitialImage = null;
            this.pctSave.Location = new System.Drawing.Point(272, 500);
            this.pctSave.Name = "pctSave";
            this.pctSave.Size = new System.Drawing.Size(83, 28);
            this.pctSave.TabIndex = 6;
            this.pctSave.TabStop = false;
            this.pctSave.Click += new System.EventHandler(this.pctSave_Click);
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
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "  &C";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ContractorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dvContractors);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pctSave);
            this.Controls.Add(this.pctDelete);
            this.Controls.Add(this.pctAdd);
            this.Controls.Add(this.gbContract);
            this.Controls.Add(this.gbColours);
            this.Controls.Add(this.gbContractor);
            this.Controls.Add(this.gbSearch);
            this.Name = "ContractorPanel";
            this.Size = new System.Drawing.Size(752, 560);
            this.Load += new System.EventHandler(this.ContractorPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dvContractors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSave)).EndInit();
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.gbContractor.ResumeLayout(false);
            this.gbContractor.PerformLayout();
            this.gbColours.ResumeLayout(false);
            this.gbColours.PerformLayout();
            this.gbContract.ResumeLayout(false);
            this.gbContract.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dvContractors;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Company;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContactPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Client;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContactNo;
        private TorriTia.My_Controls.MyGroupBox gbSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtsrcCompany;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbsrcCategory;
        private TorriTia.My_Controls.GroupPanelHeader gphSearch;
        private TorriTia.My_Controls.MyGroupBox gbContractor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label3s;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label4s;
        private System.Windows.Forms.TextBox txtContactPerson;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTypeOfContract;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNatureOfWork;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtContactNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtClient;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtGrade;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPFCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAddress;
        private TorriTia.My_Controls.GroupPanelHeader gphContractor;
        private TorriTia.My_Controls.MyGroupBox gbColours;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbColourCategory;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtHeading;
        private System.Windows.Forms.Button btnBgColor;
        private System.Windows.Forms.Button btnFontColor;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Button btnSaveColours;
        private TorriTia.My_Controls.GroupPanelHeader gphColours;
        private TorriTia.My_Controls.MyGroupBox gbContract;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtWONo;
        private System.Windows.Forms.TextBox txtWOPerson;
        private System.Windows.Forms.DateTimePicker dtWOFrom;
        private System.Windows.Forms.DateTimePicker dtWOTo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtWCNo;
        private System.Windows.Forms.TextBox txtWCPerson;
        private System.Windows.Forms.DateTimePicker dtWCFrom;
        private System.Windows.Forms.DateTimePicker dtWCTo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtCLNo;
        private System.Windows.Forms.TextBox txtCLPerson;
        private System.Windows.Forms.DateTimePicker dtCLFrom;
        private System.Windows.Forms.DateTimePicker dtCLTo;
        private TorriTia.My_Controls.GroupPanelHeader gphContract;
        private System.Windows.Forms.PictureBox pctAdd;
        private System.Windows.Forms.PictureBox pctDelete;
        private System.Windows.Forms.PictureBox pctSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
