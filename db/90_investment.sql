-- Investment part: projects, options, accounts with portfolios and beneficiaries, transactions,
-- interest brackets, yearly returns; the relationship and country look-ups of the account screen.

CREATE TABLE IF NOT EXISTS inp00 (
  pNum INT PRIMARY KEY,
  projectName VARCHAR(150) NOT NULL DEFAULT '',
  projectDesc VARCHAR(255) NOT NULL DEFAULT '',
  maxInvestment DECIMAL(18,2) NOT NULL DEFAULT 0,
  totalInvestment DECIMAL(18,2) NOT NULL DEFAULT 0,
  status VARCHAR(20) NOT NULL DEFAULT 'OPEN',
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS ino00 (
  optNum INT AUTO_INCREMENT PRIMARY KEY,
  optName VARCHAR(100) NOT NULL DEFAULT '',
  optDesc VARCHAR(255) NOT NULL DEFAULT '',
  interestRate DECIMAL(18,4) NOT NULL DEFAULT 0,
  plusRoi TINYINT(1) NOT NULL DEFAULT 0,
  status VARCHAR(20) NOT NULL DEFAULT 'ACTIVE'
);

CREATE TABLE IF NOT EXISTS inai0 (
  inaNum INT PRIMARY KEY,
  memberId VARCHAR(30) NOT NULL,
  investmentNumber VARCHAR(30) NOT NULL,
  memberName VARCHAR(150) NOT NULL DEFAULT '',
  investmentDate DATETIME,
  pNum INT,
  optNum INT,
  partial TINYINT(1) NOT NULL DEFAULT 0,
  idUser VARCHAR(50),
  status VARCHAR(20) NOT NULL DEFAULT 'OPEN',
  accountBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  interestBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  branchCode VARCHAR(20),
  systemDate DATETIME,
  origin VARCHAR(100),
  accountType CHAR(1),
  series INT NOT NULL DEFAULT 0,
  KEY (investmentNumber), KEY (memberId)
);

CREATE TABLE IF NOT EXISTS inai1 (
  inai1Num INT PRIMARY KEY,
  portfolioNumber VARCHAR(30) NOT NULL,
  inaNum INT NOT NULL,
  status VARCHAR(20) NOT NULL DEFAULT 'OPEN',
  terms INT NOT NULL DEFAULT 0,
  accountBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  interestBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  contractStart DATETIME,
  maturityDate DATETIME,
  controlNumber VARCHAR(30),
  cnSeries INT,
  withCertificate TINYINT(1) NOT NULL DEFAULT 0,
  certStatus VARCHAR(30),
  receivedBy VARCHAR(150),
  releasingBranch VARCHAR(100),
  systemDate DATETIME,
  iduser VARCHAR(50),
  KEY (portfolioNumber), KEY (inaNum)
);

-- Column order matters: "insert into inb00 values(NULL, ...)".
CREATE TABLE IF NOT EXISTS inb00 (
  benNum INT AUTO_INCREMENT PRIMARY KEY,
  lastName VARCHAR(100),
  firstName VARCHAR(100),
  middleName VARCHAR(100),
  relationship VARCHAR(50),
  birthdate DATE,
  investmentNumber VARCHAR(30),
  inaNum INT
);

CREATE TABLE IF NOT EXISTS int00 (
  detailNum INT AUTO_INCREMENT PRIMARY KEY,
  transNum INT NOT NULL,
  reference VARCHAR(30),
  crossReference VARCHAR(30),
  memberId VARCHAR(30),
  memberName VARCHAR(150),
  transType VARCHAR(10),
  transDate DATETIME,
  amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  idUser VARCHAR(50),
  investmentNumber VARCHAR(30),
  portfolioNumber VARCHAR(30),
  inaNum INT,
  remarks VARCHAR(255),
  year VARCHAR(4),
  status CHAR(1) NOT NULL DEFAULT 'O',
  cancelled TINYINT(1) NOT NULL DEFAULT 0,
  fromSavings TINYINT(1) NOT NULL DEFAULT 0,
  KEY (transNum), KEY (investmentNumber)
);

CREATE TABLE IF NOT EXISTS inip0 (
  num INT AUTO_INCREMENT PRIMARY KEY,
  monthFrom INT NOT NULL,
  monthTo INT NOT NULL,
  percentage DECIMAL(18,4) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS inroi (
  roiNum INT PRIMARY KEY,
  pNum INT NOT NULL,
  percentage DECIMAL(18,4) NOT NULL DEFAULT 0,
  year VARCHAR(4) NOT NULL,
  idUser VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS m_relationship (
  num INT AUTO_INCREMENT PRIMARY KEY,
  relationship VARCHAR(50) NOT NULL,
  UNIQUE KEY (relationship)
);

CREATE TABLE IF NOT EXISTS m_country (
  num INT AUTO_INCREMENT PRIMARY KEY,
  country VARCHAR(100) NOT NULL,
  UNIQUE KEY (country)
);

INSERT IGNORE INTO ino00 (optNum, optName, optDesc, interestRate, plusRoi) VALUES
  (1, 'FIXED', 'Fixed interest', 5, 0), (2, 'FIXED + ROI', 'Fixed interest plus return on investment', 3, 1);
INSERT IGNORE INTO inip0 (num, monthFrom, monthTo, percentage) VALUES (1, 0, 5, 0), (2, 6, 11, 2), (3, 12, 9999, 5);
INSERT IGNORE INTO m_relationship (relationship) VALUES ('SPOUSE'), ('SON'), ('DAUGHTER'), ('FATHER'), ('MOTHER'), ('BROTHER'), ('SISTER');
INSERT IGNORE INTO m_country (country) VALUES ('PHILIPPINES'), ('JAPAN'), ('UNITED STATES');
INSERT IGNORE INTO sst00 (transType, description, module, series) VALUES ('ID', 'Investment Deposit', 'Investment', 0),
  ('IW', 'Investment Withdrawal', 'Investment', 0), ('WI', 'Withdraw Interest', 'Investment', 0),
  ('IN', 'Investment Interest', 'Investment', 0), ('CD', 'Cancelled Document', 'Investment', 0);
