/*
 * Fetches branch connection details through an API client and pings each branch, then runs
 * per-member receivable queries on a HamachiConfiguration connection. Those queries cover open
 * charges with overdue flags, interest accrued per reference, and the remaining interest balance.
 * getBranch keeps its result in branchList. Each query method puts a new connection into the
 * shared hc field, reads from it, and closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using MySql.Data.MySqlClient;
using System.Data;
using GARVEREL.Global;
using GARVEREL.GeneralConfiguration.Adapter;
using Newtonsoft.Json.Linq;
using GARVEREL.Finance.Classes;

namespace GARVEREL.Finance.Adapter
{
    class branchAdapter
    {
        /// <summary>
        /// Replaced as a whole only after every branch in the response has been read, so a failure
        /// part-way through keeps the earlier list.
        /// </summary>
        public List<InterBranch> branchList = new List<InterBranch>();
        public List<OR> interBranchPaymentList = new List<OR>();
        public String HmHostIp, HmUser, HmPass, HmDbName;
        HamachiConfiguration hc;
        GlobalFunctions gf = new GlobalFunctions();
        //get branch 
        public List<InterBranch> getBranch() {
            try{
                AGenApiClient aGenApi = new AGenApiClient();

                gf.getTableValue("description", "sss00");
                gf.getTableValue("branchcode", "sscs0");

                // Authenticates with the description from sss00 and the branchcode from sscs0
                // before requesting branch credentials.
                aGenApi.ApiAuthentication(gf.getTableValue("description", "sss00"), gf.getTableValue("branchcode", "sscs0"));
                // The branches are read from response.result in the JSON reply. If a key is
                // missing there or in an element, the indexer yields null and the following
                // ToString throws, and the rethrow passes that to the caller.
                JToken response = JObject.Parse(aGenApi.ApiGetAllBranchCredentials())["response"];
                JArray result = (JArray)response["result"];
                List<InterBranch> loadedBranches = new List<InterBranch>();
                for (int i = 0; i < result.Count(); i++)
                {

                    // Each branch is pinged in turn while the list is built, so the time taken
                    // grows with the number of branches; Status holds whatever pingIp returns.
                    loadedBranches.Add(
                        new InterBranch
                        {
                            BranchName = result[i]["branchname"].ToString(),
                            IpAddr = result[i]["ipaddress"].ToString(),
                            User = result[i]["username"].ToString(),
                            Pass = result[i]["password"].ToString(),
                            Schema = result[i]["schema"].ToString(),
                            Status = gf.pingIp((result[i]["ipaddress"].ToString())),
                        }
                        );
                }
                branchList = loadedBranches;
        }
            catch { throw; }
            return branchList;
}
        /// <summary>
        /// Returns a DataTable of the member's open items on accountCode from three sources: sapt0
        /// invoices whose transtype is in transTypeLedger, sapp0 rows with the member as HaulerID
        /// and a matching transType (paidtodate 0, so balance is the full total), and fjv00/fjv10
        /// debit lines. When more than 30 days separate a row's date from transDate, intcomputed is
        /// 1 and pastDueamt holds the unpaid balance. Example: a row dated 45 days earlier gives 45
        /// - 30 = 15 &gt; 0, so it is flagged.
        /// </summary>
        public object getOpenCi(String memberId, string accountCode, string transType, DateTime transDate, string transTypeLedger, decimal intRate, decimal payTerms)
        {
            hc = new HamachiConfiguration();
            DataTable dt = new DataTable();
            string strCmd = string.Empty;

            try
            {
                hc.Set_Connection(hc.ConnectionString);
                hc.Open_Connection(hc.conn);
                // Splits the comma list and strips spaces and quotes, so "'INV', 'CM',," becomes
                // INV and CM. These are bound as @transTypeLedger0 and @transTypeLedger1 in the IN
                // list, as values and not as SQL text.
                List<string> ledgerTypes = (transTypeLedger ?? string.Empty).Split(',')
                    .Select(t => t.Trim().Trim('\'', '"').Trim())
                    .Where(t => t.Length > 0)
                    .ToList();
                List<string> ledgerParams = ledgerTypes.Select((t, i) => "@transTypeLedger" + i).ToList();
                strCmd =
            @" 
            /*invoice*/
                  select transDate 'transDate', reference, 
                  total  'amount',
                  paidtodate ,total - paidtodate 'balance',  accountCode, accountName, if(datediff(date(@transDate), 
                  date(transdate))-30 > 0, 1 ,intcomputed)  as 'intcomputed', if(datediff(date(@transDate), 
                  date(transdate))-30 > 0, total - paidtodate ,0) 'pastDueamt'
                  from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode  and a.cancelled=0 and transtype in (" + string.Join(",", ledgerParams) + @")  union all
                /*WS*/
                select transdate, reference, total as 'amount',0 as 'paidtodate', total as 'balance', 
                accountcode,accountname,if(datediff(date(@transDate), 
                 date(transdate))-30 > 0, 1 ,0)  as 'intcomputed', if(datediff(date(@transDate), 
                 date(transdate))-30 > 0, total - 0 ,0) 'pastDueamt'
                 from sapp0 where HaulerID = @memberId and transType = @transType and accountCode=@accountCode and cancelled = 0 and status='OPEN'
                
                union all

            /*JV*/
                  select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'transDate', reference,debit 'amount', b.paidtodate 'paidtodate', debit-b.paidtodate 'balance', 
                  accountCode, accountName, if(datediff(date(@transDate), 
                 date(transdate))-30 > 0, 1 ,intcomputed)  as 'intcomputed',  if(datediff(date(@transDate), 
                  date(transdate))-30 > 0, total - paidtodate ,0) 'pastDueamt'
                 from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and b.status='OPEN' 
                    and accountCode=@accountCode and a.cancelled=0 and debit>0";
                var da = new MySqlDataAdapter(strCmd, hc.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.SelectCommand.Parameters.AddWithValue("@accountCode", accountCode);
                da.SelectCommand.Parameters.AddWithValue("@transType", transType);
                // @intRate is not used in this query.
                da.SelectCommand.Parameters.AddWithValue("@intRate", intRate / 100);
                da.SelectCommand.Parameters.AddWithValue("@transDate", transDate);
                for (int i = 0; i < ledgerTypes.Count; i++)
                {
                    da.SelectCommand.Parameters.AddWithValue(ledgerParams[i], ledgerTypes[i]);
                }
                // Fill reads every row into dt, so the table stays usable after the finally block
                // closes the connection.
                da.Fill(dt);
                return dt;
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
        /// Works out interest not yet charged for one member and principal account, as one
        /// ARInterest per reference booked to intAccount, and returns the total through intAmount.
        /// In the first two parts interest is (days past intAfter) × intRate/100/360 × amount, and
        /// the parts are summed per reference. Example: rate 12, intAfter 30 and a 10,000 invoice
        /// dated 75 days before transDate give 45 × 12/100/360 × 10,000 = 150.
        /// </summary>
        internal List<ARInterest> generateInterestCurrentPerCIInterBranch(string memberId, string memberName, string principalAccount, string intAccount, string transType, decimal intRate, decimal intAfter, DateTime transDate, out decimal intAmount)
        {
            ARInterest ai = new ARInterest();
            List<ARInterest> interestList = new List<ARInterest>();
            hc = new HamachiConfiguration();
            hc.Set_Connection(hc.ConnectionString);
            hc.Begin_transaction(hc.conn);
            intAmount = 0;
            // The third part counts days from lastpaymentDate on the unpaid sum and uses the
            // literal 14 where the other parts use @intRate.
            hc.Execute_Tsql(@"select sum(intamount) 'intAmount', reference from(
                            select if(datediff(date(@transDate),
                            date(transdate))-@intAfter>0,
                            datediff(date(@transDate),
                            date(transdate))-@intAfter ,0) * @intRate/100/360 * total as 'intamount', reference
                            from sapt0 where accountcode = @principalAccount and transtype=@transType
                            and intcomputed=0 and cancelled=0 and memberId=@memberId

                            union all

                            select if(datediff(date(@transDate), 
                            date(transdate))-@intAfter>0,
                            datediff(date(@transDate),
                            date(transdate))-@intAfter ,0) * @intRate/100/360 * debit as 'intamount', reference
                            from fjv00 a, fjv10 b where a.transNum =b.transNum and accountcode = @principalAccount and reftranstype=@transType
                            and intcomputed=0 and a.cancelled=0 and memberId=@memberId

                            union all

                           select if(datediff(date(@transDate),date(lastpaymentDate))>0,datediff(date(@transDate),date(lastpaymentDate)),0) * 14/100/360 *
                           sum(total-paidtodate) 'intamount', reference from sapt0 where accountcode = @principalAccount and transtype=@transType
                           and intcomputed=0 and cancelled=0 and memberId=@memberId and date(transdate)-@intAfter>0                    
                            ) as x group by reference", hc.conn);
            hc.cmd.Parameters.AddWithValue("@memberId", memberId);
            hc.cmd.Parameters.AddWithValue("@intAccount", intAccount);
            hc.cmd.Parameters.AddWithValue("@principalAccount", principalAccount);
            hc.cmd.Parameters.AddWithValue("@transType", transType);
            hc.cmd.Parameters.AddWithValue("@intRate", intRate);
            hc.cmd.Parameters.AddWithValue("@intAfter", intAfter);
            hc.cmd.Parameters.AddWithValue("@transDate", transDate);
            MySqlDataReader dataReader = hc.cmd.ExecuteReader();
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    ai = new ARInterest();
                    ai.memberId = memberId;
                    ai.memberName = memberName;
                    ai.accountCode = intAccount;
                    ai.transDate = transDate;
                    ai.refTransType = transType;
                    // A NULL sum reads as empty text and is taken as 0; intAmount adds up the same
                    // values, so it equals the total of the list amounts.
                    ai.amount = Convert.ToDecimal((dataReader["intAmount"].ToString()) == string.Empty ? "0.00" : dataReader["intAmount"].ToString());
                    ai.crossReference = dataReader["reference"].ToString();
                    interestList.Add(ai);
                    intAmount = intAmount + (dataReader["intAmount"].ToString() != string.Empty ? decimal.Parse(dataReader["intAmount"].ToString()) : decimal.Zero);
                }
            }
            else
            {
                intAmount = 0;
            }
            dataReader.Close();
            hc.Close_Connection(hc.conn);
            return interestList;
        }
        /// <summary>
        /// Returns the member's remaining interest on intAccount for transType: fint0 amounts plus
        /// journal debits, minus fp000/fp100 payment lines and journal credits. Example: 300
        /// charged, 100 paid, 50 debited and 20 credited give 300 - 100 + 50 - 20 = 230.
        /// </summary>
        public decimal generateInterestBalanceInterBranch(string memberId, string intAccount, string transType)
        {
            hc = new HamachiConfiguration();
            hc.Set_Connection(hc.ConnectionString);
            hc.Begin_transaction(hc.conn);
            decimal intBal = 0;
            hc.Execute_Tsql(@"select sum(intamount) 'intAmount' from(
                            select amount as 'intAmount' from fint0 where reftranstype=@transType and memberid=@memberId
                            union all
                            select amount*-1 from fp000 a, fp100  b where a.transNum=b.transNum and b.accountcode =  @intAccount and b.refTransType =@transType and cancelled=0 and memberid=@memberId
                            union all
                            select debit from fjv00 a, fjv10 b where a.transNum = b.transNum and b.accountcode  =@intAccount and b.reftransType=@transType and cancelled =0 and memberid=@memberId
                            union all
                            select credit*-1 from fjv00 a, fjv10 b where a.transNum = b.transNum and b.accountcode  =@intAccount and b.reftransType=@transType and cancelled =0 and memberid=@memberId                     
                            ) as x", hc.conn);
            hc.cmd.Parameters.AddWithValue("@memberId", memberId);
            hc.cmd.Parameters.AddWithValue("@intAccount", intAccount);
            hc.cmd.Parameters.AddWithValue("@transType", transType);
            MySqlDataReader dataReader = hc.cmd.ExecuteReader();
            // The outer sum always yields one row; when nothing matches, that row holds NULL, and
            // the empty-text check turns it into 0.
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    intBal = (dataReader["intAmount"].ToString() != string.Empty ? decimal.Parse(dataReader["intAmount"].ToString()) : decimal.Zero);
                }
            }
            else
            {
                intBal = 0;
            }
            dataReader.Close();
            hc.Close_Connection(hc.conn);
            return intBal;
        }
    }
}
