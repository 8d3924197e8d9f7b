/*
 * Typed row classes for a reporting dataset, each wrapping a System.Data.DataRow and exposing its
 * columns as properties that read through the row indexer and cast the stored object to the
 * column's .NET type. Each row keeps its owning table, cast to the matching typed table class, so
 * accessors reach column objects directly instead of looking them up by name. Columns that may
 * hold DBNull get an IsXNull test and a SetXNull writer, and their getters turn the
 * InvalidCastException raised by casting DBNull into a StrongTypingException that names the column
 * and table. Callers are expected to test IsXNull before reading such a property. The employee row
 * can also move to and from its contractor through a named parent relation.
 */
namespace TorriTia.Reports {
    
    
    public partial class TorriTia : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EmployeesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Getter for a nullable string column: it never returns null for a DBNull cell, and
            /// throws instead, so test IsPreviousOrganizationNull first when the value may be
            /// absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviousOrganization {
                get {
                    // Casting the boxed cell to string succeeds for real text; when the cell holds
                    // DBNull.Value the cast raises InvalidCastException, which the catch below
                    // handles.
                    try {
                        return ((string)(this[this.tableEmployees.PreviousOrganizationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrows as StrongTypingException with the original exception kept as
                        // the inner one, so callers see a System.Data exception naming the
                        // Employees column rather than a bare cast failure.
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousOrganization\' in table \'Employees\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the DataRow indexer lets the column validate the value, and
                    // on an Unchanged row it moves RowState to Modified, so the change is picked
                    // up by any later update of the table.
                    this[this.tableEmployees.PreviousOrganizationColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the Contractors_Employees relation from this employee up to the contractor
            /// row it belongs to, using the relation rather than a stored reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContractorsRow ContractorsRow {
                get {
                    // The relation is fetched by name from this row's own table on every call;
                    // GetParentRow matches this row's foreign key values against the parent key
                    // and returns null when no contractor row matches, so callers must check for
                    // null.
                    return ((ContractorsRow)(this.GetParentRow(this.Table.ParentRelations["Contractors_Employees"])));
                }
                set {
                    // SetParentRow copies the key values of the given contractor row into this
                    // employee's child columns of the relation, which is what links the two rows;
                    // nothing else on this row changes.
                    this.SetParentRow(value, this.Table.ParentRelations["Contractors_Employees"]);
                }
            }
            
            /// <summary>
            /// DataRow.IsNull reports true only when the cell holds DBNull; call this before
            /// reading the matching typed property to avoid a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress1Null() {
                return this.IsNull(this.tableEmployees.Address1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress1Null() {
                // Convert.DBNull is the same object as DBNull.Value, so after this write
                // IsAddress1Null returns true; the write throws NoNullAllowedException if the
                // column has AllowDBNull set to false.
                this[this.tableEmployees.Address1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Second address line follows the same pattern: a true result here means the typed
            /// getter for that column would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress2Null() {
                return this.IsNull(this.tableEmployees.Address2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress2Null() {
                // Clears the second address line by storing DBNull, not an empty string, so
                // IsAddress2Null sees it as absent.
                this[this.tableEmployees.Address2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress3Null() {
                // Null test for the third address line; all three address lines are independent,
                // so any combination of them may be absent.
                return this.IsNull(this.tableEmployees.Address3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress3Null() {
                // Stores DBNull in the third address line; the row's state changes exactly as for
                // any other write through the indexer.
                this[this.tableEmployees.Address3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull() {
                // Tests the City column of the Employees table; VisitorsRow has its own IsCityNull
                // bound to the Visitors table's column.
                return this.IsNull(this.tableEmployees.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull() {
                // Marks the employee's city as absent by writing DBNull into the Employees city
                // column.
                this[this.tableEmployees.CityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                // Null test for the state part of the employee's address.
                return this.IsNull(this.tableEmployees.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                // Writes DBNull into the state column so readers checking IsStateNull treat it as
                // missing.
                this[this.tableEmployees.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPinCodeNull() {
                // Null test for the postal code column, which is checked separately from the city
                // and state columns.
                return this.IsNull(this.tableEmployees.PinCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPinCodeNull() {
                // Stores DBNull in the postal code column; no other address column is touched.
                this[this.tableEmployees.PinCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                // Phone and mobile are separate nullable columns, so an employee may have either,
                // both or neither.
                return this.IsNull(this.tableEmployees.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                // Clears the landline phone value by writing DBNull.
                this[this.tableEmployees.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobileNull() {
                // Null test for the mobile number column.
                return this.IsNull(this.tableEmployees.MobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobileNull() {
                // Clears the mobile number by writing DBNull into its column.
                this[this.tableEmployees.MobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNull() {
                // Department may be absent on an employee row; test here before reading it.
                return this.IsNull(this.tableEmployees.DepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNull() {
                // Writes DBNull into the department column.
                this[this.tableEmployees.DepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSectionNull() {
                // Null test for the section column, which is independent of the department column.
                return this.IsNull(this.tableEmployees.SectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSectionNull() {
                // Clears the section by writing DBNull.
                this[this.tableEmployees.SectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeNull() {
                // Null test for the trade column.
                return this.IsNull(this.tableEmployees.TradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeNull() {
                // Writes DBNull into the trade column.
                this[this.tableEmployees.TradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhotoNull() {
                // Photo may be absent; check here before reading the stored image data so a
                // missing photo does not raise an exception.
                return this.IsNull(this.tableEmployees.PhotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhotoNull() {
                // Removes the photo by storing DBNull in its column.
                this[this.tableEmployees.PhotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOBNull() {
                // Date of birth may be absent; a DateTime property cannot represent that, so this
                // test is the only way to tell.
                return this.IsNull(this.tableEmployees.DOBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOBNull() {
                // Writes DBNull into the date of birth column.
                this[this.tableEmployees.DOBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBloodGroupNull() {
                // Null test for the blood group column.
                return this.IsNull(this.tableEmployees.BloodGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBloodGroupNull() {
                // Clears the blood group by writing DBNull.
                this[this.tableEmployees.BloodGroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPFMemberShipNull() {
                // Null test for the PFMemberShip column.
                return this.IsNull(this.tableEmployees.PFMemberShipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPFMemberShipNull() {
                // Writes DBNull into the PFMemberShip column.
                this[this.tableEmployees.PFMemberShipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckUpDateNull() {
                // Check-up date may be absent, for example for an employee with no recorded
                // check-up; test before reading it as a DateTime.
                return this.IsNull(this.tableEmployees.CheckUpDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckUpDateNull() {
                // Clears the check-up date by writing DBNull.
                this[this.tableEmployees.CheckUpDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNextDueDateNull() {
                // Next due date is a separate nullable column; it can be absent even when a
                // check-up date is present, since nothing here ties the two.
                return this.IsNull(this.tableEmployees.NextDueDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNextDueDateNull() {
                // Writes DBNull into the next due date column.
                this[this.tableEmployees.NextDueDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckupCategoryNull() {
                // Null test for the check-up category column.
                return this.IsNull(this.tableEmployees.CheckupCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckupCategoryNull() {
                // Clears the check-up category by writing DBNull.
                this[this.tableEmployees.CheckupCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviousOrganizationNull() {
                // Paired with the PreviousOrganization getter above; a true result means that
                // getter would throw.
                return this.IsNull(this.tableEmployees.PreviousOrganizationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreviousOrganizationNull() {
                // Writes DBNull into the previous organisation column; reading
                // PreviousOrganization afterwards throws until a string is stored again.
                this[this.tableEmployees.PreviousOrganizationColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UsersRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning Users table, set once in the constructor and used by
            /// every accessor to reach its column objects.
            /// </summary>
            private UsersDataTable tableUsers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Rows are only built by the data table machinery through a DataRowBuilder;
                // casting Table to UsersDataTable throws InvalidCastException if the row belongs
                // to any other table type.
                this.tableUsers = ((UsersDataTable)(this.Table));
            }
            
            /// <summary>
            /// UserID has no try/catch and no IsNull pair, so a DBNull cell surfaces as a plain
            /// InvalidCastException from the cast rather than a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserID {
                get {
                    // Unboxing requires the exact type, so the column must hold boxed Int32 values
                    // for this cast to succeed.
                    return ((int)(this[this.tableUsers.UserIDColumn]));
                }
                set {
                    this[this.tableUsers.UserIDColumn] = value;
                }
            }
            
            /// <summary>
            /// No column of UsersRow has an IsXNull or SetXNull member, so every property here is
            /// read as if its value is always present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoginID {
                get {
                    // Login text is returned exactly as stored in the row; no trimming or case
                    // change happens here.
                    return ((string)(this[this.tableUsers.LoginIDColumn]));
                }
                set {
                    this[this.tableUsers.LoginIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password {
                get {
                    // Returns the stored column value unchanged, with the same DBNull behaviour as
                    // the other UsersRow getters.
                    return ((string)(this[this.tableUsers.PasswordColumn]));
                }
                set {
                    this[this.tableUsers.PasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    // First and last name are separate string columns, each read and written on
                    // its own.
                    return ((string)(this[this.tableUsers.FirstNameColumn]));
                }
                set {
                    this[this.tableUsers.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    return ((string)(this[this.tableUsers.LastNameColumn]));
                }
                set {
                    this[this.tableUsers.LastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    // CreatedBy is read as an Int32 and, like UserID, throws InvalidCastException
                    // directly if the cell holds DBNull.
                    return ((int)(this[this.tableUsers.CreatedByColumn]));
                }
                set {
                    this[this.tableUsers.CreatedByColumn] = value;
                }
            }
            
            /// <summary>
            /// The four YN properties are Boolean flags; each must hold a boxed Boolean, since
            /// unboxing to bool accepts no other type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AdminYN {
                get {
                    // Returns the stored flag directly; there is no default of false for a DBNull
                    // cell, which throws instead.
                    return ((bool)(this[this.tableUsers.AdminYNColumn]));
                }
                set {
                    this[this.tableUsers.AdminYNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ContractorsYN {
                get {
                    // Reads the contractors flag, a Boolean column independent of the others.
                    return ((bool)(this[this.tableUsers.ContractorsYNColumn]));
                }
                set {
                    this[this.tableUsers.ContractorsYNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool VisitorsYN {
                get {
                    // Reads the visitors flag with the same exact-type unboxing rule.
                    return ((bool)(this[this.tableUsers.VisitorsYNColumn]));
                }
                set {
                    this[this.tableUsers.VisitorsYNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DeleteYN {
                get {
                    // Reads the delete flag; writing it through the setter below changes RowState
                    // like any other column write.
                    return ((bool)(this[this.tableUsers.DeleteYNColumn]));
                }
                set {
                    this[this.tableUsers.DeleteYNColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VisitorsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning Visitors table, used by all accessors and null tests
            /// of this row.
            /// </summary>
            private VisitorsDataTable tableVisitors;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VisitorsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same construction rule as the other rows: the owning table must be a
                // VisitorsDataTable or the cast fails.
                this.tableVisitors = ((VisitorsDataTable)(this.Table));
            }
            
            /// <summary>
            /// VisitorID, the name fields, Gender and Age have no try/catch and no null helpers;
            /// from DetailWithMaterials onward every column is nullable and wrapped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VisitorID {
                get {
                    // Unboxes the identifier as Int32; a DBNull cell throws InvalidCastException
                    // here.
                    return ((int)(this[this.tableVisitors.VisitorIDColumn]));
                }
                set {
                    this[this.tableVisitors.VisitorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    // Name parts are three separate string columns; MiddleName is read with the
                    // same unwrapped cast as the first and last names.
                    return ((string)(this[this.tableVisitors.FirstNameColumn]));
                }
                set {
                    this[this.tableVisitors.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MiddleName {
                get {
                    return ((string)(this[this.tableVisitors.MiddleNameColumn]));
                }
                set {
                    this[this.tableVisitors.MiddleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    return ((string)(this[this.tableVisitors.LastNameColumn]));
                }
                set {
                    this[this.tableVisitors.LastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Gender {
                get {
                    // Gender is stored as an integer rather than text.
                    return ((int)(this[this.tableVisitors.GenderColumn]));
                }
                set {
                    this[this.tableVisitors.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Age {
                get {
                    // Age is an Int32 column read without a null check, so a DBNull age throws
                    // here.
                    return ((int)(this[this.tableVisitors.AgeColumn]));
                }
                set {
                    this[this.tableVisitors.AgeColumn] = value;
                }
            }
            
            /// <summary>
            /// First nullable Visitors column: the getter throws for DBNull and
            /// IsDetailWithMaterialsNull is the test to use beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailWithMaterials {
                get {
                    try {
                        return ((string)(this[this.tableVisitors.DetailWithMaterialsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure with a message naming the Visitors table, which
                        // separates it from the Employees columns of the same name.
                        throw new global::System.Data.StrongTypingException("The value for column \'DetailWithMaterials\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.DetailWithMaterialsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City {
                get {
                    try {
                        // City, State and PinCode on Visitors are independent nullable strings,
                        // each with its own null pair further down.
                        return ((string)(this[this.tableVisitors.CityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'City\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.CityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableVisitors.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PinCode {
                get {
                    try {
                        return ((string)(this[this.tableVisitors.PinCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PinCode\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.PinCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        // Phone and Mobile are separate nullable strings; a visitor may have
                        // either one.
                        return ((string)(this[this.tableVisitors.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mobile {
                get {
                    try {
                        return ((string)(this[this.tableVisitors.MobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mobile\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.MobileColumn] = value;
                }
            }
            
            /// <summary>
            /// Date, InTime and OutTime are DateTime values; DateTime cannot be null, so the getter
            /// never substitutes a value such as DateTime.MinValue and throws for DBNull instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableVisitors.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InTime {
                get {
                    try {
                        // Unboxes the entry time; the column must hold a boxed DateTime for the
                        // cast to succeed.
                        return ((global::System.DateTime)(this[this.tableVisitors.InTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InTime\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.InTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OutTime {
                get {
                    try {
                        // OutTime is read the same way; use IsOutTimeNull to tell whether an exit
                        // time has been stored before reading it.
                        return ((global::System.DateTime)(this[this.tableVisitors.OutTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutTime\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.OutTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        // Department on Visitors is a plain nullable string, unrelated to any
                        // table in this dataset by relation.
                        return ((string)(this[this.tableVisitors.DepartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Department\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.DepartmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurposeToVisit {
                get {
                    try {
                        // Reads the visit purpose as text; DBNull ends in StrongTypingException.
                        return ((string)(this[this.tableVisitors.PurposeToVisitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurposeToVisit\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.PurposeToVisitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PersonToVisit {
                get {
                    try {
                        // Reads the person being visited as stored text; no lookup to any other
                        // table happens.
                        return ((string)(this[this.tableVisitors.PersonToVisitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonToVisit\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.PersonToVisitColumn] = value;
                }
            }
            
            /// <summary>
            /// Photo is returned as the byte array held in the cell; a DBNull cell cannot be cast
            /// to byte[] and throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Photo {
                get {
                    try {
                        return ((byte[])(this[this.tableVisitors.PhotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Photo\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.PhotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyName {
                get {
                    try {
                        // Company name and company address are separate nullable strings, each
                        // tested with its own IsXNull.
                        return ((string)(this[this.tableVisitors.CompanyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompanyName\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.CompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyAddress {
                get {
                    try {
                        return ((string)(this[this.tableVisitors.CompanyAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompanyAddress\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.CompanyAddressColumn] = value;
                }
            }
            
            /// <summary>
            /// VisitorCount is an Int16; unboxing needs the exact type, so the column must store
            /// Int16 values, and a boxed Int32 such as 3 would also raise InvalidCastException and
            /// land in this catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short VisitorCount {
                get {
                    try {
                        return ((short)(this[this.tableVisitors.VisitorCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisitorCount\' in table \'Visitors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVisitors.VisitorCountColumn] = value;
                }
            }
            
            /// <summary>
            /// Null test for DetailWithMaterials; a true result means the getter above would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailWithMaterialsNull() {
                return this.IsNull(this.tableVisitors.DetailWithMaterialsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailWithMaterialsNull() {
                // Writes DBNull into DetailWithMaterials, after which the getter throws until new
                // text is stored.
                this[this.tableVisitors.DetailWithMaterialsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull() {
                // Tests the Visitors city column, not the Employees one, because it reads through
                // tableVisitors.
                return this.IsNull(this.tableVisitors.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull() {
                this[this.tableVisitors.CityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableVisitors.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableVisitors.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPinCodeNull() {
                // Null test for the visitor's postal code.
                return this.IsNull(this.tableVisitors.PinCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPinCodeNull() {
                this[this.tableVisitors.PinCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                // Null test for the visitor's landline phone.
                return this.IsNull(this.tableVisitors.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableVisitors.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobileNull() {
                // Null test for the visitor's mobile number.
                return this.IsNull(this.tableVisitors.MobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobileNull() {
                this[this.tableVisitors.MobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                // Checks for a missing visit date before it is read as a DateTime.
                return this.IsNull(this.tableVisitors.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableVisitors.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInTimeNull() {
                // Checks for a missing entry time.
                return this.IsNull(this.tableVisitors.InTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInTimeNull() {
                this[this.tableVisitors.InTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutTimeNull() {
                // Checks for a missing exit time; the OutTime getter throws when this returns
                // true.
                return this.IsNull(this.tableVisitors.OutTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutTimeNull() {
                // Clears the exit time by storing DBNull; OutTime then throws until a DateTime is
                // written again.
                this[this.tableVisitors.OutTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNull() {
                // Null test for the visitor's department.
                return this.IsNull(this.tableVisitors.DepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNull() {
                this[this.tableVisitors.DepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurposeToVisitNull() {
                // Null test for the purpose of the visit.
                return this.IsNull(this.tableVisitors.PurposeToVisitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurposeToVisitNull() {
                this[this.tableVisitors.PurposeToVisitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonToVisitNull() {
                // Null test for the person being visited.
                return this.IsNull(this.tableVisitors.PersonToVisitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonToVisitNull() {
                this[this.tableVisitors.PersonToVisitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhotoNull() {
                // Check before reading Photo so a visitor without an image does not cause an
                // exception.
                return this.IsNull(this.tableVisitors.PhotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhotoNull() {
                // Removes the visitor photo by writing DBNull rather than an empty array.
                this[this.tableVisitors.PhotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNameNull() {
                // Null test for the company name.
                return this.IsNull(this.tableVisitors.CompanyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNameNull() {
                this[this.tableVisitors.CompanyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyAddressNull() {
                // Null test for the company address.
                return this.IsNull(this.tableVisitors.CompanyAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyAddressNull() {
                this[this.tableVisitors.CompanyAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisitorCountNull() {
                // Null test for VisitorCount; a true result means the Int16 getter would throw.
                return this.IsNull(this.tableVisitors.VisitorCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisitorCountNull() {
                // Writes DBNull into VisitorCount.
                this[this.tableVisitors.VisitorCountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeptSectionWiseContractorRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning DeptSectionWiseContractor table, set in the
            /// constructor.
            /// </summary>
            private DeptSectionWiseContractorDataTable tableDeptSectionWiseContractor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeptSectionWiseContractorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same construction rule: the owning table must be a
                // DeptSectionWiseContractorDataTable.
                this.tableDeptSectionWiseContractor = ((DeptSectionWiseContractorDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every column of this row is nullable, even RowID, so each getter is wrapped and has
            /// an IsXNull and SetXNull pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowID {
                get {
                    try {
                        // RowID unboxes to Int32; a DBNull cell or a value of another numeric type
                        // reaches the catch below.
                        return ((int)(this[this.tableDeptSectionWiseContractor.RowIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowID\' in table \'DeptSectionWiseContractor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeptSectionWiseContractor.RowIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyName {
                get {
                    try {
                        // Company name is read as plain text from the row.
                        return ((string)(this[this.tableDeptSectionWiseContractor.CompanyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompanyName\' in table \'DeptSectionWiseContractor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeptSectionWiseContractor.CompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CategoryName {
                get {
                    try {
                        // Category name is a nullable string column of this row.
                        return ((string)(this[this.tableDeptSectionWiseContractor.CategoryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryName\' in table \'DeptSectionWiseContractor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeptSectionWiseContractor.CategoryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Section {
                get {
                    try {
                        // Section is a separate nullable string from Department.
                        return ((string)(this[this.tableDeptSectionWiseContractor.SectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Section\' in table \'DeptSectionWiseContractor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeptSectionWiseContractor.SectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        // Department is read as text; null checks go through IsDepartmentNull.
                        return ((string)(this[this.tableDeptSectionWiseContractor.DepartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Department\' in table \'DeptSectionWiseContractor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeptSectionWiseContractor.DepartmentColumn] = value;
                }
            }
            
            /// <summary>
            /// EmployeeCount is typed as string, so a count like "12" comes back as text and
            /// arithmetic on it requires parsing by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeCount {
                get {
                    try {
                        return ((string)(this[this.tableDeptSectionWiseContractor.EmployeeCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeCount\' in table \'DeptSectionWiseContractor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeptSectionWiseContractor.EmployeeCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowIDNull() {
                // Because RowID can be DBNull, test it here before using it to identify a row.
                return this.IsNull(this.tableDeptSectionWiseContractor.RowIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowIDNull() {
                this[this.tableDeptSectionWiseContractor.RowIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNameNull() {
                return this.IsNull(this.tableDeptSectionWiseContractor.CompanyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNameNull() {
                // Clears the company name with DBNull.
                this[this.tableDeptSectionWiseContractor.CompanyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNameNull() {
                return this.IsNull(this.tableDeptSectionWiseContractor.CategoryNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNameNull() {
                // Clears the category name with DBNull.
                this[this.tableDeptSectionWiseContractor.CategoryNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSectionNull() {
                return this.IsNull(this.tableDeptSectionWiseContractor.SectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSectionNull() {
                // Clears the section with DBNull.
                this[this.tableDeptSectionWiseContractor.SectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNull() {
                return this.IsNull(this.tableDeptSectionWiseContractor.DepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNull() {
                // Clears the department with DBNull.
                this[this.tableDeptSectionWiseContractor.DepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeCountNull() {
                // Null test for EmployeeCount; a true result means the getter would throw rather
                // than returning an empty string.
                return this.IsNull(this.tableDeptSectionWiseContractor.EmployeeCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeCountNull() {
                this[this.tableDeptSectionWiseContractor.EmployeeCountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class IssuedStrengthRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning IssuedStrength table, which is the only member this
            /// class body declares.
            /// </summary>
            private IssuedStrengthDataTable tableIssuedStrength;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IssuedStrengthRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Set the same way as in the other rows: the cast fails if the owning table is not
                // an IssuedStrengthDataTable.
                this.tableIssuedStrength = ((IssuedStrengthDataTable)(this.Table));
            }
        }
    }
}
