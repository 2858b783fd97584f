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

-- Seed: the purchasing transaction types; the operand is how a document moves the on-hand quantity.
INSERT IGNORE INTO sst00 (transType, description, module, series, operand) VALUES
  ('PR', 'Purchase Request', 'Purchasing(PR)', 0, '0'),
  ('RV', 'Receipt From Vendor', 'Purchasing(RV)', 0, '+'),
  ('RG', 'Return Goods', 'Purchasing(RG)', 0, '-');
