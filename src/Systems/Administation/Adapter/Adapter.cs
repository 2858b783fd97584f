/*
 * Writes unextracted transactions from a MySQL database out to CSV files, and splits payment
 * amounts across the lines they settle into the tmp_ip table. RunStoredProcedure first loads the
 * branch code and output folder into fields, then runs one export per transaction family: a SELECT
 * ... INTO OUTFILE followed by an update that flags the source headers extracted='Y', committed
 * together. LoopThroughPayment separately empties tmp_ip, then for each qualifying payment header
 * fetches its lines with GetPaymentDataTable and hands them to IP, which writes the allocated
 * amounts. Most methods build their own DatabaseConfiguration, and the private ones overwrite the
 * shared dbConfig field. UserGroupAdapter reads ssug0 into a list of UserGroup objects.
 */
namespace GARVEREL.Systems.Administation.Adapter
{
    using System;
    using System.Collections.Generic;
    using GARVEREL.Systems.Administation.Class;
    using GARVEREL.Database;
    using System.Data;
    using MySql.Data.MySqlClient;
    /// <summary>
    /// Serves two roles: the instance that runs the exports and allocation, and the per-row objects
    /// that IP creates and passes to InsertToTemp. The public properties matter only on those row
    /// objects, except BranchCode, which getBranchCode also sets for the export file names.
    /// </summary>
    class StoreProc
    {

        /// <summary>
        /// Copied from frmLogin.idUser once, when the object is constructed, so a later change
        /// there does not reach an existing instance; IP stamps it on every tmp_ip row.
        /// </summary>
        private string idUser = frmLogin.idUser;


        public string MainSegment { get; set; }
        public string BusinessSegment { get; set; }
        public string BranchCode { get; set; }
        public string TransType { get; set; }
        public string Reference { get; set; }
        public DateTime TransDate { get; set; }
        public string MemberId { get; set; }
        public string Crossreference { get; set; }
        public string IdpaymentMethod { get; set; }
        public string Debit { get; set; }
        /// <summary>
        /// IP puts either the line's account code or an empty string here, depending on the cross
        /// reference; Debit is always left empty.
        /// </summary>
        public string Credit { get; set; }
        public string CheckNo { get; set; }
        public DateTime CheckDate { get; set; }
        public string Bank { get; set; }
        /// <summary>
        /// On a tmp_ip row this is the part of one payment applied to one line, not the line's full
        /// amount.
        /// </summary>
        public decimal Amount { get; set; }
        public string Posted { get; set; }
        public string IdUser { get; set; }
        /// <summary>
        /// Prefix placed directly before subfolder names such as "GI/", so it needs its own
        /// trailing separator: "/exports/" gives
        /// "/exports/GI/GI&lt;branch&gt;&lt;timestamp&gt;.csv". It stays empty until getCsvPath
        /// runs.
        /// </summary>
        public string csvPath = string.Empty;
        /// <summary>
        /// Each private method replaces this with a fresh instance, so after any call it holds only
        /// the last connection opened.
        /// </summary>
        private DatabaseConfiguration dbConfig;
        /// <summary>
        /// IP assigns a new object here for every tmp_ip row, so fields a row leaves unset (the
        /// check fields for CASH) keep their defaults and are not left over from the previous row.
        /// </summary>
        private StoreProc sp;

        /// <summary>
        /// Loads the configured output folder into csvPath; the export methods build their file
        /// names from it, so it must run before them.
        /// </summary>
        private void getCsvPath()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select configValue from ssgs0 where configname='FLAT_FILE_PATH'", dbConfig.conn);
            var _getConfigValue = dbConfig.cmd.ExecuteReader();

            if (_getConfigValue.HasRows)
            {
                // If several rows match, the last one read wins; with no match csvPath keeps
                // whatever it held before.
                while (_getConfigValue.Read())
                {
                    csvPath = _getConfigValue["configValue"].ToString();
                }

            }
            // The reader is closed before the connection is closed.
            _getConfigValue.Close();
            dbConfig.Close_Connection(dbConfig.conn);
        }


        /// <summary>
        /// Loads BranchCode from the first row of sscs0; "limit 1" means at most one row is read.
        /// With no row, BranchCode keeps its previous value, which is null on a fresh instance.
        /// </summary>
        private void getBranchCode()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select branchCode from sscs0 limit 1", dbConfig.conn);
            var _getBranchCode = dbConfig.cmd.ExecuteReader();

            if (_getBranchCode.HasRows)
            {
                while (_getBranchCode.Read())
                {
                    BranchCode = _getBranchCode["branchCode"].ToString();
                    // Hyphens are dropped before the code goes into file names, e.g. "01-02"
                    // becomes "0102".
                    BranchCode = BranchCode.Replace("-", "");
                }

            }
            _getBranchCode.Close();
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Allocates each OR payment of one transaction over its open lines in dt, in table order,
        /// writing one tmp_ip row per payment/line pair. Example: payment 1000 with change 200
        /// gives 800; lines of 500 and 600 produce rows of 500 (line now 0) and 300 (line now 300),
        /// and the next payment continues on the 300 left.
        /// </summary>
        public void IP(int transNum, DataTable dt)
        {
            DataTable dtFp = new DataTable();
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // Only OR payment rows with a positive amount for this transaction are allocated.
            MySqlDataAdapter da = new MySqlDataAdapter("select * from ftp00 where transNum=@transNum and transType='OR' and amount>0", dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            da.Fill(dtFp);
            da.Dispose();

            decimal amount, amt;
            amt = 0;

            foreach (DataRow drfp in dtFp.Rows)
            {
                // A NULL changeAmount reads as DBNull, whose ToString() is "", so it is treated as
                // no change.
                if (drfp["changeAmount"].ToString() != "")
                {
                    // The net amount allocated is what was tendered minus change, e.g. 1000 - 200
                    // = 800.
                    amt = (decimal.Parse(drfp["amount"].ToString()) - decimal.Parse(drfp["changeAmount"].ToString()));
                }
                else
                {
                    amt = decimal.Parse(drfp["amount"].ToString());
                }

                // One pass spreads this payment over the lines still open in dt; a part that
                // exceeds them has no line left to go to and is not spread.
                if (amt > 0)
                {

                    foreach (DataRow dr in dt.Rows)
                    {


                        // "Amount" holds what is still open on the line; it is rewritten below, so
                        // later payment rows see only the remainder.
                        amount = decimal.Parse(dr["Amount"].ToString());

                        // Lines already settled to zero by an earlier payment are skipped.
                        if (amount > 0)
                        {

                            // The payment covers the whole remaining line, so the row carries the
                            // full line amount.
                            if (amount <= amt)
                            {

                                sp = new StoreProc();
                                sp.MainSegment = "";
                                sp.BusinessSegment = "";
                                sp.BranchCode = dr["branchCode"].ToString();
                                sp.TransType = "OR";
                                sp.Reference = dr["Reference"].ToString();
                                sp.TransDate = DateTime.Parse(dr["TransDate"].ToString());
                                sp.MemberId = dr["MemberId"].ToString();
                                sp.Crossreference = dr["CrossReference"].ToString();
                                sp.IdpaymentMethod = drfp["paymentCode"].ToString();
                                sp.Debit = "";

                                // An empty cross reference, or one starting with "JV", sends the
                                // amount to the line's account code as Credit and blanks the cross
                                // reference; any other cross reference is kept and Credit is left
                                // empty.
                                if (dr["CrossReference"].ToString() == "" || dr["CrossReference"].ToString().Substring(0, 2) == "JV")
                                {
                                    sp.Credit = dr["AccountCode"].ToString();
                                    sp.Crossreference = string.Empty;
                                }
                                else
                                {
                                    sp.Crossreference = dr["CrossReference"].ToString();
                                    sp.Credit = "";
                                }

                                // Any payment code other than "CASH" copies check number, date and
                                // bank from the payment row; for CASH these stay null and
                                // DateTime.MinValue.
                                if (sp.IdpaymentMethod != "CASH")
                                {
                                    sp.CheckNo = drfp["checkNumber"].ToString();
                                    sp.CheckDate = DateTime.Parse(drfp["checkDate"].ToString());
                                    sp.Bank = drfp["bankCode"].ToString();
                                }

                                sp.Amount = amount;
                                sp.Posted = null;
                                sp.IdUser = idUser;


                                // The insert runs on the same connection that holds the
                                // transaction begun above, so it is committed with the final
                                // Commit.
                                InsertToTemp(dbConfig.conn, sp);

                                // Example: 800 - 500 leaves 300 of the payment for the next line,
                                // and the line drops to 0.
                                amt -= amount;
                                amount = 0;
                                // The change is written back into the caller's DataTable, not only
                                // into a local variable.
                                dr["Amount"] = amount;

                                // Once the payment is used up, the remaining lines are left for
                                // the next payment row.
                                if (amt == 0)
                                {
                                    break;
                                }
                            }
                            else if (amount > amt)
                            {

                                sp = new StoreProc();
                                sp.MainSegment = "";
                                sp.BusinessSegment = "";
                                sp.BranchCode = dr["branchCode"].ToString();
                                sp.TransType = "OR";
                                sp.Reference = dr["Reference"].ToString();
                                sp.TransDate = DateTime.Parse(dr["TransDate"].ToString());
                                sp.MemberId = dr["MemberId"].ToString();
                                sp.IdpaymentMethod = drfp["paymentCode"].ToString();
                                sp.Debit = "";

                                if (dr["CrossReference"].ToString() == "" || dr["CrossReference"].ToString().Substring(0, 2) == "JV")
                                {
                                    sp.Credit = dr["AccountCode"].ToString();
                                    sp.Crossreference = string.Empty;
                                }
                                else
                                {
                                    sp.Crossreference = dr["CrossReference"].ToString();
                                    sp.Credit = "";
                                }

                                if (sp.IdpaymentMethod != "CASH")
                                {
                                    sp.CheckNo = drfp["checkNumber"].ToString();
                                    sp.CheckDate = DateTime.Parse(drfp["checkDate"].ToString());
                                    sp.Bank = drfp["bankCode"].ToString();
                                }

                                // The whole remaining payment goes to this line, e.g. 300 of a 600
                                // line.
                                sp.Amount = amt;
                                sp.Posted = null;
                                sp.IdUser = idUser;
                                InsertToTemp(dbConfig.conn, sp);

                                amount -= amt;
                                amt = 0;
                                // Example: 600 - 300 leaves 300 open on this line; amt is now 0,
                                // so the check below always breaks out here.
                                dr["Amount"] = amount;

                                if (amt == 0)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // This update is not limited to transNum: it flags every fp000 row still marked 'N',
            // and it is committed together with this transaction's inserts.
            UpdateExtracted(dbConfig.conn);

            // Commits the inserts and the flag update together.
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Uses the caller's connection; the new DatabaseConfiguration serves only to build and run
        /// the command.
        /// </summary>
        void UpdateExtracted(MySqlConnection conn)
        {
            DatabaseConfiguration dbCommit = new DatabaseConfiguration();
            dbCommit.Execute_Tsql("update fp000 set extracted='Y' where extracted='N'", conn);
            dbCommit.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one allocation row into tmp_ip on the caller's connection. MainSegment,
        /// BusinessSegment and Posted are not among the inserted columns.
        /// </summary>
        void InsertToTemp(MySqlConnection conn, StoreProc sp)
        {
            DatabaseConfiguration dbCommit = new DatabaseConfiguration();
            dbCommit.Execute_Tsql("insert into tmp_ip (branchCode,transType,reference,transDate,memberId,crossreference,idpaymentMethod,debit,credit,checkNo,checkDate,bank,amount,idUser) values (@branchCode,@transType,@reference,@transDate,@memberId,@crossreference,@idpaymentMethod,@debit,@credit,@checkNo,@checkDate,@bank,@amount,@idUser)", conn);
            dbCommit.cmd.Parameters.AddWithValue("@branchCode", sp.BranchCode);
            dbCommit.cmd.Parameters.AddWithValue("@transType", sp.TransType);
            dbCommit.cmd.Parameters.AddWithValue("@reference", sp.Reference);
            dbCommit.cmd.Parameters.AddWithValue("@transDate", sp.TransDate);
            dbCommit.cmd.Parameters.AddWithValue("@memberId", sp.MemberId);
            dbCommit.cmd.Parameters.AddWithValue("@crossreference", sp.Crossreference);
            dbCommit.cmd.Parameters.AddWithValue("@idpaymentMethod", sp.IdpaymentMethod);
            dbCommit.cmd.Parameters.AddWithValue("@debit", sp.Debit);
            dbCommit.cmd.Parameters.AddWithValue("@credit", sp.Credit);
            dbCommit.cmd.Parameters.AddWithValue("@checkNo", sp.CheckNo);
            dbCommit.cmd.Parameters.AddWithValue("@checkDate", sp.CheckDate);
            dbCommit.cmd.Parameters.AddWithValue("@bank", sp.Bank);
            dbCommit.cmd.Parameters.AddWithValue("@amount", sp.Amount);
            dbCommit.cmd.Parameters.AddWithValue("@idUser", sp.IdUser);
            dbCommit.cmd.ExecuteNonQuery();
        }

        //************************[IP]****************************

        public DataTable GetPaymentDataTable(int transNum)
        {
            // Returns the lines of one transaction (fp100 joined to its fp000 header) with the
            // columns IP reads. IP uses names such as "Amount" and "CrossReference"; DataTable
            // column lookup ignores case, so these match the lower-case query names.
            DataTable dt = new DataTable();
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter a = new MySqlDataAdapter("select a.transDate, b.crossreference, a.reference, b.amount, a.memberId, b.accountCode, a.branchCode from fp000 a, fp100 b where a.transNum = b.transNum and a.transNum =@transNum", dbConfig.conn);
            a.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            a.Fill(dt);
            a.Dispose();
            return dt;
        }



        /// <summary>
        /// Rebuilds tmp_ip from scratch: empties it, then runs IP once for each qualifying payment
        /// header.
        /// </summary>
        public void LoopThroughPayment()
        {

            // Runs first, in its own committed transaction, so tmp_ip holds only rows from this
            // pass.
            TruncateTempTable();

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // Only headers with extracted='N', cancelled=0, type 1 and an account code outside the
            // two listed are processed.
            dbConfig.Execute_Tsql("select transNum from fp000 where extracted='N' and cancelled=0 and accountCode not in ('215010000000000','215020000000000') and type =1", dbConfig.conn);
            var _getTransNum = dbConfig.cmd.ExecuteReader();

            if (_getTransNum.HasRows)
            {
                while (_getTransNum.Read())
                {
                    // The header's transNum is parsed once for the line query and once for IP;
                    // each IP call opens and commits its own transaction while this reader stays
                    // open on its own connection.
                    IP(int.Parse(_getTransNum["transNum"].ToString()), GetPaymentDataTable(int.Parse(_getTransNum["transNum"].ToString())));
                }
            }
            _getTransNum.Close();
            dbConfig.Close_Connection(dbConfig.conn);

        }

        /// <summary>
        /// Empties tmp_ip in a committed transaction of its own.
        /// </summary>
        void TruncateTempTable()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("truncate table tmp_ip", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);

        }

        /// <summary>
        /// Runs every CSV export in a fixed order. Each export commits separately, so an exception
        /// in one stops the later ones while the earlier files and flags remain.
        /// </summary>
        public void RunStoredProcedure()
        {
            // These two must come first, since every export builds its file name from BranchCode
            // and csvPath.
            getBranchCode();
            getCsvPath();

            Ar();
            Gr();

            Rc();
            Rg();
            Rv();

            Gi();

            // Runs last; it reads fp000, fp100, ftp00 and sapt0 directly, not tmp_ip, and then
            // flags every ftp00 and fp000 row still marked 'N'.
            ExtractIp();
        }

        /// <summary>
        /// Exports uncancelled iii00/iii10 transactions of types ST, SO, AU and SP not yet
        /// extracted, with their branch's segments, ordered by date.
        /// </summary>
        private void Gi()
        {

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // INTO OUTFILE makes the MySQL server write the file on its own host; it will not
            // overwrite an existing file or create the GI folder, so the timestamp in the name
            // gives each run a new file.
            dbConfig.Execute_Tsql("SELECT d.mainSegment, d.businessSegment, a.branchCode, a.transtype, " +
                                    " a.reference,  a.transdate, a.towarehouse, a.idUser,  " +
                                    " b.itemCode, b.quantity, b.uomCode, a.fromWarehouse, ''  " +
                                    " FROM iii00 a, iii10 b, ssb00 c, ssbs0 d  where  a.transNUm = b.transNum " +
                                    " and a.branchCode = c.branchCode  and c.businessSegment = d.businessSegment " +
                                    " and a.cancelled = 0  and a.transType in ('ST', 'SO', 'AU', 'SP')  and a.extracted = 'N'  order by a.transDate " +
                                    " INTO OUTFILE '" + csvPath + "GI/GI" + BranchCode + System.DateTime.Now.ToString("yyyyMMddHmmss") + ".csv' FIELDS " +
                                    " TERMINATED BY ',' ENCLOSED BY '\"' LINES TERMINATED BY '\r\n'", dbConfig.conn);

            dbConfig.cmd.ExecuteNonQuery();
            // The type list must match the SELECT above so that exactly the exported kinds are
            // flagged.
            dbConfig.Execute_Tsql("update iii00 set extracted='Y' where extracted ='N' and transType in ('ST','SO', 'AU','SP')", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Exports uncancelled prv00/prv10 rows of type RV not yet extracted, then flags those
        /// headers, in one transaction.
        /// </summary>
        private void Rv()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // The file goes under an RV subfolder of csvPath with the branch code and a timestamp
            // in its name.
            dbConfig.Execute_Tsql("SELECT d.mainSegment, d.businessSegment, a.branchCode, a.transtype,  " +
                                    "a.reference,  a.transdate, a.vendorCode, a.idUser, a.crossreference, " +
                                    " b.itemCode, b.quantity, b.uomCode, b.price, b.conversion, a.toWarehouse, ''  " +
                                    "FROM prv00 a, prv10 b, ssb00 c, ssbs0 d  where  a.transNUm = b.transNum " +
                                    "and a.branchCode = c.branchCode  and c.businessSegment = d.businessSegment " +
                                    " and a.cancelled = 0  and a.transType in ('RV')  and a.extracted = 'N'  order by a.transDate " +
                                    " INTO OUTFILE '" + csvPath + "RV/RV" + BranchCode + System.DateTime.Now.ToString("yyyyMMddHmmss") + ".csv' FIELDS " +
                                    " TERMINATED BY ',' ENCLOSED BY '\"' LINES TERMINATED BY '\r\n'", dbConfig.conn);

            dbConfig.cmd.ExecuteNonQuery();
            // Flags RV headers only, the same type the export selected.
            dbConfig.Execute_Tsql("update prv00 set extracted='Y' where extracted ='N' and transType in ('RV')", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Writes the payment CSV from two result sets joined by UNION ALL, then flags payments as
        /// extracted.
        /// </summary>
        private void ExtractIp()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // The first part takes fp000 payments of types 1 and 2 through fp100 to their ftp00
            // detail, blanking cross references that start with 'FA'. The second builds OR rows
            // from SI payments in ftp00, with reference "<date>-<memberId>", cross reference
            // "SI-<date>-<memberId>" and change subtracted when positive, e.g. 1000 with change
            // 200 gives 800.
            dbConfig.Execute_Tsql("SELECT e.mainSegment, e.businessSegment, a.branchCode, 'OR',  " +
                                    "a.reference, a.transdate, a.memberId,if (left(b.crossreference,2)='FA','',b.crossreference), c.paymentcode,  " +
                                    "'' debit, if (b.crossreference='' or left(b.crossreference,2)='fa',b.accountcode, ''), ifnull(c.checknumber, ''), " +
                                    "if (c.paymentcode = 'CASH','',c.checkdate) 'checkDate', ifnull(c.bankCode, ''), b.amount, '' FROM fp000 a, fp100 b, " +
                                    "ftp00 c, ssb00 d, ssbs0 e  " +
                                    "where  a.transnum = b.transNum " +
                                    "and b.detailnum = c.ordetailnum " +
                                    "and a.branchCode = d.branchCode " +
                                    "and d.businessSegment = e.businessSegment " +
                                    "and c.transtype = 'or' and a.type in ('1','2') and a.extracted='N' and a.cancelled =0 " +
                                    "union all " +
                                    "SELECT d.mainSegment, d.businessSegment, a.branchCode, 'OR',  concat(date_format(transDate, '%Y-%m-%d'), '-', a.memberId) 'reference',  a.transdate, a.memberId, " +
                                    " concat('SI-', date_format(transDate, '%Y-%m-%d'), '-', a.memberId) 'crossreference', b.paymentCode, '' debit, '' credit,  " +
                                    " ifnull(b.checknumber,''),if (b.paymentCode = 'CASH','',b.checkdate) 'checkDate',  " +
                                    " ifnull(b.bankCode,''),if (b.changeAmount > 0,b.amount - b.changeAmount, b.amount) 'amount','' posted  " +
                                    " FROM sapt0 a, ftp00 b, ssb00 c, ssbs0 d  " +
                                    " where  a.transNum = b.transNum  " +
                                    " and b.amount > 0  " +
                                    " and b.transType = 'SI'  " +
                                     "and b.extracted='N' and a.branchCode = c.branchCode  and c.businessSegment = d.businessSegment and a.cancelled =0" +
                                    " INTO OUTFILE '" + csvPath + "IP/IP" + BranchCode + System.DateTime.Now.ToString("yyyyMMddHmmss") + ".csv' FIELDS TERMINATED BY ',' " +
                                    " ENCLOSED BY '\"' LINES TERMINATED BY '\r\n'", dbConfig.conn);

            dbConfig.cmd.ExecuteNonQuery();

            // Flags every ftp00 row still marked 'N', whatever its transType, not only those
            // written above.
            dbConfig.Execute_Tsql("update ftp00 set extracted='Y' where extracted ='N'", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            // Flags every fp000 row still marked 'N'; committed together with the export and the
            // ftp00 update.
            dbConfig.Execute_Tsql("update fp000 set extracted='Y' where extracted ='N'", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();

            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);

        }

        /// <summary>
        /// Exports uncancelled prg00/prg10 rows of type RG not yet extracted, with the source
        /// warehouse, then flags those headers in the same transaction.
        /// </summary>
        private void Rg()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT d.mainSegment, d.businessSegment, a.branchCode, a.transtype, " +
                                    "a.reference,  a.transdate, a.vendorCode, a.idUser, a.crossreference, " +
                                    "b.itemCode, b.quantity, b.uomCode, b.price, b.conversion, a.fromWarehouse, ''  " +
                                    "FROM prg00 a, prg10 b, ssb00 c, ssbs0 d  where  a.transNUm = b.transNum " +
                                    "and a.branchCode = c.branchCode  and c.businessSegment = d.businessSegment " +
                                    " and a.cancelled = 0  and a.transType in ('RG')  and a.extracted = 'N'  order by a.transDate " +
                                    " INTO OUTFILE '" + csvPath + "RG/RG" + BranchCode + System.DateTime.Now.ToString("yyyyMMddHmmss") + ".csv' FIELDS " +
                                    " TERMINATED BY ',' ENCLOSED BY '\"' LINES TERMINATED BY '\r\n'", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.Execute_Tsql("update prg00 set extracted='Y' where extracted ='N' and transType in ('RG')", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Exports uncancelled sapr0/sapr1 rows of type RC not yet extracted, including member,
        /// signatory and selling price, then flags those headers in the same transaction.
        /// </summary>
        private void Rc()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT d.mainSegment, d.businessSegment, a.branchCode, a.transtype, " +
                                    "a.reference,  a.transdate, a.memberId, a.idUser, a.signatory, a.crossreference, " +
                                    "a.lrbatch, a.lrtype, " +
                                    " b.itemCode, b.quantity, b.uomCode, b.sellingPrice, b.discount, a.warehouseCode, b.conversion, '' " +
                                    "FROM sapr0 a, sapr1 b, ssb00 c, ssbs0 d  where  a.transNUm = b.transNum " +
                                    "and a.branchCode = c.branchCode  and c.businessSegment = d.businessSegment " +
                                    "  and a.cancelled = 0  and a.transType in ('RC')  and a.extracted = 'N'  order by a.transDate " +
                                    " INTO OUTFILE '" + csvPath + "RC/RC" + BranchCode + System.DateTime.Now.ToString("yyyyMMddHmmss") + ".csv' FIELDS " +
                                    " TERMINATED BY ',' ENCLOSED BY '\"' LINES TERMINATED BY '\r\n'", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.Execute_Tsql("update sapr0 set extracted='Y' where extracted ='N' and transType in ('RC')", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Exports uncancelled iir00/iir10 rows of types RR and TR not yet extracted, then flags
        /// those headers in the same transaction.
        /// </summary>
        private void Gr()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT d.mainSegment, d.businessSegment, a.branchCode, a.transtype, " +
                                    "a.reference,  a.transdate, a.fromwarehouse, a.idUser, a.crossreference, " +
                                    " b.itemCode, b.quantity, b.uomCode, b.price, a.toWarehouse, '' " +
                                    "FROM iir00 a, iir10 b, ssb00 c, ssbs0 d where " +
                                    " a.transNUm = b.transNum  and a.branchCode = c.branchCode  and c.businessSegment = d.businessSegment " +
                                    " and a.cancelled = 0  and a.transType in ('RR','TR')  and a.extracted = 'N'  order by a.transDate  " +
                            " INTO OUTFILE '" + csvPath + "GR/GR" + BranchCode + System.DateTime.Now.ToString("yyyyMMddHmmss") + ".csv' FIELDS " +
                                    " TERMINATED BY ',' ENCLOSED BY '\"' LINES TERMINATED BY '\r\n'", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.Execute_Tsql("update iir00 set extracted='Y' where extracted ='N' and transType in ('RR','TR')", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);

        }

        /// <summary>
        /// Exports sapt0/sapt1 lines of the listed types that are uncancelled, not yet extracted
        /// and have noeffectoninventory = 0, then flags the headers.
        /// </summary>
        private void Ar()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // Lines are grouped by reference, item and unit with quantity summed, so one item
            // split over several lines comes out as one row. For SI the exported reference becomes
            // "SI-<date>-<memberId>", while "detreference" keeps the original.
            dbConfig.Execute_Tsql("SELECT d.mainSegment, d.businessSegment, a.branchCode, a.transtype, " +
                                    "if (transType = 'SI', concat(transType, '-', DATE_FORMAT(transDate, '%Y-%m-%d'), '-', memberId),a.reference) 'reference', " +
                                     "a.reference 'detreference', " +
                                    " ifnull(a.signatory, ''), a.transdate, a.memberid, " +
                                    "b.itemCode, sum(b.quantity) 'quantity', b.uomCode, b.sellingPrice,b.feedsDiscount,a.warehouseCode, a.idUser, " +
                                    "ifnull(a.lrBatch, ''), " +
                                    "ifnull(a.lrType, ''), " +
                                    "b.conversion, ''" +
                                    " FROM sapt0 a, sapt1 b, ssb00 c, ssbs0 d  where  a.transNUm = b.transNum  and a.branchCode = c.branchCode " +
                                    "and c.businessSegment = d.businessSegment  and a.cancelled = 0 and a.noeffectoninventory = 0 " +
                                    "and a.transType in ('AP','CG','CI','CO','CT','EC','FS','SI','SR','VS','CS') " +
                                    "and a.extracted = 'N'  group by a.reference, b.itemcode, b.uomCode order by a.transDate " +
                                    "INTO OUTFILE '" + csvPath + "AR/AR" + BranchCode + System.DateTime.Now.ToString("yyyyMMddHmmss") + ".csv' FIELDS TERMINATED BY ',' " +
                                    " ENCLOSED BY '\"' LINES TERMINATED BY '\r\n'", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();

            // This update has no noeffectoninventory or cancelled condition, so rows of the listed
            // types that the export skipped are flagged as well.
            dbConfig.Execute_Tsql("update sapt0 set extracted = 'Y' where extracted = 'N' and transType in ('AP', 'CG', 'CI', 'CO', 'CT', 'EC', 'FS', 'SI', 'SR', 'VS', 'CS')", dbConfig.conn);
            dbConfig.cmd.ExecuteNonQuery();

            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }
    }

    /// <summary>
    /// Reads the user group table for callers that need the full list.
    /// </summary>
    class UserGroupAdapter
    {
        private string idUser = frmLogin.idUser;
        private DatabaseConfiguration dbconfig;
        /// <summary>
        /// Returns one UserGroup per ssug0 row with its code and description; an empty table gives
        /// an empty list, not null.
        /// </summary>
        public List<UserGroup> getUserGroup()
        {
            List<UserGroup> ugList = new List<UserGroup>();

            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);

            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("select * from ssug0", dbconfig.conn);
            var usrGrp = dbconfig.cmd.ExecuteReader();

            if (usrGrp.HasRows)
            {
                while (usrGrp.Read())
                {
                    ugList.Add(new UserGroup()
                    {
                        userGroup = usrGrp["userGroup"].ToString(),
                        description = usrGrp["description"].ToString()
                    });
                }
            }
            // The reader is closed before the connection, and the list is returned only after both
            // are closed.
            usrGrp.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return ugList;
        }
    }
}
