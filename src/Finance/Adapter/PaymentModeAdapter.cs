/*
 * Reads active payment modes and records how a transaction's tendered payment modes settle its
 * lines, writing one ftp00 row per allocation. Both add methods sort the modes by Hierarchy and
 * take the lines to settle, which is one synthetic line for SI and otherwise the fp100 rows from
 * getOrLines. They then assign each mode to the open lines in order, giving each row the smaller
 * of the mode's balance and the line's open amount. Change goes on the CASH or CHECK row that
 * closes the last line, and a CHECK giving change gets an extra negative CASH row. The add methods
 * and getOrLines run on a connection the caller supplies, while the read methods build their own.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Accounting.Class;
using GARVEREL.Finance.Class;
using GARVEREL.Finance.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using GARVEREL.Database;

namespace GARVEREL.Finance.Adapter
{
    class PaymentModeAdapter
    {
        /// <summary>
        /// GetPaymentModeAccount sets this to a new object on each call and returns that object.
        /// </summary>
        ChartOfAccount coa;
        /// <summary>
        /// Every method assigns a new DatabaseConfiguration here, so its cmd and conn belong to
        /// whichever call ran last.
        /// </summary>
        private DatabaseConfiguration dbConfig;
        /// <summary>
        /// Copied from frmLogin.idUser when the adapter is created. Both add methods write this
        /// value to the idUser column, not the IdUser carried on each PaymentMode.
        /// </summary>
        private string idUser = frmLogin.idUser;

        /// <summary>
        /// Returns paymentCode, paymentName, allowChange and hierarchy for every fpm00 row whose
        /// active flag is true. The connection is closed in finally whether the fill succeeds or
        /// throws, and exceptions propagate unchanged.
        /// </summary>
        public DataTable getPaymentMode()
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
          
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                MySqlDataAdapter mda = new MySqlDataAdapter("SELECT paymentCode,paymentName,allowChange, hierarchy FROM fpm00 WHERE active = true ", dbConfig.conn);
                // DbDataAdapter.Fill opens the connection itself when it is closed, so no explicit
                // Open_Connection call comes before it.
                mda.Fill(dt);
                mda.Dispose();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }

        }

        /// <summary>
        /// Loads every fp100 row for transNum as an open line with isComputed false, in reader
        /// order. It runs on the caller's connection, which must already be open, and returns an
        /// empty list when no row matches.
        /// </summary>
        private List<ORLine> getOrLines(MySqlConnection conn, int transNum)
        {
            List<ORLine> orLines = new List<ORLine>();
            // This replaces the shared dbConfig, so after this call the add methods issue their
            // inserts through this new instance.
            dbConfig = new DatabaseConfiguration();
            dbConfig.Execute_Tsql("select * from fp100 WHERE transNum = @transNum", conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();


            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    ORLine or = new ORLine();
                    // A null detailNum or amount becomes an empty string here and makes Parse
                    // throw.
                    or.detailNum = Int32.Parse(dr["detailNum"].ToString());
                    or.amount = decimal.Parse(dr["amount"].ToString());
                    or.isComputed = false;
                    orLines.Add(or);
                }
            }

            // The reader is closed before returning so that the caller can run further commands on
            // the same connection, since a MySqlConnection allows only one open reader at a time.
            dr.Close();

            return orLines;
        }

        /// <summary>
        /// Uses the same allocation as addPaymentMode but writes all rows in one multi-row INSERT.
        /// The caller's PaymentMode objects are changed, because their amount is reduced as it is
        /// allocated.
        /// </summary>
        public void addPaymentModePOS(int transNum, List<PaymentMode> ilPaymentModeParam, MySqlConnection conn, decimal tendered, decimal change, string transCode)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();

                List<PaymentMode> ilPaymentMode = new List<PaymentMode>();

                // The second OrderBy becomes the main key, and since LINQ sorting is stable, ties
                // keep ascending amount order. For example, (H2, 50), (H1, 300), (H1, 100) become
                // (H1, 100), (H1, 300), (H2, 50).
                List<PaymentMode> pmParam = ilPaymentModeParam
                    .OrderBy(p => p.amount)
                    .OrderBy(p => p.Hierarchy).ToList();

                List<ORLine> oLineParam = new List<ORLine>();

                List<MySqlParameter> parameters = new List<MySqlParameter>();

                StringBuilder query = new StringBuilder();

                List<string> rows = new List<string>();

                // For SI the whole net sale is one line with detailNum 0, so tendered 1000 and
                // change 250 give a line of 750. Other codes settle the fp100 lines stored for
                // transNum.
                if (transCode == "SI")
                {
                    ORLine or = new ORLine();
                    or.detailNum = 0;
                    or.amount = tendered - change;
                    or.isComputed = false;
                    oLineParam.Add(or);
                }
                else
                {
                    oLineParam = getOrLines(conn,transNum);
                }

                

                decimal remainingTender;
             
                // Holds tendered minus everything allocated so far, and whatever is left when the
                // last line closes becomes the change.
                remainingTender = tendered;

                for (int i = 0; i < pmParam.Count(); i++)
                {
                    // Keeps filling the first still-open line from this mode until the mode is
                    // used up or no line is open. A mode reached after every line is closed
                    // produces no row.
                    while (oLineParam.Where(o => !o.isComputed).ToList().Count() > 0 && pmParam[i].amount > 0)
                    {
                        ORLine openLine = oLineParam.Where(o => !o.isComputed).ToList()[0];

                        PaymentMode payment = new PaymentMode();
                        payment.accountCode = pmParam[i].accountCode;
                        payment.accountName = pmParam[i].accountName;
                        payment.bankCode = pmParam[i].bankCode;
                        payment.paymentNum = pmParam[i].paymentNum;
                        payment.transNum = transNum;
                        payment.paymentCode = pmParam[i].paymentCode;
                        payment.checkNumber = pmParam[i].checkNumber;
                        payment.transType = pmParam[i].transType;
                        payment.checkDate = pmParam[i].checkDate;
                        payment.IdUser = pmParam[i].IdUser;
                        payment.Hierarchy = pmParam[i].Hierarchy;
                        payment.DetailNum = openLine.detailNum;

                        decimal amount;
                        amount = 0;

                        // Both branches reduce to the smaller of the two amounts. A mode of 500
                        // against a line of 300 gives 500 - |300 - 500| = 300, and a mode of 200
                        // against a line of 300 gives 300 - |300 - 200| = 200.
                        if (pmParam[i].amount >= openLine.amount)
                        {
                            amount = pmParam[i].amount - Math.Abs(openLine.amount - pmParam[i].amount);
                        }
                        else
                        {
                            amount = openLine.amount - Math.Abs(openLine.amount - pmParam[i].amount);
                        }
                        // The line and mode balances are reduced by the rounded value, and a line
                        // is marked done only when its balance reaches exactly zero.
                        amount = Math.Round(amount, 2);
                        payment.amount = amount;
                        openLine.amount -= amount;

                        if (openLine.amount == 0)
                        {
                            openLine.isComputed = true;
                        }
                      
                        remainingTender -= amount;
                        pmParam[i].amount -= amount;
                        
                        // Change is assigned only on a CASH or CHECK row that closes the last open
                        // line. Tendered 1000 as one CASH mode against a 750 line gives a row of
                        // 750 and remainingTender 250, so Change is 250 and the row amount becomes
                        // 1000. Other payment codes keep Change at 0.
                        if (oLineParam.Where(o => !o.isComputed).ToList().Count() == 0 && (pmParam[i].paymentCode == "CASH" || pmParam[i].paymentCode == "CHECK"))
                        {
                            payment.Change = remainingTender;
                            // Setting the mode's balance to the change does not restart the loop,
                            // because no line is left open.
                            pmParam[i].amount = payment.Change;

                            if (payment.paymentCode.Equals("CHECK") || payment.paymentCode.Equals("CASH"))
                            {
                                payment.amount += payment.Change;
                            }
                        }
                        else
                        {
                            payment.Change = 0;
                        }
                        
                        ilPaymentMode.Add(payment);

                        // A CHECK that overpays keeps its full face value and adds a CASH row of
                        // minus the change on the same line and account. For a 750 line this gives
                        // CHECK 1000 and CASH -250.
                        if (payment.Change > 0 && payment.paymentCode.Equals("CHECK"))
                        {
                            PaymentMode payChange = new PaymentMode();
                            payChange.accountCode = pmParam[i].accountCode;
                            payChange.accountName = pmParam[i].accountName;
                            payChange.bankCode = "";
                            payChange.amount = (payment.Change * -1);
                            payChange.paymentNum = pmParam[i].paymentNum;
                            payChange.transNum = transNum;
                            payChange.paymentCode = "CASH";
                            payChange.checkNumber = "";
                            payChange.transType = pmParam[i].transType;
                            payChange.IdUser = pmParam[i].IdUser;
                            payChange.Hierarchy = pmParam[i].Hierarchy;
                            payChange.DetailNum = openLine.detailNum;

                            ilPaymentMode.Add(payChange);
                        }
                    }
                }

                // The column list is fixed, and each row added below supplies twelve placeholders
                // in the same order.
                query.Append("insert into ftp00 (transNum, paymentCode, amount, checkNumber, bankCode, checkDate, idUser, transType, accountCode, accountName, changeAmount, orDetailNum) VALUES ");

                int j = 0;
                foreach(PaymentMode pm in ilPaymentMode)
                {
                    // Every placeholder in a row carries the row index j as a suffix, so row 0
                    // uses @transNum0 and row 1 uses @transNum1, which keeps all names unique
                    // within one command.
                    rows.Add(string.Format("(@transNum{0}, @paymentCode{1}, @amount{2}, @checkNumber{3}, @bankCode{4}, @checkDate{5}, @idUser{6}, @transCode{7}, @accountCode{8}, @accountName{9}, @changeAmount{10}, @orDetailNum{11})", j, j, j, j, j, j, j, j, j, j, j, j));

                    parameters.Add(new MySqlParameter(string.Format("@transNum{0}", j), transNum));
                    parameters.Add(new MySqlParameter(string.Format("@paymentCode{0}", j), pm.paymentCode));
                    parameters.Add(new MySqlParameter(string.Format("@amount{0}", j), pm.amount));
                    parameters.Add(new MySqlParameter(string.Format("@checkNumber{0}", j), pm.checkNumber));
                    parameters.Add(new MySqlParameter(string.Format("@bankCode{0}", j), pm.bankCode));
                    parameters.Add(new MySqlParameter(string.Format("@accountCode{0}", j), pm.accountCode));
                    parameters.Add(new MySqlParameter(string.Format("@accountName{0}", j), pm.accountName));
                    parameters.Add(new MySqlParameter(string.Format("@changeAmount{0}", j), pm.Change));
                    parameters.Add(new MySqlParameter(string.Format("@orDetailNum{0}", j), pm.DetailNum));
                    // The transType column receives the transCode argument, not pm.transType.
                    parameters.Add(new MySqlParameter(string.Format("@transCode{0}", j), transCode));
                    parameters.Add(new MySqlParameter(string.Format("@idUser{0}", j), idUser));

                    // A default DateTime, shown as 0001-01-01, is sent as null. Any other date is
                    // turned into culture-formatted text and parsed back. The d format in
                    // string.Format has no effect on a string argument, so the full date-and-time
                    // text is what gets parsed.
                    string dateCheck = pm.checkDate.ToString("yyyy-MM-dd") == "0001-01-01" ? null : pm.checkDate.ToString();
                    if (dateCheck != null && dateCheck != "")
                    {
                        parameters.Add(new MySqlParameter(string.Format("@checkDate{0}", j), DateTime.Parse(string.Format("{0:d}", dateCheck))));
                    }
                    else
                    {
                        parameters.Add(new MySqlParameter(string.Format("@checkDate{0}", j), dateCheck));
                    }

                    j++;
                }

                // With no rows the statement would end at VALUES and be invalid SQL, so nothing is
                // sent.
                if (rows.Count == 0)
                {
                    return;
                }

                query.Append(string.Join(",", rows));

                dbConfig.Execute_Tsql(query.ToString(), conn);

                // The parameters are attached to the command that Execute_Tsql leaves in
                // dbConfig.cmd, matching the suffixed names built above.
                dbConfig.cmd.Parameters.AddRange(parameters.ToArray());

                // Each row should count as one affected row, so a smaller count raises an error to
                // the caller. Rows already written are not undone here.
                if (dbConfig.cmd.ExecuteNonQuery() < ilPaymentMode.Count)
                {
                    throw new Exception("Failed to save payment mode. Please try again.");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same allocation as addPaymentModePOS, then inserts each row with its own
        /// statement and unsuffixed parameter names. Unlike the POS version, it checks no
        /// affected-row count and simply writes nothing when no rows were built.
        /// </summary>
        public void addPaymentMode(int transNum, List<PaymentMode> ilPaymentModeParam, MySqlConnection conn, decimal tendered, decimal change, string transCode)
        {
            dbConfig = new DatabaseConfiguration();

            List<PaymentMode> ilPaymentMode = new List<PaymentMode>();

            List<PaymentMode> pmParam = ilPaymentModeParam
                .OrderBy(p => p.amount)
                .OrderBy(p => p.Hierarchy).ToList();

            List<ORLine> oLineParam = new List<ORLine>();

            if (transCode == "SI")
            {  
                ORLine or = new ORLine();
                or.detailNum = 0;
                or.amount = tendered - change;
                or.isComputed = false;
                oLineParam.Add(or);
            }
            else
            {
                oLineParam = getOrLines(conn, transNum);
            }

            decimal remainingTender;

            remainingTender = tendered;

            for (int i = 0; i < pmParam.Count(); i++)
            {
                while (oLineParam.Where(o => !o.isComputed).ToList().Count() > 0 && pmParam[i].amount > 0)
                {
                    ORLine openLine = oLineParam.Where(o => !o.isComputed).ToList()[0];

                    PaymentMode payment = new PaymentMode();
                    payment.accountCode = pmParam[i].accountCode;
                    payment.accountName = pmParam[i].accountName;
                    payment.bankCode = pmParam[i].bankCode;
                    payment.paymentNum = pmParam[i].paymentNum;
                    payment.transNum = transNum;
                    payment.paymentCode = pmParam[i].paymentCode;
                    payment.checkNumber = pmParam[i].checkNumber;
                    payment.transType = pmParam[i].transType;
                    payment.checkDate = pmParam[i].checkDate;
                    payment.IdUser = pmParam[i].IdUser;
                    payment.Hierarchy = pmParam[i].Hierarchy;
                    payment.DetailNum = openLine.detailNum;

                    decimal amount;
                    amount = 0;

                    if (pmParam[i].amount >= openLine.amount)
                    {
                        amount = pmParam[i].amount - Math.Abs(openLine.amount - pmParam[i].amount);
                    }
                    else
                    {
                        amount = openLine.amount - Math.Abs(openLine.amount - pmParam[i].amount);
                    }
                    amount = Math.Round(amount,2);
                    payment.amount = amount;
                    openLine.amount -= amount;

                    if (openLine.amount == 0)
                    {
                        openLine.isComputed = true;
                    }

                    remainingTender -= amount;
                    pmParam[i].amount -= amount;

                    // As in the POS version, only a CASH or CHECK row that closes the last line
                    // takes remainingTender as change, and any later mode is skipped by the while
                    // condition.
                    if (oLineParam.Where(o => !o.isComputed).ToList().Count() == 0 && (pmParam[i].paymentCode == "CASH" || pmParam[i].paymentCode == "CHECK"))
                    {
                        payment.Change = remainingTender;
                        pmParam[i].amount = payment.Change;

                        if (payment.paymentCode.Equals("CHECK") || payment.paymentCode.Equals("CASH"))
                        {
                            payment.amount += payment.Change;
                        }
                    }
                    else
                    {
                        payment.Change = 0;
                    }

                    ilPaymentMode.Add(payment);
                    if (payment.Change > 0 && payment.paymentCode.Equals("CHECK"))
                    {
                        PaymentMode payChange = new PaymentMode();
                        payChange.accountCode = pmParam[i].accountCode;
                        payChange.accountName = pmParam[i].accountName;
                        payChange.bankCode = "";
                        payChange.amount = (payment.Change * -1);
                        payChange.paymentNum = pmParam[i].paymentNum;
                        payChange.transNum = transNum;
                        payChange.paymentCode = "CASH";
                        payChange.checkNumber = "";
                        payChange.transType = pmParam[i].transType;
                        payChange.IdUser = pmParam[i].IdUser;
                        payChange.Hierarchy = pmParam[i].Hierarchy;
                        payChange.DetailNum = openLine.detailNum;

                        ilPaymentMode.Add(payChange);
                    }
                }

            }

            foreach (PaymentMode m in ilPaymentMode)
            {
                // Each row calls Execute_Tsql and then attaches its own twelve parameters under
                // the same names.
                dbConfig.Execute_Tsql("insert into ftp00 (transNum, paymentCode, amount, checkNumber, bankCode, checkDate, idUser, transType, accountCode, accountName, changeAmount, orDetailNum) values (@transNum, @paymentCode, @amount, @checkNumber, @bankCode, @checkDate, @idUser, @transCode, @accountCode, @accountName, @changeAmount, @orDetailNum)", conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@paymentCode", m.paymentCode);
                dbConfig.cmd.Parameters.AddWithValue("@amount", m.amount);
                dbConfig.cmd.Parameters.AddWithValue("@checkNumber", m.checkNumber);
                dbConfig.cmd.Parameters.AddWithValue("@bankCode", m.bankCode);
                dbConfig.cmd.Parameters.AddWithValue("@accountCode", m.accountCode);
                dbConfig.cmd.Parameters.AddWithValue("@accountName", m.accountName);
                dbConfig.cmd.Parameters.AddWithValue("@changeAmount", m.Change);
                dbConfig.cmd.Parameters.AddWithValue("@orDetailNum", m.DetailNum);
                dbConfig.cmd.Parameters.AddWithValue("@transCode", transCode);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                // This detects an unset date by comparing invariant-formatted text, so the match
                // does not depend on the current culture's date format, as in the POS version.
                string dateCheck = m.checkDate.ToString("yyyy-MM-dd") == "0001-01-01" ? null : m.checkDate.ToString();
                if (dateCheck != null && dateCheck != "")
                {
                    dbConfig.cmd.Parameters.AddWithValue("@checkDate", DateTime.Parse(string.Format("{0:d}", dateCheck)));
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@checkDate", dateCheck);
                }

                // Each row is sent separately, so a failure partway through leaves the earlier
                // rows in ftp00 unless the caller undoes them.
                dbConfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Looks up the payment code's account by joining fpm00 to aca00 on accountCode. With
        /// several matches the last row read wins, and with none the returned ChartOfAccount has
        /// its fields unset. Unlike getPaymentMode, this method opens the connection explicitly,
        /// and it closes it in finally.
        /// </summary>
        public ChartOfAccount GetPaymentModeAccount(string paymentCode)
        {
            try
            {
                coa = new ChartOfAccount();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                dbConfig.Execute_Tsql("SELECT a.accountCode, b.accountName FROM fpm00 a, aca00 b  WHERE a.accountCode = b.accountCode and paymentCode =@paymentCode", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@paymentCode", paymentCode);
                MySqlDataReader dr = dbConfig.cmd.ExecuteReader();

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        coa.accountCode = dr["accountCode"].ToString();
                        coa.accountName = dr["accountName"].ToString();
                    }
                }

                return coa;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Lists a transaction's recorded payment rows from ftp00, filtered by both transType and
        /// transNum.
        /// </summary>
        public DataTable getPaymentMeans(int transNum, string transType)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // paymentCode is returned under the name paymentName. Amount comes back as MySQL
            // FORMAT text with two decimals and thousands separators, so that column holds strings
            // rather than numbers.
            MySqlDataAdapter mda = new MySqlDataAdapter(@"SELECT paymentCode 'paymentName',format(amount,2) 'amount', checkNumber, bankCode, checkDate, accountCode, accountName FROM ftp00 WHERE transType = @transType and transNum=@transNum", dbConfig.conn);
            mda.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            mda.SelectCommand.Parameters.AddWithValue("@transType", transType);
            mda.Fill(dt);
            mda.Dispose();
            return dt;
        }
    }
}
