/*
 * Reads and writes investment accounts, their portfolios and beneficiaries, plus related lookups,
 * in a MySQL database. It works through a DatabaseConfiguration wrapper that opens the connection,
 * starts transactions and prepares the current command. createInvestmentAccount is the main write
 * path: inside one serializable transaction it works out the next account and series numbers,
 * inserts the account row, adds a portfolio row for non-partial accounts, then inserts
 * beneficiaries, and commits or rolls back all of it together. The number generators, addPortfolio
 * and addBeneficiaries all work through the shared dbConfig field, so they must run after a caller
 * has set that field up with an open connection and transaction. Most other public methods open
 * their own connection, run one query, close it and return a DataTable, an autocomplete list, a
 * flag or a value, and many of them use 50000 as a balance or capacity threshold and keep only
 * rows with status 'OPEN'.
 */
using Garverel.Global;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.Investment.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GARVEREL.Investment.Adapter
{
    /// <summary>
    /// Keeps no account data between calls, only the shared dbConfig, the user id and two helper
    /// objects; each method that creates a new DatabaseConfiguration replaces whatever an earlier
    /// call left in dbConfig.
    /// </summary>
    class InvestmentAccountAdapter
    {
        /// <summary>
        /// createInvestmentAccount, updateportfolio and the self-contained queries assign this
        /// field, while addPortfolio, addBeneficiaries, getInaNum, getLastInvestmentAccountSeries()
        /// and getLastInvestmentNumber(char) only read it, so they depend on an earlier assignment
        /// that holds an open connection.
        /// </summary>
        private DatabaseConfiguration dbConfig;
        /// <summary>
        /// Read once when the adapter is constructed, so an existing instance does not see a later
        /// change to frmLogin.idUser; the value is stamped into the idUser column of new INAI0 and
        /// INAI1 rows.
        /// </summary>
        private String idUser = GARVEREL.frmLogin.idUser;
        private Garverel.Global.Reference r;
        private TransactionNumber tn;
  
       
        /// <summary>
        /// Inserts a new account, with its portfolio when it is not partial, and its beneficiaries
        /// as one unit; any exception rolls back every insert, closes the connection and is
        /// rethrown to the caller.
        /// </summary>
        public void createInvestmentAccount(InvestmentAccount ia, List<Beneficiaries> ilBeneficiaries)
        {
            r = new Garverel.Global.Reference();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Every next-number lookup below runs on this connection and inside this transaction,
            // so the lookups and the inserts that use their results form one unit of work.
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            try
            {

            // The new inaNum is one above the current highest in inai0, or 1 when the table is
            // empty.
            int inaNum = this.getInaNum(dbConfig.conn);
            int series;
            string investNum=string.Empty ;
            char acctType;
            // Full accounts get an investment number built from the project number, option number
            // and series, plus a portfolio row. Partial accounts get an "S"-prefixed number from
            // the series alone and no portfolio row, which is why the active-account queries below
            // add a separate branch for partial=1 rows.
            if (!ia.Partial)
            {
                // Series numbers are counted per account type, so 'I' and 'S' accounts each keep
                // their own sequence; if the highest 'I' series is 41, this one is 42 even when
                // 'S' has reached 300.
                series=this.getLastInvestmentNumber('I');
                investNum = r.setReferences(ia.ip.PNum, "",2) + r.setReferences(ia.io.OptNum, "-",2) + r.setReferences(series, "-", 5);
                acctType='I';
                // Runs inside this transaction through the shared dbConfig, so a later failure
                // also removes the portfolio row.
                this.addPortfolio(inaNum);
            }
            else
            {
                series=this.getLastInvestmentNumber('S');
                // Partial investment numbers come from the series alone, so two 'S' accounts
                // differ only by their series.
                investNum = r.setReferences(series, "S", 5);
                acctType ='S';
            }
           
            // Parameters are attached after Execute_Tsql prepares the command and before
            // ExecuteNonQuery runs it; systemDate comes from the database clock through NOW(), not
            // from the client.
            dbConfig.Execute_Tsql("Insert into INAI0 (inaNum,memberId,investmentNumber,memberName,investmentDate,  pNum, optNum,partial," +
                "idUser,status,accountBalance, branchCode, systemDate, origin, accountType, series)  values (@inaNum,@memberId,@investmentNumber,@memberName,@investmentDate," +
                "  @pNum, @optNum,@partial,@idUser,@status,@accountBalance, @branchCode,NOW(), @origin,@accountType,@series)", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", ia.ci.member.MemberId);
            dbConfig.cmd.Parameters.AddWithValue("@inaNum",inaNum.ToString());
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber",investNum);
            dbConfig.cmd.Parameters.AddWithValue("@memberName",ia.MemberName);
            dbConfig.cmd.Parameters.AddWithValue("@investmentDate",ia.InvestmentDate);
            dbConfig.cmd.Parameters.AddWithValue("@pNum",ia.ip.PNum);
            dbConfig.cmd.Parameters.AddWithValue("@optNum",ia.io.OptNum);
            dbConfig.cmd.Parameters.AddWithValue("@partial",ia.Partial);
            dbConfig.cmd.Parameters.AddWithValue("@idUser",idUser);
            dbConfig.cmd.Parameters.AddWithValue("@status",ia.Status);
            // Every new account starts with a zero balance.
            dbConfig.cmd.Parameters.AddWithValue("@accountBalance",0);
            dbConfig.cmd.Parameters.AddWithValue("@branchCode",ia.BranchCode);
            dbConfig.cmd.Parameters.AddWithValue("@origin",ia.Origin);
            dbConfig.cmd.Parameters.AddWithValue("@accountType",acctType);
            // Storing the series is what lets the next getLastInvestmentNumber call for
            // this account type continue the count.
            dbConfig.cmd.Parameters.AddWithValue("@series",series);

            dbConfig.cmd.ExecuteNonQuery();

            // Beneficiary rows are linked by both the generated investment number and inaNum, so
            // both must be final before this call.
            this.addBeneficiaries(ilBeneficiaries,investNum,inaNum);

            // The commit comes only after the beneficiaries are written, so a failing beneficiary
            // insert also undoes the account and portfolio rows.
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception)
            {
                // Rolls back the account, portfolio and beneficiary inserts made so far, then
                // rethrows the original exception so the caller still sees the failure.
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                throw;
            }
        }

        /// <summary>
        /// Requires dbConfig to already hold an open connection and transaction, which
        /// createInvestmentAccount and updateportfolio set up before calling it; the new portfolio
        /// opens with status OPEN and a zero balance.
        /// </summary>
        public void addPortfolio(int inaNum)
        {
            r = new Garverel.Global.Reference();
            tn = new TransactionNumber();
            // The portfolio number comes from the highest inai1Num plus one. The row's own
            // inai1Num comes from TransactionNumber below. The two numbers are obtained
            // separately, so they need not match.
            string portfolioNumber = r.setReferences(this.getLastInvestmentAccountSeries(), "PN", 6); 
            int inai1Num = tn.selectTransNum(dbConfig.conn, "INAI1", "inai1Num");

            dbConfig.Execute_Tsql("Insert into INAI1 (inai1Num,portfolioNumber,inaNum,status," +
                " terms,accountBalance, systemDate, iduser)  values (@inai1Num,@portfolioNumber,"+
                " @inaNum,@status,@terms,@accountBalance,Now(), @idUser)", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@inai1Num", inai1Num);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);
            dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum.ToString());
            dbConfig.cmd.Parameters.AddWithValue("@status", "OPEN");
            dbConfig.cmd.Parameters.AddWithValue("@terms", "5");
            dbConfig.cmd.Parameters.AddWithValue("@accountBalance", 0);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);

            dbConfig.cmd.ExecuteNonQuery();
            // Empties the parameter collection of dbConfig.cmd once the insert has run.
            dbConfig.cmd.Parameters.Clear();
        }

        /// <summary>
        /// Adds one more portfolio row to the existing account inaNum under its own connection and
        /// transaction, and commits as soon as that insert finishes.
        /// </summary>
        public void updateportfolio(int inaNum)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            this.addPortfolio(inaNum);
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Inserts one inb00 row per beneficiary on the caller's connection and transaction, and an
        /// empty list inserts nothing. The statement names no columns, so the value order must
        /// match the table's column order, with NULL supplied for the first column.
        /// </summary>
        private void addBeneficiaries(List<Beneficiaries> ilBeneficiaries, string investmentNumber, int inaNum)
        {
            foreach(Beneficiaries b in ilBeneficiaries)
            {
                dbConfig.Execute_Tsql("insert into inb00 values(NULL, @lastName, @firstName, @middleName, @relationship, @birthday, @investmentNumber, @inaNum)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@lastName", b.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@firstName", b.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@middleName", b.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@relationship", b.Relationship);
                dbConfig.cmd.Parameters.AddWithValue("@birthday", b.Birthday);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);

                dbConfig.cmd.ExecuteNonQuery();
            }
        }
      
        /// <summary>
        /// Returns one above the highest inai1Num, or 1 when inai1 is empty, using the shared
        /// dbConfig connection; addPortfolio builds the portfolio number from it, so a highest
        /// value of 87 gives 88.
        /// </summary>
        public int getLastInvestmentAccountSeries()
        {
            int iNum = 0;

            dbConfig.Execute_Tsql("select inai1Num from inai1 "+ 
                " order by inai1Num desc limit 1", dbConfig.conn);

            // The query ends with LIMIT 1, so the loop reads at most one row and the assignment
            // runs at most once.
            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    iNum = int.Parse(dr["inai1Num"].ToString())+1;

                }
            }
            else
            {
                iNum = 1;
            }
            dr.Close();
            return iNum;
        }

        /// <summary>
        /// Same lookup as the parameterless overload, for a caller that already holds a connection:
        /// it replaces dbConfig with a fresh DatabaseConfiguration and runs the query on conn
        /// without opening a connection of its own.
        /// </summary>
        public int getLastInvestmentAccountSeries(MySql.Data.MySqlClient.MySqlConnection conn)
        {
            int iNum = 0;

            dbConfig = new DatabaseConfiguration();
            dbConfig.Execute_Tsql("select inai1Num from inai1 order by inai1Num desc limit 1", conn);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    iNum = int.Parse(dr["inai1Num"].ToString()) + 1;

                }
            }
            else
            {
                iNum = 1;
            }
            dr.Close();
            return iNum;
        }

        /// <summary>
        /// Returns the next series for one account type from inai0, using the shared dbConfig; when
        /// no row of that type exists, the sequence starts at 1.
        /// </summary>
        public int getLastInvestmentNumber(char accountType)
        {
            int iNum = 0;

            dbConfig.Execute_Tsql("select Series from inai0 where accountType=@accountType " +
                " order by Series desc limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@accountType", accountType);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows==true)
            {
                while (dr.Read())
                {
                    iNum = int.Parse(dr["Series"].ToString()) + 1;

                }
            }
            else
            {
                iNum = 1;
            }
            dr.Close();
            return iNum;
        }

        /// <summary>
        /// Variant of getLastInvestmentNumber for a connection supplied by the caller; like the
        /// other conn overloads, it replaces the shared dbConfig field.
        /// </summary>
        public int getLastInvestmentNumber(char accountType, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            int iNum = 0;

            dbConfig = new DatabaseConfiguration();
            dbConfig.Execute_Tsql("select Series from inai0 where accountType=@accountType order by Series desc limit 1", conn);
            dbConfig.cmd.Parameters.AddWithValue("@accountType", accountType);


            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows == true)
            {
                while (dr.Read())
                {
                    iNum = int.Parse(dr["Series"].ToString()) + 1;

                }
            }
            else
            {
                iNum = 1;
            }
            dr.Close();
            return iNum;
        }

        /// <summary>
        /// Computes the next inaNum as the highest plus one, or 1 for an empty inai0; it runs on
        /// conn but through the shared dbConfig, so dbConfig must already be set.
        /// </summary>
        public int getInaNum(MySql.Data.MySqlClient.MySqlConnection conn)
        {
            int iNum = 0;

            dbConfig.Execute_Tsql("select inaNum from inai0 "+
                "order by inaNum desc limit 1", conn);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    iNum = int.Parse(dr["inaNum"].ToString()) + 1;

                }
            }
            else
            {
                iNum = 1;
            }
            dr.Close();
            return iNum;
        }

        /// <summary>
        /// Returns the highest existing inaNum as text, without adding one, or an empty string when
        /// inai0 has no rows.
        /// </summary>
        public string getLastInaNum()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            string iNum = string.Empty;

            dbConfig.Execute_Tsql("select inaNum from inai0 order by inaNum desc limit 1", dbConfig.conn);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    iNum = dr["inaNum"].ToString();

                }
            }
            else
            {
                iNum = string.Empty;
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            
            return iNum;
        }

        /// <summary>
        /// Mirror of getLastInaNum: ascending order with LIMIT 1 gives the lowest inaNum, or an
        /// empty string for an empty table.
        /// </summary>
        public string getFirstInaNum()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            string iNum = string.Empty;

            dbConfig.Execute_Tsql("select inaNum from inai0 order by inaNum limit 1", dbConfig.conn);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    iNum = dr["inaNum"].ToString();

                }
            }
            else
            {
                iNum = string.Empty;
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);

            return iNum;
        }

        /// <summary>
        /// Replaces an account's beneficiary list: inside one serializable transaction it deletes
        /// every inb00 row for inaNum and reinserts the given list, so an empty list leaves the
        /// account with no beneficiaries.
        /// </summary>
        internal void UpdateBeneficiaries(List<Beneficiaries> ilBeneficiaries, string investmentNumber, string inaNum)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn,IsolationLevel.Serializable);
            try
            {

            // The delete must come first; running it after the inserts would remove the rows just
            // written.
            dbConfig.Execute_Tsql("delete from inb00 where inaNum=@inaNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);

            dbConfig.cmd.ExecuteNonQuery();
            foreach (Beneficiaries b in ilBeneficiaries)
            {
                dbConfig.Execute_Tsql("insert into inb00 values(NULL, @lastName, @firstName, @middleName, @relationship, @birthday, @investmentNumber, @inaNum)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@lastName", b.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@firstName", b.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@middleName", b.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@relationship", b.Relationship);
                dbConfig.cmd.Parameters.AddWithValue("@birthday", b.Birthday);
                dbConfig.cmd.Parameters.AddWithValue("@inaNum", inaNum);
                dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);

                dbConfig.cmd.ExecuteNonQuery();
            }
            try
            {
                dbConfig.trans.Commit();
            }
            catch(Exception)
            {
                dbConfig.trans.Rollback();
            }
            }
            catch (Exception)
            {
                // A failure in the delete or in any insert rolls all of them back, so the old
                // beneficiaries stay in place, and the exception is rethrown.
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                throw;
            }
            
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Returns false when project pNum is OPEN and its maxInvestment minus totalInvestment is
        /// at least 50000, and true otherwise, including when no project matches. With a max of
        /// 1,000,000 and a total of 960,000, 40,000 remains, no row is found and the result is
        /// true.
        /// </summary>
        internal bool CheckIfMaximumInvestment(string pNum)
        {
            bool Valid = true;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select pNum from inp00 where pNum=@pNum and maxInvestment - totalInvestment>=50000 and status='OPEN'", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    Valid = false;
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);

            return Valid;
        }

        /// <summary>
        /// Returns true when the member already has an OPEN account for this project and option
        /// pair.
        /// </summary>
        internal bool CheckExistingAccount(string optNum, string pNum, string memberId)
        {
            bool Valid = false;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select inaNum from INAI0 where memberId=@memberId and optNum=@optNum and pNum=@pNum and status='OPEN'", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@optNum", optNum);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    Valid = true;
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);

            return Valid;
        }

        /// <summary>
        /// Runs the same query as CheckExistingAccount with the result inverted: true only when the
        /// member has no OPEN account for this project and option.
        /// </summary>
        public bool CheckIfValidForSavings(string optNum, string pNum, string memberId)
        {
            bool Valid = true;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select inaNum from INAI0 where memberId=@memberId and optNum=@optNum and pNum=@pNum and status='OPEN'", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@optNum", optNum);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    Valid = false;
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);

            return Valid;
        }
     
        /// <summary>
        /// Works on the caller's connection and starts no transaction, so commit and rollback
        /// belong to the caller. It returns true whenever the update does not throw, even when no
        /// row matched, and it updates every row that shares the investment number.
        /// </summary>
        public bool changeStatus(string investmentNumber, string status, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Execute_Tsql("Update INAI0 set status=@status where investmentNumber=@investmentNumber", conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            dbConfig.cmd.Parameters.AddWithValue("@status", status);

            dbConfig.cmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Returns the stored accountBalance for the investment number, or 0 when no row matches.
        /// </summary>
        public decimal getBalance(string investmentNumber)
        {
            decimal Balance = 0m;

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select accountBalance from INAI0 where investmentNumber=@investmentNumber",dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@investmentNumber", investmentNumber);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    Balance = decimal.Parse(dr["accountBalance"].ToString());
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return Balance;
        }

        /// <summary>
        /// Compares the portfolio's terms with the years since contractStart, counted as days
        /// divided by 365; 1,900 days give about 5.2, so terms of 5 make it withdrawable and terms
        /// of 6 do not, and equal values also count as withdrawable. With no matching portfolio the
        /// result stays true.
        /// </summary>
        public bool isWithdrawable(string portfolioNumber)
        {
            bool Withdrawable = true;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select terms, datediff(now(),contractStart)/365 'diff' from inai1 where portfolioNumber=@portfolioNumber", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", portfolioNumber);

            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                decimal terms;
                decimal age;
                while (dr.Read())
                {
                    terms = decimal.Parse(dr["terms"].ToString());
                    age = decimal.Parse(dr["diff"].ToString());

                    if (terms<= age)
                    {
                        Withdrawable = true;
                    }
                    else
                    {
                        Withdrawable = false;
                    }
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return Withdrawable;
        }

        /// <summary>
        /// Builds one ledger row per deposit (ID), withdrawal (IW) or interest entry (IN). Each row
        /// holds its amount in one column and 0 in the other two. The query has no ORDER BY, so
        /// callers that need date order must sort the rows themselves.
        /// </summary>
        public DataTable generateLedger(string investmentNumber)
        {
            DataTable dt = new DataTable();

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select transDate, reference, amount 'Deposit', 0 'Withdraw', 0 'Interest'"+
            " from int00 where investmentNumber =@investmentNumber and transType='ID'"+
            " UNION ALL "+
            " select transDate, reference, 0 'Deposit', amount 'Withdraw', 0 'Interest'"+
            " from int00 where investmentNumber = @investmentNumber and transType='IW'"+
            " UNION ALL " +
            " select transDate, reference, 0 'Deposit', 0 'Withdraw', amount 'Interest'"+ 
            " from int00 where investmentNumber = @investmentNumber and transType='IN'", dbConfig.conn);
            // One named parameter feeds all three UNION ALL branches, so the same investment
            // number filters deposits, withdrawals and interest.
            da.SelectCommand.Parameters.AddWithValue("@investmentNumber", investmentNumber);
            
            da.Fill(dt);
            da.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }
     
        /// <summary>
        /// Returns one account's portfolios for display. accountBalance comes back as text from
        /// MySQL FORMAT with two decimals and thousands separators, so 12345.6 becomes 12,345.60,
        /// and both dates come back as yyyy-mm-dd strings.
        /// </summary>
        internal DataTable getPortfolio(string inaNum)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();

            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select portfolioNumber,format(accountBalance,2) accountBalance, DATE_FORMAT(contractStart,'%Y-%m-%d') contractStart,DATE_FORMAT(maturityDate,'%Y-%m-%d') maturityDate " +
                    " from inai1 where inaNum =@inaNum",dbConfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@inaNum", inaNum);
                
                da.Fill(dt);
                da.Dispose();
            }
            catch(Exception)
            {
                // The exception is rethrown to the caller, and the finally block still closes the
                // connection.
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
            return dt;
        }

        /// <summary>
        /// Returns the beneficiaries stored under an investment number, with birthdate renamed to
        /// birthday to match the Beneficiaries property that addBeneficiaries writes.
        /// </summary>
        public DataTable getBeneficiaries(string investmentNumber)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();

            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select benNum, lastName, firstName, middleName, birthdate 'birthday', relationship from inb00 where investmentNumber =@investmentNumber", dbConfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@investmentNumber", investmentNumber);

                da.Fill(dt);
                da.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
            return dt;
        }

        /// <summary>
        /// Builds an InvestmentAccount from the account row joined with its project, option and
        /// member rows. The nested objects are created first so the reader loop can assign into
        /// them, and when no row matches, the returned object keeps those empty defaults.
        /// </summary>
        public InvestmentAccount getInvestmentDetails(string inaNum)
        {
            InvestmentAccount ia = new InvestmentAccount();

            InvestmentOptions io = new InvestmentOptions();
            InvestmentProject ip = new InvestmentProject();
            Customers ci = new Customers();

            //Initializing;
            ia.io = new InvestmentOptions();
            ia.ip = new InvestmentProject();
            ia.ci = new Customers();
            ia.ci.member = new Customer.Class.Member();
            ia.ci.PersonName = new General_Information.Class.Name();
            

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // The joins are written as conditions in the WHERE clause, so an account whose
            // project, option or member row is missing returns no row at all.
            dbConfig.Execute_Tsql("select inaNum,investmentNumber,a.memberId, lastName, firstName, middleName, investmentDate, projectName, optName,partial,a.status, accountBalance, origin from inai0 a, inp00 b, ino00 c,cci00 d where "+
                "a.pNum= b.pNum and a.optNum= c.optNum and a.memberId=d.memberId and inaNum =@inaNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@inaNUm", inaNum);
            
            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    ia.InaNum = int.Parse(dr["InaNum"].ToString());
                    ia.InvestmentNumber = dr["investmentNumber"].ToString();
                    ia.InvestmentDate = DateTime.Parse(dr["investmentDate"].ToString());
                    ia.ip.ProjectName = dr["projectName"].ToString();
                    ia.io.OptName = dr["optName"].ToString();
                    ia.Partial = bool.Parse(dr["partial"].ToString());
                    ia.Status = dr["status"].ToString();
                    ia.AccountBalance = decimal.Parse(dr["accountBalance"].ToString());
                    ia.ci.member.MemberId = dr["memberId"].ToString();
                    ia.ci.PersonName.LastName = dr["lastName"].ToString();
                    ia.ci.PersonName.FirstName = dr["firstName"].ToString();
                    ia.ci.PersonName.MiddleName = dr["middleName"].ToString();
                    ia.Origin = dr["origin"].ToString();
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return ia;
        }

        /// <summary>
        /// Lists the inaNum values of the member's OPEN accounts whose balance is below 50000, as a
        /// source for text box autocomplete.
        /// </summary>
        public AutoCompleteStringCollection getActivePortfolioNumberAutocomplete(string memberId)
        {
            AutoCompleteStringCollection ac = new AutoCompleteStringCollection();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select inaNum from inai0 where memberId=@memberId and status='OPEN' and accountBalance<50000", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    ac.Add(dr["inaNum"].ToString()); 
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return ac;
        }

        /// <summary>
        /// Substring search on inaNum within the member's OPEN accounts below 50000. The pattern is
        /// wrapped in % signs, so "12" matches 12, 112 and 1203, and an empty string matches every
        /// such account; this overload also returns optNum.
        /// </summary>
        public DataTable getActivePortfolioNumber(string memberId, string portfolioNumber, bool withAccountBalance)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select inaNum, investmentNumber, accountBalance,partial,pNum, optNum from inai0 where memberId=@memberId and inaNum like @portfolioNumber and status='OPEN' and accountBalance <50000",dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            da.SelectCommand.Parameters.AddWithValue("@portfolioNumber","%"+ portfolioNumber+"%");
            da.Fill(dt);
            da.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Same substring search as the three-argument overload, but with no balance limit and no
        /// optNum column.
        /// </summary>
        public DataTable getActivePortfolioNumber(string memberId, string portfolioNumber)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select inaNum, investmentNumber, accountBalance,partial,pNum from inai0 where memberId=@memberId and inaNum like @portfolioNumber and status='OPEN'", dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            da.SelectCommand.Parameters.AddWithValue("@portfolioNumber", "%"+portfolioNumber + "%");
            da.Fill(dt);
            da.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Searches all accounts of any status: one pattern is matched against member id,
        /// investment number, last name, first name and inaNum, and inaNum is returned under the
        /// name Series.
        /// </summary>
        public DataTable getInvestmentNumber(string searchKey)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            // Accounts whose memberId has no cci00 row are left out by the join condition.
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select inaNum Series, a.memberId memberId, concat(firstName,' ',middleName,' ',lastName)"+
                " Name,investmentNumber, accountBalance,partial,pNum from inai0 a, cci00 b "+
                "where a.memberId = b.memberId "+
                " and (a.memberId like @searchKey or investmentNumber like @searchKey or lastName like @searchKey or firstName like @searchKey or inaNum like @searchKey)", dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            da.Fill(dt);
            da.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Although the parameter is named searchKey, it is matched exactly against memberId. The
        /// first branch gives one row per OPEN portfolio of an OPEN account, and the second adds
        /// each OPEN partial account with an empty portfolio number and mature set to YES; the
        /// column names come from the first branch.
        /// </summary>
        public DataTable getActiveInvestmentNumber(string searchKey)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            // mature is YES only when the maturity date is before today, so a portfolio maturing
            // today reports NO.
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select a.inaNum, investmentNumber,portfolioNumber, b.accountBalance,partial, pNum, optNum, a.interestBalance, "+
		            " if(DATE_FORMAT(maturityDate,'%Y-%m-%d')<CURDATE(),'YES','NO') 'mature'" +
		            " from inai0 a inner join inai1 b on a.inaNum = b.inaNum" +
		            " where (memberId = @memberId) " +
		            " and a.status='OPEN' and b.status='OPEN'"+
                    " union all"+
                    " select inaNum, investmentNumber,'', accountBalance,partial, pNum,optNum, interestBalance, 'YES'"+
                    " from inai0 where (memberId = @memberId) and status='OPEN' and partial =1", dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@memberId", searchKey);
            da.Fill(dt);
            da.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }
        
        /// <summary>
        /// Same two branches as the one-argument overload, limited to investment numbers that
        /// contain the given text; here the partial branch reports interestBalance as 0 instead of
        /// the stored value.
        /// </summary>
        public DataTable getActiveInvestmentNumber(string memberId, string investmentNumber)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select a.inaNum, investmentNumber,portfolioNumber, b.accountBalance,partial, pNum, optNum, interestBalance," +
                " if(DATE_FORMAT(maturityDate,'%Y-%m-%d')<CURDATE(),'YES','NO') 'mature'" +
                " from inai0 a inner join inai1 b on a.inaNum = b.inaNum where memberId=@memberId and investmentNumber like @investmentNumber" +
                " and a.status='OPEN' and b.status='OPEN'"+
                " union all" +
                " select inaNum, investmentNumber,'', accountBalance,partial, pNum, optNum, 0, 'YES'" +
                " from inai0 where memberId=@memberId and investmentNumber like @investmentNumber and status='OPEN' and partial =1", dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            da.SelectCommand.Parameters.AddWithValue("@investmentNumber", "%"+ investmentNumber + "%");
            da.Fill(dt);
            da.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Collects investment numbers for autocomplete from OPEN accounts that have an OPEN
        /// portfolio below 50000, plus OPEN partial accounts. UNION ALL keeps duplicates, so an
        /// account with two qualifying portfolios adds its number twice.
        /// </summary>
        internal AutoCompleteStringCollection getActiveInvestmentNumberAutocomplete(string memberId)
        {
            AutoCompleteStringCollection ac = new AutoCompleteStringCollection();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select investmentNumber from inai0 a inner join inai1 b on a.inaNum = b.inaNum where memberId = @memberId " +
            " and a.status='OPEN' and b.status='OPEN' and b.accountBalance <50000"+
            " union all" +
            " select investmentNumber from inai0 where memberId = @memberId and status='OPEN' and partial =1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {

                    ac.Add(dr["investmentNumber"].ToString());
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return ac;
        }

        /// <summary>
        /// Lists every portfolio flagged withcertificate with its member, project description and
        /// certificate release fields, with no status filter.
        /// </summary>
        public DataTable getInvestmentCertificateList()
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select a.memberId, "+
                                   "a.memberName, b.portfolioNumber, b.controlNumber, b.accountBalance,c.projectDesc, b.certStatus,"+
                                   " b.receivedBy, b.releasingBranch "+
                                    " from inai0 a, inai1 b, inp00 c where a.inaNum = b.inaNUm and a.pNum = c.pNum and b.withcertificate =1", dbConfig.conn);

            da.Fill(dt);
            da.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Picks certificate portfolios whose maturity date is at most 30 days away, which includes
        /// those already past: 10 days ahead gives 10 and qualifies, and 100 days ago gives -100
        /// and also qualifies.
        /// </summary>
        public DataTable getMatureAccountsAsOf()
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            // Portfolios whose account has no matching inp00 project row drop out of the result
            // through the pNum join condition.
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select a.memberId, "+
                "a.memberName, a.investmentNumber, b.portfolioNumber, b.controlNumber, b.accountBalance,c.projectDesc, "+
                "b.contractStart, b.maturityDate " +
                 " from inai0 a, inai1 b, inp00 c where a.inaNum = b.inaNUm and a.pNum = c.pNum and b.withcertificate =1 and DATEDIFF(maturityDate,now())<=30", dbConfig.conn);

            da.Fill(dt);
            da.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Writes the certificate status, receiver and releasing branch for each listed portfolio
        /// in one transaction that is committed after the last update; an empty list commits with
        /// no changes.
        /// </summary>
        public void updateCertificate(List<InvestmentAccount> iaList)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

         
            foreach(InvestmentAccount ia in iaList)
            {
                dbConfig.Execute_Tsql("update inai1 set certStatus=@certStatus, receivedBy=@receivedBy, releasingBranch=@releasingBranch where portfolioNumber = @portfolioNumber", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@certStatus", ia.CertStatus);
                dbConfig.cmd.Parameters.AddWithValue("@receivedBy", ia.ReceivedBy);
                dbConfig.cmd.Parameters.AddWithValue("@releasingBranch", ia.ReleasingBranch);
                dbConfig.cmd.Parameters.AddWithValue("@portfolioNumber", ia.PortfolioNumber);

                dbConfig.cmd.ExecuteNonQuery();
            }
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }

    }
}
