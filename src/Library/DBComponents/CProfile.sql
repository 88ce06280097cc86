-- The company profile table (TableName.CompanyProfile), one row, as CompanyProfile_BaseClass
-- writes it. Written for the MariaDB behind the SQL Server stand-in; on SQL Server itself,
-- CompanyID is INT IDENTITY(1,1).
CREATE TABLE CProfile (
    CompanyID     INT AUTO_INCREMENT PRIMARY KEY,
    Company_Name  CHAR(60),
    ROC_No        CHAR(14),
    Address1      CHAR(35),
    Address2      CHAR(35),
    Address3      CHAR(35),
    Tel_No        CHAR(14),
    Fax_No        CHAR(14),
    Post_Code     CHAR(6),
    Contact_Name  CHAR(35),
    Contact_Level CHAR(20),
    OnlineID      CHAR(17)
);
