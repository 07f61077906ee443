-- Doctor Application database: the tables of a new installation.
-- Run inside the new DoctorDB database; batches are separated by GO.
-- Ids marked "numbered by the program" are given as MAX + 1 by the code, so they are not IDENTITY.
-- Columns added later by numbered migrations (DatabaseUpdater) are not created here.

-- hospital shown on every print; read by position: H_id, HospitalName, Address, ContactDetails, Logo
CREATE TABLE dbo.HospitalDetails (
    H_id            int            NOT NULL PRIMARY KEY,   -- numbered by the program
    HospitalName    nvarchar(200)  NULL,
    Address         nvarchar(500)  NULL,
    ContactDetails  nvarchar(200)  NULL,
    Logo            nvarchar(500)  NULL                     -- file name of the logo
)
GO

-- read by position: DoctorId, DoctorName, DoctorDegree, DoctorDesignation
CREATE TABLE dbo.Doctors (
    DoctorId           int            NOT NULL PRIMARY KEY, -- numbered by the program
    DoctorName         nvarchar(200)  NULL,
    DoctorDegree       nvarchar(200)  NULL,
    DoctorDesignation  nvarchar(200)  NULL
)
GO

CREATE TABLE dbo.Users (
    Username      nvarchar(50)   NOT NULL PRIMARY KEY,
    PasswordHash  nvarchar(256)  NOT NULL
)
GO

CREATE TABLE dbo.Patient (
    P_id              int            NOT NULL PRIMARY KEY,  -- numbered by the program
    P_Name            nvarchar(200)  NULL,
    P_date            date           NULL,                  -- registered on
    P_contactMob      nvarchar(50)   NULL,
    P_allergyDetails  nvarchar(max)  NULL,
    P_age             nvarchar(20)   NULL,
    P_gender          nvarchar(10)   NULL,                  -- M / F / O
    P_MedIllness      nvarchar(max)  NULL,
    P_address         nvarchar(max)  NULL
)
GO

-- appointments
CREATE TABLE dbo.Numbers (
    Adate    date          NULL,
    Visited  nvarchar(10)  NULL                             -- CANC when cancelled
)
GO

-- a patient's case; TotalFees and OutstandingAmt are kept by FeeLedger
CREATE TABLE dbo.Complaint (
    C_id            int            NOT NULL PRIMARY KEY,    -- numbered by the program
    P_id            int            NULL,
    C_date          date           NULL,
    ChiefComplaint  nvarchar(max)  NULL,
    TotalFees       money          NULL,
    OutstandingAmt  money          NULL,
    DoctorId        int            NULL,
    FeeAdjustment   money          NULL,
    Admission_Date  datetime       NULL,
    Discharge_Date  datetime       NULL
)
GO

-- one row per visit day of a case
CREATE TABLE dbo.ComplaintDetails (
    ComplaintDetailsId  int            NOT NULL PRIMARY KEY, -- numbered by the program
    C_id                int            NULL,
    cd_date             date           NULL,
    OE                  nvarchar(max)  NULL,
    DD                  nvarchar(max)  NULL,
    fees                money          NULL,
    Vit_BP              nvarchar(20)   NULL,
    Vit_Pulse           int            NULL,
    Vit_Temp            decimal(4,1)   NULL,
    Vit_Weight          decimal(5,1)   NULL,
    Vit_SpO2            int            NULL,
    FollowUpDate        date           NULL
)
GO

-- PaymentMode: 0 Cash, 1 Card, 2 UPI, 3 Cheque
CREATE TABLE dbo.PaymentDetails (
    Pay_Id       int    NOT NULL PRIMARY KEY,               -- numbered by the program
    C_id         int    NULL,
    P_id         int    NULL,
    AmountPaid   money  NULL,
    Pay_Date     date   NULL,
    PaymentMode  int    NULL
)
GO

-- the prescription of a visit day; ItemType: 0 stock medicine, 1 outside medicine, 2 test
CREATE TABLE dbo.VisitPrescriptionItems (
    ItemId              int             IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ComplaintDetailsId  int             NOT NULL,
    SortOrder           int             NOT NULL,
    ItemType            tinyint         NOT NULL,
    MedicineId          int             NULL,
    ItemName            nvarchar(1000)  NOT NULL,
    Quantity            nvarchar(50)    NULL,
    Method              nvarchar(500)   NULL,
    Duration            nvarchar(50)    NULL
)
GO

-- medicines kept in stock at the clinic
CREATE TABLE dbo.IntrnMedicines (
    IntrnMedicines_Id       int            NOT NULL PRIMARY KEY, -- numbered by the program
    IntrnMedicines_Name     nvarchar(500)  NULL,
    IntrnMedicines_Qty      int            NULL,
    IntrnMedicine_Category  nvarchar(50)   NULL
)
GO

-- medicines bought outside
CREATE TABLE dbo.ExtrnMedicines (
    MedId             int            NOT NULL PRIMARY KEY,   -- numbered by the program
    MedicineName      nvarchar(500)  NULL,
    MedicineCategory  nvarchar(50)   NULL
)
GO

CREATE TABLE dbo.Tests (
    TestId    int            NOT NULL PRIMARY KEY,          -- numbered by the program
    TestName  nvarchar(500)  NULL
)
GO

-- instructions (how to take a medicine)
CREATE TABLE dbo.Methods (
    MethodId    int            NOT NULL PRIMARY KEY,        -- numbered by the program
    MethodName  nvarchar(500)  NULL
)
GO

-- hospital bills
CREATE TABLE dbo.Bills (
    BillId       int    NOT NULL PRIMARY KEY,               -- numbered by the program
    PatientId    int    NULL,
    ComplaintId  int    NULL,
    BillDate     date   NULL,
    TotalAmount  money  NULL
)
GO

CREATE TABLE dbo.BillDetails (
    BillDetailId        int    NOT NULL PRIMARY KEY,        -- numbered by the program
    BillParticularSrNo  int    NULL,
    BillParticularId    int    NULL,
    Days                int    NULL,
    PerDayRate          money  NULL,
    BillId              int    NULL
)
GO

CREATE TABLE dbo.MedicineBills (
    MedicineBillId    int    NOT NULL PRIMARY KEY,          -- numbered by the program
    PatientId         int    NULL,
    ComplaintId       int    NULL,
    MedicineBillDate  date   NULL,
    TotalAmount       money  NULL
)
GO

CREATE TABLE dbo.MedicineBillDetails (
    MedicineBillDetailId  int    NOT NULL PRIMARY KEY,      -- numbered by the program
    MedicineSrNo          int    NULL,
    MedicineId            int    NULL,
    Quantity              float  NULL,
    Rate                  money  NULL,
    MedicineBillId        int    NULL
)
GO

CREATE TABLE dbo.PathologyBills (
    PathologyBillId    int    NOT NULL PRIMARY KEY,         -- numbered by the program
    PatientId          int    NULL,
    ComplaintId        int    NULL,
    PathologyBillDate  date   NULL,
    TotalAmount        money  NULL
)
GO

CREATE TABLE dbo.PathologyBillDetails (
    PathologyBillDetailId  int            NOT NULL PRIMARY KEY, -- numbered by the program
    TestSrNo               int            NULL,
    TestId                 int            NULL,
    TestName               nvarchar(500)  NULL,
    Rate                   money          NULL,
    PathologyBillId        int            NULL
)
GO

-- the default login, admin / admin
INSERT INTO dbo.Users (Username, PasswordHash) VALUES (N'admin', N'PBKDF2$10000$m/Muw2ulliBA+B+R3xm95Q==$8dFh5bb2pz22TZhTZu9a7ohROhxDj9+IQc0Eu8qtkl4=')
GO
