/*
 * Builds stored procedure calls for contractor records and contractor categories. getSpName turns
 * an eLoadSp value into a procedure name, and getSpParam turns the same value into a SqlParameter
 * array filled from the object's current property and field values. The load, insert, update and
 * delete wrappers pair the two results and hand them to the inherited BOBase methods, with or
 * without a transaction. Callers must set every value the chosen procedure reads before calling a
 * wrapper, because values are read only when the parameters are built.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace TorriTia.DbObjects
{
    /// <summary>
    /// An instance acts as a reusable parameter holder, so values set for one call stay in place
    /// for the next unless they are overwritten.
    /// </summary>
    public class Contractors : BOBase
    {
        #region AllEnum
        public enum eLoadSp
        {
            Contractors_Delete, //0
            Contractors_Insert, //1
            Contractors_Select_All, //2
            Contractors_Select_BY_ContractorID, //3
            Contractors_Update,  //4
            Contractors_Search_BY_CompanyName,  //5

            ContractorCategory_Select_All, //6
            ContractorCategory_Update, //7
            ContractorCategory_Select_By_CategoryID, //8

            ContractorType_Select_All, //9

            Contractor_Report_Dept_Section_Wise, //10
            Contractor_Issued_Strength_Report, //11 
        }

        #endregion AllEnum

        #region Member_Variables
        int _ContractorID;
        string _ContactPerson;
        string _TypeOfContract;
        string _NatureOfWork;
        string _NameofContractor;
        string _Address;
        int _UserID;
        string _ContractorIDs;
        int _CategoryID;


        /// <summary>
        /// BgColor and FontColor are read only by ContractorCategory_Update, as 30-character
        /// VarChar parameters.
        /// </summary>
        public string BgColor;
        public string FontColor;

        /// <summary>
        /// FieldID, SearchID and DateFrom feed only Contractor_Issued_Strength_Report.
        /// </summary>
        public int FieldID;
        public int SearchID;
        /// <summary>
        /// Set when the object is constructed, so a report run without assigning it uses the
        /// creation time, not the call time.
        /// </summary>
        public DateTime DateFrom = DateTime.Now;

        #endregion Member_Varables

        #region SP_PARAM_PROPERTIES

        public int ContractorID
        {
            get { return _ContractorID; }
            set { _ContractorID = value; }
        }

        public string ContactPerson
        {
            get { return _ContactPerson; }
            set { _ContactPerson = value; }
        }

        public string TypeOfContract
        {
            get { return _TypeOfContract; }
            set { _TypeOfContract = value; }
        }

        public string NatureOfWork
        {
            get { return _NatureOfWork; }
            set { _NatureOfWork = value; }
        }

        public string NameofContractor
        {
            get { return _NameofContractor; }
            set { _NameofContractor = value; }
        }

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        public string ContractorIDs
        {
            get { return _ContractorIDs; }
            set { _ContractorIDs = value; }
        }

        public int CategoryID
        {
            get { return _CategoryID; }
            set { _CategoryID = value; }
        }

        /// <summary>
        /// Only Contractors_Insert and Contractors_Update send these properties. They use the short
        /// SqlParameter constructor, which infers the SQL type from the value.
        /// </summary>
        public string Client { get; set; }
        public string Location { get; set; }
        public string Grade { get; set; }
        public string ContactNo { get; set; }
        public string PFCode { get; set; }
        public string WONo { get; set; }
        public string WOPerson { get; set; }
        public DateTime WOFrom { get; set; }
        public DateTime WOTo { get; set; }
        public string WCNo { get; set; }
        public string WCPerson { get; set; }
        public DateTime WCFrom { get; set; }
        public DateTime WCTo { get; set; }
        public string CLNo { get; set; }
        public string CLPerson { get; set; }
        public DateTime CLFrom { get; set; }
        public DateTime CLTo { get; set; }
        /// <summary>
        /// Sent only by ContractorCategory_Update.
        /// </summary>
        public string Heading { get; set; }

        #endregion SP_PARAM_PROPERTIES

        #region PUBLIC_METHODS

        public Contractors()
        { }

        /// <summary>
        /// Each case returns the enum member's own name. A value without a case, such as
        /// ContractorType_Select_All, gets an empty string.
        /// </summary>
        public string getSpName(eLoadSp enumSPType)
        {
            switch (enumSPType)
            {
                case eLoadSp.Contractors_Delete:
                    return "Contractors_Delete";
                case eLoadSp.Contractors_Insert:
                    return "Contractors_Insert";
                case eLoadSp.Contractors_Select_All:
                    return "Contractors_Select_All";
                case eLoadSp.Contractors_Select_BY_ContractorID:
                    return "Contractors_Select_BY_ContractorID";
                case eLoadSp.Contractors_Update:
                    return "Contractors_Update";
                case eLoadSp.Contractors_Search_BY_CompanyName:
                    return "Contractors_Search_BY_CompanyName";

                case eLoadSp.ContractorCategory_Select_All:
                    return "ContractorCategory_Select_All";
                case eLoadSp.ContractorCategory_Update:
                    return "ContractorCategory_Update";
                case eLoadSp.ContractorCategory_Select_By_CategoryID:
                    return "ContractorCategory_Select_By_CategoryID";

                case eLoadSp.Contractor_Report_Dept_Section_Wise:
                    return "Contractor_Report_Dept_Section_Wise";
                case eLoadSp.Contractor_Issued_Strength_Report:
                    return "Contractor_Issued_Strength_Report";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Reads property values at call time and builds new SqlParameter objects on each call, so
        /// the array reflects the object's state at that moment.
        /// </summary>
        public SqlParameter[] getSpParam(eLoadSp enumSPType)
        {
            SqlParameter[] Params = new SqlParameter[0];
            switch (enumSPType)
            {
                case eLoadSp.Contractors_Delete:
                    // The long constructor takes name, SQL type, size, direction, nullable flag,
                    // precision, scale, source column, row version and value. The source column
                    // and row version apply when the parameter is bound through a DataAdapter.
                    Params = new SqlParameter[] {new SqlParameter("@ContractorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "ContractorID", DataRowVersion.Current, ContractorID)};
                    break;
                case eLoadSp.Contractors_Insert:
                    // Properties go out under different parameter names: ContactPerson as
                    // @FirstName, TypeOfContract as @MiddleName, NatureOfWork as @LastName and
                    // NameofContractor as @Company. The VarChar sizes of 30 and 200 cap how many
                    // characters of each string are sent.
                    Params = new SqlParameter[] {new SqlParameter("@FirstName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Current, ContactPerson),
                        new SqlParameter("@MiddleName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "MiddleName", DataRowVersion.Current, TypeOfContract),
                        new SqlParameter("@LastName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Current, NatureOfWork),
                        new SqlParameter("@Company", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "Company", DataRowVersion.Current, NameofContractor),
                        new SqlParameter("@Address", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "Address1", DataRowVersion.Current, Address),
                        new SqlParameter("@CategoryID", CategoryID),
                        new SqlParameter("@UserID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "UserID", DataRowVersion.Current, UserID),

                        //------NEW ---------
                        new SqlParameter("@Client", Client),
                        new SqlParameter("@Location", Location),
                        new SqlParameter("@Grade", Grade),
                        new SqlParameter("@ContactNo", ContactNo),
                        new SqlParameter("@PFCode", PFCode),
                        new SqlParameter("@WONo", WONo),
                        new SqlParameter("@WOPerson", WOPerson),
                        new SqlParameter("@WOFrom", WOFrom),
                        new SqlParameter("@WOTo", WOTo),
                        new SqlParameter("@WCNo", WCNo),
                        new SqlParameter("@WCPerson", WCPerson),
                        new SqlParameter("@WCFrom", WCFrom),
                        new SqlParameter("@WCTo", WCTo),
                        new SqlParameter("@CLNo", CLNo),
                        new SqlParameter("@CLPerson", CLPerson),
                        new SqlParameter("@CLFrom", CLFrom),
                        new SqlParameter("@CLTo", CLTo)
                    };
                    break;
                case eLoadSp.Contractors_Update:
                    // This list is the Contractors_Insert list with @ContractorID in front to pick
                    // the row to change. Keep the two lists in step when adding a column.
                    Params = new SqlParameter[] {new SqlParameter("@ContractorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "ContractorID", DataRowVersion.Current, ContractorID),
                        new SqlParameter("@FirstName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Current, ContactPerson),
                        new SqlParameter("@MiddleName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "MiddleName", DataRowVersion.Current, TypeOfContract),
                        new SqlParameter("@LastName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Current, NatureOfWork),
                        new SqlParameter("@Company", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "Company", DataRowVersion.Current, NameofContractor),
                        new SqlParameter("@Address", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "Address1", DataRowVersion.Current, Address),
                        new SqlParameter("@CategoryID", CategoryID),
                        new SqlParameter("@UserID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "UserID", DataRowVersion.Current, UserID),

                        //------NEW ---------
                        new SqlParameter("@Client", Client),
                        new SqlParameter("@Location", Location),
                        new SqlParameter("@Grade", Grade),
                        new SqlParameter("@ContactNo", ContactNo),
                        new SqlParameter("@PFCode", PFCode),
                        new SqlParameter("@WONo", WONo),
                        new SqlParameter("@WOPerson", WOPerson),
                        new SqlParameter("@WOFrom", WOFrom),
                        new SqlParameter("@WOTo", WOTo),
                        new SqlParameter("@WCNo", WCNo),
                        new SqlParameter("@WCPerson", WCPerson),
                        new SqlParameter("@WCFrom", WCFrom),
                        new SqlParameter("@WCTo", WCTo),
                        new SqlParameter("@CLNo", CLNo),
                        new SqlParameter("@CLPerson", CLPerson),
                        new SqlParameter("@CLFrom", CLFrom),
                        new SqlParameter("@CLTo", CLTo)
                    };
                    break;
                case eLoadSp.Contractors_Select_All:
                    // An empty array rather than null, since this procedure takes no arguments.
                    Params = new SqlParameter[0];
                    break;
                case eLoadSp.Contractors_Select_BY_ContractorID:
                    Params = new SqlParameter[] {new SqlParameter("@ContractorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "ContractorID", DataRowVersion.Current, ContractorID)};
                    break;
                case eLoadSp.Contractors_Search_BY_CompanyName:
                    // Here @ContractorID carries the ContractorIDs string as a VarChar of up to 30
                    // characters, not the integer ContractorID.
                    Params = new SqlParameter[] {new SqlParameter("@ContractorID", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "ContractorIDs", DataRowVersion.Current, ContractorIDs),
                        new SqlParameter("@Company", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "Company", DataRowVersion.Current, NameofContractor),
                        new SqlParameter("@CategoryID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "CategoryID", DataRowVersion.Current, CategoryID)};
                    break;

                case eLoadSp.ContractorCategory_Select_All:
                    Params = new SqlParameter[0];
                    break;
                case eLoadSp.ContractorCategory_Update:
                    // @Heading has no declared type or size, so its type is inferred from the
                    // value. A null Heading goes as DBNull, as BOBase sends every null value.
                    Params = new SqlParameter[] {new SqlParameter("@CategoryID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "CategoryID", DataRowVersion.Current, CategoryID),
                        new SqlParameter("@BgColor", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "BgColor", DataRowVersion.Current, BgColor),
                        new SqlParameter("@FontColor", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FontColor", DataRowVersion.Current, FontColor),
                        new SqlParameter("@Heading", Heading)
                    };
                    break;
                case eLoadSp.ContractorCategory_Select_By_CategoryID:
                    // Selects one category by CategoryID alone, so only CategoryID needs to be
                    // set.
                    Params = new SqlParameter[] {new SqlParameter("@CategoryID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "CategoryID", DataRowVersion.Current, CategoryID)};
                    break;

                case eLoadSp.Contractor_Issued_Strength_Report:
                    // DateFrom is declared as DateTime with precision 23 and scale 3, matching the
                    // SQL Server datetime shape.
                    Params = new SqlParameter[] { new SqlParameter("@FieldID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "FieldID", DataRowVersion.Current, FieldID),
                        new SqlParameter("@SearchID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "SearchID", DataRowVersion.Current, SearchID),
                        new SqlParameter("@DateFrom", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "DateFrom", DataRowVersion.Current, DateFrom)
                    

                    };
                    break;

                default:
                    // Values without a case, including Contractor_Report_Dept_Section_Wise and
                    // ContractorType_Select_All, return null rather than an empty array.
                    Params = null;
                    break;

            }
            return Params;
        }

        public bool load(eLoadSp enumSPType, ref DataSet ds)
        {
            // The name and the parameters both come from the same enum value, so a caller only
            // picks the procedure and sets properties.
            return load(getSpName(enumSPType), getSpParam(enumSPType), ref ds);
        }

        /// <summary>
        /// Same as the overload above, but passes the transaction through so the call runs inside
        /// it.
        /// </summary>
        public bool load(SqlTransaction sqlTrans, eLoadSp enumSPType, ref DataSet ds)
        {
            return load(sqlTrans, getSpName(enumSPType), getSpParam(enumSPType), ref ds);
        }

        /// <summary>
        /// intReturnValue is filled by the inherited insert; this wrapper passes it straight out.
        /// </summary>
        public bool insert(SqlTransaction sqlTrans, eLoadSp enumSPType, out int intReturnValue)
        {
            return insert(getSpName(enumSPType), getSpParam(enumSPType), sqlTrans, out intReturnValue);
        }

        public bool update(SqlTransaction sqlTrans, eLoadSp enumSPType)
        {
            // This lowercase wrapper calls the inherited Update with the transaction; the overload
            // below calls the two-argument form without one.
            return Update(getSpName(enumSPType), getSpParam(enumSPType), sqlTrans);
        }

        public bool update(eLoadSp enumSPType)
        {
            return Update(getSpName(enumSPType), getSpParam(enumSPType));
        }

        public bool delete(SqlTransaction sqlTrans, eLoadSp enumSPType)
        {
            return Delete(getSpName(enumSPType), getSpParam(enumSPType), sqlTrans);
        }

        public bool delete(eLoadSp enumSPType)
        {
            return Delete(getSpName(enumSPType), getSpParam(enumSPType));
        }
        #endregion PUBLIC_METHODS
    }
}
