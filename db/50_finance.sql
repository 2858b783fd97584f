-- Finance and accounting part: journal vouchers, official receipts and their payments, bank
-- deposits, manual reconciliation, DCPR, interest, revaluation and share capital.

CREATE TABLE IF NOT EXISTS fjv00 (
  transNum INT PRIMARY KEY,
  reference VARCHAR(30),
  branchname VARCHAR(100),
  total DECIMAL(18,2) NOT NULL DEFAULT 0,
  transDate DATETIME,
  remarks VARCHAR(500),
  paymentCode VARCHAR(30),
  status VARCHAR(10) DEFAULT 'OPEN',
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50),
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS fjv10 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  detailNum INT,
  accountCode VARCHAR(20),
  accountName VARCHAR(150),
  memberId VARCHAR(30),
  memberName VARCHAR(200),
  crossReference VARCHAR(30),
  debit DECIMAL(18,2) NOT NULL DEFAULT 0,
  credit DECIMAL(18,2) NOT NULL DEFAULT 0,
  paidtodate DECIMAL(18,2) NOT NULL DEFAULT 0,
  status VARCHAR(10) DEFAULT 'OPEN',
  refTransType VARCHAR(10),
  AccountNo VARCHAR(30),
  terminalNo VARCHAR(30),
  intcomputed TINYINT(1) NOT NULL DEFAULT 0,
  isCashComponent TINYINT(1) NOT NULL DEFAULT 0,
  lastPaymentDate DATETIME NULL,
  idUser VARCHAR(50),
  KEY (transNum)
);

CREATE TABLE IF NOT EXISTS fp000 (
  transNum INT PRIMARY KEY,
  reference VARCHAR(30),
  total DECIMAL(18,2) NOT NULL DEFAULT 0,
  transDate DATETIME,
  memberId VARCHAR(30),
  memberName VARCHAR(200),
  remarks VARCHAR(500),
  status VARCHAR(10),
  type INT NOT NULL DEFAULT 0,
  accountNum VARCHAR(30),
  accountCode VARCHAR(20),
  accountName VARCHAR(150),
  paidBy VARCHAR(200),
  branchCode VARCHAR(20),
  toBranchCode VARCHAR(20),
  transType VARCHAR(10),
  series VARCHAR(30),
  refTransType VARCHAR(10),
  isInterBranch TINYINT(1) NOT NULL DEFAULT 0,
  AccountNo VARCHAR(30),
  terminalNo VARCHAR(30),
  minnumber VARCHAR(50),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  extracted CHAR(1) NOT NULL DEFAULT 'N',
  smsSentStatus TINYINT(1) NOT NULL DEFAULT 0,
  smsSentDate DATETIME NULL,
  idUser VARCHAR(50),
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS fp100 (
  detailNum INT PRIMARY KEY,
  transNum INT NOT NULL,
  crossReference VARCHAR(30),
  accountCode VARCHAR(20),
  accountName VARCHAR(150),
  amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  balance DECIMAL(18,2) NOT NULL DEFAULT 0,
  pType VARCHAR(5),
  refTransType VARCHAR(10),
  idUser VARCHAR(50),
  KEY (transNum)
);

-- Payment lines (tender) of receipts and sales.
CREATE TABLE IF NOT EXISTS ftp00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  orDetailNum INT,
  transType VARCHAR(10),
  paymentCode VARCHAR(30),
  paymentName VARCHAR(50),
  amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  changeAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  checkNumber VARCHAR(50),
  bankCode VARCHAR(20),
  bankName VARCHAR(100),
  checkDate DATETIME NULL,
  accountCode VARCHAR(20),
  accountName VARCHAR(150),
  extracted CHAR(1) NOT NULL DEFAULT 'N',
  idUser VARCHAR(50),
  KEY (transNum)
);

CREATE TABLE IF NOT EXISTS fpm00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  paymentCode VARCHAR(30) NOT NULL,
  paymentName VARCHAR(50),
  accountCode VARCHAR(20),
  allowChange TINYINT(1) NOT NULL DEFAULT 0,
  hierarchy INT NOT NULL DEFAULT 0,
  active TINYINT(1) NOT NULL DEFAULT 1,
  UNIQUE KEY (paymentCode)
);

CREATE TABLE IF NOT EXISTS fb000 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  bankCode VARCHAR(20) NOT NULL,
  bankName VARCHAR(100),
  address VARCHAR(200),
  isActive TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS fint0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT,
  transDate DATETIME,
  transType VARCHAR(10),
  refTransType VARCHAR(10),
  reference VARCHAR(30),
  crossReference VARCHAR(30),
  amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  memberId VARCHAR(30),
  memberName VARCHAR(200),
  accountCode VARCHAR(20),
  accountName VARCHAR(150),
  AccountNo VARCHAR(30),
  segmentCode VARCHAR(20),
  businessSegment VARCHAR(50),
  branchCode VARCHAR(20),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  smsSentStatus TINYINT(1) NOT NULL DEFAULT 0,
  smsSentDate DATETIME NULL,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS fpi00 (
  memberId VARCHAR(30) PRIMARY KEY,
  principal_balance DECIMAL(18,2) NOT NULL DEFAULT 0,
  interest_balance DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- Interest notification snapshot (one row per member account and date).
CREATE TABLE IF NOT EXISTS fsg00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  accountNo VARCHAR(30),
  memberId VARCHAR(30),
  memberName VARCHAR(200),
  principalBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  interestBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  interest DECIMAL(18,2) NOT NULL DEFAULT 0,
  interestPayment DECIMAL(18,2) NOT NULL DEFAULT 0,
  dateasof DATETIME,
  status VARCHAR(10),
  remarks VARCHAR(200),
  mobileNum VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS fbd00 (
  transNum INT PRIMARY KEY,
  reference VARCHAR(30),
  transType VARCHAR(10),
  paymentCode VARCHAR(30),
  depositAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  transDate DATETIME,
  remarks VARCHAR(500),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS fbd10 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  accountCode VARCHAR(20),
  accountName VARCHAR(150),
  debit DECIMAL(18,2) NOT NULL DEFAULT 0,
  credit DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (transNum)
);

CREATE TABLE IF NOT EXISTS fmr00 (
  transNum INT PRIMARY KEY,
  memberId VARCHAR(30),
  memberName VARCHAR(200),
  reference VARCHAR(30),
  transType VARCHAR(10),
  transDate DATETIME,
  reconDate DATETIME,
  remarks VARCHAR(500),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS fmr10 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  reference VARCHAR(30),
  amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  amountToReconcile DECIMAL(18,2) NOT NULL DEFAULT 0,
  reconTransDate DATETIME,
  KEY (transNum)
);

-- Daily cash position: one row per payment code per day.
CREATE TABLE IF NOT EXISTS fdcpr (
  num INT AUTO_INCREMENT PRIMARY KEY,
  opDate DATETIME NOT NULL,
  paymentCode VARCHAR(30),
  amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  idUser VARCHAR(50)
);

-- Charge accounts of members (credit limits per transaction type).
CREATE TABLE IF NOT EXISTS acl00 (
  accountNum INT AUTO_INCREMENT PRIMARY KEY,
  memberId VARCHAR(30),
  accountNumber VARCHAR(30),
  transType VARCHAR(10),
  creditLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  chargeAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  creditBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  accountCode VARCHAR(20),
  status VARCHAR(20),
  branchCode VARCHAR(20),
  chargeType VARCHAR(20),
  interestRate DECIMAL(18,4) NOT NULL DEFAULT 0,
  terms DECIMAL(18,2) NOT NULL DEFAULT 0,
  interestAccount VARCHAR(20),
  haulingDate DATETIME NULL,
  KEY (memberId)
);

CREATE TABLE IF NOT EXISTS asc00 (
  scNum INT AUTO_INCREMENT PRIMARY KEY,
  memberId VARCHAR(30) NOT NULL,
  name VARCHAR(200),
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS arev0 (
  TransId INT AUTO_INCREMENT PRIMARY KEY,
  Reference VARCHAR(30) NOT NULL,
  TransDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS arev1 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  Reference VARCHAR(30) NOT NULL,
  ItemCode VARCHAR(30),
  Description VARCHAR(200),
  Uom VARCHAR(20),
  CurrentCost DECIMAL(18,4) NOT NULL DEFAULT 0,
  Cost DECIMAL(18,4) NOT NULL DEFAULT 0,
  TransDate DATETIME,
  IdUser VARCHAR(50),
  remarks VARCHAR(200)
);

-- Seed: the cash, check and gift check accounts the payment modes and the DCPR need, and the
-- series of this part's documents.
INSERT IGNORE INTO aca00 (cNum, accountCode, accountName) VALUES
  (1, '1010', 'Cash on Hand'), (2, '1020', 'Cash in Bank'), (3, '1030', 'Checks on Hand'), (4, '1040', 'Gift Checks'),
  (5, '1050', 'Due To/From Inter-Branch');
INSERT IGNORE INTO fpm00 (paymentCode, paymentName, accountCode, allowChange, hierarchy) VALUES
  ('CASH', 'Cash', '1010', 1, 1), ('CHECK', 'Check', '1030', 0, 2), ('Gift Check', 'Gift Check', '1040', 0, 3);
INSERT IGNORE INTO sst00 (transType, description, module, series, operand) VALUES
  ('BD', 'Bank Deposit', 'Treasury', 0, '0'),
  ('MR', 'Manual Reconciliation', 'Treasury', 0, '0'),
  ('IN', 'Interest', 'Treasury', 0, '0'),
  ('JV', 'Journal Voucher', 'Accounting', 0, '0'),
  ('OR', 'Official Receipt', 'Finance', 0, '0'),
  ('OR', 'Official Receipt', 'Treasury', 0, '0'),
  ('CR', 'Collection Receipt', 'Treasury', 0, '0'),
  ('RP', 'Revalue Cost', 'Accounting', 0, '0');
INSERT IGNORE INTO ssbir (TransType, prefix, series) VALUES ('OR', '001', '0000000000');
INSERT INTO ssnm0 (name, message) SELECT 'PastDue', 'As of @DATEASOF your balance is @PRINCIPAL and your interest is @INTEREST.' FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM ssnm0 WHERE name = 'PastDue');
-- sst00 is System's table; the credit-limit screens split member from issuance types by this flag.
-- Charge invoices are limited per member and paid through an official receipt.
UPDATE sst00 SET memberOrBranchCreditLimit = 1, withOR = 1, transTypeLedger = '''CI''' WHERE transType = 'CI';
-- Interest discount (percent) a charge-invoice payment reads; none by default.
INSERT IGNORE INTO ssgs0 (configName, configValue) VALUES ('INTEREST_DISCOUNT', '0');
-- Account of a payment for another branch's charges (payment, JV and its invoice browser).
INSERT IGNORE INTO ssgs0 (configName, configValue) VALUES ('INTER_BRANCH_ACCOUNT', '1050');
