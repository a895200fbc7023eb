-- The template database (VM100DB_Template.vmb) that CUtility.CopyTemplateDB copies to make each
-- new database; the build makes it with: sqlite3 VM100DB_Template.vmb < VM100DB_Template.sql
-- Text columns ignore case in = and LIKE; dates are text 'yyyy-MM-dd HH:mm:ss' (see
-- stubs/OleDb/EngineSql.cs). UserRights: 1 administrator login, 2 reception login, 4 added to a
-- host (kept at 0 for a host that only past appointments still name).

CREATE TABLE [System] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ConfigName TEXT COLLATE NOCASE,
    ConfigValue TEXT COLLATE NOCASE
);

CREATE TABLE [User] (
    UserID INTEGER PRIMARY KEY AUTOINCREMENT,
    FullName TEXT COLLATE NOCASE,
    FirstName TEXT COLLATE NOCASE,
    LastName TEXT COLLATE NOCASE,
    Organization1 TEXT COLLATE NOCASE,
    Organization2 TEXT COLLATE NOCASE,
    PhoneNumber1 TEXT COLLATE NOCASE,
    PhoneNumber2 TEXT COLLATE NOCASE,
    Email1 TEXT COLLATE NOCASE,
    UserRights INTEGER DEFAULT 0,
    AdminAdded INTEGER DEFAULT 0,
    LoginID TEXT COLLATE NOCASE,
    [Password] TEXT COLLATE NOCASE
);

CREATE TABLE Visitor (
    VisitorID INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT COLLATE NOCASE,
    FirstName TEXT COLLATE NOCASE,
    LastName TEXT COLLATE NOCASE,
    FullName TEXT COLLATE NOCASE,
    Company TEXT COLLATE NOCASE,
    ProofOfID TEXT COLLATE NOCASE,
    Photo BLOB,
    Status INTEGER DEFAULT 0
);

CREATE TABLE Appointment (
    AppointmentID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserID INTEGER DEFAULT 0,
    VisitorID INTEGER DEFAULT 0,
    Status INTEGER DEFAULT 0,
    EstimatedArrivalTime DATETIME,
    EstimatedDepartureTime DATETIME,
    ActualArrivalTime DATETIME,
    ActualDepartureTime DATETIME,
    PurposeOfVisit INTEGER DEFAULT 0,
    Destination TEXT COLLATE NOCASE,
    Message TEXT COLLATE NOCASE,
    BadgeID INTEGER DEFAULT 0,
    CarParkPass TEXT COLLATE NOCASE,
    SignedInFlag BOOLEAN DEFAULT 0
);

CREATE TABLE UserDetail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CategoryID INTEGER DEFAULT 0,
    CategoryValue TEXT COLLATE NOCASE,
    DateModified DATETIME
);

-- One row for each setting that CSystemData.GetSystemData reads, in its order, with the value
-- a new installation starts with. Input fields (see frmVariousSettings): 0 not required,
-- 1 optional, 2 compulsory; Photograph, Arrival, Departure, PrintParkingPass: 0 off, 1 on.
INSERT INTO [System] (ConfigName, ConfigValue) VALUES
    ('Photograph', '1'),
    ('PreservePhoto', '0'),
    ('Preview', '1'),
    ('PrintBadge', '1'),
    ('HostName', '2'),
    ('HostOrg', '1'),
    ('HostPhone', '1'),
    ('Title', '1'),
    ('FirstName', '2'),
    ('FirstNameReading', '0'),
    ('LastName', '2'),
    ('LastNameReading', '0'),
    ('Company', '1'),
    ('ProofOfID', '1'),
    ('Arrival', '1'),
    ('Departure', '1'),
    ('PurposeOfVisit', '1'),
    ('CarNumber', '1'),
    ('PrintParkingPass', '1'),
    ('Destination', '1'),
    ('Message', '1'),
    ('Reservation', '1'),
    ('NamePattern', '1'),
    ('BadgePrinter', ''),
    ('EmergencyReportPrinter', ''),
    ('BadgeLayout', '{0}\Template\Badge\{1}\Visitor Badge.lbx'),
    ('ParkIDLayout', '{0}\Template\Parking Permit\{1}\Parking Permit.lbx'),
    ('BadgeDate', '2000-01-01 00:00:00'),
    ('BadgeID', '0'),
    ('InstallationDate', '2000-01-01 00:00:00'),
    ('ActivationDate', '2000-01-01 00:00:00'),
    ('BackupPath', ''),
    ('AutoBackup', '0'),
    ('AssignLayoutLogo', '0'),
    ('LayoutLogoPath', ''),
    ('UserTemplateFolder', ''),
    ('VisitorPreservation', '0'),
    ('MessageTemplate', '{0}\Template\Message\Message.lbx');
