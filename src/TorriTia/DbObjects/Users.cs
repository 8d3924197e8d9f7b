using System;
using System.Data;
using System.Data.SqlClient;

namespace TorriTia.DbObjects
{
	/// <summary>
	/// This class is to represent/implement object of type Users defined in data base on the table '<b>Users</b>'
	/// </summary>
	/// <remarks>
	/// This class object can be populated by using load/load_* method
	/// </remarks>
	public class Users : BOBase 
	{
		#region Constructer(s)

		/// <summary>
		/// This constructor initializes the object and intializes the basic member of the class. 
		/// </summary>
		/// <remarks>
		/// Load or load_* method needs to be invoked to populate the object. 
		/// </remarks>
		public Users() { }

		#endregion Constructer(s)


		#region Private Property Members 

		// identity property
		/// <summary>
		/// This private data member represents database column '<b>UserID</b>'
		/// </summary>
		private int _UserID = 0;

		/// <summary>
		/// This private data member represents database column '<b>LoginID</b>'
		/// </summary>
		private string _LoginID;//- varchar(30)

		/// <summary>
		/// This private data member represents database column '<b>Password</b>'
		/// </summary>
		private string _Password;//- varchar(30)

		/// <summary>
		/// This private data member represents database column '<b>FirstName</b>'
		/// </summary>
		private string _FirstName;//- varchar(30)

		/// <summary>
		/// This private data member represents database column '<b>LastName</b>'
		/// </summary>
		private string _LastName;//- varchar(30)

		/// <summary>
		/// This private data member represents database column '<b>CreatedBy</b>'
		/// </summary>
		private int _CreatedBy = 0;

		/// <summary>
		/// This private data member represents database column '<b>AdminYN</b>'
		/// </summary>
		private bool _AdminYN;//bit

        /// <summary>
        /// These flags are sent as Bit parameters, on insert and update only.
        /// </summary>
        private bool _ContractorsYN;

        private bool _VisitorsYN;



	    #endregion Private Property Members

		#region Public Property Members

		// identity property
		/// <summary>
		/// This public property represents field <b>'UserID'</b> of type 'int'. 
		/// <b>Description: </b>
		/// </summary>
		public int UserID
		{
			get { return _UserID; }
			set { _UserID = value; }
		}
		/// <summary>
		/// This public property represents field <b>'LoginID'</b> of type 'string'. 
		/// <b>Description: </b>
		/// </summary>
		public string LoginID
		{
			get { return _LoginID; }
			set { _LoginID = value; }
		}
		/// <summary>
		/// This public property represents field <b>'Password'</b> of type 'string'. 
		/// <b>Description: </b>
		/// </summary>
		public string Password
		{
			get { return _Password; }
			set { _Password = value; }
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
		/// This public property represents field <b>'LastName'</b> of type 'string'. 
		/// <b>Description: </b>
		/// </summary>
		public string LastName
		{
			get { return _LastName; }
			set { _LastName = value; }
		}
		/// <summary>
		/// This public property represents field <b>'CreatedBy'</b> of type 'int'. 
		/// <b>Description: </b>
		/// </summary>
		public int CreatedBy
		{
			get { return _CreatedBy; }
			set { _CreatedBy = value; }
		}

		/// <summary>
		/// This public property represents field <b>'AdminYN'</b> of type 'bool'. 
		/// <b>Description: </b>
		/// </summary>
		public bool AdminYN
		{
                get { return _AdminYN; }
                set { _AdminYN = value; }
		}

        public bool ContractorsYN
		{
            get { return _ContractorsYN; }
            set { _ContractorsYN = value; }
        }

        public bool VisitorsYN
		{
            get { return _VisitorsYN; }
            set { _VisitorsYN = value; }
        }

        /// <summary>
        /// An auto-property with no separate backing field, unlike the fields above.
        /// </summary>
        public bool ReportsYN { get; set; }

		#endregion Public Property Members
		
		#region Public enum defination

		/// <summary>
		/// This enum defines number of SPs associateed with table 'Users' including default one's
		/// </summary>
		public enum eLoadSp
		{
			/// <summary>
			/// Represents SP 'Users_Delete'
			/// </summary>
			Users_Delete = 0,
			/// <summary>
			/// Represents SP 'Users_Insert'
			/// </summary>
			Users_Insert = 1,
			/// <summary>
			/// Represents SP 'Users_Select_All'
			/// </summary>
			Users_Select_All = 2,
			/// <summary>
			/// Represents SP 'Users_Select_BY_UserID'
			/// </summary>
			Users_Select_BY_UserID = 3,
			/// <summary>
			/// Represents SP 'Users_Update'
			/// </summary>
			Users_Update = 4,
			/// <summary>
			/// Represents SP 'Users_Authenticate'
			/// </summary>
			Users_Authenticate = 5,
			
			
		
		}

		#endregion Public enum defination

		#region Public methods and functions, closed by default methods of the class
	
	
		/// <summary>
		/// This function returns the SP to be executed.
		/// </summary>
		/// <returns>
		/// Returns 'string' value indicating the name of SP associated with the enum intValue
		/// </returns>
		/// <param name = "enumSPType">"eLoadSp", an enum value. e.g. eLoadSp.Users_Insert</param>
		public string getSpName(eLoadSp enumSPType)
		{
			// Each enum member maps to the procedure of the same name. A value cast from an int
			// outside the enum falls to default.
			switch(enumSPType)
			 {
				case eLoadSp.Users_Delete:
					return "Users_Delete";
				case eLoadSp.Users_Insert:
					return "Users_Insert";
				case eLoadSp.Users_Select_All:
					return "Users_Select_All";
				case eLoadSp.Users_Select_BY_UserID:
					return "Users_Select_BY_UserID";
				case eLoadSp.Users_Update:
					return "Users_Update";
				case eLoadSp.Users_Authenticate:
					return "Users_Authenticate";

				// Unknown values get an empty name, paired with null parameters from getSpParam.
				default:
					return String.Empty;
			 }	
		}

		/// <summary>
		/// This function returns the SP Parameters associated with the SP
		/// </summary>
		/// <returns>
		/// Returns array of 'SqlParameter'. Returns SqlParameter[0] means there is no parameters
		/// </returns>
		/// <param name = "enumSPType">"eLoadSp", an enum value. e.g. eLoadSp.Users_Insert</param>
		public SqlParameter[] getSpParam(eLoadSp enumSPType)
		{
			// Parameters are built from the property values at call time. Every property a
			// procedure needs must be set before calling load, insert, update or delete.
			SqlParameter[] prams = new SqlParameter[0];
			
			switch(enumSPType)
			{ 
				
				case eLoadSp.Users_Delete: 
					prams = new SqlParameter[1];
					// Argument order is name, type, size, direction, not nullable, precision 0,
					// scale 0, source column, current row version and value. Size 4 is the byte
					// width of an int.
					prams[0] = new SqlParameter("@UserID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "UserID", DataRowVersion.Current, UserID );
					break;
				case eLoadSp.Users_Insert: 
					 // Nine parameters, with UserID left out; the insert methods return the new
					 // UserID through intReturnValue. Adding a parameter means growing this array,
					 // or assigning the extra index throws.
					 prams = new SqlParameter[9];
					// Size 30 matches the varchar(30) columns noted on the private fields.
					prams[0] = new SqlParameter("@LoginID", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LoginID", DataRowVersion.Current, LoginID );
					prams[1] = new SqlParameter("@Password", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "Password", DataRowVersion.Current, Password );
					prams[2] = new SqlParameter("@FirstName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Current, FirstName );
					prams[3] = new SqlParameter("@LastName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Current, LastName );
					prams[4] = new SqlParameter("@AdminYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "AdminYN", DataRowVersion.Current, AdminYN);
				    prams[5] = new SqlParameter("@ContractorsYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "ContractorsYN", DataRowVersion.Current, ContractorsYN);
				    prams[6] = new SqlParameter("@VisitorsYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "VisitorsYN", DataRowVersion.Current, VisitorsYN);
					prams[7] = new SqlParameter("@CreatedBy", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "CreatedBy", DataRowVersion.Current, CreatedBy );

                    // The two-argument constructor infers SqlDbType.Bit from the bool value, with
                    // no size or source column, unlike the typed parameters above.
                    prams[8] = new SqlParameter("@ReportsYN", ReportsYN);
				    break;
				case eLoadSp.Users_Update: 
					 // UserID comes first to pick the row. LoginID and CreatedBy are not sent, so
					 // update carries only these eight values.
					 prams = new SqlParameter[8];
					 prams[0] = new SqlParameter("@UserID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "UserID", DataRowVersion.Current, UserID );
					prams[1] = new SqlParameter("@Password", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "Password", DataRowVersion.Current, Password );
					prams[2] = new SqlParameter("@FirstName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "FirstName", DataRowVersion.Current, FirstName );
					prams[3] = new SqlParameter("@LastName", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "LastName", DataRowVersion.Current, LastName );
					prams[4] = new SqlParameter("@AdminYN",SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "AdminYN", DataRowVersion.Current, AdminYN);
				    prams[5] = new SqlParameter("@ContractorsYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "ContractorsYN", DataRowVersion.Current, ContractorsYN);
				    prams[6] = new SqlParameter("@VisitorsYN", SqlDbType.Bit, 0, ParameterDirection.Input, false, 0, 0, "VisitorsYN", DataRowVersion.Current, VisitorsYN);

                    prams[7] = new SqlParameter("@ReportsYN", ReportsYN);
					break;
				case eLoadSp.Users_Select_All: 
					// An empty array, not null, marks a procedure that takes no parameters.
					prams = new SqlParameter[0];
					break;
				case eLoadSp.Users_Select_BY_UserID: 
					 prams = new SqlParameter[1];
					prams[0] = new SqlParameter("@UserID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "UserID", DataRowVersion.Current, UserID );
					break;
				case eLoadSp.Users_Authenticate: 
					 // Sends only LoginID and Password to Users_Authenticate.
					 prams = new SqlParameter[2];
					prams[0] = new SqlParameter("@LoginID", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "UserID", DataRowVersion.Current, LoginID );
					prams[1] = new SqlParameter("@Password", SqlDbType.VarChar, 30, ParameterDirection.Input, false, 0, 0, "Password", DataRowVersion.Current, Password );
					break;
				default:
					// Values outside the enum give null here and an empty name from getSpName,
					// unlike Users_Select_All, which gets an empty array. Null therefore does not
					// mean "no parameters".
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
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Users_Select_All</param>
		/// <param name="ds"> 'DataSet' to be filled with the appropiate data</param>
		public bool load(eLoadSp enumSPType, ref DataSet ds )
		{
			//Get the appropiate SP name and SP paramters	  

			// now call the function to refresh the datset
			// Pl note we passes the SP type which detemines number/return type of Sp proc		
			return load( getSpName(enumSPType), getSpParam(enumSPType), ref ds  ); 
			
		}
		
		/// <summary>
		/// This method can be used to load (select) on object. This method takes DB-Trasaction object
		/// </summary>
		/// <remarks>
		/// Get the appropiate procedure name and procedure parameters depending on the enumeration value and call another load method
		/// </remarks>
		/// <returns>
		/// Returns 'bool' value to indicate success/failure. true = success, false = failure
		/// </returns>
		/// <param name="sqlTrans"> 'SqlTransaction' a SQL transaction object</param>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Users_Select_All</param>
		/// <param name="ds"> 'DataSet' to be filled with the appropiate data</param>
		public bool load(SqlTransaction sqlTrans, eLoadSp enumSPType, ref DataSet ds)
		{
			// The base load takes the transaction first, while the base insert, Update and Delete
			// below take it last.
			return load(sqlTrans,getSpName(enumSPType), getSpParam(enumSPType), ref ds);
		}

		
		#endregion Function(s)/Method(s) to load the object
		
		#region Function(s)/Method(s) to Insert a Record
		/// <summary>
		/// This method inserts a record of type Users in database 
		/// </summary>
		/// <remarks>
		/// Get the appropiate procedure name and procedure parameters depending on the enumeration value and call another insert method
		/// </remarks>
		/// <returns>
		/// Returns 'bool' value to indicate success/failure. true = success, false = failure
		/// </returns>
		/// <param name="sqlTrans"> 'SqlTransaction' a SQL transaction object</param>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Users_Insert</param>
		/// <param name="intReturnValue"> 'int' a return value which will be the appropiate column value (the column with  'identity' flag) in this case value of <b>'UserID'</b> will be returned</param> 
		public bool insert(SqlTransaction sqlTrans, eLoadSp enumSPType, out int intReturnValue )
		{
			// get the procedure name and procedure parameters
		    return insert(getSpName(enumSPType), getSpParam(enumSPType), sqlTrans, out intReturnValue); 
		}
		#endregion Function(s)/Method(s) to Insert a Record
		
		#region Function(s)/Method(s) to Update the current Object
		
		/// <summary>
		/// This method updates the all changed field's value of type <b>Users</b> in the database
		/// </summary>
		/// <remarks>
		/// Get the appropiate procedure name and procedure parameters depending on the enumeration value and call another Update method
		/// </remarks>
		/// <returns>
		/// Returns 'bool' value to indicate success/failure. true = success, false = failure
		/// </returns>
		/// <param name="sqlTrans"> 'SqlTransaction' a SQL transaction object</param>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Users_Update</param>
		public bool update(SqlTransaction sqlTrans, eLoadSp enumSPType)
        {
			// Passes sqlTrans last to the base Update. The method name is lowercase here and
			// capitalized in the base.
			return Update( getSpName(enumSPType), getSpParam(enumSPType), sqlTrans); 
		}
		
		/// <summary>
		/// This method updates the all changed field's value of type <b>Users</b> in the database
		/// </summary>
		/// <remarks>
		/// Get the appropiate procedure name and procedure parameters depending on the enumeration value and call another Update method
		/// </remarks>
		/// <returns>
		/// Returns 'bool' value to indicate success/failure. true = success, false = failure
		/// </returns>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Users_Update</param>
		public bool update(eLoadSp enumSPType )
        {
			// Without a transaction, each call stands on its own.
			return Update( getSpName(enumSPType), getSpParam(enumSPType)); 
		}

		#endregion Function(s)/Method(s) to Update the current Object

		#region Function(s)/Method(s) to Delete the current Object 

		/// <summary>
		/// Returns true if deletion is successful false otherwise
		/// </summary>
		/// <remarks>
		/// Get the appropiate procedure name and procedure parameters depending on the enumeration value and call another delete method
		/// </remarks>
		/// <returns>
		/// Returns 'bool' value to indicate success/failure. true = success, false = failure
		/// </returns>
		/// <param name="sqlTrans"> 'SqlTransaction' a SQL transaction object</param>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Users_Delete</param>
        public bool delete(SqlTransaction sqlTrans, eLoadSp enumSPType)
        {
			// With Users_Delete only UserID is sent, so UserID must be set before the call.
			return Delete(getSpName(enumSPType), getSpParam(enumSPType), sqlTrans);
		}

		/// <summary>
		/// Returns true if deletion is successful false otherwise
		/// </summary>
		/// <remarks>
		/// Get the appropiate procedure name and procedure parameters depending on the enumeration value and call another delete method
		/// </remarks>
		/// <returns>
		/// Returns 'bool' value to indicate success/failure. true = success, false = failure
		/// </returns>
		/// <param name="enumSPType"> 'eLoadSp' a enum value. e.g. eLoadSp.Users_Delete</param>
		public bool delete(eLoadSp enumSPType)
        {
			return Delete(getSpName(enumSPType), getSpParam(enumSPType));
		}
		
		#endregion Function(s)/Method(s) to Delete the current Object

		#endregion Public methods and functions

	}//MyClassEnd
}//NamespaceEnd
