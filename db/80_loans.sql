-- Loans part: loan types and their requirements, loan accounts with co-makers, collaterals,
-- purposes and requirements, batches.

CREATE TABLE IF NOT EXISTS sllts (
  ltNum INT PRIMARY KEY,
  loanDesc VARCHAR(150) NOT NULL DEFAULT '',
  interestRate DECIMAL(18,4) NOT NULL DEFAULT 0,
  penaltyRate DECIMAL(18,4) NOT NULL DEFAULT 0,
  gracePeriod INT NOT NULL DEFAULT 0,
  interestType VARCHAR(30) NOT NULL DEFAULT '',
  status VARCHAR(20) NOT NULL DEFAULT 'ACTIVE',
  idUser VARCHAR(50),
  notarialFee DECIMAL(18,2) NOT NULL DEFAULT 0,
  filingFee DECIMAL(18,2) NOT NULL DEFAULT 0,
  serviceFee DECIMAL(18,4) NOT NULL DEFAULT 0,
  withCashComponent TINYINT(1) NOT NULL DEFAULT 0,
  interestOnCashComponent TINYINT(1) NOT NULL DEFAULT 0,
  withMonthlyPayment TINYINT(1) NOT NULL DEFAULT 0,
  transType VARCHAR(10),
  item VARCHAR(100),
  loanReceivableCodeC VARCHAR(20),
  interestIncomeCodeC VARCHAR(20),
  loanReceivableCodeP VARCHAR(20),
  interestIncomeCodeP VARCHAR(20),
  terms DECIMAL(10,2) NOT NULL DEFAULT 0,
  ceilingAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  category INT NOT NULL DEFAULT 1,
  security VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS slr00 (
  requirementNum INT AUTO_INCREMENT PRIMARY KEY,
  requirementDesc VARCHAR(150) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS sllr0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  requirementNum INT NOT NULL,
  ltNum INT NOT NULL
);

CREATE TABLE IF NOT EXISTS slcl0 (
  collateralNum INT AUTO_INCREMENT PRIMARY KEY,
  collateralDesc VARCHAR(150) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS sllb0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  batchNo VARCHAR(30) NOT NULL DEFAULT '',
  commodity VARCHAR(100),
  maturityDate DATE,
  landbankServicingUnit VARCHAR(150),
  dateOfApplication DATE,
  encodedBy VARCHAR(100),
  checkedBy VARCHAR(100),
  batchStatus VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS slla0 (
  accountNum INT PRIMARY KEY,
  reference VARCHAR(30),
  memberId VARCHAR(30) NOT NULL,
  memberName VARCHAR(150) NOT NULL DEFAULT '',
  applicationDate DATETIME NOT NULL,
  approvalDate DATETIME,
  startDate DATETIME,
  maturityDate DATETIME,
  pnMaturityDate DATETIME,
  notarialDate DATETIME,
  purpose VARCHAR(255),
  ltNum INT NOT NULL,
  loanAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  hectarages INT NOT NULL DEFAULT 0,
  approvedAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  releasedAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  balance DECIMAL(18,2) NOT NULL DEFAULT 0,
  monthlyAmortization DECIMAL(18,2) NOT NULL DEFAULT 0,
  terms DECIMAL(10,2) NOT NULL DEFAULT 0,
  lastPaymentDate DATETIME,
  idUser VARCHAR(50),
  status VARCHAR(20) NOT NULL DEFAULT 'OPEN',
  accountCode VARCHAR(20),
  accountName VARCHAR(150),
  transType VARCHAR(10),
  posBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  cashComponent DECIMAL(18,2) NOT NULL DEFAULT 0,
  equity DECIMAL(18,2) NOT NULL DEFAULT 0,
  extensionAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  paidtodate DECIMAL(18,2) NOT NULL DEFAULT 0,
  appliedAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  appliedInterest DECIMAL(18,2) NOT NULL DEFAULT 0,
  outstandingBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  outstandingInterest DECIMAL(18,2) NOT NULL DEFAULT 0,
  outstandingPenalty DECIMAL(18,2) NOT NULL DEFAULT 0,
  outstandingServiceCharge DECIMAL(18,2) NOT NULL DEFAULT 0,
  outstandingNotarialFee DECIMAL(18,2) NOT NULL DEFAULT 0,
  outstandingCashBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  outstandingCashInterest DECIMAL(18,2) NOT NULL DEFAULT 0,
  batchNum INT NOT NULL DEFAULT 0,
  security VARCHAR(100),
  headsOfAnimal VARCHAR(50),
  remarks VARCHAR(255),
  farmAddress VARCHAR(255),
  landIdentificationNo VARCHAR(100),
  googleMapId VARCHAR(255),
  KEY (reference), KEY (memberId)
);

CREATE TABLE IF NOT EXISTS slcm0 (
  cmNum INT AUTO_INCREMENT PRIMARY KEY,
  memberId VARCHAR(30),
  fullName VARCHAR(150),
  accountNum INT NOT NULL
);

CREATE TABLE IF NOT EXISTS sllar (
  num INT AUTO_INCREMENT PRIMARY KEY,
  accountNum INT NOT NULL,
  requirementNum INT NOT NULL
);

CREATE TABLE IF NOT EXISTS sllac (
  num INT AUTO_INCREMENT PRIMARY KEY,
  accountNum INT NOT NULL,
  collateralNum INT NOT NULL,
  appraiseValue DECIMAL(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sllp0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  accountNum INT NOT NULL,
  purposeNum INT,
  purpose VARCHAR(255)
);

-- Seeds: the loan reference series, the GL accounts the loan-type screen lists, the settings the
-- loan screens read.
INSERT IGNORE INTO sst00 (transType, description, module, series) VALUES ('LR', 'Loan Receivable', 'BELNEZO', 0);
INSERT IGNORE INTO aca00 (accountCode, accountName) VALUES
  ('1-1301', 'Loans Receivable - Current'), ('1-1302', 'Loans Receivable - Past Due'),
  ('4-1101', 'Interest Income - Loans Current'), ('4-1102', 'Interest Income - Loans Past Due'),
  ('4-1201', 'Penalties on Loans'), ('4-1301', 'Service Charges on Loans'), ('4-1302', 'Notarial Fees on Loans');
INSERT IGNORE INTO ssgs0 (configName, configValue) VALUES ('LOAN_MATURITY_NOTIF_INTRVL', '30'),
  ('LOAN_PENALTY_ACCOUNT_CODE', '4-1201'), ('SERVICE_CHARGE_ACCOUNT_CODE', '4-1301'), ('NOTARIAL_FEE_ACCOUNT', '4-1302');
INSERT IGNORE INTO slr00 (requirementNum, requirementDesc) VALUES (1, 'Valid ID'), (2, 'Barangay Clearance'), (3, 'Land Title');
INSERT IGNORE INTO slcl0 (collateralNum, collateralDesc) VALUES (1, 'Land Title'), (2, 'Vehicle');

