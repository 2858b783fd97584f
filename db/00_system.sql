-- System part: transaction types and their series (SST00), settings, and the tables the
-- start and the System screens read. Every part adds its own file; db/start.sh loads them in order.

CREATE TABLE IF NOT EXISTS sst00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transType VARCHAR(10) NOT NULL,
  description VARCHAR(100) NOT NULL DEFAULT '',
  module VARCHAR(50) NOT NULL DEFAULT '',
  series INT NOT NULL DEFAULT 0,
  operand VARCHAR(5) NOT NULL DEFAULT '0',
  idUser VARCHAR(50),
  posType VARCHAR(50),
  withCreditLimit TINYINT(1) NOT NULL DEFAULT 0,
  withOrderSlip TINYINT(1) NOT NULL DEFAULT 0,
  itemToFilter VARCHAR(100),
  interestRate DECIMAL(18,4) NOT NULL DEFAULT 0,
  interestAfter DECIMAL(18,4) NOT NULL DEFAULT 0,
  penaltyRate DECIMAL(18,4) NOT NULL DEFAULT 0,
  penaltyAfter DECIMAL(18,4) NOT NULL DEFAULT 0,
  accountCode VARCHAR(20),
  employeeOnly TINYINT(1) NOT NULL DEFAULT 0,
  isKanego TINYINT(1) NOT NULL DEFAULT 0,
  uomFilter VARCHAR(100),
  withOverride TINYINT(1) NOT NULL DEFAULT 0,
  withOR TINYINT(1) NOT NULL DEFAULT 0,
  intAccount VARCHAR(20),
  penAccount VARCHAR(20),
  withSignatory TINYINT(1) NOT NULL DEFAULT 0,
  signatoryOnly TINYINT(1) NOT NULL DEFAULT 0,
  memberOrBranchCreditLimit TINYINT(1) NOT NULL DEFAULT 0,
  allowNoEffectInventory TINYINT(1) NOT NULL DEFAULT 0,
  transTypeLedger VARCHAR(10),
  isActive TINYINT(1) NOT NULL DEFAULT 1,
  UNIQUE KEY (transType, module)
);

-- Chart of accounts (the Accounting part adds its columns).
CREATE TABLE IF NOT EXISTS aca00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  cNum INT NOT NULL DEFAULT 0,
  accountCode VARCHAR(20) NOT NULL,
  accountName VARCHAR(150) NOT NULL DEFAULT '',
  active TINYINT(1) NOT NULL DEFAULT 1,
  idUser VARCHAR(50),
  UNIQUE KEY (accountCode),
  KEY (cNum)
);

-- Named settings read by GenConfigurationAdapter.
CREATE TABLE IF NOT EXISTS ssgs0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  configName VARCHAR(100) NOT NULL,
  configValue VARCHAR(255),
  UNIQUE KEY (configName)
);

-- Payments spread over their lines by the stored procedure runner (StoreProc), then extracted.
CREATE TABLE IF NOT EXISTS tmp_ip (
  num INT AUTO_INCREMENT PRIMARY KEY,
  branchCode VARCHAR(20), transType VARCHAR(10), reference VARCHAR(50), transDate DATETIME,
  memberId VARCHAR(50), crossreference VARCHAR(50), idpaymentMethod VARCHAR(20), debit VARCHAR(30),
  credit VARCHAR(30), checkNo VARCHAR(50), checkDate DATETIME NULL, bank VARCHAR(50),
  amount DECIMAL(18,2), idUser VARCHAR(50)
);

-- Users (log-in), their groups, modules and rights.
CREATE TABLE IF NOT EXISTS ssu00 (
  userNum INT AUTO_INCREMENT PRIMARY KEY,
  idUser VARCHAR(50) NOT NULL,
  password VARCHAR(64),
  firstName VARCHAR(100), middleName VARCHAR(100), lastName VARCHAR(100), suffix VARCHAR(20),
  branch VARCHAR(100), position VARCHAR(100), employeeID VARCHAR(50), userGroup VARCHAR(50),
  active TINYINT(1) NOT NULL DEFAULT 1,
  addedBy VARCHAR(50),
  lastLogDate DATETIME,
  datePasswordChange DATETIME,
  UNIQUE KEY (idUser)
);

CREATE TABLE IF NOT EXISTS ssug0 (
  id INT AUTO_INCREMENT PRIMARY KEY,
  userGroup VARCHAR(50) NOT NULL,
  description VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS ssum0 (
  moduleNum INT PRIMARY KEY,
  module VARCHAR(50) NOT NULL
);

-- The rights one user (ssur0) or one user group's template (ssur1, idUser = the group) has per form.
CREATE TABLE IF NOT EXISTS ssur0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  idUser VARCHAR(50) NOT NULL,
  moduleNum INT NOT NULL,
  formName VARCHAR(100) NOT NULL,
  canView TINYINT(1) NOT NULL DEFAULT 0, canAdd TINYINT(1) NOT NULL DEFAULT 0,
  canEdit TINYINT(1) NOT NULL DEFAULT 0, canPrint TINYINT(1) NOT NULL DEFAULT 0,
  canCancel TINYINT(1) NOT NULL DEFAULT 0, canApprove TINYINT(1) NOT NULL DEFAULT 0,
  canAuthorize TINYINT(1) NOT NULL DEFAULT 0, canBackDate TINYINT(1) NOT NULL DEFAULT 0,
  uniqueCol VARCHAR(160) NOT NULL,
  UNIQUE KEY (uniqueCol)
);

CREATE TABLE IF NOT EXISTS ssur1 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  idUser VARCHAR(50) NOT NULL,
  moduleNum INT NOT NULL,
  description VARCHAR(100),
  formName VARCHAR(100) NOT NULL,
  isHeader VARCHAR(1) DEFAULT 'C',
  canView TINYINT(1) NOT NULL DEFAULT 0, canAdd TINYINT(1) NOT NULL DEFAULT 0,
  canEdit TINYINT(1) NOT NULL DEFAULT 0, canPrint TINYINT(1) NOT NULL DEFAULT 0,
  canCancel TINYINT(1) NOT NULL DEFAULT 0, canApprove TINYINT(1) NOT NULL DEFAULT 0,
  canAuthorize TINYINT(1) NOT NULL DEFAULT 0, canBackDate TINYINT(1) NOT NULL DEFAULT 0
);

-- Authorizations given by one user for another's transaction.
CREATE TABLE IF NOT EXISTS ssa00 (
  aNum INT PRIMARY KEY,
  autIdUser VARCHAR(50), authorizedFor VARCHAR(100), remarks VARCHAR(255),
  reference VARCHAR(50), transNum INT, idUser VARCHAR(50)
);

-- Reports and who may view them.
CREATE TABLE IF NOT EXISTS ssrm0 (
  rmNum INT AUTO_INCREMENT PRIMARY KEY,
  reportName VARCHAR(100) NOT NULL, moduleNum INT, reportPath VARCHAR(255), idUser VARCHAR(50),
  description VARCHAR(255), filename VARCHAR(150), active TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS ssrmr (
  num INT AUTO_INCREMENT PRIMARY KEY,
  moduleNum INT, rmNum INT, idUser VARCHAR(50), accessGivenBy VARCHAR(50)
);

-- Company: name (sss00), set-up of this site (sscs0), branches, business segments, segments, warehouses.
CREATE TABLE IF NOT EXISTS sss00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  description VARCHAR(150) NOT NULL
);

CREATE TABLE IF NOT EXISTS sscs0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  branchCode VARCHAR(20) NOT NULL,
  defaultWarehouse VARCHAR(20) NOT NULL,
  telmevexBranchCode VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS ssb00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  branchCode VARCHAR(20) NOT NULL,
  description VARCHAR(100) NOT NULL DEFAULT '',
  businessSegment VARCHAR(20),
  idUser VARCHAR(50),
  UNIQUE KEY (branchCode)
);

CREATE TABLE IF NOT EXISTS ssbs0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  businessSegment VARCHAR(20) NOT NULL,
  description VARCHAR(100) NOT NULL DEFAULT '',
  mainSegment VARCHAR(20),
  idUser VARCHAR(50),
  UNIQUE KEY (businessSegment)
);

CREATE TABLE IF NOT EXISTS sssg0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  segmentCode VARCHAR(20) NOT NULL,
  description VARCHAR(100) NOT NULL DEFAULT '',
  idUser VARCHAR(50),
  UNIQUE KEY (segmentCode)
);

CREATE TABLE IF NOT EXISTS ssw00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  warehouseCode VARCHAR(20) NOT NULL,
  description VARCHAR(100) NOT NULL DEFAULT '',
  branchCode VARCHAR(20),
  IsBranchFranchisee TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50),
  UNIQUE KEY (warehouseCode)
);

-- Terminals and their permit (MIN) numbers.
CREATE TABLE IF NOT EXISTS smin0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  terminalNo VARCHAR(100) NOT NULL,
  minNumber VARCHAR(50)
);

-- Links of the outside services (credentials, authentication, inventory, membership, vendor).
CREATE TABLE IF NOT EXISTS api00 (
  id INT AUTO_INCREMENT PRIMARY KEY,
  details VARCHAR(50) NOT NULL,
  link VARCHAR(255)
);

-- SMS: gateway switch, code numbers left out of SMS, message templates.
CREATE TABLE IF NOT EXISTS ssms0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  active TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS ssms1 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  codeNum VARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS ssnm0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(50) NOT NULL,
  message VARCHAR(500),
  active TINYINT(1) NOT NULL DEFAULT 1
);

-- Seed: the company this site runs for, and the administrator (user ADMINISTRATOR, password admin123)
-- with every right on every form.
INSERT IGNORE INTO sss00 (num, description) VALUES (1, 'MAIN COOPERATIVE');
INSERT IGNORE INTO sssg0 (segmentCode, description) VALUES ('SG01', 'MAIN SEGMENT');
INSERT IGNORE INTO ssbs0 (businessSegment, description, mainSegment) VALUES ('BS01', 'MAIN BUSINESS SEGMENT', 'SG01');
INSERT IGNORE INTO ssb00 (branchCode, description, businessSegment) VALUES ('B01', 'MAIN BRANCH', 'BS01');
INSERT IGNORE INTO ssw00 (warehouseCode, description, branchCode) VALUES ('W01', 'MAIN WAREHOUSE', 'B01');
INSERT IGNORE INTO sscs0 (num, branchCode, defaultWarehouse, telmevexBranchCode) VALUES (1, 'B01', 'W01', '01');
INSERT IGNORE INTO ssgs0 (configName, configValue) VALUES ('USER_PASSWORD_EXPIRATION_IN_DAYS', '90');
-- Folder (on this machine, with GI/ RV/ IP/ RG/ RC/ GR/ AR/ in it) the extracts are written to.
INSERT IGNORE INTO ssgs0 (configName, configValue) VALUES ('FLAT_FILE_PATH', '/tmp/garverel-flat/');
-- The extracts are written by the server (SELECT ... INTO OUTFILE): the program's user needs FILE.
GRANT FILE ON *.* TO 'garverel'@'localhost', 'garverel'@'127.0.0.1';
INSERT IGNORE INTO ssms0 (num, active) VALUES (1, 0);
INSERT IGNORE INTO api00 (id, details, link) VALUES
  (1, 'Credentials', 'http://127.0.0.1:8765/api/credentials'),
  (2, 'Authentication', 'http://127.0.0.1:8765/api/authentication'),
  (3, 'SporkInventory', 'http://127.0.0.1:8765/inventory'),
  (4, 'SporkMembership', 'http://127.0.0.1:8765/membership'),
  (5, 'SporkVendor', 'http://127.0.0.1:8765/vendor');
INSERT IGNORE INTO ssum0 (moduleNum, module) VALUES
  (1, 'System'), (2, 'Customer'), (3, 'Sales'), (4, 'Purchasing'), (5, 'Finance'), (6, 'Inventory'),
  (7, 'Accounting'), (8, 'Human Resource'), (9, 'Savings'), (10, 'Loans'), (11, 'Investment');
INSERT IGNORE INTO ssug0 (id, userGroup, description) VALUES (1, 'ADMINISTRATOR', 'Administrators');
INSERT INTO ssur1 (idUser, moduleNum, description, formName, canView, canAdd, canEdit, canPrint, canCancel, canApprove, canAuthorize, canBackDate)
SELECT 'ADMINISTRATOR', m, d, f, 1, 1, 1, 1, 1, 1, 1, 1 FROM (
  SELECT 1 m, 'Back office' d, 'Form2' f UNION ALL SELECT 1, 'Segment', 'frmSegment' UNION ALL SELECT 1, 'Business segment', 'frmBusinessSegment'
  UNION ALL SELECT 1, 'Branch', 'frmBranch' UNION ALL SELECT 1, 'Warehouse', 'frmWarehouse' UNION ALL SELECT 1, 'Category', 'frmCategory'
  UNION ALL SELECT 1, 'Unit of measure', 'frmUnitOfMeasure' UNION ALL SELECT 1, 'Users', 'frmUsers' UNION ALL SELECT 1, 'Stored procedure', 'frmStoredProcedure'
  UNION ALL SELECT 1, 'Paiwi mortality', 'frmPaiwiMortality' UNION ALL SELECT 1, 'Paiwi piglet slip', 'frmPaiwiPigletSlip'
  UNION ALL SELECT 1, 'Report maintenance', 'frmReportMaintenance' UNION ALL SELECT 1, 'Transaction types', 'frmTransactionTypes'
  UNION ALL SELECT 1, 'API setup', 'frmAPISetup' UNION ALL SELECT 1, 'SMS configuration', 'frmSmsConfiguration'
  UNION ALL SELECT 2, 'Member information', 'frmMemberInformation' UNION ALL SELECT 2, 'Young cooperators', 'frmYoungCoop'
  UNION ALL SELECT 3, 'Point of sale', 'frmPointOfSale' UNION ALL SELECT 3, 'LR', 'frmLR' UNION ALL SELECT 3, 'Piglet slip', 'frmPigletSlip'
  UNION ALL SELECT 3, 'Mortality slip', 'frmMortalitySlip' UNION ALL SELECT 3, 'Weight slip', 'frmWeightSlip'
  UNION ALL SELECT 3, 'Contract growing', 'frmContractGrowing' UNION ALL SELECT 3, 'POS office', 'frmPOSOffice'
  UNION ALL SELECT 3, 'Return from customer', 'frmReturnFromCustomer'
  UNION ALL SELECT 4, 'Vendor', 'frmVendor' UNION ALL SELECT 4, 'Purchase request', 'frmPurchaseRequest'
  UNION ALL SELECT 4, 'Receipt from vendor', 'frmReceiptFromVendor' UNION ALL SELECT 4, 'Return goods', 'frmReturnGoods'
  UNION ALL SELECT 5, 'Payment', 'frmPayment' UNION ALL SELECT 5, 'Members ledger', 'frmMembersLedger' UNION ALL SELECT 5, 'Bank deposit', 'frmBankDeposit'
  UNION ALL SELECT 5, 'Credit program limit', 'frmCreditProgramLimit' UNION ALL SELECT 5, 'Manual reconciliation', 'frmManualRecon'
  UNION ALL SELECT 5, 'Run DCPR', 'frmRunDCPR' UNION ALL SELECT 5, 'Interest generation', 'frmInterestGenerationSending'
  UNION ALL SELECT 6, 'Item', 'frmItem' UNION ALL SELECT 6, 'Request template', 'frmRequestTemplate' UNION ALL SELECT 6, 'Stock request', 'frmStockRequest'
  UNION ALL SELECT 6, 'Receiving', 'frmTransactionReceiving' UNION ALL SELECT 6, 'Issuance', 'frmTransactionIssuance'
  UNION ALL SELECT 6, 'Stock adjustment', 'frmTransactionStockAdjustment' UNION ALL SELECT 6, 'Stock count', 'frmStockCount'
  UNION ALL SELECT 6, 'Request stock', 'frmTransactionRequestStock' UNION ALL SELECT 6, 'Spork', 'frmSpork'
  UNION ALL SELECT 7, 'Chart of accounts', 'frmCoa' UNION ALL SELECT 7, 'Journal voucher', 'frmJournalVoucher'
  UNION ALL SELECT 7, 'Share capital', 'frmShareCapital' UNION ALL SELECT 7, 'Credit limit', 'frmCreditLimit' UNION ALL SELECT 7, 'Revalue', 'frmRevalue'
  UNION ALL SELECT 8, 'COLA', 'frmCola'
  UNION ALL SELECT 9, 'Savings application', 'frmApplication' UNION ALL SELECT 9, 'Time deposit', 'frmTimeDeposit'
  UNION ALL SELECT 9, 'Time deposit withdrawal', 'frmTimeDepositWithdraw' UNION ALL SELECT 9, 'New time deposit contract', 'frmNewContractForTimeDeposit'
  UNION ALL SELECT 10, 'Loan payment', 'frmLoanPayment' UNION ALL SELECT 10, 'Loan type set-up', 'frmLoanTypeSetup'
  UNION ALL SELECT 11, 'Investment project', 'frmInvestmentProject'
) x WHERE NOT EXISTS (SELECT 1 FROM ssur1);
INSERT IGNORE INTO ssu00 (idUser, password, firstName, lastName, branch, position, userGroup, active, addedBy, lastLogDate, datePasswordChange)
  VALUES ('ADMINISTRATOR', md5('l56JhJB3seXIQlo+GFzDQQ=='), 'SYSTEM', 'ADMINISTRATOR', 'MAIN BRANCH', 'Administrator', 'ADMINISTRATOR', 1, 'ADMINISTRATOR', NOW(), NOW());
INSERT IGNORE INTO ssur0 (idUser, moduleNum, formName, canView, canAdd, canEdit, canPrint, canCancel, canApprove, canAuthorize, canBackDate, uniqueCol)
  SELECT 'ADMINISTRATOR', moduleNum, formName, 1, 1, 1, 1, 1, 1, 1, 1, CONCAT('ADMINISTRATOR', formName) FROM ssur1 WHERE idUser = 'ADMINISTRATOR';
