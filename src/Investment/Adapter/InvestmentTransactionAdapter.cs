/*
 * Records investment ledger activity in MySQL: deposits, withdrawals, interest withdrawals,
 * cancellations, yearly interest computation and posting, interest-to-capital transfers, and moves
 * of a partial account into a new full account. Each method that writes new ledger rows reassigns
 * the shared dbConfig field, opens a serializable transaction, draws one batch transaction number
 * for all its int00 rows and commits once at the end. Helpers such as Deposit, Withdraw, withcert
 * and the lookups run through that same field, so they depend on the caller having set it first.
 * The interest calculators open connections of their own. Account (inai0), portfolio (inai1) and
 * project (inp00) balances are moved together.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.Global;
using Garverel.Global;
using GARVEREL.Investment.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Systems.Administation.Adapter;
using GARVEREL.Systems.Administation.Class;

namespace GARVEREL.Investment.Adapter
{
    /// <summary>
    /// Fields are reassigned by each public method rather than set once, so two calls overlapping
    /// on one instance would share and replace the same dbConfig and helper objects.
    /// </summary>
    class InvestmentTransactionAdapter
    {
        /// <summary>
        /// Connection, transaction and current command shared by a public method and the private
        /// helpers it calls; a statement is prepared with Execute_Tsql, its parameters are then
        /// bound on dbConfig.cmd, and only then is it executed.
        /// </summary>
        DatabaseConfiguration dbConfig;
        InvestmentAccountAdapter iaAdapter;
        TransactionNumber tn;
        Reference r;
        Series s;
        InvestmentTransaction it;
        Authorization aut;
        AuthorizationAdapter autAdapter;
        /// <summary>
        /// Copied from frmLogin.idUser when the adapter is constructed, so a later change to that
        /// static value is not seen by an existing instance; it is written into every inserted
        /// ledger row.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Posts a batch of Withdraw, Deposit and Withdraw Interest items in one transaction and
        /// returns a status code: "1" committed, "2" an exception rolled everything back, "4" a
        /// withdrawal exceeded the balance, "5" a deposit would pass the project cap, "6" a first
        /// deposit was below 50000. Any early return also undoes items already processed earlier in
        /// the same call. When withAuthorization is set, aut is saved once per item under the batch
        /// transaction number.
        /// </summary>
        public string InsertLedger(List<InvestmentTransaction> transactions, bool withAuthorization, Authorization aut)
        {
            string transactionType = "";
            r = new Reference();
            iaAdapter = new InvestmentAccountAdapter();
            dbConfig = new DatabaseConfiguration();
            tn = new TransactionNumber();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Every write of the batch runs on this one transaction, so a failure or early return
            // undoes all items, not only the current one.
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            int transNum = 0;

            // One transaction number is drawn for the whole batch; each int00 row of the batch
            // carries it, which is how UpdateRemarks, getInvestmentTransaction and
            // CancelTransaction later address the batch as a unit.
            transNum = tn.selectTransNum(dbConfig.conn, "int00", "transNum");

            // reference, transCode and value are overwritten by each item's series lookup and then
            // consumed by that item's insert and updateSeries call.
            string reference = "";
            string transCode = "";
            int value = 0;
            try
            {
                foreach (InvestmentTransaction it2 in transactions)
                {
                if (it2.TransType=="Withdraw")
                {
                    string quantityOperator = "";
                    // Reserves the next Investment Withdrawal reference; transCode and value come
                    // back as outputs and are handed to updateSeries only after the row has been
                    // written, so the series advances once the row exists.
                    reference = r.getLastSeries("Investment Withdrawal", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);
                    transactionType = "IW";
                    // The balance is read before Withdraw runs, so the equality test below
                    // compares against the pre-withdrawal amount. Example: a balance of 20000 with
                    // an amount of 20000 withdraws and closes the account; an amount of 25000
                    // falls to the rollback branch.
                    decimal balance = iaAdapter.getBalance(it2.ia.InvestmentNumber);
                    if (balance >= it2.Amount)
                    {
                        Withdraw(it2.Amount, it2.ia.InvestmentNumber, it2.ia.ip.PNum, it2.PortfolioNumber, dbConfig.conn);

                        // When the withdrawal takes the whole balance read before it, the account
                        // is marked CLOSED.
                        if (balance == it2.Amount)
                        {
                            iaAdapter.changeStatus(it2.ia.InvestmentNumber, "CLOSED", dbConfig.conn);
                        }
                    }
                    else if (iaAdapter.getBalance(it2.ia.InvestmentNumber) < it2.Amount)
                    {
                        dbConfig.trans.Rollback();
                        dbConfig.Close_Connection(dbConfig.conn);
                        return "4";
                    }
                }
                else if (it2.TransType == "Deposit")
                {
                        string quantityOperator = "";
                        reference = r.getLastSeries("Investment Deposit", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);

                        transactionType = "ID";
                        decimal maxInvestment;
                        // The cap check uses the project's running total and maximum as
                        // getTotalInvestment returns them; when inp00 has no row for the project
                        // both stay 0, so any positive deposit fails with "5".
                        decimal totalInvestment = getTotalInvestment(it2.ia.ip.PNum, out maxInvestment);

                        // Rejects when the total after this deposit would exceed the maximum.
                        // Example: with a maximum of 1000000 and a total of 900000, an amount of
                        // 150000 (1050000) is rejected while 100000 (exactly 1000000) passes.
                        if (maxInvestment < totalInvestment + it2.Amount)
                        {
                            dbConfig.trans.Rollback();
                            dbConfig.Close_Connection(dbConfig.conn);
                            return "5";
                        }
                        // First-deposit floor: an account whose only portfolio has a zero balance
                        // must receive at least 50000. Example: 30000 into such an account returns
                        // "6", while the same amount into an account with two portfolios passes
                        // because CheckIfFirstDeposit reports false.
                        if (CheckIfFirstDeposit(it2.ia.InvestmentNumber) && it2.Amount < 50000)
                        {
                            dbConfig.trans.Rollback();
                            dbConfig.Close_Connection(dbConfig.conn);
                            return "6";
                        }
                        else
                        {
                            // Adds the amount to the account, project and portfolio balances on
                            // this same connection, so a later rollback undoes it.
                            Deposit(it2.Amount, it2.ia.InvestmentNumber, it2.ia.ip.PNum, it2.PortfolioNumber, it2.ia.WithCertificate, dbConfig.conn);

                        }
                }
                    else if (it2.TransType == "Withdraw Interest")
                    {
                        string quantityOperator = "";
                        // Clears the whole interest balance of the account and of its portfolios
                        // regardless of it2.Amount; the amount still goes onto the ledger row
                        // written below.
                        reference = r.getLastSeries("Withdraw Interest", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);
                        WithdrawAllInterest(it2.Amount, it2.ia.InaNum, it2.ia.InvestmentNumber, dbConfig.conn);
                        transactionType = "WI";
                    }



                        if (it2.TransType == "Withdraw Interest")
                {
                    // Writes the ledger row for the item. An item whose TransType is none of the
                    // three handled values still reaches this point, carrying the reference and
                    // type left by the previous item, or empty strings for the first item.
                    dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId,memberName, transType,transDate,amount,idUser,investmentNumber, remarks, inaNum, portfolioNumber) " +
                        "values (@transNum,@reference,@memberId,@memberName,@transactionType,@transactionDate,@amount,@idUser,@investmentNumber,@remarks, @inaNum, @portfolioNumber)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@memberId", it2.ci.member.MemberId);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                    dbConfig.cmd.Parameters.AddWithValue("@transactionType", transactionType);
                    dbConfig.cmd.Parameters.AddWithValue("@transactionDate", it2.TransDate);
                    dbConfig.cmd.Parameters.AddWithValue("@amount", it2.Amount);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it2.ia.InvestmentNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@remarks", it2.Remarks);
                    dbConfig.cmd.Parameters.AddWithValue("@inaNum", it2.ia.InaNum);
                    dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", it2.PortfolioNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@memberName", it2.ci.PersonName.LastName);
                    dbConfig.cmd.ExecuteNonQuery();
                }
                else
                {
                    dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId,memberName, transType,transDate,amount,idUser,investmentNumber, remarks, inaNum, portfolioNumber) " +
                        "values (@transNum,@reference,@memberId,@memberName,@transactionType,@transactionDate,@amount,@idUser,@investmentNumber,@remarks, @inaNum, @portfolioNumber)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@memberId", it2.ci.member.MemberId);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                    dbConfig.cmd.Parameters.AddWithValue("@transactionType", transactionType);
                    dbConfig.cmd.Parameters.AddWithValue("@transactionDate", it2.TransDate);
                    dbConfig.cmd.Parameters.AddWithValue("@amount", it2.Amount);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it2.ia.InvestmentNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@remarks", it2.Remarks);
                    dbConfig.cmd.Parameters.AddWithValue("@inaNum", it2.ia.InaNum);
                    dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", it2.PortfolioNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@memberName", it2.ci.PersonName.LastName);
                    dbConfig.cmd.ExecuteNonQuery();
                }

                // Runs for any transaction type when the account carries a certificate; withcert
                // gives the portfolio a new control number and restarts its five-year term from
                // this transaction date.
                if (it2.ia.WithCertificate)
                {
                    withcert(dbConfig.conn,it2.TransDate, it2.PortfolioNumber);
                }
                s = new Series();
                // Stores the counter returned with this item's reference, advancing that series
                // within the same transaction as the row.
                s.updateSeries(dbConfig.conn, transCode, value, "Investment");
                    if (withAuthorization)
                    {
                        autAdapter = new AuthorizationAdapter();
                        // Saved inside the loop on the batch connection, so the authorization is
                        // rolled back together with the postings if a later item fails.
                        autAdapter.SaveAuthorization(aut,dbConfig.conn, transNum);
                    }
                }
                // Reached only when every item passed its checks; all rows, balance changes and
                // series updates become visible together.
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
                return "1";
            }
            catch (Exception ex)
            {
                // An exception from any item undoes the whole batch; the message is read but not
                // returned, so callers see only "2".
                dbConfig.trans.Rollback();
                string err = ex.Message;
                dbConfig.Close_Connection(dbConfig.conn);
                return "2";
            }



        }

        /// <summary>
        /// Treats an account as receiving its first deposit only when it has exactly one portfolio
        /// row and that row's balance is zero. Two or more portfolios give false, and no portfolio
        /// rows also give false because the loop never runs. The query runs on dbConfig.conn, the
        /// caller's connection.
        /// </summary>
        private bool CheckIfFirstDeposit(string investmentNumber)
        {
            bool firstDeposit = false;
            DataTable dt = new DataTable();
            MySqlDataAdapter ada = new MySqlDataAdapter("select b.accountBalance \'accountBalance\' from  "+
                " inai0 a, inai1 b where a.inaNum = b.inaNum and a.investmentNumber= @investmentNumber",dbConfig.conn);
            ada.SelectCommand.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            ada.Fill(dt);
            if (dt.Rows.Count > 1)
            {
                firstDeposit = false;
            }
            else
            {
                foreach(DataRow dr in dt.Rows)
                {
                    // The balance is compared through its text form; a stored 0.00 parses to 0 and
                    // marks a first deposit.
                    if(decimal.Parse(dr["accountBalance"].ToString()) == 0)
                    {
                        firstDeposit = true;
                    }
                }
            }

            ada.Dispose();
            dt.Dispose();


            return firstDeposit;
        }

        /// <summary>
        /// Marks a portfolio as certificated: it takes the next control series number, formats it
        /// with setReferences, and sets withCertificate, contractStart and a maturityDate five
        /// years after transDate in one update. The update runs on conn while the control-number
        /// lookup reads dbConfig.conn; every caller passes that same connection.
        /// </summary>
        private void withcert(MySqlConnection conn, DateTime transDate, string portfolioNumber)
        {
            // Example: if the highest stored cnSeries is 41, this portfolio receives 42; when no
            // portfolio has one yet it receives 1.
            int cnSeries = getLastControlNumber(dbConfig.conn);
            string controlNumber = r.setReferences(cnSeries, "", 5);
            // Maturity is computed by MySQL DATE_ADD from the same transDate value, so a contract
            // starting on the 15th of a month matures on the 15th of that month five years later.
            dbConfig.Execute_Tsql("update inai1 set "+
                " cnSeries= @cnSeries,controlNumber=@controlNumber, withCertificate= 1," +
                "contractStart=@transDate, maturityDate = DATE_ADD(@transDate,INTERVAL 5 YEAR) " +
                " where portfolioNumber = @portfolioNumber", conn);
            dbConfig.cmd.Parameters.AddWithValue("@controlNumber", controlNumber);
            dbConfig.cmd.Parameters.AddWithValue("@cnSeries", cnSeries);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", transDate);
           
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.ExecuteNonQuery();

        }
        /// <summary>
        /// Takes a single accrued-interest amount off one portfolio's interestBalance and closes
        /// the open IN ledger row with the given detailNum. TransferInterestToCapital calls it and
        /// then adjusts the account-level interest balance itself.
        /// </summary>
        private void WithdrawInterest(decimal amount, string portfolioNumber, int detailNum, MySqlConnection conn)
        {
            dbConfig.Execute_Tsql("update inai1 set interestBalance = interestBalance - @amount where portfolioNumber =@portfolioNumber", conn);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.ExecuteNonQuery();

            // Only a row that is still open ('O') and of type IN is closed, so a second call for
            // the same detailNum closes nothing, although the portfolio balance is reduced again.
            dbConfig.Execute_Tsql("update int00 set status = 'C' where detailNum =@detailNum and transType='IN' and status='O'", conn);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.Parameters.AddWithValue("@detailNum", detailNum);
            dbConfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Clears all accrued interest of an account: zeroes interestBalance on every portfolio
        /// sharing inaNum and on the account row, then closes every open IN row of the investment
        /// number. The balances are set to zero rather than reduced, so the result does not depend
        /// on amount.
        /// </summary>
        private void WithdrawAllInterest(decimal amount, int inaNum, string investmentNumber, MySqlConnection conn)
        {
            dbConfig.Execute_Tsql("update inai1 set interestBalance = 0 where inaNum =@inaNum", conn);
            dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.ExecuteNonQuery();

            dbConfig.Execute_Tsql("update inai0 set interestBalance = 0 where inaNum =@inaNum", conn);
            dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
            dbConfig.cmd.ExecuteNonQuery();

            dbConfig.Execute_Tsql("update int00 set status = 'C' where investmentNumber =@investmentNumber and transType='IN' and status='O'", conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            dbConfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Moves each listed unwithdrawn interest row into capital. The method closes the interest
        /// row, posts a WI, reduces the portfolio and account interest balances, then deposits the
        /// same amount as an ID. All rows share one transaction number and commit together at the
        /// end.
        /// </summary>
        internal void TransferInterestToCapital(List<InvestmentTransaction> transactions, DateTime transDate)
        {
            tn = new TransactionNumber();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            int transNum = 0;
            string reference;
            string transCode = "";
            string quantityOperator = "";
            int value = 0;
            r = new Reference();
            // The WI reference is taken once, before the loop, so every WI row of this call shares
            // it; its counter is kept in wiValue because value is overwritten by the deposit
            // lookups inside the loop.
            reference = r.getLastSeries("Withdraw Interest", out transCode, out value, dbConfig.conn,
                "Investment", out quantityOperator, 10);
            int wiValue = value;

            // All WI and ID rows written by this call share this transaction number.
            transNum = tn.selectTransNum(dbConfig.conn, "int00", "transNum");

            foreach (InvestmentTransaction it in transactions)
            {
                // Closes the source IN row by detailNum alone, whatever its current status.
                dbConfig.Execute_Tsql("update int00 set status='C' where detailNum=@detailNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@detailNum", it.DetailNum);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.Execute_Tsql("insert into int00 (transNum, reference, transType,amount, iduser, " +
                    "investmentNumber, memberId,  transDate, portfolioNumber, year, memberName, status, inaNum) " +
                    " values (@transNum, @reference, @transType,@amount, @iduser, @investmentNumber, @memberId, " +
                    " @transDate, @portfolioNumber, @year, @memberName, @status, @inaNum)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbConfig.cmd.Parameters.AddWithValue("@transType", "WI");
                dbConfig.cmd.Parameters.AddWithValue("@amount", it.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it.ia.InvestmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", it.ci.member.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@transDate", transDate);
                dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", it.PortfolioNumber);
                // The WI row is written with an empty year and open status 'O'.
                dbConfig.cmd.Parameters.AddWithValue("@year", "");
                dbConfig.cmd.Parameters.AddWithValue("@memberName", it.ci.PersonName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@status", 'O');
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", it.ia.InaNum);
                dbConfig.cmd.ExecuteNonQuery();

                // Interest is taken off the portfolio that earned it (it.PortfolioNumber) and then
                // off the account row; the deposit further down may land in a different portfolio.
                WithdrawInterest(it.Amount, it.PortfolioNumber, it.DetailNum, dbConfig.conn);
                dbConfig.Execute_Tsql("update inai0 set interestBalance = interestBalance - @amount where inaNum =@inaNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@amount", it.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", it.ia.InaNum);
                dbConfig.cmd.ExecuteNonQuery();

                // "WI" and "ID" are passed as fixed series codes here. WI uses the counter from its
                // lookup before the loop, ID the counter from the latest deposit lookup.
                s = new Series();
                s.updateSeries(dbConfig.conn, "WI", wiValue, "Investment");

                string portfolioNumber = string.Empty;
                decimal accountBalance = decimal.Zero;
                // Finds an existing portfolio, or the account row itself, whose balance is below
                // 50000 to receive the capital. When none qualifies, a new OPEN portfolio with a
                // zero balance and a five-year term is created under the account.
                if (!getActivePortfolioNumber(dbConfig.conn, it.ia.InvestmentNumber, it.Amount,
                    out portfolioNumber, out accountBalance))
                {
                    iaAdapter = new InvestmentAccountAdapter();
                    r = new Reference();
                    tn = new TransactionNumber();
                    // The new portfolio number is built by setReferences from the next
                    // account-series value with the "PN" prefix and width 6.
                    portfolioNumber = r.setReferences(iaAdapter.getLastInvestmentAccountSeries(dbConfig.conn), "PN", 6);
                    int inai1Num = tn.selectTransNum(dbConfig.conn, "INAI1", "inai1Num");
                    dbConfig.Execute_Tsql("Insert into INAI1 (inai1Num,portfolioNumber,inaNum,status, terms,accountBalance, systemDate, iduser) " +
                             " values (@inai1Num,@portfolioNumber, @inaNum,@status,@terms,@accountBalance,Now(), @idUser)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@inai1Num", inai1Num);
                    dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@inaNum", it.ia.InaNum);
                    dbConfig.cmd.Parameters.AddWithValue("@status", "OPEN");
                    dbConfig.cmd.Parameters.AddWithValue("@terms", "5");
                    dbConfig.cmd.Parameters.AddWithValue("@accountBalance", 0);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.ExecuteNonQuery();

                    // For a new portfolio the projected balance is only this amount, so it is
                    // certificated only when the single interest amount is at least 50000.
                    accountBalance = it.Amount;
                }

                string depositReference = r.getLastSeries("Investment Deposit", out transCode, out value, dbConfig.conn,
                    "Investment", out quantityOperator, 10);
                string transactionType = "ID";
                bool withCertificate = false;
                // Certificate rule on the projected balance. Example: a portfolio at 30000
                // receiving 25000 projects 55000 and is certificated; receiving 15000 it projects
                // 45000 and is not.
                if(accountBalance >= 50000)
                {
                    withcert(dbConfig.conn, transDate, portfolioNumber);
                }
                else
                {
                    withCertificate = false;
                }

                // Adds the capital to the account, the project total and the chosen portfolio's
                // balance.
                Deposit(it.Amount, it.ia.InvestmentNumber, it.ia.ip.PNum, portfolioNumber, withCertificate, dbConfig.conn);
                dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId,memberName, transType,transDate,amount," +
                    "idUser,investmentNumber, remarks, inaNum, portfolioNumber) " +
                    "values (@transNum,@reference,@memberId,@memberName,@transactionType,@transactionDate,@amount,@idUser," +
                    "@investmentNumber,@remarks, @inaNum, @portfolioNumber)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", it.ci.member.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@reference", depositReference);
                dbConfig.cmd.Parameters.AddWithValue("@transactionType", transactionType);
                dbConfig.cmd.Parameters.AddWithValue("@transactionDate", transDate);
                dbConfig.cmd.Parameters.AddWithValue("@amount", it.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it.ia.InvestmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", it.Remarks);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", it.ia.InaNum);
                dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
                dbConfig.cmd.Parameters.AddWithValue("@memberName", it.ci.PersonName.LastName);
                dbConfig.cmd.ExecuteNonQuery();

                s = new Series();
                s.updateSeries(dbConfig.conn, "ID", value, "Investment");
            }

            // Only the commit is guarded; an exception from a statement inside the loop leaves the
            // method before this point and reaches the caller.
            try
            {
                dbConfig.trans.Commit();
            }
            catch(Exception ex)
            {
                dbConfig.trans.Rollback();
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Looks for a place under 50000 to receive a deposit. The query's first part lists the
        /// account's portfolios below 50000; the second adds the account row itself, with an empty
        /// portfolio number, when its own balance is below 50000. Returns true with the chosen
        /// portfolio and its balance plus amount, or false with empty outputs when no row matches.
        /// </summary>
        private bool getActivePortfolioNumber(MySqlConnection conn, string investmentNumber, decimal amount, 
            out string portfolioNumber, out decimal accountBalance)
        {
            bool has_row = false;
            portfolioNumber = "";
            accountBalance = 0;
            dbConfig.Execute_Tsql("select portfolioNumber, b.accountBalance from INAI0 a , inai1 b where " +
                "a.inaNum = b.inaNum and investmentNumber=@investmentNumber and b.accountBalance <50000 " +
                "union all select '', a.accountBalance from INAI0 a where investmentNumber=@investmentNumber and accountBalance <50000", conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                // Rows are read in query order and each one overwrites the outputs, except that
                // the header row does not replace a portfolio row already read.
                while (dr.Read())
                {
                    if (has_row && dr["portfolioNumber"].ToString() == "")
                    {
                        continue;
                    }
                    portfolioNumber = dr["portfolioNumber"].ToString();
                    // accountBalance is the projected balance after the deposit. Example: a
                    // portfolio at 30000 and an amount of 25000 give 55000.
                    accountBalance = decimal.Parse(dr["accountBalance"].ToString()) + amount;
                    has_row = true;
                }
            }

            dr.Close();
            return has_row;
        }

        /// <summary>
        /// Lists the open IN (interest) ledger rows posted for year, joined to inai0 for inaNum and
        /// pNum, as InvestmentTransaction objects for TransferInterestToCapital. Each nested object
        /// is created before it is filled, because the row writes into ia, ia.ip, ci, ci.member and
        /// ci.PersonName. Only reads: the transaction begun here is never committed, and the
        /// connection is closed at the end.
        /// </summary>
        internal List<InvestmentTransaction> GetUnwithdrawnIntrest(string year)
        {
            List<InvestmentTransaction> it = new List<InvestmentTransaction>();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // Each returned item carries detailNum, which TransferInterestToCapital and
            // WithdrawInterest use to close that exact interest row.
            dbConfig.Execute_Tsql("select a.memberId,a.memberName,a.investmentNumber, a.portfolioNumber,a.reference, amount, b.inaNum, detailNum, pNum from int00 a, inai0 b" +
                " where a.investmentNumber = b.investmentNumber and year=@year and a.status='O' and transType ='IN'", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@year", year);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    InvestmentTransaction it2 = new InvestmentTransaction();
                    it2.ia = new InvestmentAccount();
                    it2.ia.ip = new InvestmentProject();
                    it2.ci = new Customers();
                    it2.ci.member = new Member();
                    it2.ci.PersonName = new General_Information.Class.Name();
                    it2.ci.PersonName.LastName = dr["memberName"].ToString();
                    it2.ci.member.MemberId = dr["memberId"].ToString();
                    it2.ia.InvestmentNumber = dr["investmentNumber"].ToString();
                    it2.PortfolioNumber = dr["portfolioNumber"].ToString();
                    it2.Reference = dr["reference"].ToString();
                    it2.Amount = decimal.Parse(dr["amount"].ToString());
                    it2.DetailNum = int.Parse(dr["detailNum"].ToString());
                    it2.ia.InaNum = int.Parse(dr["inaNum"].ToString());
                    it2.ia.ip.PNum = int.Parse(dr["pNum"].ToString());
                    it.Add(it2);
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return it;
        }

        /// <summary>
        /// Returns the highest cnSeries in inai1 plus one, or 1 when none is set; NULL rows are
        /// excluded, so portfolios without a certificate do not count. Runs dbConfig's command on
        /// the passed connection.
        /// </summary>
        private int getLastControlNumber(MySqlConnection conn)
        {
            int value = 1;
            dbConfig.Execute_Tsql("select cnSeries from inai1  where cnSeries is not NULL order by cnSeries desc limit 1", conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    value = int.Parse(dr["cnSeries"].ToString())+1;
                }
            }

            dr.Close();
            return value;
        }

        /// <summary>
        /// Replaces remarks on every int00 row sharing transNum, which covers all rows of a batch
        /// posted together.
        /// </summary>
        internal void UpdateRemarks(string remarks, string transNum)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            dbConfig.Execute_Tsql("update int00 set remarks =@remarks where transNum=@transNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", remarks);
            dbConfig.cmd.ExecuteNonQuery();

            // Only the commit is guarded; the update itself runs before the try.
            try
            {
                dbConfig.trans.Commit();

                
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }
        /// <summary>
        /// Reverses a posted batch item by item: a cancelled deposit is withdrawn again, a
        /// cancelled withdrawal is deposited back, and each reversal is written as a CD row whose
        /// crossReference names the original. Returns a message or status code, and an account
        /// whose status begins with C stops the whole call. After the loop the original rows are
        /// flagged cancelled and closed.
        /// </summary>
        public string CancelTransaction(List<InvestmentTransaction> transactions)
        {
            string transactionType = "";
            r = new Reference();
            iaAdapter = new InvestmentAccountAdapter();
            dbConfig = new DatabaseConfiguration();
            tn = new TransactionNumber();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            int transNum = 0;

            // The CD rows get a fresh batch number of their own, distinct from that of the
            // transaction being cancelled.
            transNum = tn.selectTransNum(dbConfig.conn, "int00", "transNum");

            string reference = "";
            string transCode = "";
            int value = 0;
            decimal amount = 0;
            int transNum2 = 0;
            foreach (InvestmentTransaction it2 in transactions)
            {
                // checkAccountStatus returns only the first character, so a CLOSED account matches
                // 'C'.
                if (checkAccountStatus(it2.ia.InvestmentNumber)=='C')
                {
                    dbConfig.trans.Rollback();
                    dbConfig.Close_Connection(dbConfig.conn);
                    return "Cannot cancel transaction with close account!";
                }
                // Only the last item's TransNum is kept, so the batch flagged cancelled after the
                // loop is the one named by the last item.
                transNum2 = it2.TransNum;
                if (it2.TransType == "Deposit")
                {
                    string quantityOperator = "";
                    // A cancelled deposit is recorded with a negative amount and a cancelled
                    // withdrawal with a positive one. Example: cancelling a 10000 deposit writes a
                    // CD row of -10000 and takes 10000 off the balances.
                    amount = it2.Amount * -1;
                    reference = r.getLastSeries("Cancelled Document", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);
                    transactionType = "CD";
                    // The reversal needs the current balance to cover the original deposit;
                    // otherwise a status string is returned and the batch is rolled back.
                    if (iaAdapter.getBalance(it2.ia.InvestmentNumber) >= it2.Amount)
                    {
                        Withdraw(it2.Amount, it2.ia.InvestmentNumber, it2.ia.ip.PNum, it2.PortfolioNumber, dbConfig.conn);
                    }
                    else
                    {
                        if (iaAdapter.getBalance(it2.ia.InvestmentNumber) == it2.Amount)
                        {
                            dbConfig.trans.Rollback();
                            dbConfig.Close_Connection(dbConfig.conn);
                            return "Cancelling will close ";
                        }
                        if (iaAdapter.getBalance(it2.ia.InvestmentNumber) < it2.Amount)
                        {
                            dbConfig.trans.Rollback();
                            dbConfig.Close_Connection(dbConfig.conn);
                            return "2";
                        }
                    }

                    // When the account is not withdrawable, "3" rolls back the Withdraw posted
                    // just above, since it ran on this same transaction.
                    if (!iaAdapter.isWithdrawable(it2.ia.InvestmentNumber))
                    {
                        dbConfig.trans.Rollback();
                        dbConfig.Close_Connection(dbConfig.conn);
                        return "3";
                    }
                }
                else if (it2.TransType == "Withdraw")
                {
                    amount = it2.Amount;
                    string quantityOperator = "";
                    reference = r.getLastSeries("Cancelled Document", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);
                    transactionType = "CD";
                    // Deposit restores the balances, using the portfolio named on the original
                    // withdrawal.
                    Deposit(it2.Amount, it2.ia.InvestmentNumber, it2.ia.ip.PNum, it2.PortfolioNumber, it2.ia.WithCertificate, dbConfig.conn);
                }
                

                // CD rows are dated by the database clock (Now()) rather than by a caller date,
                // and carry no inaNum or portfolio number.
                dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId, transType,transDate,amount,idUser,investmentNumber, crossReference, remarks) " +
                    "values (@transNum,@reference,@memberId,@transactionType,Now(),@amount,@idUser,@investmentNumber, @crossReference, @remarks)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", it2.ci.member.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbConfig.cmd.Parameters.AddWithValue("@transactionType", transactionType);
                dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it2.ia.InvestmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@crossReference", it2.CrossReference);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", it2.Remarks);
                dbConfig.cmd.ExecuteNonQuery();

                s = new Series();
                s.updateSeries(dbConfig.conn, transCode, value, "Investment");
            }

            // Runs once after the loop inside the same transaction as the reversals, so the flags
            // and the CD rows commit or roll back together.
            dbConfig.Execute_Tsql("update int00 set cancelled =1, status='C' where transNum=@transNum ", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum2);
            dbConfig.cmd.ExecuteNonQuery();

            try
            {
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
                return "Trasaction committed.";
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                return "Transaction was not committed.";
            }
        }

        /// <summary>
        /// Returns the first character of the account's inai0 status, or a space when there is no
        /// row or the status is empty; with several rows the last one read wins.
        /// </summary>
        private char checkAccountStatus(string investmentNumber)
        {
            char status = ' ';
            dbConfig.Execute_Tsql("select status from inai0 where investmentNumber=@investmentNumber",dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    string statusValue = dr["status"].ToString();
                    status = statusValue.Length > 0 ? statusValue[0] : ' ';
                }
            }
            dr.Close();
            return status;
        }

        /// <summary>
        /// Returns the highest transNum of the named table plus one, or 1 for an empty table. The
        /// table name is spliced into the SQL text, not bound as a parameter.
        /// </summary>
        private int getLastTransNum(string tableName)
        {
            int id = 0;
            dbConfig.Execute_Tsql("select transNum from " + tableName + " order by transNum desc limit 1", dbConfig.conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    id = int.Parse(dr["transNum"].ToString()) + 1;
                }
            }
            else
            {
                id = 1;
            }
            dr.Close();
            return id;
        }

        /// <summary>
        /// Adds amount to the three running balances that move in step: the account row in INAI0,
        /// the project total in inp00 and the portfolio row in INAI1. Runs through the dbConfig
        /// field, so the caller must already have set dbConfig and begun its transaction; on a
        /// fresh adapter dbConfig is null. Withdraw is its mirror, which is how CancelTransaction
        /// reverses one with the other.
        /// </summary>
        public void Deposit(decimal amount, string investmentNumber, int pNum, string portfolioNumber, bool withCertificate, MySqlConnection conn)
        {

            dbConfig.Execute_Tsql("update INAI0 set accountBalance = accountBalance + @amount where investmentNumber =@investmentNumber", conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.ExecuteNonQuery();

            dbConfig.Execute_Tsql("update inp00 set  totalinvestment=totalinvestment + @amount where pNum=@pNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);
            dbConfig.cmd.ExecuteNonQuery();

            // A portfolioNumber matching no INAI1 row leaves portfolio balances untouched while
            // the account and project totals still change.
            dbConfig.Execute_Tsql("update INAI1 set  accountBalance=accountBalance + @amount where portfolioNumber=@portfolioNumber", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the project's running total and its maximum from inp00 for the cap checks in
        /// InsertLedger and transferToFull. When no row exists both values stay 0. Runs on
        /// dbConfig.conn, the caller's connection.
        /// </summary>
        private decimal getTotalInvestment(int pNum, out decimal maxInvestment)
        {
            decimal totalInvestment = 0;
            maxInvestment = 0;
            dbConfig.Execute_Tsql("select totalinvestment,maxInvestment from inp00 where pNum=@pNum",dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {


                    totalInvestment = decimal.Parse(dr["totalInvestment"].ToString()) + 1;
                    maxInvestment = decimal.Parse(dr["maxInvestment"].ToString()) + 1;

                }
            }
            else
            {
                totalInvestment = 0;
            }

            dr.Close();
            return totalInvestment;
        }
        /// <summary>
        /// Subtracts amount from the account, project and portfolio balances in the same order
        /// Deposit adds it. Callers check the balance first; the statements themselves do not stop
        /// a balance from going below zero.
        /// </summary>
        public void Withdraw(decimal amount, string investmentNumber, int pNum, string portfolioNumber, MySqlConnection conn)
        {
            dbConfig.Execute_Tsql("update INAI0 set accountBalance = (accountBalance - @amount) where investmentNumber =@investmentNumber", conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.ExecuteNonQuery();

            dbConfig.Execute_Tsql("update inp00 set  totalinvestment=totalinvestment - @amount where pNum=@pNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);
            dbConfig.cmd.ExecuteNonQuery();

            // MySQL evaluates single-table UPDATE assignments left to right, so the status test
            // sees the already reduced balance. Example: a portfolio at 20000.00 withdrawn by
            // 20000 becomes 0.00 and CLOSED; withdrawn by 5000 it stays OPEN at 15000.00.
            dbConfig.Execute_Tsql("update INAI1 set  accountBalance=accountBalance - @amount, status=if(accountBalance='0.00', 'CLOSED','OPEN') where portfolioNumber=@portfolioNumber", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.ExecuteNonQuery();
            
        }
        /// <summary>
        /// Computes, without saving, the interest each open account or portfolio earned in year,
        /// returning one InvestmentTransaction per positive amount for saveInterest. Accounts
        /// flagged partial are priced by computeInterestPartial over the whole account, others by
        /// computeInterestFull per portfolio and option. Every result carries the same reserved
        /// Investment Interest reference, with its counter in Series.
        /// </summary>
        public List<InvestmentTransaction> loopThroughInvestmentNumber(string year)
        {
            //<3> General Variables
            string reference;
            string prefix = "";
            int value = 0;
            r = new Reference();
            string quantityOperator;
            List<InvestmentTransaction> transactions = new List<InvestmentTransaction>();

            //<3> Launching of Database Configuration
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            // The reference is reserved once, so every interest row of the run shares it;
            // saveInterest later stores the counter from Series to advance the series.
            reference = r.getLastSeries("Investment Interest", out prefix, out value, dbConfig.conn, "Investment", out quantityOperator, 10);

            //<1> Selection of Basic Requirements
            dbConfig.Execute_Tsql("select investmentNumber,'' portfolioNumber,partial, memberName,memberId, optNum,pNum, inaNum " +
                "from inai0 where status='OPEN' and partial =1 union all " +
                "select  investmentNumber,portfolioNumber,partial, memberName,memberId, optNum,pNum, a.inanum from inai0 a, inai1 b " +
                "where a.inanum= b.inanum and b.status='OPEN'", dbConfig.conn);
            // The reader keeps dbConfig.conn busy while rows are read, which is why the interest
            // helpers called in the loop open connections of their own; MySql.Data allows only one
            // open reader per connection.
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();

            if (dr.HasRows)
            {
                DatabaseConfiguration dbConfig2 = new DatabaseConfiguration();
                dbConfig2.Set_Connection(dbConfig2.ConnectionString);
                dbConfig2.Begin_transaction(dbConfig2.conn, IsolationLevel.Serializable);
                while (dr.Read())
                {

                    // Partial accounts are priced by investment number over the whole account, so
                    // the result does not depend on the portfolio column.
                    if (dr["partial"].ToString() == "1")
                    {
                        it = new InvestmentTransaction();
                        it.ia = new InvestmentAccount();
                        it.ci = new Customers();
                        it.ci.member = new Member();
                        it.ci.PersonName = new General_Information.Class.Name();
                        it.ci.PersonName.LastName = dr["memberName"].ToString();
                        it.ci.member.MemberId = dr["memberId"].ToString();
                        it.Reference = reference;
                        it.ia.InvestmentNumber = dr["investmentNumber"].ToString();
                        it.PortfolioNumber = dr["portfolioNumber"].ToString();
                        it.Amount = computeInterestPartial(dr["investmentNumber"].ToString(), transactions, it, year);
                        it.Series = value.ToString();
                        it.ia.InaNum = int.Parse(dr["inaNum"].ToString());
                        // Rows with zero or negative interest are dropped, so saveInterest
                        // receives only amounts to post.
                        if (it.Amount > 0)
                        {
                            transactions.Add(it);
                        }
                    }
                    else if (dr["partial"].ToString() == "0")
                    {
                        it = new InvestmentTransaction();
                        it.ia = new InvestmentAccount();
                        it.ci = new Customers();
                        it.ci.member = new Member();
                        it.ci.PersonName = new General_Information.Class.Name();
                        it.ci.PersonName.LastName = dr["memberName"].ToString();
                        it.ci.member.MemberId = dr["memberId"].ToString();
                        it.Reference = reference;
                        it.PortfolioNumber = dr["portfolioNumber"].ToString();
                        it.ia.InvestmentNumber = dr["investmentNumber"].ToString();
                        it.Amount = computeInterestFull(dr["portfolioNumber"].ToString(), int.Parse(dr["optNum"].ToString()),
                            int.Parse(dr["pNum"].ToString()), year);
                        it.Series = value.ToString();
                        it.ia.InaNum = int.Parse(dr["inaNum"].ToString());
                        if (it.Amount > 0)
                        {
                            transactions.Add(it);
                        }
                    }

                }
            }




            // Nothing was written; the transaction begun above ends when the connection is closed.
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return transactions;
        }

        /// <summary>
        /// Sums interest over every ID deposit of one portfolio dated in or before year, each
        /// accruing from its date to December 31 of year. Deposits held 365 days or more earn a
        /// full year at the option rate, plus the project ROI when the option allows it; younger
        /// deposits earn pro rata on a 360-day year. Deposits flagged fromSavings instead use the
        /// month-tiered rate from inip0, without ROI.
        /// </summary>
        private decimal computeInterestFull(string portfolioNumber, int optNum, int pNum, string year)
        {
            decimal interest = 0;
            decimal rowInterest = 0;
            
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            // transDate is reduced to its date part first, so the time of day does not change the
            // day count.
            dbConfig.Execute_Tsql("select reference, " +
                "TIMESTAMPDIFF(MONTH, DATE_FORMAT(transdate,'%Y-%m-%d'), concat(@year,'-12-31')) noMonths , " +
                "TIMESTAMPDIFF(day, DATE_FORMAT(transdate,'%Y-%m-%d'),  concat(@year,'-12-31')) noDays, fromSavings " +
                " from int00 where portfolioNumber=@portfolioNumber and transType in ('ID') and year(transdate)<=@year " +
                "order by transDate", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.Parameters.AddWithValue("@year", year);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                    while (dr.Read())
                    {

                        decimal noDays = decimal.Parse(dr["noDays"].ToString());
                        // Months are derived as days divided by 30, not from the noMonths column.
                        decimal noMonths = decimal.Parse(dr["noDays"].ToString()) / 30;
                        // The amount is the sum of ID and IN rows that share the deposit's
                        // reference within the portfolio.
                        decimal amount = getAmountOfInvestment(portfolioNumber, "", dr["reference"].ToString());

                        InvestmentOptions io = new InvestmentOptions();
                        InvestmentOptions io2 = getInvestmentOption(optNum);
                        decimal interestRate = io2.InterestRate;
                        bool hasRoi = io2.PlusRoi;
                        decimal roiPercentage;
                        if (!hasRoi)
                        {
                            roiPercentage = 0;
                        }
                        else
                        {
                            // ROI is looked up per project and year only for options flagged
                            // plusRoi.
                            roiPercentage = getRoiPercentage(pNum, year);
                        }


                        if (noDays >= 365)
                        {
                            // Example: 100000 at a 5 percent option rate plus 1 percent ROI earns
                            // 100000 × 0.06 = 6000 for a full year.
                            rowInterest = amount * ((interestRate + roiPercentage) / 100);
                        }
                        else if (noDays < 365)
                        {
                            if(dr["fromSavings"].ToString()=="True")
                        {
                            // The "#" format rounds to a whole number, so 200 days give 6.67
                            // months and the tier key "7"; below half a month it gives an empty
                            // string.
                            interestRate = getInterestRate(noMonths.ToString("#"));
                        rowInterest = amount * (interestRate / 100 / 360 * noDays);
                            }
                            else
                        {
                            // Example: the same 100000 at 6 percent held 180 days earns about
                            // 100000 × 0.06 / 360 × 180 = 3000.
                            rowInterest = amount * ((interestRate + roiPercentage) / 100 / 360 * noDays);
                            }
                        }
                        interest += rowInterest;
                    }
                
            
            }

            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return interest;

        }

        /// <summary>
        /// Totals the ID and IN amounts of one portfolio that share reference, on a connection of
        /// its own; rows are matched by portfolioNumber and reference only.
        /// </summary>
        public decimal getAmountOfInvestment(string portfolioNumber, string investmentNumber, string reference)
        {
            decimal amount = 0;
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            string str = "select sum(amount) amt from int00 where portfolioNumber=@portfolioNumber and reference = @reference and transType in ('ID','IN')";
            dbConfig.Execute_Tsql(str, dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                    while (dr.Read())
                {
                    amount = decimal.Parse(dr["amt"].ToString());
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return amount;
        }

        /// <summary>
        /// Reads the option's base interest rate and plusRoi flag from ino00 on its own connection;
        /// with several rows the last one wins, and with none the InvestmentOptions defaults are
        /// returned.
        /// </summary>
        private InvestmentOptions getInvestmentOption(int optNum)
        {
            InvestmentOptions io = new InvestmentOptions();
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            dbConfig.Execute_Tsql("select interestRate, plusRoi from ino00  where optNum=@optNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@optNum", optNum);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    io.InterestRate = decimal.Parse(dr["interestRate"].ToString());
                    // bool.Parse accepts only the text "True" or "False" (case-insensitive), so
                    // the column's text form must be one of those.
                    io.PlusRoi = bool.Parse(dr["plusRoi"].ToString());
                }
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return io;
        }

        /// <summary>
        /// Returns the ROI percentage stored in inroi for the project and year, or 0 when none is
        /// stored; computeInterestFull adds it to the option rate.
        /// </summary>
        private decimal getRoiPercentage(int pNum, string year)
        {
            decimal roiPercentage = 0;
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            dbConfig.Execute_Tsql("select percentage from inroi  where pNum=@pNum and year= @year", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);
            dbConfig.cmd.Parameters.AddWithValue("@year", year);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    roiPercentage = decimal.Parse(dr["percentage"].ToString());
                }
            }

            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return roiPercentage;

        }
        /// <summary>
        /// Returns the days from the portfolio's latest ID deposit to December 31 of year, or 0
        /// when the portfolio has no deposit.
        /// </summary>
        private decimal getDepositOfDays(string portfolioNumber, string year)
        {
            decimal noDays = 0;
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            dbConfig.Execute_Tsql("select TIMESTAMPDIFF(day, transDate, concat(@year,'-12-31')) noDays from int00 " +
                " where portfolioNumber=@portfolioNumber and transType in ('ID') order by transDate desc limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.Parameters.AddWithValue("@year", year);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    noDays = decimal.Parse(dr["noDays"].ToString());
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return noDays;
        }
        /// <summary>
        /// Sums interest over an account's ID and IN rows dated in or before year, so interest
        /// already posted also earns. Each row accrues from its date to December 31 of year,
        /// counting both ends, at the inip0 rate tier for its whole months held. Rows held 365 days
        /// or more earn a full year; the others earn pro rata on a 360-day year.
        /// </summary>
        private decimal computeInterestPartial(string investmentNumber, List<InvestmentTransaction> transactions, InvestmentTransaction it, string year)
        {
           
            decimal interest= 0;
            decimal rowInterest = 0;
            decimal interestRate = 0;
            decimal amount = 0;
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            // Unlike computeInterestFull, this query selects rows of any status and matches the
            // whole account by investment number.
            dbConfig.Execute_Tsql("select reference, " +
                "TIMESTAMPDIFF(MONTH, transDate, concat(@year,'-12-31')) noMonths , " +
                "TIMESTAMPDIFF(day, transDate,  concat(@year,'-12-31')) noDays  from int00 where investmentNumber=@investmentNumber and transType in ('ID','IN')" +
                " and year(transdate)<=@year", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            dbConfig.cmd.Parameters.AddWithValue("@year", year);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
               
                    while (dr.Read())
                    {
                    // The +1 counts the deposit day itself. Example: a row dated 89 days before
                    // year end gives noDays 90.
                    decimal noDays = decimal.Parse(dr["noDays"].ToString()) + 1;
                    decimal noMonths = decimal.Parse(dr["noDays"].ToString()) / 30;


                    amount = getAmountOfInvestment(investmentNumber, dr["reference"].ToString());

                    // Months are truncated, not rounded as in computeInterestFull: 89 days give
                    // 2.97 months and the tier key "2".
                    interestRate = getInterestRate(Math.Truncate(noMonths).ToString());

                        if (noDays >= 365)
                        {
                            rowInterest = amount * (interestRate / 100);
                        }
                        else if (noDays < 365)
                        {
                            // Example: 50000 at a 3 percent tier over 90 days earns 50000 × 0.03 /
                            // 360 × 90 = 375.
                            rowInterest = amount * ((interestRate / 100 / 360) * noDays);
                        }
                        interest += rowInterest;
                    }
                
            }

            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return interest;

        }

        /// <summary>
        /// Same total as the portfolio overload but keyed by investment number, so it spans every
        /// portfolio of the account that shares the reference.
        /// </summary>
        public decimal getAmountOfInvestment(string investmentNumber, string reference)
        {
            decimal amount = 0;
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
             string str = "select sum(amount) amt from int00 where investmentNumber=@investmentNumber and reference = @reference and transType in ('ID','IN')";
            dbConfig.Execute_Tsql(str, dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
               
                    while (dr.Read())
                {
                    amount = decimal.Parse(dr["amt"].ToString());
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return amount;
        }

        /// <summary>
        /// Finds the inip0 tier whose monthFrom to monthTo range contains noMonths and returns its
        /// percentage; 0 when no tier matches, and the last row read when ranges overlap. noMonths
        /// arrives as text and is bound as a string parameter.
        /// </summary>
        private decimal getInterestRate(string noMonths)
        {
            decimal interestRate = 0;
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            dbConfig.Execute_Tsql("select percentage  from inip0 where monthFrom<=@noMonths and monthTo>=@noMonths", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@noMonths", noMonths);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    interestRate = decimal.Parse(dr["percentage"].ToString());
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return interestRate;
        }
        /// <summary>
        /// Posts the interest computed by loopThroughInvestmentNumber: one open IN row per positive
        /// amount, all under one transaction number, with the same amount added to the portfolio's
        /// and the account's interestBalance. The series counter is stored once at the end from the
        /// last posted item's Series; with no positive item that step is skipped.
        /// </summary>
        public void saveInterest(List<InvestmentTransaction> transactions, DateTime transDate, string year)
        {

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            it = new InvestmentTransaction();
            it.ci = new Customers();
            it.ia = new InvestmentAccount();
            tn = new TransactionNumber();
            int transNum = tn.selectTransNum(dbConfig.conn, "int00", "transNum");
            string series = "";
            foreach (InvestmentTransaction it1 in transactions)
            {
                if (it1.Amount > 0)
                {
                    dbConfig.Execute_Tsql("insert into int00 (transNum, reference,transType,amount,idUser,"+
                        "investmentNumber,portfolioNumber, memberId, transDate, year, status, inaNum)" +
                        " values(@transNum, @reference,@transType,@amount,@idUser, @investmentNumber,"+
                        "@portfolioNumber, @memberId, @transDate, @year,'O',@inaNum)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@inaNum", it1.ia.InaNum);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", it1.Reference);
                    dbConfig.cmd.Parameters.AddWithValue("@transType", "IN");
                    dbConfig.cmd.Parameters.AddWithValue("@amount", it1.Amount);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it1.ia.InvestmentNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@memberId", it1.ci.member.MemberId);
                    dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", it1.PortfolioNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@transDate", transDate);
                    dbConfig.cmd.Parameters.AddWithValue("@year", year);
                    dbConfig.cmd.ExecuteNonQuery();

                    series = it1.Series;
                    // Portfolio and account interest balances rise together here and fall together
                    // in TransferInterestToCapital and WithdrawAllInterest.
                    dbConfig.Execute_Tsql("update inai1 set interestBalance = interestBalance + @interest where portfolioNumber=@portfolioNumber", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@interest", it1.Amount);
                    dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", it1.PortfolioNumber);
                    dbConfig.cmd.ExecuteNonQuery();

                    dbConfig.Execute_Tsql("update inai0 set interestBalance = interestBalance + @interest where inaNum=@inaNum", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@interest", it1.Amount);
                    dbConfig.cmd.Parameters.AddWithValue("@inaNum", it1.ia.InaNum);
                    dbConfig.cmd.ExecuteNonQuery();


                }
            }

            // All items share the Series value reserved in loopThroughInvestmentNumber, so storing
            // the last one advances the IN series once for the whole run.
            if (series != "")
            {
                s = new Series();
                s.updateSeries(dbConfig.conn, "IN", int.Parse(series), "Investment");
            }
            
            
            try
            {
                dbConfig.trans.Commit();
            }catch(Exception ex)
            {
                dbConfig.trans.Rollback();
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Totals every IW withdrawal ever posted on the account; SUM returns NULL when there are
        /// none, which reads as an empty string and leaves the result at 0.
        /// </summary>
        private decimal getWithdrawAmount(string investmentNumber)
        {
            DatabaseConfiguration dbConfig;
            decimal wdAmt = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            dbConfig.Execute_Tsql("select sum(amount) amt from int00 where investmentNumber=@investmentNumber and transType in ('IW')", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    if (dr["amt"].ToString() != "")
                    {
                        wdAmt = decimal.Parse(dr["amt"].ToString());
                    }
                }
            }

            return wdAmt;
        }

        /// <summary>
        /// Returns one less than the number selectTransNum gives for int00, the value InsertLedger
        /// would assign to its next batch.
        /// </summary>
        public int getLastTransNum()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            tn = new TransactionNumber();

            int lastTransNum = -1;
            lastTransNum = tn.selectTransNum(dbConfig.conn, "int00", "transNum") - 1;
            return lastTransNum;
        }

        /// <summary>
        /// Returns the lowest transNum in int00, or 0 when the table is empty.
        /// </summary>
        internal int getFirstTransNum()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            int transNumber = 0;

            dbConfig.Execute_Tsql("select transNum from int00 order by transNum limit 1",dbConfig.conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    transNumber = int.Parse(dr["transNum"].ToString());
                }
            }
            else
            {
                transNumber = 0;
            }

            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return transNumber;
        }
        /// <summary>
        /// Loads the header of batch transNum: member name from cci00, date, remarks, type,
        /// reference and portfolio, with any row of status 'C' shown as "Cancelled" and others as
        /// empty. A batch has several int00 rows and each read overwrites the fields, so the last
        /// row returned fills the result. Rows whose memberId has no cci00 match are not returned.
        /// </summary>
        public InvestmentTransaction getInvestmentTransaction(string transNum)
        {
            it = new InvestmentTransaction();
            it.ci = new Customers();
            it.ci.PersonName = new General_Information.Class.Name();
            it.ci.member = new Member();
            it.ia = new InvestmentAccount();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select transNum,a.memberId, b.lastName,b.firstName, b.middleName, a.transDate, " +
                "if(a.status='C', 'Cancelled','') status, a.remarks, a.transType, a.reference, a.portfolioNumber from int00 a, " +
                "cci00 b where a.memberId=b.memberId and transNum=@transNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    it.TransNum = int.Parse(dr["transNum"].ToString());
                    it.ci.PersonName.LastName = dr["lastName"].ToString();
                    it.ci.PersonName.FirstName = dr["firstName"].ToString();
                    it.ci.PersonName.MiddleName = dr["middleName"].ToString();
                    it.ci.member.MemberId = dr["memberId"].ToString();
                    it.TransDate = DateTime.Parse(dr["transDate"].ToString());
                    it.Status = dr["status"].ToString();
                    it.Remarks = dr["remarks"].ToString();
                    it.TransType = dr["transType"].ToString();
                    it.Reference = dr["reference"].ToString();
                    it.PortfolioNumber = dr["portfolioNumber"].ToString();


                }
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return it;

        }

        /// <summary>
        /// Returns the rows of a batch for display. For CD rows the reference and type come from
        /// crossReference, decoding its first two characters, so a cancellation shows what it
        /// cancelled; other rows decode their own transType. Codes outside IW, ID, IN and WI give
        /// NULL, and Amount comes back as text such as "12,345.60" from MySQL FORMAT.
        /// </summary>
        public DataTable getInvestmentTransactionDetails(string transNum)
        {

            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter ada = new MySqlDataAdapter("select inaNum,  if(transType='CD',crossReference,reference) 'Reference', "+
                "investmentNumber, if(transType='CD',CASE left(crossReference,2) " +
                "when 'IW' then 'Withdraw' " +
                "when 'ID' then 'Deposit' " +
                "when 'IN' then 'Interest' " +
                "when 'WI' then 'Withdraw Interest' " +
                "end " +
                " ,CASE transType " +
                "when 'IW' then 'Withdraw' " +
                "when 'ID' then 'Deposit' " +
                "when 'IN' then 'Interest' " +
                "when 'WI' then 'Withdraw Interest' " +
                "end " +
                ") 'transType',  format(Amount,2) 'Amount'" +
                " from int00 where transNum=@transNum", dbConfig.conn);
            ada.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            ada.Fill(dt);
            return dt;
        }
        /// <summary>
        /// Substring search over transNum and investmentNumber; "12" matches 12, 112 and 1203. An
        /// empty key becomes "%%" and returns every row.
        /// </summary>
        public DataTable getTransactions(string searchKey)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter ada = new MySqlDataAdapter("select transNum, transDate,investmentNumber, memberId "+
                "from int00 where transNum like @searchKey or investmentNumber like @searchKey", dbConfig.conn);
            ada.SelectCommand.Parameters.AddWithValue("@searchKey", "%"+searchKey + "%");
            ada.Fill(dt);
            return dt;

        }

        /// <summary>
        /// Moves each partial account into a new full account within one transaction. Per item it
        /// checks the project cap, adds the new amount to the project total, creates the account, a
        /// certificated portfolio and copied beneficiaries, posts the new deposit, replays the old
        /// account's ID, IN and WI history under the new numbers, posts closing withdrawals on the
        /// old account and marks it TRANSFERRED. Returns "2" when the cap would be passed, "1"
        /// after commit and "3" when the commit fails.
        /// </summary>
        public string transferToFull(List<InvestmentTransaction> transactions)
        {
            iaAdapter = new InvestmentAccountAdapter();
            dbConfig = new DatabaseConfiguration();
            tn = new TransactionNumber();
            r = new Reference();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            int transNum=0;
            transNum = tn.selectTransNum(dbConfig.conn, "int00","transNum");

            string reference = "";
            string transCode = "";
            int value = 0;
            string response;

            it = new InvestmentTransaction();
            it.ia = new InvestmentAccount();
            it.ci = new Customers();
            it.ci.PersonName = new General_Information.Class.Name();
            it.ia.io = new InvestmentOptions();
            it.ia.ip = new InvestmentProject();
            foreach (InvestmentTransaction it2 in transactions)
            {
                decimal maxInvestment;
                decimal totalInvestment = getTotalInvestment(it2.ia.ip.PNum, out maxInvestment);
                // Same cap test as InsertLedger; returning "2" also undoes items already moved
                // earlier in this call.
                if (maxInvestment < totalInvestment + it2.Amount)
                {
                    dbConfig.trans.Rollback();
                    dbConfig.Close_Connection(dbConfig.conn);
                    return "2";
                }

                // Only the new amount is added to the project total; the old balance moves across
                // without changing it.
                dbConfig.Execute_Tsql("update inp00 set  totalinvestment=totalinvestment + @amount where pNum=@pNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@amount", it2.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@pNum", it2.ia.ip.PNum);
                dbConfig.cmd.ExecuteNonQuery();

               int inaNum = getInaNum(dbConfig.conn);
                // The new investment number joins setReferences pieces built from the project
                // number, the option number and the account series, in that order.
                int series = iaAdapter.getLastInvestmentNumber('I', dbConfig.conn);
                string investmentNumber = r.setReferences(it2.ia.ip.PNum, "", 2) + r.setReferences(it2.ia.io.OptNum, "-", 2) + r.setReferences(series, "-", 5);

                // The new account row is copied from the old one by INSERT ... SELECT, keeping
                // member, date, project, option and origin, with partial '0', OPEN status and the
                // old balance plus the new amount. Example: an old balance of 40000 plus 20000
                // opens the new account at 60000.
                dbConfig.Execute_Tsql("insert into inai0 (inaNum, memberId, investmentNumber,memberName,investmentDate,accountBalance,partial,status, pNum, optNum, origin, accountType, series) " +
                    " select @inaNum, memberId, @investmentNumber,memberName,investmentDate,@accountBalance,'0','OPEN', pNum,optNum, origin,@accountType, @series " +
                    " from inai0 where investmentNumber =@oldInvestmentNumber", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
                dbConfig.cmd.Parameters.AddWithValue("@series", series);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", it2.ci.member.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@name", it2.ci.PersonName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@accountBalance", it2.ia.AccountBalance + it2.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@oldInvestmentNumber", it2.ia.InvestmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@accountType", "I");
                dbConfig.cmd.ExecuteNonQuery();

                r = new Reference();
                tn = new TransactionNumber();
                string portfolioNumber = string.Empty;
                
                // The new portfolio is created already certificated, with the next control number
                // and a five-year term starting on the transfer date.
                int cnSeries = getLastControlNumber(dbConfig.conn);
                string controlNumber = r.setReferences(cnSeries, "", 5);
                portfolioNumber = r.setReferences(iaAdapter.getLastInvestmentAccountSeries(dbConfig.conn), "PN", 6);
                int inai1Num = tn.selectTransNum(dbConfig.conn, "INAI1", "inai1Num");
                dbConfig.Execute_Tsql("Insert into INAI1 (inai1Num,portfolioNumber,inaNum,status, terms,accountBalance,contractStart, maturityDate, controlNumber,cnSeries,withCertificate, systemDate, iduser) " +
                         " values (@inai1Num,@portfolioNumber, @inaNum,@status,@terms,@accountBalance, @contractStart, DATE_ADD(@contractStart,INTERVAL 5 YEAR), @controlNumber,@cnSeries,1,Now(), @idUser)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@inai1Num", inai1Num);
                dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum.ToString());
                dbConfig.cmd.Parameters.AddWithValue("@status", "OPEN");
                dbConfig.cmd.Parameters.AddWithValue("@terms", "5");
                dbConfig.cmd.Parameters.AddWithValue("@contractStart", it2.TransDate);
                dbConfig.cmd.Parameters.AddWithValue("@controlNumber", controlNumber);
                dbConfig.cmd.Parameters.AddWithValue("@cnSeries", cnSeries);
                dbConfig.cmd.Parameters.AddWithValue("@accountBalance", it2.ia.AccountBalance + it2.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.cmd.Parameters.Clear();
                // Beneficiaries of the old account are copied row by row to the new investment
                // number and inaNum.
                dbConfig.Execute_Tsql("insert into inb00 (lastName, firstName, middleName,relationship,birthdate,investmentNumber, inaNum) " +
                    " select lastName, firstName, middleName, relationship,birthdate,@investmentNumber, @inaNum from inb00 where investmentNumber =@oldinvestmentNumber", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", it2.ci.member.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@name", it2.ci.PersonName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@accountBalance", it2.ia.AccountBalance + it2.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@oldInvestmentNumber", it2.ia.InvestmentNumber);
                dbConfig.cmd.ExecuteNonQuery();


                string quantityOperator = "";
                // The deposit row records only the new amount; the old balance reaches the new
                // account's ledger through the replayed history below.
                reference = r.getLastSeries("Investment Deposit", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);
                dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId, transType,transDate,amount,idUser,investmentNumber, remarks, inaNum, portfolioNumber, memberName) " +
                    "values (@transNum,@reference,@memberId,@transactionType,@transactionDate,@amount,@idUser,@investmentNumber,@remarks, @inaNum, @portfolioNumber, @memberName)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", it2.ci.member.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbConfig.cmd.Parameters.AddWithValue("@transactionType", "ID");
                dbConfig.cmd.Parameters.AddWithValue("@transactionDate", it2.TransDate);
                dbConfig.cmd.Parameters.AddWithValue("@amount", it2.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", it2.Remarks);
                dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
                dbConfig.cmd.Parameters.AddWithValue("@memberName", it2.ci.PersonName.LastName);
                dbConfig.cmd.ExecuteNonQuery();

                s = new Series();
                s.updateSeries(dbConfig.conn, transCode, value, "Investment");


                // A second connection reads the old ledger because the inserts below run on
                // dbConfig.conn while this reader is open, and MySql.Data allows only one open
                // reader per connection.
                DatabaseConfiguration dbConfig2 = new DatabaseConfiguration();
                dbConfig2.Set_Connection(dbConfig2.ConnectionString);
                dbConfig2.Begin_transaction(dbConfig2.conn);
              
                dbConfig2.Execute_Tsql("select transNum, reference, memberId, transType,transDate,amount,idUser,investmentNumber, remarks, inaNum, portfolioNumber, memberName"+
                    " from int00 where investmentNumber = @investmentNumber"
                    , dbConfig2.conn);
                dbConfig2.cmd.Parameters.AddWithValue("@investmentNumber", it2.ia.InvestmentNumber);
                MySqlDataReader dr = dbConfig2.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {

                        // Old deposits are replayed as ID rows flagged fromSavings, which makes
                        // computeInterestFull price them with the month-tiered rate; each keeps
                        // its original date and amount but gets a new reference.
                        if (dr["transType"].ToString() == "ID")
                        {

                            quantityOperator = "";
                            reference = r.getLastSeries("Investment Deposit", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);

                            dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId, transType,transDate,amount,idUser, investmentNumber, remarks, inaNum, portfolioNumber, memberName, fromSavings) " +
                            " values (@transNum,@reference,@memberId,@transactionType,@transactionDate,@amount, @idUser,@investmentNumber,@remarks, @inaNum, @portfolioNumber, @memberName,1)", dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                            dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
                            dbConfig.cmd.Parameters.AddWithValue("@memberId", dr["memberId"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                            dbConfig.cmd.Parameters.AddWithValue("@transactionType", "ID");
                            dbConfig.cmd.Parameters.AddWithValue("@transactionDate", dr["transDate"]);
                            dbConfig.cmd.Parameters.AddWithValue("@amount", dr["amount"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
                            dbConfig.cmd.Parameters.AddWithValue("@remarks", dr["remarks"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
                            dbConfig.cmd.Parameters.AddWithValue("@memberName", dr["memberName"].ToString());
                            dbConfig.cmd.ExecuteNonQuery();
                        }
                        else if (dr["transType"].ToString() == "IN")
                        {
                            quantityOperator = "";
                            // Interest rows are replayed with a fresh Investment Interest
                            // reference, their original date and amount, and without status or
                            // year columns.
                            reference = r.getLastSeries("Investment Interest", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);

                            dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId, transType,transDate,amount,idUser,investmentNumber, remarks, inaNum, portfolioNumber, memberName) " +
                                "values (@transNum,@reference,@memberId,@transactionType,@transactionDate,@amount,@idUser,@investmentNumber,@remarks, @inaNum, @portfolioNumber, @memberName)", dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                            dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
                            dbConfig.cmd.Parameters.AddWithValue("@memberId", dr["memberId"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                            dbConfig.cmd.Parameters.AddWithValue("@transactionType", "IN");
                            dbConfig.cmd.Parameters.AddWithValue("@transactionDate", dr["transDate"]);
                            dbConfig.cmd.Parameters.AddWithValue("@amount", dr["amount"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
                            dbConfig.cmd.Parameters.AddWithValue("@remarks", dr["remarks"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
                            dbConfig.cmd.Parameters.AddWithValue("@memberName", dr["memberName"].ToString());
                            dbConfig.cmd.ExecuteNonQuery();
                        }

                        else if (dr["transType"].ToString() == "WI")
                        {
                            quantityOperator = "";
                            reference = r.getLastSeries("Interest Withdrawal", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);

                            dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId, transType,transDate,amount,idUser,investmentNumber, remarks, inaNum, portfolioNumber, memberName) " +
                                "values (@transNum,@reference,@memberId,@transactionType,@transactionDate,@amount,@idUser,@investmentNumber,@remarks, @inaNum, @portfolioNumber, @memberName)", dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                            dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
                            dbConfig.cmd.Parameters.AddWithValue("@memberId", dr["memberId"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                            dbConfig.cmd.Parameters.AddWithValue("@transactionType", "WI");
                            dbConfig.cmd.Parameters.AddWithValue("@transactionDate", dr["transDate"]);
                            dbConfig.cmd.Parameters.AddWithValue("@amount", dr["amount"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
                            dbConfig.cmd.Parameters.AddWithValue("@remarks", dr["remarks"].ToString());
                            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
                            dbConfig.cmd.Parameters.AddWithValue("@memberName", dr["memberName"].ToString());
                            dbConfig.cmd.ExecuteNonQuery();
                        }

                        // Runs for each old row read, storing whichever code and counter the most
                        // recent lookup produced.
                        s = new Series();
                        s.updateSeries(dbConfig.conn, transCode, value, "Investment");


                    }
                }
                dr.Close();
                dbConfig2.Close_Connection(dbConfig2.conn);

                quantityOperator = "";
                // The old account's closing withdrawal uses the series code as its transaction
                // type and the old balance, not the new amount, as its amount.
                reference = r.getLastSeries("Investment Withdrawal", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);

                dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId, transType,transDate,amount,idUser,investmentNumber, " +
                    " remarks, inaNum,  memberName) "+
                " values (@transNum,@reference,@memberId,@transactionType,@transactionDate,@amount,@idUser,@investmentNumber," +
                "@remarks,  @inaNum, @memberName)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", it2.ia.InaNum);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", it2.ci.member.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbConfig.cmd.Parameters.AddWithValue("@transactionType", transCode);
                dbConfig.cmd.Parameters.AddWithValue("@transactionDate", it2.TransDate);
                dbConfig.cmd.Parameters.AddWithValue("@amount", it2.ia.AccountBalance);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it2.ia.InvestmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", it2.Remarks);
                dbConfig.cmd.Parameters.AddWithValue("@memberName", it2.ci.PersonName.LastName);
                dbConfig.cmd.ExecuteNonQuery();
                s = new Series();
                s.updateSeries(dbConfig.conn, transCode, value, "Investment");

                // Outstanding interest on the old account is posted as a withdrawal of that
                // interest, after which all its IN rows are closed whatever their status.
                if (it2.ia.InterestBalance > 0)
                {

                    quantityOperator = "";
                    reference = r.getLastSeries("Withdraw Interest", out transCode, out value, dbConfig.conn, "Investment", out quantityOperator, 10);

                    dbConfig.Execute_Tsql("insert into int00 (transNum, reference, memberId, transType,transDate,amount,idUser,investmentNumber, " +
                        " remarks, inaNum,  memberName) " +
                    " values (@transNum,@reference,@memberId,@transactionType,@transactionDate,@amount,@idUser,@investmentNumber," +
                    "@remarks,  @inaNum, @memberName)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@inaNum", it2.ia.InaNum);
                    dbConfig.cmd.Parameters.AddWithValue("@memberId", it2.ci.member.MemberId);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                    dbConfig.cmd.Parameters.AddWithValue("@transactionType", transCode);
                    dbConfig.cmd.Parameters.AddWithValue("@transactionDate", it2.TransDate);
                    dbConfig.cmd.Parameters.AddWithValue("@amount", it2.ia.InterestBalance);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it2.ia.InvestmentNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@remarks", it2.Remarks);
                    dbConfig.cmd.Parameters.AddWithValue("@memberName", it2.ci.PersonName.LastName);
                    dbConfig.cmd.ExecuteNonQuery();
                    s = new Series();
                    s.updateSeries(dbConfig.conn, transCode, value, "Investment");

                    dbConfig.Execute_Tsql("update int00 set status='C' where investmentNumber = @investmentNumber and transType='IN'", dbConfig.conn);

                    dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it2.ia.InvestmentNumber);
                    dbConfig.cmd.ExecuteNonQuery();
                }
                // The old account is emptied directly rather than through Withdraw, so the project
                // total and the old portfolios' balances are left as they were.
                dbConfig.Execute_Tsql("update inai0 set status='TRANSFERRED', accountBalance=0 , interestBalance = 0 where investmentNumber = @investmentNumber", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", it2.ia.InvestmentNumber);
                dbConfig.cmd.ExecuteNonQuery();

            }

            try
            {
                dbConfig.trans.Commit();
                response = "1";
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                response = "3";
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return response;
        }

        /// <summary>
        /// Returns the highest inaNum in inai0 plus one, or 1 for an empty table, using dbConfig's
        /// command on the passed connection; transferToFull uses it as the new account's key inside
        /// its transaction.
        /// </summary>
        public int getInaNum(MySqlConnection conn)
        {
            int inaNum = 0;

            dbConfig.Execute_Tsql("select inaNum from inai0 order by inaNum desc limit 1", conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    inaNum = int.Parse(dr["inaNum"].ToString()) + 1;
                }
            }
            else
            {
                inaNum = 1;
            }

            dr.Close();


            return inaNum;
        }
    }
}
