/*
 * Reads and writes weight-slip rows in the MySQL table sapp0. It looks up the member or hauler a
 * slip belongs to and counts the heads still open in a member's batch. Each public method puts a
 * new DatabaseConfiguration into the shared dbconfig field, runs its SQL through dbconfig.cmd and
 * closes the connection in a finally block. Saving a new slip takes a transaction number and a
 * reference series, reduces the batch's head quantity, inserts the header, advances the series and
 * adds the total to the hauler's charge, all inside one transaction. Editing follows the same path
 * with the edit-aware head and charge calls. The private insert and update helpers build their
 * commands on whatever dbconfig the calling method last assigned.
 */
using System;
using System.Linq;

namespace GARVEREL.Sales.Paiwi.Adapter {
    class AdapterWeightSlip {
		/// <summary>
		/// Reassigned at the start of every public method. The private helpers
		/// insertHeaderWeightSlip and updateHeaderWeightSlip run their commands on dbconfig.conn,
		/// not on their conn argument, so they only work after the caller has set this field and
		/// begun its transaction.
		/// </summary>
		GARVEREL.Database.DatabaseConfiguration dbconfig;
        /// <summary>
        /// Created anew in registerWeightSlip and updateWeightSlip. In registerWeightSlip it
        /// supplies the reference, the series code and the account code and name for a new slip.
        /// </summary>
        Garverel.Global.Reference reference;
        /// <summary>
        /// Used by registerWeightSlip to pick the next sapp0 transaction number on the open
        /// connection.
        /// </summary>
        Garverel.Global.TransactionNumber tnum;
        /// <summary>
        /// Adjusts a batch's running head quantity. Its result is an error text, blank on success.
        /// </summary>
        AdapterPaiwi paiwi;
        /// <summary>
        /// Rebuilt by each customer lookup, so a lookup never returns fields left over from an
        /// earlier member.
        /// </summary>
        GARVEREL.Customer.Class.Customers customers;
        /// <summary>
        /// Posts a slip's total to the hauler's charge account and advances the reference series,
        /// on the caller's connection.
        /// </summary>
        GARVEREL.Inventory.Adapter.TransactionAdapter transAdapter;
		/// <summary>
		/// Returns the member's id and a display name built from first name, middle initial, last
		/// name and suffix. When isHauler is set, it also returns the hauler's WS credit figures,
		/// and the query only matches members flagged ishauler. Both queries inner-join the member
		/// status, so a member whose status has no ccs00 row is not found. hasRow reports whether
		/// anything matched; with no match the member object is still returned, with its fields
		/// unset. If several rows come back, the last row read wins.
		/// </summary>
		public GARVEREL.Customer.Class.Customers GetCustomers(string memberId, bool isHauler, out bool hasRow) {
            try
            {
                customers = new GARVEREL.Customer.Class.Customers();
                customers.member = new GARVEREL.Customer.Class.Member();

                // The connection is opened before the query is set up, and the finally block
                // closes it even when the reader throws.
                dbconfig = new GARVEREL.Database.DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                if (isHauler)
                {
                    // The credit account is LEFT JOINed, so a hauler with no 'WS' account still
                    // matches, and the account columns come back NULL. Both queries wrap
                    // middleName in ifnull, since in MySQL CONCAT returns NULL if any part is
                    // NULL.
                    dbconfig.Execute_Tsql(@"SELECT 
                            m.memberId,
                            CONCAT(m.firstName,' ', left(ifnull(m.middleName,''), 1),' ', m.lastName, ' ', ifnull(m.suffixName,'')) as FullName, 
                            c.creditLimit,
                            c.chargeAmount,
                            c.creditbalance,
                            c.accountNumber,
                            c.terms,
                            c.interestRate
                        FROM cci00 m
                        inner join ccs00 s on m.memberStatus = s.statusNum
                        LEFT JOIN acl00 c ON m.memberId = c.memberId AND c.transType = 'WS'
                        where  m.memberId = @id AND ishauler = 1;", dbconfig.conn);
                }
                else
                {
                    // Only the id and name are selected here. The credit fields below must stay
                    // behind the isHauler check, because the reader's indexer throws for a column
                    // the result does not contain.
                    dbconfig.Execute_Tsql(@"SELECT
                            m.memberId,
                            CONCAT(m.firstName,' ', left(ifnull(m.middleName,''), 1),' ', m.lastName, ' ',ifnull(m.suffixName,'')) AS FullName
                        FROM cci00 m
                        INNER JOIN ccs00 s ON m.memberStatus = s.statusNum
                        WHERE m.memberId = @id", dbconfig.conn);
                }
                   
                    // The parameter is bound on dbconfig.cmd, the command the query text was set
                    // on. The SQL only runs at ExecuteReader.
                    dbconfig.cmd.Parameters.AddWithValue("@id", memberId);
                    MySql.Data.MySqlClient.MySqlDataReader dataRead = dbconfig.cmd.ExecuteReader();
                    if (dataRead.HasRows) {
                        while (dataRead.Read()) {
                            customers.member.MemberId = dataRead["memberId"].ToString();
                            customers.member.MemberFullName = dataRead["FullName"].ToString();
                            if (isHauler)
                            {
                                // When the LEFT JOIN finds no WS account, these columns are
                                // DBNull. They become 0 here because Convert.ToDecimal would throw
                                // on DBNull.
                                customers.member.CreditLimit = dataRead["creditlimit"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRead["creditlimit"]);
                                customers.member.creditBalance = dataRead["creditbalance"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRead["creditbalance"]);
                                customers.member.chargeAmount = dataRead["chargeAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRead["chargeAmount"]);
                                // A missing account number becomes an empty string, since
                                // DBNull.ToString returns String.Empty.
                                customers.member.AccountNumber = dataRead["accountnumber"].ToString();
                                // Terms is read as an integer, unlike the decimal credit columns
                                // around it.
                                customers.member.Terms = dataRead["terms"] == DBNull.Value ? 0 : Convert.ToInt32(dataRead["terms"]);
                                customers.member.InterestRate = dataRead["interestRate"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRead["interestRate"]);
                            }
                       
                        }
                               // Set only after all rows are read. A reader with no rows goes to
                               // the else branch and leaves every member field untouched.
                               hasRow = true;
                    } else {
                        hasRow = false;
                    }
                 
                return customers;
            }
             catch
            {
                throw;
            }
             finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
              }
            
        }
		 /// <summary>
		 /// Works like GetCustomers, but is meant for editing the slip numbered transnum. The
		 /// hauler's charge amount and credit balance come back with that slip's own total taken
		 /// out again, as the query comment explains. The non-hauler query and the row mapping are
		 /// the same as in GetCustomers. hasRow works the same way.
		 /// </summary>
		 public GARVEREL.Customer.Class.Customers GetCustomersUpdate(string memberId,string transnum,bool isHauler, out bool hasRow) {
            try {
                customers = new GARVEREL.Customer.Class.Customers();
                customers.member = new GARVEREL.Customer.Class.Member();

                dbconfig = new GARVEREL.Database.DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                if (isHauler)
                {
                    // a.total is this slip's own total for this hauler. The query backs it out:
                    // chargeAmount - total, creditbalance + total. For example, charge 5000,
                    // balance 2000 and slip total 1200 give 3800 and 3200. Without a matching
                    // sapp0 row, a.total counts as 0, so the stored values come back.
                    dbconfig.Execute_Tsql(@"SELECT 
                            m.memberId,
                            CONCAT(m.firstName,' ', left(ifnull(m.middleName,''), 1),' ', m.lastName, ' ', ifnull(m.suffixName,'')) as FullName, 
                            c.creditLimit,
                            (c.chargeAmount - ifnull(a.total,0)) as chargeAmount,
                            (c.creditbalance + ifnull(a.total,0)) as creditbalance,
                            c.accountNumber,
                            c.terms,
                            c.interestRate,
                            a.total
                        FROM cci00 m
                        inner join ccs00 s on m.memberStatus = s.statusNum
                        LEFT JOIN acl00 c ON m.memberId = c.memberId AND c.transType = 'WS'
                        LEFT JOIN sapp0 a on m.memberId = a.HaulerID AND a.transNum =@transnum
                        where m.memberId = @id AND ishauler = 1;", dbconfig.conn);
                }
                else
                {
                    dbconfig.Execute_Tsql(@"SELECT
                            m.memberId,
                            CONCAT(m.firstName,' ', left(ifnull(m.middleName,''), 1),' ', m.lastName, ' ',ifnull(m.suffixName,'')) as FullName
                        FROM cci00 m
                        inner join ccs00 s on m.memberStatus = s.statusNum
                        where m.memberId = @id", dbconfig.conn);
                }
                
                dbconfig.cmd.Parameters.AddWithValue("@id", memberId);
                // Matched against sapp0.transNum in the hauler query's LEFT JOIN. This selects
                // which slip's total is backed out of the account figures.
                dbconfig.cmd.Parameters.AddWithValue("@transnum", transnum);
                MySql.Data.MySqlClient.MySqlDataReader dataRead = dbconfig.cmd.ExecuteReader();
                if(dataRead.HasRows) {
                    while(dataRead.Read()) {
                        customers.member.MemberId = dataRead["memberId"].ToString();
                        customers.member.MemberFullName = dataRead["FullName"].ToString();
                        if (isHauler)
                        {
                            customers.member.CreditLimit = dataRead["creditlimit"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRead["creditlimit"]);
                            // This is the already adjusted balance from the SQL. With no WS
                            // account, c.creditbalance is NULL and NULL plus a.total stays NULL in
                            // SQL, so the balance reads 0 even when the slip has a total.
                            customers.member.creditBalance = dataRead["creditbalance"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRead["creditbalance"]);
                            // Likewise the charge amount after subtracting this slip's total. For
                            // example, charge 5000 and slip total 1200 arrive here as 3800.
                            customers.member.chargeAmount = dataRead["chargeAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRead["chargeAmount"]);
                            customers.member.AccountNumber = dataRead["accountnumber"].ToString();
                            customers.member.Terms = dataRead["terms"] == DBNull.Value ? 0 : Convert.ToInt32(dataRead["terms"]);
                            customers.member.InterestRate = dataRead["interestRate"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRead["interestRate"]);
                        }
                        
                    }
                    hasRow = true;
                } else {
                    hasRow = false;
                }
                return customers;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            
        }

		/// <summary>
		/// Saves a new slip in one database transaction. On success it returns true, an empty
		/// errorMessage and the new transNum. On any refusal or exception it rolls back, returns
		/// false, sets errorMessage and sets transNum to 0. The order matters: the number and
		/// reference are assigned to trans before the insert reads them, and the head quantity is
		/// reduced before anything is inserted.
		/// </summary>
		public bool registerWeightSlip(GARVEREL.Sales.Paiwi.Transaction.WeightSlip trans, out string errorMessage, out int transNum) {
            string errMsg = string.Empty;
            reference = new Garverel.Global.Reference();
            tnum = new Garverel.Global.TransactionNumber();
            dbconfig = new GARVEREL.Database.DatabaseConfiguration();
            paiwi = new AdapterPaiwi();
            transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
            
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // Every write below runs on dbconfig.conn inside this transaction, so the single
            // Commit or Rollback covers the head update, the insert, the series and the charge
            // together.
            dbconfig.Begin_transaction(dbconfig.conn);

            try {



                // Writes the new number into trans, because insertHeaderWeightSlip takes the
                // transNum column from trans.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPP0", "transNum");
                string series;
                int lastNum;
                string quantityOperator;

				string accountcode, accountname;

                // Besides returning the reference text, this fills series and lastNum. series is
                // later stored as the slip's transType and used for the charge; lastNum goes to
                // updateSeries. It also fills the account code and name for the slip.
                trans.reference = reference.getLastSeries(trans.transType, out series, out lastNum, dbconfig.conn, "Paiwi", out quantityOperator ,10 ,out accountcode , out accountname);

				// Copied onto trans.coa so the insert writes them to the accountCode and
				// accountName columns.
				trans.coa.accountCode = accountcode;
				trans.coa.accountName = accountname;
                string headError = null;
                // Takes numberOfHeads off the member's batch with the "-" operator. A non-blank
                // result means the reduction was refused; the else branch then rolls back and
                // nothing is inserted.
                headError = paiwi.updateHeadQuantity(dbconfig.conn, trans.paiwi.batch, trans.paiwi.type, trans.customer.member.MemberId, trans.numberOfHeads, "-");

                if (string.IsNullOrWhiteSpace(headError)) {
                    // The series code is passed as transCode and lands in the transType column,
                    // not the document type from trans.transType.
                    insertHeaderWeightSlip(trans, dbconfig.conn, series);

                    // The series is advanced only after the insert succeeds. If the insert throws,
                    // this line never runs and the rollback leaves the series as it was.
                    transAdapter.updateSeries(dbconfig.conn, series, lastNum, "Paiwi");
                    // Adds the slip total to the charge of the hauler in trans.customer.HaulerID,
                    // under trans.AccountNumber and with the series code.
                    transAdapter.updateCharge(dbconfig.conn, trans.customer.HaulerID, trans.total, "+", series, trans.AccountNumber);
                    // The out values are set only after Commit, so a failure in Commit goes to the
                    // catch and returns false with transNum 0.
                    dbconfig.trans.Commit();

                    transNum = trans.transNum;
                    errorMessage = errMsg;
                    return true;
                } else {
                    errMsg = headError;
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = errMsg;
                    transNum = 0;
                    return false;
                }
            } catch (Exception ex) {

                // An exception whose message starts with "Out of range" is reported as a negative
                // running quantity. Any other message is passed on unchanged, and a null message
                // falls to the else branch.
                if (ex.Message != null && ex.Message.StartsWith("Out of range")) {
                    errMsg = "Running quantity falls into negative, please review quantity";
                } else {
                    errMsg = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errMsg;
                transNum = 0;
                return false;
            } finally {
                // Runs after commit or rollback alike, so the connection is closed on every path.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
		/// <summary>
		/// Returns the PS heads minus the WS and MS heads for the slip's member, batch and type.
		/// For example, PS 100, WS 30 and MS 10 give union rows 100 and -40, which sum to 60. The
		/// query runs on the conn passed in, but this method also replaces the shared dbconfig
		/// field, which the insert and update helpers use. If no sapp0 row matches, the outer SUM
		/// is NULL; row["heads"] then gives an empty string and decimal.Parse throws
		/// FormatException.
		/// </summary>
		private decimal checkPSHeads(GARVEREL.Sales.Paiwi.Transaction.WeightSlip trans, MySql.Data.MySqlClient.MySqlConnection conn) {
            decimal heads = 0.00M;
            dbconfig = new GARVEREL.Database.DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            //LR heads
            dbconfig.Execute_Tsql(@"select sum(x.heads) as heads from(
  SELECT sum(heads) as heads FROM garverel.sapp0 where transType = 'PS' and memberId = @MemberId and lrbatch = @batch and lrtype = @type
  union all
  SELECT sum(heads) * -1 as heads FROM garverel.sapp0 where transType in ('WS', 'MS') and memberId = @MemberId and lrbatch = @batch and lrtype = @type
  ) as x; ", conn);

            dbconfig.cmd.Parameters.AddWithValue("@MemberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@batch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@type", trans.paiwi.type);
            MySql.Data.MySqlClient.MySqlDataReader MYSQLDataReader = dbconfig.cmd.ExecuteReader();

            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.Load(MYSQLDataReader);
            foreach (System.Data.DataRow row in dataTable.Rows) {
                // The outer SUM yields exactly one row, so this loop runs once.
                heads = decimal.Parse(row["heads"].ToString());
            }
            // The reader is closed here because a MySQL connection allows only one open reader,
            // and the conn belongs to the caller.
            MYSQLDataReader.Close();
            return heads;
        }

        /// <summary>
        /// Read once, when the adapter is created. An instance keeps that user id for every insert
        /// and edit, even if frmLogin.idUser changes later.
        /// </summary>
        private string idUser = frmLogin.idUser;
        /// <summary>
        /// Inserts one sapp0 row built from trans and takes part in the caller's open transaction.
        /// Any failure propagates to registerWeightSlip, which rolls back. Parameters are bound by
        /// name, so their order does not have to follow the column list. transCode is written to
        /// the transType column.
        /// </summary>
        private void insertHeaderWeightSlip(GARVEREL.Sales.Paiwi.Transaction.WeightSlip trans, MySql.Data.MySqlClient.MySqlConnection conn, string transCode) {
            dbconfig.Execute_Tsql("INSERT INTO sapp0 (sellingPenFee,wsReference,transNum, reference, total, transType, segmentCode, businessSegment, branchCode, transDate, memberId, memberName, lrBatch, lrType, heads, weekNumber, weight, uomCode, terms, cost, commission, pigletSource, grossWeight, remarks, idUser, InsideTisisi, NetSales, Discount, HaulerID, HaulerName, accountName, accountCode, accountNo, interestRate, developmentfund,status,CustomerName,otherCharges, terminalNo, IsBulk) VALUES (@sellingPenFee,@wsReference,@transNum, @reference, @total, @transType, @segmentCode, @businessSegment, @branchCode, @transDate, @memberId, @memberName, @lrBatch, @lrType, @heads, @weekNumber, @weight, @uomCode, @terms, @cost, @commission, @pigletSource, @grossWeight, @remarks, @idUser , @tisisi, @netsales, @discount, @haulerid, @haulername, @accountName, @accountCode, @accountNo,@interestRate, @devfund, @status,@customername,@othercharges, @terminalNo, @isbulk)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            // Only PersonName.FirstName is stored as memberName. getWS reads the column back into
            // FirstName, so whatever name the caller puts there round-trips through this one
            // field.
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName );
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@heads", trans.numberOfHeads);
            dbconfig.cmd.Parameters.AddWithValue("@weekNumber", trans.weekNumber);
            dbconfig.cmd.Parameters.AddWithValue("@weight", trans.weight);
            dbconfig.cmd.Parameters.AddWithValue("@uomCode", trans.uom.uomCode);
            dbconfig.cmd.Parameters.AddWithValue("@terms", trans.terms);
            dbconfig.cmd.Parameters.AddWithValue("@cost", trans.cost);
            dbconfig.cmd.Parameters.AddWithValue("@sellingPenFee", trans.sellingPenFee);
            dbconfig.cmd.Parameters.AddWithValue("@commission", trans.commission);
            dbconfig.cmd.Parameters.AddWithValue("@pigletSource", trans.pigletSource);
            dbconfig.cmd.Parameters.AddWithValue("@grossWeight", trans.grossWeight);
            dbconfig.cmd.Parameters.AddWithValue("@wsReference", trans.wsReference);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@status", trans.status);
            dbconfig.cmd.Parameters.AddWithValue("@tisisi", trans.InsideTISISI);
            dbconfig.cmd.Parameters.AddWithValue("@netsales", trans.NetSales);
            dbconfig.cmd.Parameters.AddWithValue("@discount", trans.Discount);
            dbconfig.cmd.Parameters.AddWithValue("@haulerid", trans.customer.HaulerID);
            dbconfig.cmd.Parameters.AddWithValue("@haulername", trans.customer.HaulerName);
            dbconfig.cmd.Parameters.AddWithValue("@devfund", trans.DevelopmentFund);
            // The user id and, two lines below, the terminal name come from the login form's
            // static values, not from trans.
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@accountNo", trans.AccountNumber);
            dbconfig.cmd.Parameters.AddWithValue("@interestRate", trans.InterestRate);
            dbconfig.cmd.Parameters.AddWithValue("@customername", trans.customer.CustomerName);
            dbconfig.cmd.Parameters.AddWithValue("@othercharges", trans.OtherCharges);
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            dbconfig.cmd.Parameters.AddWithValue("@isbulk", trans.IsBulk);
            dbconfig.cmd.ExecuteNonQuery();
        }

		/// <summary>
		/// Saves edits to the existing slip trans.transNum. It takes no new number or reference and
		/// leaves the series alone. It adjusts the batch heads using the old and new head counts,
		/// rewrites the header, and posts the total through updateChargeWS with the supplied charge
		/// amount and credit balance. Success and failure work as in registerWeightSlip, except
		/// that every exception message is returned unchanged.
		/// </summary>
		public bool updateWeightSlip(GARVEREL.Sales.Paiwi.Transaction.WeightSlip trans, decimal chargeamout,decimal creditbalance , out string errorMessage, out int transNum) {
            string errMsg = string.Empty;

            reference = new Garverel.Global.Reference();
            tnum = new Garverel.Global.TransactionNumber();
            paiwi = new AdapterPaiwi();
            dbconfig = new GARVEREL.Database.DatabaseConfiguration();
            transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                string headError = null;
                // Gets the slip number together with the old and new head counts. A non-blank
                // result stops the save before the header changes, and the else branch rolls back.
                headError = paiwi.updateHeadQuantityOnEdit(dbconfig.conn, trans.transNum, trans.paiwi.batch, trans.paiwi.type, trans.customer.member.MemberId, trans.oldnumberofheads, trans.numberOfHeads, "-");
                if (string.IsNullOrWhiteSpace(headError))
                {
                    updateHeaderWeightSlip(trans, dbconfig.conn);
                    // trans.transCode holds the stored transType column, which getWS fills. For a
                    // slip saved by registerWeightSlip, that is the series code it wrote.
                    transAdapter.updateChargeWS(dbconfig.conn, trans.customer.HaulerID, trans.total, "+", trans.transCode, trans.AccountNumber, chargeamout, creditbalance);
                    dbconfig.trans.Commit();

                    transNum = trans.transNum;
                    errorMessage = errMsg;
                    return true;
                }
                else
                {
                    errMsg = headError;
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = errMsg;
                    transNum = 0;
                    return false;
                }
            }
			catch (Exception ex) {
                    errMsg = ex.Message;
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = errMsg;
                    transNum = 0;
                    return false;
            } finally {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
		/// <summary>
		/// Rewrites the sapp0 row with the given transNum inside the caller's transaction. Only the
		/// columns in the SET list change. Transaction date, member, segment, branch, reference and
		/// transType keep their inserted values. If no row has that transNum, nothing is updated
		/// and no error is raised.
		/// </summary>
		private void updateHeaderWeightSlip(GARVEREL.Sales.Paiwi.Transaction.WeightSlip trans, MySql.Data.MySqlClient.MySqlConnection conn) {
            dbconfig.Execute_Tsql("UPDATE sapp0 set haulerid = @haulerid, haulername = @haulername, InsideTisisi = @tisisi, NetSales = @netsales, Discount = @discount,  sellingPenFee=@sellingPenFee,idUser=@editedBy,wsReference=@wsReference,weekNumber=@weekNumber, editedBy=@editedBy ,total = @total, lrBatch = @lrBatch, lrType = @lrType, heads = @heads, weight = @weight, uomCode = @uomCode, terms = @terms, cost = @cost, commission = @commission, pigletSource = @pigletSource, grossWeight = @grossWeight, remarks = @remarks, developmentfund = @devfund, customername=@customername, othercharges=@othercharges, edited=@edited, isbulk=@isbulk where transNum = @transNum;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@heads", trans.numberOfHeads);
            dbconfig.cmd.Parameters.AddWithValue("@weekNumber", trans.weekNumber);
            dbconfig.cmd.Parameters.AddWithValue("@weight", trans.weight);
            dbconfig.cmd.Parameters.AddWithValue("@uomCode", trans.uom.uomCode);
            dbconfig.cmd.Parameters.AddWithValue("@terms", trans.terms);
            dbconfig.cmd.Parameters.AddWithValue("@cost", trans.cost);
            dbconfig.cmd.Parameters.AddWithValue("@sellingPenFee", trans.sellingPenFee);
            dbconfig.cmd.Parameters.AddWithValue("@commission", trans.commission);
            dbconfig.cmd.Parameters.AddWithValue("@pigletSource", trans.pigletSource);
            dbconfig.cmd.Parameters.AddWithValue("@grossWeight", trans.grossWeight);
            dbconfig.cmd.Parameters.AddWithValue("@wsReference", trans.wsReference);
            dbconfig.cmd.Parameters.AddWithValue("@edited", trans.edited);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            // The current user goes into both idUser and editedBy, so after an edit idUser no
            // longer names the user who created the slip.
            dbconfig.cmd.Parameters.AddWithValue("@editedBy", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@tisisi", trans.InsideTISISI);
            dbconfig.cmd.Parameters.AddWithValue("@netsales", trans.NetSales);
            dbconfig.cmd.Parameters.AddWithValue("@discount", trans.Discount);
            dbconfig.cmd.Parameters.AddWithValue("@haulerid", trans.customer.HaulerID);
            dbconfig.cmd.Parameters.AddWithValue("@haulername", trans.customer.HaulerName);
            dbconfig.cmd.Parameters.AddWithValue("@devfund", trans.DevelopmentFund);
            dbconfig.cmd.Parameters.AddWithValue("@customername", trans.customer.CustomerName);
            dbconfig.cmd.Parameters.AddWithValue("@othercharges", trans.OtherCharges);
            dbconfig.cmd.Parameters.AddWithValue("@isbulk", trans.IsBulk);
            dbconfig.cmd.ExecuteNonQuery();
        }

		 /// <summary>
		 /// Returns one Paiwi weight slip for record navigation. With operand "&gt;" it returns the
		 /// next higher transNum; with "&lt;" it returns the next lower one. Otherwise it returns
		 /// the first or last slip, depending on orderBy. For example, transNum "15" with "&gt;"
		 /// returns slip 16 if it exists. Each nested object is created up front, so the caller
		 /// gets a usable object even when no row matches; its fields are then left as a new
		 /// WeightSlip holds them.
		 /// </summary>
		 public GARVEREL.Sales.Paiwi.Transaction.WeightSlip getWS(string transNum, string orderBy, string operand) {
            GARVEREL.Sales.Paiwi.Transaction.WeightSlip weightSlip = null;
            weightSlip = new GARVEREL.Sales.Paiwi.Transaction.WeightSlip();
            weightSlip.segment = new GARVEREL.Systems.Setup.Class.Segment();
            weightSlip.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
            weightSlip.branch = new GARVEREL.Systems.Setup.Class.Branch();
            weightSlip.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
            weightSlip.uom = new GARVEREL.Inventory.Class.UnitOfMeasure();
            weightSlip.customer = new GARVEREL.Customer.Class.Customers();
            weightSlip.customer.member = new GARVEREL.Customer.Class.Member();
            weightSlip.customer.member.PersonName = new GARVEREL.General_Information.Class.Name();
            weightSlip.customer.member.PersonAddress = new GARVEREL.General_Information.Class.Address();

            dbconfig = new GARVEREL.Database.DatabaseConfiguration();
            try {
                // Only the words "asc" or "desc" reach the SQL text. For example, " DESC " becomes
                // desc, and null or any other value becomes asc.
                string sortOrder = string.Equals((orderBy ?? string.Empty).Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                string query = string.Format("SELECT b.description,a.transNum, a.transDate, a.transType, a.reference, a.memberId, a.memberName, a.lrBatch, a.lrType, a.heads, a.age, a.weight, a.uomCode, a.terms, a.cost, a.total, a.commission, a.pigletSource, a.grossWeight, a.segmentCode, a.businessSegment, a.branchCode, a.remarks, a.systemDate, a.idUser, a.weekNumber, if(a.cancelled = 0,a.status,'Cancelled') as status, a.editedBy, a.wsReference, a.sellingPenFee, a.cancelled, a.InsideTisisi, a.NetSales, a.Discount, a.haulerid, a.haulername, a.developmentfund, a.customername, a.othercharges, a.edited, a.isbulk FROM sapp0 a inner join sst00 b on b.transType = a.transType where b.module = 'Paiwi' and b.description='Weight Slip'   order by transNum " + sortOrder + " limit 1");
                if (transNum != "" && operand == ">") {
                    // The operand is always exactly ">" here, since the condition checks it.
                    // transNum goes through int.Parse, so only an integer is placed in the SQL,
                    // and non-numeric text throws FormatException.
                    query = string.Format("SELECT b.description,a.transNum, a.transDate, a.transType, a.reference, a.memberId, a.memberName, a.lrBatch, a.lrType, a.heads, a.age, a.weight, a.uomCode, a.terms, a.cost, a.total, a.commission, a.pigletSource, a.grossWeight, a.segmentCode, a.businessSegment, a.branchCode, a.remarks, a.systemDate, a.idUser, a.weekNumber, if(a.cancelled = 0,a.status,'Cancelled') as status, a.editedBy, a.wsReference, a.sellingPenFee, a.cancelled, a.InsideTisisi, a.NetSales, a.Discount, a.haulerid, a.haulername, a.developmentfund, a.customername, a.othercharges, a.edited, a.isbulk FROM sapp0 a inner join sst00 b on b.transType = a.transType where a.transNum {0} {1} and b.description='Weight Slip' and b.module = 'Paiwi' order by a.transNum asc limit 1", operand, int.Parse(transNum));
                } else if (transNum != "" && transNum != "1" && operand == "<") {
                    // Runs for "<" unless transNum is "1". For "1", the default query above stays
                    // in effect and returns the first or last slip, depending on orderBy.
                    query = string.Format("SELECT b.description,a.transNum, a.transDate, a.transType, a.reference, a.memberId, a.memberName, a.lrBatch, a.lrType, a.heads, a.age, a.weight, a.uomCode, a.terms, a.cost, a.total, a.commission, a.pigletSource, a.grossWeight, a.segmentCode, a.businessSegment, a.branchCode, a.remarks, a.systemDate, a.idUser, a.weekNumber, if(a.cancelled = 0,a.status,'Cancelled') as status, a.editedBy, a.wsReference, a.sellingPenFee, a.cancelled, a.InsideTisisi, a.NetSales, a.Discount, a.haulerid, a.haulername, a.developmentfund, a.customername, a.othercharges, a.edited, a.isbulk FROM sapp0 a inner join sst00 b on b.transType = a.transType  where a.transNum {0} {1} and b.description='Weight Slip' and b.module = 'Paiwi' order by a.transNum desc limit 1", operand, int.Parse(transNum));
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);

                MySql.Data.MySqlClient.MySqlDataReader MYSQLDataReader = dbconfig.cmd.ExecuteReader();
                System.Data.DataTable dataTable = new System.Data.DataTable();
                dataTable.Load(MYSQLDataReader);

                // The query ends in limit 1, so at most one row is copied.
                foreach (System.Data.DataRow row in dataTable.Rows) {
                    weightSlip.transNum = int.Parse(row["transNum"].ToString());
                    weightSlip.reference = row["reference"].ToString();
                    weightSlip.transCode = row["transType"].ToString();
                    // transCode gets the raw sapp0 code, while transType gets the sst00
                    // description for that code.
                    weightSlip.transType = row["description"].ToString();
                    weightSlip.paiwi.batch = row["lrBatch"].ToString();
                    weightSlip.paiwi.type = row["lrType"].ToString();
                    // decimal.Parse works on the column's text in the current culture. A NULL
                    // heads, weight, cost, sellingPenFee, total, commission or grossWeight becomes
                    // an empty string and throws FormatException.
                    weightSlip.numberOfHeads = decimal.Parse(row["heads"].ToString());
                    weightSlip.weekNumber = row["weekNumber"].ToString();
                    weightSlip.weight = decimal.Parse(row["weight"].ToString());
                    weightSlip.uom.uomCode = row["uomCode"].ToString();
                    weightSlip.terms = row["terms"].ToString();
                    weightSlip.cost = decimal.Parse(row["cost"].ToString());
                    weightSlip.sellingPenFee = decimal.Parse(row["sellingPenFee"].ToString());
                    weightSlip.total = decimal.Parse(row["total"].ToString());
                    weightSlip.commission = decimal.Parse(row["commission"].ToString());
                    weightSlip.pigletSource = row["pigletSource"].ToString();
                    weightSlip.grossWeight = decimal.Parse(row["grossWeight"].ToString());
                    // The SQL already returns "Cancelled" here when the cancelled column is
                    // non-zero, so the stored status is hidden for cancelled slips.
                    weightSlip.status = row["status"].ToString();
                    weightSlip.wsReference = row["wsReference"].ToString();
                    // Segment, business segment and branch codes are filled from their own
                    // columns.
                    weightSlip.segment.segmentCode = row["segmentCode"].ToString();
                    weightSlip.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    weightSlip.branch.branchCode = row["branchCode"].ToString();
                    weightSlip.customer.member.MemberId = row["memberId"].ToString();
                    weightSlip.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    weightSlip.customer.HaulerID = row["haulerid"].ToString();
                    weightSlip.customer.HaulerName = row["haulername"].ToString();
                    // These Convert.ToBoolean calls turn a non-zero flag into true. A NULL in any
                    // of these columns throws InvalidCastException.
                    weightSlip.InsideTISISI = Convert.ToBoolean(row["insidetisisi"]);
                    weightSlip.NetSales = Convert.ToDecimal(row["NetSales"]);
                    weightSlip.Discount = Convert.ToDecimal(row["Discount"]);
                    weightSlip.DevelopmentFund =Convert.ToDecimal(row["developmentfund"]);
                    // The date round-trips through its string form, so DateTime.Parse relies on
                    // the current culture reading the format ToString produced.
                    weightSlip.transDate = DateTime.Parse(row["transDate"].ToString());
                    weightSlip.remarks = row["remarks"].ToString();
                    weightSlip.customer.CustomerName = row["customername"].ToString();
                    weightSlip.OtherCharges = Convert.ToDecimal(row["othercharges"]);
                    weightSlip.edited = Convert.ToBoolean(row["edited"]);
                    weightSlip.IsBulk = Convert.ToBoolean(row["isbulk"]);
                }
                MYSQLDataReader.Close();
            } catch {
                throw;
            } finally {
                this.dbconfig.Close_Connection(dbconfig.conn);
            }
            // Reached only when the read succeeded. Exceptions propagate after the finally block
            // closes the connection.
            return weightSlip;
        }
        public decimal getHeads(string memberid, string batchtype, string batch)
         {
            decimal heads=0;
            try
            {
               
                string select = string.Empty;
                dbconfig = new GARVEREL.Database.DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // Each derived table is filtered to a single batch, so it yields at most one row.
                // The LEFT JOINs keep the PS row when there are no MS or WS slips, and ifnull
                // turns the missing sums into 0.
                select = @"SELECT (ifnull(psheads,0) - ifnull(msheads,0) - ifnull(wsheads,0)) as headcount FROM
                        ((SELECT sum(a.heads) AS psheads, a.memberid, a.lrbatch, a.lrtype FROM sapp0 a WHERE a.transtype='PS' AND a.memberid=@memberid AND a.lrbatch=@lrbatch AND a.lrtype = @lrtype GROUP BY a.transtype, a.memberid, a.lrtype) AS a
                        LEFT JOIN
                        (SELECT sum(b.heads) AS msheads,b.memberid, b.lrbatch, b.lrtype  FROM sapp0 b WHERE b.transtype='MS' AND b.memberid=@memberid AND b.lrbatch=@lrbatch AND b.lrtype = @lrtype GROUP BY b.transtype, b.memberid, b.lrtype) AS b ON
                        a.memberid=b.memberid AND a.lrbatch=b.lrbatch AND a.lrtype = b.lrtype
                        LEFT JOIN 
                        (SELECT sum(c.heads) AS wsheads,c.memberid, c.lrbatch, c.lrtype FROM sapp0 c WHERE c.transtype='WS' AND c.memberid=@memberid  AND c.lrbatch=@lrbatch AND c.lrtype = @lrtype GROUP BY c.transtype, c.memberid, c.lrtype) AS c ON
                        a.memberid=c.memberid AND a.lrbatch=c.lrbatch AND a.lrtype = c.lrtype) ";
                dbconfig.Execute_Tsql(select, dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@memberid", memberid);
                dbconfig.cmd.Parameters.AddWithValue("@lrbatch", batch);
                dbconfig.cmd.Parameters.AddWithValue("@lrtype", batchtype);
                using(MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader()){
                   
                    while(reader.Read())
                    {
                        // A NULL count becomes 0 because Convert.ToDecimal would throw on DBNull.
                        heads = reader["headcount"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["headcount"]);
                    }

                }
     
                return heads;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Works like getHeads, but adds back the heads already recorded on the slip transnum. An
        /// edited slip can then use the heads it holds. For example, PS 100, MS 5 and WS 40,
        /// including this slip's 10, give 55 + 10 = 65.
        /// </summary>
        public decimal getHeadsUpdate(string memberid, string batchtype, string batch,string transnum)
         {
            decimal heads=0;
            try
            {
               
                string select = string.Empty;
                dbconfig = new GARVEREL.Database.DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // The d table counts transnum's heads only when that slip has the same member,
                // batch and type. Otherwise ifnull adds 0, and the result equals getHeads.
                select = @"SELECT ((ifnull(psheads,0) - ifnull(msheads,0) - ifnull(wsheads,0)) + ifnull(uheads,0)) as headcount FROM
                        ((SELECT sum(a.heads) AS psheads, a.memberid, a.lrbatch, a.lrtype FROM sapp0 a WHERE a.transtype='PS' AND a.memberid=@memberid AND a.lrbatch=@lrbatch AND a.lrtype = @lrtype GROUP BY a.transtype, a.memberid, a.lrtype) AS a
                        LEFT JOIN
                        (SELECT sum(b.heads) AS msheads,b.memberid, b.lrbatch, b.lrtype  FROM sapp0 b WHERE b.transtype='MS' AND b.memberid=@memberid AND b.lrbatch=@lrbatch AND b.lrtype = @lrtype GROUP BY b.transtype, b.memberid, b.lrtype) AS b ON
                        a.memberid=b.memberid AND a.lrbatch=b.lrbatch AND a.lrtype = b.lrtype
                        LEFT JOIN 
                        (SELECT sum(c.heads) AS wsheads,c.memberid, c.lrbatch, c.lrtype FROM sapp0 c WHERE c.transtype='WS' AND c.memberid=@memberid  AND c.lrbatch=@lrbatch AND c.lrtype = @lrtype GROUP BY c.transtype, c.memberid, c.lrtype) AS c ON
                        a.memberid=c.memberid AND a.lrbatch=c.lrbatch AND a.lrtype = c.lrtype
                        LEFT JOIN 
                        (SELECT sum(d.heads) AS uheads,d.memberid, d.lrbatch, d.lrtype FROM sapp0 d WHERE d.transnum=@transnum AND d.memberid=@memberid AND d.lrbatch=@lrbatch AND d.lrtype = @lrtype GROUP BY d.transnum) AS d ON
                        a.memberid=d.memberid AND a.lrbatch=d.lrbatch AND a.lrtype = d.lrtype)";
                dbconfig.Execute_Tsql(select, dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@memberid", memberid);
                dbconfig.cmd.Parameters.AddWithValue("@lrbatch", batch);
                dbconfig.cmd.Parameters.AddWithValue("@lrtype", batchtype);
                // Binds the slip being edited. It is only used to match rows in the d table.
                dbconfig.cmd.Parameters.AddWithValue("@transnum", transnum);
                using(MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader()){
                   
                    while(reader.Read())
                    {
                        heads = reader["headcount"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["headcount"]);
                    }

                }
     
                return heads;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }


    }
}
