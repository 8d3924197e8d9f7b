using System;
using System.Data;

namespace TorriTia.Reports {
    
    
    /// <summary>
    /// The generated half of the typed DataSet whose row classes are in TorriTia.cs: its tables,
    /// with the columns those row classes read, and the Contractors to Employees relation.
    /// </summary>
    public partial class TorriTia {
        
        private EmployeesDataTable tableEmployees;
        
        private UsersDataTable tableUsers;
        
        private VisitorsDataTable tableVisitors;
        
        private DeptSectionWiseContractorDataTable tableDeptSectionWiseContractor;
        
        private IssuedStrengthDataTable tableIssuedStrength;
        
        private ContractorsDataTable tableContractors;
        
        public TorriTia() {
            this.DataSetName = "TorriTia";
            this.tableEmployees = new EmployeesDataTable();
            this.tableUsers = new UsersDataTable();
            this.tableVisitors = new VisitorsDataTable();
            this.tableDeptSectionWiseContractor = new DeptSectionWiseContractorDataTable();
            this.tableIssuedStrength = new IssuedStrengthDataTable();
            this.tableContractors = new ContractorsDataTable();
            this.Tables.AddRange(new DataTable[] { this.tableEmployees, this.tableUsers, this.tableVisitors,
                this.tableDeptSectionWiseContractor, this.tableIssuedStrength, this.tableContractors });
            // EmployeesRow.ContractorsRow finds its parent through this name. No constraint is
            // made, so an employee may point to a contractor the table does not hold.
            this.Relations.Add(new DataRelation("Contractors_Employees", this.tableContractors.ContractorIDColumn, this.tableEmployees.ContractorIDColumn, false));
        }
        
        #region Tables
        
        public class EmployeesDataTable : DataTable {
            
            internal EmployeesDataTable() : base("Employees") {
                this.ContractorIDColumn = this.Columns.Add("ContractorID", typeof(int));
                this.Address1Column = this.Columns.Add("Address1", typeof(string));
                this.Address2Column = this.Columns.Add("Address2", typeof(string));
                this.Address3Column = this.Columns.Add("Address3", typeof(string));
                this.CityColumn = this.Columns.Add("City", typeof(string));
                this.StateColumn = this.Columns.Add("State", typeof(string));
                this.PinCodeColumn = this.Columns.Add("PinCode", typeof(string));
                this.PhoneColumn = this.Columns.Add("Phone", typeof(string));
                this.MobileColumn = this.Columns.Add("Mobile", typeof(string));
                this.DepartmentColumn = this.Columns.Add("Department", typeof(string));
                this.SectionColumn = this.Columns.Add("Section", typeof(string));
                this.TradeColumn = this.Columns.Add("Trade", typeof(string));
                this.PhotoColumn = this.Columns.Add("Photo", typeof(byte[]));
                this.DOBColumn = this.Columns.Add("DOB", typeof(DateTime));
                this.BloodGroupColumn = this.Columns.Add("BloodGroup", typeof(string));
                this.PFMemberShipColumn = this.Columns.Add("PFMemberShip", typeof(bool));
                this.CheckUpDateColumn = this.Columns.Add("CheckUpDate", typeof(DateTime));
                this.NextDueDateColumn = this.Columns.Add("NextDueDate", typeof(DateTime));
                this.CheckupCategoryColumn = this.Columns.Add("CheckupCategory", typeof(string));
                this.PreviousOrganizationColumn = this.Columns.Add("PreviousOrganization", typeof(string));
            }
            
            internal DataColumn ContractorIDColumn { get; }
            internal DataColumn Address1Column { get; }
            internal DataColumn Address2Column { get; }
            internal DataColumn Address3Column { get; }
            internal DataColumn CityColumn { get; }
            internal DataColumn StateColumn { get; }
            internal DataColumn PinCodeColumn { get; }
            internal DataColumn PhoneColumn { get; }
            internal DataColumn MobileColumn { get; }
            internal DataColumn DepartmentColumn { get; }
            internal DataColumn SectionColumn { get; }
            internal DataColumn TradeColumn { get; }
            internal DataColumn PhotoColumn { get; }
            internal DataColumn DOBColumn { get; }
            internal DataColumn BloodGroupColumn { get; }
            internal DataColumn PFMemberShipColumn { get; }
            internal DataColumn CheckUpDateColumn { get; }
            internal DataColumn NextDueDateColumn { get; }
            internal DataColumn CheckupCategoryColumn { get; }
            internal DataColumn PreviousOrganizationColumn { get; }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EmployeesRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(EmployeesRow);
            }
        }
        
        public class UsersDataTable : DataTable {
            
            internal UsersDataTable() : base("Users") {
                this.UserIDColumn = this.Columns.Add("UserID", typeof(int));
                this.LoginIDColumn = this.Columns.Add("LoginID", typeof(string));
                this.PasswordColumn = this.Columns.Add("Password", typeof(string));
                this.FirstNameColumn = this.Columns.Add("FirstName", typeof(string));
                this.LastNameColumn = this.Columns.Add("LastName", typeof(string));
                this.CreatedByColumn = this.Columns.Add("CreatedBy", typeof(int));
                this.AdminYNColumn = this.Columns.Add("AdminYN", typeof(bool));
                this.ContractorsYNColumn = this.Columns.Add("ContractorsYN", typeof(bool));
                this.VisitorsYNColumn = this.Columns.Add("VisitorsYN", typeof(bool));
                this.DeleteYNColumn = this.Columns.Add("DeleteYN", typeof(bool));
            }
            
            internal DataColumn UserIDColumn { get; }
            internal DataColumn LoginIDColumn { get; }
            internal DataColumn PasswordColumn { get; }
            internal DataColumn FirstNameColumn { get; }
            internal DataColumn LastNameColumn { get; }
            internal DataColumn CreatedByColumn { get; }
            internal DataColumn AdminYNColumn { get; }
            internal DataColumn ContractorsYNColumn { get; }
            internal DataColumn VisitorsYNColumn { get; }
            internal DataColumn DeleteYNColumn { get; }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new UsersRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(UsersRow);
            }
        }
        
        public class VisitorsDataTable : DataTable {
            
            internal VisitorsDataTable() : base("Visitors") {
                this.VisitorIDColumn = this.Columns.Add("VisitorID", typeof(int));
                this.FirstNameColumn = this.Columns.Add("FirstName", typeof(string));
                this.MiddleNameColumn = this.Columns.Add("MiddleName", typeof(string));
                this.LastNameColumn = this.Columns.Add("LastName", typeof(string));
                this.GenderColumn = this.Columns.Add("Gender", typeof(int));
                this.AgeColumn = this.Columns.Add("Age", typeof(int));
                this.DetailWithMaterialsColumn = this.Columns.Add("DetailWithMaterials", typeof(string));
                this.CityColumn = this.Columns.Add("City", typeof(string));
                this.StateColumn = this.Columns.Add("State", typeof(string));
                this.PinCodeColumn = this.Columns.Add("PinCode", typeof(string));
                this.PhoneColumn = this.Columns.Add("Phone", typeof(string));
                this.MobileColumn = this.Columns.Add("Mobile", typeof(string));
                this.DateColumn = this.Columns.Add("Date", typeof(DateTime));
                this.InTimeColumn = this.Columns.Add("InTime", typeof(DateTime));
                this.OutTimeColumn = this.Columns.Add("OutTime", typeof(DateTime));
                this.DepartmentColumn = this.Columns.Add("Department", typeof(string));
                this.PurposeToVisitColumn = this.Columns.Add("PurposeToVisit", typeof(string));
                this.PersonToVisitColumn = this.Columns.Add("PersonToVisit", typeof(string));
                this.PhotoColumn = this.Columns.Add("Photo", typeof(byte[]));
                this.CompanyNameColumn = this.Columns.Add("CompanyName", typeof(string));
                this.CompanyAddressColumn = this.Columns.Add("CompanyAddress", typeof(string));
                this.VisitorCountColumn = this.Columns.Add("VisitorCount", typeof(short));
            }
            
            internal DataColumn VisitorIDColumn { get; }
            internal DataColumn FirstNameColumn { get; }
            internal DataColumn MiddleNameColumn { get; }
            internal DataColumn LastNameColumn { get; }
            internal DataColumn GenderColumn { get; }
            internal DataColumn AgeColumn { get; }
            internal DataColumn DetailWithMaterialsColumn { get; }
            internal DataColumn CityColumn { get; }
            internal DataColumn StateColumn { get; }
            internal DataColumn PinCodeColumn { get; }
            internal DataColumn PhoneColumn { get; }
            internal DataColumn MobileColumn { get; }
            internal DataColumn DateColumn { get; }
            internal DataColumn InTimeColumn { get; }
            internal DataColumn OutTimeColumn { get; }
            internal DataColumn DepartmentColumn { get; }
            internal DataColumn PurposeToVisitColumn { get; }
            internal DataColumn PersonToVisitColumn { get; }
            internal DataColumn PhotoColumn { get; }
            internal DataColumn CompanyNameColumn { get; }
            internal DataColumn CompanyAddressColumn { get; }
            internal DataColumn VisitorCountColumn { get; }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new VisitorsRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(VisitorsRow);
            }
        }
        
        public class DeptSectionWiseContractorDataTable : DataTable {
            
            internal DeptSectionWiseContractorDataTable() : base("DeptSectionWiseContractor") {
                this.RowIDColumn = this.Columns.Add("RowID", typeof(int));
                this.CompanyNameColumn = this.Columns.Add("CompanyName", typeof(string));
                this.CategoryNameColumn = this.Columns.Add("CategoryName", typeof(string));
                this.SectionColumn = this.Columns.Add("Section", typeof(string));
                this.DepartmentColumn = this.Columns.Add("Department", typeof(string));
                this.EmployeeCountColumn = this.Columns.Add("EmployeeCount", typeof(string));
            }
            
            internal DataColumn RowIDColumn { get; }
            internal DataColumn CompanyNameColumn { get; }
            internal DataColumn CategoryNameColumn { get; }
            internal DataColumn SectionColumn { get; }
            internal DataColumn DepartmentColumn { get; }
            internal DataColumn EmployeeCountColumn { get; }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DeptSectionWiseContractorRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(DeptSectionWiseContractorRow);
            }
        }
        
        public class IssuedStrengthDataTable : DataTable {
            
            internal IssuedStrengthDataTable() : base("IssuedStrength") {
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new IssuedStrengthRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(IssuedStrengthRow);
            }
        }
        
        public class ContractorsDataTable : DataTable {
            
            internal ContractorsDataTable() : base("Contractors") {
                this.ContractorIDColumn = this.Columns.Add("ContractorID", typeof(int));
            }
            
            internal DataColumn ContractorIDColumn { get; }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ContractorsRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(ContractorsRow);
            }
        }
        
        #endregion
        
        #region Rows
        
        public partial class EmployeesRow {
            
            private EmployeesDataTable tableEmployees;
            
            internal EmployeesRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmployees = ((EmployeesDataTable)(this.Table));
            }
        }
        
        public class ContractorsRow : DataRow {
            
            internal ContractorsRow(DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        #endregion
    }
}
