-- Savings part: depositor accounts, joint holders, beneficiaries, files, account types, the
-- savings/time-deposit ledger and its contract details, interest brackets, and the stored routines
-- the Savings adapters call.

-- Accounts (one row per depositorID).
CREATE TABLE IF NOT EXISTS slsa0 (
  num INT NOT NULL,
  depositorID VARCHAR(30) NOT NULL PRIMARY KEY,
  holdername VARCHAR(255),
  depositorType VARCHAR(50) NOT NULL DEFAULT '',
  signing VARCHAR(255),
  accountType VARCHAR(30),
  memberID VARCHAR(30),
  firstName VARCHAR(100), middleName VARCHAR(100), lastName VARCHAR(100), suffixName VARCHAR(20),
  birthday DATETIME,
  houseNo VARCHAR(100), streetNo VARCHAR(100), barangay VARCHAR(100), city VARCHAR(100), province VARCHAR(100),
  telephone VARCHAR(50), mobile VARCHAR(50),
  officeAddress VARCHAR(255),
  officeBldgNo VARCHAR(100), officeStreetNo VARCHAR(100), officeBarangay VARCHAR(100), officeCity VARCHAR(100),
  officeProvince VARCHAR(100), officeMobile VARCHAR(50), officeFax VARCHAR(50),
  spouseName VARCHAR(150),
  spouseFirstName VARCHAR(100), spouseMiddleName VARCHAR(100), spouseLastName VARCHAR(100),
  spouseBday DATETIME,
  status VARCHAR(20),
  isContract TINYINT(1) NOT NULL DEFAULT 0,
  monthsOfContract INT NOT NULL DEFAULT 0,
  runningNetDeposit DECIMAL(18,2) NOT NULL DEFAULT 0,
  isCashComponent TINYINT(1) NOT NULL DEFAULT 0,
  lrReference VARCHAR(30),
  isClosed TINYINT(1) NOT NULL DEFAULT 0,
  isHold TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50),
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (memberID), KEY (lrReference)
);

-- Joint / corporate holders of an account.
CREATE TABLE IF NOT EXISTS slsa1 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  depositorID VARCHAR(30) NOT NULL,
  signing VARCHAR(50),
  memberID VARCHAR(30),
  firstName VARCHAR(100), middleName VARCHAR(100), lastName VARCHAR(100), suffixName VARCHAR(20),
  houseNo VARCHAR(100), streetNo VARCHAR(100), barangay VARCHAR(100), city VARCHAR(100), province VARCHAR(100),
  country VARCHAR(100), zipcode VARCHAR(20),
  telephone VARCHAR(50), mobile VARCHAR(50),
  officeAddress VARCHAR(255),
  birthday DATETIME,
  officeBldgNo VARCHAR(100), officeStreetNo VARCHAR(100), officeBarangay VARCHAR(100), officeCity VARCHAR(100),
  officeProvince VARCHAR(100), officeMobile VARCHAR(50), officeFax VARCHAR(50),
  idUser VARCHAR(50),
  KEY (depositorID)
);

-- Beneficiaries of an account.
CREATE TABLE IF NOT EXISTS slsa2 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  depositorID VARCHAR(30) NOT NULL,
  firstName VARCHAR(100), middleName VARCHAR(100), lastName VARCHAR(100),
  birthday DATETIME,
  relationship VARCHAR(50),
  KEY (depositorID)
);

-- Documents attached to an account.
CREATE TABLE IF NOT EXISTS slsf0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  depositorID VARCHAR(30) NOT NULL,
  displayname VARCHAR(255),
  filename VARCHAR(255),
  path VARCHAR(255),
  idUser VARCHAR(50),
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (depositorID)
);

-- Account (depositor) types with their account-number and certificate series.
CREATE TABLE IF NOT EXISTS slsdt (
  num INT NOT NULL PRIMARY KEY,
  prefix VARCHAR(10),
  depositorType VARCHAR(50) NOT NULL,
  code VARCHAR(10) NOT NULL,
  series INT NOT NULL DEFAULT 0,
  certificateNum INT NOT NULL DEFAULT 0,
  active TINYINT(1) NOT NULL DEFAULT 1,
  OpeningBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  MinBalToComputeInterest DECIMAL(18,2) NOT NULL DEFAULT 0,
  maintainingBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  idUser VARCHAR(50)
);

-- Ledger: every deposit, withdrawal, interest and time-deposit entry, with its passbook and
-- mobilization line/page and print flags.
CREATE TABLE IF NOT EXISTS slsl0 (
  transNum INT NOT NULL PRIMARY KEY,
  transDate DATETIME NOT NULL,
  reference VARCHAR(30),
  crossreference VARCHAR(50),
  transType VARCHAR(10),
  depositorID VARCHAR(30) NOT NULL,
  depositorName VARCHAR(255),
  depositorType VARCHAR(50),
  deposit DECIMAL(18,2) NOT NULL DEFAULT 0,
  withdraw DECIMAL(18,2) NOT NULL DEFAULT 0,
  interest DECIMAL(18,2) NOT NULL DEFAULT 0,
  balance DECIMAL(18,2) NOT NULL DEFAULT 0,
  withdrawBy VARCHAR(255),
  -- The time-deposit inserts name the line/page parameters without binding them, so they stay NULL there.
  linenumber INT NULL,
  pageNumber INT NULL,
  linenumberMob INT NULL,
  pageNumberMob INT NULL,
  forPrint TINYINT(1) NOT NULL DEFAULT 1,
  printed TINYINT(1) NOT NULL DEFAULT 0,
  forPrintMob TINYINT(1) NOT NULL DEFAULT 1,
  printedMob TINYINT(1) NOT NULL DEFAULT 0,
  segmentCode VARCHAR(20), businessSegment VARCHAR(20), branchCode VARCHAR(20),
  idUser VARCHAR(50),
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (depositorID), KEY (reference)
);

-- Time-deposit contract details of an 'SJ' ledger entry.
CREATE TABLE IF NOT EXISTS slsl2 (
  transNum INT NOT NULL PRIMARY KEY,
  MonthsOfContract INT NOT NULL DEFAULT 0,
  rate DECIMAL(18,4) NOT NULL DEFAULT 0,
  dateOfMaturity DATETIME,
  interestToBeEarn DECIMAL(18,2) NOT NULL DEFAULT 0,
  ctdcnum INT NOT NULL DEFAULT 0,
  matured TINYINT(1) NOT NULL DEFAULT 0,
  renewed TINYINT(1) NOT NULL DEFAULT 0,
  withdrawn TINYINT(1) NOT NULL DEFAULT 0,
  cancelled TINYINT(1) NOT NULL DEFAULT 0
);

-- Interest brackets (yearly rate in percent) by depositor type, amount and months.
CREATE TABLE IF NOT EXISTS slss0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  depositorType VARCHAR(50) NOT NULL,
  minAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  maxAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  minMonth INT NOT NULL DEFAULT 0,
  maxMonth INT NOT NULL DEFAULT 0,
  interest DECIMAL(18,4) NOT NULL DEFAULT 0,
  active TINYINT(1) NOT NULL DEFAULT 1
);

-- Lines per passbook page and per mobilization page (the mobilization figure is the one
-- APassbookPrint.GetLineAndPageNumberMobilization writes out).
DROP FUNCTION IF EXISTS getMaxLineNumber_SAVINGS;
DROP FUNCTION IF EXISTS getMaxMobilizationLineNumber_SAVINGS;
DROP FUNCTION IF EXISTS getInterest;
DROP PROCEDURE IF EXISTS updateSavingsTransactions;
DELIMITER //
CREATE FUNCTION getMaxLineNumber_SAVINGS() RETURNS INT DETERMINISTIC RETURN 30 //
CREATE FUNCTION getMaxMobilizationLineNumber_SAVINGS() RETURNS INT DETERMINISTIC RETURN 31 //
-- Interest of an account for the quarter fromDate..toDate: the balance at the end of the quarter
-- times the yearly rate of its bracket (slss0, by depositor type and amount), for one quarter;
-- nothing when the balance is under the type's minimum balance to compute interest.
CREATE FUNCTION getInterest(p_depositorID VARCHAR(30), p_fromDate DATETIME, p_toDate DATETIME, p_baseDate DATETIME)
RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  DECLARE v_balance DECIMAL(18,2);
  DECLARE v_type VARCHAR(50);
  DECLARE v_min DECIMAL(18,2);
  DECLARE v_rate DECIMAL(18,4);
  SELECT ifnull(sum(deposit - withdraw + interest), 0) INTO v_balance FROM slsl0
    WHERE depositorID = p_depositorID AND transDate <= p_toDate;
  SELECT a.depositorType, ifnull(t.MinBalToComputeInterest, 0) INTO v_type, v_min FROM slsa0 a
    LEFT JOIN slsdt t ON t.depositorType = a.depositorType AND t.active = 1 WHERE a.depositorID = p_depositorID LIMIT 1;
  IF v_balance < v_min OR v_balance <= 0 THEN RETURN 0; END IF;
  SELECT ifnull(max(interest), 0) INTO v_rate FROM slss0
    WHERE active = 1 AND depositorType = v_type AND v_balance BETWEEN minAmount AND maxAmount;
  RETURN round(v_balance * v_rate / 100 / 4, 2);
END //
-- Called after each account's interest is posted; the ledger needs no further change here.
CREATE PROCEDURE updateSavingsTransactions(p_depositorID VARCHAR(30), p_baseDate DATETIME, p_fromDate DATETIME, p_toDate DATETIME)
BEGIN
END //
DELIMITER ;

-- Seed: Savings and Time Deposit transaction types (SST00, System part's table), account types
-- and interest brackets. Codes are unique per module: 'TR' (Renew) stands here and in Inventory.
INSERT IGNORE INTO sst00 (transType, description, module, series, operand) VALUES
  ('SD', 'Savings Deposit', 'Savings', 0, '1'),
  ('SW', 'Savings Withdraw', 'Savings', 0, '-1'),
  ('SN', 'Savings Interest', 'Savings', 0, '1'),
  ('SJ', 'Time Deposit', 'Time Deposit', 0, '1'),
  ('TI', 'Time Interest', 'Time Deposit', 0, '1'),
  ('TW', 'Time Withdraw', 'Time Deposit', 0, '-1'),
  ('TR', 'Renew', 'Time Deposit', 0, '1');
-- The accounts a JV line posts to savings as a deposit or withdrawal, or as savings interest.
INSERT IGNORE INTO aca00 (accountCode, accountName) VALUES
  ('2-1101', 'Savings Deposits'), ('2-1102', 'Interest on Savings Deposits');
INSERT IGNORE INTO ssgs0 (configName, configValue) VALUES
  ('SAVINGS_ACCOUNT', '2-1101'), ('SAVINGS_INTEREST_ACCOUNT', '2-1102');

-- A JV line on the savings account finds its depositor's type by the first three characters of the
-- account id (code-branch-series), so the regular savings code has three letters.
INSERT IGNORE INTO slsdt (num, prefix, depositorType, code, series, active, OpeningBalance, MinBalToComputeInterest, maintainingBalance) VALUES
  (1, 'RS', 'REGULAR SAVINGS', 'RSD', 0, 1, 100, 1000, 100),
  (2, 'TD', 'TIME DEPOSIT', 'TD', 0, 1, 10000, 0, 0);

INSERT INTO slss0 (depositorType, minAmount, maxAmount, minMonth, maxMonth, interest, active)
SELECT 'REGULAR SAVINGS', 0, 99999999.99, 0, 0, 2, 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM slss0);
INSERT INTO slss0 (depositorType, minAmount, maxAmount, minMonth, maxMonth, interest, active)
SELECT 'TIME DEPOSIT', 10000, 99999999.99, 1, 12, 4, 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM slss0 WHERE depositorType = 'TIME DEPOSIT');

-- Rights of the deposit and withdrawal screens (they check canAdd and canBackDate by these names).
INSERT INTO ssur1 (idUser, moduleNum, description, formName, canView, canAdd, canEdit, canPrint, canCancel, canApprove, canAuthorize, canBackDate)
SELECT 'ADMINISTRATOR', 9, d, f, 1, 1, 1, 1, 1, 1, 1, 1 FROM (SELECT 'Deposit' d, 'frmDeposit' f UNION ALL SELECT 'Withdraw', 'frmWithdraw') x
WHERE NOT EXISTS (SELECT 1 FROM ssur1 WHERE idUser = 'ADMINISTRATOR' AND formName = x.f);
INSERT IGNORE INTO ssur0 (idUser, moduleNum, formName, canView, canAdd, canEdit, canPrint, canCancel, canApprove, canAuthorize, canBackDate, uniqueCol)
  SELECT 'ADMINISTRATOR', 9, formName, 1, 1, 1, 1, 1, 1, 1, 1, CONCAT('ADMINISTRATOR', formName) FROM ssur1 WHERE idUser = 'ADMINISTRATOR' AND formName IN ('frmDeposit', 'frmWithdraw');
