-- Paiwi (contract growing) and Returns part: batches, slips, outlet sales, returns, their setup lists,
-- and its transaction types and settings.

-- Paiwi batches (LR batch) per member and type; runningHeads moved by the slips.
CREATE TABLE IF NOT EXISTS sapb0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  memberId VARCHAR(30) NOT NULL,
  lrBatch VARCHAR(20) NOT NULL,
  lrType VARCHAR(30) NOT NULL,
  runningHeads DECIMAL(18,2) NOT NULL DEFAULT 0,
  active TINYINT(1) NOT NULL DEFAULT 1,
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  closed TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50),
  systemDate TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
  UNIQUE KEY (memberId, lrBatch, lrType)
);

-- The slips take heads off a batch and count on an overdrawn head count failing ("Out of range"),
-- as the Inventory part does for stock.
DELIMITER //
CREATE TRIGGER IF NOT EXISTS sapb0_no_negative_heads BEFORE UPDATE ON sapb0 FOR EACH ROW
BEGIN
  IF NEW.runningHeads < 0 THEN
    SIGNAL SQLSTATE '22003' SET MESSAGE_TEXT = 'Out of range value for column ''runningHeads'' at row 1';
  END IF;
END//
DELIMITER ;

-- Batch (LR) types.
CREATE TABLE IF NOT EXISTS sasl0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  lrType VARCHAR(30) NOT NULL,
  active TINYINT(1) NOT NULL DEFAULT 1,
  UNIQUE KEY (lrType)
);
INSERT IGNORE INTO sasl0 (lrType) VALUES ('FATTENER'), ('SOW');

-- Causes of pig mortality (setup) and piglet sources (setup).
CREATE TABLE IF NOT EXISTS sspd0 (
  id INT AUTO_INCREMENT PRIMARY KEY,
  Description VARCHAR(150) NOT NULL,
  active TINYINT(1) NOT NULL DEFAULT 1,
  AddedBy VARCHAR(50),
  DateAdded TIMESTAMP DEFAULT CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS ssps0 (
  id INT AUTO_INCREMENT PRIMARY KEY,
  Description VARCHAR(150) NOT NULL,
  Address VARCHAR(255),
  active TINYINT(1) NOT NULL DEFAULT 1,
  AddedBy VARCHAR(50),
  DateAdded TIMESTAMP DEFAULT CURRENT_TIMESTAMP
);

-- Piglet, weight and mortality slips.
CREATE TABLE IF NOT EXISTS sapp0 (
  transNum INT PRIMARY KEY,
  reference VARCHAR(30),
  transType VARCHAR(10),
  transDate DATETIME,
  memberId VARCHAR(30), memberName VARCHAR(150), customerName VARCHAR(150),
  lrBatch VARCHAR(20), lrType VARCHAR(30),
  heads DECIMAL(18,2) NOT NULL DEFAULT 0, age DECIMAL(18,2) NOT NULL DEFAULT 0,
  weight DECIMAL(18,2) NOT NULL DEFAULT 0, grossWeight DECIMAL(18,2) NOT NULL DEFAULT 0,
  uomCode VARCHAR(20), terms VARCHAR(30),
  cost DECIMAL(18,2) NOT NULL DEFAULT 0, total DECIMAL(18,2) NOT NULL DEFAULT 0,
  commission DECIMAL(18,2) NOT NULL DEFAULT 0, sellingPenFee DECIMAL(18,2) NOT NULL DEFAULT 0,
  pigletSource VARCHAR(150), pigletSlipDate VARCHAR(30), causeOfMortality VARCHAR(150),
  trucking DECIMAL(18,2), mealallowance DECIMAL(18,2), othercost DECIMAL(18,2), pigletamount DECIMAL(18,2),
  weekNumber VARCHAR(20), wsReference VARCHAR(30),
  InsideTisisi TINYINT(1) NOT NULL DEFAULT 0, IsBulk TINYINT(1) NOT NULL DEFAULT 0,
  NetSales DECIMAL(18,2) NOT NULL DEFAULT 0, Discount DECIMAL(18,2) NOT NULL DEFAULT 0,
  HaulerID VARCHAR(30), HaulerName VARCHAR(150),
  accountName VARCHAR(150), accountCode VARCHAR(20), accountNo VARCHAR(30),
  interestRate DECIMAL(18,4) NOT NULL DEFAULT 0, developmentfund DECIMAL(18,2) NOT NULL DEFAULT 0,
  otherCharges DECIMAL(18,2) NOT NULL DEFAULT 0,
  paidtodate DECIMAL(18,2) NOT NULL DEFAULT 0, intcomputed TINYINT(1) NOT NULL DEFAULT 0,
  lastPaymentDate DATETIME, interestPaid DECIMAL(18,2) NOT NULL DEFAULT 0, interestBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  segmentCode VARCHAR(20), businessSegment VARCHAR(20), branchCode VARCHAR(20),
  remarks VARCHAR(255), status VARCHAR(20) DEFAULT 'OPEN',
  cancelled TINYINT(1) NOT NULL DEFAULT 0, edited TINYINT(1) NOT NULL DEFAULT 0, editedBy VARCHAR(50),
  terminalNo VARCHAR(50), idUser VARCHAR(50), systemDate TIMESTAMP DEFAULT CURRENT_TIMESTAMP
);

-- Contract-growing outlet sales: header and lines.
CREATE TABLE IF NOT EXISTS cgo00 (
  transNum INT PRIMARY KEY,
  reference VARCHAR(30), crossreference VARCHAR(30), cgoreference VARCHAR(30), lrreference VARCHAR(30),
  transType VARCHAR(10), transDate DATETIME, warehouseCode VARCHAR(20),
  memberId VARCHAR(30), memberName VARCHAR(150), customerType VARCHAR(30),
  employeeID VARCHAR(30), employeeName VARCHAR(150), youngCoopID VARCHAR(30), youngCoopName VARCHAR(150),
  lrType VARCHAR(30), lrBatch VARCHAR(20), outletCode VARCHAR(30), outletName VARCHAR(150),
  Total DECIMAL(18,2) NOT NULL DEFAULT 0, amountTendered DECIMAL(18,2) NOT NULL DEFAULT 0,
  paidToDate DECIMAL(18,2) NOT NULL DEFAULT 0,
  srDiscount DECIMAL(18,2) NOT NULL DEFAULT 0, feedsDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
  dedDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
  vat DECIMAL(18,2) NOT NULL DEFAULT 0, vatExemptSales DECIMAL(18,2) NOT NULL DEFAULT 0, vatAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  accountCode VARCHAR(20), accountName VARCHAR(150), accountNo VARCHAR(30),
  segmentCode VARCHAR(20), businessSegment VARCHAR(20), branchCode VARCHAR(20),
  signatory VARCHAR(150), remarks VARCHAR(255), colaReference VARCHAR(30),
  status VARCHAR(20) DEFAULT 'OPEN', series VARCHAR(30),
  NoEffectOnInventory TINYINT(1) NOT NULL DEFAULT 0, cancelled TINYINT(1) NOT NULL DEFAULT 0,
  extracted TINYINT(1) NOT NULL DEFAULT 0,
  TerminalNo VARCHAR(50), minnumber VARCHAR(50), idUser VARCHAR(50), systemDate TIMESTAMP DEFAULT CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS cgo10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50), itemCode VARCHAR(30), itemDescription VARCHAR(200), uomCode VARCHAR(20), uomDescription VARCHAR(100),
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0, cancelledQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningQuantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  cost DECIMAL(18,4) NOT NULL DEFAULT 0, sellingPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  feedsdiscount DECIMAL(18,4) NOT NULL DEFAULT 0, kanegoDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  srDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0, conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  runningQty DECIMAL(18,4) NOT NULL DEFAULT 0, runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(50), KEY (transNum)
);

-- Returns from outlet: header and lines.
CREATE TABLE IF NOT EXISTS rfo00 (
  transNum INT PRIMARY KEY,
  reference VARCHAR(30), crossReference VARCHAR(30), transType VARCHAR(10), transDate DATETIME,
  warehouseCode VARCHAR(20), memberId VARCHAR(30), memberName VARCHAR(150), customerType VARCHAR(30),
  employeeID VARCHAR(30), employeeName VARCHAR(150), youngCoopID VARCHAR(30), youngCoopName VARCHAR(150),
  lrBatch VARCHAR(20), lrType VARCHAR(30),
  Total DECIMAL(18,2) NOT NULL DEFAULT 0, amountTendered DECIMAL(18,2) NOT NULL DEFAULT 0,
  paidtodate DECIMAL(18,2) NOT NULL DEFAULT 0,
  accountCode VARCHAR(20), accountName VARCHAR(150), accountNo VARCHAR(30),
  segmentCode VARCHAR(20), businessSegment VARCHAR(20), branchCode VARCHAR(20),
  signatory VARCHAR(150), remarks VARCHAR(255), colaReference VARCHAR(30),
  status VARCHAR(20) DEFAULT 'CLOSED', series VARCHAR(30),
  NoEffectOnInventory TINYINT(1) NOT NULL DEFAULT 0, cancelled TINYINT(1) NOT NULL DEFAULT 0,
  extracted TINYINT(1) NOT NULL DEFAULT 0,
  terminalNo VARCHAR(50), MinNumber VARCHAR(50), idUser VARCHAR(50), systemDate TIMESTAMP DEFAULT CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS rfo10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50), itemCode VARCHAR(30), itemDescription VARCHAR(200), uomCode VARCHAR(20), uomDescription VARCHAR(100),
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0, cost DECIMAL(18,4) NOT NULL DEFAULT 0,
  sellingPrice DECIMAL(18,4) NOT NULL DEFAULT 0, discount DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0, conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  runningQty DECIMAL(18,4) NOT NULL DEFAULT 0, runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(50), KEY (transNum)
);


-- Transaction types and series of this part.
INSERT IGNORE INTO sst00 (transType, description, module, series, operand) VALUES
  ('CG', 'Contract Growing', 'Paiwi', 0, '-'),
  ('VS', 'Veterinary Slip', 'Paiwi', 0, '-'),
  ('PS', 'Piglet Slip', 'Paiwi', 0, '+'),
  ('WS', 'Weight Slip', 'Paiwi', 0, '-'),
  ('MS', 'Mortality Slip', 'Paiwi', 0, '-'),
  ('GO', 'CG Outlet', 'Paiwi Outlet', 0, '-'),
  ('RC', 'Return From Customer', 'Return', 0, '+'),
  ('RO', 'Return From Outlet', 'Return Outlet', 0, '+');

-- Commission per head on a piglet slip (the piglet-slip screen will not run without it).
INSERT IGNORE INTO ssgs0 (configName, configValue) VALUES ('PAIWI_COMMISSION', '50');

