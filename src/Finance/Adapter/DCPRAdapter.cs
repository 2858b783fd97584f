/*
 * Produces and stores DCPR rows in fdcpr: one total per payment code for a given day, built from
 * the latest earlier fdcpr balance per code plus that day's movements. GetData first loads the
 * active payment-mode account codes from fpm00 into the paymentmode field. It then runs one
 * aggregating query, and SaveData inserts the results in a single serializable transaction.
 * IfExistNow, isSalesDcprExtracted and GetNextDateWithTransaction read fdcpr and sapt0 to tell
 * whether a day is already stored and which sales day comes next. Each method replaces the shared
 * db field with a fresh DatabaseConfiguration.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GARVEREL.Finance.Adapter
{
    public class DCPRAdapter
    {
        DatabaseConfiguration db;
        /// <summary>
        /// Refilled by GetData on each call; the query needs its Gift Check, CHECK and CASH account
        /// codes.
        /// </summary>
        Dictionary<string, string> paymentmode = new Dictionary<string, string>();

        /// <summary>
        /// True when fdcpr already has any row whose opDate falls on the same calendar day as dt;
        /// the time of day is ignored on both sides.
        /// </summary>
        public bool IfExistNow(DateTime dt)
        {
            try
            {
                bool result = false;
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql("SELECT * FROM fdcpr WHERE DATE(opDate) =date(@dt)", db.conn);
                db.cmd.Parameters.AddWithValue("@dt", dt);
                if (db.cmd.ExecuteReader().HasRows)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        /// <summary>
        /// Maps each active paymentCode to its accountCode; a repeated paymentCode makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        private Dictionary<string, string> GetAllPaymentMode()
        {
            try
            {
                Dictionary<string, string> PM = new Dictionary<string, string>();
                string sql = "SELECT paymentCode, accountCode FROM fpm00 WHERE active=1";
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(sql, db.conn);
                using (MySqlDataReader dr = db.cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        PM.Add(dr["paymentCode"].ToString(), dr["accountCode"].ToString());
                    }
                }
                return PM;
            }
            catch
            {
                throw;
            }
        }


        public List<Dcpr> GetData(DateTime dt)
        {
            try
            {
                List<Dcpr> details = new List<Dcpr>();

                paymentmode = GetAllPaymentMode();

                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                // Each branch adds signed sumAmount rows under a payment code, and the outer query
                // sums them per code. The branches cover the latest earlier fdcpr balance for
                // CASH, gift check and check, and the day's uncancelled SI payments net of change.
                // They also cover journal-voucher credits on the three payment accounts, named by
                // the voucher's first debit line among them, and OR payments of types 1 to 4 under
                // their own code. Type 5 OR payments count once as negative CASH and once as
                // positive CHECK, and fbd debits are subtracted under their payment code.
                db.Execute_Tsql(@"select @dt transdate, x.paymentcode, sum(sumamount) amount, accountCode, accountName
                    from
                    (
                    select * from (SELECT  opDate 'transDate', 'Beginning Balance' transType, '1' hierarchy,
                    paymentcode, amount, amount 'sumAmount', 'Beginning' AccountCode,'' accountName
                    FROM fdcpr WHERE date(opDate) < date(@dt) and paymentCode='CASH' order by opdate desc limit 1) as a

                    union all

                    select * from (SELECT  opDate 'transDate', 'Beginning Balance' transType, '1' hierarchy,
                    paymentcode, amount, amount 'sumAmount', 'Beginning' AccountCode,'' accountName
                    FROM fdcpr WHERE date(opDate) < date(@dt) and paymentCode='gift check' order by opdate desc limit 1) as b

                    union all

                    select * from (SELECT  opDate 'transDate', 'Beginning Balance' transType, '1' hierarchy,
                    paymentcode, amount, amount 'sumAmount', 'Beginning' AccountCode,'' accountName
                    FROM fdcpr WHERE date(opDate) < date(@dt) and paymentCode='check' order by opdate desc limit 1) as c

                    union all
                    SELECT b.transDate, 'Beginning Balance' transType, '1' hierarchy,
                    a.paymentcode, a.amount -ifnull(a.changeamount,0) 'amount', a.amount-ifnull(a.changeamount,0) 'sumAmount', 'Beginning' AccountCode,'' accountName
                    FROM ftp00 a, sapt0 b where a.transNum= b.transNum and a.transtype='SI'
                    and date(b.transDate) = date(@dt)
                    and b.cancelled=0

                    union all

                    SELECT a.transDate, 'Beginning Balance' transType,'1' hierarchy,
                    (select case
							when accountcode=@giftCheckCode then 'Gift Check'
                        when accountcode=@checkCode then 'CHECK'
                        when accountcode=@cashCode then 'CASH'
							else '' 
						end paymentCode from fjv10 c where c.transnum=b.transnum and debit>0 AND accountcode in (@giftCheckCode,@checkCode,@cashCode) limit 1) paymentCode,
                    b.credit,b.credit 'sumAmount', 'Beginning',  '' accountName
                    FROM fjv00 a, fjv10 b where a.transNum = b.transNum and
                    date(a.transDate) = date(@dt)
                    and b.credit>0
                    and a.cancelled=0
                    and accountcode in (@giftCheckCode,@checkCode,@cashCode)
                    
                    union all

                    SELECT b.transDate, 'Beginning Balance' transtype, '1' hierarchy,
                    'CASH', (a.amount -ifnull(a.changeamount,0))*-1,(a.amount -ifnull(a.changeamount,0))*-1 'sumAmount',  'Beginning',
                    ''
                    FROM ftp00 a, fp000 b , fp100 c  where  a.ordetailnum= c.detailnum and b.transNum =c.transNum and a.transtype='OR' and
                    date(b.transDate) = date(@dt)
                    and b.cancelled=0 and b.type in (5)

                    union all

                    SELECT b.transDate, 'Begnning Balance' transtype, '1' hierarchy,
                    a.paymentcode, a.amount -ifnull(a.changeamount,0),a.amount-ifnull(a.changeamount,0) 'sumAmount', 'Beginning',
                    '' accountName
                    FROM ftp00 a, fp000 b , fp100 c  where  a.ordetailnum= c.detailnum and b.transNum =c.transNum and a.transtype='OR' and
                    date(b.transDate) = date(@dt)
                    and b.cancelled=0 and b.type in (1,2,3,4)

                    union all

                    SELECT b.transDate, 'Beginning Balance' transtype, '1' hierarchy,
                    'CHECK', a.amount -ifnull(a.changeamount,0),a.amount-ifnull(a.changeamount,0) 'sumAmount',  'Beginning'  accountcode,
                    ''
                    FROM ftp00 a, fp000 b , fp100 c  where  a.ordetailnum= c.detailnum and b.transNum =c.transNum and a.transtype='OR' and
                    date(b.transDate) = date(@dt)
                    and b.cancelled=0 and b.type in (5)
                    union all

                    SELECT a.transDate, 'Beginning Balance' transType,'1' hierarchy,a.paymentCode, b.debit,b.debit*-1 'sumAmount',
                    'Beginning', '' accountName
                    FROM fbd00 a, fbd10 b where a.transNum = b.transNum
                    and
                    date(a.transDate) = date(@dt)
                    and a.cancelled=0
                    ) as x
                    group by paymentCode;", db.conn);
                // The dictionary lookups are case-sensitive: fpm00 must have active payment codes
                // spelled exactly Gift Check, CHECK and CASH, or KeyNotFoundException is thrown
                // before the query runs.
                db.cmd.Parameters.AddWithValue("@giftCheckCode", paymentmode["Gift Check"]);
                db.cmd.Parameters.AddWithValue("@checkCode", paymentmode["CHECK"]);
                db.cmd.Parameters.AddWithValue("@cashCode", paymentmode["CASH"]);
                db.cmd.Parameters.AddWithValue("@dt", dt);

                // Example for CASH: an earlier balance of 10,000 is combined with an SI cash
                // payment of 1,500 with 200 change (+1,300). A type 5 OR of 500 (-500 here, +500
                // under CHECK) and an fbd debit of 2,000 (-2,000) bring the total to 8,800.
                MySqlDataReader dr = db.cmd.ExecuteReader();
                while (dr.Read())
                {
                    // TransDate keeps @dt as text, and SaveData parses it back with
                    // DateTime.Parse, so this text must be in a form DateTime.Parse accepts.
                    details.Add(new Dcpr { TransDate = dr["transdate"].ToString(), paymentCode = dr["paymentCode"].ToString(), amount=dr["amount"].ToString() });
                }
                return details;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        /// <summary>
        /// Returns the earliest sapt0 transdate on a day after the latest fdcpr opDate, or
        /// DateTime.Now when there is none. With fdcpr empty the subquery yields NULL, the
        /// comparison is never true, and the result is also DateTime.Now.
        /// </summary>
        public DateTime GetNextDateWithTransaction()
        {
            try
            {
                DateTime result = DateTime.Now;
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql("SELECT transdate FROM sapt0 WHERE DATE(transdate)> (select opdate from fdcpr order by opdate desc limit 1) order by transdate limit 1", db.conn);
                MySqlDataReader dr = db.cmd.ExecuteReader();

                while (dr.Read())
                {
                    result = DateTime.Parse(dr["transdate"].ToString());
                }

                return result;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        /// <summary>
        /// True only when the latest fdcpr opDate falls on today's date. DATEDIFF compares date
        /// parts, so a latest row from yesterday gives -1 and false, and an empty fdcpr gives no
        /// row and false.
        /// </summary>
        public bool isSalesDcprExtracted()
        {
            bool result = false;
            try
            {
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql("select datediff(opdate,now()) 'dcprDate' from fdcpr order by opdate desc limit 1", db.conn);
                MySqlDataReader dr = db.cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (Convert.ToInt32(dr["dcprDate"]) == 0)
                    {
                        result = true;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
            return result;
        }

        /// <summary>
        /// Inserts every detail in one serializable transaction, so either all rows are stored or,
        /// on any failure, the transaction is rolled back and the exception rethrown. Returns 0
        /// when it completes; an empty list commits with no inserts.
        /// </summary>
        public int SaveData(List<Dcpr> details)
        {
            try
            {
                int result = 0;
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Begin_transaction(db.conn, IsolationLevel.Serializable);
                foreach (Dcpr d in details)
                {
                    db.Execute_Tsql("insert into fdcpr (opDate, paymentCode,amount, idUser) values (date_format(@opDate,'%Y-%m-%d %T'), @paymentCode,@amount, @idUser)", db.conn);
                    db.cmd.Parameters.AddWithValue("@opDate", DateTime.Parse(d.TransDate));
                    db.cmd.Parameters.AddWithValue("@paymentCode", d.paymentCode);
                    db.cmd.Parameters.AddWithValue("@amount", d.amount);
                    // frmLogin.idUser is read at save time, for each row.
                    db.cmd.Parameters.AddWithValue("@idUser", frmLogin.idUser);
                    db.cmd.ExecuteNonQuery();
                }

                db.trans.Commit();
                return result;
            }
            catch
            {
                db.Rollback_transaction(db.conn);
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }
    }
}
