using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TorriTia.DbObjects;
using Xunit;

namespace TorriTia.Tests
{
    /// <summary>
    /// The data layer against the stand-in: each DbObjects class and BLL.Employee called as the
    /// screens call them, reading back what the procedures return.
    /// </summary>
    [Collection("Database")]
    public class DataLayerTests
    {
        static readonly DateTime Dob = new DateTime(1990, 5, 1);

        static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        static DataRow[] Rows(DataSet ds) => ds.Tables[0].Rows.Cast<DataRow>().ToArray();

        static int Insert(Contractors c)
        {
            Assert.True(c.insert(null, Contractors.eLoadSp.Contractors_Insert, out int id));
            return c.ContractorID = id;
        }

        static Contractors NewContractor(string company, int categoryId)
        {
            DateTime d = DateTime.Today;
            return new Contractors { ContactPerson = "Ravi", TypeOfContract = "Labour", NatureOfWork = "Civil", NameofContractor = company,
                Address = "Pune", CategoryID = categoryId, UserID = 1, PFCode = "PF/7", WOFrom = d, WOTo = d, WCFrom = d, WCTo = d, CLFrom = d, CLTo = d };
        }

        /// <summary>
        /// BLL.Employee.InsertUpdateEmployee or RenewEmployee with the worker screen's arguments.
        /// </summary>
        static int SaveWorker(string method, int employeeId, int contractorId, string name, int gender, DateTime issue)
        {
            object[] args = { employeeId, contractorId, name, "K", "Patil", "Road 1", "", "", gender, 30, "Pune", "MH", "411001", "020-555", "98220",
                issue, issue.AddYears(1), "Civil", "Roads", "Fitter", true, null, 1, true, "", "", "", "-", "", "Welding", "5", "Tata",
                Dob, "O+", "A", issue, issue.AddMonths(6), true, "PF9", true, true, issue, 0, issue, issue, true, false, false, false, false, false };
            return (int)typeof(BLL.Employee).GetMethods().Single(m => m.Name == method && m.GetParameters().Length == args.Length)
                .Invoke(new BLL.Employee(), args);
        }

        [Fact]
        public void UserIsAuthenticatedWithItsPasswordOnly()
        {
            var user = new Users { LoginID = Unique("u"), Password = "pw", FirstName = "A", LastName = "B", AdminYN = true, ReportsYN = true };
            Assert.True(user.insert(null, Users.eLoadSp.Users_Insert, out int id));
            DataSet ds = null;
            Assert.True(user.load(Users.eLoadSp.Users_Authenticate, ref ds));
            DataRow row = Rows(ds).Single();
            Assert.Equal(id, Convert.ToInt32(row["UserID"]));
            Assert.True(Convert.ToBoolean(row["AdminYN"]) && Convert.ToBoolean(row["ReportsYN"]) && !Convert.ToBoolean(row["VisitorsYN"]));

            user.Password = "wrong";
            Assert.True(user.load(Users.eLoadSp.Users_Authenticate, ref ds));
            Assert.Empty(Rows(ds));
        }

        [Fact]
        public void UnknownProcedureGivesFalse()
        {
            DataSet ds = null;
            Assert.False(new Users().load("Users_Select_Nobody", new SqlParameter[0], ref ds));
        }

        [Fact]
        public void ContractorIsInsertedFoundAndUpdated()
        {
            string company = Unique("Co");
            Contractors c = NewContractor(company, 2);
            int id = Insert(c);
            var search = new Contractors { ContractorIDs = "", NameofContractor = company.Substring(3), CategoryID = 2 };
            DataSet ds = null;
            Assert.True(search.load(Contractors.eLoadSp.Contractors_Search_BY_CompanyName, ref ds));
            DataRow row = Rows(ds).Single();
            Assert.Equal(id, Convert.ToInt32(row["ContractorID"]));
            Assert.Equal("One Time", row["CategoryName"]);

            c.Address = "Mumbai";
            Assert.True(c.update(Contractors.eLoadSp.Contractors_Update));
            Assert.True(c.load(Contractors.eLoadSp.Contractors_Select_BY_ContractorID, ref ds));
            Assert.Equal("Mumbai", Rows(ds).Single()["Address"]);
        }

        [Fact]
        public void WorkerIsSavedFoundUpdatedRenewedAndDeleted()
        {
            string company = Unique("Co"), name = Unique("W");
            int contractorId = Insert(NewContractor(company, 1));
            var bll = new BLL.Employee();
            int id = SaveWorker("InsertUpdateEmployee", 0, contractorId, name, 1, DateTime.Today);
            Assert.True(bll.IsEmployeeExists(name, "K", "Patil", Dob, "Pune", "411001"));
            var check = new Employees { FirstName = name, MiddleName = "K", LastName = "Patil", City = "Pune", Trade = "Fitter" };
            DataSet ds = null;
            Assert.True(check.load(Employees.eLoadSp.Employees_Validate_IsExists, ref ds));
            Assert.Equal(company, Rows(ds).Single()["Company"]);

            DataRow row = bll.getEmployees_BY_ContractorID(contractorId, name.Substring(2), "", "Fit", DateTime.Today).Rows.Cast<DataRow>().Single();
            Assert.Equal(id, Convert.ToInt32(row["EmployeeID"]));
            Assert.Equal("Male Active", row["GenderVar"] + " " + row["ActiveInactive"]);
            Assert.Empty(bll.getEmployees_BY_ContractorID(contractorId, "", "", "", DateTime.Today.AddDays(-1)).Rows);

            Assert.Equal(id, SaveWorker("InsertUpdateEmployee", id, contractorId, name, 2, DateTime.Today.AddDays(1)));
            row = bll.getEmployeeByEmployeeID(id).Rows[0];
            Assert.Equal(2, Convert.ToInt32(row["Gender"]));
            Assert.Equal(DateTime.Today.AddDays(1).AddYears(1), Convert.ToDateTime(row["ValideUpto"]));

            SaveWorker("RenewEmployee", id, contractorId, name, 2, DateTime.Today.AddYears(1));
            int renewedId = Convert.ToInt32(bll.getEmployees_BY_ContractorID(contractorId, "", "", "", null).Rows.Cast<DataRow>().Single()["EmployeeID"]);
            Assert.Equal(id, Convert.ToInt32(bll.getEmployeeByEmployeeID(renewedId).Rows[0]["ParentEmployee"]));

            Assert.True(new Employees { EmployeeID = renewedId }.delete(Employees.eLoadSp.Employees_Delete));
            Assert.Equal(id, Convert.ToInt32(bll.getEmployees_BY_ContractorID(contractorId, "", "", "", null).Rows.Cast<DataRow>().Single()["EmployeeID"]));
        }

        [Fact]
        public void VisitorIsFoundByTheReportSearchForItsDayAndMonth()
        {
            DateTime visit = new DateTime(2011, 3, 15, 10, 30, 0);
            var v = new Visitors { FirstName = Unique("V"), MiddleName = "M", LastName = "L", Gender = 2, Age = 30, DetailWithMaterials = "Bag",
                City = "Pune", Phone = "020-1", Date = visit, InTime = visit, OutTime = visit.AddHours(1), Department = "Civil",
                PurposeToVisit = "Meeting", PersonToVisit = "Head", CompanyName = "Acme", InsRegisterDate = visit, InsExpiryDate = visit, IsActive = true };
            Assert.True(v.insert(v.getSpName(Visitors.eLoadSp.Visitors_Insert), v.getSpParam(Visitors.eLoadSp.Visitors_Insert), out int id));

            Func<Visitors, int[]> found = search =>
            {
                DataSet ds = null;
                Assert.True(search.load(Visitors.eLoadSp.Visitors_Report_Search, ref ds));
                return Rows(ds).Select(r => Convert.ToInt32(r["VisitorID"])).ToArray();
            };
            Assert.Contains(id, found(new Visitors { FieldID = 1, SearchID = 1, DateFrom = visit.Date.AddHours(18) }));
            Assert.DoesNotContain(id, found(new Visitors { FieldID = 1, SearchID = 1, DateFrom = visit.AddDays(1) }));
            Assert.Contains(id, found(new Visitors { FieldID = 1, SearchID = 2, MonthFrom = 3, YearFrom = 2011 }));
            Assert.DoesNotContain(id, found(new Visitors { FieldID = 1, SearchID = 2, MonthFrom = 4, YearFrom = 2011 }));
        }

        [Fact]
        public void WorkersReportFiltersByIssueDayCompanyGenderAndCancellation()
        {
            string company = Unique("Co");
            DateTime issue = new DateTime(2012, 7, 9);
            int id = SaveWorker("InsertUpdateEmployee", 0, Insert(NewContractor(company, 2)), Unique("R"), 2, issue);
            var search = new Employees { FieldID = 1, SearchID = 1, DateFrom = issue.AddHours(15), Company = company, ContractorCategoryID = 2,
                Gender = 2, ActiveEmployee = true, ReportActiveYN = true };
            Func<DataRow[]> report = () =>
            {
                DataSet ds = null;
                Assert.True(search.load(Employees.eLoadSp.Employees_Report_Search, ref ds));
                return Rows(ds);
            };
            DataRow row = report().Single();
            Assert.Equal(id, Convert.ToInt32(row["EmployeeID"]));
            Assert.Equal("Female PF/7 PF9", row["GenderVar"] + " " + row["PFCode"] + " " + row["PFNo"]);
            Assert.Equal(issue, Convert.ToDateTime(row["JoiningDate"]));

            search.Gender = 1;
            Assert.Empty(report());
            search.Gender = 2;
            search.ReportActiveYN = false;
            Assert.Empty(report());
        }
    }
}
