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
  allowNoEffectInventory TINYINT(1) NOT NULL DEFAULT 0,
  transTypeLedger VARCHAR(10),
  isActive TINYINT(1) NOT NULL DEFAULT 1,
  UNIQUE KEY (transType)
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
