/*
 * Reads and writes loan accounts in MySQL. An account is a main row in slla0 plus child rows for
 * co-makers (slcm0), submitted requirements (sllar), collaterals (sllac) and purposes (sllp0).
 * Each public or internal method makes a new DatabaseConfiguration and opens its own connection.
 * Writes then begin a serializable transaction, prepare statements with Execute_Tsql, bind
 * parameters on dbConfig.cmd and run them, and finally commit, or roll back and show the error in
 * a MetroMessageBox. The private child-row helpers reuse the dbConfig field that their caller has
 * just set, so they must run inside that caller's open transaction.
 */
using MySql.Data.MySqlClient;
using MetroFramework;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Finance.Classes;
using GARVEREL.BELNEZO.Loans.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Adapter
{
    class LoanAccountAdapter
    {
        /// <summary>
        /// Every public or internal method replaces this with a new instance. The private helpers
        /// read whichever instance was assigned last, which is what ties them to the caller's
        /// connection and transaction.
        /// </summary>
        DatabaseConfiguration dbConfig;
        /// <summary>
        /// Used in addLoanAccount to draw the reference string and the series values for a new
        /// account.
        /// </summary>
        Garverel.Global.Reference r;
        /// <summary>
        /// Used in addLoanAccount to obtain the accountNum for a new slla0 row.
        /// </summary>
        Garverel.Global.TransactionNumber tn;
        /// <summary>
        /// Set and returned by the GetLoanAccount, GetNextLoanAccount and GetPreviousLoanAccount
        /// readers. Methods that take an la parameter hide this field behind that parameter.
        /// </summary>
        LoanAccount la;
        /// <summary>
        /// In addLoanAccount this holds the loan type of the account being saved. Its TransType,
        /// ServiceFee and NotarialFee feed the insert.
        /// </summary>
        LoanType lt;
        LoanTypeAdapter lta;
        /// <summary>
        /// Created after a successful insert so the drawn series can be written back within the
        /// same transaction.
        /// </summary>
        GARVEREL.Global.Series s;
        OR payment;

        #region SAVE methods
        /// <summary>
        /// The field initializer runs once, when the adapter is constructed. The id therefore
        /// belongs to the user logged in at that moment, not at each call, and it is stored as
        /// slla0.idUser on insert.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Creates a new account with its co-makers, requirements and collaterals in one
        /// serializable transaction. The reference and account number are drawn first. The slla0
        /// row and the child rows are inserted next, and the series is advanced last. On any
        /// failure inside the try, everything is rolled back, the message is shown and the method
        /// returns early. In that case the series is not advanced and the reference can be drawn
        /// again.
        /// </summary>
        public void addLoanAccount(LoanAccount la, List<LoanPurpose> ilLoanPurpose, List<CoMaker> ilCoMaker, List<Requirement> ilRequirement, List<Collateral> ilCollateral)
        {
            r = new Garverel.Global.Reference();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            tn = new Garverel.Global.TransactionNumber();
            lt = new LoanType();
            lta = new LoanTypeAdapter();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Serializable isolation is requested so that the series read and the account number
            // lookup below run in the same transaction as the inserts that use them.
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);

            string transCode;
            int series;
            string operand;
            // Returns the reference for the new account and, through out parameters, the transCode
            // and series that updateSeries needs after the insert. It runs before the try, so an
            // exception here is not caught by this method.
            string reference = r.getLastSeries("Loan Receivable", out transCode, out series, dbConfig.conn, "BELNEZO",out operand,10);
            // This number becomes the slla0 key, and every child row inserted below is linked by
            // it.
            int accountNum = tn.selectTransNum(dbConfig.conn, "slla0", "accountNum");

            try
            {
                // The loan type is looked up by the account's ltNum. The insert needs its
                // transaction type and fee settings.
                lt = lta.retrieveLoanType("search", la.ltNum);
                // Several columns are derived rather than copied from la. transType comes from the
                // loan type. The two outstanding balances both start at cashComponent. The
                // outstanding service charge and notarial fee are computed from the loan type, as
                // bound below.
                dbConfig.Execute_Tsql("Insert into slla0 (accountNum,reference,memberId, memberName, applicationDate, maturityDate, purpose, ltNum, loanAmount, hectarages, approvedAmount, releasedAmount,balance, monthlyAmortization,terms,lastPaymentDate, idUser, status, accountCode, accountName, transType, posBalance, approvalDate, startDate, cashComponent, outstandingServiceCharge, outstandingNotarialFee, outstandingBalance, outstandingCashBalance, equity)  values (@accountNum,@reference,@memberId, @memberName, @applicationDate, @maturityDate, @purpose, @ltNum, @loanAmount, @hectarages, @approvedAmount, @releasedAmount, @balance,@monthlyAmortization, @terms, @lastPaymentDate, @idUser, @status, @accountCode, @accountName, @transType, @posBalance, @approvalDate, @startDate, @cashComponent, @outstandingServiceCharge, @outstandingNotarialFee, @outstandingBalance, @outstandingCashBalance, @equity)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", la.memberId);
                dbConfig.cmd.Parameters.AddWithValue("@memberName", la.memberName);
                dbConfig.cmd.Parameters.AddWithValue("@applicationDate", la.applicationDate);
                dbConfig.cmd.Parameters.AddWithValue("@startDate", la.startDate);
                dbConfig.cmd.Parameters.AddWithValue("@maturityDate", la.maturityDate);
                dbConfig.cmd.Parameters.AddWithValue("@purpose", la.purpose);
                dbConfig.cmd.Parameters.AddWithValue("@ltNum", la.ltNum);
                dbConfig.cmd.Parameters.AddWithValue("@loanAmount", la.loanAmount);
                dbConfig.cmd.Parameters.AddWithValue("@hectarages", la.noOfHeadOrHectarage);
                dbConfig.cmd.Parameters.AddWithValue("@approvedAmount", la.approvedAmount);
                dbConfig.cmd.Parameters.AddWithValue("@releasedAmount", la.releasedAmount);
                dbConfig.cmd.Parameters.AddWithValue("@posBalance", la.posBalance);
                dbConfig.cmd.Parameters.AddWithValue("@terms", la.terms);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@status", la.status);
                dbConfig.cmd.Parameters.AddWithValue("@balance", la.balance);
                dbConfig.cmd.Parameters.AddWithValue("@equity", la.equity);
                dbConfig.cmd.Parameters.AddWithValue("@monthlyAmortization", la.monthlyAmortization);
                dbConfig.cmd.Parameters.AddWithValue("@lastPaymentDate", la.LastPaymentDate);
                dbConfig.cmd.Parameters.AddWithValue("@accountCode", la.AccountCode);
                dbConfig.cmd.Parameters.AddWithValue("@accountName", la.AccountName);
                dbConfig.cmd.Parameters.AddWithValue("@transType", lt.TransType);
                dbConfig.cmd.Parameters.AddWithValue("@approvalDate", la.approvalDate);
                dbConfig.cmd.Parameters.AddWithValue("@cashComponent", la.cashComponent);
                // The service charge is approvedAmount × (ServiceFee / 100). For example, an
                // approved amount of 50,000 with a ServiceFee of 2 gives 50,000 × 0.02 = 1,000.
                dbConfig.cmd.Parameters.AddWithValue("@outstandingServiceCharge", (la.approvedAmount * (lt.ServiceFee / 100)));
                // The full notarial fee from the loan type is stored as outstanding. It does not
                // depend on the loan amount.
                dbConfig.cmd.Parameters.AddWithValue("@outstandingNotarialFee", (lt.NotarialFee));
                // Both outstanding balances start equal to the cash component, not the approved
                // amount. For example, approved 50,000 with cashComponent 20,000 stores 20,000 in
                // each.
                dbConfig.cmd.Parameters.AddWithValue("@outstandingBalance", la.cashComponent);
                dbConfig.cmd.Parameters.AddWithValue("@outstandingCashBalance", la.cashComponent);
                dbConfig.cmd.ExecuteNonQuery();

                // These helpers run on the same dbConfig connection and transaction. A failure in
                // any of them rolls back the account row as well.
                addComaker(ilCoMaker, accountNum);
                addRequirement(ilRequirement, accountNum);
                addCollateral(ilCollateral, accountNum);
            }
            catch (Exception ex)
            {
                // Rollback comes before the message box, so the transaction is not held open while
                // the user reads the error.
                dbConfig.trans.Rollback();
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dbConfig.Close_Connection(dbConfig.conn);
                // Returning here skips the series update and the commit below.
                return;
            }

            s = new GARVEREL.Global.Series();
            // The series advance is written in the same transaction, so it only persists when the
            // commit succeeds.
            s.updateSeries(dbConfig.conn, transCode, series, "BELNEZO");

            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }
        #endregion

        #region EDIT methods
        /// <summary>
        /// Changes only approvalDate and equity on slla0, then applies the child-row add, update
        /// and delete lists. All of this runs in one serializable transaction, so a failure undoes
        /// every change made by the call. The connection is closed whether the commit or the
        /// rollback ran.
        /// </summary>
        public void updateLoanAccount(LoanAccount la, List<LoanPurpose> ilLoanPurpose, List<Requirement> ilRequirementAdd, List<Requirement> ilRequirementDel, List<Collateral> ilCollateralAdd, List<Collateral> ilCollateralUpdate, List<Collateral> ilCollateralDel, List<CoMaker> ilComakerAdd, List<CoMaker> ilComakerUpdate, List<CoMaker> ilComakerDel, int accountNum)
        {
            lt = new LoanType();
            lta = new LoanTypeAdapter();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            try
            {
                dbConfig.Execute_Tsql("UPDATE slla0 SET approvalDate = @approvalDate, equity = @equity WHERE accountNum = @accountNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
                dbConfig.cmd.Parameters.AddWithValue("@approvalDate", la.approvalDate);
                dbConfig.cmd.Parameters.AddWithValue("@equity", la.equity);
                dbConfig.cmd.ExecuteNonQuery();

                // The lists are applied in a fixed order: requirements, then collaterals, then
                // co-makers. Deletes and updates match rows by their own num or cmNum keys, so
                // objects in those lists must carry keys read from the database, such as those
                // returned by getCollaterals or getCoMakers.
                addRequirement(ilRequirementAdd, accountNum);
                deleteRequirement(ilRequirementDel, accountNum);
                addCollateral(ilCollateralAdd, accountNum);
                updateCollateral(ilCollateralUpdate, accountNum);
                deleteCollateral(ilCollateralDel, accountNum);
                addComaker(ilComakerAdd, accountNum);
                updateComaker(ilComakerUpdate, accountNum);
                deleteComaker(ilComakerDel, accountNum);

                dbConfig.trans.Commit();
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Inserts one sllp0 row per purpose, linked to accountNum. It uses the dbConfig field, so
        /// a caller must already have opened a connection and transaction. An empty list inserts
        /// nothing.
        /// </summary>
        private void addLoanPurpose(List<LoanPurpose> ilLoanPurpose, int accountNum)
        {
            foreach (LoanPurpose lp in ilLoanPurpose)
            {
                dbConfig.Execute_Tsql("INSERT INTO sllp0 (accountNum, purposeNum, purpose) values(@accountNum, @purposeNum, @purpose)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@purposeNum", lp.num);
                dbConfig.cmd.Parameters.AddWithValue("@purpose", lp.purpose);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes every sllp0 purpose row of the account in a single statement, through the
        /// caller's open connection.
        /// </summary>
        private void deleteLoanPurpose(int accountNum)
        {
            dbConfig.Execute_Tsql("DELETE FROM sllp0 WHERE accountNum = @accountNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
            dbConfig.cmd.ExecuteNonQuery();
        }
        #endregion

        #region MANUAL CLOSE methods
        /// <summary>
        /// Returns true when the member already has any OPEN account of the same loan type, matched
        /// by memberId and ltNum. The accountNum of la plays no part, so an existing open account
        /// of the same type also counts. For example, member M with an OPEN account of loan type 4
        /// gives true for any la with memberId M and ltNum 4. No transaction is used; the rows are
        /// only counted.
        /// </summary>
        public bool verifyAccountOpen(LoanAccount la)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT * FROM slla0 WHERE memberId = @memberId AND `status` = 'OPEN' AND ltNum=@ltNum", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@memberId", la.memberId);
            adapter.SelectCommand.Parameters.AddWithValue("@ltNum", la.ltNum);
            adapter.Fill(dt);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Sets status to CLOSED for la.accountNum and changes no balances. If no row matches, the
        /// update affects nothing and the transaction still commits without an error.
        /// </summary>
        public void manualCloseAccount(LoanAccount la)
        {
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            try
            {
                dbConfig.Execute_Tsql("UPDATE slla0 SET status = 'CLOSED' WHERE accountNum = @accountNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", la.accountNum);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();

            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Extends a loan by amount. posBalance is set to the stored posBalance plus amount.
        /// extensionAmount and balance are increased by amount inside the SQL itself. For example,
        /// a stored posBalance of 10,000 and a balance of 40,000 with an amount of 2,500 become
        /// 12,500 and 42,500, and extensionAmount grows by 2,500.
        /// </summary>
        public void addLoanAmount(LoanAccount la, decimal amount)
        {

            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            DataTable dt = new DataTable();
            // The current row is read on the same connection after the transaction begins. Only
            // its posBalance is used below.
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT * FROM slla0 WHERE accountNum = @accountNum", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@accountNum", la.accountNum);
            adapter.Fill(dt);
            adapter.Dispose();
            try
            {
                dbConfig.Execute_Tsql("UPDATE slla0 SET posBalance = @posBalance,  extensionAmount = extensionAmount + @extensionAmount, balance = balance + @extensionAmount WHERE accountNum = @accountNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", la.accountNum);
                // The new posBalance is computed in C# from the value just read. If no row has
                // this accountNum, Rows[0] throws inside the try, so the transaction is rolled
                // back and the error is shown.
                dbConfig.cmd.Parameters.AddWithValue("@posBalance", (amount + decimal.Parse(dt.Rows[0]["posBalance"].ToString())));
                dbConfig.cmd.Parameters.AddWithValue("@extensionAmount", amount);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Overwrites outstandingPenalty with amount rather than adding to it. Callers pass the
        /// full new penalty, not an increment.
        /// </summary>
        public void updateOutstandingPenalty(LoanAccount la, decimal amount)
        {

            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            try
            {
                dbConfig.Execute_Tsql("UPDATE slla0 SET outstandingPenalty = @amount WHERE accountNum = @accountNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", la.accountNum);
                dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Writes seven detail columns of the account in one update, taking every value from la as
        /// it stands. Fields the caller left empty are stored as empty or default values.
        /// </summary>
        public void updateAplDetails(LoanAccount la)
        {
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            try
            {
                dbConfig.Execute_Tsql("UPDATE slla0 SET batchNum = @batchNum, pnMaturityDate = @pnMaturityDate, notarialDate = @notarialDate, remarks = @remarks, farmAddress = @farmAddress, landIdentificationNo = @landIdentificationNo, googleMapId = @googleMapId WHERE accountNum = @accountNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", la.accountNum);
                dbConfig.cmd.Parameters.AddWithValue("@batchNum", la.batchNum);
                dbConfig.cmd.Parameters.AddWithValue("@pnMaturityDate", la.pnMaturityDate);
                dbConfig.cmd.Parameters.AddWithValue("@notarialDate", la.notarialDate);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", la.remarks);
                dbConfig.cmd.Parameters.AddWithValue("@farmAddress", la.farmAddress);
                dbConfig.cmd.Parameters.AddWithValue("@landIdentificationNo", la.landIdentificationNo);
                dbConfig.cmd.Parameters.AddWithValue("@googleMapId", la.googleMapId);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }
        #endregion

        /// <summary>
        /// Inserts one sllac link per collateral, with its appraised value, using the caller's
        /// connection and transaction. An empty list inserts nothing.
        /// </summary>
        private void addCollateral(List<Collateral> ilCollateral, int accountNum)
        {
            foreach (Collateral collateral in ilCollateral)
            {
                dbConfig.Execute_Tsql("insert into sllac (accountNum, collateralNum, appraiseValue) values(@accountNum, @collateralNum, @appraiseValue)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@collateralNum", collateral.CollateralNum);
                dbConfig.cmd.Parameters.AddWithValue("@appraiseValue", collateral.AppraiseValue);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each sllac row is matched by its own num key, so accountNum plays no part in deciding
        /// which row changes.
        /// </summary>
        private void updateCollateral(List<Collateral> ilCollateral, int accountNum)
        {
            foreach (Collateral collateral in ilCollateral)
            {
                dbConfig.Execute_Tsql("update sllac set collateralNum = @collateralNum, appraiseValue = @appraiseValue WHERE num = @num", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@collateralNum", collateral.CollateralNum);
                dbConfig.cmd.Parameters.AddWithValue("@appraiseValue", collateral.AppraiseValue);
                dbConfig.cmd.Parameters.AddWithValue("@num", collateral.num);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes sllac rows by num only. Collateral objects without a stored num match no row.
        /// </summary>
        private void deleteCollateral(List<Collateral> ilCollateral, int accountNum)
        {
            foreach (Collateral collateral in ilCollateral)
            {
                dbConfig.Execute_Tsql("delete from sllac where num = @num", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@num", collateral.num);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        #region RETRIEVE methods

        /// <summary>
        /// Returns the member's OPEN accounts whose reference contains the given text, together
        /// with interest settings and general-ledger account codes and names. The comma joins act
        /// as inner joins. An account whose loan type or either of its two ledger codes has no
        /// match in sllts or aca00 is therefore left out.
        /// </summary>
        internal DataTable getActiveLoanAcount(string memberId, string reference)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select accountNum, reference, a.ltNum, a.status, monthlyAmortization, interestRate, interestType,penaltyRate, date(lastPaymentDate) AS lastPaymentDate, balance, loanamount, approvedAmount, releasedAmount, appliedInterest, cashComponent,extensionAmount, outstandingBalance, outstandingServiceCharge,outstandingCashBalance, outstandingCashInterest, DATE(applicationDate) AS applicationDate, DATE(startDate) AS startDate, DATE(maturityDate) AS maturityDate, a.terms, loanReceivableCodeC, interestIncomeCodeC, c.accountName AS accountNameLrcc, d.accountName AS accountNameIicc, appliedAmount from slla0 a, sllts b, aca00 c, aca00 d where a.ltNum = b.ltNum AND b.loanReceivableCodeC = c.accountCode AND b.interestIncomeCodeC = d.accountCode and memberId=@memberId and a.status='OPEN' and reference LIKE @reference", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            // The reference is wrapped in % for a substring match. For example, "12" matches any
            // reference containing 12, and an empty string matches all of the member's open
            // accounts.
            adapter.SelectCommand.Parameters.AddWithValue("@reference", "%" + reference + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// The one keyword is matched as a substring against reference, memberId and memberName.
        /// Any column may match, and an empty keyword returns every OPEN account that has a loan
        /// type.
        /// </summary>
        internal DataTable getActiveLoanAcounts(string keyword)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT a.reference, a.memberId, a.memberName, b.loanDesc AS loanType, a.applicationDate, a.startDate, a.maturityDate, a.approvedAmount, a.terms FROM slla0 a, sllts b WHERE a.ltNum = b.ltNum AND a.status='OPEN' and (a.reference LIKE @keyword or a.memberId LIKE @keyword or a.memberName LIKE @keyword)", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@keyword", "%" + keyword + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Same search as getActiveLoanAcounts, but without the status filter, so closed accounts
        /// are listed too.
        /// </summary>
        internal DataTable getAllLoanAcounts(string keyword)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT a.reference, a.memberId, a.memberName, b.loanDesc AS loanType, a.applicationDate, a.startDate, a.maturityDate, a.approvedAmount, a.terms FROM slla0 a, sllts b WHERE a.ltNum = b.ltNum  and (a.reference LIKE @keyword or a.memberId LIKE @keyword or a.memberName LIKE @keyword)", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@keyword", "%" + keyword + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Sums fp100.amount for one transNum. When no row matches, SUM yields NULL, which becomes
        /// an empty string, and decimal.Parse then throws FormatException to the caller.
        /// </summary>
        internal decimal GetTotalPaidAmount(int transNum)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT SUM(amount)AS amount FROM fp100 WHERE transNum = @transNum", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            adapter.Fill(dt);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return decimal.Parse((dt.Rows[0]["amount"].ToString()));
        }

        /// <summary>
        /// Loads one account by accountNum, including its receivable and interest-income ledger
        /// codes and names. The inner joins mean an account whose loan type or ledger codes are
        /// missing returns a LoanAccount with only default values, as does an unknown accountNum.
        /// The read runs inside a transaction that is committed once the reader is closed.
        /// </summary>
        internal LoanAccount GetLoanAccount(int accountNum)
        {
            la = new LoanAccount();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT a.*, b.loanReceivableCodeC, c.accountName AS accountNameLrcc, b.interestIncomeCodeC, d.accountName AS accountNameIicc  FROM slla0 AS a INNER JOIN sllts AS b ON a.ltNum = b.ltNum INNER JOIN aca00 AS c ON b.loanReceivableCodeC = c.accountCode INNER JOIN aca00 AS d ON b.interestIncomeCodeC = d.accountCode WHERE a.accountNum = @accountNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
            MySqlDataReader sdr = dbConfig.cmd.ExecuteReader();
            if (sdr.HasRows)
            {
                while (sdr.Read())
                {
                    la.TransType = sdr["transType"].ToString();
                    la.accountNum = int.Parse(sdr["accountNum"].ToString());
                    la.memberId = sdr["memberId"].ToString();
                    la.memberName = sdr["memberName"].ToString();
                    la.Reference = sdr["reference"].ToString();
                    la.applicationDate = DateTime.Parse(sdr["applicationDate"].ToString());
                    // Nullable dates stay null when the column is NULL. The other date columns are
                    // parsed directly from their text.
                    la.maturityDate = sdr["maturityDate"] != DBNull.Value ? DateTime.Parse(sdr["maturityDate"].ToString()) : (DateTime?)null;
                    la.purpose = sdr["purpose"].ToString();
                    la.ltNum = int.Parse(sdr["ltNum"].ToString());
                    la.loanAmount = decimal.Parse(sdr["loanAmount"].ToString());
                    // The hectarages column is parsed to an integer here and also kept as raw text
                    // in la.hectarages further down.
                    la.noOfHeadOrHectarage = int.Parse(sdr["hectarages"].ToString());
                    la.terms = decimal.Parse(sdr["terms"].ToString());
                    la.balance = decimal.Parse(sdr["balance"].ToString());
                    la.releasedAmount = decimal.Parse(sdr["releasedAmount"].ToString());
                    la.approvedAmount = decimal.Parse(sdr["approvedAmount"].ToString());
                    la.cashComponent = decimal.Parse(sdr["cashComponent"].ToString());
                    la.monthlyAmortization = decimal.Parse(sdr["monthlyAmortization"].ToString());
                    la.outstandingBalance = decimal.Parse(sdr["outstandingBalance"].ToString());
                    la.outstandingInterest = decimal.Parse(sdr["outstandingInterest"].ToString());
                    la.outstandingPenalty = decimal.Parse(sdr["outstandingPenalty"].ToString());
                    la.outstandingServiceCharge = decimal.Parse(sdr["outstandingServiceCharge"].ToString());
                    la.outstandingCashBalance = decimal.Parse(sdr["outstandingCashBalance"].ToString());
                    la.outstandingCashInterest = decimal.Parse(sdr["outstandingCashInterest"].ToString());
                    la.posBalance = decimal.Parse(sdr["posBalance"].ToString());
                    la.appliedAmount = decimal.Parse(sdr["appliedAmount"].ToString());
                    la.appliedInterest = decimal.Parse(sdr["appliedInterest"].ToString());
                    // Formatting the parsed value as MM/dd/yyyy and parsing it again keeps the
                    // date and drops the time of day.
                    la.LastPaymentDate = DateTime.Parse(DateTime.Parse(sdr["lastPaymentDate"].ToString()).ToString("MM/dd/yyyy"));
                    la.extensionAmount = sdr["extensionAmount"] == DBNull.Value ? 0 : decimal.Parse(sdr["extensionAmount"].ToString());
                    la.status = sdr["status"].ToString();
                    la.startDate = sdr["startDate"] != DBNull.Value ? DateTime.Parse(sdr["startDate"].ToString()) : (DateTime?)null;
                    la.approvalDate = sdr["approvalDate"] != DBNull.Value ? DateTime.Parse(sdr["approvalDate"].ToString()) : (DateTime?)null;
                    la.AccountCodeLR = sdr["loanReceivableCodeC"].ToString();
                    la.AccountNameLR = sdr["accountNameLrcc"].ToString();
                    la.AccountCodeII = sdr["interestIncomeCodeC"].ToString();
                    la.AccountNameII = sdr["accountNameIicc"].ToString();
                    la.batchNum = int.Parse(sdr["batchNum"].ToString());
                    la.pnMaturityDate = sdr["pnMaturityDate"] != DBNull.Value ? DateTime.Parse(sdr["pnMaturityDate"].ToString()) : (DateTime?)null;
                    la.notarialDate = sdr["notarialDate"] != DBNull.Value ? DateTime.Parse(sdr["notarialDate"].ToString()) : (DateTime?)null;
                    // equity may be NULL or blank. Treating that as "0" lets decimal.Parse succeed
                    // and gives an equity of 0.
                    var equity = sdr["equity"].ToString();
                    if (string.IsNullOrWhiteSpace(equity))
                    {
                        equity = "0";
                    }
                    la.equity = decimal.Parse(equity);
                    // A NULL remarks value becomes an empty string, not the text of DBNull.
                    la.remarks = sdr["remarks"] == DBNull.Value ? "" : sdr["remarks"].ToString();
                    la.security = sdr["security"].ToString();
                    la.hectarages = sdr["hectarages"].ToString();
                    la.headsOfAnimal = sdr["headsOfAnimal"].ToString();
                    la.landIdentificationNo = sdr["landIdentificationNo"].ToString();
                    la.farmAddress = sdr["farmAddress"].ToString();
                    la.googleMapId = sdr["googleMapId"].ToString();
                }
            }
            sdr.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return la;
        }

        

        /// <summary>
        /// Same mapping as the integer overload, but the account is found by exact reference match,
        /// and TransType is not filled. An unknown reference returns a LoanAccount with only
        /// default values.
        /// </summary>
        internal LoanAccount GetLoanAccount(string lrReference)
        {
            la = new LoanAccount();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT a.*, b.loanReceivableCodeC, c.accountName AS accountNameLrcc, b.interestIncomeCodeC, d.accountName AS accountNameIicc  FROM slla0 AS a INNER JOIN sllts AS b ON a.ltNum = b.ltNum INNER JOIN aca00 AS c ON b.loanReceivableCodeC = c.accountCode INNER JOIN aca00 AS d ON b.interestIncomeCodeC = d.accountCode WHERE a.reference = @lrReference", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@lrReference", lrReference);
            MySqlDataReader sdr = dbConfig.cmd.ExecuteReader();
            if (sdr.HasRows)
            {
                while (sdr.Read())
                {
                    la.accountNum = int.Parse(sdr["accountNum"].ToString());
                    la.memberId = sdr["memberId"].ToString();
                    la.memberName = sdr["memberName"].ToString();
                    la.Reference = sdr["reference"].ToString();
                    la.applicationDate = DateTime.Parse(sdr["applicationDate"].ToString());
                    la.maturityDate = sdr["maturityDate"] != DBNull.Value ? DateTime.Parse(sdr["maturityDate"].ToString()) : (DateTime?)null;
                    la.purpose = sdr["purpose"].ToString();
                    la.ltNum = int.Parse(sdr["ltNum"].ToString());
                    la.loanAmount = decimal.Parse(sdr["loanAmount"].ToString());
                    la.terms = decimal.Parse(sdr["terms"].ToString());
                    la.balance = decimal.Parse(sdr["balance"].ToString());
                    la.releasedAmount = decimal.Parse(sdr["releasedAmount"].ToString());
                    la.approvedAmount = decimal.Parse(sdr["approvedAmount"].ToString());
                    la.noOfHeadOrHectarage = int.Parse(sdr["hectarages"].ToString());
                    la.cashComponent = decimal.Parse(sdr["cashComponent"].ToString());
                    la.monthlyAmortization = decimal.Parse(sdr["monthlyAmortization"].ToString());
                    la.outstandingBalance = decimal.Parse(sdr["outstandingBalance"].ToString());
                    la.outstandingInterest = decimal.Parse(sdr["outstandingInterest"].ToString());
                    la.outstandingPenalty = decimal.Parse(sdr["outstandingPenalty"].ToString());
                    la.outstandingServiceCharge = decimal.Parse(sdr["outstandingServiceCharge"].ToString());
                    la.outstandingCashBalance = decimal.Parse(sdr["outstandingCashBalance"].ToString());
                    la.outstandingCashInterest = decimal.Parse(sdr["outstandingCashInterest"].ToString());
                    la.posBalance = decimal.Parse(sdr["posBalance"].ToString());
                    la.appliedAmount = decimal.Parse(sdr["appliedAmount"].ToString());
                    la.appliedInterest = decimal.Parse(sdr["appliedInterest"].ToString());
                    la.LastPaymentDate = DateTime.Parse(DateTime.Parse(sdr["lastPaymentDate"].ToString()).ToString("MM/dd/yyyy"));
                    la.extensionAmount = sdr["extensionAmount"] == DBNull.Value ? 0 : decimal.Parse(sdr["extensionAmount"].ToString());
                    la.status = sdr["status"].ToString();
                    la.startDate = sdr["startDate"] != DBNull.Value ? DateTime.Parse(sdr["startDate"].ToString()) : (DateTime?)null;
                    la.approvalDate = sdr["approvalDate"] != DBNull.Value ? DateTime.Parse(sdr["approvalDate"].ToString()) : (DateTime?)null;
                    la.AccountCodeLR = sdr["loanReceivableCodeC"].ToString();
                    la.AccountNameLR = sdr["accountNameLrcc"].ToString();
                    la.AccountCodeII = sdr["interestIncomeCodeC"].ToString();
                    la.AccountNameII = sdr["accountNameIicc"].ToString();
                    la.batchNum = int.Parse(sdr["batchNum"].ToString());
                    la.pnMaturityDate = sdr["pnMaturityDate"] != DBNull.Value ? DateTime.Parse(sdr["pnMaturityDate"].ToString()) : (DateTime?)null;
                    la.notarialDate = sdr["notarialDate"] != DBNull.Value ? DateTime.Parse(sdr["notarialDate"].ToString()) : (DateTime?)null;
                    var equity = sdr["equity"].ToString();
                    if (string.IsNullOrWhiteSpace(equity))
                    {
                        equity = "0";
                    }
                    la.equity = decimal.Parse(equity);
                    la.remarks = sdr["remarks"] == DBNull.Value ? "" : sdr["remarks"].ToString();
                    la.security = sdr["security"].ToString();
                    la.hectarages = sdr["hectarages"].ToString();
                    la.headsOfAnimal = sdr["headsOfAnimal"].ToString();
                    la.landIdentificationNo = sdr["landIdentificationNo"].ToString();
                    la.farmAddress = sdr["farmAddress"].ToString();
                    la.googleMapId = sdr["googleMapId"].ToString();
                }
            }
            sdr.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return la;
        }

        /// <summary>
        /// Records each submitted requirement as an sllar row, linked by accountNum, through the
        /// caller's transaction.
        /// </summary>
        private void addRequirement(List<Requirement> ilRequirement, int accountNum)
        {
            foreach (Requirement req in ilRequirement)
            {
                dbConfig.Execute_Tsql("insert into sllar (accountNum, requirementNum) values(@accountNum, @requirementNum)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@requirementNum", req.requirementNum);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes sllar rows by num. The num values are those that getAccountRequirements returns
        /// as rNum.
        /// </summary>
        private void deleteRequirement(List<Requirement> ilRequirement, int accountNum)
        {
            foreach (Requirement req in ilRequirement)
            {
                dbConfig.Execute_Tsql("delete from sllar where num = @num", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@num", req.num);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts one slcm0 co-maker row per item, storing the co-maker's memberId and full name
        /// against the account.
        /// </summary>
        private void addComaker(List<CoMaker> ilCoMaker, int accountNum)
        {
            foreach (CoMaker coMaker in ilCoMaker)
            {
                dbConfig.Execute_Tsql("insert into slcm0 (memberId, fullName, accountNum) values(@memberId, @fullName, @accountNum)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", coMaker.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@fullName", coMaker.MemberFullname);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each co-maker row is matched by cmNum. Both memberId and fullName are overwritten, and
        /// accountNum does not limit the update.
        /// </summary>
        private void updateComaker(List<CoMaker> ilCoMaker, int accountNum)
        {
            foreach (CoMaker coMaker in ilCoMaker)
            {
                dbConfig.Execute_Tsql("update slcm0 SET memberId=@memberId, fullName=@fullName WHERE cmNum=@cmNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", coMaker.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@fullName", coMaker.MemberFullname);
                dbConfig.cmd.Parameters.AddWithValue("@cmNum", coMaker.CmNum);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes co-maker rows by cmNum only. Items without a stored cmNum match no row.
        /// </summary>
        private void deleteComaker(List<CoMaker> ilCoMaker, int accountNum)
        {
            foreach (CoMaker coMaker in ilCoMaker)
            {
                dbConfig.Execute_Tsql("delete from slcm0 WHERE cmNum=@cmNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@cmNum", coMaker.CmNum);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Steps forward through accounts by accountNum and wraps around at the end. An input of 0
        /// gives the lowest account. If the input is the highest account, it is reset to 0, so the
        /// "greater than" query returns the lowest. For example, with accounts 3, 7 and 9: 7 gives
        /// 9, and 9 gives 3. The result holds fewer fields than GetLoanAccount: no last payment
        /// date, ledger codes or detail columns.
        /// </summary>
        internal LoanAccount GetNextLoanAccount(int accountNum)
        {
            la = new LoanAccount();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (accountNum == 0)
            {
                dbConfig.Execute_Tsql("select * from slla0 order by accountNum ASC limit 1", dbConfig.conn);
            }
            else
            {
                DataTable maxdt = new DataTable();
                // The highest accountNum is found by sorting descending with LIMIT 1. That is the
                // value the wrap-around check compares against.
                MySqlDataAdapter maxda = new MySqlDataAdapter("SELECT * FROM slla0 ORDER BY accountNum DESC LIMIT 1", dbConfig.conn);
                maxda.Fill(maxdt);
                if (Convert.ToInt32(maxdt.Rows[0]["accountNum"]) == accountNum)
                {
                    accountNum = 0;
                }
                maxda.Dispose();
                maxdt.Dispose();

                dbConfig.Execute_Tsql("select * from slla0 where accountNum>@accountNum order by accountNum limit 1", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
            }
            MySqlDataReader sdr = dbConfig.cmd.ExecuteReader();
            if (sdr.HasRows)
            {
                while (sdr.Read())
                {
                    la.accountNum = int.Parse(sdr["accountNum"].ToString());
                    la.memberId = sdr["memberId"].ToString();
                    la.memberName = sdr["memberName"].ToString();
                    la.Reference = sdr["reference"].ToString();
                    la.applicationDate = DateTime.Parse(sdr["applicationDate"].ToString());
                    la.maturityDate = sdr["maturityDate"] != DBNull.Value ? DateTime.Parse(sdr["maturityDate"].ToString()) : (DateTime?)null;
                    la.purpose = sdr["purpose"].ToString();
                    la.ltNum = int.Parse(sdr["ltNum"].ToString());
                    la.loanAmount = decimal.Parse(sdr["loanAmount"].ToString());
                    la.noOfHeadOrHectarage = int.Parse(sdr["hectarages"].ToString());
                    la.approvedAmount = decimal.Parse(sdr["approvedAmount"].ToString());
                    la.monthlyAmortization = decimal.Parse(sdr["monthlyAmortization"].ToString());
                    la.outstandingBalance = decimal.Parse(sdr["outstandingBalance"].ToString());
                    la.outstandingInterest = decimal.Parse(sdr["outstandingInterest"].ToString());
                    la.outstandingPenalty = decimal.Parse(sdr["outstandingPenalty"].ToString());
                    la.outstandingServiceCharge = decimal.Parse(sdr["outstandingServiceCharge"].ToString());
                    la.cashComponent = decimal.Parse(sdr["cashComponent"].ToString());
                    la.terms = decimal.Parse(sdr["terms"].ToString());
                    la.balance = decimal.Parse(sdr["balance"].ToString());
                    la.appliedAmount = decimal.Parse(sdr["appliedAmount"].ToString());
                    la.appliedInterest = decimal.Parse(sdr["appliedInterest"].ToString());
                    la.releasedAmount = decimal.Parse(sdr["releasedAmount"].ToString());
                    la.posBalance = decimal.Parse(sdr["posBalance"].ToString());
                    la.extensionAmount = sdr["extensionAmount"] == DBNull.Value ? 0 : decimal.Parse(sdr["extensionAmount"].ToString());
                    la.status = sdr["status"].ToString();
                    la.startDate = sdr["startDate"] != DBNull.Value ? DateTime.Parse(sdr["startDate"].ToString()) : (DateTime?)null;
                    la.approvalDate = sdr["approvalDate"] != DBNull.Value ? DateTime.Parse(sdr["approvalDate"].ToString()) : (DateTime?)null;
                }
            }
            sdr.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return la;
        }

        /// <summary>
        /// Steps backward and wraps around. An input of 0 gives the highest account. If the input
        /// is the lowest account, it is replaced by MAX(accountNum) + 1, so the "less than" query
        /// returns the highest. For example, with accounts 3, 7 and 9: 7 gives 3, and 3 becomes 10,
        /// which gives 9.
        /// </summary>
        internal LoanAccount GetPreviousLoanAccount(int accountNum)
        {
            la = new LoanAccount();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (accountNum == 0)
            {
                dbConfig.Execute_Tsql("SELECT * FROM slla0 ORDER BY accountNum DESC LIMIT 1", dbConfig.conn);
            }
            else
            {
                DataTable dt = new DataTable();
                MySqlDataAdapter da = new MySqlDataAdapter("SELECT * FROM slla0 ORDER BY accountNum ASC LIMIT 1", dbConfig.conn);
                da.Fill(dt);
                if (Convert.ToInt32(dt.Rows[0]["accountNum"]) == accountNum)
                {
                    DataTable maxdt = new DataTable();
                    MySqlDataAdapter maxda = new MySqlDataAdapter("SELECT MAX(accountNum) AS maxan FROM slla0", dbConfig.conn);
                    maxda.Fill(maxdt);
                    accountNum = Convert.ToInt32(maxdt.Rows[0]["maxan"]) + 1;
                }
                da.Dispose();
                dt.Dispose();

                dbConfig.Execute_Tsql("select * from slla0 where accountNum<@accountNum order by accountNum desc limit 1", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountNum", accountNum);
            }
            MySqlDataReader sdr = dbConfig.cmd.ExecuteReader();
            if (sdr.HasRows)
            {
                while (sdr.Read())
                {
                    la.accountNum = int.Parse(sdr["accountNum"].ToString());
                    la.memberId = sdr["memberId"].ToString();
                    la.memberName = sdr["memberName"].ToString();
                    la.Reference = sdr["reference"].ToString();
                    la.applicationDate = DateTime.Parse(sdr["applicationDate"].ToString());
                    la.maturityDate = sdr["maturityDate"] != DBNull.Value ? DateTime.Parse(sdr["maturityDate"].ToString()) : (DateTime?)null;
                    la.purpose = sdr["purpose"].ToString();
                    la.ltNum = int.Parse(sdr["ltNum"].ToString());
                    la.loanAmount = decimal.Parse(sdr["loanAmount"].ToString());
                    la.noOfHeadOrHectarage = int.Parse(sdr["hectarages"].ToString());
                    la.approvedAmount = decimal.Parse(sdr["approvedAmount"].ToString());
                    la.monthlyAmortization = decimal.Parse(sdr["monthlyAmortization"].ToString());
                    la.outstandingBalance = decimal.Parse(sdr["outstandingBalance"].ToString());
                    la.outstandingInterest = decimal.Parse(sdr["outstandingInterest"].ToString());
                    la.outstandingPenalty = decimal.Parse(sdr["outstandingPenalty"].ToString());
                    la.outstandingServiceCharge = decimal.Parse(sdr["outstandingServiceCharge"].ToString());
                    la.cashComponent = decimal.Parse(sdr["cashComponent"].ToString());
                    la.terms = decimal.Parse(sdr["terms"].ToString());
                    la.balance = decimal.Parse(sdr["balance"].ToString());
                    la.appliedAmount = decimal.Parse(sdr["appliedAmount"].ToString());
                    la.appliedInterest = decimal.Parse(sdr["appliedInterest"].ToString());
                    la.releasedAmount = decimal.Parse(sdr["releasedAmount"].ToString());
                    la.posBalance = decimal.Parse(sdr["posBalance"].ToString());
                    la.extensionAmount = sdr["extensionAmount"] == DBNull.Value ? 0 : decimal.Parse(sdr["extensionAmount"].ToString());
                    la.status = sdr["status"].ToString();
                    la.startDate = sdr["startDate"] != DBNull.Value ? DateTime.Parse(sdr["startDate"].ToString()) : (DateTime?)null;
                    la.approvalDate = sdr["approvalDate"] != DBNull.Value ? DateTime.Parse(sdr["approvalDate"].ToString()) : (DateTime?)null;
                }
            }
            sdr.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return la;
        }

        /// <summary>
        /// Lists OPEN accounts that mature on or before today plus the number of days stored in
        /// ssgs0 under LOAN_MATURITY_NOTIF_INTRVL, soonest first. Loans already past maturity are
        /// included. For example, with an interval of 30, everything maturing within the next 30
        /// days or earlier is returned. Rows with a NULL maturityDate never satisfy the comparison.
        /// </summary>
        public DataTable getLoanToBeMatured()
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT memberId, memberName, reference,DATE(applicationDate) AS applicationDate, DATE(maturityDate) AS maturityDate FROM slla0 WHERE DATE(maturityDate) <= DATE_ADD(CURDATE(), INTERVAL (SELECT (SELECT configValue FROM ssgs0 WHERE configName = 'LOAN_MATURITY_NOTIF_INTRVL') AS date_interval) DAY) AND status = 'OPEN' ORDER BY maturityDate ASC", dbConfig.conn);
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Returns every sllp0 purpose row of the account; an account with no purposes gives an
        /// empty table.
        /// </summary>
        public DataTable getLoanPurpose(int accountNum)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT * FROM sllp0 AS a WHERE a.accountNum = @accountNum", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@accountNum", accountNum);
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// a.num comes first as the sllac link key that updateCollateral and deleteCollateral match
        /// on. The inner join drops links whose collateralNum has no slcl0 row.
        /// </summary>
        public DataTable getCollaterals(int accountNum)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT a.num, b.*, a.appraiseValue FROM sllac AS a INNER JOIN slcl0 AS b ON a.collateralNum = b.collateralNum WHERE accountNum = @accountNum", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@accountNum", accountNum);
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Returns the account's co-maker rows, including cmNum, the key that updateComaker and
        /// deleteComaker match on.
        /// </summary>
        public DataTable getCoMakers(int accountNum)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT * FROM slcm0 AS a WHERE a.accountNum = @accountNum", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@accountNum", accountNum);
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Lists every requirement defined for the account's loan type and marks which ones were
        /// submitted. The left join limits sllar matches to this account. A submitted requirement
        /// gets its sllar num as rNum and submitted = 1; otherwise both are 0. For example, a loan
        /// type with three requirements, one submitted, gives three rows, one of them with
        /// submitted = 1.
        /// </summary>
        public DataTable getAccountRequirements(int accountNum)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT CASE WHEN c.num IS NOT NULL THEN c.num ELSE 0 END AS rNum, b.requirementNum, b.requirementDesc, CASE WHEN c.num IS NOT NULL THEN 1 ELSE 0 END AS submitted FROM sllr0 AS a INNER JOIN slr00 AS b ON a.requirementNum = b.requirementNum LEFT JOIN sllar AS c ON b.requirementNum = c.requirementnum AND c.accountNum = @accountNum WHERE a.ltNum = (SELECT ltNum FROM slla0 WHERE accountNum = @accountNum)", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@accountNum", accountNum);
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Returns the requirement definitions for a loan type with their descriptions. No account
        /// is involved, so nothing shows whether a requirement was submitted.
        /// </summary>
        public DataTable getLoanRequirements(int ltNum)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT * FROM sllr0 AS a INNER JOIN slr00 AS b ON a.requirementNum = b.requirementNum  WHERE a.ltNum = @ltNum", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@ltNum", ltNum);
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Builds one list of open, uncancelled releases tied to a loan reference from two sources.
        /// Rows of type R come from sapt0 when the reference starts with one of the five listed
        /// prefixes. Rows of type C come from journal lines with a debit that are flagged as cash
        /// component. balance is amount minus paidtodate in both. Rows are sorted by date, and on
        /// the same date JV references come first.
        /// </summary>
        public DataTable getLoanReleasesAmount(string lrreference)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Formatting transDate with DATE_FORMAT and reading it back with STR_TO_DATE keeps
            // only the date part, so the sort and display ignore the time.
            MySqlDataAdapter adapter = new MySqlDataAdapter("select * from ( select STR_TO_DATE(DATE_FORMAT(a.transDate, '%m-%d-%Y'), '%m-%d-%Y') AS transDate, reference, Total AS amount, paidtodate, (Total - paidtodate) AS balance, accountCode, accountName, lrReference, 'R' AS type, '0' AS principalToPay from sapt0 a where left(reference, 2) in ('OP', 'EC','AP','IP','PI') and a.cancelled = 0 and a.status = 'OPEN' AND a.lrreference = @lrReference union all select STR_TO_DATE(DATE_FORMAT(a.transDate, '%m-%d-%Y'), '%m-%d-%Y') AS transDate, a.reference, a.total AS amount, b.paidtodate, (a.total - b.paidtodate) AS balance, b.accountCode, b.accountName, b.crossReference AS lrReference, 'C' AS type, '0' AS principalToPay from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser where a.cancelled = 0 and debit > 0 and a.status = 'OPEN' and b.isCashComponent = 1 AND b.crossReference = @lrReference ) AS a ORDER BY transDate ASC, CASE WHEN left(reference,2) = 'JV' THEN 0 ELSE 1 END", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@lrreference", lrreference);
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Lists the release references settled by one payment transaction, with the paid amount
        /// for each. The first branch covers sapt0 releases, and the second covers journal vouchers
        /// that have a cash-component line. GROUP BY applies only to the second branch, so a
        /// voucher with several cash-component lines still appears once.
        /// </summary>
        public DataTable getPaymentDetailReleases(int transNum, int type)
        {
            var allReleases = "select STR_TO_DATE(DATE_FORMAT(a.transDate, '%m-%d-%Y'), '%m-%d-%Y') AS transDate, c.reference, b.amount AS amount "
            +"from fp000 a, fp100 b, sapt0 c where a.transNum = b.transNum and b.crossReference = c.reference and a.transNum = @transNum AND type = @type "
            +" union all "
            +" select STR_TO_DATE(DATE_FORMAT(a.transDate, '%m-%d-%Y'), '%m-%d-%Y') AS transDate, c.reference, b.amount AS amount "
            +"from fp000 a, fp100 b, fjv00 c, fjv10 d "
            +"where a.transNum = b.transNum and b.crossReference = c.reference and c.transNum = d.transNum and d.isCashComponent = 1 and a.transNum = @transNum AND type = @type " +
            "GROUP BY c.reference "
            ;
           
            DataTable dt = new DataTable();
            payment = new OR();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter(allReleases, dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            adapter.SelectCommand.Parameters.AddWithValue("@type", type);
            adapter.Fill(dt);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Lists the member's OPEN accounts whose loan type has a cash component or interest on the
        /// cash component. description joins the reference and the loan description with a hyphen;
        /// concat_ws skips a NULL loan description instead of nulling the whole value.
        /// </summary>
        public DataTable getAllLRReference(string memberid)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select a.reference, concat_ws('-',a.reference,s.loanDesc) as description from slla0 a inner join sllts s on a.ltNum = s.ltnum where(s.withCashComponent = 1 or s.interestOnCashComponent = 1) and a.memberId = @memberid and a.status = 'OPEN'; ", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@memberid", memberid);
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }

        /// <summary>
        /// Same list as getAllLRReference, but it leaves out references already recorded as
        /// lrReference in slsa0 for this member. The IS NOT NULL filter matters because NOT IN
        /// against a subquery that contains a NULL would return no rows at all.
        /// </summary>
        public DataTable getLRReference(string memberid)
        {
            DataTable dt = new DataTable();
            dbConfig = new GARVEREL.Database.DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select a.reference, concat_ws('-',a.reference,s.loanDesc) as description from slla0 a inner join sllts s on a.ltNum = s.ltnum where(s.withCashComponent = 1 or s.interestOnCashComponent = 1) and a.memberId = @memberid and a.status = 'OPEN' and a.reference not in (select lrReference from slsa0 where lrReference is not null and memberId=@memberid); ", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@memberid", memberid);
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }
        #endregion
    }
}
