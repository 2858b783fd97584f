-- Purchasing part: vendors, purchase requests (PR), receipts from vendor (RV) and goods returned
-- to vendors (RG), with their transaction types.

CREATE TABLE IF NOT EXISTS pv000 (
  vendorNum INT AUTO_INCREMENT PRIMARY KEY,
  vendorCode VARCHAR(30) NOT NULL,
  vendorName VARCHAR(200) NOT NULL DEFAULT '',
  street VARCHAR(150) NOT NULL DEFAULT '',
  barangay VARCHAR(100) NOT NULL DEFAULT '',
  city VARCHAR(100) NOT NULL DEFAULT '',
  province VARCHAR(100) NOT NULL DEFAULT '',
  country VARCHAR(100) NOT NULL DEFAULT '',
  sapAddress VARCHAR(255),
  zipCode VARCHAR(20) NOT NULL DEFAULT '',
  tinNo VARCHAR(50) NOT NULL DEFAULT '',
  isMember TINYINT(1) NOT NULL DEFAULT 0,
  memberID VARCHAR(50) NOT NULL DEFAULT '',
  -- Vendors loaded from the central service come in active; registerVendor stores 0 itself.
  active TINYINT(1) NOT NULL DEFAULT 1,
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (vendorCode)
);

CREATE TABLE IF NOT EXISTS ppr00 (
  transNum INT NOT NULL PRIMARY KEY,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  crossreference VARCHAR(30),
  vendorCode VARCHAR(30),
  vendorName VARCHAR(200),
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  transType VARCHAR(10) NOT NULL DEFAULT '',
  toWarehouse VARCHAR(30),
  fromWarehouse VARCHAR(30),
  segmentCode VARCHAR(30),
  businessSegment VARCHAR(30),
  branchCode VARCHAR(30),
  remarks VARCHAR(500),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  approved TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30) NOT NULL DEFAULT 'OPEN',
  printed VARCHAR(30),
  extractedToDTW TINYINT(1) NOT NULL DEFAULT 0,
  transDate DATETIME,
  idUser VARCHAR(50),
  TerminalNo VARCHAR(100),
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS ppr10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50) NOT NULL DEFAULT '',
  itemCode VARCHAR(30) NOT NULL DEFAULT '',
  itemDescription VARCHAR(200) NOT NULL DEFAULT '',
  uomCode VARCHAR(20) NOT NULL DEFAULT '',
  uomDescription VARCHAR(100) NOT NULL DEFAULT '',
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  remaining DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  accountCode VARCHAR(20),
  warehouseCode VARCHAR(30),
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

CREATE TABLE IF NOT EXISTS prv00 (
  transNum INT NOT NULL PRIMARY KEY,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  crossreference VARCHAR(30),
  prReference VARCHAR(30),
  vendorCode VARCHAR(30),
  vendorName VARCHAR(200),
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  transType VARCHAR(10) NOT NULL DEFAULT '',
  toWarehouse VARCHAR(30),
  fromWarehouse VARCHAR(30),
  segmentCode VARCHAR(30),
  businessSegment VARCHAR(30),
  branchCode VARCHAR(30),
  remarks VARCHAR(500),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30),
  extracted CHAR(1) NOT NULL DEFAULT 'N',
  transDate DATETIME,
  idUser VARCHAR(50),
  TerminalNo VARCHAR(100),
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS prv10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50) NOT NULL DEFAULT '',
  itemCode VARCHAR(30) NOT NULL DEFAULT '',
  itemDescription VARCHAR(200) NOT NULL DEFAULT '',
  uomCode VARCHAR(20) NOT NULL DEFAULT '',
  uomDescription VARCHAR(100) NOT NULL DEFAULT '',
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  remaining DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  accountCode VARCHAR(20),
  runningQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  averageCost DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

CREATE TABLE IF NOT EXISTS prg00 (
  transNum INT NOT NULL PRIMARY KEY,
  reference VARCHAR(30) NOT NULL DEFAULT '',
  crossreference VARCHAR(30),
  vendorCode VARCHAR(30),
  vendorName VARCHAR(200),
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  transType VARCHAR(10) NOT NULL DEFAULT '',
  toWarehouse VARCHAR(30),
  fromWarehouse VARCHAR(30),
  segmentCode VARCHAR(30),
  businessSegment VARCHAR(30),
  branchCode VARCHAR(30),
  remarks VARCHAR(500),
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(30),
  extracted CHAR(1) NOT NULL DEFAULT 'N',
  transDate DATETIME,
  idUser VARCHAR(50),
  TerminalNo VARCHAR(100),
  systemDate TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY (reference)
);

CREATE TABLE IF NOT EXISTS prg10 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  barcode VARCHAR(50) NOT NULL DEFAULT '',
  itemCode VARCHAR(30) NOT NULL DEFAULT '',
  itemDescription VARCHAR(200) NOT NULL DEFAULT '',
  uomCode VARCHAR(20) NOT NULL DEFAULT '',
  uomDescription VARCHAR(100) NOT NULL DEFAULT '',
  quantity DECIMAL(18,4) NOT NULL DEFAULT 0,
  price DECIMAL(18,4) NOT NULL DEFAULT 0,
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
  accountCode VARCHAR(20),
  runningQty DECIMAL(18,4) NOT NULL DEFAULT 0,
  averageCost DECIMAL(18,4) NOT NULL DEFAULT 0,
  runningValue DECIMAL(18,4) NOT NULL DEFAULT 0,
  transDate DATETIME,
  idUser VARCHAR(50),
  KEY (transNum)
);

-- Inventory's item tables (defined by the Inventory part as well), which receipts and returns
-- move: the on-hand quantity is ii000.runningQuantity.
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
  conversion DECIMAL(18,4) NOT NULL DEFAULT 1,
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

-- Seed: the purchasing transaction types; the operand is how a document moves the on-hand quantity.
INSERT IGNORE INTO sst00 (transType, description, module, series, operand) VALUES
  ('PR', 'Purchase Request', 'Purchasing(PR)', 0, '0'),
  ('RV', 'Receipt From Vendor', 'Purchasing(RV)', 0, '+'),
  ('RG', 'Return Goods', 'Purchasing(RG)', 0, '-');
