/*
 * Turns a visitor record, its three material slots, vehicle and insurance details, and a set of
 * report filters into SQL Server stored-procedure calls. Callers set the public properties and
 * fields, then call load, insert, update or delete with an eLoadSp member. That member alone picks
 * the procedure name through getSpName and the matching SqlParameter array through getSpParam. The
 * name and array then go to the inherited overloads that take them, with or without a caller's
 * SqlTransaction. Values are read only when the array is built, so they must be set before each
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TorriTia.DbObjects
{
    /// <summary>
    /// Every value the procedures receive comes from the members declared below, read at the moment
    /// getSpParam runs. Changing a member afterwards does not alter an array that was already
    /// built.
    /// </summary>
    public class Visitors : BOBase
    {
        #region properties
        /// <summary>
        /// Zero until set. Update, Delete and both selects send it, but Insert does not, so a new
        /// row's ID never comes from this field.
        /// </summary>
        private int _VisitorID;
        /// <summary>
        /// String members sent through the long SqlParameter form get a fixed VarChar size, and
        /// SqlClient cuts a longer input value to that size. For example, a 40-character first name
        /// arrives as its first 30 characters. A null string leaves Value null, which SqlClient
        /// sends as "use the parameter's default", not as NULL; only DBNull.Value sends NULL.
        /// </summary>
        private string _FirstName;
        private string _MiddleName;
        private string _LastName;
        /// <summary>
        /// Sent as a plain Int with no range or meaning checked here. An unset value goes as 0, and
        /// the same holds for _Age.
        /// </summary>
        private int _Gender;
        private int _Age;
        /// <summary>
        /// Sent as VarChar(200), the widest of the fixed string parameters along with
        /// CompanyAddress.
        /// </summary>
        private string _DetailWithMaterials;
        private string _City;
        private string _State;
        /// <summary>
        /// Pincode and Phone are both VarChar(15).
        /// </summary>
        private string _Pincode;
        private string _Phone;
        /// <summary>
        /// Sent as VarChar(13), so a number with more than 13 characters is cut to 13.
        /// </summary>
        private string _Mobile;
        /// <summary>
        /// Date and InTime must be set: DateTime.MinValue falls outside the datetime range used by
        /// their parameters. An OutTime that is not set yet is sent as NULL.
        /// </summary>
        private DateTime _Date;
        private DateTime _InTime;
        private DateTime _OutTime;
        /// <summary>
        /// Also VarChar(13), the same width as Mobile, so a longer department text is cut.
        /// </summary>
        private string _Department;
        /// <summary>
        /// PurposeToVisit is VarChar(100), PersonToVisit VarChar(50), CompanyName VarChar(100) and
        /// CompanyAddress VarChar(200).
        /// </summary>
        private string _PurposeToVisit;
        private string _PersonToVisit;
        private string _CompanyName;
        private string _CompanyAddress;
        /// <summary>
        /// Photo goes as an Image parameter sized from the array, so the whole photo is stored.
        /// </summary>
        private byte[] _Photo;
        
        /// <summary>
        /// Three numbered slots, each a MaterialName, MacName and UniqueNumber, travel as nine
        /// separate parameters in Insert and Update. They use the name-and-value constructor, so
        /// SqlClient infers NVarChar and takes the size from the value instead of cutting to a
        /// fixed width. A slot left unset stays null.
        /// </summary>
        public string MaterialName1;
        public string MaterialName2;
        public string MaterialName3;
        public string MacName1;
        public string MacName2;
        public string MacName3;
        public string UniqueNumber1;
        public string UniqueNumber2;
        public string UniqueNumber3;

        public int VisitorID
        {
            get { return _VisitorID; }
            set { _VisitorID = value; }
        }
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }
        public string MiddleName
        {
            get { return _MiddleName; }
            set { _MiddleName = value; }
        }
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        public int Age
        {
            get { return _Age; }
            set { _Age = value; }
        }
        public string DetailWithMaterials
        {
            get { return _DetailWithMaterials; }
            set { _DetailWithMaterials = value; }
        }
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }
        public string Pincode
        {
            get { return _Pincode; }
            set { _Pincode = value; }
        }
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
        
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        public DateTime InTime
        {
            get { return _InTime; }
            set { _InTime = value; }
        }
        public DateTime OutTime
        {
            get { return _OutTime; }
            set { _OutTime = value; }
        }
        public string Department
        {
            get { return _Department; }
            set { _Department = value; }
        }
        public string PurposeToVisit
        {
            get { return _PurposeToVisit; }
            set { _PurposeToVisit = value; }
        }
        public string PersonToVisit
        {
            get { return _PersonToVisit; }
            set { _PersonToVisit = value; }
        }
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        public string CompanyAddress
        {
            get { return _CompanyAddress; }
            set { _CompanyAddress = value; }
        }
        public byte[] Photo
        {
            get { return _Photo; }
            set { _Photo = value; }
        }
        /// <summary>
        /// Vehicle and driver strings are sent only by Insert and Update, with types inferred from
        /// their values.
        /// </summary>
        public string VehicalNo { get; set; }
        public string DriverName { get; set; }
        public string DriverLicense { get; set; }
        /// <summary>
        /// The insurance dates are DateTime values that are never null. If they are not set
        /// (DateTime.MinValue), NULL is sent.
        /// </summary>
        public DateTime InsRegisterDate { get; set; }
        public DateTime InsExpiryDate { get; set; }
        public string OtherPersonsInfo { get; set; }
        /// <summary>
        /// Only Insert sends it, with the Bit type inferred from the bool. Update leaves it out, so
        /// changing it and calling update does not pass it to the procedure.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Sent only by Insert, as 0 when unset. The code gives 0 no special handling.
        /// </summary>
        public int ParentVisitorID { get; set; }
        /// <summary>
        /// FieldID through YearTo feed only Visitors_Report_Search; no other procedure reads them.
        /// </summary>
        public int FieldID;
        public int SearchID;
        /// <summary>
        /// Both ends are taken from DateTime.Now when the object is constructed, a moment apart and
        /// with the time of day included. A search run without setting them therefore sends a range
        /// from and to almost the same instant.
        /// </summary>
        public DateTime DateFrom = DateTime.Now;
        public DateTime DateTo = DateTime.Now;
        /// <summary>
        /// Month and year bounds start at 0 and are passed as Int. The code does not check that
        /// they form a real month or year.
        /// </summary>
        public int MonthFrom;
        public int MonthTo;
        public int YearFrom;
        public int YearTo;
        #endregion properties

        /// <summary>
        /// Sets nothing beyond the field initializers, so DateFrom and DateTo are the only members
        /// that start with a non-default value.
        /// </summary>
        public Visitors()
        {
        }

        /// <summary>
        /// Each member names one stored procedure and also selects its parameter set. The wrapper
        /// methods accept any member, so the member, not the wrapper, decides which procedure runs.
        /// </summary>
        public enum eLoadSp
        {
            Visitors_Insert,
            Visitors_Update,
            Visitors_Delete,
            Visitors_Select_All,
            Visitors_Select_BY_VisitorID,
            Visitors_Report_Search
        }

        /// <summary>
        /// Returns the procedure name spelled exactly like the enum member. The mapping is written
        /// out by hand, so renaming or adding a member needs a matching case here, or that member
        /// falls to the empty name.
        /// </summary>
        public string getSpName(eLoadSp enumSPType)
        {
            switch (enumSPType)
            {
                case eLoadSp.Visitors_Insert:
                    return "Visitors_Insert";
                case eLoadSp.Visitors_Update:
                    return "Visitors_Update";
                case eLoadSp.Visitors_Delete:
                    return "Visitors_Delete";
                case eLoadSp.Visitors_Select_All:
                    return "Visitors_Select_All";
                case eLoadSp.Visitors_Select_BY_VisitorID:
                    return "Visitors_Select_BY_VisitorID";
                case eLoadSp.Visitors_Report_Search:
                    return "Visitors_Report_Search";
                    
                // Reached only for a value outside the declared members, such as (eLoadSp)99. The
                // empty name then reaches the inherited call together with the null array from
                // getSpParam.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds a new array on every call from the current values. Fresh objects matter because a
        /// SqlParameter can belong to only one command's parameter collection at a time, so a
        /// returned array should not be handed to a second call.
        /// </summary>
        public SqlParameter[] getSpParam(eLoadSp enumSPType)
        {
            // Placeholder only; every case, including the default, overwrites it.
            SqlParameter[] spParam = new SqlParameter[] { };
            switch (enumSPType)
            {
                // Insert sends every visitor value except VisitorID, and adds IsActive and
                // ParentVisitorID, which Update omits.
                case eLoadSp.Visitors_Insert:
                    // The long form takes, in order: name, SqlDbType, size, direction, isNullable,
                    // precision, scale, source column, row version and value. For @OutTime, an
                    // unset OutTime equals DateTime.MinValue and is swapped for DBNull.Value. The
                    // (object) cast gives both branches of the conditional a common type, and a
                    // set time such as 14:30 today is sent as that DateTime. The insurance dates
                    // follow the same rule.
                    spParam = new SqlParameter[] {
				        new SqlParameter("@FirstName", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "FirstName", System.Data.DataRowVersion.Current, this.FirstName),
                        new SqlParameter("@MiddleName", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "MiddleName", System.Data.DataRowVersion.Current, this.MiddleName),
                        new SqlParameter("@LastName", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "LastName", System.Data.DataRowVersion.Current, this.LastName),
                        new SqlParameter("@Gender", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Gender", System.Data.DataRowVersion.Current, this.Gender),
                        new SqlParameter("@Age", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Age", System.Data.DataRowVersion.Current, this.Age),
                        new SqlParameter("@DetailWithMaterials", System.Data.SqlDbType.VarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "Address1", System.Data.DataRowVersion.Current, this.DetailWithMaterials),
                        new SqlParameter("@City", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "City", System.Data.DataRowVersion.Current, this.City),
                        new SqlParameter("@State", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "State", System.Data.DataRowVersion.Current, this.State),
                        new SqlParameter("@Pincode", System.Data.SqlDbType.VarChar, 15, System.Data.ParameterDirection.Input, false, 0, 0, "Pincode", System.Data.DataRowVersion.Current, this.Pincode),
                        new SqlParameter("@Phone", System.Data.SqlDbType.VarChar, 15, System.Data.ParameterDirection.Input, false, 0, 0, "Phone", System.Data.DataRowVersion.Current, this.Phone),
                        new SqlParameter("@Mobile", System.Data.SqlDbType.VarChar, 13, System.Data.ParameterDirection.Input, false, 0, 0, "Mobile", System.Data.DataRowVersion.Current, this.Mobile),
                        new SqlParameter("@Date", System.Data.SqlDbType.DateTime, 16, System.Data.ParameterDirection.Input, false, 23, 3, "IssueDate", System.Data.DataRowVersion.Current, this.Date),
                        new SqlParameter("@InTime", System.Data.SqlDbType.DateTime, 16, System.Data.ParameterDirection.Input, false, 23, 3, "ValideUpto", System.Data.DataRowVersion.Current, this.InTime),
                        new SqlParameter("@OutTime", System.Data.SqlDbType.DateTime, 16, System.Data.ParameterDirection.Input, false, 23, 3, "ValideUpto", System.Data.DataRowVersion.Current, this.OutTime == DateTime.MinValue ? (object)DBNull.Value : this.OutTime),
                        new SqlParameter("@Department", System.Data.SqlDbType.VarChar, 13, System.Data.ParameterDirection.Input, false, 0, 0, "Department", System.Data.DataRowVersion.Current, this.Department),
				        new SqlParameter("@PurposeToVisit", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "Section", System.Data.DataRowVersion.Current, this.PurposeToVisit),
				        new SqlParameter("@PersonToVisit", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "Trade", System.Data.DataRowVersion.Current, this.PersonToVisit),
                        new SqlParameter("@Photo", System.Data.SqlDbType.Image, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Photo", System.Data.DataRowVersion.Current, this.Photo),
                        new SqlParameter("@CompanyName", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "Section", System.Data.DataRowVersion.Current, this.CompanyName),
				        new SqlParameter("@CompanyAddress", System.Data.SqlDbType.VarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "Trade", System.Data.DataRowVersion.Current, this.CompanyAddress),
                        new SqlParameter("@MaterialName1", MaterialName1),
                        new SqlParameter("@MaterialName2", MaterialName2),
                        new SqlParameter("@MaterialName3", MaterialName3),
                        new SqlParameter("@MacName1", MacName1),
                        new SqlParameter("@MacName2", MacName2),
                        new SqlParameter("@MacName3", MacName3),
                        new SqlParameter("@UniqueNumber1", UniqueNumber1),
                        new SqlParameter("@UniqueNumber2", UniqueNumber2),
                        new SqlParameter("@UniqueNumber3", UniqueNumber3),
                        new SqlParameter("@VehicalNo", VehicalNo),
                        new SqlParameter("@DriverName", DriverName),
                        new SqlParameter("@DriverLicense", DriverLicense),
                        new SqlParameter("@InsRegisterDate", InsRegisterDate == DateTime.MinValue ? (object)DBNull.Value : InsRegisterDate),
                        new SqlParameter("@InsExpiryDate", InsExpiryDate == DateTime.MinValue ? (object)DBNull.Value : InsExpiryDate),
                        new SqlParameter("@OtherPersonInfo", OtherPersonsInfo),
                        new SqlParameter("@IsActive", IsActive),
                        new SqlParameter("@ParentVisitorID", ParentVisitorID),
			        };
                    break;
                // Sends the Insert values led by @VisitorID, but without IsActive and
                // ParentVisitorID. VisitorID must be set, because an unset one is sent as 0.
                case eLoadSp.Visitors_Update:
                    // These definitions repeat the Insert list entry by entry, so a change of
                    // width or type in one list must be made in the other as well.
                    spParam = new SqlParameter[] {
                        new SqlParameter("@VisitorID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "VisitorD", System.Data.DataRowVersion.Current, this.VisitorID),
				        new SqlParameter("@FirstName", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "FirstName", System.Data.DataRowVersion.Current, this.FirstName),
                        new SqlParameter("@MiddleName", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "MiddleName", System.Data.DataRowVersion.Current, this.MiddleName),
                        new SqlParameter("@LastName", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "LastName", System.Data.DataRowVersion.Current, this.LastName),
                        new SqlParameter("@Gender", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Gender", System.Data.DataRowVersion.Current, this.Gender),
                        new SqlParameter("@Age", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Age", System.Data.DataRowVersion.Current, this.Age),
                        new SqlParameter("@DetailWithMaterials", System.Data.SqlDbType.VarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "Address1", System.Data.DataRowVersion.Current, this.DetailWithMaterials),
                        new SqlParameter("@City", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "City", System.Data.DataRowVersion.Current, this.City),
                        new SqlParameter("@State", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "State", System.Data.DataRowVersion.Current, this.State),
                        new SqlParameter("@Pincode", System.Data.SqlDbType.VarChar, 15, System.Data.ParameterDirection.Input, false, 0, 0, "Pincode", System.Data.DataRowVersion.Current, this.Pincode),
                        new SqlParameter("@Phone", System.Data.SqlDbType.VarChar, 15, System.Data.ParameterDirection.Input, false, 0, 0, "Phone", System.Data.DataRowVersion.Current, this.Phone),
                        new SqlParameter("@Mobile", System.Data.SqlDbType.VarChar, 13, System.Data.ParameterDirection.Input, false, 0, 0, "Mobile", System.Data.DataRowVersion.Current, this.Mobile),
                        new SqlParameter("@Date", System.Data.SqlDbType.DateTime, 16, System.Data.ParameterDirection.Input, false, 23, 3, "IssueDate", System.Data.DataRowVersion.Current, this.Date),
                        new SqlParameter("@InTime", System.Data.SqlDbType.DateTime, 16, System.Data.ParameterDirection.Input, false, 23, 3, "ValideUpto", System.Data.DataRowVersion.Current, this.InTime),
                        new SqlParameter("@OutTime", System.Data.SqlDbType.DateTime, 16, System.Data.ParameterDirection.Input, false, 23, 3, "ValideUpto", System.Data.DataRowVersion.Current, this.OutTime == DateTime.MinValue ? (object)DBNull.Value : this.OutTime),
                        new SqlParameter("@Department", System.Data.SqlDbType.VarChar, 13, System.Data.ParameterDirection.Input, false, 0, 0, "Department", System.Data.DataRowVersion.Current, this.Department),
				        new SqlParameter("@PurposeToVisit", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "Section", System.Data.DataRowVersion.Current, this.PurposeToVisit),
				        new SqlParameter("@PersonToVisit", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "Trade", System.Data.DataRowVersion.Current, this.PersonToVisit),
                        new SqlParameter("@Photo", System.Data.SqlDbType.Image, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Photo", System.Data.DataRowVersion.Current, this.Photo),
                        new SqlParameter("@CompanyName", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "Section", System.Data.DataRowVersion.Current, this.CompanyName),
				        new SqlParameter("@CompanyAddress", System.Data.SqlDbType.VarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "Trade", System.Data.DataRowVersion.Current, this.CompanyAddress),
                        new SqlParameter("@MaterialName1", MaterialName1),
                        new SqlParameter("@MaterialName2", MaterialName2),
                        new SqlParameter("@MaterialName3", MaterialName3),
                        new SqlParameter("@MacName1", MacName1),
                        new SqlParameter("@MacName2", MacName2),
                        new SqlParameter("@MacName3", MacName3),
                        new SqlParameter("@UniqueNumber1", UniqueNumber1),
                        new SqlParameter("@UniqueNumber2", UniqueNumber2),
                        new SqlParameter("@UniqueNumber3", UniqueNumber3),
                        new SqlParameter("@VehicalNo", VehicalNo),
                        new SqlParameter("@DriverName", DriverName),
                        new SqlParameter("@DriverLicense", DriverLicense),
                        new SqlParameter("@InsRegisterDate", InsRegisterDate == DateTime.MinValue ? (object)DBNull.Value : InsRegisterDate),
                        new SqlParameter("@InsExpiryDate", InsExpiryDate == DateTime.MinValue ? (object)DBNull.Value : InsExpiryDate),
                        new SqlParameter("@OtherPersonInfo", OtherPersonsInfo),
                    };
                    break;
                // Only VisitorID is read; every other member is ignored.
                case eLoadSp.Visitors_Delete:
                    spParam = new SqlParameter[] {
				        new SqlParameter("@VisitorID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "VisitorD", System.Data.DataRowVersion.Current, this.VisitorID),
			        };
                    break;
                // Sends just four values: VisitorID, FirstName, LastName and City. No other member
                // affects this call, and unset ones go as 0 or null.
                case eLoadSp.Visitors_Select_All:
                    spParam = new SqlParameter[] {
				        new SqlParameter("@VisitorID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "VisitorD", System.Data.DataRowVersion.Current, this.VisitorID),
                        new SqlParameter("@FirstName", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "FirstName", System.Data.DataRowVersion.Current, this.FirstName),
                        new SqlParameter("@LastName", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "LastName", System.Data.DataRowVersion.Current, this.LastName),
                        new SqlParameter("@City", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, 0, 0, "City", System.Data.DataRowVersion.Current, this.City),
			        };
                    break;
                // Only VisitorID is read, so a lookup needs nothing else set.
                case eLoadSp.Visitors_Select_BY_VisitorID:
                    spParam = new SqlParameter[] {
				        new SqlParameter("@VisitorID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "ContractorID", System.Data.DataRowVersion.Current, this.VisitorID),
			        };
                    break;
                // Sends the eight filter members and no visitor property. DateFrom and DateTo use
                // the explicit DateTime type with no DBNull mapping, so they must hold dates
                // inside SQL Server's datetime range.
                case eLoadSp.Visitors_Report_Search:
                    spParam = new SqlParameter[]{
                        new SqlParameter("@FieldID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "FieldID", System.Data.DataRowVersion.Current, this.FieldID),
                        new SqlParameter("@SearchID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "SearchID", System.Data.DataRowVersion.Current, this.SearchID),
                        new SqlParameter("@DateFrom", System.Data.SqlDbType.DateTime, 16, System.Data.ParameterDirection.Input, false, 23, 3, "DateFrom", System.Data.DataRowVersion.Current, this.DateFrom),
                        new SqlParameter("@DateTo", System.Data.SqlDbType.DateTime, 16, System.Data.ParameterDirection.Input, false, 23, 3, "DateTo", System.Data.DataRowVersion.Current, this.DateTo),
				        new SqlParameter("@MonthFrom", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MonthFrom", System.Data.DataRowVersion.Current, this.MonthFrom),
                        new SqlParameter("@MonthTo", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MonthTo", System.Data.DataRowVersion.Current, this.MonthTo),
                        new SqlParameter("@YearFrom", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "YearFrom", System.Data.DataRowVersion.Current, this.YearFrom),
                        new SqlParameter("@YearTo", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "YearTo", System.Data.DataRowVersion.Current, this.YearTo)
                    };
                    break; 
               
                // An undefined enum value gives null rather than an empty array, paired with the
                // empty name from getSpName.
                default:
                    spParam = null;
                    break;
            }
            return spParam;
        }

        /// <summary>
        /// Builds the name and parameters from the same member and passes them, together with the
        /// DataSet reference, to the inherited load overload. That overload may fill or replace the
        /// DataSet, and its bool result is returned unchanged.
        /// </summary>
        public bool load(eLoadSp enumSPType, ref DataSet ds)
        {
            return this.load(this.getSpName(enumSPType), this.getSpParam(enumSPType), ref ds);
        }
        /// <summary>
        /// Same as the overload above, but passes the caller's transaction along, so the read runs
        /// within it.
        /// </summary>
        public bool load(SqlTransaction sqlTrans, eLoadSp enumSPType, ref DataSet ds)
        {
            return this.load(sqlTrans, this.getSpName(enumSPType), this.getSpParam(enumSPType), ref ds);
        }
        /// <summary>
        /// Insert exists only in a transactional form. intReturnValue holds whatever the inherited
        /// insert writes, and passing a member other than Visitors_Insert still runs that member's
        /// procedure.
        /// </summary>
        public bool insert(SqlTransaction sqlTrans, eLoadSp enumSPType, out int intReturnValue)
        {
            return this.insert(this.getSpName(enumSPType), this.getSpParam(enumSPType), sqlTrans, out intReturnValue);
        }
        /// <summary>
        /// C# is case-sensitive, so these lowercase wrappers and the inherited Update are distinct
        /// methods. The wrapper only builds the name and array.
        /// </summary>
        public bool update(SqlTransaction sqlTrans, eLoadSp enumSPType)
        {
            return this.Update(this.getSpName(enumSPType), this.getSpParam(enumSPType), sqlTrans);
        }
        /// <summary>
        /// Same as the transactional form but with no transaction passed, leaving any transaction
        /// handling to the inherited Update.
        /// </summary>
        public bool update(eLoadSp enumSPType)
        {
            return this.Update(this.getSpName(enumSPType), this.getSpParam(enumSPType));
        }
        /// <summary>
        /// Passes the Visitors_Delete array, which holds only VisitorID, inside the caller's
        /// transaction. It works the same way for any member given.
        /// </summary>
        public bool delete(SqlTransaction sqlTrans, eLoadSp enumSPType)
        {
            return this.Delete(this.getSpName(enumSPType), this.getSpParam(enumSPType), sqlTrans);
        }
        /// <summary>
        /// Same as the transactional delete but with no transaction, so the call stands on its own.
        /// </summary>
        public bool delete(eLoadSp enumSPType)
        {
            return this.Delete(this.getSpName(enumSPType), this.getSpParam(enumSPType));
        }
    }
}
