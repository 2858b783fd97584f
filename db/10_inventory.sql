-- Inventory part: items and their units of measure, categories, and the inventory transactions
-- (receiving, issuance, adjustment, stock request, request template, stock count, inter-branch sync).

CREATE TABLE IF NOT EXISTS ic000 (
  icNum INT AUTO_INCREMENT PRIMARY KEY,
  prefix VARCHAR(10) NOT NULL DEFAULT '',
  category VARCHAR(100) NOT NULL DEFAULT '',
  gatepass TINYINT(1) NOT NULL DEFAULT 0,
  taxable TINYINT(1) NOT NULL DEFAULT 0,
  discountable TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS isc00 (
  iscNum INT AUTO_INCREMENT PRIMARY KEY,
  subcategory VARCHAR(100) NOT NULL DEFAULT '',
  icNum INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS issc0 (
  isscNum INT AUTO_INCREMENT PRIMARY KEY,
  subsubcategory VARCHAR(100) NOT NULL DEFAULT '',
  iscNum INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS iip00 (
  iipNum INT AUTO_INCREMENT PRIMARY KEY,
  packaging VARCHAR(100) NOT NULL DEFAULT '',
  icNum INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS iuom0 (
  uomNum INT AUTO_INCREMENT PRIMARY KEY,
  uomCode VARCHAR(20) NOT NULL,
  description VARCHAR(100) NOT NULL DEFAULT '',
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  posted TINYINT(1) NOT NULL DEFAULT 1,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS ii000 (
  iNum INT NOT NULL DEFAULT 0,
  itemCode VARCHAR(30) NOT NULL PRIMARY KEY,
  itemDescription VARCHAR(200) NOT NULL DEFAULT '',
  category VARCHAR(100) NOT NULL DEFAULT '',
  subcategory VARCHAR(100) NOT NULL DEFAULT '',
  subsubcategory VARCHAR(100) NOT NULL DEFAULT '',
  icNum INT NOT NULL DEFAULT 0,
  iscNum INT NOT NULL DEFAULT 0,
  isscNum INT NOT NULL DEFAULT 0,
  packaging VARCHAR(20) NOT NULL DEFAULT '0',
  runningQuantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  dummyRunVal DECIMAL(18,4) NOT NULL DEFAULT 0,
  wholesalePrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  active TINYINT(1) NOT NULL DEFAULT 1,
  isTaxable TINYINT(1) NOT NULL DEFAULT 0,
  allowSrCitizenDiscount TINYINT(1) NOT NULL DEFAULT 0,
  srpercentage DECIMAL(18,4) NOT NULL DEFAULT 0,
  outrightDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  trackingRebate DECIMAL(18,4) NOT NULL DEFAULT 0,
  cashDiscount DECIMAL(18,4) NOT NULL DEFAULT 0,
  freeze TINYINT(1) NOT NULL DEFAULT 0,
  lastFreezedBy VARCHAR(50),
  allowDecQty TINYINT(1) NOT NULL DEFAULT 0,
  sapactive TINYINT(1) NOT NULL DEFAULT 0,
  isCola TINYINT(1) NOT NULL DEFAULT 0,
  BeginningQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  BeginSetDate DATETIME,
  MinQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  MaxQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(50),
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (iNum)
);

CREATE TABLE IF NOT EXISTS iiuom (
  Num INT AUTO_INCREMENT PRIMARY KEY,
  itemCode VARCHAR(30) NOT NULL,
  uomCode VARCHAR(20) NOT NULL,
  barcode VARCHAR(50) NOT NULL DEFAULT '',
  conversion DECIMAL(18,2) NOT NULL DEFAULT 1,
  IsBaseUOM TINYINT(1) NOT NULL DEFAULT 0,
  cost DECIMAL(18,4) NOT NULL DEFAULT 0,
  lastPurchasePrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  sellingPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  markUp DECIMAL(18,4) NOT NULL DEFAULT 0,
  discount DECIMAL(18,4) NOT NULL DEFAULT 0,
  active TINYINT(1) NOT NULL DEFAULT 1,
  idUser VARCHAR(50),
  KEY (itemCode), KEY (barcode)
);

-- The code reports insufficient stock when the server refuses an on-hand quantity below zero
-- with "Out of range" (as strict mode does); the server here runs without strict mode.
DELIMITER //
CREATE TRIGGER IF NOT EXISTS ii000_no_negative_stock BEFORE UPDATE ON ii000 FOR EACH ROW
BEGIN
  IF NEW.runningQuantity < 0 THEN
    SIGNAL SQLSTATE '22003' SET MESSAGE_TEXT = 'Out of range value for column ''runningQuantity'' at row 1';
  END IF;
END//
DELIMITER ;

-- Receiving (RR/TR...): header and lines.
CREATE TABLE IF NOT EXISTS iir00 (
  transNum INT NOT NULL PRIMARY KEY,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  crossreference VARCHAR(30),
  invRequestRefence VARCHAR(30),
  vendorCode VARCHAR(30),
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  transType VARCHAR(10) NOT NULL DEFAULT '',
  toWarehouse VARCHAR(30),
  fromWarehouse VARCHAR(30),
  fromBranchCode VARCHAR(30),
  segmentCode VARCHAR(30),
  businessSegment VARCHAR(30),
  branchCode VARCHAR(30),
  remarks VARCHAR(255),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30) NOT NULL DEFAULT 'OPEN',
  IsDummy TINYINT(1) NOT NULL DEFAULT 0,
  IsManual TINYINT(1) NOT NULL DEFAULT 0,
  accountName VARCHAR(150),
  accountCode VARCHAR(20),
  accountNo VARCHAR(30),
  extracted CHAR(1) NOT NULL DEFAULT 'N',
  terminalNo VARCHAR(50),
  transDate DATETIME,
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  idUser VARCHAR(50),
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS iir10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50),
  itemCode VARCHAR(30),
  itemDescription VARCHAR(200),
  uomCode VARCHAR(20),
  uomDescription VARCHAR(100),
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  remaining DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  accountCode VARCHAR(20),
  runningQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  averageCost DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

-- Issuance (ST/SO/AU/SP/SF...): header and lines.
CREATE TABLE IF NOT EXISTS iii00 (
  transNum INT NOT NULL PRIMARY KEY,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  crossreference VARCHAR(30),
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  transType VARCHAR(10) NOT NULL DEFAULT '',
  toWarehouse VARCHAR(30),
  fromWarehouse VARCHAR(30),
  segmentCode VARCHAR(30),
  businessSegment VARCHAR(30),
  branchCode VARCHAR(30),
  remarks VARCHAR(255),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30) NOT NULL DEFAULT 'OPEN',
  synced TINYINT(1) NOT NULL DEFAULT 0,
  IsCopyToRR TINYINT(1) NOT NULL DEFAULT 0,
  IsDummy TINYINT(1) NOT NULL DEFAULT 0,
  EmpName VARCHAR(150),
  Department VARCHAR(150),
  accountName VARCHAR(150),
  accountCode VARCHAR(20),
  accountNo VARCHAR(30),
  extracted CHAR(1) NOT NULL DEFAULT 'N',
  terminalNo VARCHAR(50),
  transDate DATETIME,
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  idUser VARCHAR(50),
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS iii10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50),
  itemCode VARCHAR(30),
  itemDescription VARCHAR(200),
  uomCode VARCHAR(20),
  uomDescription VARCHAR(100),
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  accountCode VARCHAR(20),
  runningQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  averageCost DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

-- Stock adjustment (from a stock count): header and lines.
CREATE TABLE IF NOT EXISTS iia00 (
  transNum INT NOT NULL PRIMARY KEY,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  crossreference VARCHAR(30),
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  transType VARCHAR(10) NOT NULL DEFAULT '',
  warehouseCode VARCHAR(30),
  segmentCode VARCHAR(30),
  businessSegment VARCHAR(30),
  branchCode VARCHAR(30),
  remarks VARCHAR(255),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30),
  terminalNo VARCHAR(50),
  transDate DATETIME,
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS iia10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  itemCode VARCHAR(30),
  itemDescription VARCHAR(200),
  category VARCHAR(100),
  uomCode VARCHAR(20),
  runningQuantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  actualCount DECIMAL(18,4) NOT NULL DEFAULT 0,
  variance DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  total DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

-- Stock count: header and lines.
CREATE TABLE IF NOT EXISTS iisc0 (
  transNum INT NOT NULL PRIMARY KEY,
  warehouseCode VARCHAR(30),
  segmentCode VARCHAR(30),
  businessSegment VARCHAR(30),
  branchCode VARCHAR(30),
  status VARCHAR(30),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  total DECIMAL(18,4) NOT NULL DEFAULT 0,
  remarks VARCHAR(255),
  terminalNo VARCHAR(50),
  transDate DATETIME,
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS iisc1 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50),
  itemCode VARCHAR(30),
  itemDescription VARCHAR(200),
  category VARCHAR(100),
  uomCode VARCHAR(20),
  runningQuantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  actualCount DECIMAL(18,4) NOT NULL DEFAULT 0,
  variance DECIMAL(18,4) NOT NULL DEFAULT 0,
  reason VARCHAR(255),
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  total DECIMAL(18,4) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

-- Stock request: header and lines.
CREATE TABLE IF NOT EXISTS iirs0 (
  transNum INT NOT NULL PRIMARY KEY,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  crossreference VARCHAR(30),
  invRequestRefence VARCHAR(30),
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  transType VARCHAR(10) NOT NULL DEFAULT '',
  toWarehouse VARCHAR(30),
  fromWarehouse VARCHAR(30),
  segmentCode VARCHAR(30),
  businessSegment VARCHAR(30),
  branchCode VARCHAR(30),
  remarks VARCHAR(255),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30) NOT NULL DEFAULT 'OPEN',
  approved TINYINT(1) NOT NULL DEFAULT 0,
  printed VARCHAR(30) NOT NULL DEFAULT '',
  synced TINYINT(1) NOT NULL DEFAULT 0,
  isFranchisee TINYINT(1) NOT NULL DEFAULT 0,
  terminalNo VARCHAR(50),
  transDate DATETIME,
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  idUser VARCHAR(50),
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS iirs1 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50),
  itemCode VARCHAR(30),
  itemDescription VARCHAR(200),
  uomCode VARCHAR(20),
  uomDescription VARCHAR(100),
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  remaining DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  accountCode VARCHAR(20),
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

-- Request templates: header and lines.
CREATE TABLE IF NOT EXISTS irt00 (
  transNum INT NOT NULL PRIMARY KEY,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  title VARCHAR(150) NOT NULL DEFAULT '',
  remarks VARCHAR(255),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30),
  transDate DATETIME,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS irt10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50),
  itemCode VARCHAR(30),
  itemDescription VARCHAR(200),
  uomCode VARCHAR(20),
  uomDescription VARCHAR(100),
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,4) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  accountCode VARCHAR(20),
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

-- Inter-branch sync: stock requests received from (isrt*) and stock transfers sent by (istt*)
-- another branch.
CREATE TABLE IF NOT EXISTS isrt0 (
  transNum INT NOT NULL,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  transType VARCHAR(10),
  toWarehouseCode VARCHAR(30),
  toBranchCode VARCHAR(30),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30) NOT NULL DEFAULT 'OPEN',
  isfranchisee TINYINT(1) NOT NULL DEFAULT 0,
  date_synced TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS isrt1 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  itemCode VARCHAR(30),
  uomCode VARCHAR(20),
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS istt0 (
  transNum INT NOT NULL,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  crossreference VARCHAR(30),
  transType VARCHAR(10),
  fromWarehouseCode VARCHAR(30),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30) NOT NULL DEFAULT 'OPEN',
  date_synced TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS istt1 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  itemCode VARCHAR(30),
  cost DECIMAL(18,4) NOT NULL DEFAULT 0,
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  idUser VARCHAR(50)
);

-- Seed: the inventory transaction types (read by description and module when a reference is
-- taken), a branch with its warehouse, and the basic units of measure.
INSERT IGNORE INTO sst00 (transType, description, module, series, operand) VALUES
  ('RR', 'Receiving Report', 'Receiving', 0, '+'),
  ('TR', 'Transfer Receipt', 'Receiving', 0, '+'),
  ('ST', 'Stock Transfer', 'Issuance', 0, '-'),
  ('SO', 'Stock Out', 'Issuance', 0, '-'),
  ('AU', 'Admin Use', 'Issuance', 0, '-'),
  ('SP', 'Spoilage', 'Issuance', 0, '-'),
  ('SR', 'Stock Request', 'Stock Request', 0, '0'),
  ('AJ', 'Adjustment', 'Adjustment', 0, '+');
INSERT IGNORE INTO ssb00 (branchCode, description, businessSegment) VALUES ('B01', 'MAIN BRANCH', 'BS01');
INSERT IGNORE INTO ssw00 (warehouseCode, description, branchCode) VALUES ('W01', 'MAIN WAREHOUSE', 'B01');
INSERT INTO iuom0 (uomCode, description, conversion) SELECT 'PCS', 'Pieces', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM iuom0 WHERE uomCode = 'PCS');

-- POS kanego discount categories, left-joined by the item look-ups (the POS part owns it).
CREATE TABLE IF NOT EXISTS sdsc0 (
  catid INT NOT NULL PRIMARY KEY
);
