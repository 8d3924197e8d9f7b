/*
 * Windows Forms user control for keeping the employee records of one contractor at a time. A
 * contractor is chosen through a search dialog, and its employees fill a read-only grid. The grid
 * is filtered by the name and last name boxes, the box labelled Trade, and an optional update
 * date; double-clicking a row loads that record into the edit fields. The form moves between four
 * states set by the mode methods: none (no contractor), idle (grid usable, fields cleared), insert
 * and update, and each state enables its own set of buttons. Values edited in secondary dialogs
 * (second address, medical and PF data, date-of-birth proofs) are kept in fields rather than
 * controls, and are sent to the business layer with the control values on save or renew.
 * EmployeeID and ContractorID hold the current selection, and 0 in either means nothing is
 * selected.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;

using TorriTia.My_Controls;
using TorriTia.App_Code.Utilities;
using TorriTia.BLL;
using System.Data.OleDb;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using TorriTia.DbObjects;
using SampleGrabberNET;

namespace TorriTia
{
    /// <summary>
    /// Employee maintenance screen. All of its state lives in the fields below and in the controls,
    /// and it is driven by the event handlers wired in InitializeComponent.
    /// </summary>
    public class ucEmployees : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region UILabels
        /// <summary>
        /// These start as literal texts and keep them only until ClearCotrols or FillUIControls
        /// first replaces them. Load calls neither, so a record saved before either has run sends
        /// these texts.
        /// </summary>
        private string Address2 = "Address2";
        private string Address3 = "Address3";
        /// <summary>
        /// Second-address values are held here, not in controls. The Addresses dialog edits them,
        /// FillUIControls loads them, and save and renew send them, with PhoneCode2 and
        /// PhoneNumber2 joined by "-".
        /// </summary>
        private string State2 = "";
        private string City2 = "";
        private string PinCode2 = "";
        private string PhoneCode2 = "";
        private string PhoneNumber2 = "";
        private string Mobile2 = "";

        /// <summary>
        /// Medical and PF values are edited only through the MedicalInformation dialog.
        /// FillUIControls loads them from the record and ClearCotrols resets them.
        /// </summary>
        private string BloodGroup = "";
        private string CheckUpCategory = "";
        private DateTime CheckUpDate = DateTime.Now;
        private DateTime NextDueDate = DateTime.Now;
        private string PFNO = "";
        /// <summary>
        /// The two extension dates are read by EnableDisablePrintButton. While the matching PF or
        /// medical flag is false, a date before today disables printing.
        /// </summary>
        public DateTime PFExtendedUpto = DateTime.Now;
        public DateTime MedicalExtendedUpto = DateTime.Now;

        /// <summary>
        /// Status of the loaded employee. It is flipped by pctActive_Click, shown through
        /// setEmployeeStatus and sent on save and renew.
        /// </summary>
        private bool Active = true;

        private Label label1;

        #endregion

        /// <summary>
        /// Identity of the record in the edit fields, and 0 when none is loaded. At 0, save runs
        /// the duplicate checks in ValidateParameters, and BindDataGrid skips reselecting a row.
        /// </summary>
        private int EmployeeID = 0;
        /// <summary>
        /// These flags are set by the medical dialog. When false, they make
        /// EnableDisablePrintButton check the matching extension date.
        /// </summary>
        private bool PFMemberShip = false;
        private bool MedicalCheckUp = false;
        private bool WC = false;
        /// <summary>
        /// These are the date-of-birth proof flags set through DOBInformation. If all six are
        /// false, EnableDisablePrintButton keeps printing disabled.
        /// </summary>
        public bool SchoolLivingDOB = false;
        public bool ElectionIDDOB = false;
        public bool SSCHSCDOB = false;
        public bool DrivingLicenseDOB = false;
        public bool BirthCerDOB = false;
        public bool AgeProofDOB = false;
        
        private MyGroupBox gbPersonalInfo;
        private GroupPanelHeader gphPersonal;
        private Label label2;
        private TextBox txtFirstName;
        private TextBox txtLastName;
        private Label label5;
        private Label label6;
        private TextBox txtMiddleName;
        private Label label3;
        private Label label4;
        private TextBox txtAddress1;
        private Label label8;
        private TextBox txtCity;
        private Label label10;
        private TextBox txtState;
        private Label label9;
        private Label label11;
        private Label label13;
        private Label label14;
        private Label label12;
        private MyGroupBox myGroupBox1;
        private Label label18;
        private Label label20;
        private Label label21;
        private Label label25;
        private Label label26;
        private GroupPanelHeader groupPanelHeader1;
        private MyGroupBox myGroupBox2;
        private TextBox txtCompany;
        private Label label22;
        private TextBox txtContID;
        private Label label24;
        private Label label27;
        private Label label28;
        private Label label19;
        private PictureBox pctPhoto;
        private Label label29;
        private DateTimePicker dtValidUpto;
        private DateTimePicker dtIssueDate;
        private TextBox txtContractAddress;
        private Label label15;
        private PictureBox pctAdd;
        private PictureBox pctDelete;
        private PictureBox pctSave;
        private Label label17;
        private ComboBox cmbGender;
        private PictureBox pctContractorSearch;
        private PictureBox pctAddAddresses;
        private PictureBox pct_Camera;
        private PictureBox pct_Capture;
        private MaskedTextBox txtPinCode;
        private MaskedTextBox txtPhoneNumber;
        private MaskedTextBox txtPhoneCode;
        private MaskedTextBox txtMobile;
        private Label label23;
        private PictureBox pctActive;
        private ComboBox cmbDepartments;
        private ComboBox cmbTrade;
        private Button pctPrint;
        private Button btnReNewEmployee;
        private Button btnHistory;
        private Panel pnlSearch;
        private DataGridView dvEmployee;
        private MyGroupBox myGroupBox3;
        private TextBox txtsrcLastName;
        private Label label32;
        private TextBox txtsrcName;
        private Label label31;
        private TextBox txtsrcCity;
        private Label label33;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn FirstName;
        private DataGridViewTextBoxColumn LastName;
        private DataGridViewTextBoxColumn MiddleName;
        private DataGridViewTextBoxColumn IssueDate;
        private DataGridViewTextBoxColumn ValideUpto;
        private DataGridViewTextBoxColumn Gender;
        private DataGridViewTextBoxColumn ActiveInactive;
        private DataGridViewTextBoxColumn Department;
        private DataGridViewTextBoxColumn Section;
        private DataGridViewTextBoxColumn Trade;
        private Label label34;
        private DateTimePicker dtUpdateDate;
        private CheckBox chkIncludeDate;
        private Button btnSearch;
        private Button btnTransfer;
        private Button btnImportFromExcel;
        private Button btnCancel;
        private Label label35;
        private Label label36;
        private MaskedTextBox txtExp;
        private Label label37;
        private Label label38;
        private TextBox txtPreviousOrg;
        private Label label39;
        private Label label40;
        private Label lblSRNo;
        private Label label41;
        private DateTimePicker dtDOB;
        private TextBox txtSkill;
        private PictureBox pctMedicalInfo;
        private Label label7;
        private Label label42;
        private Label label30;
        private Label label16;
        private Label lblAge;
        private DateTimePicker dtJoingingDate_org;
        private Label label44;
        private ComboBox cmbDeptHead;
        private Label label43;
        private ComboBox cmbSection;
        /// <summary>
        /// Contractor whose employees the grid shows. At 0, Load puts the form in none mode, and
        /// the search-box handlers skip rebinding.
        /// </summary>
        private int ContractorID = 0;
        private PictureBox pctDOBInfo;

        /// <summary>
        /// The designer builds the controls first, so the three lines below can set their starting
        /// state.
        /// </summary>
        public ucEmployees()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Index 0 is "Male", the first item the designer adds to cmbGender.
            cmbGender.SelectedIndex = 0;
            lblAge.Text = "0";
            // Only the designer's columns appear, each bound by its DataPropertyName. Other
            // columns in the employee table stay hidden.
            dvEmployee.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base control.
        /// </summary>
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
        /// Designer-built layout. The grid's first column is ID, a hidden column bound to
        /// EmployeeID, and BindDataGrid and dvEmployee_CellDoubleClick read it as Cells[0]. Moving
        /// that column would break both.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.dvEmployee = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MiddleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValideUpto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActiveInactive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Section = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnImportFromExcel = new System.Windows.Forms.Button();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnReNewEmployee = new System.Windows.Forms.Button();
            this.pctPrint = new System.Windows.Forms.Button();
            this.pctSave = new System.Windows.Forms.PictureBox();
            this.pctDelete = new System.Windows.Forms.PictureBox();
            this.pctAdd = new System.Windows.Forms.PictureBox();
            this.myGroupBox3 = new TorriTia.My_Controls.MyGroupBox();
            this.chkIncludeDate = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dtUpdateDate = new System.Windows.Forms.DateTimePicker();
            this.label34 = new System.Windows.Forms.Label();
            this.txtsrcLastName = new System.Windows.Forms.TextBox();
            this.txtsrcName = new System.Windows.Forms.TextBox();
            this.txtsrcCity = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.myGroupBox2 = new TorriTia.My_Controls.MyGroupBox();
            this.pctContractorSearch = new System.Windows.Forms.PictureBox();
            this.txtContractAddress = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtContID = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.myGroupBox1 = new TorriTia.My_Controls.MyGroupBox();
            this.cmbSection = new System.Windows.Forms.ComboBox();
            this.cmbDeptHead = new System.Windows.Forms.ComboBox();
            this.dtJoingingDate_org = new System.Windows.Forms.DateTimePicker();
            this.label44 = new System.Windows.Forms.Label();
            this.pctMedicalInfo = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSkill = new System.Windows.Forms.TextBox();
            this.txtPreviousOrg = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtExp = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbTrade = new System.Windows.Forms.ComboBox();
            this.cmbDepartments = new System.Windows.Forms.ComboBox();
            this.pctActive = new System.Windows.Forms.PictureBox();
            this.pct_Capture = new System.Windows.Forms.PictureBox();
            this.pct_Camera = new System.Windows.Forms.PictureBox();
            this.dtValidUpto = new System.Windows.Forms.DateTimePicker();
            this.dtIssueDate = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.pctPhoto = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupPanelHeader1 = new TorriTia.My_Controls.GroupPanelHeader();
            this.gbPersonalInfo = new TorriTia.My_Controls.MyGroupBox();
            this.pctDOBInfo = new System.Windows.Forms.PictureBox();
            this.lblAge = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.dtDOB = new System.Windows.Forms.DateTimePicker();
            this.lblSRNo = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.MaskedTextBox();
            this.txtPhoneNumber = new System.Windows.Forms.MaskedTextBox();
            this.txtPhoneCode = new System.Windows.Forms.MaskedTextBox();
            this.txtPinCode = new System.Windows.Forms.MaskedTextBox();
            this.pctAddAddresses = new System.Windows.Forms.PictureBox();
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
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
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
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAdd)).BeginInit();
            this.myGroupBox3.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctContractorSearch)).BeginInit();
            this.myGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMedicalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Capture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Camera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPhoto)).BeginInit();
            this.gbPersonalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDOBInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAddAddresses)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.myGroupBox3);
            this.pnlSearch.Controls.Add(this.myGroupBox2);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(752, 75);
            this.pnlSearch.TabIndex = 19;
            // 
            // dvEmployee
            // 
            this.dvEmployee.AllowUserToAddRows = false;
            this.dvEmployee.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(218, 228, 237);
            this.dvEmployee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvEmployee.BackgroundColor = System.Drawing.Color.FromArgb(243, 248, 252);
            this.dvEmployee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvEmployee.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dvEmployee.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(59, 96, 124);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvEmployee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvEmployee.ColumnHeadersHeight = 22;
            this.dvEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.FirstName,
            this.LastName,
            this.MiddleName,
            this.IssueDate,
            this.ValideUpto,
            this.Gender,
            this.ActiveInactive,
            this.Department,
            this.Section,
            this.Trade});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 248, 252);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvEmployee.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvEmployee.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvEmployee.GridColor = System.Drawing.Color.FromArgb(146, 175, 209);
            this.dvEmployee.Location = new System.Drawing.Point(0, 75);
            this.dvEmployee.MultiSelect = false;
            this.dvEmployee.Name = "dvEmployee";
            this.dvEmployee.ReadOnly = true;
            this.dvEmployee.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(218, 228, 237);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(202, 224, 240);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvEmployee.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvEmployee.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(243, 248, 252);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.5F);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(146, 175, 209);
            this.dvEmployee.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvEmployee.ShowEditingIcon = false;
            this.dvEmployee.Size = new System.Drawing.Size(752, 154);
            this.dvEmployee.TabIndex = 20;
            this.dvEmployee.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvEmployee_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "EmployeeID";
            this.ID.HeaderText = "EmployeeID";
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
            // IssueDate
            // 
            this.IssueDate.DataPropertyName = "IssueDate";
            this.IssueDate.HeaderText = "Issue Date";
            this.IssueDate.Name = "IssueDate";
            this.IssueDate.ReadOnly = true;
            // 
            // ValideUpto
            // 
            this.ValideUpto.DataPropertyName = "ValideUpto";
            this.ValideUpto.HeaderText = "Valid Upto";
            this.ValideUpto.Name = "ValideUpto";
            this.ValideUpto.ReadOnly = true;
            // 
            // Gender
            // 
            this.Gender.DataPropertyName = "GenderVar";
            this.Gender.HeaderText = "Gender";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            // 
            // ActiveInactive
            // 
            this.ActiveInactive.DataPropertyName = "ActiveInactive";
            this.ActiveInactive.HeaderText = "Active";
            this.ActiveInactive.Name = "ActiveInactive";
            this.ActiveInactive.ReadOnly = true;
            // 
            // Department
            // 
            this.Department.DataPropertyName = "Department";
            this.Department.HeaderText = "Department";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            // 
            // Section
            // 
            this.Section.DataPropertyName = "Section";
            this.Section.HeaderText = "Section";
            this.Section.Name = "Section";
            this.Section.ReadOnly = true;
            // 
            // Trade
            // 
            this.Trade.DataPropertyName = "Trade";
            this.Trade.HeaderText = "Trade";
            this.Trade.Name = "Trade";
            this.Trade.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Image = TorriTia.Properties.Resources.btn_Cancel;
            this.btnCancel.Location = new System.Drawing.Point(226, 507);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "  &C";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnImportFromExcel
            // 
            this.btnImportFromExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnImportFromExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportFromExcel.FlatAppearance.BorderSize = 0;
            this.btnImportFromExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportFromExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
            this.btnImportFromExcel.ForeColor = System.Drawing.Color.Black;
            this.btnImportFromExcel.Image = TorriTia.Properties.Resources.btn_Import;
            this.btnImportFromExcel.Location = new System.Drawing.Point(668, 507);
            this.btnImportFromExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnImportFromExcel.Name = "btnImportFromExcel";
            this.btnImportFromExcel.Size = new System.Drawing.Size(81, 28);
            this.btnImportFromExcel.TabIndex = 8;
            this.btnImportFromExcel.Text = "&I";
            this.btnImportFromExcel.UseVisualStyleBackColor = false;
            this.btnImportFromExcel.Click += new System.EventHandler(this.btnImportFromExcel_Click);
            // 
            // btnTransfer
            // 
            this.btnTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransfer.FlatAppearance.BorderSize = 0;
            this.btnTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F);
            this.btnTransfer.ForeColor = System.Drawing.Color.Black;
            this.btnTransfer.Image = TorriTia.Properties.Resources.btn_transfer;
            this.btnTransfer.Location = new System.Drawing.Point(564, 507);
            this.btnTransfer.Margin = new System.Windows.Forms.Padding(0);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(102, 28);
            this.btnTransfer.TabIndex = 7;
            this.btnTransfer.Text = "&T";
            this.btnTransfer.UseVisualStyleBackColor = false;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistory.FlatAppearance.BorderSize = 0;
            this.btnHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnHistory.ForeColor = System.Drawing.Color.LightGray;
            this.btnHistory.Image = TorriTia.Properties.Resources.btn_History;
            this.btnHistory.Location = new System.Drawing.Point(474, 507);
            this.btnHistory.Margin = new System.Windows.Forms.Padding(0);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(88, 28);
            this.btnHistory.TabIndex = 6;
            this.btnHistory.Text = " ";
            this.btnHistory.UseVisualStyleBackColor = false;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnReNewEmployee
            // 
            this.btnReNewEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnReNewEmployee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReNewEmployee.FlatAppearance.BorderSize = 0;
            this.btnReNewEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReNewEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnReNewEmployee.ForeColor = System.Drawing.Color.LightGray;
            this.btnReNewEmployee.Image = TorriTia.Properties.Resources.btn_Renew;
            this.btnReNewEmployee.Location = new System.Drawing.Point(391, 507);
            this.btnReNewEmployee.Margin = new System.Windows.Forms.Padding(0);
            this.btnReNewEmployee.Name = "btnReNewEmployee";
            this.btnReNewEmployee.Size = new System.Drawing.Size(81, 28);
            this.btnReNewEmployee.TabIndex = 5;
            this.btnReNewEmployee.Text = " ";
            this.btnReNewEmployee.UseVisualStyleBackColor = false;
            this.btnReNewEmployee.Click += new System.EventHandler(this.btnReNewEmployee_Click);
            // 
            // pctPrint
            // 
            this.pctPrint.BackColor = System.Drawing.Color.Transparent;
            this.pctPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctPrint.FlatAppearance.BorderSize = 0;
            this.pctPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pctPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.pctPrint.ForeColor = System.Drawing.Color.LightGray;
            this.pctPrint.Image = TorriTia.Properties.Resources.btn_Print;
            this.pctPrint.Location = new System.Drawing.Point(311, 507);
            this.pctPrint.Margin = new System.Windows.Forms.Padding(0);
            this.pctPrint.Name = "pctPrint";
            this.pctPrint.Size = new System.Drawing.Size(78, 28);
            this.pctPrint.TabIndex = 4;
            this.pctPrint.Text = "  &P";
            this.pctPrint.UseVisualStyleBackColor = false;
            this.pctPrint.Click += new System.EventHandler(this.pctPrint_Click);
            // 
            // pctSave
            // 
            this.pctSave.ErrorImage = null;
            this.pctSave.Image = TorriTia.Properties.Resources.btn_Save;
            this.pctSave.InitialImage = null;
            this.pctSave.Location = new System.Drawing.Point(152, 507);
            this.pctSave.Name = "pctSave";
            this.pctSave.Size = new System.Drawing.Size(72, 28);
            this.pctSave.TabIndex = 7;
            this.pctSave.TabStop = false;
            this.pctSave.Click += new System.EventHandler(this.pctSave_Click);
            // 
            // pctDelete
            // 
            this.pctDelete.ErrorImage = null;
            this.pctDelete.Image = TorriTia.Properties.Resources.btn_Delete;
            this.pctDelete.InitialImage = null;
            this.pctDelete.Location = new System.Drawing.Point(67, 507);
            this.pctDelete.Name = "pctDelete";
            this.pctDelete.Size = new System.Drawing.Size(83, 28);
            this.pctDelete.TabIndex = 6;
            this.pctDelete.TabStop = false;
            this.pctDelete.Click += new System.EventHandler(this.pctDelete_Click);
            // 
            // pctAdd
            // 
            this.pctAdd.ErrorImage = null;
            this.pctAdd.Image = TorriTia.Properties.Resources.btn_add;
            this.pctAdd.InitialImage = null;
            this.pctAdd.Location = new System.Drawing.Point(0, 507);
            this.pctAdd.Name = "pctAdd";
            this.pctAdd.Size = new System.Drawing.Size(65, 28);
            this.pctAdd.TabIndex = 5;
            this.pctAdd.TabStop = false;
            this.pctAdd.Click += new System.EventHandler(this.pctAdd_Click);
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.myGroupBox3.Controls.Add(this.chkIncludeDate);
            this.myGroupBox3.Controls.Add(this.btnSearch);
            this.myGroupBox3.Controls.Add(this.dtUpdateDate);
            this.myGroupBox3.Controls.Add(this.label34);
            this.myGroupBox3.Controls.Add(this.txtsrcLastName);
            this.myGroupBox3.Controls.Add(this.txtsrcName);
            this.myGroupBox3.Controls.Add(this.txtsrcCity);
            this.myGroupBox3.Controls.Add(this.label33);
            this.myGroupBox3.Controls.Add(this.label32);
            this.myGroupBox3.Controls.Add(this.label31);
            this.myGroupBox3.Location = new System.Drawing.Point(1, 39);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(752, 35);
            this.myGroupBox3.TabIndex = 4;
            this.myGroupBox3.TabStop = false;
            // 
            // chkIncludeDate
            // 
            this.chkIncludeDate.AutoSize = true;
            this.chkIncludeDate.Location = new System.Drawing.Point(707, 14);
            this.chkIncludeDate.Name = "chkIncludeDate";
            this.chkIncludeDate.Size = new System.Drawing.Size(15, 14);
            this.chkIncludeDate.TabIndex = 27;
            this.chkIncludeDate.UseVisualStyleBackColor = true;
            this.chkIncludeDate.CheckedChanged += new System.EventHandler(this.chkIncludeDate_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F);
            this.btnSearch.ForeColor = System.Drawing.Color.LightGray;
            this.btnSearch.Image = TorriTia.Properties.Resources.search;
            this.btnSearch.Location = new System.Drawing.Point(6, 5);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(35, 28);
            this.btnSearch.TabIndex = 21;
            this.btnSearch.Text = "  &P";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtUpdateDate
            // 
            this.dtUpdateDate.Checked = false;
            this.dtUpdateDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtUpdateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtUpdateDate.Location = new System.Drawing.Point(611, 11);
            this.dtUpdateDate.Name = "dtUpdateDate";
            this.dtUpdateDate.Size = new System.Drawing.Size(89, 21);
            this.dtUpdateDate.TabIndex = 26;
            this.dtUpdateDate.ValueChanged += new System.EventHandler(this.dtUpdateDate_ValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Verdana", 9F);
            this.label34.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label34.Location = new System.Drawing.Point(524, 14);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(87, 14);
            this.label34.TabIndex = 25;
            this.label34.Text = "Update Date";
            // 
            // txtsrcLastName
            // 
            this.txtsrcLastName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsrcLastName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtsrcLastName.Location = new System.Drawing.Point(274, 14);
            this.txtsrcLastName.MaxLength = 30;
            this.txtsrcLastName.Name = "txtsrcLastName";
            this.txtsrcLastName.Size = new System.Drawing.Size(100, 15);
            this.txtsrcLastName.TabIndex = 2;
            this.txtsrcLastName.TextChanged += new System.EventHandler(this.txtsrcName_TextChanged);
            // 
            // txtsrcName
            // 
            this.txtsrcName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsrcName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtsrcName.Location = new System.Drawing.Point(98, 14);
            this.txtsrcName.MaxLength = 30;
            this.txtsrcName.Name = "txtsrcName";
            this.txtsrcName.Size = new System.Drawing.Size(100, 15);
            this.txtsrcName.TabIndex = 1;
            this.txtsrcName.TextChanged += new System.EventHandler(this.txtsrcName_TextChanged);
            // 
            // txtsrcCity
            // 
            this.txtsrcCity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsrcCity.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtsrcCity.Location = new System.Drawing.Point(421, 14);
            this.txtsrcCity.MaxLength = 30;
            this.txtsrcCity.Name = "txtsrcCity";
            this.txtsrcCity.Size = new System.Drawing.Size(100, 15);
            this.txtsrcCity.TabIndex = 3;
            this.txtsrcCity.TextChanged += new System.EventHandler(this.txtsrcName_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Verdana", 9F);
            this.label33.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label33.Location = new System.Drawing.Point(377, 14);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(43, 14);
            this.label33.TabIndex = 24;
            this.label33.Text = "Trade";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 9F);
            this.label32.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label32.Location = new System.Drawing.Point(199, 14);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(74, 14);
            this.label32.TabIndex = 15;
            this.label32.Text = "Last Name";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label31.Location = new System.Drawing.Point(54, 14);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 14);
            this.label31.TabIndex = 6;
            this.label31.Text = "Name";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.myGroupBox2.Controls.Add(this.pctContractorSearch);
            this.myGroupBox2.Controls.Add(this.txtContractAddress);
            this.myGroupBox2.Controls.Add(this.label15);
            this.myGroupBox2.Controls.Add(this.txtCompany);
            this.myGroupBox2.Controls.Add(this.label22);
            this.myGroupBox2.Controls.Add(this.txtContID);
            this.myGroupBox2.Controls.Add(this.label24);
            this.myGroupBox2.Location = new System.Drawing.Point(1, 0);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(752, 39);
            this.myGroupBox2.TabIndex = 3;
            this.myGroupBox2.TabStop = false;
            // 
            // pctContractorSearch
            // 
            this.pctContractorSearch.Image = TorriTia.Properties.Resources.SelectContractor;
            this.pctContractorSearch.Location = new System.Drawing.Point(6, 9);
            this.pctContractorSearch.Name = "pctContractorSearch";
            this.pctContractorSearch.Size = new System.Drawing.Size(35, 27);
            this.pctContractorSearch.TabIndex = 40;
            this.pctContractorSearch.TabStop = false;
            this.pctContractorSearch.Click += new System.EventHandler(this.pctContractorSearch_Click);
            // 
            // txtContractAddress
            // 
            this.txtContractAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContractAddress.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtContractAddress.Location = new System.Drawing.Point(521, 15);
            this.txtContractAddress.Name = "txtContractAddress";
            this.txtContractAddress.ReadOnly = true;
            this.txtContractAddress.Size = new System.Drawing.Size(158, 15);
            this.txtContractAddress.TabIndex = 38;
            this.txtContractAddress.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label15.Location = new System.Drawing.Point(484, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 14);
            this.label15.TabIndex = 37;
            this.label15.Text = "City";
            // 
            // txtCompany
            // 
            this.txtCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompany.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtCompany.Location = new System.Drawing.Point(310, 15);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(159, 15);
            this.txtCompany.TabIndex = 22;
            this.txtCompany.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 9F);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label22.Location = new System.Drawing.Point(238, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 14);
            this.label22.TabIndex = 20;
            this.label22.Text = "Contactor";
            // 
            // txtContID
            // 
            this.txtContID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContID.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtContID.Location = new System.Drawing.Point(118, 15);
            this.txtContID.Name = "txtContID";
            this.txtContID.ReadOnly = true;
            this.txtContID.Size = new System.Drawing.Size(105, 15);
            this.txtContID.TabIndex = 13;
            this.txtContID.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Verdana", 9F);
            this.label24.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label24.Location = new System.Drawing.Point(56, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 14);
            this.label24.TabIndex = 11;
            this.label24.Text = "Cont. Id";
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.myGroupBox1.Controls.Add(this.cmbSection);
            this.myGroupBox1.Controls.Add(this.cmbDeptHead);
            this.myGroupBox1.Controls.Add(this.dtJoingingDate_org);
            this.myGroupBox1.Controls.Add(this.label44);
            this.myGroupBox1.Controls.Add(this.pctMedicalInfo);
            this.myGroupBox1.Controls.Add(this.label7);
            this.myGroupBox1.Controls.Add(this.txtSkill);
            this.myGroupBox1.Controls.Add(this.txtPreviousOrg);
            this.myGroupBox1.Controls.Add(this.label39);
            this.myGroupBox1.Controls.Add(this.label38);
            this.myGroupBox1.Controls.Add(this.txtExp);
            this.myGroupBox1.Controls.Add(this.label37);
            this.myGroupBox1.Controls.Add(this.label36);
            this.myGroupBox1.Controls.Add(this.cmbTrade);
            this.myGroupBox1.Controls.Add(this.cmbDepartments);
            this.myGroupBox1.Controls.Add(this.pctActive);
            this.myGroupBox1.Controls.Add(this.pct_Capture);
            this.myGroupBox1.Controls.Add(this.pct_Camera);
            this.myGroupBox1.Controls.Add(this.dtValidUpto);
            this.myGroupBox1.Controls.Add(this.dtIssueDate);
            this.myGroupBox1.Controls.Add(this.label29);
            this.myGroupBox1.Controls.Add(this.pctPhoto);
            this.myGroupBox1.Controls.Add(this.label19);
            this.myGroupBox1.Controls.Add(this.label28);
            this.myGroupBox1.Controls.Add(this.label27);
            this.myGroupBox1.Controls.Add(this.label43);
            this.myGroupBox1.Controls.Add(this.label18);
            this.myGroupBox1.Controls.Add(this.label20);
            this.myGroupBox1.Controls.Add(this.label21);
            this.myGroupBox1.Controls.Add(this.label25);
            this.myGroupBox1.Controls.Add(this.label26);
            this.myGroupBox1.Controls.Add(this.groupPanelHeader1);
            this.myGroupBox1.Location = new System.Drawing.Point(1, 354);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(752, 153);
            this.myGroupBox1.TabIndex = 2;
            this.myGroupBox1.TabStop = false;
            // 
            // cmbSection
            // 
            this.cmbSection.FormattingEnabled = true;
            this.cmbSection.Location = new System.Drawing.Point(91, 106);
            this.cmbSection.Name = "cmbSection";
            this.cmbSection.Size = new System.Drawing.Size(152, 21);
            this.cmbSection.TabIndex = 63;
            // 
            // cmbDeptHead
            // 
            this.cmbDeptHead.FormattingEnabled = true;
            this.cmbDeptHead.Location = new System.Drawing.Point(91, 127);
            this.cmbDeptHead.Name = "cmbDeptHead";
            this.cmbDeptHead.Size = new System.Drawing.Size(152, 21);
            this.cmbDeptHead.TabIndex = 63;
            // 
            // dtJoingingDate_org
            // 
            this.dtJoingingDate_org.Checked = false;
            this.dtJoingingDate_org.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtJoingingDate_org.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJoingingDate_org.Location = new System.Drawing.Point(91, 24);
            this.dtJoingingDate_org.Name = "dtJoingingDate_org";
            this.dtJoingingDate_org.Size = new System.Drawing.Size(151, 21);
            this.dtJoingingDate_org.TabIndex = 61;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Verdana", 9F);
            this.label44.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label44.Location = new System.Drawing.Point(2, 24);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(84, 14);
            this.label44.TabIndex = 62;
            this.label44.Text = "Joining Date";
            // 
            // pctMedicalInfo
            // 
            this.pctMedicalInfo.Image = TorriTia.Properties.Resources.Plus;
            this.pctMedicalInfo.Location = new System.Drawing.Point(396, 121);
            this.pctMedicalInfo.Name = "pctMedicalInfo";
            this.pctMedicalInfo.Size = new System.Drawing.Size(22, 22);
            this.pctMedicalInfo.TabIndex = 60;
            this.pctMedicalInfo.TabStop = false;
            this.pctMedicalInfo.Click += new System.EventHandler(this.pctMedicalInfo_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label7.Location = new System.Drawing.Point(260, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 14);
            this.label7.TabIndex = 59;
            this.label7.Tag = "nfo.";
            this.label7.Text = "Other Information";
            // 
            // txtSkill
            // 
            this.txtSkill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSkill.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtSkill.Location = new System.Drawing.Point(356, 64);
            this.txtSkill.MaxLength = 30;
            this.txtSkill.Name = "txtSkill";
            this.txtSkill.Size = new System.Drawing.Size(151, 15);
            this.txtSkill.TabIndex = 4;
            // 
            // txtPreviousOrg
            // 
            this.txtPreviousOrg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPreviousOrg.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPreviousOrg.Location = new System.Drawing.Point(356, 103);
            this.txtPreviousOrg.MaxLength = 30;
            this.txtPreviousOrg.Name = "txtPreviousOrg";
            this.txtPreviousOrg.Size = new System.Drawing.Size(145, 15);
            this.txtPreviousOrg.TabIndex = 7;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Verdana", 9F);
            this.label39.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label39.Location = new System.Drawing.Point(260, 101);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(92, 14);
            this.label39.TabIndex = 56;
            this.label39.Text = "Previous Org.";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Verdana", 9F);
            this.label38.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label38.Location = new System.Drawing.Point(416, 84);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 14);
            this.label38.TabIndex = 54;
            this.label38.Text = "Yr's";
            // 
            // txtExp
            // 
            this.txtExp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtExp.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtExp.Location = new System.Drawing.Point(356, 83);
            this.txtExp.Mask = "00";
            this.txtExp.Name = "txtExp";
            this.txtExp.Size = new System.Drawing.Size(54, 15);
            this.txtExp.TabIndex = 6;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Verdana", 9F);
            this.label37.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label37.Location = new System.Drawing.Point(260, 84);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(69, 14);
            this.label37.TabIndex = 50;
            this.label37.Text = "Total Exp.";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Verdana", 9F);
            this.label36.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label36.Location = new System.Drawing.Point(260, 65);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(31, 14);
            this.label36.TabIndex = 53;
            this.label36.Text = "Skill";
            // 
            // cmbTrade
            // 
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
            this.cmbTrade.Location = new System.Drawing.Point(356, 41);
            this.cmbTrade.Name = "cmbTrade";
            this.cmbTrade.Size = new System.Drawing.Size(152, 21);
            this.cmbTrade.TabIndex = 5;
            // 
            // cmbDepartments
            // 
            this.cmbDepartments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartments.FormattingEnabled = true;
            this.cmbDepartments.Location = new System.Drawing.Point(91, 86);
            this.cmbDepartments.Name = "cmbDepartments";
            this.cmbDepartments.Size = new System.Drawing.Size(151, 21);
            this.cmbDepartments.TabIndex = 2;
            this.cmbDepartments.SelectedIndexChanged += new System.EventHandler(this.cmbDepartments_SelectedIndexChanged);
            // 
            // pctActive
            // 
            this.pctActive.Image = TorriTia.Properties.Resources.active;
            this.pctActive.Location = new System.Drawing.Point(356, 23);
            this.pctActive.Name = "pctActive";
            this.pctActive.Size = new System.Drawing.Size(16, 16);
            this.pctActive.TabIndex = 36;
            this.pctActive.TabStop = false;
            this.pctActive.Click += new System.EventHandler(this.pctActive_Click);
            // 
            // pct_Capture
            // 
            this.pct_Capture.Image = TorriTia.Properties.Resources.btn_capture1;
            this.pct_Capture.Location = new System.Drawing.Point(682, 66);
            this.pct_Capture.Name = "pct_Capture";
            this.pct_Capture.Size = new System.Drawing.Size(35, 27);
            this.pct_Capture.TabIndex = 35;
            this.pct_Capture.TabStop = false;
            this.pct_Capture.Click += new System.EventHandler(this.pct_Capture_Click);
            // 
            // pct_Camera
            // 
            this.pct_Camera.Image = TorriTia.Properties.Resources.camera;
            this.pct_Camera.Location = new System.Drawing.Point(682, 102);
            this.pct_Camera.Name = "pct_Camera";
            this.pct_Camera.Size = new System.Drawing.Size(57, 43);
            this.pct_Camera.TabIndex = 34;
            this.pct_Camera.TabStop = false;
            this.pct_Camera.Click += new System.EventHandler(this.pct_Camera_Click);
            // 
            // dtValidUpto
            // 
            this.dtValidUpto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtValidUpto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtValidUpto.Location = new System.Drawing.Point(91, 66);
            this.dtValidUpto.Name = "dtValidUpto";
            this.dtValidUpto.Size = new System.Drawing.Size(151, 21);
            this.dtValidUpto.TabIndex = 1;
            // 
            // dtIssueDate
            // 
            this.dtIssueDate.Checked = false;
            this.dtIssueDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtIssueDate.Location = new System.Drawing.Point(91, 45);
            this.dtIssueDate.Name = "dtIssueDate";
            this.dtIssueDate.Size = new System.Drawing.Size(151, 21);
            this.dtIssueDate.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Verdana", 9F);
            this.label29.ForeColor = System.Drawing.Color.DarkRed;
            this.label29.Location = new System.Drawing.Point(72, 66);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(15, 14);
            this.label29.TabIndex = 33;
            this.label29.Text = "*";
            // 
            // pctPhoto
            // 
            this.pctPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctPhoto.Location = new System.Drawing.Point(527, 9);
            this.pctPhoto.Name = "pctPhoto";
            this.pctPhoto.Size = new System.Drawing.Size(146, 139);
            this.pctPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctPhoto.TabIndex = 32;
            this.pctPhoto.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 9F);
            this.label19.ForeColor = System.Drawing.Color.DarkRed;
            this.label19.Location = new System.Drawing.Point(298, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 14);
            this.label19.TabIndex = 31;
            this.label19.Text = "*";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Verdana", 9F);
            this.label28.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label28.Location = new System.Drawing.Point(260, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(43, 14);
            this.label28.TabIndex = 29;
            this.label28.Text = "Trade";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Verdana", 9F);
            this.label27.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label27.Location = new System.Drawing.Point(260, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(48, 14);
            this.label27.TabIndex = 28;
            this.label27.Text = "Status";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Verdana", 9F);
            this.label43.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label43.Location = new System.Drawing.Point(3, 129);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(78, 14);
            this.label43.TabIndex = 26;
            this.label43.Text = "Dept. Head";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 9F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label18.Location = new System.Drawing.Point(3, 107);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 14);
            this.label18.TabIndex = 26;
            this.label18.Text = "Section";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 9F);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label20.Location = new System.Drawing.Point(3, 86);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 14);
            this.label20.TabIndex = 23;
            this.label20.Text = "Department";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 9F);
            this.label21.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label21.Location = new System.Drawing.Point(3, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(74, 14);
            this.label21.TabIndex = 20;
            this.label21.Text = "Valid up to";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Verdana", 9F);
            this.label25.ForeColor = System.Drawing.Color.DarkRed;
            this.label25.Location = new System.Drawing.Point(74, 45);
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
            this.label26.Location = new System.Drawing.Point(3, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 14);
            this.label26.TabIndex = 11;
            this.label26.Text = "Issue Date";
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
            this.groupPanelHeader1.TabIndex = 5;
            this.groupPanelHeader1.Text = "Professional Info";
            this.groupPanelHeader1.UseVisualStyleBackColor = false;
            // 
            // gbPersonalInfo
            // 
            this.gbPersonalInfo.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.gbPersonalInfo.Controls.Add(this.pctDOBInfo);
            this.gbPersonalInfo.Controls.Add(this.lblAge);
            this.gbPersonalInfo.Controls.Add(this.label42);
            this.gbPersonalInfo.Controls.Add(this.label30);
            this.gbPersonalInfo.Controls.Add(this.label16);
            this.gbPersonalInfo.Controls.Add(this.label41);
            this.gbPersonalInfo.Controls.Add(this.dtDOB);
            this.gbPersonalInfo.Controls.Add(this.lblSRNo);
            this.gbPersonalInfo.Controls.Add(this.label40);
            this.gbPersonalInfo.Controls.Add(this.label35);
            this.gbPersonalInfo.Controls.Add(this.label23);
            this.gbPersonalInfo.Controls.Add(this.txtMobile);
            this.gbPersonalInfo.Controls.Add(this.txtPhoneNumber);
            this.gbPersonalInfo.Controls.Add(this.txtPhoneCode);
            this.gbPersonalInfo.Controls.Add(this.txtPinCode);
            this.gbPersonalInfo.Controls.Add(this.pctAddAddresses);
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
            this.gbPersonalInfo.Controls.Add(this.txtAddress1);
            this.gbPersonalInfo.Controls.Add(this.label8);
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
            this.gbPersonalInfo.Location = new System.Drawing.Point(0, 230);
            this.gbPersonalInfo.Name = "gbPersonalInfo";
            this.gbPersonalInfo.Size = new System.Drawing.Size(752, 123);
            this.gbPersonalInfo.TabIndex = 1;
            this.gbPersonalInfo.TabStop = false;
            this.gbPersonalInfo.Text = "      ";
            // 
            // pctDOBInfo
            // 
            this.pctDOBInfo.Image = TorriTia.Properties.Resources.Plus;
            this.pctDOBInfo.Location = new System.Drawing.Point(724, 39);
            this.pctDOBInfo.Name = "pctDOBInfo";
            this.pctDOBInfo.Size = new System.Drawing.Size(22, 22);
            this.pctDOBInfo.TabIndex = 61;
            this.pctDOBInfo.TabStop = false;
            this.pctDOBInfo.Click += new System.EventHandler(this.pctDOBInfo_Click);
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblAge.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.lblAge.Location = new System.Drawing.Point(589, 63);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(31, 14);
            this.lblAge.TabIndex = 57;
            this.lblAge.Text = "Age";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Verdana", 9F);
            this.label42.ForeColor = System.Drawing.Color.DarkRed;
            this.label42.Location = new System.Drawing.Point(538, 63);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(15, 14);
            this.label42.TabIndex = 55;
            this.label42.Text = "*";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F);
            this.label30.ForeColor = System.Drawing.Color.DarkRed;
            this.label30.Location = new System.Drawing.Point(556, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(15, 14);
            this.label30.TabIndex = 54;
            this.label30.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 9F);
            this.label16.ForeColor = System.Drawing.Color.DarkRed;
            this.label16.Location = new System.Drawing.Point(538, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 14);
            this.label16.TabIndex = 53;
            this.label16.Text = "*";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label41.Location = new System.Drawing.Point(506, 43);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(34, 14);
            this.label41.TabIndex = 52;
            this.label41.Text = "DOB";
            // 
            // dtDOB
            // 
            this.dtDOB.Checked = false;
            this.dtDOB.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtDOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDOB.Location = new System.Drawing.Point(591, 40);
            this.dtDOB.Name = "dtDOB";
            this.dtDOB.Size = new System.Drawing.Size(131, 21);
            this.dtDOB.TabIndex = 8;
            this.dtDOB.ValueChanged += new System.EventHandler(this.dtDOB_ValueChanged);
            // 
            // lblSRNo
            // 
            this.lblSRNo.AutoSize = true;
            this.lblSRNo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSRNo.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.lblSRNo.Location = new System.Drawing.Point(86, 23);
            this.lblSRNo.Name = "lblSRNo";
            this.lblSRNo.Size = new System.Drawing.Size(47, 14);
            this.lblSRNo.TabIndex = 50;
            this.lblSRNo.Text = "SR No";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label40.Location = new System.Drawing.Point(3, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(44, 14);
            this.label40.TabIndex = 49;
            this.label40.Text = "SR No";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label35.Location = new System.Drawing.Point(21, 72);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(58, 14);
            this.label35.TabIndex = 48;
            this.label35.Text = "Address";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DarkRed;
            this.label23.Location = new System.Drawing.Point(267, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(15, 14);
            this.label23.TabIndex = 47;
            this.label23.Text = "*";
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMobile.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtMobile.Location = new System.Drawing.Point(592, 100);
            this.txtMobile.Mask = "000000000000";
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(128, 15);
            this.txtMobile.TabIndex = 12;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhoneNumber.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPhoneNumber.Location = new System.Drawing.Point(643, 81);
            this.txtPhoneNumber.Mask = "0000000000";
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(77, 15);
            this.txtPhoneNumber.TabIndex = 11;
            // 
            // txtPhoneCode
            // 
            this.txtPhoneCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhoneCode.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPhoneCode.Location = new System.Drawing.Point(592, 81);
            this.txtPhoneCode.Mask = "00000000";
            this.txtPhoneCode.Name = "txtPhoneCode";
            this.txtPhoneCode.Size = new System.Drawing.Size(44, 15);
            this.txtPhoneCode.TabIndex = 10;
            // 
            // txtPinCode
            // 
            this.txtPinCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPinCode.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtPinCode.Location = new System.Drawing.Point(345, 94);
            this.txtPinCode.Mask = "000000";
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(143, 15);
            this.txtPinCode.TabIndex = 6;
            // 
            // pctAddAddresses
            // 
            this.pctAddAddresses.Image = TorriTia.Properties.Resources.Plus;
            this.pctAddAddresses.Location = new System.Drawing.Point(54, 94);
            this.pctAddAddresses.Name = "pctAddAddresses";
            this.pctAddAddresses.Size = new System.Drawing.Size(22, 22);
            this.pctAddAddresses.TabIndex = 38;
            this.pctAddAddresses.TabStop = false;
            this.pctAddAddresses.Click += new System.EventHandler(this.pctAddAddresses_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 9F);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label17.Location = new System.Drawing.Point(506, 63);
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
            this.label12.Location = new System.Drawing.Point(506, 100);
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
            this.label14.Location = new System.Drawing.Point(506, 81);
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
            this.cmbGender.Location = new System.Drawing.Point(591, 19);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(131, 21);
            this.cmbGender.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 9F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label13.Location = new System.Drawing.Point(506, 22);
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
            this.label11.Location = new System.Drawing.Point(241, 94);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 14);
            this.label11.TabIndex = 26;
            this.label11.Text = "PinCode";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCity.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtCity.Location = new System.Drawing.Point(345, 76);
            this.txtCity.MaxLength = 30;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(143, 15);
            this.txtCity.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label10.Location = new System.Drawing.Point(241, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 14);
            this.label10.TabIndex = 23;
            this.label10.Text = "City";
            // 
            // txtState
            // 
            this.txtState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtState.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtState.Location = new System.Drawing.Point(345, 58);
            this.txtState.MaxLength = 30;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(143, 15);
            this.txtState.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label9.Location = new System.Drawing.Point(241, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 14);
            this.label9.TabIndex = 20;
            this.label9.Text = "State";
            // 
            // txtAddress1
            // 
            this.txtAddress1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress1.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtAddress1.Location = new System.Drawing.Point(90, 59);
            this.txtAddress1.MaxLength = 200;
            this.txtAddress1.Multiline = true;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(134, 58);
            this.txtAddress1.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(35, 100, 151);
            this.label8.Location = new System.Drawing.Point(3, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "Permanent";
            // 
            // txtLastName
            // 
            this.txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLastName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtLastName.Location = new System.Drawing.Point(345, 40);
            this.txtLastName.MaxLength = 30;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(143, 15);
            this.txtLastName.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(235, 242, 248);
            this.label5.Font = new System.Drawing.Font("Verdana", 9F);
            this.label5.ForeColor = System.Drawing.Color.DarkRed;
            this.label5.Location = new System.Drawing.Point(312, 43);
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
            this.label6.Location = new System.Drawing.Point(241, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "Last Name";
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMiddleName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtMiddleName.Location = new System.Drawing.Point(345, 22);
            this.txtMiddleName.MaxLength = 30;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.Size = new System.Drawing.Size(143, 15);
            this.txtMiddleName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F);
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(324, 23);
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
            this.label4.Location = new System.Drawing.Point(241, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "Father Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFirstName.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.txtFirstName.Location = new System.Drawing.Point(90, 40);
            this.txtFirstName.MaxLength = 30;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(134, 15);
            this.txtFirstName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(73, 41);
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
            this.label1.Location = new System.Drawing.Point(4, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "First Name";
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
            this.gphPersonal.TabIndex = 18;
            this.gphPersonal.Text = "Personal Information";
            this.gphPersonal.UseVisualStyleBackColor = false;
            // 
            // ucEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImportFromExcel);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.dvEmployee);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnReNewEmployee);
            this.Controls.Add(this.pctPrint);
            this.Controls.Add(this.pctSave);
            this.Controls.Add(this.pctDelete);
            this.Controls.Add(this.pctAdd);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.gbPersonalInfo);
            this.Name = "ucEmployees";
            this.Size = new System.Drawing.Size(752, 535);
            this.Load += new System.EventHandler(this.ucEmployees_Load);
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAdd)).EndInit();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctContractorSearch)).EndInit();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMedicalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Capture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Camera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPhoto)).EndInit();
            this.gbPersonalInfo.ResumeLayout(false);
            this.gbPersonalInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDOBInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAddAddresses)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Startup order: lock the form while no contractor is set, fill the grid, bind the lookup
        /// combos, then grey out capture until a camera window is opened.
        /// </summary>
        private void ucEmployees_Load(object sender, System.EventArgs e)
        {
            // ContractorID is still 0 here, so this always switches to none mode at load.
            EnableDisableControlByContractorID();
            // With ContractorID at 0, the grid is filled with whatever the business layer returns
            // for contractor 0.
            BindDataGrid();
            BindCombos();
            
            // Capture stays off until pct_Camera_Click has created the shared camera form.
            EnableCapture(false);
        }

        /// <summary>
        /// The dialog is modal, so its intContractorID is read only after it closes. A zero ID
        /// leaves the current contractor and grid unchanged.
        /// </summary>
        private void pctContractorSearch_Click(object sender, EventArgs e)
        {
            SearchContractor objSearch = new SearchContractor();
            objSearch.ShowDialog();
            if (objSearch.intContractorID != 0)
            {
                ContractorID = objSearch.intContractorID;
                FillContractorInfo();
                // ContractorID is already non-zero here, so each cleared box can trigger its own
                // BindDataGrid through txtsrcName_TextChanged.
                txtsrcName.Text = "";
                txtsrcLastName.Text = "";
                txtsrcCity.Text = "";
                // Setting the date fires dtUpdateDate_ValueChanged, which ticks chkIncludeDate.
                // The next line must therefore come after it to leave the date filter off.
                dtUpdateDate.Value = DateTime.Now;
                chkIncludeDate.Checked = false;
                BindDataGrid();
                // Idle mode clears any half-edited record left from the previous contractor.
                setIdleMode();
            }
        }

        /// <summary>
        /// The advanced search returns both a contractor and an employee. The contractor's grid is
        /// bound first, then the chosen employee is loaded for editing.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            AdvEmployeeSearch objSearch = new AdvEmployeeSearch();
            objSearch.ShowDialog();
            if (objSearch.ContractorID != 0)
            {
                ContractorID = objSearch.ContractorID;
                FillContractorInfo();
                txtsrcName.Text = "";
                txtsrcLastName.Text = "";
                txtsrcCity.Text = "";
                dtUpdateDate.Value = DateTime.Now;
                chkIncludeDate.Checked = false;
                BindDataGrid();

                // The record is loaded from the ID the dialog returned, not from a grid row, and
                // update mode then disables the grid.
                FillUIControls(objSearch.EmployeeID);
                setUpdateMode();
            }
        }

        /// <summary>
        /// Opens the history for the loaded EmployeeID. FillUIControls enables this button only
        /// when the record has a ParentEmployee.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            EmployeeHistory objHistory = new EmployeeHistory(EmployeeID);
            objHistory.ShowDialog();
        }

        /// <summary>
        /// Shows the ID, company and address of ContractorID in the read-only boxes of the top
        /// panel.
        /// </summary>
        private void FillContractorInfo()
        {
            Contractors objCont = new Contractors();
            DataSet ds=new DataSet();
            
            objCont.ContractorID=ContractorID;
            objCont.load(Contractors.eLoadSp.Contractors_Select_BY_ContractorID, ref ds);
            // With no matching row, the boxes keep the previous contractor's text.
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtContID.Text = Convert.ToString(ds.Tables[0].Rows[0]["ContractorID"]);
                txtCompany.Text = Convert.ToString(ds.Tables[0].Rows[0]["Company"]);
                txtContractAddress.Text = Convert.ToString(ds.Tables[0].Rows[0]["Address"]);
            }

        }

        /// <summary>
        /// The mode switch runs first and the clear runs after. Resetting EmployeeID to 0 makes the
        /// next save go through the duplicate checks as a new employee.
        /// </summary>
        private void pctAdd_Click(object sender, EventArgs e)
        {
            setInsertMode();
            ClearCotrols();
            EmployeeID = 0;
            lblSRNo.Text = "";
        }

        /// <summary>
        /// The Delete button is enabled only in update mode, so EmployeeID here is a loaded record.
        /// </summary>
        private void pctDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete Employee", "Delete Employee", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                bool Done = false;

                Employees obj = new Employees();
                obj.EmployeeID = EmployeeID;
                Done = obj.delete(Employees.eLoadSp.Employees_Delete);

                if (Done)
                {
                    MessageBox.Show("Employee has been deleted successfully");
                }
                else
                {
                    MessageBox.Show("Error Deleting Employee");
                }
                // Idle mode resets EmployeeID before the rebind, so no row is reselected after the
                // deletion.
                setIdleMode();
                BindDataGrid();
            }
        }

        /// <summary>
        /// Save runs in three steps: WinForms validation of the child controls, then the field and
        /// duplicate checks, then one InsertUpdateEmployee call carrying every control and
        /// dialog-held value.
        /// </summary>
        private void pctSave_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating events of the focused control chain. A false result
            // stops the save before any database call.
            if (this.Validate(true))
            {
                if (ValidateParameters())
                {
                    // The photo is stored as JPEG bytes whatever its source, whether a camera
                    // capture or a record loaded earlier.
                    byte[] ImageArray = Common.ConvertImageToByteArray(pctPhoto.Image, System.Drawing.Imaging.ImageFormat.Jpeg);

                    //Now calculate the age of employee
                    int age = System.DateTime.Now.Year - dtDOB.Value.Year;
                    // One year less until this year's birthday has come.
                    if (dtDOB.Value.Date > System.DateTime.Now.Date.AddYears(-age))
                        age--;

                    //Now call to Save the Employee information
                    BLL.Employee objEmployee = new BLL.Employee();
                    // The returned ID replaces EmployeeID, so after an insert the form stays in
                    // update mode on the new record, and BindDataGrid can reselect its row.
                    EmployeeID = objEmployee.InsertUpdateEmployee(   EmployeeID
                                                                    ,ContractorID               //int intContractorID
                                                                    ,txtFirstName.Text          //string strFirstName
                                                                    , txtMiddleName.Text        //string strMiddleName
                                                                    , txtLastName.Text          //string strLastName
                                                                    , txtAddress1.Text          //string strAddress1
                                                                    , Address2
                                                                    , Address3

                                                                    ,UIControls.getGenderID(cmbGender.Text)            //int intGender
                                                                    ,age                        //int intAge
                                                                    ,txtCity.Text               //string strCity
                                                                    ,txtState.Text              //string strState
                                                                    ,txtPinCode.Text            //string strPinCode
                                                                    ,txtPhoneCode.Text + "-" + txtPhoneNumber.Text  //string strPhone
                                                                    ,txtMobile.Text             //string strMobile
                                                                    ,dtIssueDate.Value          //DateTime dtIssueDate
                                                                    ,dtValidUpto.Value          //DateTime dtValidUpto
                                                                    ,cmbDepartments.Text        //string strDepartment
                                                                    ,cmbSection.Text            //string strSection
                                                                    ,cmbTrade.Text              //string strTrade
                                                                    ,Active                     //bool ActiveYN
                                                                    , ImageArray
                                                                    , StaticVariables.UserID    //int UserID

                                                                    , true

                                                                    , City2
                                                                    , State2
                                                                    , PinCode2
                                                                    , PhoneCode2 + "-" + PhoneNumber2
                                                                    , Mobile2

                                                                    , txtSkill.Text
                                                                    , txtExp.Text
                                                                    , txtPreviousOrg.Text
                                                                    , dtDOB.Value
                                                                    , BloodGroup
                                                                    , CheckUpCategory
                                                                    , CheckUpDate
                                                                    , NextDueDate
                                                                    , PFMemberShip
                                                                    , PFNO
                                                                    , MedicalCheckUp
                                                                    , WC
                                                                    , dtJoingingDate_org.Value 
                                                                    , Convert.ToInt32(cmbDeptHead.SelectedValue)
                                                                    , PFExtendedUpto
                                                                    , MedicalExtendedUpto
                                                                    , SchoolLivingDOB
                                                                    , ElectionIDDOB
                                                                    , SSCHSCDOB
                                                                    , DrivingLicenseDOB
                                                                    , BirthCerDOB
                                                                    , AgeProofDOB);

                    // Update mode re-enables Print and then applies the print rules to the values
                    // just saved.
                    MessageBox.Show("Employee has been Added/Updated successfully.", "Employee",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    setUpdateMode();
                    BindDataGrid();
                }
            }
        }

        /// <summary>
        /// Fills the grid for ContractorID from the three search boxes and the optional update
        /// date, then reselects the loaded employee's row.
        /// </summary>
        private void BindDataGrid()
        {
            BLL.Employee objEmployee = new BLL.Employee();
            DateTime? UpdateDate = null;
            // The update date is used only while the box is ticked. Otherwise null is passed and
            // no date filter applies.
            if (chkIncludeDate.Checked)
            {
                // The time part is dropped, so any time on the chosen day maps to that day's
                // midnight.
                UpdateDate = new DateTime(dtUpdateDate.Value.Year, dtUpdateDate.Value.Month, dtUpdateDate.Value.Day);
            }
            else
            {
                UpdateDate = null;
            }
            // The third search box is labelled Trade in the layout but goes into the city position
            // of this call.
            DataTable dt = objEmployee.getEmployees_BY_ContractorID(ContractorID, txtsrcName.Text, txtsrcLastName.Text,
                txtsrcCity.Text, UpdateDate);
            // The table is passed through Common.HideRecords with 1 before it becomes the grid's
            // source.
            dvEmployee.DataSource = Common.HideRecords(dt, 1);

            // At 0 no row is marked. Otherwise every row whose hidden ID matches gets Selected
            // set.
            if (EmployeeID != 0)
            {
                foreach (DataGridViewRow dr in dvEmployee.Rows)
                {
                    if (Convert.ToInt32(dr.Cells[0].Value) == EmployeeID)
                    {
                        dr.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Employee ID, which is selected from Datagrid
        /// </summary>
        /// <param name="intEmployeeID"></param>
        private void FillUIControls(int intEmployeeID)
        {
            // EmployeeID and the SR No label are set before the lookup. They change even when no
            // row comes back, and then the other fields keep their old values.
            EmployeeID = intEmployeeID;
            lblSRNo.Text = EmployeeID.ToString();
            BLL.Employee objEmployee = new BLL.Employee();
            DataTable dt = objEmployee.getEmployeeByEmployeeID(intEmployeeID);
            if (dt.Rows.Count > 0)
            {
                txtFirstName.Text = Convert.ToString(dt.Rows[0]["FirstName"]);
                txtMiddleName.Text = Convert.ToString(dt.Rows[0]["MiddleName"]);
                txtLastName.Text = Convert.ToString(dt.Rows[0]["LastName"]);
                txtAddress1.Text = Convert.ToString(dt.Rows[0]["Address1"]);
                // The second address goes into fields, not controls, so the Addresses dialog opens
                // with these values next time.
                Address2 = Convert.ToString(dt.Rows[0]["Address2"]);
                Address3 = Convert.ToString(dt.Rows[0]["Address3"]);
                txtState.Text = Convert.ToString(dt.Rows[0]["State"]);
                txtCity.Text = Convert.ToString(dt.Rows[0]["City"]);
                txtPinCode.Text = Convert.ToString(dt.Rows[0]["PinCode"]);

                // Gender is stored as a number and shown as text. UIControls.getGenderID converts
                // it back on save.
                cmbGender.Text = UIControls.getGenderText(Convert.ToInt32(dt.Rows[0]["Gender"]));
                // The age shown is the stored one. It is recomputed from dtDOB only when the DOB
                // picker's value changes.
                lblAge.Text = Convert.ToString(dt.Rows[0]["Age"]);

                // Save joins the code and number with "-". getPhoneArray is given the stored text,
                // and its first two elements fill the code and number boxes.
                string[] arr = UIControls.getPhoneArray(Convert.ToString(dt.Rows[0]["Phone"]));

                txtPhoneCode.Text = arr[0];
                txtPhoneNumber.Text = arr[1];
                txtMobile.Text = Convert.ToString(dt.Rows[0]["Mobile"]);

                City2 = Convert.ToString(dt.Rows[0]["City2"]);
                State2 = Convert.ToString(dt.Rows[0]["State2"]);
                PinCode2 = Convert.ToString(dt.Rows[0]["PinCode2"]);
                arr = UIControls.getPhoneArray(Convert.ToString(dt.Rows[0]["Phone2"]));
                PhoneCode2 = arr[0];
                PhoneNumber2 = arr[1];
                Mobile2 = Convert.ToString(dt.Rows[0]["Mobile2"]);

                BloodGroup = Convert.ToString(dt.Rows[0]["BloodGroup"]);
                CheckUpCategory = Convert.ToString(dt.Rows[0]["CheckupCategory"]);
                // A null checkup date or next due date leaves the field at its previous value,
                // which is either the current time or the last loaded record.
                if (dt.Rows[0]["CheckupDate"] != DBNull.Value)
                {
                    CheckUpDate = Convert.ToDateTime(dt.Rows[0]["CheckupDate"]);
                }
                if (dt.Rows[0]["NextDueDate"] != DBNull.Value)
                {
                    NextDueDate =Convert.ToDateTime(dt.Rows[0]["NextDueDate"]);
                }
                PFMemberShip = Convert.ToBoolean(dt.Rows[0]["PFMemberShip"]);
                PFNO = Convert.ToString(dt.Rows[0]["PFNO"]);
                MedicalCheckUp = Convert.ToBoolean(dt.Rows[0]["MedicalCheckUp"]);
                WC = Convert.ToBoolean(dt.Rows[0]["WC"]);

                dtIssueDate.Value = Convert.ToDateTime(dt.Rows[0]["IssueDate"]);
                dtValidUpto.Value = Convert.ToDateTime(dt.Rows[0]["ValideUpto"]);
                dtJoingingDate_org.Value = Convert.ToDateTime(dt.Rows[0]["JoiningDate_org"]);

                // A null DOB leaves the picker unchanged. A set DOB fires dtDOB_ValueChanged,
                // which replaces the stored age in lblAge with one computed from today.
                if (dt.Rows[0]["DOB"] != DBNull.Value)
                {
                    dtDOB.Value = Convert.ToDateTime(dt.Rows[0]["DOB"]);
                }

                // Setting the department text can fire cmbDepartments_SelectedIndexChanged, which
                // refills sections and heads by the combo's value. The explicit fills below then
                // use the DepartmentID from the record.
                cmbDepartments.Text = Convert.ToString(dt.Rows[0]["Department"]);
                int iDepartmentID = 0;
                if(dt.Rows[0]["DepartmentID"]!=DBNull.Value)
                {
                    iDepartmentID=Convert.ToInt32(dt.Rows[0]["DepartmentID"]);
                }
                // Sections are refilled before the section text is set. Otherwise the rebind would
                // reset the selection to the first item.
                FillSectionCombo(iDepartmentID);
                cmbSection.Text = Convert.ToString(dt.Rows[0]["Section"]);
                // The heads list is likewise rebound for the record's department before its stored
                // head is selected by value.
                FillDepartmentHeadCombo(iDepartmentID);
                cmbDeptHead.SelectedValue = Convert.ToString(dt.Rows[0]["DepartmentHeadID"]);
                cmbTrade.Text = Convert.ToString(dt.Rows[0]["Trade"]);
                // Active is loaded here and shown by setEmployeeStatus below.
                // EnableDisablePrintButton also reads it after update mode is set.
                Active = Convert.ToBoolean(dt.Rows[0]["ActiveYN"]);

                PFExtendedUpto = Convert.ToDateTime(dt.Rows[0]["PFExtendedUpto"]);
                MedicalExtendedUpto = Convert.ToDateTime(dt.Rows[0]["MedicalExtendedUpto"]);

                SchoolLivingDOB = Convert.ToBoolean(dt.Rows[0]["SchoolLivingDOB"]);
                ElectionIDDOB = Convert.ToBoolean(dt.Rows[0]["ElectionIDDOB"]);
                SSCHSCDOB = Convert.ToBoolean(dt.Rows[0]["SSCHSCDOB"]);
                DrivingLicenseDOB = Convert.ToBoolean(dt.Rows[0]["DrivingLicenseDOB"]);
                BirthCerDOB = Convert.ToBoolean(dt.Rows[0]["BirthCerDOB"]);
                AgeProofDOB = Convert.ToBoolean(dt.Rows[0]["AgeProofDOB"]);

                setEmployeeStatus(Active);
                // A null photo clears the picture box, so the previous employee's photo does not
                // carry over.
                if (dt.Rows[0]["Photo"] != DBNull.Value)
                {
                    pctPhoto.Image = Common.ConvertByteArrayTOImage((byte[])dt.Rows[0]["Photo"]);
                }
                else
                {
                    pctPhoto.Image = null;
                }

                txtSkill.Text = Convert.ToString(dt.Rows[0]["Skill"]);
                txtExp.Text = Convert.ToString(dt.Rows[0]["TotalExperience"]);
                txtPreviousOrg.Text = Convert.ToString(dt.Rows[0]["PreviousOrganization"]);
                // History is offered only for records that have a ParentEmployee value.
                if (dt.Rows[0]["ParentEmployee"] != DBNull.Value)
                {
                    EnableHistoryButton(true);
                }
                else
                {
                    EnableHistoryButton(false);
                }
            }
        }

        /// <summary>
        /// Resets every editable control and every dialog-held field to new-employee defaults. Idle
        /// mode and Add both call this.
        /// </summary>
        private void ClearCotrols()
        {
            txtFirstName.Text = "";
            txtMiddleName.Text = "";
            txtLastName.Text = "";
            txtAddress1.Text = "";
            Address2 = "";
            Address3 = "";
            State2 = "";
            City2 = "";
            PinCode2 = "";
            PhoneCode2 = "";            
            PhoneNumber2 = "";
            Mobile2 = "";

            txtState.Text = "";
            txtPinCode.Text = "";

            // Index 0 is "Male", and the age label reads 0 until a DOB is picked.
            cmbGender.SelectedIndex = 0;
            lblAge.Text = "0";
            txtPhoneCode.Text = "";
            txtPhoneNumber.Text = "";
            txtMobile.Text = "";
            txtCity.Text = "";

            // Setting dtDOB to now makes dtDOB_ValueChanged compute an age of 0, which matches the
            // label set above.
            dtIssueDate.Value = DateTime.Now;
            dtValidUpto.Value = DateTime.Now;
            dtJoingingDate_org.Value = DateTime.Now;
            dtDOB.Value = DateTime.Now;
            // Selecting the first department can fire the department handler, which rebinds
            // sections and heads. The guarded resets below then pick the first entry of each, if
            // any.
            cmbDepartments.SelectedIndex = 0;
            if (cmbSection.Items.Count > 0)
            {
                cmbSection.SelectedIndex = 0;
            }

            if (cmbDeptHead.Items.Count > 0)
            {
                cmbDeptHead.SelectedIndex = 0;
            }
            
            txtSkill.Text = "";
            // Trade goes back to its first bound entry.
            cmbTrade.SelectedIndex = 0;
            pctPhoto.Image = null;

            txtExp.Text = "";
            txtPreviousOrg.Text = "";

            // Medical, PF and DOB-proof values reset. This also resets the extension dates to now,
            // which EnableDisablePrintButton compares with today.
            BloodGroup = "";
            CheckUpCategory = "";
            CheckUpDate = DateTime.Now;
            NextDueDate = DateTime.Now;
            PFMemberShip = false;
            PFNO = "";
            MedicalCheckUp = false;
            WC = false;
            PFExtendedUpto = DateTime.Now;
            MedicalExtendedUpto = DateTime.Now;

            SchoolLivingDOB = false;
            ElectionIDDOB = false;
            SSCHSCDOB = false;
            DrivingLicenseDOB = false;
            BirthCerDOB = false;
            AgeProofDOB = false;

            // A new employee starts active.
            Active = true;
            setEmployeeStatus(Active);
        }

        /// <summary>
        /// Turns the edit controls, the photo buttons, the status toggle and the dialog openers for
        /// addresses and medical data on or off. pctDOBInfo is not in this list, so its dialog
        /// stays reachable in every mode.
        /// </summary>
        private void EnableControls(bool Enable)
        {
            txtFirstName.Enabled = Enable;
            txtMiddleName.Enabled = Enable;
            txtLastName.Enabled = Enable;
            txtAddress1.Enabled = Enable;
            txtState.Enabled = Enable;
            txtPinCode.Enabled = Enable;
            cmbGender.Enabled = Enable;
            lblAge.Enabled = Enable;
            txtPhoneCode.Enabled = Enable;
            txtPhoneNumber.Enabled = Enable;
            txtMobile.Enabled = Enable;
            txtCity.Enabled = Enable;
            dtIssueDate.Enabled = Enable;
            dtValidUpto.Enabled = Enable;
            dtJoingingDate_org.Enabled = Enable;
            cmbDepartments.Enabled = Enable;
            cmbSection.Enabled = Enable;
            cmbDeptHead.Enabled = Enable;
            cmbTrade.Enabled = Enable;
            pctAddAddresses.Enabled = Enable;
            pct_Camera.Enabled = Enable;
            pct_Capture.Enabled = Enable;
            pctActive.Enabled = Enable;
            dtDOB.Enabled = Enable;

            txtSkill.Enabled = Enable;
            txtPreviousOrg.Enabled = Enable;
            txtExp.Enabled = Enable;
            pctMedicalInfo.Enabled=Enable;
            pctAddAddresses.Enabled = Enable;
        }

        /// <summary>
        /// The dialog is seeded with the current second-address values. All eight are read back
        /// once it closes, so whatever its properties hold at that point replaces them.
        /// </summary>
        private void pctAddAddresses_Click(object sender, EventArgs e)
        {
            Addresses objAdrress = new Addresses(Address2,Address3, State2, City2, PinCode2, PhoneCode2, PhoneNumber2,Mobile2);
            objAdrress.ShowDialog(this);
            Address2 = objAdrress.Address2;
            Address3 = objAdrress.Address3;
            State2 = objAdrress.State2;
            City2 = objAdrress.City2;
            PinCode2 = objAdrress.PinCode2;
            PhoneCode2 = objAdrress.PhoneCode2;
            PhoneNumber2 = objAdrress.PhoneNumber2;
            Mobile2 = objAdrress.Mobile2;
        }

        /// <summary>
        /// Only a missing contractor locks the form. With a contractor set, the current mode is
        /// left as it is.
        /// </summary>
        private void EnableDisableControlByContractorID()
        {
            if (ContractorID == 0)
            {
                setNoneMode();
            }
        }

        /// <summary>
        /// One camera form is shared through StaticVariables and created on first use, so later
        /// clicks show the same window again.
        /// </summary>
        private void pct_Camera_Click(object sender, EventArgs e)
        {
            if (StaticVariables.objCamera == null)
            {
                StaticVariables.objCamera = new MainForm();
            }
            StaticVariables.objCamera.Show();
            StaticVariables.objCamera.Activate();
            // Capture becomes usable only after a camera window exists for pct_Capture_Click to
            // read from.
            EnableCapture(true);
        }

        /// <summary>
        /// The disabled look comes from a separate image, because turning off Enabled alone does
        /// not change the picture box's image.
        /// </summary>
        private void EnableCapture(bool Enabled)
        {
            pct_Capture.Enabled = Enabled;
            if (Enabled)
            {
                pct_Capture.Image = TorriTia.Properties.Resources.btn_capture1;
            }
            else
            {
                pct_Capture.Image = TorriTia.Properties.Resources.btn_capture_Disable;
            }
        }

        /// <summary>
        /// Copies the camera form's current frame into the employee photo.
        /// </summary>
        private void pct_Capture_Click(object sender, EventArgs e)
        {
            try
            {
                 // An empty camera picture leaves the current photo in place.
                 if (StaticVariables.objCamera.pictureBox.Image != null)
                 {
                     Image Img = pctPhoto.Image;
                     // A new Bitmap is made so the employee photo holds its own copy, not the
                     // camera form's image object. The old photo is disposed only after the swap.
                     pctPhoto.Image = new Bitmap(StaticVariables.objCamera.pictureBox.Image);
                     if (Img != null) Img.Dispose();
                 }
            }
            catch (Exception)
            {
                EnableCapture(false);
            }
        }

        /// <summary>
        /// Returns false after showing a message at the first failed rule. The rules are the four
        /// required text fields and, for new records only, two separate duplicate lookups.
        /// </summary>
        private bool ValidateParameters()
        {
            bool IsValid = true;

            // The check is an exact compare against "", so a box holding only spaces passes. The
            // middle-name box is the one labelled Father Name.
            if (txtFirstName.Text != "" && txtMiddleName.Text != "" && txtLastName.Text != ""
                && txtCity.Text != "")
            {
                IsValid = true;
            }
            else
            {                
                MessageBox.Show("Please fill all the mendatory field(s).", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Check if duplicate Employee exist
            BLL.Employee objEmployee = new BLL.Employee();
            // First duplicate rule: the trimmed names, DOB, city and pin code are checked through
            // the business layer. It is skipped when editing an existing record.
            if (EmployeeID == 0 && objEmployee.IsEmployeeExists(txtFirstName.Text.Trim(), txtMiddleName.Text.Trim(), txtLastName.Text.Trim(), dtDOB.Value, txtCity.Text.Trim(), txtPinCode.Text.Trim()))
            {
                MessageBox.Show("Employee already Exist.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Second duplicate rule: the trimmed names, city and trade are checked through
            // Employees_Validate_IsExists. Any row found blocks the save, and its Company is named
            // in the message.
            if (EmployeeID == 0)
            {
                Employees objEmp = new Employees();
                objEmp.FirstName = txtFirstName.Text.Trim();
                objEmp.MiddleName = txtMiddleName.Text.Trim();
                objEmp.LastName = txtLastName.Text.Trim();
                objEmp.City = txtCity.Text.Trim();
                objEmp.Trade = cmbTrade.Text;
                DataSet ds = new DataSet();
                objEmp.load(Employees.eLoadSp.Employees_Validate_IsExists, ref ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Employee already Exist with contractor \"" + Convert.ToString(ds.Tables[0].Rows[0]["Company"]) + "\"", "Validation",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return IsValid;
        }

        /// <summary>
        /// Picks one of two entry-pass forms for the loaded employee, based on the
        /// IdentityEntryPass setting.
        /// </summary>
        private void pctPrint_Click(object sender, EventArgs e)
        {
            bool IdentityEntryPass = true;
            // A missing or empty setting counts as true.
            if (ConfigurationManager.AppSettings["IdentityEntryPass"] == null || ConfigurationManager.AppSettings["IdentityEntryPass"] == "")
            {
                IdentityEntryPass = true;
            }
            else
            {
                // Convert.ToBoolean accepts only "True" or "False", in any case. Any other text
                // throws a FormatException here.
                IdentityEntryPass = Convert.ToBoolean(ConfigurationManager.AppSettings["IdentityEntryPass"]);
            }

            if (IdentityEntryPass)
            {
                EmployeeEntryPass frmIdentity = new EmployeeEntryPass(EmployeeID);
                frmIdentity.ShowDialog();
            }
            else
            {
                EmployeeEntryPass_Medical frmIdentity = new EmployeeEntryPass_Medical(EmployeeID);
                frmIdentity.ShowDialog();
            }
        }

        /// <summary>
        /// Changes status directly in the database. Nothing happens while EmployeeID is 0, so a new
        /// employee's status is only sent through save.
        /// </summary>
        private void pctActive_Click(object sender, EventArgs e)
        {
            if (EmployeeID != 0)
            {
                bool Done = false;
                // The flag is flipped before the call, so ActiveYN carries the new state.
                Active = !Active;
                Employees obj = new Employees();
                obj.EmployeeID = EmployeeID;
                obj.ActiveYN = Active;

                Done = obj.Update(obj.getSpName(Employees.eLoadSp.Employees_Activate),
                    obj.getSpParam(Employees.eLoadSp.Employees_Activate));

                if (Done)
                {
                    setEmployeeStatus(Active);
                    if (Active)
                    {
                        MessageBox.Show("Employee has been Activated");
                    }
                    else
                    {
                        MessageBox.Show("Employee has been InActivated");
                    }
                    BindDataGrid();
                    // Print is turned back on and then narrowed again by the rules, so activating
                    // a record can make printing available.
                    EnablePrintButton(true);
                    EnableDisablePrintButton();
                }
                else
                {
                    // The record did not change, so the screen keeps the old state.
                    Active = !Active;
                    MessageBox.Show("Fail changing status of employee");
                }
            }
        }

        /// <summary>
        /// Only the icon changes here. The Active field itself is set by the callers.
        /// </summary>
        private void setEmployeeStatus(bool status)
        {
            if (status)
            {
                pctActive.Image = TorriTia.Properties.Resources.active;
            }
            else
            {
                pctActive.Image = TorriTia.Properties.Resources.inActive;
            }
        }

        /// <summary>
        /// Set while the department combo is being data-bound, so
        /// cmbDepartments_SelectedIndexChanged ignores the selection changes that binding raises.
        /// </summary>
        private bool ComboBinding = false;
        /// <summary>
        /// Binds departments under the ComboBinding guard, runs the department handler once by hand
        /// to fill sections and heads, then binds trades.
        /// </summary>
        private void BindCombos()
        {
            Employees objEmp = new Employees();
            DataSet ds=new DataSet();

            objEmp.load(Employees.eLoadSp.Departments_Select_All, ref ds);
            ComboBinding = true;
            if (ds.Tables[0].Rows.Count > 0)
            {
                cmbDepartments.DataSource = ds.Tables[0];
                cmbDepartments.DisplayMember = "DepartmentName";
                cmbDepartments.ValueMember = "DepartmentID";
                // Selecting the first department skips the section and head refill during binding;
                // they are filled for it once ComboBinding is cleared.
                cmbDepartments.SelectedIndex = 0;
            }
            ComboBinding = false;
            // This call is the only section and head fill at load. With no departments bound, the
            // handler's item-count check makes it do nothing.
            cmbDepartments_SelectedIndexChanged(cmbDepartments, EventArgs.Empty);
            // Trades need no guard, because cmbTrade has no selection handler.
            objEmp.load(Employees.eLoadSp.Trades_Select_All, ref ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                cmbTrade.DataSource = ds.Tables[0];
                cmbTrade.DisplayMember = "TradeName";
                cmbTrade.ValueMember = "TradeID";
                cmbTrade.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Renew uses the same validation, age rule and argument list as save, but calls
        /// RenewEmployee. Its result is not kept, and the form returns to idle.
        /// </summary>
        private void btnReNewEmployee_Click(object sender, EventArgs e)
        {
            if (this.Validate(true))
            {
                if (ValidateParameters())
                {
                    byte[] ImageArray = Common.ConvertImageToByteArray(pctPhoto.Image, System.Drawing.Imaging.ImageFormat.Jpeg);

                    //Now calculate the age of employee
                    int age = System.DateTime.Now.Year - dtDOB.Value.Year;
                    // One year less until this year's birthday has come.
                    if (dtDOB.Value.Date > System.DateTime.Now.Date.AddYears(-age))
                        age--;

                    //Now call to Save the Employee information
                    BLL.Employee objEmployee = new BLL.Employee();
                    objEmployee.RenewEmployee(EmployeeID
                                                                    ,ContractorID               //int intContractorID
                                                                    ,txtFirstName.Text          //string strFirstName
                                                                    , txtMiddleName.Text        //string strMiddleName
                                                                    , txtLastName.Text          //string strLastName
                                                                    , txtAddress1.Text          //string strAddress1
                                                                    , Address2
                                                                    , Address3

                                                                    ,UIControls.getGenderID(cmbGender.Text)            //int intGender
                                                                    ,age                        //int intAge
                                                                    ,txtCity.Text               //string strCity
                                                                    ,txtState.Text              //string strState
                                                                    ,txtPinCode.Text            //string strPinCode
                                                                    ,txtPhoneCode.Text + "-" + txtPhoneNumber.Text  //string strPhone
                                                                    ,txtMobile.Text             //string strMobile
                                                                    ,dtIssueDate.Value          //DateTime dtIssueDate
                                                                    ,dtValidUpto.Value          //DateTime dtValidUpto
                                                                    ,cmbDepartments.Text        //string strDepartment
                                                                    ,cmbSection.Text            //string strSection
                                                                    ,cmbTrade.Text              //string strTrade
                                                                    ,Active                     //bool ActiveYN
                                                                    , ImageArray
                                                                    , StaticVariables.UserID    //int UserID

                                                                    , true

                                                                    , City2
                                                                    , State2
                                                                    , PinCode2
                                                                    , PhoneCode2 + "-" + PhoneNumber2
                                                                    , Mobile2

                                                                    , txtSkill.Text
                                                                    , txtExp.Text
                                                                    , txtPreviousOrg.Text
                                                                    , dtDOB.Value
                                                                    , BloodGroup
                                                                    , CheckUpCategory
                                                                    , CheckUpDate
                                                                    , NextDueDate
                                                                    , PFMemberShip
                                                                    , PFNO
                                                                    , MedicalCheckUp
                                                                    , WC
                                                                    , dtJoingingDate_org.Value
                                                                    , Convert.ToInt32(cmbDeptHead.SelectedValue)
                                                                    , PFExtendedUpto
                                                                    , MedicalExtendedUpto
                                                                    , SchoolLivingDOB
                                                                    , ElectionIDDOB
                                                                    , SSCHSCDOB
                                                                    , DrivingLicenseDOB
                                                                    , BirthCerDOB
                                                                    , AgeProofDOB);


                    MessageBox.Show("Employee has been Re-Newed successfully.");
                    // Idle mode clears EmployeeID and the fields, so the renewed record must be
                    // opened again from the grid.
                    setIdleMode();
                    BindDataGrid();
                }
            }
        }

        /// <summary>
        /// Shared by all three search boxes. Each keystroke rebinds the grid once a contractor is
        /// chosen.
        /// </summary>
        private void txtsrcName_TextChanged(object sender, EventArgs e)
        {
            if (ContractorID != 0)
            {
                BindDataGrid();
            }
        }

        /// <summary>
        /// Ticking or clearing the date filter rebinds at once, for a chosen contractor.
        /// </summary>
        private void chkIncludeDate_CheckedChanged(object sender, EventArgs e)
        {
            if (ContractorID != 0)
            {
                BindDataGrid();
            }
        }

        /// <summary>
        /// Picking a date ticks the filter, which fires chkIncludeDate_CheckedChanged when the box
        /// was clear. The rebind here then runs as well.
        /// </summary>
        private void dtUpdateDate_ValueChanged(object sender, EventArgs e)
        {
            chkIncludeDate.Checked = true;
            if (ContractorID != 0)
            {
                BindDataGrid();
            }
        }

        /// <summary>
        /// The transfer dialog gets the names, the company and both IDs. Only an OK result resets
        /// the form and reloads the grid.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            TransferEmployee transfer = new TransferEmployee(txtFirstName.Text,txtLastName.Text,txtCompany.Text,ContractorID,EmployeeID);
            if (transfer.ShowDialog() == DialogResult.OK)
            {
                setIdleMode();
                BindDataGrid();
            }
        }

        /// <summary>
        /// Reads the first sheet of an Excel workbook into a table and hands it, with ContractorID,
        /// to the import dialog.
        /// </summary>
        private void btnImportFromExcel_Click(object sender, EventArgs e)
        {
            // An empty result means no file was chosen, which leads to the message at the end.
            string FileName = Common.AskOpenExcelFile();
            if (FileName != "")
            {
                DataTable dt = null;
                // This is the Jet 4.0 OLE DB provider with Excel 8.0 properties, the legacy .xls
                // format.
                string connString = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=" +
                    FileName + ";Extended Properties=Excel 8.0";
                // The sheet must be named Sheet1. Otherwise the query fails.
                string query = "SELECT * FROM [Sheet1$]";
                // The using block closes the connection and the file, also when the read fails.
                using (OleDbConnection conn = new OleDbConnection(connString))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    conn.Open();
                    // With CloseConnection, closing the reader also closes the connection.
                    OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    dt = new DataTable("ExcelData");
                    dt.Load(dr);
                }
                ImportFromExcel objImport = new ImportFromExcel(dt, ContractorID);
                objImport.ShowDialog();
                // The grid is reloaded only when the import dialog reports success.
                if (objImport.Success)
                {
                    //Bind grid after import done
                    BindDataGrid();
                }
            }
            else
            {
                MessageBox.Show("Select file to Import Data.", "Import Employee Data");
            }
        }

        /// <summary>
        /// Cancel discards unsaved edits by going through idle mode, which clears the fields and
        /// resets EmployeeID.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            setIdleMode();
        }

        #region Mode Methods

        /// <summary>
        /// Insert mode locks the grid and offers only Save and Cancel, so a new record cannot be
        /// swapped out mid-edit.
        /// </summary>
        private void setInsertMode()
        {
            EnableControls(true);
            dvEmployee.Enabled = false;
            EnableSaveButton(true);
            EnableAddButton(false);
            EnableDeleteButton(false);
            EnablePrintButton(false);
            EnableRenewEmployeeButton(false);
            EnableHistoryButton(false);
            EnableTransferEmployeeButton(false);
            EnableImportEmployeeButton(false);
            EnableCancelButton(true);
        }

        /// <summary>
        /// Update mode is like insert mode, plus Delete, Print, Renew and Transfer. History keeps
        /// the state FillUIControls gave it, and the print rules run last.
        /// </summary>
        private void setUpdateMode()
        {
            EnableControls(true);
            dvEmployee.Enabled = false;
            EnableSaveButton(true);
            EnableAddButton(false);
            EnableDeleteButton(true);
            EnablePrintButton(true);
            EnableRenewEmployeeButton(true);
            EnableTransferEmployeeButton(true);
            EnableImportEmployeeButton(false);
            EnableCancelButton(true);
            EnableDisablePrintButton();
        }

        /// <summary>
        /// This is the state with no contractor: everything is off, including Add and the grid,
        /// until a contractor is chosen.
        /// </summary>
        private void setNoneMode()
        {
            EnableControls(false);
            dvEmployee.Enabled = false;
            EnableSaveButton(false);
            EnableAddButton(false);
            EnableDeleteButton(false);
            EnablePrintButton(false);
            EnableRenewEmployeeButton(false);
            EnableHistoryButton(false);
            EnableTransferEmployeeButton(false);
            EnableImportEmployeeButton(false);
            EnableCancelButton(false);
        }

        /// <summary>
        /// Idle mode drops the loaded record, clears the fields and leaves only the grid, Add and
        /// Import usable.
        /// </summary>
        private void setIdleMode()
        {
            EmployeeID = 0;
            lblSRNo.Text = "";
            ClearCotrols();
            EnableControls(false);
            dvEmployee.Enabled = true;
            EnableSaveButton(false);
            EnableAddButton(true);
            EnableDeleteButton(false);
            EnablePrintButton(false);
            EnableRenewEmployeeButton(false);
            EnableHistoryButton(false);
            EnableTransferEmployeeButton(false);
            EnableImportEmployeeButton(true);
            EnableCancelButton(false);
        }

        /// <summary>
        /// Each Enable*Button helper sets Enabled and swaps in the matching normal or disabled
        /// image. The disabled look exists only through that second image.
        /// </summary>
        private void EnableAddButton(bool Enabled)
        {
            pctAdd.Enabled = Enabled;
            if (Enabled)
            {
                pctAdd.Image = TorriTia.Properties.Resources.btn_add;
            }
            else
            {
                pctAdd.Image = TorriTia.Properties.Resources.btn_add_disable;
            }
        }

        private void EnableDeleteButton(bool Enabled)
        {
            pctDelete.Enabled = Enabled;
            if (Enabled)
            {
                pctDelete.Image = TorriTia.Properties.Resources.btn_Delete;
            }
            else
            {
                pctDelete.Image = TorriTia.Properties.Resources.btn_Delete_disable;
            }
        }

        private void EnableSaveButton(bool Enabled)
        {
            pctSave.Enabled = Enabled;
            if (Enabled)
            {
                pctSave.Image = TorriTia.Properties.Resources.btn_Save;
            }
            else
            {
                pctSave.Image = TorriTia.Properties.Resources.btn_Save_disable;
            }
        }

        private void EnablePrintButton(bool Enabled)
        {
            pctPrint.Enabled = Enabled;
            if (Enabled)
            {
                pctPrint.Image = TorriTia.Properties.Resources.btn_Print;
            }
            else
            {
                pctPrint.Image = TorriTia.Properties.Resources.btn_Print_disable;
            }
        }

        private void EnableRenewEmployeeButton(bool Enabled)
        {
            btnReNewEmployee.Enabled = Enabled;
            if (Enabled)
            {
                btnReNewEmployee.Image = TorriTia.Properties.Resources.btn_Renew;
            }
            else
            {
                btnReNewEmployee.Image = TorriTia.Properties.Resources.btn_Renew_disable;
            }
        }

        private void EnableHistoryButton(bool Enabled)
        {
            btnHistory.Enabled = Enabled;
            if (Enabled)
            {
                btnHistory.Image = TorriTia.Properties.Resources.btn_History;
            }
            else
            {
                btnHistory.Image = TorriTia.Properties.Resources.btn_History_disable;
            }
        }

        private void EnableTransferEmployeeButton(bool Enabled)
        {
            btnTransfer.Enabled = Enabled;
            if (Enabled)
            {
                btnTransfer.Image = TorriTia.Properties.Resources.btn_transfer;
            }
            else
            {
                btnTransfer.Image = TorriTia.Properties.Resources.btn_transfer_disable;
            }
        }

        private void EnableImportEmployeeButton(bool Enabled)
        {
            btnImportFromExcel.Enabled = Enabled;
            if (Enabled)
            {
                btnImportFromExcel.Image = TorriTia.Properties.Resources.btn_Import;
            }
            else
            {
                btnImportFromExcel.Image = TorriTia.Properties.Resources.btn_Import_disable;
            }
        }

        private void EnableCancelButton(bool Enabled)
        {
            btnCancel.Enabled = Enabled;
            if (Enabled)
            {
                btnCancel.Image = TorriTia.Properties.Resources.btn_Cancel;
            }
            else
            {
                btnCancel.Image = TorriTia.Properties.Resources.btn_Cancel_disable;
            }
        }
        #endregion

        /// <summary>
        /// Double-clicking a row loads its employee, found through the hidden ID in the first
        /// column, and opens it for editing.
        /// </summary>
        private void dvEmployee_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // The column header row reports index -1 and is ignored.
            if (e.RowIndex != -1)
            {
                
                FillUIControls(Convert.ToInt32(dvEmployee.Rows[e.RowIndex].Cells[0].Value));
                setUpdateMode();
            }
        }

        private void dvEmployee_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The dialog is seeded with the current medical and PF values, and all ten are read back
        /// after it closes. A save is still needed to store them.
        /// </summary>
        private void pctMedicalInfo_Click(object sender, EventArgs e)
        {
            MedicalInformation frmMedicalInfo = new MedicalInformation(BloodGroup, CheckUpCategory, CheckUpDate, NextDueDate
                , PFMemberShip, PFNO, MedicalCheckUp, WC
                , PFExtendedUpto
                , MedicalExtendedUpto);
            frmMedicalInfo.ShowDialog(this);
            BloodGroup = frmMedicalInfo.BloodGroup;
            CheckUpCategory = frmMedicalInfo.CheckupCategory;
            CheckUpDate = frmMedicalInfo.CheckupDate;
            NextDueDate = frmMedicalInfo.NextDueDate;
            PFMemberShip = frmMedicalInfo.PFMemberShip;
            PFNO = frmMedicalInfo.PFNo;
            MedicalCheckUp = frmMedicalInfo.MedicalCheckUp;
            WC = frmMedicalInfo.WC;

            PFExtendedUpto = frmMedicalInfo.PFExtendedUpto;
            MedicalExtendedUpto = frmMedicalInfo.MedicalExtendedUpto;

        }

        /// <summary>
        /// Keeps lblAge in step with the picker while editing.
        /// </summary>
        private void dtDOB_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same difference as the save, so the label matches the stored age.
            int age = DateTime.Now.Year - dtDOB.Value.Year;
            // For example, a DOB in June 24 years before a day in March first gives 24. This
            // year's birthday is still ahead, so the DOB is later than today minus 24 years, and
            // the result becomes 23.
            if (dtDOB.Value.Date > DateTime.Now.Date.AddYears(-age))
                age--;
            lblAge.Text =Convert.ToString(age);
        }

        /// <summary>
        /// Refills sections and heads for the newly selected department. This is skipped while
        /// BindCombos is binding or when the list is empty.
        /// </summary>
        private void cmbDepartments_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDepartments.Items.Count > 0 && !this.ComboBinding)
            {
                // SelectedValue is the DepartmentID column once the combo is data-bound.
                int DepartmentID = Convert.ToInt32(cmbDepartments.SelectedValue);
                FillSectionCombo(DepartmentID);
                FillDepartmentHeadCombo(DepartmentID);
            }
        }

        /// <summary>
        /// Rebinds the section list for one department and selects its first entry. An empty result
        /// leaves no selection, so cmbSection.Text is empty on save.
        /// </summary>
        private void FillSectionCombo(int DepartmentID)
        {
            Employees objEmp = new Employees();
            objEmp.DepartmentID = DepartmentID;
            DataSet ds = new DataSet();
            objEmp.load(Employees.eLoadSp.Sections_Select_BY_DepartmentID, ref ds);
            cmbSection.DataSource = ds.Tables[0];
            cmbSection.DisplayMember = "SectionName";
            cmbSection.ValueMember = "SectionID";
            if (cmbSection.Items.Count > 0)
            {
                cmbSection.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same as FillSectionCombo, for department heads. With no heads, SelectedValue is null,
        /// and Convert.ToInt32 sends 0 on save.
        /// </summary>
        private void FillDepartmentHeadCombo(int DepartmentID)
        {
            Employees objEmp = new Employees();
            objEmp.DepartmentID = DepartmentID;
            DataSet ds = new DataSet();
            objEmp.load(Employees.eLoadSp.DepartmentHeads_Select_BY_DepartmentID, ref ds);
            cmbDeptHead.DataSource = ds.Tables[0];
            cmbDeptHead.DisplayMember = "PersonName";
            cmbDeptHead.ValueMember = "DepartmentHeadID";
            if (cmbDeptHead.Items.Count > 0)
            {
                cmbDeptHead.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The dialog is seeded with the six DOB-proof flags, and they are read back after it
        /// closes. EnableDisablePrintButton uses them the next time it runs.
        /// </summary>
        private void pctDOBInfo_Click(object sender, EventArgs e)
        {
            DOBInformation frmDOBInfo = new DOBInformation(SchoolLivingDOB,ElectionIDDOB,SSCHSCDOB,DrivingLicenseDOB,BirthCerDOB,AgeProofDOB);
            frmDOBInfo.ShowDialog(this);
            SchoolLivingDOB = frmDOBInfo.SchoolLivingDOB;
            ElectionIDDOB = frmDOBInfo.ElectionIDDOB;
            SSCHSCDOB = frmDOBInfo.SSCHSCDOB;
            DrivingLicenseDOB = frmDOBInfo.DrivingLicenseDOB;
            BirthCerDOB = frmDOBInfo.BirthCerDOB;
            AgeProofDOB = frmDOBInfo.AgeProofDOB;
        }

        /// <summary>
        /// Applies the print rules on top of the current state. It can only disable, so callers
        /// enable Print first.
        /// </summary>
        private void EnableDisablePrintButton()
        {
            // A disabled Print button is left alone.
            if (pctPrint.Enabled)
            {
                if (!Active)
                {
                    EnablePrintButton(false);
                }
                else
                {
                    if (!this.PFMemberShip)
                    {
                        // With no PF membership, an extension ending yesterday disables Print,
                        // while one ending today or later keeps it.
                        if (DateTime.Now.Date > this.PFExtendedUpto.Date)
                        {
                            EnablePrintButton(false);
                        }
                    }
                    if (!this.MedicalCheckUp)
                    {
                        if (System.DateTime.Now.Date > this.MedicalExtendedUpto.Date)
                        {
                            EnablePrintButton(false);
                        }
                    }

                    // At least one of the six proof flags must be set for Print to stay enabled.
                    if (!SchoolLivingDOB && !ElectionIDDOB && !SSCHSCDOB && !DrivingLicenseDOB && !BirthCerDOB && !AgeProofDOB)
                    {
                        EnablePrintButton(false);
                    }
                }
            }
        }
    }
}
