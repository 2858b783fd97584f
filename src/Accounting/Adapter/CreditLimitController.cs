/*
 * Reads and writes credit-limit rows in acl00, and serves the lookups a credit-limit form needs:
 * customers, branches and transaction-type setups from sst00. Each method puts a new
 * DatabaseConfiguration into the shared db field, connects, and runs one parameterized MySQL
 * command through db.cmd. It then maps the reader into CreditLimitModel, CreditLimitSetup or a
 * dictionary and closes db.conn in its finally block. Calls on one instance must not overlap,
 * because each call reassigns db and its finally closes whatever connection db then holds.
 * SaveTransaction inserts new rows and UpdateTransaction inserts or updates by key; both send one
 * command and commit db.trans.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GARVEREL.Accounting.Class;
using GARVEREL.Database;

namespace GARVEREL.Accounting.Adapter
{
    /// <summary>
    /// Holds no state of its own beyond the db field, which is rebuilt on every call, so an
    /// instance can be reused for sequential calls.
    /// </summary>
    class CreditLimitController
    {
        /// <summary>
        /// Shared by every method and replaced at the start of each one; the finally blocks close
        /// the connection of whichever instance is stored here at that moment.
        /// </summary>
        DatabaseConfiguration db;
        /// <summary>
        /// isBranch picks the source. When it is true, memberId is treated as a franchisee branch
        /// code. When it is false, memberId is matched against both members and employees.
        /// </summary>
        public List<CreditLimitModel> GetCustomer(string memberId, bool isBranch)
        {
            try
            {
                List<CreditLimitModel> lstCustomer = new List<CreditLimitModel>();
                // This read goes through Begin_transaction, as the save methods do, rather than
                // Open_Connection as the other lookups do.
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Begin_transaction(db.conn);
                if (isBranch)
                {
                    // The IsBranchFranchisee = 1 filter means a branch code that exists but is not
                    // a franchisee returns an empty list.
                    db.Execute_Tsql(@"SELECT branchCode,description FROM ssw00 WHERE IsBranchFranchisee = 1 AND branchCode = @branch", db.conn);
                    db.cmd.Parameters.AddWithValue("@branch", memberId);
                }
                else
                {
                    // UNION ALL keeps both halves, so an id found as a member (status 1 or 3 only)
                    // and as an employee yields two rows, tagged 'member' and 'employee'. In
                    // MySQL, CONCAT returns NULL if any name part is NULL, so a missing middleName
                    // gives NULL here and an empty MemberName below, since DBNull.ToString() is
                    // "".
                    db.Execute_Tsql(@"SELECT
	                    CONCAT(m.lastName, ', ', m.firstName, ' ', m.middleName) `MEMBER`, 'member' as 'UserType'
                    FROM cci00 m
                    WHERE m.memberid = @memberid and memberStatus IN (1, 3)
                    UNION ALL
                    SELECT
                    CONCAT(m.lastName, ', ', m.firstName, ' ', m.middleName) `MEMBER`, 'employee' as 'UserType'
                    FROM hei00 m WHERE employeeid = @memberid", db.conn);
                    db.cmd.Parameters.AddWithValue("@memberid", memberId);
                }
                MySqlDataReader dtr = db.cmd.ExecuteReader();
                // With no matching rows the loops are skipped and the caller gets an empty list,
                // never null.
                if (dtr.HasRows)
                {
                    // Branch rows fill only BranchCode and BranchName; person rows fill only
                    // MemberName and UserType. All other model fields keep their defaults.
                    if (isBranch)
                        while (dtr.Read())
                        {
                            lstCustomer.Add(new CreditLimitModel()
                            {
                                BranchCode = dtr["BranchCode"].ToString(),
                                BranchName = dtr["Description"].ToString()
                            });
                        }
                    else
                        while (dtr.Read())
                        {
                            lstCustomer.Add(new CreditLimitModel()
                            {
                                MemberName = dtr["MEMBER"].ToString(),
                                UserType = dtr["UserType"].ToString()
                            });
                        }
                }
                return lstCustomer;
            }
            catch
            {
                // Rethrows with the original stack trace. The finally below still runs first, so
                // the connection is closed on both success and failure.
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
        /// <summary>
        /// Returns the highest accountNum in acl00 as text, ordered by the column's own type. For
        /// stored values 7, 12 and 9 the result is "12".
        /// </summary>
        public string GetAccountNo()
        {
            try
            {
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(@"SELECT accountNum `AccountNum` FROM acl00 ORDER BY accountNum DESC LIMIT 1;", db.conn);
                // ExecuteScalar returns null when the table has no rows, which becomes "0" below.
                // A DBNull value would instead turn into "" through ToString().
                object lastAccountNum = db.cmd.ExecuteScalar();
                return lastAccountNum == null ? "0" : lastAccountNum.ToString();
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
        /// <summary>
        /// isMember chooses the filter column: true matches id against memberid, false treats id as
        /// a branchcode. The two queries select the same columns, so the mapping below serves both.
        /// </summary>
        public List<CreditLimitModel> GetCreditLimit(string id, bool isMember)
        {
            try
            {
                List<CreditLimitModel> creditLimits = new List<CreditLimitModel>();
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                if (!isMember)
                {
                    db.Execute_Tsql(@"SELECT
	                    d.transType,
	                    d.accountCode,
	                    d.accountNum,
	                    d.creditLimit,
	                    d.chargeAmount,
                        d.accountNumber,
	                    d.status,
                        d.accountNum,
                        d.chargetype,
                        d.terms,
                        d.interestRate,
                        d.interestAccount,
                        d.branchCode
                    FROM acl00 d 
                    WHERE branchcode = @branchcode", db.conn);
                    db.cmd.Parameters.AddWithValue("@branchcode", id);
                }
                else
                {
                    db.Execute_Tsql(@"SELECT
	                    d.transType,
	                    d.accountCode,
	                    d.accountNum,
	                    d.creditLimit,
	                    d.chargeAmount,
                        d.accountNumber,
	                    d.status,
                        d.accountNum,
                        d.chargetype,
                        d.terms,
                        d.interestRate,
                        d.interestAccount,
                        d.branchCode
                    FROM acl00 d 
                    WHERE memberid = @memberid", db.conn);
                    db.cmd.Parameters.AddWithValue("@memberid", id);
                }
                MySqlDataReader dtr = db.cmd.ExecuteReader();
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        // NULL numeric columns become 0, so a row with creditLimit NULL shows a
                        // limit of 0. A NULL interestAccount becomes a string of fifteen zeros.
                        creditLimits.Add(new CreditLimitModel()
                        {
                            TransType = dtr["transtype"].ToString(),
                            AccountCode = dtr["accountCode"].ToString(),
                            AccountNumber = dtr["accountNumber"].ToString(),
                            CreditLimitValue = dtr["creditLimit"] == DBNull.Value ? 0 : Convert.ToDecimal(dtr["creditLimit"]),
                            ChargeAmount = dtr["chargeAmount"] == DBNull.Value ? (decimal)0.00 : Convert.ToDecimal(dtr["chargeAmount"]),
                            Status = dtr["status"] == DBNull.Value ? string.Empty : dtr["status"].ToString() == "1" ? "ACTIVE" : "INACTIVE",
                            AccountNum = dtr["accountNum"].ToString(),
                            ChargeType = dtr["chargetype"].ToString(),
                            InterestRate = dtr["interestRate"] == DBNull.Value ? (decimal)0.00 : Convert.ToDecimal(dtr["interestRate"]),
                            Terms = dtr["terms"] == DBNull.Value ? (decimal)0.00 : Convert.ToDecimal(dtr["terms"]),
                            InterestAccount = dtr["interestAccount"] == DBNull.Value ? "000000000000000" : dtr["interestAccount"].ToString(),
                            BranchCode = dtr["BranchCode"].ToString()
                        });
                    }
                }
                return creditLimits;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
        /// <summary>
        /// Maps transtype to accountcode for the credit-limit setup types, in sst00 num order.
        /// Dictionary.Add throws ArgumentException if the query returns the same transtype twice,
        /// and that exception propagates through the rethrow.
        /// </summary>
        internal Dictionary<string, string> GetTransType()
        {
            try
            {
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                // Excludes transtype 'CD' and keeps only rows flagged withCreditLimit and
                // memberOrBranchCreditLimit.
                db.Execute_Tsql(@"SELECT transtype, accountcode  FROM sst00 WHERE  transtype != 'CD' and withCreditLimit=1 and memberOrBranchCreditLimit=1 ORDER by num ASC;", db.conn);
                MySqlDataReader dtr = db.cmd.ExecuteReader();
                Dictionary<string, string> transTypes = new Dictionary<string, string>();
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        transTypes.Add(dtr["transtype"].ToString(), dtr["accountcode"].ToString());
                    }
                }
                return transTypes;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
        /// <summary>
        /// Same shape as GetTransType but restricted to module 'ISSUANCE' with a non-null
        /// accountcode. It has no memberOrBranchCreditLimit filter, so it can include types that
        /// GetTransTypeSetup(true) leaves out.
        /// </summary>
        internal Dictionary<string, string> GetTransTypeIssuance()
        {
            try
            {
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(@"SELECT transtype, accountcode  FROM sst00 WHERE Accountcode iS NOT NULL AND transtype != 'CD' and withCreditLimit=1 and module='ISSUANCE' ORDER by num ASC;", db.conn);
                MySqlDataReader dtr = db.cmd.ExecuteReader();
                Dictionary<string, string> transTypes = new Dictionary<string, string>();
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        transTypes.Add(dtr["transtype"].ToString(), dtr["accountcode"].ToString());
                    }
                }
                return transTypes;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
        /// <summary>
        /// Same filters as GetTransType for false, and the ISSUANCE filter plus
        /// memberOrBranchCreditLimit = 0 for true. The result is a list, so duplicate transtypes do
        /// not throw here.
        /// </summary>
        internal List<CreditLimitSetup> GetTransTypeSetup(bool isIssuance)
        {
            try
            {
                //isIssuance = false for Credt limit
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                List<CreditLimitSetup> setups = new List<CreditLimitSetup>();
                if (!isIssuance)
                {
                    db.Execute_Tsql(@"SELECT transtype, accountcode, interestRate, interestAfter, intAccount, employeeOnly  FROM sst00 WHERE transtype != 'CD' and withCreditLimit = 1 and memberOrBranchCreditLimit = 1 ORDER by num ASC;", db.conn);
                }
                else
                {
                    db.Execute_Tsql(@"SELECT transtype, accountcode, interestRate,interestAfter, intAccount, employeeOnly  FROM sst00 WHERE Accountcode iS NOT NULL AND transtype != 'CD' and withCreditLimit=1 and memberOrBranchCreditLimit = 0  and module='ISSUANCE' ORDER by num ASC;", db.conn);
                }
                MySqlDataReader dtr = db.cmd.ExecuteReader();
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        // Unlike GetCreditLimit, NULL interestRate and interestAfter default to 1,
                        // not 0. interestAfter fills Terms, and a NULL employeeOnly counts as
                        // false.
                        setups.Add(new CreditLimitSetup()
                        {
                            TransType = dtr["transtype"].ToString(),
                            AccountCode = dtr["accountcode"].ToString(),
                            InterestRate = dtr["interestRate"] == DBNull.Value ? 1 : Convert.ToDecimal(dtr["interestRate"]),
                            Terms = dtr["interestAfter"] == DBNull.Value ? 1 : Convert.ToDecimal(dtr["interestAfter"]),
                            InterestAccount = dtr["intAccount"] == DBNull.Value ? "000000000000000" : dtr["intAccount"].ToString(),
                            EmployeeOnly = dtr["employeeOnly"] != DBNull.Value && Convert.ToBoolean(dtr["employeeOnly"]),
                        });
                    }
                }
                return setups;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
        /// <summary>
        /// Inserts every item of detail with one multi-row INSERT and commits. An empty list leaves
        /// VALUES with no tuples, so MySQL rejects the statement and the exception propagates
        /// before Commit.
        /// </summary>
        public bool SaveTransaction(List<CreditLimitModel> detail)
        {
            try
            {
                var queryInsert = new StringBuilder();
                List<string> query = new List<string>();
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Begin_transaction(db.conn);
                for (int i = 0; i < detail.Count(); i++)
                {
                    // Each placeholder index receives the same i, so row i uses parameters
                    // suffixed with i. With two items the result is "(@memberid0, …),(@memberid1,
                    // …)", joined by commas below.
                    query.Add(string.Format("(@memberid{0}, @accountnumber{1}, @transtype{2}, @creditlimit{3}, @chargeamount{4}, @accountcode{5}, @status{6}, @branchCode{7}, @chargetype{8}, @interestrate{9}, @terms{10}, @interestAccount{11})", i, i, i, i, i, i, i, i, i, i, i, i));
                }
                // accountNum is not in the column list, so new rows get whatever value the table
                // definition supplies for it.
                queryInsert.Append(string.Format(@"INSERT INTO acl00 (memberid, accountnumber, transtype, creditlimit, chargeamount, accountcode, status, branchCode, chargetype, interestrate, terms, interestAccount) VALUES {0}", string.Join(",", query)));
                db.Execute_Tsql(queryInsert.ToString(), db.conn);
                // Parameters are attached after Execute_Tsql, on the command it leaves in db.cmd.
                // Every suffixed name in the SQL text needs a matching entry here.
                for (int i = 0; i < detail.Count(); i++)
                {
                    db.cmd.Parameters.AddWithValue(string.Format("@memberid{0}", i), detail[i].MemberID);
                    db.cmd.Parameters.AddWithValue(string.Format("@accountnumber{0}", i), detail[i].AccountNumber);
                    db.cmd.Parameters.AddWithValue(string.Format("@creditlimit{0}", i), detail[i].CreditLimitValue);
                    db.cmd.Parameters.AddWithValue(string.Format("@chargeamount{0}", i), detail[i].ChargeAmount);
                    db.cmd.Parameters.AddWithValue(string.Format("@accountcode{0}", i), detail[i].AccountCode);
                    // New rows are always stored as active, whatever detail[i].Status holds.
                    db.cmd.Parameters.AddWithValue(string.Format("@status{0}", i), true);
                    db.cmd.Parameters.AddWithValue(string.Format("@transtype{0}", i), detail[i].TransType);
                    db.cmd.Parameters.AddWithValue(string.Format("@branchCode{0}", i), detail[i].BranchCode);
                    db.cmd.Parameters.AddWithValue(string.Format("@chargetype{0}", i), detail[i].ChargeType);
                    db.cmd.Parameters.AddWithValue(string.Format("@interestrate{0}", i), detail[i].InterestRate);
                    db.cmd.Parameters.AddWithValue(string.Format("@terms{0}", i), detail[i].Terms);
                    db.cmd.Parameters.AddWithValue(string.Format("@interestAccount{0}", i), detail[i].InterestAccount);
                }
                // For a multi-row INSERT this is the number of rows inserted, so success normally
                // equals detail.Count.
                int rows = db.cmd.ExecuteNonQuery();
                // The commit happens before the row count is checked, so a false return still
                // leaves the commit in place.
                db.trans.Commit();
                if (rows > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
        /// <summary>
        /// Builds one INSERT … ON DUPLICATE KEY UPDATE statement per item, joined with semicolons
        /// and sent as a single command inside the transaction. Existing keys get new values, other
        /// items become new rows, and all are committed together.
        /// </summary>
        public bool UpdateTransaction(List<CreditLimitModel> detail)
        {
            try
            {
                var queryInsert = new StringBuilder();
                List<string> query = new List<string>();
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Begin_transaction(db.conn);
                for (int i = 0; i < detail.Count(); i++)
                {
                    // Twenty-one placeholder indexes all receive i. On a duplicate key only
                    // accountCode, creditLimit, status, chargeType, interestRate, terms,
                    // interestAccount and branchCode change, so memberid, accountnumber, transtype
                    // and chargeamount keep their stored values.
                    queryInsert.Append(string.Format(@"INSERT INTO acl00 (accountNum, memberid, accountnumber, transtype, creditlimit, chargeamount, accountcode, status, branchCode, chargetype, interestrate, terms, interestAccount) VALUES
                        (@accountNum{0}, @memberid{1}, @accountnumber{2}, @transtype{3}, @creditlimit{4}, @chargeamount{5}, @accountcode{6}, @status{7}, @branchCode{8}, @chargetype{9}, @interestrate{10}, @terms{11}, @interestAccount{12})
                         ON DUPLICATE KEY UPDATE accountCode = @accountcode{13}, creditLimit = @creditlimit{14}, status = @status{15}, chargeType = @chargetype{16}, interestRate = @interestrate{17}, terms = @terms{18}, interestAccount = @interestAccount{19}, branchCode = @branchCode{20};", i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i));
                }
                db.Execute_Tsql(queryInsert.ToString(), db.conn);
                for (int i = 0; i < detail.Count(); i++)
                {
                    // AccountNumber must parse as a 32-bit integer, and "00123" becomes 123.
                    // Non-numeric text throws FormatException before anything executes, while a
                    // null string converts to 0.
                    int accountNum = Convert.ToInt32(detail[i].AccountNumber);

                    db.cmd.Parameters.AddWithValue(string.Format("@memberid{0}", i), detail[i].MemberID);
                    db.cmd.Parameters.AddWithValue(string.Format("@accountNum{0}", i), accountNum);
                    db.cmd.Parameters.AddWithValue(string.Format("@accountnumber{0}", i), detail[i].AccountNumber);
                    db.cmd.Parameters.AddWithValue(string.Format("@creditlimit{0}", i), detail[i].CreditLimitValue);
                    db.cmd.Parameters.AddWithValue(string.Format("@chargeamount{0}", i), detail[i].ChargeAmount);
                    db.cmd.Parameters.AddWithValue(string.Format("@accountcode{0}", i), detail[i].AccountCode);
                    // Converts the display text back to a boolean, the inverse of GetCreditLimit's
                    // mapping. Only the exact string "ACTIVE" stores true.
                    db.cmd.Parameters.AddWithValue(string.Format("@status{0}", i), detail[i].Status == "ACTIVE");
                    db.cmd.Parameters.AddWithValue(string.Format("@transtype{0}", i), detail[i].TransType);
                    db.cmd.Parameters.AddWithValue(string.Format("@branchCode{0}", i), detail[i].BranchCode);
                    db.cmd.Parameters.AddWithValue(string.Format("@chargetype{0}", i), detail[i].ChargeType);
                    db.cmd.Parameters.AddWithValue(string.Format("@interestrate{0}", i), detail[i].InterestRate);
                    db.cmd.Parameters.AddWithValue(string.Format("@terms{0}", i), detail[i].Terms);
                    db.cmd.Parameters.AddWithValue(string.Format("@interestAccount{0}", i), detail[i].InterestAccount);
                }
                // Reports the affected-row count for the whole batch. The method returns true only
                // when that count is positive.
                int rows = db.cmd.ExecuteNonQuery();
                db.trans.Commit();
                if (rows > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
        /// <summary>
        /// Looks up one branch code in ssb00 and returns code → name. The result is empty when the
        /// code is unknown. Duplicate codes in the result would make Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, string> GetBranches(string branchCode)
        {
            try
            {
                Dictionary<string, string> Branches = new Dictionary<string, string>();
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(@"SELECT branchcode, description as branchname FROM ssb00 WHERE branchCode = @branch order by branchcode asc;", db.conn);
                db.cmd.Parameters.AddWithValue("@branch", branchCode);
                MySqlDataReader dtr = db.cmd.ExecuteReader();
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        Branches.Add(dtr["branchcode"].ToString(), dtr["branchname"].ToString());
                    }
                }
                return Branches;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            };
        }
    }
}
