using System;
using System.Data;
using System.Data.SqlClient;

namespace TorriTia.DbObjects
{
	/// <summary>
	/// This class is to represent/implement object of type Employees defined in data base on the table '<b>Employees</b>'
	/// (a contractor's worker and the entry pass issued to him), together with the lookups the worker screens use
	/// (Departments, Sections, Trades, DepartmentHeads) and the filters of the workers report.
	/// </summary>
	/// <remarks>
	/// This class object can be populated by using load/load_* method
	/// </remarks>
	public class Employees : BOBase
	{
		#region Constructer(s)

		/// <summary>
		/// This constructor initializes the object and intializes the basic member of the class. 
		/// </summary>
		/// <remarks>
		/// Load or load_* method needs to be invoked to populate the object. 
		/// </remarks>
		public Employees() { }

		#endregion Constructer(s)


		#region Private Property Members 

		// identity property
		/// <summary>
		/// This private data member represents database column '<b>EmployeeID</b>'
		/// </summary>
		private int _EmployeeID = 0;

		/// <summary>
		/// This private data member represents database column '<b>ContractorID</b>'
		/// </summary>
		private int _ContractorID = 0;

		/// <summary>
		/// This private data member represents database column '<b>FirstName</b>'
		/// </summary>
		private string _FirstName;//- varchar(30)

		/// <summary>
		/// This private data member represents database column '<b>MiddleName</b>'
		/// </summary>
		private string _MiddleName;//- varchar(30)

		/// <summary>
		/// This private data member represents database column '<b>LastName</b>'
		/// </summary>
		private string _LastName;//- varchar(30)

		/// <summary>
		/// This private data member represents database column '<b>Gender</b>'; 1 Male, 2 Female, 0 none
		/// </summary>
		private int _Gender = 0;

		/// <summary>
		/// This private data member represents database column '<b>IssueDate</b>'
		/// </summary>
		private DateTime _IssueDate;

		/// <summary>
		/// This private data member represents database column '<b>ValideUpto</b>'
		/// </summary>
		private DateTime _ValideUpto;

		/// <summary>
		/// This private data member represents database column '<b>ActiveYN</b>'
		/// </summary>
		private bool _ActiveYN;//bit

		/// <summary>
		/// This private data member represents database column '<b>Photo</b>'
		/// </summary>
		private byte[] _Photo;//image

		#endregion Private Property Members

		#region Public Property Members

		// identity property
		/// <summary>
		/// This public property represents field <b>'EmployeeID'</b> of type 'int'. 
		/// <b>Description: </b> for Employees_Renew it is the record being renewed, which becomes the new record's ParentEmployee
		/// </summary>
		public int EmployeeID
		{
			get { return _EmployeeID; }
			set { _EmployeeID = value; }
		}
		/// <summary>
		/// This public property represents field <b>'ContractorID'</b> of type 'int'. 
		/// <b>Description: </b> 0 lists the workers of no contractor
		/// </summary>
		public int ContractorID
		{
			get { return _ContractorID; }
			set { _ContractorID = value; }
		}
		/// <summary>
		/// This public property represents field <b>'FirstName'</b> of type 'string'. 
		/// <b>Description: </b>
		/// </summary>
		public string FirstName
		{
			get { return _FirstName; }
			set { _FirstName = value; }
		}
		/// <summary>
		/// This public property represents field <b>'MiddleName'</b> of type 'string'. 
		/// <b>Description: </b>
		/// </summary>
		public string MiddleName
		{
			get { return _MiddleName; }
			set { _MiddleName = value; }
		}
		/// <summary>
		/// This public property represents field <b>'LastName'</b> of type 'string'. 
		/// <b>Description: </b>
		/// </summary>
		public string LastName
		{
			get { return _LastName; }
			set { _LastName = value; }
		}
		/// <summary>
		/// This public property represents field <b>'Gender'</b> of type 'int'. 
		/// <b>Description: </b> also the report filter, where 0 means any gender
		/// </summary>
		public int Gender
		{
			get { return _Gender; }
			set { _Gender = value; }
		}
		/// <summary>
		/// This public property represents field <b>'IssueDate'</b> of type 'DateTime'. 
		/// <b>Description: </b> DateTime.MinValue lies outside the SQL Server datetime range, so it must be set before an insert or update
		/// </summary>
		public DateTime IssueDate
		{
			get { return _IssueDate; }
			set { _IssueDate = value; }
		}
		/// <summary>
		/// This public property represents field <b>'ValideUpto'</b> of type 'DateTime'. 
		/// <b>Description: </b> the last day of the entry pass
		/// </summary>
		public DateTime ValideUpto
		{
			get { return _ValideUpto; }
			set { _ValideUpto = value; }
		}
		/// <summary>
		/// This public property represents field <b>'ActiveYN'</b> of type 'bool'. 
		/// <b>Description: </b> false once the entry pass is cancelled (Employees_Activate)
		/// </summary>
		public bool ActiveYN
		{
			get { return _ActiveYN; }
			set { _ActiveYN = value; }
		}
		/// <summary>
		/// This public property represents field <b>'Photo'</b> of type 'byte[]'. 
		/// <b>Description: </b> null stores no photo
		/// </summary>
		public byte[] Photo
		{
			get { return _Photo; }
			set { _Photo = value; }
		}

		/// <summary>
		/// Address and contact columns; the '2' set is the worker's second (permanent) address.
		/// </summary>
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string Address3 { get; set; }
		public int Age { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Pincode { get; set; }
		public string Phone { get; set; }
		public string Mobile { get; set; }
		public string City2 { get; set; }
		public string State2 { get; set; }
		public string Pincode2 { get; set; }
		public string Phone2 { get; set; }
		public string Mobile2 { get; set; }

		/// <summary>
		/// Department, Section and Trade are stored by name. Department and Trade are also report
		/// filters, where null or empty means any.
		/// </summary>
		public string Department { get; set; }
		public string Section { get; set; }
		public string Trade { get; set; }
		public int UserID { get; set; }
		public bool PermanentEmployeeYN { get; set; }
		public string Skill { get; set; }
		/// <summary>
		/// Sent as @TotalExperience, the column's name.
		/// </summary>
		public string Experience { get; set; }
		public string PreviousOrganization { get; set; }

		/// <summary>
		/// Medical, PF and joining dates. Like IssueDate they are sent as they stand, so callers
		/// assign them before an insert, update or renewal.
		/// </summary>
		public DateTime DOB { get; set; }
		public string BloodGroup { get; set; }
		public string CheckUpCategory { get; set; }
		public DateTime CheckUpDate { get; set; }
		public DateTime NextDueDate { get; set; }
		public bool PFMemberShip { get; set; }
		public string PFNO { get; set; }
		public bool MedicalCheckUp { get; set; }
		public bool WC { get; set; }
		/// <summary>
		/// Represents database column '<b>JoiningDate_org</b>', the day the worker first joined.
		/// </summary>
		public DateTime JoiningDAte_org { get; set; }
		public int DepartmentHeadID { get; set; }
		public DateTime PFExtendedUpto { get; set; }
		public DateTime MedicalExtendedUpto { get; set; }

		/// <summary>
		/// Date-of-birth proof flags.
		/// </summary>
		public bool SchoolLivingDOB { get; set; }
		public bool ElectionIDDOB { get; set; }
		public bool SSCHSCDOB { get; set; }
		public bool DrivingLicenseDOB { get; set; }
		public bool BirthCerDOB { get; set; }
		public bool AgeProofDOB { get; set; }

		/// <summary>
		/// The 'Update Date' filter of the workers grid; null lists every day.
		/// </summary>
		public DateTime? SrchDate { get; set; }

		/// <summary>
		/// Selects the sections and department heads of one department.
		/// </summary>
		public int DepartmentID { get; set; }

		/// <summary>
		/// Report filters of Employees_Report_Search. FieldID picks the date compared: 1 IssueDate,
		/// 2 ValideUpto, 3 JoiningDate_org, 4 CreatedDate (the renewal date), 0 none. SearchID picks
		/// how: 0 all, 1 the day DateFrom, 2 MonthFrom of YearFrom, 3 DateFrom to DateTo, 4 MonthFrom
		/// to MonthTo of YearFrom, 5 YearFrom, 6 YearFrom to YearTo. Dates compare by day.
		/// </summary>
		public int FieldID;
		public int SearchID;
		/// <summary>
		/// Both dates start at the time the object is built.
		/// </summary>
		public DateTime DateFrom = DateTime.Now;
		public DateTime DateTo = DateTime.Now;
		public int MonthFrom;
		public int MonthTo;
		public int YearFrom;
		public int YearTo;
		/// <summary>
		/// The contractor's company name; null or empty means any.
		/// </summary>
		public string Company;
		/// <summary>
		/// The contractor's category; 0 means any.
		/// </summary>
		public int ContractorCategoryID;
		/// <summary>
		/// true keeps only renewed records (those with a ParentEmployee).
		/// </summary>
		public bool Renewal;
		/// <summary>
		/// true keeps only current records (not replaced by a renewal) whose ActiveYN equals
		/// ReportActiveYN; false keeps every record, earlier ones of a renewal chain included.
		/// </summary>
		public bool ActiveEmployee;
		public bool ReportActiveYN;

		#endregion Public Property Members
		
		#region Public enum defination

		/// <summary>
		/// This enum defines number of SPs associateed with table 'Employees' including default one's
		/// </summary>
		public enum eLoadSp
		{
			/// <summary>
			/// Represents SP 'Employees_Select_All'
			/// </summary>
			Employees_Select_All = 0,
			/// <summary>
			/// Represents SP 'Employees_Select_BY_ContractorID'
			/// </summary>
			Employees_Select_BY_ContractorID = 1,
			/// <summary>
			/// Represents SP 'Employees_Select_BY_EmployeeID'
			/// </summary>
			Employees_Select_BY_EmployeeID = 2,
			/// <summary>
			/// Represents SP 'Employees_Insert'
			/// </summary>
			Employees_Insert = 3,
			/// <summary>
			/// Represents SP 'Employees_Update'
			/// </summary>
			Employees_Update = 4,
			/// <summary>
			/// Represents SP 'Employees_Renew'
			/// </summary>
			Employees_Renew = 5,
			/// <summary>
			/// Represents SP 'Employees_Delete'
			/// </summary>
			Employees_Delete = 6,
			/// <summary>
			/// Represents SP 'Employees_Activate'
			/// </summary>
			Employees_Activate = 7,
			/// <summary>
			/// Represents SP 'Employees_Check_EmployeeExists'
			/// </summary>
			Employees_Check_EmployeeExists = 8,
			/// <summary>
			/// Represents SP 'Employees_Validate_IsExists'
			/// </summary>
			Employees_Validate_IsExists = 9,
			/// <summary>
			/// Represents SP 'Employees_Report_Search'
			/// </summary>
			Employees_Report_Search = 10,
			/// <summary>
			/// Represents SP 'Departments_Select_All'
			/// </summary>
			Departments_Select_All = 11,
			/// <summary>
			/// Represents SP 'Trades_Select_All'
			/// </summary>
			Trades_Select_All = 12,
			/// <summary>
			/// Represents SP 'Sections_Select_BY_DepartmentID'
			/// </summary>
			Sections_Select_BY_DepartmentID = 13,
			/// <summary>
			/// Represents SP 'DepartmentHeads_Select_BY_DepartmentID'
			/// </summary>
			DepartmentHeads_Select_BY_DepartmentID = 14,
		}

		#endregion Public enum defination

		#region Public methods and functions, closed by default methods of the class
	
		/// <summary>
		/// This function returns the SP to be executed.
		/// </summary>
		/// <returns>
		/// Returns 'string' value indicating the name of SP associated with the enum intValue
		/// </returns>
		/// <param name = "enumSPType">"eLoadSp", an enum value. e.g. eLoadSp.Employees_Insert</param>
		public string getSpName(eLoadSp enumSPType)
		{
			switch(enumSPType)
			{
				case eLoadSp.Employees_Select_All:
					return "Employees_Select_All";
				case eLoadSp.Employees_Select_BY_ContractorID:
					return "Employees_Select_BY_ContractorID";
				case eLoadSp.Employees_Select_BY_EmployeeID:
					return "Employees_Select_BY_EmployeeID";
				case eLoadSp.Employees_Insert:
					return "Employees_Insert";
				case eLoadSp.Employees_Update:
					return "Employees_Update";
				case eLoadSp.Employees_Renew:
					return "Employees_Renew";
				case eLoadSp.Employees_Delete:
					return "Employees_Delete";
				case eLoadSp.Employees_Activate:
					return "Employees_Activate";
				case eLoadSp.Employees_Check_EmployeeExists:
					return "Employees_Check_EmployeeExists";
				case eLoadSp.Employees_Validate_IsExists:
					return "Employees_Validate_IsExists";
				case eLoadSp.Employees_Report_Search:
					return "Employees_Report_Search";
				case eLoadSp.Departments_Select_All:
					return "Departments_Select_All";
				case eLoadSp.Trades_Select_All:
					return "Trades_Select_All";
				case eLoadSp.Sections_Select_BY_DepartmentID:
					return "Sections_Select_BY_DepartmentID";
				case eLoadSp.DepartmentHeads_Select_BY_DepartmentID:
					return "DepartmentHeads_Select_BY_DepartmentID";

				default:
					return String.Empty;
			}	
		}

		/// <summary>
		/// The worker's columns, sent alike by Employees_Insert, Employees_Update and Employees_Renew
		/// (the last two put @EmployeeID before them).
		/// </summary>
		private SqlParameter[] getEmployeeParams()
		{
			return new SqlParameter[] {
				new SqlParameter("@ContractorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "ContractorID", DataRowVersion.Current, ContractorID),
				new SqlParameter("@FirstName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Current, FirstName),
				new SqlParameter("@MiddleName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "MiddleName", DataRowVersion.Current, MiddleName),
				new SqlParameter("@LastName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Current, LastName),
				new SqlParameter("@Address1", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "Address1", DataRowVersion.Current, Address1),
				new SqlParameter("@Address2", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "Address2", DataRowVersion.Current, Address2),
				new SqlParameter("@Address3", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "Address3", DataRowVersion.Current, Address3),
				new SqlParameter("@Gender", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "Gender", DataRowVersion.Current, Gender),
				new SqlParameter("@Age", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "Age", DataRowVersion.Current, Age),
				new SqlParameter("@City", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "City", DataRowVersion.Current, City),
				new SqlParameter("@State", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "State", DataRowVersion.Current, State),
				new SqlParameter("@Pincode", SqlDbType.VarChar, 15, ParameterDirection.Input, false, 0, 0, "PinCode", DataRowVersion.Current, Pincode),
				new SqlParameter("@Phone", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "Phone", DataRowVersion.Current, Phone),
				new SqlParameter("@Mobile", SqlDbType.VarChar, 15, ParameterDirection.Input, false, 0, 0, "Mobile", DataRowVersion.Current, Mobile),
				new SqlParameter("@City2", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "City2", DataRowVersion.Current, City2),
				new SqlParameter("@State2", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "State2", DataRowVersion.Current, State2),
				new SqlParameter("@Pincode2", SqlDbType.VarChar, 15, ParameterDirection.Input, false, 0, 0, "PinCode2", DataRowVersion.Current, Pincode2),
				new SqlParameter("@Phone2", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "Phone2", DataRowVersion.Current, Phone2),
				new SqlParameter("@Mobile2", SqlDbType.VarChar, 15, ParameterDirection.Input, false, 0, 0, "Mobile2", DataRowVersion.Current, Mobile2),
				new SqlParameter("@IssueDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "IssueDate", DataRowVersion.Current, IssueDate),
				new SqlParameter("@ValideUpto", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "ValideUpto", DataRowVersion.Current, ValideUpto),
				new SqlParameter("@Department", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "Department", DataRowVersion.Current, Department),
				new SqlParameter("@Section", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "Section", DataRowVersion.Current, Section),
				new SqlParameter("@Trade", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "Trade", DataRowVersion.Current, Trade),
				new SqlParameter("@ActiveYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "ActiveYN", DataRowVersion.Current, ActiveYN),
				// Size 0 lets the provider take the size of the bytes themselves.
				new SqlParameter("@Photo", SqlDbType.Image, 0, ParameterDirection.Input, false, 0, 0, "Photo", DataRowVersion.Current, Photo),
				new SqlParameter("@UserID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "UserID", DataRowVersion.Current, UserID),
				new SqlParameter("@PermanentEmployeeYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "PermanentEmployeeYN", DataRowVersion.Current, PermanentEmployeeYN),
				new SqlParameter("@Skill", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "Skill", DataRowVersion.Current, Skill),
				new SqlParameter("@TotalExperience", SqlDbType.VarChar, 10, ParameterDirection.Input, false, 0, 0, "TotalExperience", DataRowVersion.Current, Experience),
				new SqlParameter("@PreviousOrganization", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "PreviousOrganization", DataRowVersion.Current, PreviousOrganization),
				new SqlParameter("@DOB", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "DOB", DataRowVersion.Current, DOB),
				new SqlParameter("@BloodGroup", SqlDbType.VarChar, 10, ParameterDirection.Input, false, 0, 0, "BloodGroup", DataRowVersion.Current, BloodGroup),
				new SqlParameter("@CheckUpCategory", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "CheckupCategory", DataRowVersion.Current, CheckUpCategory),
				new SqlParameter("@CheckUpDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "CheckupDate", DataRowVersion.Current, CheckUpDate),
				new SqlParameter("@NextDueDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "NextDueDate", DataRowVersion.Current, NextDueDate),
				new SqlParameter("@PFMemberShip", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "PFMemberShip", DataRowVersion.Current, PFMemberShip),
				new SqlParameter("@PFNO", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "PFNO", DataRowVersion.Current, PFNO),
				new SqlParameter("@MedicalCheckUp", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "MedicalCheckUp", DataRowVersion.Current, MedicalCheckUp),
				new SqlParameter("@WC", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "WC", DataRowVersion.Current, WC),
				new SqlParameter("@JoiningDate_org", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "JoiningDate_org", DataRowVersion.Current, JoiningDAte_org),
				new SqlParameter("@DepartmentHeadID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "DepartmentHeadID", DataRowVersion.Current, DepartmentHeadID),
				new SqlParameter("@PFExtendedUpto", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "PFExtendedUpto", DataRowVersion.Current, PFExtendedUpto),
				new SqlParameter("@MedicalExtendedUpto", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "MedicalExtendedUpto", DataRowVersion.Current, MedicalExtendedUpto),
				new SqlParameter("@SchoolLivingDOB", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "SchoolLivingDOB", DataRowVersion.Current, SchoolLivingDOB),
				new SqlParameter("@ElectionIDDOB", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "ElectionIDDOB", DataRowVersion.Current, ElectionIDDOB),
				new SqlParameter("@SSCHSCDOB", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "SSCHSCDOB", DataRowVersion.Current, SSCHSCDOB),
				new SqlParameter("@DrivingLicenseDOB", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "DrivingLicenseDOB", DataRowVersion.Current, DrivingLicenseDOB),
				new SqlParameter("@BirthCerDOB", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "BirthCerDOB", DataRowVersion.Current, BirthCerDOB),
				new SqlParameter("@AgeProofDOB", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "AgeProofDOB", DataRowVersion.Current, AgeProofDOB)
			};
		}

		/// <summary>
		/// This function returns the SP Parameters associated with the SP
		/// </summary>
		/// <returns>
		/// Returns array of 'SqlParameter'. Returns SqlParameter[0] means there is no parameters
		/// </returns>
		/// <param name = "enumSPType">"eLoadSp", an enum value. e.g. eLoadSp.Employees_Insert</param>
		public SqlParameter[] getSpParam(eLoadSp enumSPType)
		{
			SqlParameter[] prams = new SqlParameter[0];
			SqlParameter[] employeeParams;
			
			switch(enumSPType)
			{ 
				case eLoadSp.Employees_Select_All:
				case eLoadSp.Departments_Select_All:
				case eLoadSp.Trades_Select_All:
					prams = new SqlParameter[0];
					break;
				case eLoadSp.Employees_Select_BY_ContractorID:
					// Trade carries the text of the grid's trade search box; empty names and a null
					// SrchDate do not filter.
					prams = new SqlParameter[5];
					prams[0] = new SqlParameter("@ContractorID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "ContractorID", DataRowVersion.Current, ContractorID);
					prams[1] = new SqlParameter("@FirstName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Current, FirstName);
					prams[2] = new SqlParameter("@LastName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Current, LastName);
					prams[3] = new SqlParameter("@Trade", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "Trade", DataRowVersion.Current, Trade);
					prams[4] = new SqlParameter("@SrchDate", SqlDbType.DateTime, 16, ParameterDirection.Input, true, 23, 3, "UpdatedDate", DataRowVersion.Current, SrchDate);
					break;
				case eLoadSp.Employees_Select_BY_EmployeeID:
				case eLoadSp.Employees_Delete:
					prams = new SqlParameter[1];
					prams[0] = new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "EmployeeID", DataRowVersion.Current, EmployeeID);
					break;
				case eLoadSp.Employees_Insert:
					prams = getEmployeeParams();
					break;
				case eLoadSp.Employees_Update:
				case eLoadSp.Employees_Renew:
					employeeParams = getEmployeeParams();
					prams = new SqlParameter[employeeParams.Length + 1];
					prams[0] = new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "EmployeeID", DataRowVersion.Current, EmployeeID);
					employeeParams.CopyTo(prams, 1);
					break;
				case eLoadSp.Employees_Activate:
					prams = new SqlParameter[2];
					prams[0] = new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "EmployeeID", DataRowVersion.Current, EmployeeID);
					prams[1] = new SqlParameter("@ActiveYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "ActiveYN", DataRowVersion.Current, ActiveYN);
					break;
				case eLoadSp.Employees_Check_EmployeeExists:
					prams = new SqlParameter[6];
					prams[0] = new SqlParameter("@FirstName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Current, FirstName);
					prams[1] = new SqlParameter("@MiddleName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "MiddleName", DataRowVersion.Current, MiddleName);
					prams[2] = new SqlParameter("@LastName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Current, LastName);
					prams[3] = new SqlParameter("@DOB", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "DOB", DataRowVersion.Current, DOB);
					prams[4] = new SqlParameter("@City", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "City", DataRowVersion.Current, City);
					prams[5] = new SqlParameter("@Pincode", SqlDbType.VarChar, 15, ParameterDirection.Input, false, 0, 0, "PinCode", DataRowVersion.Current, Pincode);
					break;
				case eLoadSp.Employees_Validate_IsExists:
					prams = new SqlParameter[5];
					prams[0] = new SqlParameter("@FirstName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Current, FirstName);
					prams[1] = new SqlParameter("@MiddleName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "MiddleName", DataRowVersion.Current, MiddleName);
					prams[2] = new SqlParameter("@LastName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Current, LastName);
					prams[3] = new SqlParameter("@City", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "City", DataRowVersion.Current, City);
					prams[4] = new SqlParameter("@Trade", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "Trade", DataRowVersion.Current, Trade);
					break;
				case eLoadSp.Employees_Report_Search:
					prams = new SqlParameter[16];
					prams[0] = new SqlParameter("@FieldID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "FieldID", DataRowVersion.Current, FieldID);
					prams[1] = new SqlParameter("@SearchID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "SearchID", DataRowVersion.Current, SearchID);
					prams[2] = new SqlParameter("@DateFrom", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "DateFrom", DataRowVersion.Current, DateFrom);
					prams[3] = new SqlParameter("@DateTo", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 23, 3, "DateTo", DataRowVersion.Current, DateTo);
					prams[4] = new SqlParameter("@MonthFrom", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "MonthFrom", DataRowVersion.Current, MonthFrom);
					prams[5] = new SqlParameter("@MonthTo", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "MonthTo", DataRowVersion.Current, MonthTo);
					prams[6] = new SqlParameter("@YearFrom", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "YearFrom", DataRowVersion.Current, YearFrom);
					prams[7] = new SqlParameter("@YearTo", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "YearTo", DataRowVersion.Current, YearTo);
					prams[8] = new SqlParameter("@Department", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "Department", DataRowVersion.Current, Department);
					prams[9] = new SqlParameter("@Trade", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "Trade", DataRowVersion.Current, Trade);
					prams[10] = new SqlParameter("@Company", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "Company", DataRowVersion.Current, Company);
					prams[11] = new SqlParameter("@Gender", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "Gender", DataRowVersion.Current, Gender);
					prams[12] = new SqlParameter("@ContractorCategoryID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "CategoryID", DataRowVersion.Current, ContractorCategoryID);
					prams[13] = new SqlParameter("@Renewal", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "Renewal", DataRowVersion.Current, Renewal);
					prams[14] = new SqlParameter("@ActiveEmployee", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "ActiveEmployee", DataRowVersion.Current, ActiveEmployee);
					prams[15] = new SqlParameter("@ReportActiveYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "ActiveYN", DataRowVersion.Current, ReportActiveYN);
					break;
				case eLoadSp.Sections_Select_BY_DepartmentID:
				case eLoadSp.DepartmentHeads_Select_BY_DepartmentID:
					prams = new SqlParameter[1];
					prams[0] = new SqlParameter("@DepartmentID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "DepartmentID", DataRowVersion.Current, DepartmentID);
					break;
				default:
					prams = null;
					break;
			}// switch	
            
			return prams;
		}

		#region Function(s)/Method(s) to load the object 

		/// <summary>
		/// This method can be used to load (select) on object. This method has no DB-Transaction in it
		/// </summary>
		/// <remarks>
		/// Get the appropiate procedure name and procedure parameters depending on the enumeration value and call another load method
		/// </remarks>
		/// <returns>
		/// Returns 'bool' value to indicate success/failure. true = success, false = failure
		/// </returns>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Employees_Select_All</param>
		/// <param name="ds"> 'DataSet' to be filled with the appropiate data</param>
		public bool load(eLoadSp enumSPType, ref DataSet ds)
		{
			return load(getSpName(enumSPType), getSpParam(enumSPType), ref ds);
		}

		#endregion Function(s)/Method(s) to load the object
		
		#region Function(s)/Method(s) to Insert a Record

		/// <summary>
		/// This method inserts a record of type Employees in database 
		/// </summary>
		/// <remarks>
		/// Get the appropiate procedure name and procedure parameters depending on the enumeration value and call another insert method
		/// </remarks>
		/// <returns>
		/// Returns 'bool' value to indicate success/failure. true = success, false = failure
		/// </returns>
		/// <param name="sqlTrans"> 'SqlTransaction' a SQL transaction object</param>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Employees_Insert</param>
		/// <param name="intReturnValue"> 'int' a return value which will be the appropiate column value (the column with  'identity' flag) in this case value of <b>'EmployeeID'</b> will be returned</param> 
		public bool insert(SqlTransaction sqlTrans, eLoadSp enumSPType, out int intReturnValue)
		{
			return insert(getSpName(enumSPType), getSpParam(enumSPType), sqlTrans, out intReturnValue);
		}

		#endregion Function(s)/Method(s) to Insert a Record
		
		#region Function(s)/Method(s) to Delete the current Object 

		/// <summary>
		/// Returns true if deletion is successful false otherwise
		/// </summary>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Employees_Delete</param>
		public bool delete(eLoadSp enumSPType)
		{
			return Delete(getSpName(enumSPType), getSpParam(enumSPType));
		}
		
		#endregion Function(s)/Method(s) to Delete the current Object

		#endregion Public methods and functions

	}//MyClassEnd
}//NamespaceEnd
