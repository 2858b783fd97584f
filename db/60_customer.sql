-- Customer part: members (cci00), member statuses (ccs00), young cooperators (cli00), signatory
-- fingerprints (ccfp0); human resources: employees (hei00) and COLA issuances (hct00/hct10).
-- acl00 (member accounts, Accounting) is defined here too because the member screen lists it.

CREATE TABLE IF NOT EXISTS cci00 (
  memberNum INT AUTO_INCREMENT PRIMARY KEY,
  memberId VARCHAR(30) NOT NULL,
  memberType VARCHAR(50),
  lastName VARCHAR(100), firstName VARCHAR(100), middleName VARCHAR(100), suffixName VARCHAR(20),
  houseNo VARCHAR(100), streetNo VARCHAR(100), barangay VARCHAR(100), city VARCHAR(100),
  province VARCHAR(100), country VARCHAR(100), zipcode VARCHAR(20),
  mobileNo VARCHAR(50), landlineNo VARCHAR(50),
  birthdate DATE, gender VARCHAR(10), maritalStatus VARCHAR(20),
  tinNo VARCHAR(50), sssNo VARCHAR(50), philhealthNo VARCHAR(50), pagibigNo VARCHAR(50),
  maHouseNo VARCHAR(100), maStreetNo VARCHAR(100), maBrgy VARCHAR(100), maCity VARCHAR(100),
  maProvince VARCHAR(100), maZipcode VARCHAR(20), maCountry VARCHAR(100),
  isOfw TINYINT(1) NOT NULL DEFAULT 0,
  dateMembership DATE,
  memberStatus INT NOT NULL DEFAULT 1,
  branchCode VARCHAR(20),
  picture VARCHAR(255),
  creditLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  educLevel VARCHAR(50), educStatus VARCHAR(50), school VARCHAR(150), schoolAddress VARCHAR(200),
  yearFrom VARCHAR(10), yearTo VARCHAR(10),
  spouseName VARCHAR(150), spouseBirthdate DATE NULL,
  isYoungCoopRepresentative TINYINT(1) NOT NULL DEFAULT 0,
  isKanegoSosyo TINYINT(1) NOT NULL DEFAULT 0,
  kanegoCardNumber VARCHAR(50),
  kanegoPoints DECIMAL(18,2) NOT NULL DEFAULT 0,
  allowCharge TINYINT(1) NOT NULL DEFAULT 0,
  chargeLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  runningChargeLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  allowCreditProgram TINYINT(1) NOT NULL DEFAULT 0,
  creditProgramLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  runningCreditProgram DECIMAL(18,2) NOT NULL DEFAULT 0,
  shareCapital DECIMAL(18,2) NOT NULL DEFAULT 0,
  scNum INT NULL,
  isHauler TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50),
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (memberId)
) AUTO_INCREMENT=2; -- memberNum 1 is never a member: the member screen's navigation reads 1 as "the newest member"

CREATE TABLE IF NOT EXISTS ccs00 (
  statusNum INT PRIMARY KEY,
  statusDesc VARCHAR(50) NOT NULL
);
INSERT IGNORE INTO ccs00 (statusNum, statusDesc) VALUES (1, 'ACTIVE'), (2, 'INACTIVE'), (3, 'ON-HOLD'), (4, 'TRANSFERRED');

CREATE TABLE IF NOT EXISTS cli00 (
  mNum INT AUTO_INCREMENT PRIMARY KEY,
  memberId VARCHAR(30) NOT NULL,
  memberType VARCHAR(50),
  lastName VARCHAR(100), firstName VARCHAR(100), middleName VARCHAR(100), suffixName VARCHAR(20),
  houseNo VARCHAR(100), streetNo VARCHAR(100), barangay VARCHAR(100), city VARCHAR(100),
  province VARCHAR(100), country VARCHAR(100), zipcode VARCHAR(20),
  mobileNo VARCHAR(50), landlineNo VARCHAR(50), email VARCHAR(100), religion VARCHAR(100),
  birthdate DATE, gender VARCHAR(10), dateMembership DATE,
  memberStatus INT NOT NULL DEFAULT 1,
  branchCode VARCHAR(20), picture VARCHAR(255), school VARCHAR(150), schoolAddress VARCHAR(200),
  fatherSurName VARCHAR(100), fatherFirstName VARCHAR(100), fatherMiddleName VARCHAR(100),
  fatherOccupation VARCHAR(100), fatherContact VARCHAR(50), fatherDOB DATE NULL,
  motherSurName VARCHAR(100), motherFirstName VARCHAR(100), motherMiddleName VARCHAR(100),
  motherOccupation VARCHAR(100), motherContact VARCHAR(50), motherDOB DATE NULL,
  hogRaising TINYINT(1) NOT NULL DEFAULT 0, miniMart TINYINT(1) NOT NULL DEFAULT 0,
  riceProduction TINYINT(1) NOT NULL DEFAULT 0, poultry TINYINT(1) NOT NULL DEFAULT 0,
  others TINYINT(1) NOT NULL DEFAULT 0, specify VARCHAR(150),
  idUser VARCHAR(50),
  KEY (memberId)
);

CREATE TABLE IF NOT EXISTS ccfp0 (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  MemberID VARCHAR(30) NOT NULL,
  TransType VARCHAR(10),
  LastNameSignatory VARCHAR(100), FirstNameSignatory VARCHAR(100), MiddleNameSignatory VARCHAR(100),
  RightThumb LONGBLOB, RightIndex LONGBLOB,
  AddedBy VARCHAR(50),
  dateAdded TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS hei00 (
  employeeNum INT PRIMARY KEY,
  employeeId VARCHAR(30) NOT NULL,
  employeeType VARCHAR(30),
  lastName VARCHAR(100), firstName VARCHAR(100), middleName VARCHAR(100), suffixName VARCHAR(20),
  houseNo VARCHAR(100), streetNo VARCHAR(100), barangay VARCHAR(100), city VARCHAR(100),
  province VARCHAR(100), zipcode VARCHAR(20), mobileNo VARCHAR(50), landlineNo VARCHAR(50),
  birthdate DATE, gender VARCHAR(10), maritalStatus VARCHAR(20),
  tinNo VARCHAR(50), sssNo VARCHAR(50), philhealthNo VARCHAR(50), pagibigNo VARCHAR(50),
  dateProbationary DATE, dateRegularized DATE, employeeStatus VARCHAR(30),
  spouseName VARCHAR(150), spouseBirthdate DATE,
  memberID VARCHAR(30), transactionID VARCHAR(30), department VARCHAR(100),
  allowChit TINYINT(1) NOT NULL DEFAULT 0, allowCola TINYINT(1) NOT NULL DEFAULT 0,
  creditLimitChit DECIMAL(18,2) NOT NULL DEFAULT 0,
  chitLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  runningChitLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (employeeId)
);

CREATE TABLE IF NOT EXISTS hct00 (
  transNum INT PRIMARY KEY,
  transDate DATETIME,
  reference VARCHAR(30) NOT NULL,
  employeeID VARCHAR(30),
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  segmentCode VARCHAR(20), businessSegment VARCHAR(20), branchCode VARCHAR(20),
  idUser VARCHAR(50),
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS hct10 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50), itemCode VARCHAR(30), itemDescription VARCHAR(200),
  uomCode VARCHAR(20), uomDescription VARCHAR(100),
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  cost DECIMAL(18,4) NOT NULL DEFAULT 0,
  sellingPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  discount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  idUser VARCHAR(50),
  KEY (transNum)
);
