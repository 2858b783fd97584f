-- Sales, point of sale: sale headers and lines (sapt0/sapt1), returns (sapr0/sapr1), feeds subsidy accounts (sapfs), survey answers (sat00), Kanego
-- points (sapke/sapks) and the discount schemes (sds00/sdsb0).

CREATE TABLE IF NOT EXISTS sapt0 (
  transNum INT PRIMARY KEY,
  accountCode VARCHAR(50) NULL,
  accountName VARCHAR(150) NULL,
  accountNo VARCHAR(50) NULL,
  allowNoEffectInventory TINYINT(1) NOT NULL DEFAULT 0,
  amountTendered DECIMAL(18,4) NOT NULL DEFAULT 0,
  branchCode VARCHAR(150) NULL,
  businessSegment VARCHAR(150) NULL,
  Cancelled TINYINT(1) NOT NULL DEFAULT 0,
  ColaID INT NOT NULL DEFAULT 0,
  colaReference VARCHAR(150) NULL,
  crossReference VARCHAR(150) NULL,
  customerType VARCHAR(150) NULL,
  dedDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  employeeId VARCHAR(150) NULL,
  EmployeeName VARCHAR(150) NULL,
  extracted VARCHAR(1) NOT NULL DEFAULT 'N',
  feedsDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  grossTotal DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(150) NULL,
  IntComputed TINYINT(1) NOT NULL DEFAULT 0,
  interestBalance DECIMAL(18,4) NOT NULL DEFAULT 0,
  interestPaid DECIMAL(18,4) NOT NULL DEFAULT 0,
  kanegoDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  lastPaymentDate DATETIME NULL,
  lrBatch VARCHAR(150) NULL,
  lrReference VARCHAR(150) NULL,
  lrType VARCHAR(150) NULL,
  memberId VARCHAR(150) NULL,
  memberName VARCHAR(150) NULL,
  MinNumber VARCHAR(150) NULL,
  NoEffectOnInventory TINYINT(1) NULL DEFAULT 0,
  paidToDate DECIMAL(18,4) NOT NULL DEFAULT 0,
  Parity VARCHAR(150) NULL,
  PRINTED TINYINT(1) NOT NULL DEFAULT 0,
  Reference VARCHAR(150) NULL,
  Remarks VARCHAR(150) NULL,
  Returned TINYINT(1) NOT NULL DEFAULT 0,
  segmentCode VARCHAR(150) NULL,
  SeniorID VARCHAR(150) NULL,
  Series VARCHAR(30) NULL,
  Signatory VARCHAR(150) NULL,
  Sow VARCHAR(150) NULL,
  srDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Status VARCHAR(150) NULL,
  systemDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
  terminalNo VARCHAR(150) NULL,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  transDate DATETIME NULL,
  transType VARCHAR(50) NULL,
  VAT DECIMAL(18,4) NOT NULL DEFAULT 0,
  vatAmount DECIMAL(18,4) NOT NULL DEFAULT 0,
  vatExemptSales DECIMAL(18,4) NOT NULL DEFAULT 0,
  warehouseCode VARCHAR(150) NULL,
  youngCoopID VARCHAR(150) NULL,
  youngCoopName VARCHAR(150) NULL
);

CREATE TABLE IF NOT EXISTS sapt1 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  averageCost DECIMAL(18,4) NOT NULL DEFAULT 0,
  Barcode VARCHAR(150) NULL,
  cancelledQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  Conversion DECIMAL(18,4) NOT NULL DEFAULT 0,
  Cost DECIMAL(18,4) NOT NULL DEFAULT 0,
  dedDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  feedsDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(150) NULL,
  itemCode VARCHAR(150) NULL,
  itemDescription VARCHAR(150) NULL,
  kanegoDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  lineTotal DECIMAL(18,4) NOT NULL DEFAULT 0,
  Quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningQuantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  sellingPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  srDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  transNum INT NOT NULL DEFAULT 0,
  uomCode VARCHAR(150) NULL,
  uomDescription VARCHAR(150) NULL,
  VAT DECIMAL(18,4) NOT NULL DEFAULT 0,
  vatable DECIMAL(18,4) NOT NULL DEFAULT 0,
  vatExempt DECIMAL(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sapfs (
  fsNum INT PRIMARY KEY,
  applicationDate DATETIME NULL,
  CreditLimit DECIMAL(18,4) NOT NULL DEFAULT 0,
  haulingDate DATETIME NULL,
  idUser VARCHAR(150) NULL,
  memberId VARCHAR(150) NULL,
  memberName VARCHAR(150) NULL,
  posBalance DECIMAL(18,4) NOT NULL DEFAULT 0,
  Reference VARCHAR(150) NULL,
  releasedAmount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Remarks VARCHAR(150) NULL,
  Status VARCHAR(150) NULL,
  transType VARCHAR(50) NULL
);

CREATE TABLE IF NOT EXISTS sat00 (
  satNum INT AUTO_INCREMENT PRIMARY KEY,
  satReference VARCHAR(150) NULL,
  satStatus TINYINT(1) NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sapke (
  num INT AUTO_INCREMENT PRIMARY KEY,
  cardNumber VARCHAR(50) NULL,
  idUser VARCHAR(150) NULL,
  isEarned TINYINT(1) NOT NULL DEFAULT 0,
  memberId VARCHAR(150) NULL,
  pointsEarned DECIMAL(18,4) NOT NULL DEFAULT 0,
  transNum INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sapks (
  num INT AUTO_INCREMENT PRIMARY KEY,
  icNum INT NOT NULL DEFAULT 0,
  minimumPurchase DECIMAL(18,4) NOT NULL DEFAULT 0,
  Points DECIMAL(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sds00 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  amountFrom DECIMAL(18,4) NOT NULL DEFAULT 0,
  amountTo DECIMAL(18,4) NOT NULL DEFAULT 0,
  Percentage DECIMAL(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sdsb0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  discountPer25Kg DECIMAL(18,4) NOT NULL DEFAULT 0,
  noBagsFrom DECIMAL(18,4) NOT NULL DEFAULT 0,
  noBagsTo DECIMAL(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS sapr0 (
  transNum INT PRIMARY KEY,
  accountCode VARCHAR(50) NULL,
  accountName VARCHAR(150) NULL,
  accountNo VARCHAR(50) NULL,
  amountTendered DECIMAL(18,4) NOT NULL DEFAULT 0,
  branchCode VARCHAR(150) NULL,
  businessSegment VARCHAR(150) NULL,
  Cancelled TINYINT(1) NOT NULL DEFAULT 0,
  colaReference VARCHAR(150) NULL,
  crossReference VARCHAR(150) NULL,
  customerType VARCHAR(150) NULL,
  employeeId VARCHAR(150) NULL,
  EmployeeName VARCHAR(150) NULL,
  extracted VARCHAR(1) NOT NULL DEFAULT 'N',
  feedsDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(150) NULL,
  kanegoDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  lrBatch VARCHAR(150) NULL,
  lrType VARCHAR(150) NULL,
  memberId VARCHAR(150) NULL,
  memberName VARCHAR(150) NULL,
  MinNumber VARCHAR(150) NULL,
  NoEffectOnInventory TINYINT(1) NULL DEFAULT 0,
  Num INT NOT NULL DEFAULT 0,
  paidToDate DECIMAL(18,4) NOT NULL DEFAULT 0,
  Reference VARCHAR(150) NULL,
  Remarks VARCHAR(150) NULL,
  Reversal TINYINT(1) NOT NULL DEFAULT 0,
  segmentCode VARCHAR(150) NULL,
  Series VARCHAR(30) NULL,
  Signatory VARCHAR(150) NULL,
  srDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Status VARCHAR(150) NULL,
  systemDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
  terminalNo VARCHAR(150) NULL,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  transDate DATETIME NULL,
  transType VARCHAR(50) NULL,
  warehouseCode VARCHAR(150) NULL,
  youngCoopID VARCHAR(150) NULL,
  youngCoopName VARCHAR(150) NULL
);

CREATE TABLE IF NOT EXISTS sapr1 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  averageCost DECIMAL(18,4) NOT NULL DEFAULT 0,
  Barcode VARCHAR(150) NULL,
  Conversion DECIMAL(18,4) NOT NULL DEFAULT 0,
  Cost DECIMAL(18,4) NOT NULL DEFAULT 0,
  Discount DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(150) NULL,
  itemCode VARCHAR(150) NULL,
  itemDescription VARCHAR(150) NULL,
  kanegoDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningQuantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  sellingPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  srDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  transNum INT NOT NULL DEFAULT 0,
  uomCode VARCHAR(150) NULL,
  uomDescription VARCHAR(150) NULL,
  cancelledQty DECIMAL(18,4) NOT NULL DEFAULT 0
);

-- The System part's BIR series table, which the POS jobs read and write; defined here IF NOT EXISTS.

CREATE TABLE IF NOT EXISTS ssbir (
  num INT AUTO_INCREMENT PRIMARY KEY,
  Prefix INT NOT NULL DEFAULT 0,
  Series BIGINT NOT NULL DEFAULT 0,
  transType VARCHAR(50) NULL
);

-- Seed rows: the POS transaction types with their series and receivable accounts, the
-- feeds subsidy account series and the BIR sales invoice series.
INSERT IGNORE INTO aca00 (accountCode, accountName) VALUES
  ('1120', 'Accounts Receivable - Trade'), ('112010000000001', 'Accounts Receivable - Charge'),
  ('1122', 'Accounts Receivable - Employees'), ('1123', 'Accounts Receivable - Credit Program'),
  ('1124', 'Loans Receivable - Agri Production'), ('1125', 'Loans Receivable - Expanded Credit Line'),
  ('1126', 'Accounts Receivable - Feeds Subsidy'), ('1127', 'Penalty Income - Feeds Subsidy'),
  ('1128', 'Interest Income - Charge Invoice'), ('1129', 'Penalty Income - Credit Program');
-- The feeds subsidy ledger reads its receivable account and penalty rate and account from here;
-- the charge invoice and credit program ledgers, the JV's open items and manual reconciliation theirs.
INSERT IGNORE INTO ssgs0 (configName, configValue) VALUES
  ('FS_PENALTY_RATE', '0'), ('FEED_SUBSIDY_ACCOUNT', '1126'), ('FS_PENALTY_ACCOUNT', '1127'),
  ('CHARGE_INVOICE_ACCOUNT', '112010000000001'), ('CI_INTEREST_RATE', '0'), ('CI_INTEREST_ACCOUNT', '1128'),
  ('CP_PENALTY_RATE', '0'), ('CP_PENALTY_ACCOUNT', '1129');
INSERT IGNORE INTO sst00 (transType, description, module, series, operand, posType, accountCode, withCreditLimit, withSignatory, employeeOnly, withOrderSlip, allowNoEffectInventory) VALUES
  ('SI', 'Cash Invoice', 'POS', 0, '-', 'Cash', '1120', 0, 0, 0, 0, 1),
  ('CI', 'Charge Invoice', 'POS', 0, '-', 'Non Cash', '112010000000001', 1, 1, 0, 0, 0),
  ('CT', 'Chit', 'POS', 0, '-', 'Non Cash', '1122', 1, 1, 1, 0, 0),
  ('CO', 'Cola', 'POS', 0, '-', 'Non Cash', '1122', 1, 1, 1, 1, 0),
  ('OP', '4S Credit Program', 'POS', 0, '-', 'Non Cash', '1123', 0, 1, 0, 0, 0),
  ('AP', 'Agri Production Loan', 'POS', 0, '-', 'Non Cash', '1124', 0, 1, 0, 0, 0),
  ('EC', 'Expanded Credit Line', 'POS', 0, '-', 'Non Cash', '1125', 0, 1, 0, 0, 0),
  ('FS', 'Feeds Subsidy', 'POS', 0, '-', 'Non Cash', '1126', 0, 1, 0, 0, 0),
  ('CD', 'Cancel Document', 'POS', 0, '+', 'Non Cash', '112010000000001', 1, 0, 0, 0, 0),
  ('FA', 'Feeds Subsidy Account', 'Sales', 0, '0', NULL, '1126', 0, 0, 0, 0, 0);
INSERT INTO ssbir (transType, Prefix, Series)
  SELECT 'Sales Invoice', 1, 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM ssbir WHERE transType = 'Sales Invoice');
