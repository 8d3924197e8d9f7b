/*
 * Wraps the Employees data object so that callers pass plain values and get back a DataTable, an
 * employee ID, or a yes/no answer. Each method builds its own Employees object, copies its
 * arguments onto that object's properties, and then passes an eLoadSp value to load, insert or
 * Update. The properties carry the data and the enum picks the stored procedure. Reads return the
 * first table of the filled DataSet. The two InsertUpdateEmployee overloads insert or update
 * depending on whether EmployeeID is zero, and one of them runs inside a transaction the caller
 * supplies. RenewEmployee always inserts through the renew procedure.
 */
using System;
using System.Data;
using TorriTia.DbObjects;

namespace TorriTia.BLL
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls. Every method creates and uses
    /// its own Employees object, and nothing is kept between calls.
    /// </summary>
    class Employee
    {
        public Employee()
        { }
        /// <summary>
        /// Runs the select-all load with no properties set on the Employees object, then returns
        /// the first table of the DataSet that load filled.
        /// </summary>
        public DataTable getEmployees()
        {
            TorriTia.DbObjects.Employees objEmployee=new Employees();
            DataSet ds=new DataSet();
            objEmployee.load(DbObjects.Employees.eLoadSp.Employees_Select_All, ref ds);
            // Tables[0] assumes load placed at least one table in ds. On an empty DataSet this
            // indexer throws instead of returning null.
            return ds.Tables[0];
        }
        /// <summary>
        /// The load call receives only the enum and the DataSet, so the contractor ID and the four
        /// search values can reach the select only through the properties set here. All of them
        /// must be assigned before load runs.
        /// </summary>
        public DataTable getEmployees_BY_ContractorID(int ContractorID, string FirstName, string LastName, string Trade, DateTime? srchDate)
        {
            TorriTia.DbObjects.Employees objEmployee = new Employees();
            objEmployee.ContractorID = ContractorID;
            objEmployee.FirstName = FirstName;
            objEmployee.LastName = LastName;
            objEmployee.Trade = Trade;
            // srchDate is nullable and is assigned exactly as given, so a null from the caller
            // stays null on the object instead of becoming a default date.
            objEmployee.SrchDate = srchDate;
            DataSet ds = new DataSet();
            objEmployee.load(DbObjects.Employees.eLoadSp.Employees_Select_BY_ContractorID, ref ds);
            return ds.Tables[0];
        }


        /// <summary>
        /// Returns the employee ID after the write: the out value from insert for a new employee,
        /// or the ID that was passed in for an existing one.
        /// </summary>
        public int InsertUpdateEmployee(int EmployeeID, int ContractorID, string FirstName, string MiddleName, string LastName, string Address1, string Address2, string Address3, int Gender, int Age, string City, string State, string Pincode, string Phone, string Mobile, DateTime IssueDate, DateTime ValidUpto, string Department, string Section, string Trade, bool ActiveYN, byte[] Photo, int UserID, bool PermanentEmployeeYN,string City2,string State2,string Pincode2,string Phone2,string Mobile2,string Skill,string TotalExp,string PrevOrg,DateTime DOB,string BloodGroup,string CheckUpCategory,DateTime CheckUpDate,DateTime NextDueDate,bool PFMemberShip,string PFNO,bool MedicalCheckUp,bool WC,DateTime JoingDate_org,int DepartmentHeadID,DateTime PFExtendedUpto,DateTime MedicalExtendedUpto,bool SchoolLivingDOB,bool ElectionIDDOB,bool SSCHSCDOB,bool DrivingLicenseDOB,bool BirthCerDOB,bool AgeProofDOB)
        {

            // Starts as the incoming ID so that the update path, which produces no out value,
            // returns it unchanged. For example, EmployeeID 42 goes to Update and 42 comes back.
            int inserted = EmployeeID;
            TorriTia.DbObjects.Employees objEmployee = new Employees();
            objEmployee.EmployeeID = EmployeeID;
            objEmployee.ContractorID = ContractorID;
            objEmployee.FirstName = FirstName;
            objEmployee.MiddleName = MiddleName;
            objEmployee.LastName = LastName;
            objEmployee.Address1 = Address1;
            objEmployee.Address2 = Address2;
            objEmployee.Address3 = Address3;
            objEmployee.Gender = Gender;
            objEmployee.Age = Age;
            objEmployee.City = City;
            objEmployee.State = State;
            objEmployee.Pincode = Pincode;
            objEmployee.Phone = Phone;
            objEmployee.Mobile = Mobile;
            objEmployee.City2 = City2;
            objEmployee.State2 = State2;
            objEmployee.Pincode2 = Pincode2;
            objEmployee.Phone2 = Phone2;
            objEmployee.Mobile2 = Mobile2;
            objEmployee.IssueDate = IssueDate;
            // Several argument names differ from their property names: ValidUpto to ValideUpto,
            // TotalExp to Experience, PrevOrg to PreviousOrganization, and JoingDate_org to
            // JoiningDAte_org. A new or renamed field must be copied onto the matching property in
            // all three write methods, since each copies the fields separately.
            objEmployee.ValideUpto = ValidUpto;
            objEmployee.Department = Department;
            objEmployee.Section = Section;
            objEmployee.Trade = Trade;
            objEmployee.ActiveYN = ActiveYN;
            objEmployee.UserID = UserID;
            objEmployee.PermanentEmployeeYN = PermanentEmployeeYN;
            objEmployee.Skill = Skill;
            objEmployee.Experience = TotalExp;
            objEmployee.PreviousOrganization = PrevOrg;
            objEmployee.DOB = DOB;
            objEmployee.BloodGroup = BloodGroup;
            objEmployee.CheckUpCategory = CheckUpCategory;
            objEmployee.CheckUpDate = CheckUpDate;
            objEmployee.NextDueDate = NextDueDate;
            objEmployee.PFMemberShip = PFMemberShip;
            objEmployee.PFNO = PFNO;
            objEmployee.MedicalCheckUp = MedicalCheckUp;
            objEmployee.WC = WC;
            objEmployee.JoiningDAte_org = JoingDate_org;
            objEmployee.DepartmentHeadID = DepartmentHeadID;
            objEmployee.PFExtendedUpto = PFExtendedUpto;
            objEmployee.MedicalExtendedUpto = MedicalExtendedUpto;
            objEmployee.SchoolLivingDOB = SchoolLivingDOB;
            objEmployee.ElectionIDDOB = ElectionIDDOB;
            objEmployee.SSCHSCDOB = SSCHSCDOB;
            objEmployee.DrivingLicenseDOB = DrivingLicenseDOB;
            objEmployee.BirthCerDOB = BirthCerDOB;
            objEmployee.AgeProofDOB = AgeProofDOB;

            // Photo is assigned only when bytes are present. A null or zero-length array leaves
            // the property at whatever value a new Employees object starts with.
            if (Photo != null && Photo.Length > 0)
            {
                objEmployee.Photo = Photo;
            }

            // Zero marks a new employee: the insert procedure runs and its out value replaces
            // inserted. Any other value, negative ones included, takes the update path. For
            // example, EmployeeID 0 returns the out value from insert.
            if (EmployeeID == 0)
            {
                // getSpName and getSpParam are called here, after every property has been set, so
                // the procedure name and parameters are requested only once the object holds all
                // its values.
                objEmployee.insert(objEmployee.getSpName(Employees.eLoadSp.Employees_Insert), objEmployee.getSpParam(Employees.eLoadSp.Employees_Insert), out inserted);
            }
            else
            {
                objEmployee.Update(objEmployee.getSpName(Employees.eLoadSp.Employees_Update), objEmployee.getSpParam(Employees.eLoadSp.Employees_Update));
            }
            return inserted;
        }
        /// <summary>
        /// Does the same copying and the same insert-or-update choice as the overload above, but
        /// both writes are given sqlTrans so they run on the caller's transaction. This method
        /// neither commits nor rolls that transaction back, so the caller must do so after it
        /// returns.
        /// </summary>
        public int InsertUpdateEmployee(System.Data.SqlClient.SqlTransaction sqlTrans, int EmployeeID, int ContractorID, string FirstName, string MiddleName, string LastName, string Address1, string Address2, string Address3, int Gender, int Age, string City, string State, string Pincode, string Phone, string Mobile, DateTime IssueDate, DateTime ValidUpto, string Department, string Section, string Trade, bool ActiveYN, byte[] Photo, int UserID, bool PermanentEmployeeYN, string City2, string State2, string Pincode2, string Phone2, string Mobile2, string Skill, string TotalExp, string PrevOrg, DateTime DOB, string BloodGroup, string CheckUpCategory, DateTime CheckUpDate, DateTime NextDueDate, bool PFMemberShip, string PFNO, bool MedicalCheckUp, bool WC, DateTime JoingDate_org, int DepartmentHeadID, DateTime PFExtendedUpto, DateTime MedicalExtendedUpto, bool SchoolLivingDOB, bool ElectionIDDOB, bool SSCHSCDOB, bool DrivingLicenseDOB, bool BirthCerDOB, bool AgeProofDOB)
        {

            int inserted = EmployeeID;
            TorriTia.DbObjects.Employees objEmployee = new Employees();
            objEmployee.EmployeeID = EmployeeID;
            objEmployee.ContractorID = ContractorID;
            objEmployee.FirstName = FirstName;
            objEmployee.MiddleName = MiddleName;
            objEmployee.LastName = LastName;
            objEmployee.Address1 = Address1;
            objEmployee.Address2 = Address2;
            objEmployee.Address3 = Address3;
            objEmployee.Gender = Gender;
            objEmployee.Age = Age;
            objEmployee.City = City;
            objEmployee.State = State;
            objEmployee.Pincode = Pincode;
            objEmployee.Phone = Phone;
            objEmployee.Mobile = Mobile;
            objEmployee.City2 = City2;
            objEmployee.State2 = State2;
            objEmployee.Pincode2 = Pincode2;
            objEmployee.Phone2 = Phone2;
            objEmployee.Mobile2 = Mobile2;
            objEmployee.IssueDate = IssueDate;
            objEmployee.ValideUpto = ValidUpto;
            objEmployee.Department = Department;
            objEmployee.Section = Section;
            objEmployee.Trade = Trade;
            objEmployee.ActiveYN = ActiveYN;
            objEmployee.UserID = UserID;
            objEmployee.PermanentEmployeeYN = PermanentEmployeeYN;
            objEmployee.Skill = Skill;
            objEmployee.Experience = TotalExp;
            objEmployee.PreviousOrganization = PrevOrg;
            objEmployee.DOB = DOB;
            objEmployee.BloodGroup = BloodGroup;
            objEmployee.CheckUpCategory = CheckUpCategory;
            objEmployee.CheckUpDate = CheckUpDate;
            objEmployee.NextDueDate = NextDueDate;
            objEmployee.PFMemberShip = PFMemberShip;
            objEmployee.PFNO = PFNO;
            objEmployee.MedicalCheckUp = MedicalCheckUp;
            objEmployee.WC = WC;
            objEmployee.JoiningDAte_org = JoingDate_org;
            objEmployee.DepartmentHeadID = DepartmentHeadID;
            objEmployee.PFExtendedUpto = PFExtendedUpto;
            objEmployee.MedicalExtendedUpto = MedicalExtendedUpto;
            objEmployee.SchoolLivingDOB = SchoolLivingDOB;
            objEmployee.ElectionIDDOB = ElectionIDDOB;
            objEmployee.SSCHSCDOB = SSCHSCDOB;
            objEmployee.DrivingLicenseDOB = DrivingLicenseDOB;
            objEmployee.BirthCerDOB = BirthCerDOB;
            objEmployee.AgeProofDOB = AgeProofDOB;

            // Same photo rule as above: without bytes, the property keeps the default of the new
            // object.
            if (Photo != null && Photo.Length > 0)
            {
                objEmployee.Photo = Photo;
            }

            if (EmployeeID == 0)
            {
                // This insert uses the overload that takes the transaction and the enum and
                // resolves the procedure name and parameters itself. The update below is given the
                // name and parameters explicitly, with the transaction as the last argument.
                objEmployee.insert(sqlTrans,Employees.eLoadSp.Employees_Insert, out inserted);
            }
            else
            {
                // Update is passed sqlTrans as a third argument, so the write joins the caller's
                // transaction rather than running on its own. inserted keeps the incoming ID.
                objEmployee.Update(objEmployee.getSpName(Employees.eLoadSp.Employees_Update), objEmployee.getSpParam(Employees.eLoadSp.Employees_Update),sqlTrans);
            }
            return inserted;
        }

        /// <summary>
        /// Copies the same fields as InsertUpdateEmployee but never updates. It always calls insert
        /// with the renew procedure, whatever EmployeeID holds, including zero.
        /// </summary>
        public int RenewEmployee(int EmployeeID, int ContractorID, string FirstName, string MiddleName, string LastName, string Address1, string Address2, string Address3, int Gender, int Age, string City, string State, string Pincode, string Phone, string Mobile, DateTime IssueDate, DateTime ValidUpto, string Department, string Section, string Trade, bool ActiveYN, byte[] Photo, int UserID, bool PermanentEmployeeYN,string City2,string State2,string Pincode2,string Phone2,string Mobile2,string Skill,string TotalExp,string PrevOrg,DateTime DOB,string BloodGroup,string CheckUpCategory,DateTime CheckUpDate,DateTime NextDueDate,bool PFMemberShip,string PFNO,bool MedicalCheckUp,bool WC,DateTime JoingDate_org,int DepartmentHeadID,DateTime PFExtendedUpto,DateTime MedicalExtendedUpto,bool SchoolLivingDOB,bool ElectionIDDOB,bool SSCHSCDOB,bool DrivingLicenseDOB,bool BirthCerDOB,bool AgeProofDOB)
        {

            int inserted = EmployeeID;
            TorriTia.DbObjects.Employees objEmployee = new Employees();
            objEmployee.EmployeeID = EmployeeID;
            objEmployee.ContractorID = ContractorID;
            objEmployee.FirstName = FirstName;
            objEmployee.MiddleName = MiddleName;
            objEmployee.LastName = LastName;
            objEmployee.Address1 = Address1;
            objEmployee.Address2 = Address2;
            objEmployee.Address3 = Address3;
            objEmployee.Gender = Gender;
            objEmployee.Age = Age;
            objEmployee.City = City;
            objEmployee.State = State;
            objEmployee.Pincode = Pincode;
            objEmployee.Phone = Phone;
            objEmployee.Mobile = Mobile;
            objEmployee.City2 = City2;
            objEmployee.State2 = State2;
            objEmployee.Pincode2 = Pincode2;
            objEmployee.Phone2 = Phone2;
            objEmployee.Mobile2 = Mobile2;
            objEmployee.IssueDate = IssueDate;
            objEmployee.ValideUpto = ValidUpto;
            objEmployee.Department = Department;
            objEmployee.Section = Section;
            objEmployee.Trade = Trade;
            objEmployee.ActiveYN = ActiveYN;
            objEmployee.UserID = UserID;
            objEmployee.PermanentEmployeeYN = PermanentEmployeeYN;
            objEmployee.Skill = Skill;
            objEmployee.Experience = TotalExp;
            objEmployee.PreviousOrganization = PrevOrg;
            objEmployee.DOB = DOB;
            objEmployee.BloodGroup = BloodGroup;
            objEmployee.CheckUpCategory = CheckUpCategory;
            objEmployee.CheckUpDate = CheckUpDate;
            objEmployee.NextDueDate = NextDueDate;
            objEmployee.PFMemberShip = PFMemberShip;
            objEmployee.PFNO = PFNO;
            objEmployee.MedicalCheckUp = MedicalCheckUp;
            objEmployee.WC = WC;
            objEmployee.JoiningDAte_org = JoingDate_org;
            objEmployee.DepartmentHeadID = DepartmentHeadID;
            objEmployee.PFExtendedUpto = PFExtendedUpto;
            objEmployee.MedicalExtendedUpto = MedicalExtendedUpto;
            objEmployee.SchoolLivingDOB = SchoolLivingDOB;
            objEmployee.ElectionIDDOB = ElectionIDDOB;
            objEmployee.SSCHSCDOB = SSCHSCDOB;
            objEmployee.DrivingLicenseDOB = DrivingLicenseDOB;
            objEmployee.BirthCerDOB = BirthCerDOB;
            objEmployee.AgeProofDOB = AgeProofDOB;

            // Same photo rule as the other write methods: a null or empty array leaves the
            // property untouched.
            if (Photo != null && Photo.Length > 0)
            {
                objEmployee.Photo = Photo;
            }

            
                // The out value is written to inserted, but the method's result is read from the
                // object on the next line instead.
                objEmployee.insert(objEmployee.getSpName(Employees.eLoadSp.Employees_Renew), objEmployee.getSpParam(Employees.eLoadSp.Employees_Renew), out inserted);
            
            // Returns the EmployeeID property as it stands after insert. With EmployeeID 42 and an
            // insert that leaves the property alone, 42 is returned whatever the out value was.
            return objEmployee.EmployeeID;
        }
        /// <summary>
        /// Sets only EmployeeID before the load, so the by-ID select gets that ID while every other
        /// property keeps the default of a new object. The result is the first table of the filled
        /// DataSet.
        /// </summary>
        public DataTable getEmployeeByEmployeeID(int EmployeeID)
        {
            TorriTia.DbObjects.Employees objEmployee = new Employees();
            DataSet ds=new DataSet();
            objEmployee.EmployeeID = EmployeeID;
            objEmployee.load(Employees.eLoadSp.Employees_Select_BY_EmployeeID, ref ds);
            return ds.Tables[0];
        }

        /// <summary>
        /// Sets the six identifying values, runs the exists-check load, and answers from the row
        /// count of the first returned table. Which rows count as a match is decided by the load,
        /// not by this method.
        /// </summary>
        public bool IsEmployeeExists(string FirstName,string MiddleName,string LastName,DateTime DOB,string City,string PinCode)
        {
            TorriTia.DbObjects.Employees objEmployee = new Employees();
            DataSet ds=new DataSet();
            objEmployee.FirstName = FirstName;
            objEmployee.MiddleName =MiddleName;
            objEmployee.LastName = LastName;
            objEmployee.DOB = DOB;
            objEmployee.City = City;
            objEmployee.Pincode=PinCode;
            objEmployee.load(Employees.eLoadSp.Employees_Check_EmployeeExists, ref ds);
            // One or more rows gives true; zero rows gives false. With two matching rows the
            // answer is still just true, because only the count is checked.
            if (ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }
    }
}
