/*
 * Records interest postings in fint0 and keeps a per-member interest snapshot table, fsg00, that
 * drives past-due SMS notices. The posting methods take a connection from the caller, reserve a
 * transaction number and a reference from the series tables, insert one row per entry, and then
 * write the last series number used back. GetMemberInterest totals principal and interest per
 * account in one SQL query. SaveMemberInterest stores that list, GetAllMemberInterest reads it
 * back, and SendBulkSMS texts each member and records the outcome per member through
 * updateSmsStatus. The dbConfig, r and s fields are replaced at the start of each method, so no
 * call depends on objects an earlier call created.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Finance.Class;
using GARVEREL.Global;
using GARVEREL.Database;

namespace GARVEREL.Finance.Adapter
{
    /// <summary>
    /// Every public method works on its arguments and its own database objects. The only state kept
    /// between calls is the fields, and each method resets the fields it uses before touching them.
    /// </summary>
    class InterestAdpater
    {
        private ARInterest interest;
        /// <summary>
        /// Set by each posting method before its first reference lookup. In the multi-row methods
        /// it also formats each reference after the first.
        /// </summary>
        private Reference r;
        /// <summary>
        /// Created after the inserts, only to write the updated series number.
        /// </summary>
        private Series s;
        /// <summary>
        /// Rebuilt at the start of each method. Execute_Tsql on it prepares cmd, and the parameters
        /// are then added to that cmd, so the statement must be set before any AddWithValue call.
        /// </summary>
        private DatabaseConfiguration dbConfig;
        /// <summary>
        /// Used only by SaveInterBranchInterest, which goes through this object instead of
        /// dbConfig.
        /// </summary>
        private HamachiConfiguration hc;
        /// <summary>
        /// Field initializers run once, when the adapter is constructed. The user id and branch
        /// code are therefore the ones on the login form at that moment.
        /// </summary>
        string idUser = frmLogin.idUser;
        string branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
        /// <summary>
        /// Posts a single interest entry on the caller's connection. The caller keeps ownership of
        /// the connection and any transaction, because nothing here opens, commits or closes it.
        /// </summary>
        public void SaveInterest(MySqlConnection conn, ARInterest interest)
        {
            TransactionNumber tn = new TransactionNumber();
            r = new Reference();
            string seriestype = string.Empty;
            int seriesnum;
            string quantityOperator = string.Empty;
            dbConfig = new DatabaseConfiguration();
            // Reads the transaction number for the new fint0 row from the transNum column through
            // TransactionNumber.
            int transacNum = tn.selectTransNum(conn, "fint0", "transNum");
            // Returns the formatted reference for the "Interest" series of the Treasury table.
            // Through out parameters it also returns the series type, which is stored as
            // transType, and the series number, which is written back at the end.
            string reference = r.getLastSeries("Interest"/*transactiontype*/, out seriestype, out seriesnum, conn, "Treasury" /*tablename*/, out quantityOperator, 10);
            dbConfig.Execute_Tsql(string.Format(@"insert into fint0 (transNum, transDate, transType, reftransType, reference, 
                    amount, memberId, memberName, accountCode, accountName, segmentCode, businessSegment, branchCode, idUser) 
                 values (@transNum, @transDate, @transType, @reftransType, @reference, 
                    @amount, @memberId, @memberName, @accountCode, @accountName, @segmentCode, @businessSegment, @branchCode, @idUser)"), conn);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", interest.transDate);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transacNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbConfig.cmd.Parameters.AddWithValue("@transType", seriestype);
            dbConfig.cmd.Parameters.AddWithValue("@reftransType", interest.refTransType);
            dbConfig.cmd.Parameters.AddWithValue("@amount", interest.amount);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", interest.memberId);
            dbConfig.cmd.Parameters.AddWithValue("@memberName", interest.memberName);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", interest.accountCode);
            dbConfig.cmd.Parameters.AddWithValue("@accountName", interest.accountName);
            dbConfig.cmd.Parameters.AddWithValue("@segmentCode", interest.segmentCode);
            dbConfig.cmd.Parameters.AddWithValue("@businessSegment", interest.businessSegment);
            // The branch code comes from the login captured in the field, not from the interest
            // object.
            dbConfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.ExecuteNonQuery();
            s = new Series();
            // Records the same series number that produced this row's reference, so the series
            // reflects the entry just posted.
            s.updateSeries(conn, seriestype, seriesnum, "Treasury");
        }

        /// <summary>
        /// Posts every checked entry of the list as its own fint0 row. The rows share one reference
        /// series and one starting transaction number, and both advance per row. This insert omits
        /// accountName, segmentCode, businessSegment and branchCode, and adds crossReference and
        /// the member account number.
        /// </summary>
        public void SaveJvInterest(MySqlConnection conn, List<ARInterest> interest)
        {
            TransactionNumber tn = new TransactionNumber();
            r = new Reference();
            string seriestype = string.Empty;
            int seriesnum;
            string quantityOperator = string.Empty;
            dbConfig = new DatabaseConfiguration();
            // Fetched once before the loop. Later rows get their numbers by incrementing this
            // value rather than by querying again.
            int transacNum = tn.selectTransNum(conn, "fint0", "transNum");
            string reference = r.getLastSeries("Interest"/*transactiontype*/, out seriestype, out seriesnum, conn, "Treasury" /*tablename*/, out quantityOperator, 10);
            foreach (ARInterest d in interest)
            {
                // Entries with isCheck false are skipped and do not use up a transaction number or
                // a reference.
                if (d.isCheck)
                {
                    dbConfig.Execute_Tsql(string.Format(@"insert into fint0 (transNum, transDate, transType, reftransType, reference, 
                    amount, memberId, memberName,accountCode, idUser,crossReference,AccountNo) 
                 values (@transNum, @transDate, @transType, @reftransType, @reference, 
                    @amount, @memberId,@memberName, @accountCode, @idUser,@crossReference,@AccountNo)"), conn);
                    dbConfig.cmd.Parameters.AddWithValue("@transDate", d.transDate);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", transacNum);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                    dbConfig.cmd.Parameters.AddWithValue("@transType", seriestype);
                    dbConfig.cmd.Parameters.AddWithValue("@reftransType", d.refTransType);
                    dbConfig.cmd.Parameters.AddWithValue("@amount", d.amount);
                    dbConfig.cmd.Parameters.AddWithValue("@memberId", d.memberId);
                    dbConfig.cmd.Parameters.AddWithValue("@memberName", d.memberName);
                    dbConfig.cmd.Parameters.AddWithValue("@accountCode", d.accountCode);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.Parameters.AddWithValue("@crossReference", d.crossReference);
                    dbConfig.cmd.Parameters.AddWithValue("@AccountNo", d.accountNoMember);
                    dbConfig.cmd.ExecuteNonQuery();

                    // Advances both counters only after a successful insert. For example, a
                    // starting transNum of 40 and series 5 give three checked rows 40/5, 41/6 and
                    // 42/7.
                    transacNum = transacNum + 1;
                    seriesnum = seriesnum + 1;
                    // Rows after the first get their reference from setReferences, built from the
                    // new series number with "IN" and width 10. Only the first row's reference
                    // comes from getLastSeries.
                    reference = r.setReferences(seriesnum, "IN", 10);
                }

            }
            s = new Series();
            // After the loop, seriesnum is one past the last number used, so one is subtracted. In
            // the example above the loop ends at 8 and 7 is written. If no entry is checked, the
            // value written is one below the number getLastSeries returned.
            s.updateSeries(conn, seriestype, seriesnum - 1, "Treasury");
        }

        /// <summary>
        /// Same single-row posting as SaveInterest, but each lookup and write uses the InterBranch
        /// variants of the transaction number, the series and the command object.
        /// </summary>
        public void SaveInterBranchInterest(MySqlConnection conn, ARInterest interest)
        {
            TransactionNumber tn = new TransactionNumber();
            r = new Reference();
            string seriestype = string.Empty;
            int seriesnum;
            string quantityOperator = string.Empty;
            hc = new HamachiConfiguration();
            // Uses the inter-branch transaction number lookup for fint0 instead of selectTransNum.
            int transacNum = tn.selectInterBranchTransNum(conn, "fint0", "transNum");
            string reference = r.getInterBranchLastSeries("Interest"/*transactiontype*/, out seriestype, out seriesnum, conn, "Treasury" /*tablename*/, out quantityOperator, 10);
            // The statement and its parameters are bound to hc.cmd, in the same order as in
            // SaveInterest: prepare first, then add parameters, then execute.
            hc.Execute_Tsql(string.Format(@"insert into fint0 (transNum, transDate, transType, reftransType, reference, 
                    amount, memberId, memberName, accountCode, accountName, segmentCode, businessSegment, branchCode, idUser) 
                 values (@transNum, @transDate, @transType, @reftransType, @reference, 
                    @amount, @memberId, @memberName, @accountCode, @accountName, @segmentCode, @businessSegment, @branchCode, @idUser)"), conn);
            hc.cmd.Parameters.AddWithValue("@transDate", interest.transDate);
            hc.cmd.Parameters.AddWithValue("@transNum", transacNum);
            hc.cmd.Parameters.AddWithValue("@reference", reference);
            hc.cmd.Parameters.AddWithValue("@transType", seriestype);
            hc.cmd.Parameters.AddWithValue("@reftransType", interest.refTransType);
            hc.cmd.Parameters.AddWithValue("@amount", interest.amount);
            hc.cmd.Parameters.AddWithValue("@memberId", interest.memberId);
            hc.cmd.Parameters.AddWithValue("@memberName", interest.memberName);
            hc.cmd.Parameters.AddWithValue("@accountCode", interest.accountCode);
            hc.cmd.Parameters.AddWithValue("@accountName", interest.accountName);
            hc.cmd.Parameters.AddWithValue("@segmentCode", interest.segmentCode);
            hc.cmd.Parameters.AddWithValue("@businessSegment", interest.businessSegment);
            hc.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            hc.cmd.Parameters.AddWithValue("@idUser", idUser);
            hc.cmd.ExecuteNonQuery();
            s = new Series();
            // Writes the series number back through the InterBranch update, matching the
            // InterBranch lookup above.
            s.updateInterBranchSeries(conn, seriestype, seriesnum, "Treasury");
        }

        #region SAVE INTEREST
        /// <summary>
        /// Full multi-row posting. It follows the numbering scheme of SaveJvInterest, but each row
        /// carries all the columns of SaveInterest plus crossReference and the member account
        /// number. The catch only rethrows, so any database error reaches the caller with its
        /// original stack trace.
        /// </summary>
        public void SaveInterestDetail(MySqlConnection conn, List<ARInterest> interest)
        {
            dbConfig = new DatabaseConfiguration();
            try
            {
                TransactionNumber tn = new TransactionNumber();
                StringBuilder builder = new StringBuilder();
                List<String> itemList = new List<string>();
                Dictionary<string, object> montoList = new Dictionary<string, object>();
                r = new Reference();
                GlobalFunctions gf = new GlobalFunctions();
                int transacNum = 0, seriesnum;
                string seriestype = string.Empty;
                string quantityOperator = string.Empty;
                // One transaction number is read before the loop. Each checked row then takes the
                // next consecutive value.
                transacNum = tn.selectTransNum(conn, "fint0", "transNum");
                string reference = r.getLastSeries("Interest"/*transactiontype*/, out seriestype, out seriesnum, conn, "Treasury" /*tablename*/, out quantityOperator, 10);
                string str = string.Empty;

                foreach (ARInterest d in interest)
                {
                    if (d.isCheck)
                    {
                        // The command is prepared again for each row before that row's parameters
                        // are added, so one row's values do not carry over to the next.
                        dbConfig.Execute_Tsql(string.Format(@"insert into fint0(transNum, transDate, transType, reftransType, 
                        reference, amount, memberId, memberName, accountCode, accountName, segmentCode, businessSegment, branchCode, 
                        idUser, crossReference, AccountNo) VALUES (@transNum, @transDate, @transType, @reftransType, 
                        @reference, @amount, @memberId, @memberName, @accountCode, @accountName, @segmentCode, @businessSegment, @branchCode, 
                        @idUser, @crossReference, @AccountNo)"), conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transNum", transacNum);
                        dbConfig.cmd.Parameters.AddWithValue("@transDate", d.transDate);
                        dbConfig.cmd.Parameters.AddWithValue("@transType", seriestype);
                        dbConfig.cmd.Parameters.AddWithValue("@reftransType", d.refTransType);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", d.amount);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", d.memberId);
                        dbConfig.cmd.Parameters.AddWithValue("@memberName", d.memberName);
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", d.accountCode);
                        dbConfig.cmd.Parameters.AddWithValue("@accountName", d.accountName);
                        dbConfig.cmd.Parameters.AddWithValue("@segmentCode", d.segmentCode);
                        dbConfig.cmd.Parameters.AddWithValue("@businessSegment", d.businessSegment);
                        dbConfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
                        dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", d.crossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@AccountNo", d.accountNoMember);
                        dbConfig.cmd.ExecuteNonQuery();

                        // Same counter handling as SaveJvInterest. Three checked rows starting at
                        // series 5 use 5, 6 and 7, and 7 is written back after the loop.
                        transacNum = transacNum + 1;
                        seriesnum = seriesnum + 1;
                        reference = r.setReferences(seriesnum, "IN", 10);
                    }
                }
                s = new Series();
                // seriesnum is one past the last value used when the loop ends, hence the
                // subtraction.
                s.updateSeries(conn, seriestype, seriesnum - 1, "Treasury");
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Opens its own connection and returns one snapshot date from fsg00 as a string. It
        /// returns an empty string when the table has no rows.
        /// </summary>
        public string getLastGenerateInterest()
        {
            string dates = "";
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                // date() drops the time part, so snapshots taken on the same day collapse into one
                // distinct value.
                dbConfig.Execute_Tsql("SELECT distinct date(dateasof) FROM fsg00", dbConfig.conn);
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    // Each read overwrites dates, so the result is whichever date the reader
                    // returns last.
                    while (reader.Read())
                    {
                        dates = reader[0].ToString();
                    }
                }
                reader.Close();
                return dates;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs after both the return and a rethrow, so the connection opened here is
                // closed on every path.
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Inserts the whole list into fsg00 in one transaction on a fresh connection. The commit
        /// is reached only after every row has been inserted, so an exception skips it.
        /// </summary>
        public void SaveMemberInterest(List<InterestMember> interestmember)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                // Starts the transaction that the commit below completes. The inserts are sent
                // through this connection.
                dbConfig.Begin_transaction(dbConfig.conn);

                foreach (InterestMember member in interestmember)
                {
                    dbConfig.Execute_Tsql(@"insert into fsg00 (memberId, memberName, principalBalance, interestBalance, dateasof, status, remarks, mobileNum,interest,interestPayment,accountNo)
                    VALUES (@1,@2,@3,@4,@5,@6,@7,@8,@9,@10,@11)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@1", member.CodeNo);
                    dbConfig.cmd.Parameters.AddWithValue("@2", member.MemberName);
                    dbConfig.cmd.Parameters.AddWithValue("@3", member.PrincipalBalance);
                    dbConfig.cmd.Parameters.AddWithValue("@4", member.InterestBalance);
                    // dateasof is held as a string and parsed with the current culture.
                    // GetMemberInterest fills it with transDate.ToString(), and that value parses
                    // back under the same culture.
                    dbConfig.cmd.Parameters.AddWithValue("@5", Convert.ToDateTime(member.dateasof));
                    dbConfig.cmd.Parameters.AddWithValue("@6", member.status);
                    dbConfig.cmd.Parameters.AddWithValue("@7", member.remarks);
                    dbConfig.cmd.Parameters.AddWithValue("@8", member.ContactNumber);
                    dbConfig.cmd.Parameters.AddWithValue("@9", member.Interest);
                    dbConfig.cmd.Parameters.AddWithValue("@10", member.InterestPayment);
                    dbConfig.cmd.Parameters.AddWithValue("@11", member.AccountNo);
                    dbConfig.cmd.ExecuteNonQuery();
                }
                // Commits every inserted row together.
                dbConfig.trans.Commit();
                return;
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
        /// Replaces the stored mobile number for each member in the list within one transaction.
        /// </summary>
        public void UpdateMemberContact(List<InterestMember> interestmember)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);

                foreach (InterestMember member in interestmember)
                {
                    // The filter is only memberId, so every fsg00 row for that member is updated,
                    // whatever its dateasof.
                    dbConfig.Execute_Tsql(@"update fsg00 set mobileNum=@2 where memberId=@1", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@1", member.CodeNo);
                    dbConfig.cmd.Parameters.AddWithValue("@2", member.ContactNumber);
                    dbConfig.cmd.ExecuteNonQuery();
                }
                dbConfig.trans.Commit();
                return;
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
        /// Reads every fsg00 snapshot row, ordered by status ascending.
        /// </summary>
        public List<InterestMember> GetAllMemberInterest()
        {
            List<InterestMember> getmemberinterest = new List<InterestMember>();
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);

                // The mobile number comes from cci00 through the join, not from the mobileNum
                // column stored in fsg00. A snapshot row with no matching cci00 member is left
                // out.
                dbConfig.Execute_Tsql(@"SELECT a.accountNo, a.memberId, memberName, b.mobileNo as mobileNum, principalBalance, interestBalance, 
                dateasof, status, remarks, interest, interestPayment FROM fsg00 a inner join cci00 b on a.memberId=b.memberId order by status ASC", dbConfig.conn);
                MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Convert.ToDecimal and Convert.ToDateTime throw on DBNull, so a null balance
                    // or date column stops the whole read. The date is returned formatted as
                    // "MMM-dd-yyyy", unlike the format GetMemberInterest uses.
                    getmemberinterest.Add(new InterestMember()
                    {
                        AccountNo = (dr["accountNo"]).ToString(),
                        CodeNo = (dr["memberId"]).ToString(),
                        MemberName = (dr["memberName"]).ToString(),
                        ContactNumber = (dr["mobileNum"]).ToString(),
                        PrincipalBalance = Convert.ToDecimal(dr["principalBalance"]),
                        Interest = Convert.ToDecimal(dr["interest"]),
                        InterestPayment = Convert.ToDecimal(dr["interestPayment"]),
                        InterestBalance = Convert.ToDecimal(dr["interestBalance"]),
                        dateasof = Convert.ToDateTime(dr["dateasof"]).ToString("MMM-dd-yyyy"),
                        status = (dr["status"]).ToString(),
                        remarks = (dr["remarks"]).ToString()
                    });
                }
                return getmemberinterest;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }
        /// <summary>
        /// Computes per-account principal and interest balances up to transDate, joined to cci00
        /// for the member's mobile number. Only accounts with something outstanding are returned.
        /// The rows come back marked status "0" and "PENDING", ready for SaveMemberInterest.
        /// </summary>
        public List<InterestMember> GetMemberInterest(string principalAccount, string interestAccount, string transType, string transTypeLedger, DateTime transDate, decimal intRate, decimal intAfter)
        {
            try
            {
                List<InterestMember> getmemberinterest = new List<InterestMember>();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                // Splits the comma-separated ledger type list and strips spaces and single or
                // double quotes. For example, "'SA', \"SB\"" becomes SA and SB.
                List<string> ledgerTypes = transTypeLedger.Split(',').Select(t => t.Trim().Trim('\'', '"')).ToList();
                // Builds one placeholder per ledger type, such as "@ledgerType0, @ledgerType1".
                // The list is placed inside the IN clauses, and the values themselves are bound as
                // parameters below.
                string ledgerTypeParams = string.Join(", ", ledgerTypes.Select((t, idx) => "@ledgerType" + idx));
                // Each union branch maps one source table to debit, credit, interest and
                // interestPayment columns. Sales, hauler, issuance and receiving rows add
                // principal. Returns and principal payments subtract it, and journal lines can do
                // either. Posted fint0 interest, current accrued interest, interest payments and
                // journal lines on the interest account make up the interest columns. The outer
                // query groups by accountNo and gives principal_balance as debit minus credit and
                // interest_balance as interest minus interestPayment.
                dbConfig.Execute_Tsql(@"/* Principal*/
                select accountNo, code_no, memberName, principal_balance, interest_balance, mobileNo, interest, interestPayment from 
                (select accountNo, code_no, memberName, sum(debit) - sum(credit) 'principal_balance', sum(interest)- sum(interestPayment) 'interest_balance', sum(interest) 'interest', sum(interestPayment) 'interestPayment' from(
                select accountNo,memberId 'code_no', memberName, total as 'debit', 0 as 'credit', 0 as 'interest', 0 as 'interestPayment',
                status, signatory, ' ' as 'paidBy' from sapt0 where accountCode = @principalAccount and cancelled = 0 and transType in (" + ledgerTypeParams + @")
                union all
                /*Paiwi Table for WS*/

                select accountNo, HaulerID 'code_no', '', total as 'debit',0 as 'credit', 0 as 'interest', 0 as 'interestPayment',
                status,'' as signatory, ' ' as 'paidBy' from sapp0 where transType = @transType and accountCode=@principalAccount and cancelled = 0

                union all
                /*Issuance table for Stock Franchise*/
                
                select accountNo, toWarehouse 'code_no', '',  total as 'debit',0 as 'credit', 0 as 'interest', 0 as 'interestPayment',
                status,'' as signatory, ' ' as 'paidBy' from iii00 where accountCode=@principalAccount and cancelled = 0
                
                union all
                /*Receiving table for Stock Franchise*/
                
                select accountNo, fromBranchCode 'code_no', '',  total as 'debit',0 as 'credit', 0 as 'interest', 0 as 'interestPayment',
                status,'' as signatory, ' ' as 'paidBy' from iir00 where accountCode=@principalAccount and cancelled = 0
                
                union all
                    /*return from customer*/
                
                select accountNo, memberId 'code_no', memberName, 0 as 'debit', total as 'credit', 0 as 'interest', 0 as 'interestPayment',
                status, signatory, ' ' as 'paidBy' from sapr0 where accountCode = @principalAccount and cancelled = 0 and left(crossReference,2) in (" + ledgerTypeParams + @") union all
              

                /*Principal Payment*/
                select accountNo,  memberId 'code_no', memberName,  0 as 'debit',amount as 'credit',  0 as 'interest', 0 as 'interestPayment',
                status, '' as 'signatory', paidBy from fp000 a, fp100 b
                where a.transNum = b.transNum and b.accountCode=@principalAccount and cancelled = 0 and pType = 'P'
                
                union all
                /*JV debit credit principal*/

                select accountNo, memberId 'code_no', memberName,  debit,credit,  0 as 'interest', 0 as 'interestPayment',
                b.status, '' as 'signatory', '' as paidBy from fjv00 a, fjv10 b where a.transNum = b.transNum 
                and b.accountCode=@principalAccount and cancelled = 0

                union all
                /*interest accumulated*/
                select  accountNo, memberId 'code_no', memberName, 0 as 'debit',0 as 'credit',  sum(amount) as 'interest', 0 as 'interestPayment',' ' as
                'status', '' as 'signatory', '' as 'intAmount' from fint0 where reftranstype = @transType group by accountno
                /*interest current*/
                union all

                select accountNo, memberId 'code_no', memberName,  0 as 'debit',0 as 'credit', if(sum(intamount) is null, 0,sum(intamount) ) 'interest'
                , 0 as 'interestPayment' , '' as status,'' as signatory,'' as paidby from(
                            select accountNo,memberId , memberName, 
                            CASE
                                WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)
                                WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)
                                WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)
                                WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)
                                ELSE 0
                            END 'intamount'
                            from sapt0 where accountcode = @principalAccount and transtype=@transType
                            and cancelled=0 group by reference
                            union all
                            select accountNo, memberId , memberName,
                            CASE
                                WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)
                                WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)
                                WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)
                                WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)
                                ELSE 0
                            END 'intamount'
                            from fjv00 a, fjv10 b where a.transNum =b.transNum and accountcode = @principalAccount
                            and a.cancelled=0 group by reference
                            #union all
                            #select accountNo, memberId , memberName, if(datediff(date(@transDate),date(transdate))>0,datediff(date(@transDate),date(transdate)),0) * @intRate/100/360 *
                            #((select  chargeamount from acl00 where accountcode = @principalAccount and transtype=@transType and memberId=z.memberId limit 1)-
                            #(select  sum(total-paidtodate) from sapt0 where accountcode = @principalAccount and transtype=@transType and cancelled=0 and memberId=z.memberId)) 'total'
                            #from fint0 z where reftranstype=@transType                         
                            ) as x group by x.accountno

                union all
                /*interest payment*/
                select accountNo, memberId 'code_no', memberName, 0 as 'debit',0 as 'credit',  0 as 'interest', amount as 'interestPayment',
                status, '' as 'signatory', paidBy from fp000 a, fp100 b
                where a.transNum = b.transNum and b.refTransType = @transType and cancelled = 0 and pType = 'I'
                
                union all

                /* INTEREST DEBIT CREDIT*/
                select accountNo, memberId 'code_no', memberName, 0 AS 'debit',0 as 'credit',  debit as 'interest', credit as 'interestPayment',
                b.status, '' as 'signatory', '' as paidBy from fjv00 a, fjv10 b where a.transNum = b.transNum 
                and reftransType= @transType and cancelled = 0  and accountCode=@interestAccount
                            ) as x group by accountNo) as z inner join cci00 ci ON z.code_no=ci.memberId", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@principalAccount", principalAccount);
                dbConfig.cmd.Parameters.AddWithValue("@transType", transType);
                // transDate is the as-of date for the accrual. Accrued interest is days times
                // intRate/100/360 times the unpaid amount (total - paidtodate).
                dbConfig.cmd.Parameters.AddWithValue("@transDate", transDate);
                dbConfig.cmd.Parameters.AddWithValue("@intRate", intRate);
                // intAfter is a grace period in days, subtracted from the day count when days are
                // counted from transdate. For example, rate 12, intAfter 30, 100 days with no
                // payment and 1000 unpaid gives 70 × 0.12/360 × 1000 ≈ 23.33.
                dbConfig.cmd.Parameters.AddWithValue("@intAfter", intAfter);
                dbConfig.cmd.Parameters.AddWithValue("@interestAccount", interestAccount);
                // Binds each ledger value to the placeholder with the same index, so the
                // placeholder names and the list must stay in step.
                for (int idx = 0; idx < ledgerTypes.Count; idx++)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@ledgerType" + idx, ledgerTypes[idx]);
                }

                MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
                while (dr.Read())
                {

                    // Keeps an account if either its principal or its interest balance is above
                    // zero. An account with both at zero or below is dropped.
                    if (Convert.ToDecimal(dr["principal_balance"]) > 0 || Convert.ToDecimal(dr["interest_balance"]) > 0)
                    {
                        // dateasof uses the default DateTime.ToString format of the current
                        // culture. SaveMemberInterest parses it back with Convert.ToDateTime.
                        getmemberinterest.Add(new InterestMember()
                        {
                            AccountNo = (dr["accountNo"]).ToString(),
                            CodeNo = (dr["code_no"]).ToString(),
                            MemberName = (dr["memberName"]).ToString(),
                            PrincipalBalance = Convert.ToDecimal(dr["principal_balance"]),
                            InterestBalance = Convert.ToDecimal(dr["interest_balance"]),
                            Interest = Convert.ToDecimal(dr["interest"]),
                            InterestPayment = Convert.ToDecimal(dr["interestPayment"]),
                            ContactNumber = (dr["mobileNo"]).ToString(),
                            status = "0",
                            remarks = "PENDING",
                            dateasof = transDate.ToString()
                        });
                    }

                }
                return getmemberinterest;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }
        /// <summary>
        /// Sets status and remarks for one member in its own transaction on a new connection, so
        /// each call commits on its own. SendBulkSMS calls it once per member.
        /// </summary>
        public void updateSmsStatus(string codenum, string remarks, string status)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();

                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);

                // Matches on memberId only, so every fsg00 row of that member receives the same
                // status and remarks.
                dbConfig.Execute_Tsql("UPDATE fsg00 SET status=@1,remarks=@2 WHERE memberId=@3", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@1", status);
                dbConfig.cmd.Parameters.AddWithValue("@2", remarks);
                dbConfig.cmd.Parameters.AddWithValue("@3", codenum);
                dbConfig.cmd.ExecuteNonQuery();

                dbConfig.trans.Commit();
                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }
        /// <summary>
        /// Sends the past-due notice to each member in the list and returns a summary of sent and
        /// failed counts. Each member's outcome is written to fsg00 as soon as it is known.
        /// </summary>
        public string SendBulkSMS(List<InterestMember> data)
        {
            try
            {
                Systems.Setup.Adapter.NotificationAdapter notificationAdapter = new Systems.Setup.Adapter.NotificationAdapter();
                Global.SMSSending sms = new Global.SMSSending();
                StringBuilder sb = new StringBuilder();
                Systems.Setup.Adapter.SmsAdapter sa = new Systems.Setup.Adapter.SmsAdapter();
                int sentCount = 0;
                int failedcount = 0;
                // Loads the "PastDue" message template. If it is null or empty, no member is
                // processed and the method reports 0 sent and 0 failed.
                string NotifyMsg = notificationAdapter.getMessage("PastDue");
                if (!string.IsNullOrEmpty(NotifyMsg))
                {
                    foreach (InterestMember member in data)
                    {

                        // The skip checks below run in order, and the first one that matches
                        // records its reason and moves on to the next member.
                        if (member.ContactNumber == string.Empty)
                        {
                            member.status = "0";
                            member.remarks = "Failed, no contact number.";
                            updateSmsStatus(member.CodeNo, member.remarks, member.status);
                            failedcount++;
                            continue;
                        }
                        // Only a negative principal balance triggers this branch.
                        if (member.PrincipalBalance < 0)
                        {
                            member.status = "0";
                            member.remarks = "Failed, principal balance is equal to zero.";
                            updateSmsStatus(member.CodeNo, member.remarks, member.status);
                            failedcount++;
                            continue;
                        }
                        // Interest balances under 1 are not sent. For example, a balance of 0.75
                        // is recorded as failed.
                        if (member.InterestBalance < 1)
                        {
                            member.status = "0";
                            member.remarks = "Failed, interest balance is below one peso.";
                            updateSmsStatus(member.CodeNo, member.remarks, member.status);
                            failedcount++;
                            continue;
                        }
                        // When validateCodeNum returns true for the code in ssms1, the member is
                        // recorded as exempt and skipped.
                        if (sa.validateCodeNum("ssms1", member.CodeNo.ToString()))
                        {
                            member.status = "0";
                            member.remarks = "Failed, this code number is exempted in sending SMS.";
                            updateSmsStatus(member.CodeNo, member.remarks, member.status);
                            failedcount++;
                            continue;
                        }
                        // Compares against the string "True". The statuses this class writes are
                        // "0" and "1".
                        if (member.status == "True")
                        {
                            member.status = "0";
                            member.remarks = "Failed, already sent sms.";
                            updateSmsStatus(member.CodeNo, member.remarks, member.status);
                            failedcount++;
                            continue;
                        }

                        // @DATEASOF is filled with today's date, not the member's dateasof. The
                        // balances use the default decimal ToString.
                        string message = NotifyMsg.Replace("@DATEASOF", DateTime.Now.ToString("yyyy-MM-dd"));
                        message = message.Replace("@PRINCIPAL", member.PrincipalBalance.ToString());
                        message = message.Replace("@INTEREST", member.InterestBalance.ToString());

                        // sb holds exactly one message at a time and is reset after each member.
                        sb.Append(message);
                        // These values are set before the send. When the send fails, the stored
                        // row receives "0" and the failure text, while the member object keeps "1"
                        // and "Sent".
                        member.status = "1";
                        member.remarks = "Sent";
                        // Only the exact return value "Success" counts as sent. Any other result
                        // is counted as failed.
                        if (sms.sendSMSSingle(sb.ToString(), member.ContactNumber) == "Success")
                        {
                            sentCount++;
                            updateSmsStatus(member.CodeNo, member.remarks, member.status);
                        }
                        else
                        {
                            failedcount++;
                            updateSmsStatus(member.CodeNo, "Failed, it's either can't connect to sms or sms configuration was turned off.", "0");
                        }
                        sb = new StringBuilder();
                    }
                }
                // failedcount includes both the members skipped by the checks above and the sends
                // that did not return "Success".
                return "Number of SMS Sent successfully: " + sentCount + ", Number of SMS Sent Failed: " + failedcount + ".";
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
