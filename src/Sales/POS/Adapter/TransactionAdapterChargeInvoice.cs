/*
 * Records charge (credit) sales invoices and reads a member's open receivables and charge accounts
 * from MySQL. registerChargeInvoice is the write path. Inside one database transaction it draws a
 * transaction number and a reference, then writes the sapt0 header. It writes the sapt1 detail
 * lines either one at a time with stock checks or as a single bulk insert in POS mode. It then
 * advances the series, adjusts the member's or employee's charge balance, and commits or rolls
 * back. The private helpers and checkItemIfExist work only through the shared dbConfig field, so a
 * caller must set that field up first. The read methods build SQL for each transaction type and
 * return DataTables or MemberAccount lists.
 */
using Garverel.Global;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.GeneralConfiguration.Class;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Inventory.Adapter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GARVEREL.Finance.Classes;
using MySql.Data.MySqlClient;
using GARVEREL.Finance.Adapter;
using System.Data;

namespace GARVEREL.Sales.POS.Adapter
{
    class TransactionAdapterChargeInvoice
    {
        public string HmHostIp;
        public string HmUser;
        public string HmPass;
        public string HmDbName;
        HamachiConfiguration hc;
        /// <summary>
        /// This value is copied from frmLogin.idUser once, when the adapter is constructed. Every
        /// insert below stamps it, so a user change after construction does not reach this
        /// instance.
        /// </summary>
        private string idUser = frmLogin.idUser;
        Reference reference;
        TransactionNumber tnum;
        GARVEREL.GeneralConfiguration.Adapter.GenConfigurationAdapter gca;
        GenConfiguration gc;
        GARVEREL.Inventory.Adapter.TransactionAdapter transAdapter;
        TransactionAdapterPointOfSale transAdapterPOS;
        GARVEREL.Global.GlobalFunctions gf = new GARVEREL.Global.GlobalFunctions();
        /// <summary>
        /// This is shared by all methods. CheckExistAccount, both getOpenInvoice overloads,
        /// GetAccounts, getOpenInvoiceAR and registerChargeInvoice each replace it with a new
        /// instance. The private insert helpers and checkItemIfExist use whatever instance is
        /// current, so they depend on registerChargeInvoice having created it and begun its
        /// transaction.
        /// </summary>
        DatabaseConfiguration dbConfig;

        /// <summary>
        /// Returns true when acl00 holds at least one active (status = 1) row for the member and
        /// transaction type. It returns false when there is none.
        /// </summary>
        public bool CheckExistAccount(string memberId, string transType)
        {
            bool status = false;
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                // The SQL text is set first and the parameters are bound after it. This order
                // matters because Execute_Tsql replaces dbConfig.cmd, so parameters added before
                // it would be lost.
                dbConfig.Execute_Tsql(@"SELECT * FROM acl00 WHERE transtype = @transtype
                        AND status = 1 AND memberid = @id", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@id", memberId);
                dbConfig.cmd.Parameters.AddWithValue("@transtype", transType);
                MySql.Data.MySqlClient.MySqlDataReader rdr = dbConfig.cmd.ExecuteReader();

                // The loop only checks whether any row exists. It reads no columns, and two
                // matching rows give the same true as one.
                while (rdr.Read())
                {
                    status = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The connection is closed in finally, so it is released both on success and after
                // a rethrown exception.
                dbConfig.Close_Connection(dbConfig.conn);
            }

            return status;
        }

        /// <summary>
        /// Convenience overload with no FS reference. For transType "OR" it therefore takes the
        /// unfiltered query below.
        /// </summary>
        public DataTable getOpenInvoice(string memberId, string accountCode, string transType)
        {
            return getOpenInvoice(memberId, accountCode, transType, null);
        }

        /// <summary>
        /// Chooses one SQL text from transType and, for "JV", from accountCode. It then fills a
        /// DataTable with that member's open items for the account. Each branch returns its own
        /// column set, so callers must read the columns the branch they use produces.
        /// </summary>
        public DataTable getOpenInvoice(string memberId, string accountCode, string transType, string fsReference)
        {
            DataTable data = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            string query = string.Empty;
            string accountName = string.Empty;

            //getting savings account controll
            gca = new GARVEREL.GeneralConfiguration.Adapter.GenConfigurationAdapter();
            // The SAVINGS_ACCOUNT configuration is read on every call. Only the "JV" branch
            // compares accountCode against it.
            gc = gca.getConfiguration("SAVINGS_ACCOUNT");

            if (transType == "OR")
            {
                // When there is no FS reference, the OR view lists open, uncancelled CI/OP/CS
                // invoices plus open debit journal lines for the account. In a MySQL UNION the
                // first SELECT names the columns, so the result uses transDate, reference, amount,
                // paidtodate, balance, accountCode and accountName, not the second SELECT's
                // aliases.
                if (string.IsNullOrEmpty(fsReference))
                {
                    query = @" select transDate 'transDate', reference 'reference',  total  'amount', paidtodate ,total - paidtodate 'balance',  accountCode, accountName from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode and transType in ('CI','OP', 'CS') and a.cancelled=0 union all select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', reference 'Reference',debit 'Amount', paidtodate 'Paid to Date', debit-paidtodate 'Balance',  accountCode 'Account Code', accountName 'Account Name' from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and status='OPEN' and accountCode=@accountCode and a.cancelled=0 and debit>0";
                }
                else
                {
                    // This variant narrows both halves to one FS reference. It matches invoices of
                    // type OP or FS by lrReference, and journal lines by crossreference.
                    query = @" select transDate 'transDate', reference,  total  'amount', paidtodate ,total - paidtodate 'balance',  accountCode, accountName from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode and transType in ('OP','FS') and a.cancelled=0 and lrReference=@fsReference union all select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'transDate', reference,debit 'amount', paidtodate 'paidtodate', debit-paidtodate 'balance',  accountCode, accountName  from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and status='OPEN' and accountCode=@accountCode and a.cancelled=0 and b.crossreference =@fsReference and debit>0";
                }
                
            }
            else if (transType == "LR")
            {
                // Loan releases come from slla0, and the balance is releasedAmount minus
                // paidtodate. MySQL format(...,2) returns text with thousands separators, so these
                // amount columns come back as strings, not numbers.
                query = @" select str_to_date(date_format(applicationDate,'%m-%d-%Y'),'%m-%d-%Y') 'transDate',  reference,format(releasedAmount,2) 'amount', format(paidtodate,2) 'paidtodate', format(releasedAmount-paidtodate,2) 'balance',format(monthlyAmortization,2) 'monthlyAmortization',accountCode, accountName  from slla0 where memberId=@memberId and status='OPEN' and accountCode=@accountCode order by transDate";
            }
            else if (transType == "JV")
            {
                // When the account is the configured savings account, the rows are open REGULAR
                // SAVINGS deposits from slsa0. The account code and name in each row are echoed
                // from the bound parameters, not read from the table.
                if (accountCode == gc.configValue)
                {
                    accountName = "Savings Deposits";
                    query = @" select str_to_date(date_format(systemDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', depositorId 'Reference',  format(runningNetDeposit, 2) 'Amount',  @accountCode as 'Account Code', @accountName as 'Account Name' from slsa0 a where memberId=@memberId and isclosed=0 and depositorType='REGULAR SAVINGS'  ";
                }
                else if (accountCode == "LOAN")
                {
                    // For LOAN, the amount is releasedAmount + cashComponent + extensionAmount,
                    // and the balance is that sum minus appliedAmount. The account code and name
                    // come from the loan type's receivable account. The outer SELECT keeps only
                    // rows whose balance is above zero.
                    query = @"select * from (  select str_to_date(date_format(applicationDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', reference 'Reference', format(releasedAmount + cashComponent + extensionAmount,2) 'Amount', format(appliedAmount,2)  'Paid to date',format(releasedAmount + cashComponent + extensionAmount - appliedAmount,2)  'Monthly Amortization', format(releasedAmount + cashComponent + extensionAmount - appliedAmount,2) 'Balance',  loanReceivableCodeC 'Account Code', c.accountName 'Account Name' from slla0 a, sllts b, aca00 c where a.ltNum=b.ltNum and memberId=@memberId and a.status='OPEN' and b.loanReceivableCodeC= c.accountCode  ) x where x.balance >0 order by x.Date";
                }
                else
                {
                    // For other JV accounts, each open CI/OP/FS invoice is reduced by rc, the sum
                    // of uncancelled sapr0 totals that cross-reference it. For example, total 1000
                    // with paidtodate 200 and rc 100 gives Amount 900, Paid to date 200 and
                    // Balance 700. Open journal lines are appended, and only rows with a positive
                    // balance are kept.
                    query = @"select * from (select str_to_date(date_format(y.transDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', y.reference 'Reference',  format(y.amount - y.rc, 2) 'Amount',  format(y.paidtodate, 2) 'Paid to date',format(y.balance - y.rc, 2) 'Monthly Amortization',format(y.balance - y.rc, 2) 'Balance' , accountCode 'Account Code', accountName 'Account Name' from  (  select transDate , reference ,  total  'amount', ifnull((select sum(total) from sapr0 where crossreference = a.reference and cancelled = 0),0) 'rc',  paidtodate,total - paidtodate 'balance',  accountCode, accountName  from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode and transType in ('CI','OP','FS')  ) y union all  select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', reference 'Reference',format(debit,2) 'Amount',format(paidtodate,2) 'Paid to date', format(debit-paidtodate,2) 'Monthly Amortization',format(debit-paidtodate,2) 'Balance', accountCode 'Account Code', accountName 'Account Name' from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and status='OPEN' and accountCode=@accountCode) x where x.balance >0 order by x.date";
                }
            }

            // The connection is never opened here. MySqlDataAdapter.Fill opens a closed connection
            // and closes it again afterwards. For a transType other than OR, LR or JV, query is
            // still the empty string at this point.
            MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(query, dbConfig.conn);
            // All four parameters are bound whichever query was chosen. The one-argument overload
            // binds fsReference as null, and accountName stays empty except in the savings branch.
            adapter.SelectCommand.Parameters.AddWithValue("@fsReference", fsReference);
            adapter.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            adapter.SelectCommand.Parameters.AddWithValue("@accountCode", accountCode);
            adapter.SelectCommand.Parameters.AddWithValue("@accountName", accountName);
            adapter.Fill(data);
            return data;
        }

        /// <summary>
        /// Loads each active acl00 charge account for the member and transaction type into a
        /// MemberAccount. The list is empty when none match.
        /// </summary>
        public List<MemberAccount> GetAccounts(string memberId, string transtype)
        {
            try
            {
                List<MemberAccount> iMemberAccounts = new List<MemberAccount>();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                // CreditLimit is the remaining credit, not the configured limit. A limit of 5000
                // with 1200 already charged comes back as 3800, and AccountsReceivable carries the
                // 1200.
                dbConfig.Execute_Tsql(@"SELECT accountNumber, transtype,chargetype, terms, interestRate, creditlimit - chargeamount as `CreditLimit`, chargeAmount as `AccountsReceivable` FROM acl00 WHERE transtype = @transtype
                        AND status = 1 AND memberid = @id", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@id", memberId);
                dbConfig.cmd.Parameters.AddWithValue("@transtype", transtype);
                MySql.Data.MySqlClient.MySqlDataReader rdr = dbConfig.cmd.ExecuteReader();

                while (rdr.Read())
                {
                    // Each numeric column that is NULL in the database becomes 0, so a missing
                    // limit reads as zero available credit.
                    iMemberAccounts.Add(
                       new MemberAccount
                       {
                           AccountNumber = rdr["accountnumber"].ToString(),
                           ChargeType = rdr["chargetype"].ToString(),
                           AccountReceivable = rdr["AccountsReceivable"] == DBNull.Value ? 0m : Convert.ToDecimal(rdr["AccountsReceivable"]),
                           CreditLimit = rdr["CreditLimit"] == DBNull.Value ? 0m : Convert.ToDecimal(rdr["CreditLimit"]),
                           InterestRate = rdr["interestRate"] == DBNull.Value ? 0 : Convert.ToDecimal(rdr["interestRate"]),
                           Terms = rdr["terms"] == DBNull.Value ? 0m : Convert.ToDecimal(rdr["terms"]),
                       });
                }

                return iMemberAccounts;

            }
            catch
            {
                throw;
            }
            finally
            {
                // The connection is closed in finally, so it is released whether the list is
                // returned or the exception is rethrown.
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }


        /// <summary>
        /// Saves one charge invoice with its lines in a single transaction. It returns true after
        /// commit, and false after rollback with errorMessage set. transNum is 0 on every failure.
        /// refNo keeps the generated reference when a business check fails, and is emptied when an
        /// exception occurs. posMode takes the bulk detail insert and skips the RC, cancellation
        /// and stock-shortage checks.
        /// </summary>
        public bool registerChargeInvoice(ChargeInvoice trans, List<ChargeInvoice> iChargeInvoice, bool withCL, out string errorMessage, out int transNum, out string refNo, bool posMode=false)
        {
            string msg = "";
            string itemCodeRef = null;
            reference = new Reference();
            tnum = new TransactionNumber();
            dbConfig = new DatabaseConfiguration();
            transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
            transAdapterPOS = new TransactionAdapterPointOfSale();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Everything from here to Commit runs on dbConfig.conn inside this transaction. Every
            // failure path below rolls back, so a rejected invoice leaves no header or lines
            // behind.
            dbConfig.Begin_transaction(dbConfig.conn);

            try
            {
                // The next transNum for SAPT0 is taken on the same connection, so the header and
                // the detail rows share it.
                trans.transNum = tnum.selectTransNum(dbConfig.conn, "SAPT0", "transNum");
                string transCode;
                int seriesNumber;
                string quatityOperator;
                string accountCode;
                string accountName;
                // Besides the new reference, getLastSeries also returns the series counter to save
                // later, the stock operator ("-", "+" or "0" as used below), and the account code
                // and name for the header.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out seriesNumber, dbConfig.conn, "POS", out quatityOperator, 10,
                    out accountCode, out accountName);

                // refNo is set as soon as the reference exists. Because of this, the early
                // business-rule returns below still report which reference was attempted.
                refNo = trans.reference;

                // The document code is taken from the first two letters of the reference,
                // upper-cased, and it overrides the code from getLastSeries. A reference starting
                // "cd" therefore behaves as a cancellation.
                transCode = trans.reference.Substring(0, 2).ToUpper();
                trans.coa.accountCode = accountCode;
                trans.coa.accountName = accountName;

                // This uses the same condition under which insertHeaderSalesInvoice advances the
                // BIR series. A document that does not touch inventory, or an SB document, gets no
                // BIR series number.
                if (!trans.NoEffectOnInventory && transCode != "SB")
                {
                    trans.TransSeries = tnum.GetSeries(dbConfig.conn, "Sales Invoice");
                }

                // The header must exist before the details are written. The detail helpers and
                // checkIfHasRC work from the transNum and crossReference it has just stored.
                insertHeaderSalesInvoice(trans, dbConfig.conn, transCode);

                if (posMode)
                {
                    InsertDetail(trans, dbConfig.conn, iChargeInvoice, quatityOperator);
                }
                else
                {
                    // The return value is the item code of the first line whose stock update
                    // reported a problem. It is an empty string when every line passed.
                    itemCodeRef = insertDetailSalesInvoice(trans, dbConfig.conn, iChargeInvoice, quatityOperator);

                    // When the referenced document already has an RC, the whole invoice is
                    // rejected. This happens before any cancellation is applied.
                    if (transAdapter.checkIfHasRC(dbConfig.conn, trans.crossReference))
                    {
                        dbConfig.Rollback_transaction(dbConfig.conn);
                        errorMessage = trans.crossReference + " has RC.";
                        transNum = 0;
                        return false;
                    }

                    if (transCode == "CD")
                    {
                        // Only CD documents cancel the document they refer to. The cancellation is
                        // made in this same transaction, so a later rollback undoes it too.
                        transAdapterPOS.cancelDocument(trans, dbConfig.conn, "SAPT0");
                    }

                    // A stock shortage is checked only after all lines and any cancellation have
                    // been written. Any shortage rolls everything back.
                    if (!string.IsNullOrEmpty(itemCodeRef))
                    {
                        dbConfig.Rollback_transaction(dbConfig.conn);
                        errorMessage = "Insufficient stocks for " + itemCodeRef;
                        transNum = 0;
                        return false;
                    }
                }

                // The series counter is saved only after the checks above have passed, so a
                // rejected document does not consume a number.
                transAdapter.updateSeries(dbConfig.conn, transCode, seriesNumber, "POS");

                // Charges are added only when the credit limit applies (withCL) and the document
                // is not a CD. The + and - arguments tell updateCharge whether to raise or lower
                // the balance. The non-short-circuit & evaluates both operands, which gives the
                // same result here because both are plain bools.
                if (transCode != "CD" & withCL)
                {
                    if (trans.EmployeeOnly)
                    {
                        // An employee-only sale is charged against the employee ID. Any other sale
                        // is charged against the customer's member ID. The full trans.total is
                        // used in both cases.
                        transAdapter.updateCharge(dbConfig.conn, trans.EmployeeID, trans.total, "+", transCode, trans.accountNo);
                    }
                    else
                    {
                        transAdapter.updateCharge(dbConfig.conn, trans.customer.member.MemberId, trans.total, "+", transCode, trans.accountNo);
                    }
                }
                else
                {
                    // This branch is entered for a CD document, and also for any document when
                    // withCL is false. The charge reversal inside runs only when withCL is true.
                    if (withCL) //subtract transaction CD to charge limit
                    {
                        // The same EmployeeOnly flag as the charge branch above picks the
                        // account, so the cancel reverses the account that was charged.
                        if (trans.EmployeeOnly)
                        {
                            // The reversal is filed under the cancelled document's type, taken
                            // from the first two letters of crossReference, not under "CD".
                            transAdapter.updateCharge(dbConfig.conn, trans.EmployeeID, trans.total, "-", trans.crossReference.Substring(0, 2), trans.accountNo);
                        }
                        else
                        {
                            transAdapter.updateCharge(dbConfig.conn, trans.customer.member.MemberId, trans.total, "-", trans.crossReference.Substring(0, 2), trans.accountNo);
                        }
                       
                    }

                    // Outside POS mode, this check runs whenever the branch is entered, which
                    // includes non-CD documents saved with withCL false. A crossReference that
                    // checkIfFirstHasOR flags rolls back the whole save.
                    if (!posMode)
                    {
                        if (transAdapter.checkIfFirstHasOR(dbConfig.conn, trans.crossReference))
                        {
                            dbConfig.Rollback_transaction(dbConfig.conn);
                            errorMessage = trans.crossReference + " has RC or OR.";
                            transNum = 0;
                            return false;
                        }
                    }
                }

                // Survey answers are stored under the new reference. They are saved inside the
                // transaction, so they are committed or discarded with the invoice.
                if (trans.SurveyResult != null)
                {
                    var surveyAdapter = new SurveyAdapter();
                    surveyAdapter.SaveSurvey(dbConfig.conn, trans.reference, trans.SurveyResult);
                }
                // Commit is the last database step. Any exception thrown before it goes to the
                // catch below and is rolled back.
                dbConfig.trans.Commit();
                transNum = trans.transNum;
                errorMessage = msg;
                return true;
            }
            catch (Exception ex)
            {
                // A database error whose message begins "Out of range" is reported to the user as
                // "Insufficient stocks." Every other error keeps its own message.
                if (ex.Message != null && ex.Message.StartsWith("Out of range"))
                {
                    msg = "Insufficient stocks.";
                }
                else
                {
                    msg = ex.Message;
                }

                dbConfig.Rollback_transaction(dbConfig.conn);
                errorMessage = msg;
                transNum = 0;
                // refNo is cleared only on this exception path. The business-rule returns above
                // keep the generated reference.
                refNo = string.Empty;
                return false;
            }
            finally
            {
                // The connection is closed in finally, on the commit path, on the early-return
                // paths and on the exception path.
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Returns, as a DataTable typed as object, the member's open invoices and debit journal
        /// lines for an account, with interest columns. It reads through the HamachiConfiguration
        /// connection, not dbConfig. The query uses intRate only. transDate, transTypeLedger and
        /// payTerms are not used.
        /// </summary>
        internal object getInterBranchOpenInvoiceAR(string memberId, string accountCode, string transType, DateTime transDate, string transTypeLedger, decimal intRate, decimal payTerms)
        {
            hc = new HamachiConfiguration();
            System.Data.DataTable data = new System.Data.DataTable();
            string query = string.Empty;
            try
            {
                // This connection is opened explicitly and closed in finally, even when Fill
                // throws.
                hc.Set_Connection(hc.ConnectionString);
                hc.Open_Connection(hc.conn);

                // Ages are measured against the server's current date. intcomputed is 1 past 30
                // days. Interest is one day's worth, total * rate / 360, when anything has been
                // paid. Otherwise it is that daily amount times the days beyond 30. For total 3600
                // at 12%, the daily figure is 1.20, so 45 days unpaid gives 1.20 * 15 = 18.00.
                query = @" 
                /*invoice*/
                      select transDate 'transDate', reference, 
                      total  'amount',
                      paidtodate ,total - paidtodate 'balance',  accountCode, accountName, 
                      IF(datediff(date(now()), date(transdate)) > 30, 1, 0)  as intcomputed,
                      IF(paidtodate > 0, ROUND((total * @intRate)/(360),2), IF(datediff(date(now()), date(transdate)) > 30, ABS(ROUND(((total * @intRate)/360) * (datediff(date(now()), date(transdate))-30),2)), 0)) as interest
                      from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode  and a.cancelled=0 and transtype in (@transType)  union all
                /*JV*/
                      select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'transDate', reference,debit 'amount', b.paidtodate 'paidtodate', debit-b.paidtodate 'balance', 
                      accountCode, accountName, 
                      IF(datediff(date(now()), date(transdate)) > 30, 1, 0)  as intcomputed,
                      IF(paidtodate > 0, ROUND((total * @intRate)/(360),2), IF(datediff(date(now()), date(transdate)) > 30, ABS(ROUND(((total * @intRate)/360) * (datediff(date(now()), date(transdate))-30),2)), 0)) as interest
                      from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and b.status='OPEN' and accountCode=@accountCode and a.cancelled=0 and debit>0";

                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(query, hc.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                adapter.SelectCommand.Parameters.AddWithValue("@accountCode", accountCode);
                // IN (@transType) binds one string value, so it matches a single transaction type
                // exactly. A comma-separated list passed here is not split into several types.
                adapter.SelectCommand.Parameters.AddWithValue("@transType", transType);
                // The rate arrives as a percentage and is converted to a fraction. For example, 12
                // becomes 0.12.
                adapter.SelectCommand.Parameters.AddWithValue("@intRate", intRate/100);
                adapter.Fill(data);
                return data;
            }
            catch
            {
                throw;
            }
            finally
            {
                hc.Close_Connection(hc.conn);
            }
        }


        /// <summary>
        /// Returns, as a DataTable typed as object, every open, uncancelled item for one account
        /// number as of transDate. It gathers member invoices, employee invoices for the same ID,
        /// hauler documents of the given transType, and debit journal lines, ordered by transaction
        /// date.
        /// </summary>
        internal object getOpenInvoiceAR(string memberId, string accountCode, string transType, DateTime transDate, string accountNo, decimal intRate, decimal payTerms)
        {
            DataTable data = new System.Data.DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            string query = string.Empty;

            // An item is past due when the days from its date to @transDate exceed payTerms. It
            // then gets intcomputed 1 and pastDueamt equal to its balance. With payTerms 15 and
            // @transDate 31 March, a 1 March invoice (30 days) is past due. A 20 March invoice (11
            // days) keeps its stored intcomputed and pastDueamt 0. Exactly 15 days is not past
            // due.
            query = @" SELECT * FROM (
            /*invoice*/
                  select transDate 'transDate', reference, 
                  total  'amount',
                  paidtodate ,total - paidtodate 'balance',  accountCode, accountName, if(datediff(date(@transDate), 
                  date(transdate))-@payTerms > 0, 1 ,intcomputed)  as 'intcomputed', if(datediff(date(@transDate), 
                  date(transdate))-@payTerms > 0, total - paidtodate ,0) 'pastDueamt'
                  from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode  and a.cancelled=0 and AccountNo=@accountNo 
                
                union all

                  select transDate 'transDate', reference, 
                  total  'amount',
                  paidtodate ,total - paidtodate 'balance',  accountCode, accountName, if(datediff(date(@transDate), 
                  date(transdate))-@payTerms > 0, 1 ,intcomputed)  as 'intcomputed', if(datediff(date(@transDate), 
                  date(transdate))-@payTerms > 0, total - paidtodate ,0) 'pastDueamt'
                  from sapt0 a where employeeid = @memberId and status = 'OPEN' and accountCode = @accountCode  and a.cancelled=0 and AccountNo=@accountNo 
                
                union all
                
                /*WS*/
                select transdate, reference, total as 'amount',paidtodate, total - paidtodate as 'balance', 
                accountcode,accountname,if(datediff(date(@transDate), 
                 date(transdate))-@payTerms > 0, 1 ,0)  as 'intcomputed', if(datediff(date(@transDate), 
                 date(transdate))-@payTerms > 0, total - paidtodate ,0) 'pastDueamt'
                 from sapp0 where HaulerID = @memberId and transType = @transType and accountCode=@accountCode and cancelled = 0 and status = 'OPEN' and AccountNo=@accountNo
                
                union all

            /*JV*/
                  select transDate, reference,debit 'amount', b.paidtodate 'paidtodate', debit-b.paidtodate 'balance', 
                  accountCode, accountName, if(datediff(date(@transDate), 
                 date(transdate))-@payTerms > 0, 1 ,intcomputed)  as 'intcomputed',  if(datediff(date(@transDate), 
                  date(transdate))-@payTerms > 0, debit - b.paidtodate ,0) 'pastDueamt'
                 from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and b.status='OPEN' and AccountNo=@accountNo
                    and accountCode=@accountCode and a.cancelled=0 and debit>0) as x order by transdate";

            MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(query, dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            adapter.SelectCommand.Parameters.AddWithValue("@accountCode", accountCode);
            adapter.SelectCommand.Parameters.AddWithValue("@transType", transType);
            adapter.SelectCommand.Parameters.AddWithValue("@accountNo", accountNo);
            // transDate is the as-of date for the past-due test. It is bound as a DateTime, and
            // date() in the SQL drops any time part.
            adapter.SelectCommand.Parameters.AddWithValue("@transDate", transDate);
            adapter.SelectCommand.Parameters.AddWithValue("@intRate", intRate/100);
            adapter.SelectCommand.Parameters.AddWithValue("@payTerms", payTerms);
            adapter.Fill(data);
            return data;
        }
        /// <summary>
        /// Writes one ftp00 row per payment mode under transNum. An empty list writes nothing. It
        /// runs on the shared dbConfig.conn and uses its current transaction state, so dbConfig
        /// must already be set up.
        /// </summary>
        private void insertDetailPayment(int transNum, MySqlConnection conn, List<PaymentMode> iPayment)
        {
            foreach (PaymentMode p in iPayment)
            {
                dbConfig.Execute_Tsql(@"INSERT INTO ftp00 (transNum,paymentName,amount,checkNumber,bankName,idUser) VALUES (@transNum,@paymentName,@amount,@checkNumber,@bankName,@idUser)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@paymentName", p.paymentCode);
                dbConfig.cmd.Parameters.AddWithValue("@amount", p.amount);
                dbConfig.cmd.Parameters.AddWithValue("@checkNumber", p.checkNumber);
                dbConfig.cmd.Parameters.AddWithValue("@bankName", p.paymentCode);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }
        private void insertHeaderSalesInvoice(ChargeInvoice trans, MySqlConnection conn, string transCode)
        {
            // The insert goes through dbConfig.conn, the connection registerChargeInvoice opened
            // its transaction on. The conn argument is not read.
            dbConfig.Execute_Tsql(@"INSERT INTO sapt0 (accountName,warehouseCode,srDiscount,feedsDiscount,vat,vatExemptSales,vatAmount,accountCode,crossreference,transDate,reference,transNum,transType,memberId,memberName,customerType,Total,amountTendered,segmentCode,businessSegment,branchCode,signatory,idUser,kanegoDiscount, grossTotal, sow,parity, dedDiscount, series, employeeID, EmployeeName, youngCoopID, youngCoopName,allowNoEffectInventory, TerminalNo, AccountNo, status, minnumber, seniorid, lrtype, lrbatch, colaReference) VALUES (@accountName,@warehouseCode,@srDiscount,@feedsDiscount,@vat,@vatExemptSales,@vatAmount,@accountCode,@crossreference,@transDate,@reference,@transNum,@transType,@memberId,@memberName,@customerType,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser,@kanegoDiscount, @grossTotal, @sow,@parity, @dedDiscount, @series, @empID, @empName, @youngID, @youngName,@NoEffectOnInventory, @terminal, @accountNo, @status, @minno, @seniorid, @lrtype, @lrbatch, @colaReference)", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbConfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbConfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbConfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            // transType is stored as the two-letter code taken from the reference, not as
            // trans.transType.
            dbConfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbConfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbConfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbConfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbConfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            dbConfig.cmd.Parameters.AddWithValue("@signatory", trans.signatory);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            // Only the member's first name is written to memberName.
            dbConfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbConfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);
            dbConfig.cmd.Parameters.AddWithValue("@grossTotal", trans.grossTotal);
            dbConfig.cmd.Parameters.AddWithValue("@kanegoDiscount", trans.kanegoDiscount);
            dbConfig.cmd.Parameters.AddWithValue("@srDiscount", trans.srDiscount);
            dbConfig.cmd.Parameters.AddWithValue("@feedsDiscount", trans.feedsDiscount);
            dbConfig.cmd.Parameters.AddWithValue("@vat", trans.vat);
            dbConfig.cmd.Parameters.AddWithValue("@vatExemptSales", trans.vatExempt);
            dbConfig.cmd.Parameters.AddWithValue("@vatAmount", trans.vatableAmount);
            dbConfig.cmd.Parameters.AddWithValue("@dedDiscount", trans.dedDiscount);
            dbConfig.cmd.Parameters.AddWithValue("@sow", trans.sow);
            dbConfig.cmd.Parameters.AddWithValue("@parity", trans.parity);
            dbConfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@NoEffectOnInventory", trans.NoEffectOnInventory);
            dbConfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);
            // A null employee ID or name is stored as SQL NULL, so non-employee sales have no
            // employee columns.
            dbConfig.cmd.Parameters.AddWithValue("@empID", (trans.EmployeeID == null) ? DBNull.Value : ((object)trans.EmployeeID));
            dbConfig.cmd.Parameters.AddWithValue("@empName", (trans.EmployeeName == null) ? DBNull.Value : ((object)trans.EmployeeName));
            // A document whose reference contains "CD" or "SB" anywhere is stored CLOSED. Every
            // other document starts OPEN, which is the status the open-invoice queries above
            // select on.
            dbConfig.cmd.Parameters.AddWithValue("@status", trans.reference.Contains("CD") || trans.reference.Contains("SB") ? "CLOSED" : "OPEN");

            // Young-coop details are kept only when both fields are present. Each field is then
            // stored only if it is longer than five characters, checked separately, so an ID of
            // "YC123" is stored as NULL.
            if (!string.IsNullOrEmpty(trans.YoungCoopID) && !string.IsNullOrEmpty(trans.YoungCoopName))
            {
                dbConfig.cmd.Parameters.AddWithValue("@youngID", (trans.YoungCoopID.Length <= 5) ? DBNull.Value : ((object)trans.YoungCoopID));
                dbConfig.cmd.Parameters.AddWithValue("@youngName", (trans.YoungCoopName.Length <= 5) ? DBNull.Value : ((object)trans.YoungCoopName));
            }
            else
            {
                dbConfig.cmd.Parameters.AddWithValue("@youngID", DBNull.Value);
                dbConfig.cmd.Parameters.AddWithValue("@youngName", DBNull.Value);
            }

            // The terminal name and MIN number come from static values set at login, not from the
            // invoice.
            dbConfig.cmd.Parameters.AddWithValue("@terminal", frmLogin.computerName);
            dbConfig.cmd.Parameters.AddWithValue("@accountNo", trans.accountNo);
            dbConfig.cmd.Parameters.AddWithValue("@minno", frmLogin.MinNumber);
            dbConfig.cmd.Parameters.AddWithValue("@seniorid", trans.SeniorID);
            dbConfig.cmd.Parameters.AddWithValue("@lrtype", trans.LrType);
            dbConfig.cmd.Parameters.AddWithValue("@lrbatch", trans.LrBatch);
            dbConfig.cmd.Parameters.AddWithValue("@colaReference", trans.ColaReference);
            dbConfig.cmd.ExecuteNonQuery();

            // A BIR series update that fails throws. registerChargeInvoice catches the exception
            // and rolls back, and this text becomes its errorMessage.
            if (!trans.NoEffectOnInventory && transCode != "SB")
            {
                if (!tnum.UpdateBIRSeries(dbConfig.conn, "Sales Invoice"))
                {
                    throw new Exception("Failed to update BIR series. Please try again.");
                }
            }
        }

        /// <summary>
        /// Writes the invoice lines one at a time. Lines sharing a barcode are folded into one
        /// sapt1 row, and each item's stock is updated as the loop goes. It returns the item code
        /// of the first line whose stock update reported a problem, or an empty string.
        /// </summary>
        private string insertDetailSalesInvoice(ChargeInvoice trans, MySqlConnection conn, List<ChargeInvoice> iIssuance, string quatityOperator)
        {
            var itemCodeRef = string.Empty;
            var lastItemCode = string.Empty;
            decimal totalRunningValue = 0, totalRunningQty=0;
            decimal tempRunningValue= 0, tempRunningQty = 0;
            foreach (ChargeInvoice p in iIssuance)
            {
                // When this transaction already has a row with the same barcode, the line is added
                // to that row by the UPDATE below instead of creating a duplicate.
                if (!checkItemIfExist(conn, p.iuom.barcode, trans.transNum))
                {
                    totalRunningValue = 0;
                    totalRunningQty = 0;
                    // The first VALUES slot is @quantity, so runningQuantity on a new row starts
                    // equal to the line quantity.
                    dbConfig.Execute_Tsql(@"INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser,runningQty,runningValue,kanegoDiscount,lineTotal,vat, vatable, vatExempt, dedDiscount, srDiscount) VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser,@runningQty,@runningValue,@kanegoDiscount,@lineTotal, @vat, @vatable, @vatExempt, @dedDiscount, @srDiscount)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@barcode", p.iuom.barcode);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@itemCode", p.item.itemCode);
                    dbConfig.cmd.Parameters.AddWithValue("@itemDescription", p.item.description);
                    dbConfig.cmd.Parameters.AddWithValue("@uomCode", p.uom.uomCode);
                    dbConfig.cmd.Parameters.AddWithValue("@uomDescription", p.uom.uomdescription);
                    dbConfig.cmd.Parameters.AddWithValue("@quantity", p.quantity);
                    dbConfig.cmd.Parameters.AddWithValue("@cost", p.iuom.cost);
                    dbConfig.cmd.Parameters.AddWithValue("@sellingPrice", p.iuom.sellingPrice);
                    dbConfig.cmd.Parameters.AddWithValue("@discount", p.discount);
                    dbConfig.cmd.Parameters.AddWithValue("@kanegoDiscount", p.kanegoDiscount);
                    dbConfig.cmd.Parameters.AddWithValue("@Total", p.detailTotal);
                    dbConfig.cmd.Parameters.AddWithValue("@lineTotal", p.lineTotal);
                    dbConfig.cmd.Parameters.AddWithValue("@conversion", p.iuom.conversion);
                    dbConfig.cmd.Parameters.AddWithValue("@vat", trans.vat);
                    dbConfig.cmd.Parameters.AddWithValue("@vatExempt", trans.vatExempt);
                    dbConfig.cmd.Parameters.AddWithValue("@vatable", trans.vatableAmount);
                    dbConfig.cmd.Parameters.AddWithValue("@dedDiscount", trans.dedDiscount);
                    // The running figures are the item's stored running quantity and value, plus
                    // or minus this line's base units (quantity * conversion) and cost (quantity *
                    // cost). The sign follows quatityOperator, and anything other than "-" adds.
                    if (!trans.NoEffectOnInventory)
                    {
                        if (quatityOperator == "-")
                        {
                            totalRunningQty += p.item.runningQuantity + (p.quantity * p.iuom.conversion * -1);
                            totalRunningValue += p.item.runningValue + (p.quantity * p.iuom.cost * -1);
                        }
                        else
                        {
                            totalRunningQty += p.item.runningQuantity + (p.quantity * p.iuom.conversion);
                            totalRunningValue += p.item.runningValue + (p.quantity * p.iuom.cost);
                        }

                        // p.item holds the stock as it was before this invoice. For that reason, a
                        // line directly after one for the same item continues from the previous
                        // line's result. For example, stock 100 with 2 x 12 units sold gives 76,
                        // and a following line of 1 unit gives 75. An item that reappears after a
                        // different item starts again from its stored figures.
                        if (p.item.itemCode != lastItemCode)
                        {
                            tempRunningQty = totalRunningQty;
                            tempRunningValue = totalRunningValue;
                            lastItemCode = p.item.itemCode;
                        }
                        else
                        {
                            if (quatityOperator == "-")
                            {
                                totalRunningQty = tempRunningQty + (p.quantity * p.iuom.conversion * -1);
                                totalRunningValue = tempRunningValue + (p.quantity * p.iuom.cost * -1);
                            }
                            else
                            {
                                totalRunningQty = tempRunningQty + (p.quantity * p.iuom.conversion);
                                totalRunningValue = tempRunningValue + (p.quantity * p.iuom.cost);
                            }

                            tempRunningQty = totalRunningQty;
                            tempRunningValue = totalRunningValue;
                            lastItemCode = p.item.itemCode;
                        }
                    }
                    else
                    {
                        // A document without inventory effect stores zero running figures.
                        totalRunningQty = 0;
                        totalRunningValue = 0;
                    }



                    dbConfig.cmd.Parameters.AddWithValue("@runningQty", totalRunningQty);
                    dbConfig.cmd.Parameters.AddWithValue("@runningValue", totalRunningValue);
                    dbConfig.cmd.Parameters.AddWithValue("@srDiscount", trans.srDiscount);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.ExecuteNonQuery();
                }
                else
                {
                    // On the update path, quantities, discounts and totals are added to the
                    // existing row. runningQty and runningValue are replaced with the newly
                    // computed figures.
                    dbConfig.Execute_Tsql("UPDATE sapt1  set Total=Total +@Total, runningQuantity=runningQuantity+@quantity, quantity=quantity+@quantity, feedsdiscount=feedsdiscount + @discount,runningQty=@runningQty , runningValue=@runningValue,   kanegoDiscount = kanegoDiscount + @kanegoDiscount,lineTotal=lineTotal+@lineTotal where transNum=@transNum and barcode=@barcode;", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@barcode", p.iuom.barcode);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@quantity", p.quantity);
                    dbConfig.cmd.Parameters.AddWithValue("@discount", p.discount);
                    // The figures are reset so each line starts fresh. The += below then acts as
                    // plain assignment.
                    totalRunningValue = 0;
                    totalRunningQty = 0;
                    if (!trans.NoEffectOnInventory)
                    {
                        if (quatityOperator == "-")
                        {
                            totalRunningQty += p.item.runningQuantity + (p.quantity * p.iuom.conversion * -1);
                            totalRunningValue += p.item.runningValue + (p.quantity * p.iuom.cost * -1);
                        }
                        else
                        {
                            totalRunningQty += p.item.runningQuantity + (p.quantity * p.iuom.conversion);
                            totalRunningValue += p.item.runningValue + (p.quantity * p.iuom.cost);
                        }

                        if (p.item.itemCode != lastItemCode)
                        {
                            tempRunningQty = totalRunningQty;
                            tempRunningValue = totalRunningValue;
                            lastItemCode = p.item.itemCode;
                        }
                        else
                        {
                            if(quatityOperator == "-")
                            {
                                totalRunningQty = tempRunningQty + (p.quantity * p.iuom.conversion * -1);
                                // On a merged line with a repeated item, the value change here
                                // uses quantity × cost, as the insert path does.
                                totalRunningValue = tempRunningValue + (p.quantity * p.iuom.cost * -1);
                            }
                            else
                            {
                                totalRunningQty = tempRunningQty + (p.quantity * p.iuom.conversion );
                                totalRunningValue = tempRunningValue + (p.quantity * p.iuom.cost);
                            }
                           
                            // The carried figures are kept here, so a third adjacent line of
                            // the same item builds on this one.
                            tempRunningQty = totalRunningQty;
                            tempRunningValue = totalRunningValue;
                        }
                    }
                    else
                    {
                        totalRunningQty = 0;
                        totalRunningValue = 0;
                    }
                  
                    // These running figures are bound after the inventory calculation above, so
                    // the UPDATE stores the figures computed for this line.
                    dbConfig.cmd.Parameters.AddWithValue("@runningQty", totalRunningQty);
                    dbConfig.cmd.Parameters.AddWithValue("@runningValue", totalRunningValue);
                    dbConfig.cmd.Parameters.AddWithValue("@kanegoDiscount", p.kanegoDiscount);
                    dbConfig.cmd.Parameters.AddWithValue("@lineTotal", p.lineTotal);
                    dbConfig.cmd.Parameters.AddWithValue("@Total", p.detailTotal);
                    dbConfig.cmd.Parameters.AddWithValue("srDiscount", p.srDiscount);
                    dbConfig.cmd.ExecuteNonQuery();

                }

                //start of for negative quantity

                if (quatityOperator != "0" && string.IsNullOrEmpty(itemCodeRef) && !trans.NoEffectOnInventory)
                {
                    // The quantity passed is in base units (quantity * conversion). The running
                    // value is the one computed for this line.
                    itemCodeRef = transAdapter.updateRunningQuantity(dbConfig.conn, p.item.description, p.item.itemCode, quatityOperator, (p.quantity * p.iuom.conversion), totalRunningValue);
                }
            }
            return itemCodeRef;
        }

        /// <summary>
        /// POS-mode detail writer. It saves all lines in one multi-row INSERT and all stock changes
        /// in one batch of UPDATE statements. Duplicate barcodes are not merged, and there is no
        /// per-line stock check. itemCodeRef is never assigned, so the return value is always an
        /// empty string.
        /// </summary>
        private string InsertDetail(ChargeInvoice trans, MySqlConnection conn, List<ChargeInvoice> detail, string quatityOperator)
        {

            try
            {
                List<MySqlParameter> list = new List<MySqlParameter>();
                List<MySqlParameter> listNegQuantity = new List<MySqlParameter>();
                var insertquery = new StringBuilder();
                var updatequery = new StringBuilder();
                List<string> valueofquery = new List<string>();

                var itemCodeRef = string.Empty;
                var lastItemCode = string.Empty;
                decimal totalRunningValue = 0, totalRunningQty = 0;
                decimal tempRunningValue = 0, tempRunningQty = 0;

                // The column list is fixed. The VALUES groups for each line are appended after the
                // loop.
                insertquery.Append(@"INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser, runningQty, runningValue,kanegoDiscount,lineTotal, dedDiscount, vat, vatable, vatExempt, srDiscount) VALUES ");

                var count = 0;
                foreach (ChargeInvoice p in detail)
                {
                    valueofquery.Add(string.Format(@"(@quantity{0},@barcode{1},@transNum{2},@itemCode{3},@itemDescription{4},@uomCode{5},@uomDescription{6},@quantity{7},@cost{8},@sellingPrice{9},@discount{10},@Total{11},@conversion{12},@idUser{13}, @runningQty{14}, @runningValue{15},@kanegoDiscount{16},@lineTotal{17}, @dedDiscount{18}, @vat{19}, @vatable{20}, @vatExempt{21}, @srDiscount{22})", Enumerable.Repeat((object)count, 23).ToArray()));
                    // The running figures follow the same rule as insertDetailSalesInvoice,
                    // including continuing from the previous line when the same item repeats
                    // directly after itself.
                    totalRunningValue = 0;
                    totalRunningQty = 0;

                    if (!trans.NoEffectOnInventory)
                    {
                        if (quatityOperator == "-")
                        {
                            totalRunningQty += p.item.runningQuantity + (p.quantity * p.iuom.conversion * -1);
                            totalRunningValue += p.item.runningValue + (p.quantity * p.iuom.cost * -1);
                        }
                        else
                        {
                            totalRunningQty += p.item.runningQuantity + (p.quantity * p.iuom.conversion);
                            totalRunningValue += p.item.runningValue + (p.quantity * p.iuom.cost);
                        }

                        if (p.item.itemCode != lastItemCode)
                        {
                            tempRunningQty = totalRunningQty;
                            tempRunningValue = totalRunningValue;
                            lastItemCode = p.item.itemCode;
                        }
                        else
                        {
                            if (quatityOperator == "-")
                            {
                                totalRunningQty = tempRunningQty + (p.quantity * p.iuom.conversion * -1);
                                totalRunningValue = tempRunningValue + (p.quantity * p.iuom.cost * -1);
                            }
                            else
                            {
                                totalRunningQty = tempRunningQty + (p.quantity * p.iuom.conversion);
                                totalRunningValue = tempRunningValue + (p.quantity * p.iuom.cost);
                            }

                            tempRunningQty = totalRunningQty;
                            tempRunningValue = totalRunningValue;
                            lastItemCode = p.item.itemCode;
                        }
                    }
                    else
                    {
                        totalRunningQty = 0;
                        totalRunningValue = 0;

                    }

                    // These parameter names carry the line's index, matching the placeholders in
                    // its VALUES group, so all lines can share one command.
                    list.Add(new MySqlParameter(string.Format(@"@barcode{0}", count), p.iuom.barcode));
                    list.Add(new MySqlParameter(string.Format(@"@transNum{0}", count), trans.transNum));
                    list.Add(new MySqlParameter(string.Format(@"@itemCode{0}", count), p.item.itemCode));
                    list.Add(new MySqlParameter(string.Format(@"@itemDescription{0}", count), p.item.description));
                    list.Add(new MySqlParameter(string.Format(@"@uomCode{0}", count), p.uom.uomCode));
                    list.Add(new MySqlParameter(string.Format(@"@uomDescription{0}", count), p.uom.uomdescription));
                    list.Add(new MySqlParameter(string.Format(@"@quantity{0}", count), p.quantity));
                    list.Add(new MySqlParameter(string.Format(@"@cost{0}", count), p.iuom.cost));
                    list.Add(new MySqlParameter(string.Format(@"@sellingPrice{0}", count), p.iuom.sellingPrice));
                    list.Add(new MySqlParameter(string.Format(@"@discount{0}", count), p.discount));
                    list.Add(new MySqlParameter(string.Format(@"@kanegoDiscount{0}", count), p.kanegoDiscount));
                    list.Add(new MySqlParameter(string.Format(@"@Total{0}", count), p.detailTotal));
                    list.Add(new MySqlParameter(string.Format(@"@lineTotal{0}", count), p.lineTotal));
                    list.Add(new MySqlParameter(string.Format(@"@vat{0}", count), trans.vat));
                    list.Add(new MySqlParameter(string.Format(@"@vatExempt{0}", count), trans.vatExempt));
                    list.Add(new MySqlParameter(string.Format(@"@vatable{0}", count), trans.vatableAmount));
                    list.Add(new MySqlParameter(string.Format(@"@dedDiscount{0}", count), trans.dedDiscount));
                    list.Add(new MySqlParameter(string.Format(@"@conversion{0}", count), p.iuom.conversion));
                    list.Add(new MySqlParameter(string.Format(@"@runningQty{0}", count), totalRunningQty));
                    list.Add(new MySqlParameter(string.Format(@"@runningValue{0}", count), totalRunningValue));
                    list.Add(new MySqlParameter(string.Format(@"@idUser{0}", count), idUser));
                    list.Add(new MySqlParameter(string.Format(@"@srDiscount{0}", count), p.srDiscount));

                    if (!trans.NoEffectOnInventory)
                    {
                        // The operator is written directly into the SQL text, so "-" produces
                        // runningQuantity = runningQuantity - @totalConversionN. runningValue is
                        // overwritten with the line's computed value.
                        updatequery.Append(String.Format("UPDATE II000 set runningQuantity = runningQuantity {0} @totalConversion{1}, runningValue=@runningValue{2} where itemCode=@itemCode{3};{4}",quatityOperator, count, count, count, System.Environment.NewLine));
                        listNegQuantity.Add(new MySqlParameter(string.Format(@"@itemCode{0}", count), p.item.itemCode));
                        listNegQuantity.Add(new MySqlParameter(string.Format(@"@totalConversion{0}", count), p.quantity * p.iuom.conversion));
                        listNegQuantity.Add(new MySqlParameter(string.Format(@"@runningValue{0}", count), totalRunningValue));
                    }

                    count++;

                }
                // The VALUES groups are joined with commas into one statement. Execute_Tsql then
                // creates the command, and the parameters are added to that command.
                insertquery.Append(string.Join(",", valueofquery));
                dbConfig.Execute_Tsql(insertquery.ToString(), conn);
                dbConfig.cmd.Parameters.AddRange(list.ToArray());

                // The insert is rejected unless the affected-row count reaches at least one row
                // per detail line. The exception then rolls back the caller's transaction.
                if (dbConfig.cmd.ExecuteNonQuery() < detail.Count)
                {
                    throw new Exception("Failed to save item(s). Please try again");
                }

                if (!trans.NoEffectOnInventory)
                {
                    // The stock batch runs only after the insert has succeeded. It gets its own
                    // command and its own parameter list, separate from the insert's.
                    dbConfig.Execute_Tsql(updatequery.ToString(), conn);
                    dbConfig.cmd.Parameters.AddRange(listNegQuantity.ToArray());

                    // This check relies on the affected-row count of the UPDATE batch, and a
                    // smaller count than the number of lines throws.
                    if (dbConfig.cmd.ExecuteNonQuery() < detail.Count)
                    {
                        throw new Exception("Failed to update running quantity of item(s). Please try again");
                    }
                }

                return itemCodeRef;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true when sapt1 already holds a row with this barcode under transNum. It builds
        /// its command through the shared dbConfig, so that field must already be set.
        /// </summary>
        public Boolean checkItemIfExist(MySqlConnection conn, string barCode, int transNum)
        {
            Boolean isExist = true;
            dbConfig.Execute_Tsql(@"SELECT itemCode FROM sapt1 where barcode=@barCode and transNum=@transNum", conn);

            dbConfig.cmd.Parameters.AddWithValue("@barCode", barCode);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);

            MySql.Data.MySqlClient.MySqlDataReader rdr = dbConfig.cmd.ExecuteReader();

            DataTable dt = new DataTable();
            // The whole result is loaded only to count the rows. Zero rows means the barcode is
            // new on this transaction.
            dt.Load(rdr);

            if (dt.Rows.Count == 0)
            {
                isExist = false;
            }

            // The reader is closed before returning. MySQL allows only one open reader per
            // connection, and the caller runs further commands on the same connection right
            // afterwards.
            rdr.Close();

            return isExist;
        }

    }
}
