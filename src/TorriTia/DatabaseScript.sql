-- TorriTia schema: tables, seed rows and the stored procedures of DbObjects (Users, Contractors,
-- Visitors, Employees). The setup wizard runs it inside the new database, one batch per separator
-- line, so the text holds no semicolons and the separator word only on its own lines.

-- ============================== Tables ==============================

CREATE TABLE [dbo].[Users] (
	[UserID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[LoginID] varchar(30) NOT NULL,
	[Password] varchar(30) NULL,
	[FirstName] varchar(30) NULL,
	[LastName] varchar(30) NULL,
	[CreatedBy] int NOT NULL DEFAULT (0),
	[AdminYN] bit NOT NULL DEFAULT (0),
	[ContractorsYN] bit NOT NULL DEFAULT (0),
	[VisitorsYN] bit NOT NULL DEFAULT (0),
	[ReportsYN] bit NOT NULL DEFAULT (0),
	[DeleteYN] bit NOT NULL DEFAULT (0),
	[CreatedDate] datetime NULL
)
GO

CREATE TABLE [dbo].[ContractorCategory] (
	[CategoryID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CategoryName] varchar(50) NOT NULL,
	[BgColor] varchar(30) NULL,
	[FontColor] varchar(30) NULL,
	[Heading] varchar(100) NULL
)
GO

-- The program relies on these ids: 1 Regular, 2 One Time.
INSERT INTO ContractorCategory (CategoryName) VALUES ('Regular')
GO
INSERT INTO ContractorCategory (CategoryName) VALUES ('One Time')
GO

-- FirstName holds the contact person, MiddleName the type of contract, LastName the nature of work.
CREATE TABLE [dbo].[Contractors] (
	[ContractorID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[FirstName] varchar(30) NULL,
	[MiddleName] varchar(30) NULL,
	[LastName] varchar(30) NULL,
	[Company] varchar(30) NULL,
	[Address] varchar(200) NULL,
	[CategoryID] int NOT NULL DEFAULT (1),
	[UserID] int NULL,
	[Client] varchar(100) NULL,
	[Location] varchar(100) NULL,
	[Grade] varchar(50) NULL,
	[ContactNo] varchar(30) NULL,
	[PFCode] varchar(30) NULL,
	[WONo] varchar(50) NULL,
	[WOPerson] varchar(50) NULL,
	[WOFrom] datetime NULL,
	[WOTo] datetime NULL,
	[WCNo] varchar(50) NULL,
	[WCPerson] varchar(50) NULL,
	[WCFrom] datetime NULL,
	[WCTo] datetime NULL,
	[CLNo] varchar(50) NULL,
	[CLPerson] varchar(50) NULL,
	[CLFrom] datetime NULL,
	[CLTo] datetime NULL,
	[CreatedDate] datetime NULL
)
GO

CREATE TABLE [dbo].[Departments] (
	[DepartmentID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[DepartmentName] varchar(50) NOT NULL
)
GO

-- The workers screen selects the first department (ucEmployees.ClearCotrols), so one ships.
INSERT INTO Departments (DepartmentName) VALUES ('General')
GO

CREATE TABLE [dbo].[Sections] (
	[SectionID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[DepartmentID] int NOT NULL,
	[SectionName] varchar(50) NOT NULL
)
GO

INSERT INTO Sections (DepartmentID, SectionName) VALUES (1, 'General')
GO

CREATE TABLE [dbo].[DepartmentHeads] (
	[DepartmentHeadID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[DepartmentID] int NOT NULL,
	[PersonName] varchar(50) NOT NULL
)
GO

CREATE TABLE [dbo].[Trades] (
	[TradeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[TradeName] varchar(50) NOT NULL
)
GO

-- The workers screen selects the first trade, and the trade-wise report asks for one, so one ships.
INSERT INTO Trades (TradeName) VALUES ('General')
GO

-- One row per entry pass. A renewal adds a row whose ParentEmployee is the renewed row, and that
-- row's ActiveEmployee becomes 0. ActiveYN is 0 once the pass is cancelled.
CREATE TABLE [dbo].[Employees] (
	[EmployeeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ContractorID] int NOT NULL,
	[FirstName] varchar(30) NULL,
	[MiddleName] varchar(30) NULL,
	[LastName] varchar(30) NULL,
	[Address1] varchar(200) NULL,
	[Address2] varchar(200) NULL,
	[Address3] varchar(200) NULL,
	[Gender] int NOT NULL DEFAULT (0),
	[Age] int NULL,
	[City] varchar(30) NULL,
	[State] varchar(30) NULL,
	[PinCode] varchar(15) NULL,
	[Phone] varchar(20) NULL,
	[Mobile] varchar(15) NULL,
	[City2] varchar(30) NULL,
	[State2] varchar(30) NULL,
	[PinCode2] varchar(15) NULL,
	[Phone2] varchar(20) NULL,
	[Mobile2] varchar(15) NULL,
	[IssueDate] datetime NULL,
	[ValideUpto] datetime NULL,
	[Department] varchar(50) NULL,
	[Section] varchar(50) NULL,
	[Trade] varchar(50) NULL,
	[ActiveYN] bit NOT NULL DEFAULT (1),
	[Photo] image NULL,
	[UserID] int NULL,
	[PermanentEmployeeYN] bit NOT NULL DEFAULT (0),
	[Skill] varchar(100) NULL,
	[TotalExperience] varchar(10) NULL,
	[PreviousOrganization] varchar(100) NULL,
	[DOB] datetime NULL,
	[BloodGroup] varchar(10) NULL,
	[CheckupCategory] varchar(50) NULL,
	[CheckupDate] datetime NULL,
	[NextDueDate] datetime NULL,
	[PFMemberShip] bit NOT NULL DEFAULT (0),
	[PFNO] varchar(30) NULL,
	[MedicalCheckUp] bit NOT NULL DEFAULT (0),
	[WC] bit NOT NULL DEFAULT (0),
	[JoiningDate_org] datetime NULL,
	[DepartmentHeadID] int NULL,
	[PFExtendedUpto] datetime NULL,
	[MedicalExtendedUpto] datetime NULL,
	[SchoolLivingDOB] bit NOT NULL DEFAULT (0),
	[ElectionIDDOB] bit NOT NULL DEFAULT (0),
	[SSCHSCDOB] bit NOT NULL DEFAULT (0),
	[DrivingLicenseDOB] bit NOT NULL DEFAULT (0),
	[BirthCerDOB] bit NOT NULL DEFAULT (0),
	[AgeProofDOB] bit NOT NULL DEFAULT (0),
	[ParentEmployee] int NULL,
	[ActiveEmployee] bit NOT NULL DEFAULT (1),
	[CreatedDate] datetime NULL,
	[UpdatedDate] datetime NULL
)
GO

-- A renewal is a new row whose ParentVisitorID is the first visit of its chain (0 for a first visit).
CREATE TABLE [dbo].[Visitors] (
	[VisitorID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[FirstName] varchar(30) NULL,
	[MiddleName] varchar(30) NULL,
	[LastName] varchar(30) NULL,
	[Gender] int NOT NULL DEFAULT (0),
	[Age] int NOT NULL DEFAULT (0),
	[DetailWithMaterials] varchar(200) NULL,
	[City] varchar(30) NULL,
	[State] varchar(30) NULL,
	[PinCode] varchar(15) NULL,
	[Phone] varchar(20) NULL,
	[Mobile] varchar(15) NULL,
	[Date] datetime NULL,
	[InTime] datetime NULL,
	[OutTime] datetime NULL,
	[Department] varchar(50) NULL,
	[PurposeToVisit] varchar(100) NULL,
	[PersonToVisit] varchar(50) NULL,
	[Photo] image NULL,
	[CompanyName] varchar(100) NULL,
	[CompanyAddress] varchar(200) NULL,
	[MaterialName1] varchar(100) NULL,
	[MaterialName2] varchar(100) NULL,
	[MaterialName3] varchar(100) NULL,
	[MacName1] varchar(100) NULL,
	[MacName2] varchar(100) NULL,
	[MacName3] varchar(100) NULL,
	[UniqueNumber1] varchar(100) NULL,
	[UniqueNumber2] varchar(100) NULL,
	[UniqueNumber3] varchar(100) NULL,
	[VehicalNo] varchar(30) NULL,
	[DriverName] varchar(50) NULL,
	[DriverLicense] varchar(50) NULL,
	[InsRegisterDate] datetime NULL,
	[InsExpiryDate] datetime NULL,
	[OtherPersonInfo] varchar(500) NULL,
	[IsActive] bit NOT NULL DEFAULT (1),
	[ParentVisitorID] int NOT NULL DEFAULT (0),
	[CreatedDate] datetime NULL
)
GO

-- ============================== Users ==============================

CREATE PROCEDURE [dbo].[Users_Insert]
	@LoginID varchar(30),
	@Password varchar(30),
	@FirstName varchar(30),
	@LastName varchar(30),
	@AdminYN bit,
	@ContractorsYN bit,
	@VisitorsYN bit,
	@CreatedBy int,
	@ReportsYN bit
AS
BEGIN
	SET NOCOUNT ON
	INSERT INTO Users (LoginID, [Password], FirstName, LastName, AdminYN, ContractorsYN, VisitorsYN, ReportsYN, CreatedBy, DeleteYN, CreatedDate)
	VALUES (@LoginID, @Password, @FirstName, @LastName, @AdminYN, @ContractorsYN, @VisitorsYN, @ReportsYN, @CreatedBy, 0, GETDATE())
	SELECT SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE [dbo].[Users_Update]
	@UserID int,
	@Password varchar(30),
	@FirstName varchar(30),
	@LastName varchar(30),
	@AdminYN bit,
	@ContractorsYN bit,
	@VisitorsYN bit,
	@ReportsYN bit
AS
BEGIN
	SET NOCOUNT ON
	UPDATE Users SET [Password] = @Password, FirstName = @FirstName, LastName = @LastName, AdminYN = @AdminYN,
		ContractorsYN = @ContractorsYN, VisitorsYN = @VisitorsYN, ReportsYN = @ReportsYN
	WHERE UserID = @UserID
END
GO

-- A deleted user is only marked, so the ids that rows keep in CreatedBy/UserID stay meaningful.
CREATE PROCEDURE [dbo].[Users_Delete]
	@UserID int
AS
BEGIN
	SET NOCOUNT ON
	UPDATE Users SET DeleteYN = 1 WHERE UserID = @UserID
END
GO

CREATE PROCEDURE [dbo].[Users_Select_All]
AS
BEGIN
	SET NOCOUNT ON
	SELECT UserID, LoginID, [Password], FirstName, LastName, CreatedBy, AdminYN, ContractorsYN, VisitorsYN, ReportsYN, DeleteYN
	FROM Users WHERE DeleteYN = 0 ORDER BY LoginID
END
GO

CREATE PROCEDURE [dbo].[Users_Select_BY_UserID]
	@UserID int
AS
BEGIN
	SET NOCOUNT ON
	SELECT UserID, LoginID, [Password], FirstName, LastName, CreatedBy, AdminYN, ContractorsYN, VisitorsYN, ReportsYN, DeleteYN
	FROM Users WHERE UserID = @UserID
END
GO

-- The user's row (with the rights columns) for a matching login and password, no row otherwise.
CREATE PROCEDURE [dbo].[Users_Authenticate]
	@LoginID varchar(30),
	@Password varchar(30)
AS
BEGIN
	SET NOCOUNT ON
	SELECT UserID, LoginID, FirstName, LastName, AdminYN, ContractorsYN, VisitorsYN, ReportsYN
	FROM Users WHERE LoginID = @LoginID AND [Password] = @Password AND DeleteYN = 0
END
GO

-- ============================== Contractors ==============================

CREATE PROCEDURE [dbo].[Contractors_Insert]
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@Company varchar(30),
	@Address varchar(200),
	@CategoryID int,
	@UserID int,
	@Client varchar(100),
	@Location varchar(100),
	@Grade varchar(50),
	@ContactNo varchar(30),
	@PFCode varchar(30),
	@WONo varchar(50),
	@WOPerson varchar(50),
	@WOFrom datetime,
	@WOTo datetime,
	@WCNo varchar(50),
	@WCPerson varchar(50),
	@WCFrom datetime,
	@WCTo datetime,
	@CLNo varchar(50),
	@CLPerson varchar(50),
	@CLFrom datetime,
	@CLTo datetime
AS
BEGIN
	SET NOCOUNT ON
	INSERT INTO Contractors (FirstName, MiddleName, LastName, Company, Address, CategoryID, UserID, Client, Location, Grade, ContactNo, PFCode,
		WONo, WOPerson, WOFrom, WOTo, WCNo, WCPerson, WCFrom, WCTo, CLNo, CLPerson, CLFrom, CLTo, CreatedDate)
	VALUES (@FirstName, @MiddleName, @LastName, @Company, @Address, @CategoryID, @UserID, @Client, @Location, @Grade, @ContactNo, @PFCode,
		@WONo, @WOPerson, @WOFrom, @WOTo, @WCNo, @WCPerson, @WCFrom, @WCTo, @CLNo, @CLPerson, @CLFrom, @CLTo, GETDATE())
	SELECT SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE [dbo].[Contractors_Update]
	@ContractorID int,
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@Company varchar(30),
	@Address varchar(200),
	@CategoryID int,
	@UserID int,
	@Client varchar(100),
	@Location varchar(100),
	@Grade varchar(50),
	@ContactNo varchar(30),
	@PFCode varchar(30),
	@WONo varchar(50),
	@WOPerson varchar(50),
	@WOFrom datetime,
	@WOTo datetime,
	@WCNo varchar(50),
	@WCPerson varchar(50),
	@WCFrom datetime,
	@WCTo datetime,
	@CLNo varchar(50),
	@CLPerson varchar(50),
	@CLFrom datetime,
	@CLTo datetime
AS
BEGIN
	SET NOCOUNT ON
	UPDATE Contractors SET FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Company = @Company, Address = @Address,
		CategoryID = @CategoryID, UserID = @UserID, Client = @Client, Location = @Location, Grade = @Grade, ContactNo = @ContactNo, PFCode = @PFCode,
		WONo = @WONo, WOPerson = @WOPerson, WOFrom = @WOFrom, WOTo = @WOTo, WCNo = @WCNo, WCPerson = @WCPerson, WCFrom = @WCFrom, WCTo = @WCTo,
		CLNo = @CLNo, CLPerson = @CLPerson, CLFrom = @CLFrom, CLTo = @CLTo
	WHERE ContractorID = @ContractorID
END
GO

CREATE PROCEDURE [dbo].[Contractors_Delete]
	@ContractorID int
AS
BEGIN
	SET NOCOUNT ON
	DELETE FROM Contractors WHERE ContractorID = @ContractorID
END
GO

CREATE PROCEDURE [dbo].[Contractors_Select_All]
AS
BEGIN
	SET NOCOUNT ON
	SELECT c.*, cc.CategoryName
	FROM Contractors c LEFT JOIN ContractorCategory cc ON cc.CategoryID = c.CategoryID
	ORDER BY c.Company
END
GO

CREATE PROCEDURE [dbo].[Contractors_Select_BY_ContractorID]
	@ContractorID int
AS
BEGIN
	SET NOCOUNT ON
	SELECT c.*, cc.CategoryName
	FROM Contractors c LEFT JOIN ContractorCategory cc ON cc.CategoryID = c.CategoryID
	WHERE c.ContractorID = @ContractorID
END
GO

-- @ContractorID is the text of the id box (matched from its start), @Company part of the name,
-- @CategoryID the category. Empty, NULL and 0 do not filter.
CREATE PROCEDURE [dbo].[Contractors_Search_BY_CompanyName]
	@ContractorID varchar(30),
	@Company varchar(30),
	@CategoryID int
AS
BEGIN
	SET NOCOUNT ON
	SELECT c.*, cc.CategoryName
	FROM Contractors c LEFT JOIN ContractorCategory cc ON cc.CategoryID = c.CategoryID
	WHERE (@ContractorID IS NULL OR @ContractorID = '' OR CAST(c.ContractorID AS varchar(30)) LIKE CONCAT(@ContractorID, '%'))
		AND (@Company IS NULL OR @Company = '' OR c.Company LIKE CONCAT('%', @Company, '%'))
		AND (@CategoryID IS NULL OR @CategoryID = 0 OR c.CategoryID = @CategoryID)
	ORDER BY c.Company
END
GO

CREATE PROCEDURE [dbo].[ContractorCategory_Select_All]
AS
BEGIN
	SET NOCOUNT ON
	SELECT CategoryID, CategoryName, BgColor, FontColor, Heading FROM ContractorCategory ORDER BY CategoryID
END
GO

CREATE PROCEDURE [dbo].[ContractorCategory_Select_By_CategoryID]
	@CategoryID int
AS
BEGIN
	SET NOCOUNT ON
	SELECT CategoryID, CategoryName, BgColor, FontColor, Heading FROM ContractorCategory WHERE CategoryID = @CategoryID
END
GO

CREATE PROCEDURE [dbo].[ContractorCategory_Update]
	@CategoryID int,
	@BgColor varchar(30),
	@FontColor varchar(30),
	@Heading varchar(100) = NULL
AS
BEGIN
	SET NOCOUNT ON
	UPDATE ContractorCategory SET BgColor = @BgColor, FontColor = @FontColor, Heading = @Heading WHERE CategoryID = @CategoryID
END
GO

-- Current, active workers counted per company, category, department and section.
CREATE PROCEDURE [dbo].[Contractor_Report_Dept_Section_Wise]
AS
BEGIN
	SET NOCOUNT ON
	SELECT MIN(e.EmployeeID) AS RowID, c.Company AS CompanyName, cc.CategoryName, e.Section, e.Department,
		CAST(COUNT(e.EmployeeID) AS varchar(10)) AS EmployeeCount
	FROM Employees e
		INNER JOIN Contractors c ON c.ContractorID = e.ContractorID
		LEFT JOIN ContractorCategory cc ON cc.CategoryID = c.CategoryID
	WHERE e.ActiveEmployee = 1 AND e.ActiveYN = 1
	GROUP BY c.Company, cc.CategoryName, e.Department, e.Section
	ORDER BY c.Company, e.Department, e.Section
END
GO

-- Per contractor: Issued counts the current, active passes whose date (@FieldID 1 IssueDate,
-- 2 ValideUpto, 3 JoiningDate_org, 4 CreatedDate) falls on the day @DateFrom (@SearchID 1) or any
-- day (@SearchID 0), Strength those valid on the day @DateFrom.
CREATE PROCEDURE [dbo].[Contractor_Issued_Strength_Report]
	@FieldID int,
	@SearchID int,
	@DateFrom datetime
AS
BEGIN
	SET NOCOUNT ON
	SELECT c.ContractorID, c.Company, cc.CategoryName,
		SUM(CASE WHEN e.EmployeeID IS NOT NULL AND (@SearchID = 0 OR CONVERT(date, CASE @FieldID WHEN 2 THEN e.ValideUpto WHEN 3 THEN e.JoiningDate_org WHEN 4 THEN e.CreatedDate ELSE e.IssueDate END) = CONVERT(date, @DateFrom)) THEN 1 ELSE 0 END) AS Issued,
		SUM(CASE WHEN CONVERT(date, e.IssueDate) <= CONVERT(date, @DateFrom) AND CONVERT(date, e.ValideUpto) >= CONVERT(date, @DateFrom) THEN 1 ELSE 0 END) AS Strength
	FROM Contractors c
		LEFT JOIN ContractorCategory cc ON cc.CategoryID = c.CategoryID
		LEFT JOIN Employees e ON e.ContractorID = c.ContractorID AND e.ActiveEmployee = 1 AND e.ActiveYN = 1
	GROUP BY c.ContractorID, c.Company, cc.CategoryName
	ORDER BY c.Company
END
GO

-- ============================== Visitors ==============================

CREATE PROCEDURE [dbo].[Visitors_Insert]
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@Gender int,
	@Age int,
	@DetailWithMaterials varchar(200),
	@City varchar(30),
	@State varchar(30),
	@Pincode varchar(15),
	@Phone varchar(20),
	@Mobile varchar(15),
	@Date datetime,
	@InTime datetime,
	@OutTime datetime,
	@Department varchar(50),
	@PurposeToVisit varchar(100),
	@PersonToVisit varchar(50),
	@Photo image,
	@CompanyName varchar(100),
	@CompanyAddress varchar(200),
	@MaterialName1 varchar(100),
	@MaterialName2 varchar(100),
	@MaterialName3 varchar(100),
	@MacName1 varchar(100),
	@MacName2 varchar(100),
	@MacName3 varchar(100),
	@UniqueNumber1 varchar(100),
	@UniqueNumber2 varchar(100),
	@UniqueNumber3 varchar(100),
	@VehicalNo varchar(30),
	@DriverName varchar(50),
	@DriverLicense varchar(50),
	@InsRegisterDate datetime,
	@InsExpiryDate datetime,
	@OtherPersonInfo varchar(500),
	@IsActive bit,
	@ParentVisitorID int
AS
BEGIN
	SET NOCOUNT ON
	INSERT INTO Visitors (FirstName, MiddleName, LastName, Gender, Age, DetailWithMaterials, City, State, PinCode, Phone, Mobile,
		[Date], InTime, OutTime, Department, PurposeToVisit, PersonToVisit, Photo, CompanyName, CompanyAddress,
		MaterialName1, MaterialName2, MaterialName3, MacName1, MacName2, MacName3, UniqueNumber1, UniqueNumber2, UniqueNumber3,
		VehicalNo, DriverName, DriverLicense, InsRegisterDate, InsExpiryDate, OtherPersonInfo, IsActive, ParentVisitorID, CreatedDate)
	VALUES (@FirstName, @MiddleName, @LastName, @Gender, @Age, @DetailWithMaterials, @City, @State, @Pincode, @Phone, @Mobile,
		@Date, @InTime, @OutTime, @Department, @PurposeToVisit, @PersonToVisit, @Photo, @CompanyName, @CompanyAddress,
		@MaterialName1, @MaterialName2, @MaterialName3, @MacName1, @MacName2, @MacName3, @UniqueNumber1, @UniqueNumber2, @UniqueNumber3,
		@VehicalNo, @DriverName, @DriverLicense, @InsRegisterDate, @InsExpiryDate, @OtherPersonInfo, @IsActive, ISNULL(@ParentVisitorID, 0), GETDATE())
	SELECT SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE [dbo].[Visitors_Update]
	@VisitorID int,
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@Gender int,
	@Age int,
	@DetailWithMaterials varchar(200),
	@City varchar(30),
	@State varchar(30),
	@Pincode varchar(15),
	@Phone varchar(20),
	@Mobile varchar(15),
	@Date datetime,
	@InTime datetime,
	@OutTime datetime,
	@Department varchar(50),
	@PurposeToVisit varchar(100),
	@PersonToVisit varchar(50),
	@Photo image,
	@CompanyName varchar(100),
	@CompanyAddress varchar(200),
	@MaterialName1 varchar(100),
	@MaterialName2 varchar(100),
	@MaterialName3 varchar(100),
	@MacName1 varchar(100),
	@MacName2 varchar(100),
	@MacName3 varchar(100),
	@UniqueNumber1 varchar(100),
	@UniqueNumber2 varchar(100),
	@UniqueNumber3 varchar(100),
	@VehicalNo varchar(30),
	@DriverName varchar(50),
	@DriverLicense varchar(50),
	@InsRegisterDate datetime,
	@InsExpiryDate datetime,
	@OtherPersonInfo varchar(500)
AS
BEGIN
	SET NOCOUNT ON
	UPDATE Visitors SET FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Gender = @Gender, Age = @Age,
		DetailWithMaterials = @DetailWithMaterials, City = @City, State = @State, PinCode = @Pincode, Phone = @Phone, Mobile = @Mobile,
		[Date] = @Date, InTime = @InTime, OutTime = @OutTime, Department = @Department, PurposeToVisit = @PurposeToVisit,
		PersonToVisit = @PersonToVisit, Photo = @Photo, CompanyName = @CompanyName, CompanyAddress = @CompanyAddress,
		MaterialName1 = @MaterialName1, MaterialName2 = @MaterialName2, MaterialName3 = @MaterialName3,
		MacName1 = @MacName1, MacName2 = @MacName2, MacName3 = @MacName3,
		UniqueNumber1 = @UniqueNumber1, UniqueNumber2 = @UniqueNumber2, UniqueNumber3 = @UniqueNumber3,
		VehicalNo = @VehicalNo, DriverName = @DriverName, DriverLicense = @DriverLicense,
		InsRegisterDate = @InsRegisterDate, InsExpiryDate = @InsExpiryDate, OtherPersonInfo = @OtherPersonInfo
	WHERE VisitorID = @VisitorID
END
GO

CREATE PROCEDURE [dbo].[Visitors_Delete]
	@VisitorID int
AS
BEGIN
	SET NOCOUNT ON
	DELETE FROM Visitors WHERE VisitorID = @VisitorID
END
GO

-- The visitors grid: 0, empty and NULL filters do not filter.
CREATE PROCEDURE [dbo].[Visitors_Select_All]
	@VisitorID int,
	@FirstName varchar(30),
	@LastName varchar(30),
	@City varchar(30)
AS
BEGIN
	SET NOCOUNT ON
	SELECT VisitorID, FirstName, MiddleName, LastName, Gender, Age, City, State, [Date], InTime, OutTime, Department,
		PurposeToVisit, PersonToVisit, CompanyName, IsActive, ParentVisitorID
	FROM Visitors
	WHERE (@VisitorID IS NULL OR @VisitorID = 0 OR VisitorID = @VisitorID)
		AND (@FirstName IS NULL OR @FirstName = '' OR FirstName LIKE CONCAT('%', @FirstName, '%'))
		AND (@LastName IS NULL OR @LastName = '' OR LastName LIKE CONCAT('%', @LastName, '%'))
		AND (@City IS NULL OR @City = '' OR City LIKE CONCAT('%', @City, '%'))
	ORDER BY VisitorID DESC
END
GO

CREATE PROCEDURE [dbo].[Visitors_Select_BY_VisitorID]
	@VisitorID int
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM Visitors WHERE VisitorID = @VisitorID
END
GO

-- @FieldID 1 filters on the visit Date, 0 not at all. @SearchID: 0 all, 1 the day @DateFrom,
-- 2 @MonthFrom of @YearFrom, 3 the days @DateFrom to @DateTo, 4 @MonthFrom to @MonthTo of
-- @YearFrom, 5 @YearFrom, 6 @YearFrom to @YearTo. VisitorCount is the number of visits in the
-- visitor's renewal chain.
CREATE PROCEDURE [dbo].[Visitors_Report_Search]
	@FieldID int,
	@SearchID int,
	@DateFrom datetime,
	@DateTo datetime,
	@MonthFrom int,
	@MonthTo int,
	@YearFrom int,
	@YearTo int
AS
BEGIN
	SET NOCOUNT ON
	SELECT v.*,
		(SELECT COUNT(*) FROM Visitors v2
			WHERE (CASE WHEN v2.ParentVisitorID = 0 THEN v2.VisitorID ELSE v2.ParentVisitorID END)
				= (CASE WHEN v.ParentVisitorID = 0 THEN v.VisitorID ELSE v.ParentVisitorID END)) AS VisitorCount
	FROM Visitors v
	WHERE (@FieldID = 0 OR @SearchID = 0
		OR (@SearchID = 1 AND CONVERT(date, v.[Date]) = CONVERT(date, @DateFrom))
		OR (@SearchID = 2 AND MONTH(v.[Date]) = @MonthFrom AND YEAR(v.[Date]) = @YearFrom)
		OR (@SearchID = 3 AND CONVERT(date, v.[Date]) >= CONVERT(date, @DateFrom) AND CONVERT(date, v.[Date]) <= CONVERT(date, @DateTo))
		OR (@SearchID = 4 AND YEAR(v.[Date]) = @YearFrom AND MONTH(v.[Date]) >= @MonthFrom AND MONTH(v.[Date]) <= @MonthTo)
		OR (@SearchID = 5 AND YEAR(v.[Date]) = @YearFrom)
		OR (@SearchID = 6 AND YEAR(v.[Date]) >= @YearFrom AND YEAR(v.[Date]) <= @YearTo))
	ORDER BY v.[Date], v.VisitorID
END
GO

-- ============================== Employees ==============================

CREATE PROCEDURE [dbo].[Departments_Select_All]
AS
BEGIN
	SET NOCOUNT ON
	SELECT DepartmentID, DepartmentName FROM Departments ORDER BY DepartmentName
END
GO

CREATE PROCEDURE [dbo].[Trades_Select_All]
AS
BEGIN
	SET NOCOUNT ON
	SELECT TradeID, TradeName FROM Trades ORDER BY TradeName
END
GO

CREATE PROCEDURE [dbo].[Sections_Select_BY_DepartmentID]
	@DepartmentID int
AS
BEGIN
	SET NOCOUNT ON
	SELECT SectionID, SectionName FROM Sections WHERE DepartmentID = @DepartmentID ORDER BY SectionName
END
GO

CREATE PROCEDURE [dbo].[DepartmentHeads_Select_BY_DepartmentID]
	@DepartmentID int
AS
BEGIN
	SET NOCOUNT ON
	SELECT DepartmentHeadID, PersonName FROM DepartmentHeads WHERE DepartmentID = @DepartmentID ORDER BY PersonName
END
GO

-- Current records (not replaced by a renewal) of every contractor.
CREATE PROCEDURE [dbo].[Employees_Select_All]
AS
BEGIN
	SET NOCOUNT ON
	SELECT e.*, c.Company,
		CASE e.Gender WHEN 1 THEN 'Male' WHEN 2 THEN 'Female' ELSE '' END AS GenderVar
	FROM Employees e LEFT JOIN Contractors c ON c.ContractorID = e.ContractorID
	WHERE e.ActiveEmployee = 1
	ORDER BY e.EmployeeID
END
GO

-- The workers grid of one contractor: current records, filtered by name, last name and trade
-- (parts, empty or NULL do not filter) and by the day of the last save (@SrchDate, NULL does not filter).
CREATE PROCEDURE [dbo].[Employees_Select_BY_ContractorID]
	@ContractorID int,
	@FirstName varchar(30),
	@LastName varchar(30),
	@Trade varchar(50),
	@SrchDate datetime
AS
BEGIN
	SET NOCOUNT ON
	SELECT e.EmployeeID, e.FirstName, e.MiddleName, e.LastName, e.IssueDate, e.ValideUpto,
		CASE e.Gender WHEN 1 THEN 'Male' WHEN 2 THEN 'Female' ELSE '' END AS GenderVar,
		CASE WHEN e.ActiveYN = 1 THEN 'Active' ELSE 'InActive' END AS ActiveInactive,
		e.Department, e.Section, e.Trade, e.City, e.ParentEmployee
	FROM Employees e
	WHERE e.ContractorID = @ContractorID AND e.ActiveEmployee = 1
		AND (@FirstName IS NULL OR @FirstName = '' OR e.FirstName LIKE CONCAT('%', @FirstName, '%'))
		AND (@LastName IS NULL OR @LastName = '' OR e.LastName LIKE CONCAT('%', @LastName, '%'))
		AND (@Trade IS NULL OR @Trade = '' OR e.Trade LIKE CONCAT('%', @Trade, '%'))
		AND (@SrchDate IS NULL OR CONVERT(date, e.UpdatedDate) = CONVERT(date, @SrchDate))
	ORDER BY e.EmployeeID
END
GO

-- One record, with the id of its department (looked up by name) and its contractor's company.
CREATE PROCEDURE [dbo].[Employees_Select_BY_EmployeeID]
	@EmployeeID int
AS
BEGIN
	SET NOCOUNT ON
	SELECT e.*, c.Company,
		(SELECT MIN(d.DepartmentID) FROM Departments d WHERE d.DepartmentName = e.Department) AS DepartmentID
	FROM Employees e LEFT JOIN Contractors c ON c.ContractorID = e.ContractorID
	WHERE e.EmployeeID = @EmployeeID
END
GO

CREATE PROCEDURE [dbo].[Employees_Insert]
	@ContractorID int,
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@Address1 varchar(200),
	@Address2 varchar(200),
	@Address3 varchar(200),
	@Gender int,
	@Age int,
	@City varchar(30),
	@State varchar(30),
	@Pincode varchar(15),
	@Phone varchar(20),
	@Mobile varchar(15),
	@City2 varchar(30),
	@State2 varchar(30),
	@Pincode2 varchar(15),
	@Phone2 varchar(20),
	@Mobile2 varchar(15),
	@IssueDate datetime,
	@ValideUpto datetime,
	@Department varchar(50),
	@Section varchar(50),
	@Trade varchar(50),
	@ActiveYN bit,
	@Photo image,
	@UserID int,
	@PermanentEmployeeYN bit,
	@Skill varchar(100),
	@TotalExperience varchar(10),
	@PreviousOrganization varchar(100),
	@DOB datetime,
	@BloodGroup varchar(10),
	@CheckUpCategory varchar(50),
	@CheckUpDate datetime,
	@NextDueDate datetime,
	@PFMemberShip bit,
	@PFNO varchar(30),
	@MedicalCheckUp bit,
	@WC bit,
	@JoiningDate_org datetime,
	@DepartmentHeadID int,
	@PFExtendedUpto datetime,
	@MedicalExtendedUpto datetime,
	@SchoolLivingDOB bit,
	@ElectionIDDOB bit,
	@SSCHSCDOB bit,
	@DrivingLicenseDOB bit,
	@BirthCerDOB bit,
	@AgeProofDOB bit
AS
BEGIN
	SET NOCOUNT ON
	INSERT INTO Employees (ContractorID, FirstName, MiddleName, LastName, Address1, Address2, Address3, Gender, Age,
		City, State, PinCode, Phone, Mobile, City2, State2, PinCode2, Phone2, Mobile2, IssueDate, ValideUpto,
		Department, Section, Trade, ActiveYN, Photo, UserID, PermanentEmployeeYN, Skill, TotalExperience, PreviousOrganization,
		DOB, BloodGroup, CheckupCategory, CheckupDate, NextDueDate, PFMemberShip, PFNO, MedicalCheckUp, WC, JoiningDate_org,
		DepartmentHeadID, PFExtendedUpto, MedicalExtendedUpto, SchoolLivingDOB, ElectionIDDOB, SSCHSCDOB, DrivingLicenseDOB,
		BirthCerDOB, AgeProofDOB, ParentEmployee, ActiveEmployee, CreatedDate, UpdatedDate)
	VALUES (@ContractorID, @FirstName, @MiddleName, @LastName, @Address1, @Address2, @Address3, @Gender, @Age,
		@City, @State, @Pincode, @Phone, @Mobile, @City2, @State2, @Pincode2, @Phone2, @Mobile2, @IssueDate, @ValideUpto,
		@Department, @Section, @Trade, @ActiveYN, @Photo, @UserID, @PermanentEmployeeYN, @Skill, @TotalExperience, @PreviousOrganization,
		@DOB, @BloodGroup, @CheckUpCategory, @CheckUpDate, @NextDueDate, @PFMemberShip, @PFNO, @MedicalCheckUp, @WC, @JoiningDate_org,
		@DepartmentHeadID, @PFExtendedUpto, @MedicalExtendedUpto, @SchoolLivingDOB, @ElectionIDDOB, @SSCHSCDOB, @DrivingLicenseDOB,
		@BirthCerDOB, @AgeProofDOB, NULL, 1, GETDATE(), GETDATE())
	SELECT SCOPE_IDENTITY()
END
GO

CREATE PROCEDURE [dbo].[Employees_Update]
	@EmployeeID int,
	@ContractorID int,
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@Address1 varchar(200),
	@Address2 varchar(200),
	@Address3 varchar(200),
	@Gender int,
	@Age int,
	@City varchar(30),
	@State varchar(30),
	@Pincode varchar(15),
	@Phone varchar(20),
	@Mobile varchar(15),
	@City2 varchar(30),
	@State2 varchar(30),
	@Pincode2 varchar(15),
	@Phone2 varchar(20),
	@Mobile2 varchar(15),
	@IssueDate datetime,
	@ValideUpto datetime,
	@Department varchar(50),
	@Section varchar(50),
	@Trade varchar(50),
	@ActiveYN bit,
	@Photo image,
	@UserID int,
	@PermanentEmployeeYN bit,
	@Skill varchar(100),
	@TotalExperience varchar(10),
	@PreviousOrganization varchar(100),
	@DOB datetime,
	@BloodGroup varchar(10),
	@CheckUpCategory varchar(50),
	@CheckUpDate datetime,
	@NextDueDate datetime,
	@PFMemberShip bit,
	@PFNO varchar(30),
	@MedicalCheckUp bit,
	@WC bit,
	@JoiningDate_org datetime,
	@DepartmentHeadID int,
	@PFExtendedUpto datetime,
	@MedicalExtendedUpto datetime,
	@SchoolLivingDOB bit,
	@ElectionIDDOB bit,
	@SSCHSCDOB bit,
	@DrivingLicenseDOB bit,
	@BirthCerDOB bit,
	@AgeProofDOB bit
AS
BEGIN
	SET NOCOUNT ON
	UPDATE Employees SET ContractorID = @ContractorID, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName,
		Address1 = @Address1, Address2 = @Address2, Address3 = @Address3, Gender = @Gender, Age = @Age,
		City = @City, State = @State, PinCode = @Pincode, Phone = @Phone, Mobile = @Mobile,
		City2 = @City2, State2 = @State2, PinCode2 = @Pincode2, Phone2 = @Phone2, Mobile2 = @Mobile2,
		IssueDate = @IssueDate, ValideUpto = @ValideUpto, Department = @Department, Section = @Section, Trade = @Trade,
		ActiveYN = @ActiveYN, Photo = @Photo, UserID = @UserID, PermanentEmployeeYN = @PermanentEmployeeYN, Skill = @Skill,
		TotalExperience = @TotalExperience, PreviousOrganization = @PreviousOrganization, DOB = @DOB, BloodGroup = @BloodGroup,
		CheckupCategory = @CheckUpCategory, CheckupDate = @CheckUpDate, NextDueDate = @NextDueDate, PFMemberShip = @PFMemberShip,
		PFNO = @PFNO, MedicalCheckUp = @MedicalCheckUp, WC = @WC, JoiningDate_org = @JoiningDate_org,
		DepartmentHeadID = @DepartmentHeadID, PFExtendedUpto = @PFExtendedUpto, MedicalExtendedUpto = @MedicalExtendedUpto,
		SchoolLivingDOB = @SchoolLivingDOB, ElectionIDDOB = @ElectionIDDOB, SSCHSCDOB = @SSCHSCDOB,
		DrivingLicenseDOB = @DrivingLicenseDOB, BirthCerDOB = @BirthCerDOB, AgeProofDOB = @AgeProofDOB,
		UpdatedDate = GETDATE()
	WHERE EmployeeID = @EmployeeID
END
GO

-- A renewal: @EmployeeID's record stops being current and a new record, pointing back to it,
-- takes the values sent. Its id comes back.
CREATE PROCEDURE [dbo].[Employees_Renew]
	@EmployeeID int,
	@ContractorID int,
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@Address1 varchar(200),
	@Address2 varchar(200),
	@Address3 varchar(200),
	@Gender int,
	@Age int,
	@City varchar(30),
	@State varchar(30),
	@Pincode varchar(15),
	@Phone varchar(20),
	@Mobile varchar(15),
	@City2 varchar(30),
	@State2 varchar(30),
	@Pincode2 varchar(15),
	@Phone2 varchar(20),
	@Mobile2 varchar(15),
	@IssueDate datetime,
	@ValideUpto datetime,
	@Department varchar(50),
	@Section varchar(50),
	@Trade varchar(50),
	@ActiveYN bit,
	@Photo image,
	@UserID int,
	@PermanentEmployeeYN bit,
	@Skill varchar(100),
	@TotalExperience varchar(10),
	@PreviousOrganization varchar(100),
	@DOB datetime,
	@BloodGroup varchar(10),
	@CheckUpCategory varchar(50),
	@CheckUpDate datetime,
	@NextDueDate datetime,
	@PFMemberShip bit,
	@PFNO varchar(30),
	@MedicalCheckUp bit,
	@WC bit,
	@JoiningDate_org datetime,
	@DepartmentHeadID int,
	@PFExtendedUpto datetime,
	@MedicalExtendedUpto datetime,
	@SchoolLivingDOB bit,
	@ElectionIDDOB bit,
	@SSCHSCDOB bit,
	@DrivingLicenseDOB bit,
	@BirthCerDOB bit,
	@AgeProofDOB bit
AS
BEGIN
	SET NOCOUNT ON
	UPDATE Employees SET ActiveEmployee = 0 WHERE EmployeeID = @EmployeeID
	INSERT INTO Employees (ContractorID, FirstName, MiddleName, LastName, Address1, Address2, Address3, Gender, Age,
		City, State, PinCode, Phone, Mobile, City2, State2, PinCode2, Phone2, Mobile2, IssueDate, ValideUpto,
		Department, Section, Trade, ActiveYN, Photo, UserID, PermanentEmployeeYN, Skill, TotalExperience, PreviousOrganization,
		DOB, BloodGroup, CheckupCategory, CheckupDate, NextDueDate, PFMemberShip, PFNO, MedicalCheckUp, WC, JoiningDate_org,
		DepartmentHeadID, PFExtendedUpto, MedicalExtendedUpto, SchoolLivingDOB, ElectionIDDOB, SSCHSCDOB, DrivingLicenseDOB,
		BirthCerDOB, AgeProofDOB, ParentEmployee, ActiveEmployee, CreatedDate, UpdatedDate)
	VALUES (@ContractorID, @FirstName, @MiddleName, @LastName, @Address1, @Address2, @Address3, @Gender, @Age,
		@City, @State, @Pincode, @Phone, @Mobile, @City2, @State2, @Pincode2, @Phone2, @Mobile2, @IssueDate, @ValideUpto,
		@Department, @Section, @Trade, @ActiveYN, @Photo, @UserID, @PermanentEmployeeYN, @Skill, @TotalExperience, @PreviousOrganization,
		@DOB, @BloodGroup, @CheckUpCategory, @CheckUpDate, @NextDueDate, @PFMemberShip, @PFNO, @MedicalCheckUp, @WC, @JoiningDate_org,
		@DepartmentHeadID, @PFExtendedUpto, @MedicalExtendedUpto, @SchoolLivingDOB, @ElectionIDDOB, @SSCHSCDOB, @DrivingLicenseDOB,
		@BirthCerDOB, @AgeProofDOB, @EmployeeID, 1, GETDATE(), GETDATE())
	SELECT SCOPE_IDENTITY()
END
GO

-- Deleting a renewal makes the record it renewed current again.
CREATE PROCEDURE [dbo].[Employees_Delete]
	@EmployeeID int
AS
BEGIN
	SET NOCOUNT ON
	UPDATE Employees SET ActiveEmployee = 1
	WHERE EmployeeID = (SELECT ParentEmployee FROM Employees WHERE EmployeeID = @EmployeeID)
	DELETE FROM Employees WHERE EmployeeID = @EmployeeID
END
GO

CREATE PROCEDURE [dbo].[Employees_Activate]
	@EmployeeID int,
	@ActiveYN bit
AS
BEGIN
	SET NOCOUNT ON
	UPDATE Employees SET ActiveYN = @ActiveYN, UpdatedDate = GETDATE() WHERE EmployeeID = @EmployeeID
END
GO

-- A current record of the same person: names, day of birth, city and pin code alike (case and
-- surrounding spaces aside).
CREATE PROCEDURE [dbo].[Employees_Check_EmployeeExists]
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@DOB datetime,
	@City varchar(30),
	@Pincode varchar(15)
AS
BEGIN
	SET NOCOUNT ON
	SELECT e.EmployeeID, e.ContractorID
	FROM Employees e
	WHERE e.ActiveEmployee = 1
		AND UPPER(LTRIM(RTRIM(ISNULL(e.FirstName, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@FirstName, ''))))
		AND UPPER(LTRIM(RTRIM(ISNULL(e.MiddleName, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@MiddleName, ''))))
		AND UPPER(LTRIM(RTRIM(ISNULL(e.LastName, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@LastName, ''))))
		AND CONVERT(date, e.DOB) = CONVERT(date, @DOB)
		AND UPPER(LTRIM(RTRIM(ISNULL(e.City, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@City, ''))))
		AND LTRIM(RTRIM(ISNULL(e.PinCode, ''))) = LTRIM(RTRIM(ISNULL(@Pincode, '')))
END
GO

-- A current record with the same names, city and trade, with its contractor's company.
CREATE PROCEDURE [dbo].[Employees_Validate_IsExists]
	@FirstName varchar(30),
	@MiddleName varchar(30),
	@LastName varchar(30),
	@City varchar(30),
	@Trade varchar(50)
AS
BEGIN
	SET NOCOUNT ON
	SELECT e.EmployeeID, e.ContractorID, c.Company
	FROM Employees e INNER JOIN Contractors c ON c.ContractorID = e.ContractorID
	WHERE e.ActiveEmployee = 1
		AND UPPER(LTRIM(RTRIM(ISNULL(e.FirstName, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@FirstName, ''))))
		AND UPPER(LTRIM(RTRIM(ISNULL(e.MiddleName, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@MiddleName, ''))))
		AND UPPER(LTRIM(RTRIM(ISNULL(e.LastName, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@LastName, ''))))
		AND UPPER(LTRIM(RTRIM(ISNULL(e.City, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@City, ''))))
		AND UPPER(LTRIM(RTRIM(ISNULL(e.Trade, '')))) = UPPER(LTRIM(RTRIM(ISNULL(@Trade, ''))))
END
GO

-- The workers report. @FieldID picks the date compared (1 IssueDate, 2 ValideUpto,
-- 3 JoiningDate_org, 4 CreatedDate, the renewal date, 0 none) and @SearchID how, as in
-- Visitors_Report_Search. @Department, @Trade, @Company (exact, empty or NULL any), @Gender and
-- @ContractorCategoryID (0 any) filter, @Renewal 1 keeps renewed records only, @ActiveEmployee 1
-- keeps current records whose ActiveYN is @ReportActiveYN (0 keeps every record, earlier ones of
-- renewal chains included).
CREATE PROCEDURE [dbo].[Employees_Report_Search]
	@FieldID int,
	@SearchID int,
	@DateFrom datetime,
	@DateTo datetime,
	@MonthFrom int,
	@MonthTo int,
	@YearFrom int,
	@YearTo int,
	@Department varchar(50),
	@Trade varchar(50),
	@Company varchar(30),
	@Gender int,
	@ContractorCategoryID int,
	@Renewal bit,
	@ActiveEmployee bit,
	@ReportActiveYN bit
AS
BEGIN
	SET NOCOUNT ON
	SELECT r.* FROM (
		SELECT e.*, e.JoiningDate_org AS JoiningDate, c.Company, c.CategoryID, c.PFCode, cc.CategoryName,
			CASE e.Gender WHEN 1 THEN 'Male' WHEN 2 THEN 'Female' ELSE '' END AS GenderVar,
			CASE @FieldID WHEN 1 THEN e.IssueDate WHEN 2 THEN e.ValideUpto WHEN 3 THEN e.JoiningDate_org ELSE e.CreatedDate END AS FieldDate
		FROM Employees e
			INNER JOIN Contractors c ON c.ContractorID = e.ContractorID
			LEFT JOIN ContractorCategory cc ON cc.CategoryID = c.CategoryID
		WHERE (@Department IS NULL OR @Department = '' OR e.Department = @Department)
			AND (@Trade IS NULL OR @Trade = '' OR e.Trade = @Trade)
			AND (@Company IS NULL OR @Company = '' OR c.Company = @Company)
			AND (@Gender IS NULL OR @Gender = 0 OR e.Gender = @Gender)
			AND (@ContractorCategoryID IS NULL OR @ContractorCategoryID = 0 OR c.CategoryID = @ContractorCategoryID)
			AND (@Renewal IS NULL OR @Renewal = 0 OR e.ParentEmployee IS NOT NULL)
			AND (@ActiveEmployee IS NULL OR @ActiveEmployee = 0 OR (e.ActiveEmployee = 1 AND e.ActiveYN = @ReportActiveYN))
	) AS r
	WHERE (@FieldID = 0 OR @SearchID = 0
		OR (@SearchID = 1 AND CONVERT(date, r.FieldDate) = CONVERT(date, @DateFrom))
		OR (@SearchID = 2 AND MONTH(r.FieldDate) = @MonthFrom AND YEAR(r.FieldDate) = @YearFrom)
		OR (@SearchID = 3 AND CONVERT(date, r.FieldDate) >= CONVERT(date, @DateFrom) AND CONVERT(date, r.FieldDate) <= CONVERT(date, @DateTo))
		OR (@SearchID = 4 AND YEAR(r.FieldDate) = @YearFrom AND MONTH(r.FieldDate) >= @MonthFrom AND MONTH(r.FieldDate) <= @MonthTo)
		OR (@SearchID = 5 AND YEAR(r.FieldDate) = @YearFrom)
		OR (@SearchID = 6 AND YEAR(r.FieldDate) >= @YearFrom AND YEAR(r.FieldDate) <= @YearTo))
	ORDER BY r.Company, r.EmployeeID
END
GO
