namespace TorriTia
{
    partial class UsersPanel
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
            this.dvUsers = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoginID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdminYN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ContractorsYN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VisitorsYN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ReportsYN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gbUserInfo = new TorriTia.My_Controls.MyGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLoginID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gphUserInfo = new TorriTia.My_Controls.GroupPanelHeader();
            this.gbRights = new TorriTia.My_Controls.MyGroupBox();
            this.chkReports = new System.Windows.Forms.CheckBox();
            this.chkVisitors = new System.Windows.Forms.CheckBox();
            this.chkContractors = new System.Windows.Forms.CheckBox();
            this.chkAdmin = new System.Windows.Forms.CheckBox();
            this.gphRights = new TorriTia.My_Controls.GroupPanelHeader();
            this.pctAdd = new System.Windows.Forms.PictureBox();
            this.pctDelete = new System.Windows.Forms.PictureBox();
            this.pctSave = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dvUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSave)).BeginInit();
            this.gbUserInfo.SuspendLayout();
            this.gbRights.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvUsers
            // 
            this.dvUsers.AllowUserToAddRows = false;
            this.dvUsers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(218, 228, 237);
            this.dvUsers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUsers.BackgroundColor = System.Drawing.Color.FromArgb(243, 248, 252);
            this.dvUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUsers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dvUsers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(59, 96, 124);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUsers.ColumnHeadersHeight = 22;
            this.dvUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.LoginID,
            this.FirstName,
            this.LastName,
            this.AdminYN,
            this.ContractorsYN,
            this.VisitorsYN,
            this.ReportsYN});
            this.dvUsers.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvUsers.GridColor = System.Drawing.Color.FromArgb(146, 175, 209);
            this.dvUsers.Location = new System.Drawing.Point(0, 0);
            this.dvUsers.MultiSelect = false;
            this.dvUsers.Name = "dvUsers";
            this.dvUsers.ReadOnly = true;
            this.dvUsers.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 248, 252);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.5F);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(146, 175, 209);
            this.dvUsers.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dvUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUsers.ShowEditingIcon = false;
            this.dvUsers.Size = new System.Drawing.Size(752, 250);
            this.dvUsers.TabIndex = 0;
            this.dvUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUsers_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "UserID";
            this.ID.HeaderText = "UserID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // LoginID
            // 
            this.LoginID.DataPropertyName = "LoginID";
            this.LoginID.HeaderText = "Login ID";
            this.LoginID.Name = "LoginID";
            this.LoginID.ReadOnly = true;
            this.LoginID.Width = 140;
            // 
            // FirstName
            // 
            this.FirstName.DataPropertyName = "FirstName";
            this.FirstName.HeaderText = "First Name";
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            this.FirstName.Width = 150;
            // 
            // LastName
            // 
            this.LastName.DataPropertyName = "LastName";
            this.LastName.HeaderText = "Last Name";
            this.LastName.Name = "LastName";
            this.LastName.ReadOnly = true;
            this.LastName.Width = 150;
            // 
            // AdminYN
            // 
            this.AdminYN.DataPropertyName = "AdminYN";
            this.AdminYN.HeaderText = "Admin";
            this.AdminYN.Name = "AdminYN";
            this.AdminYN.ReadOnly = true;
            this.AdminYN.Width = 75;
            // 
            // ContractorsYN
            // 
            this.ContractorsYN.DataPropertyName = "ContractorsYN";
            this.ContractorsYN.HeaderText = "Contractors";
            this.ContractorsYN.Name = "ContractorsYN";
            this.ContractorsYN.ReadOnly = true;
            this.ContractorsYN.Width = 85;
            // 
            // VisitorsYN
            // 
            this.VisitorsYN.DataPropertyName = "VisitorsYN";
            this.VisitorsYN.HeaderText = "Visitors";
            this.VisitorsYN.Name = "VisitorsYN";
            this.VisitorsYN.ReadOnly = true;
            this.VisitorsYN.Width = 75;
            // 
            // ReportsYN
            // 
            this.ReportsYN.DataPropertyName = "ReportsYN";
            this.ReportsYN.HeaderText = "Reports";
            this.ReportsYN.Name = "ReportsYN";
            this.ReportsYN.ReadOnly = true;
            this.ReportsYN.Width = 75;
            // 
            // gbUserInfo
            // 
            this.gbUserInfo.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.gbUserInfo.Controls.Add(this.label9);
            this.gbUserInfo.Controls.Add(this.label8);
            this.gbUserInfo.Controls.Add(this.label7);
            this.gbUserInfo.Controls.Add(this.label6);
            this.gbUserInfo.Controls.Add(this.txtLastName);
            this.gbUserInfo.Controls.Add(this.label4);
            this.gbUserInfo.Controls.Add(this.txtFirstName);
            this.gbUserInfo.Controls.Add(this.label3);
            this.gbUserInfo.Controls.Add(this.txtPassword);
            this.gbUserInfo.Controls.Add(this.label2);
            this.gbUserInfo.Controls.Add(this.txtLoginID);
            this.gbUserInfo.Controls.Add(this.label1);
            this.gbUserInfo.Controls.Add(this.gphUserInfo);
            this.gbUserInfo.Location = new System.Drawing.Point(0, 256);
            this.gbUserInfo.Name = "gbUserInfo";
            this.gbUserInfo.Size = new System.Drawing.Size(470, 236);
            this.gbUserInfo.TabIndex = 1;
            this.gbUserInfo.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F);
            this.label9.ForeColor = System.Drawing.Color.DarkRed;
            this.label9.Location = new System.Drawing.Point(105, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 14);
            this.label9.TabIndex = 12;
            this.label9.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 9F);
            this.label8.ForeColor = System.Drawing.Color.DarkRed;
            this.label8.Location = new System.Drawing.Point(105, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F);
            this.label7.ForeColor = System.Drawing.Color.DarkRed;
            this.label7.Location = new System.Drawing.Point(105, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F);
            this.label6.ForeColor = System.Drawing.Color.DarkRed;
            this.label6.Location = new System.Drawing.Point(105, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "*";
            // 
            // txtLastName
            // 
            this.txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLastName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtLastName.Location = new System.Drawing.Point(130, 145);
            this.txtLastName.MaxLength = 30;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(220, 15);
            this.txtLastName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label4.Location = new System.Drawing.Point(12, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "Last Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFirstName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtFirstName.Location = new System.Drawing.Point(130, 110);
            this.txtFirstName.MaxLength = 30;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(220, 15);
            this.txtFirstName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label3.Location = new System.Drawing.Point(12, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "First Name";
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPassword.Location = new System.Drawing.Point(130, 75);
            // Users_Authenticate sends the password as varchar(10), so a longer one could never
            // log in.
            this.txtPassword.MaxLength = 10;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(220, 15);
            this.txtPassword.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label2.Location = new System.Drawing.Point(12, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Password";
            // 
            // txtLoginID
            // 
            this.txtLoginID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLoginID.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtLoginID.Location = new System.Drawing.Point(130, 40);
            // Users_Authenticate sends the login as varchar(20).
            this.txtLoginID.MaxLength = 20;
            this.txtLoginID.Name = "txtLoginID";
            this.txtLoginID.Size = new System.Drawing.Size(220, 15);
            this.txtLoginID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "Login ID";
            // 
            // gphUserInfo
            // 
            this.gphUserInfo.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.gphUserInfo.Enabled = false;
            this.gphUserInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gphUserInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gphUserInfo.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.gphUserInfo.Location = new System.Drawing.Point(6, 0);
            this.gphUserInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gphUserInfo.Name = "gphUserInfo";
            this.gphUserInfo.Size = new System.Drawing.Size(100, 22);
            this.gphUserInfo.TabIndex = 4;
            this.gphUserInfo.Text = "User Info";
            this.gphUserInfo.UseVisualStyleBackColor = false;
            // 
            // gbRights
            // 
            this.gbRights.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.gbRights.Controls.Add(this.chkReports);
            this.gbRights.Controls.Add(this.chkVisitors);
            this.gbRights.Controls.Add(this.chkContractors);
            this.gbRights.Controls.Add(this.chkAdmin);
            this.gbRights.Controls.Add(this.gphRights);
            this.gbRights.Location = new System.Drawing.Point(476, 256);
            this.gbRights.Name = "gbRights";
            this.gbRights.Size = new System.Drawing.Size(276, 236);
            this.gbRights.TabIndex = 2;
            this.gbRights.TabStop = false;
            // 
            // chkReports
            // 
            this.chkReports.AutoSize = true;
            this.chkReports.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkReports.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkReports.Location = new System.Drawing.Point(20, 145);
            this.chkReports.Name = "chkReports";
            this.chkReports.Size = new System.Drawing.Size(73, 18);
            this.chkReports.TabIndex = 3;
            this.chkReports.Text = "Reports";
            this.chkReports.UseVisualStyleBackColor = true;
            // 
            // chkVisitors
            // 
            this.chkVisitors.AutoSize = true;
            this.chkVisitors.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkVisitors.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkVisitors.Location = new System.Drawing.Point(20, 110);
            this.chkVisitors.Name = "chkVisitors";
            this.chkVisitors.Size = new System.Drawing.Size(72, 18);
            this.chkVisitors.TabIndex = 2;
            this.chkVisitors.Text = "Visitors";
            this.chkVisitors.UseVisualStyleBackColor = true;
            // 
            // chkContractors
            // 
            this.chkContractors.AutoSize = true;
            this.chkContractors.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkContractors.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkContractors.Location = new System.Drawing.Point(20, 75);
            this.chkContractors.Name = "chkContractors";
            this.chkContractors.Size = new System.Drawing.Size(196, 18);
            this.chkContractors.TabIndex = 1;
            this.chkContractors.Text = "Contractors and Workers";
            this.chkContractors.UseVisualStyleBackColor = true;
            // 
            // chkAdmin
            // 
            this.chkAdmin.AutoSize = true;
            this.chkAdmin.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkAdmin.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.chkAdmin.Location = new System.Drawing.Point(20, 40);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Size = new System.Drawing.Size(109, 18);
            this.chkAdmin.TabIndex = 0;
            this.chkAdmin.Text = "Administrator";
            this.chkAdmin.UseVisualStyleBackColor = true;
            // 
            // gphRights
            // 
            this.gphRights.BackColor = System.Drawing.Color.FromArgb(214, 227, 241);
            this.gphRights.Enabled = false;
            this.gphRights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gphRights.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gphRights.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.gphRights.Location = new System.Drawing.Point(6, 0);
            this.gphRights.Margin = new System.Windows.Forms.Padding(0);
            this.gphRights.Name = "gphRights";
            this.gphRights.Size = new System.Drawing.Size(80, 22);
            this.gphRights.TabIndex = 4;
            this.gphRights.Text = "Rights";
            this.gphRights.UseVisualStyleBackColor = false;
            // 
            // pctAdd
            // 
            this.pctAdd.ErrorImage = null;
            this.pctAdd.Image = global::TorriTia.Properties.Resources.add;
            this.pctAdd.InitialImage = null;
            this.pctAdd.Location = new System.Drawing.Point(61, 500);
            this.pctAdd.Name = "pctAdd";
            this.pctAdd.Size = new System.Drawing.Size(78, 28);
            this.pctAdd.TabIndex = 3;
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
            this.pctDelete.TabIndex = 4;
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
            this.pctSave.TabIndex = 5;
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
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "  &C";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UsersPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pctSave);
            this.Controls.Add(this.pctDelete);
            this.Controls.Add(this.pctAdd);
            this.Controls.Add(this.gbRights);
            this.Controls.Add(this.gbUserInfo);
            this.Controls.Add(this.dvUsers);
            this.Name = "UsersPanel";
            this.Size = new System.Drawing.Size(752, 560);
            this.Load += new System.EventHandler(this.UsersPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dvUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSave)).EndInit();
            this.gbUserInfo.ResumeLayout(false);
            this.gbUserInfo.PerformLayout();
            this.gbRights.ResumeLayout(false);
            this.gbRights.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dvUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoginID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AdminYN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ContractorsYN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn VisitorsYN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ReportsYN;
        private TorriTia.My_Controls.MyGroupBox gbUserInfo;
        private TorriTia.My_Controls.GroupPanelHeader gphUserInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtLoginID;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.TextBox txtLastName;
        private TorriTia.My_Controls.MyGroupBox gbRights;
        private TorriTia.My_Controls.GroupPanelHeader gphRights;
        private System.Windows.Forms.CheckBox chkAdmin;
        private System.Windows.Forms.CheckBox chkContractors;
        private System.Windows.Forms.CheckBox chkVisitors;
        private System.Windows.Forms.CheckBox chkReports;
        private System.Windows.Forms.PictureBox pctAdd;
        private System.Windows.Forms.PictureBox pctDelete;
        private System.Windows.Forms.PictureBox pctSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
