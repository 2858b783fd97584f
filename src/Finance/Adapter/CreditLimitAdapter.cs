/*
 * Reads and updates members' charge limits in cci00 and lists a member's per-account limits from
 * acl00, for a screen that steps through members one at a time. Most methods build a fresh
 * DatabaseConfiguration and keep it in the shared dbConfig field. GetTransType and
 * checkIfChargeIsEqualToRunningCharge instead reuse whatever an earlier call left there. The
 * previous, next and direct lookups each fill the shared cl field from one cci00 row and return
 * it, or return null when no row matches; previous and next consider only members whose
 * chargeLimit is above zero. Both update methods run inside a transaction and report failures in a
 * message box rather than throwing.
 */
using MetroFramework;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Finance.Adapter
{
    class CreditLimitAdapter
    {
        /// <summary>
        /// Replaced by most methods. GetTransType and checkIfChargeIsEqualToRunningCharge use the
        /// instance left by the latest earlier call, so one of the other methods must run first on
        /// the same adapter.
        /// </summary>
        DatabaseConfiguration dbConfig;
        /// <summary>
        /// Each lookup assigns a fresh CreditLimit before filling it, so objects returned by
        /// earlier calls are not changed by later ones.
        /// </summary>
        CreditLimit cl;
        /// <summary>
        /// Copied from frmLogin once, when the adapter is constructed; a later change to
        /// frmLogin.idUser does not reach this instance.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// Returns one CreditLimit per acl00 row for the member, and an empty list when none match.
        /// A NULL in CREDIT_LIMIT or CHARGE_AMOUNT makes Convert.ToDecimal throw
        /// InvalidCastException, which the catch passes on unchanged.
        /// </summary>
        internal List<CreditLimit> GetTransaction(string memberid)
        {
            try
            {
                List<CreditLimit> transactions = new List<CreditLimit>();
                cl = new CreditLimit();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                // ACCOUNT_NUMBER is selected but not read below; the reader looks up columns by
                // their aliases.
                dbConfig.Execute_Tsql("SELECT transType `TRANS_TYPE`, accountNumber `ACCOUNT_NUMBER`,creditLimit `CREDIT_LIMIT`, chargeAmount `CHARGE_AMOUNT`, accountCode `ACCOUNT_CODE` FROM acl00 WHERE memberId = @id", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@id", memberid);

                MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        transactions.Add(new CreditLimit
                        {
                            TransType = dr["TRANS_TYPE"].ToString(),
                            CreditLemit = Convert.ToDecimal(dr["CREDIT_LIMIT"]),
                            ChargeAmount = Convert.ToDecimal(dr["CHARGE_AMOUNT"]),
                            AccountCode = dr["ACCOUNT_CODE"].ToString()

                        });
                    }
                }
                dr.Close();
                dbConfig.Close_Connection(dbConfig.conn);
                return transactions;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each POS non-cash description in sst00 to its account code, in num order. The
        /// description is the key, so two rows with the same description make Dictionary.Add throw
        /// ArgumentException. dbConfig is used as an earlier call left it.
        /// </summary>
        internal Dictionary<string, string> GetTransType()
        {
            try
            {
                Dictionary<string, string> transtype = new Dictionary<string, string>();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                dbConfig.Execute_Tsql("SELECT description, accountcode  FROM sst00 WHERE posType = 'Non Cash' AND module = 'POS' AND Accountcode iS NOT NULL ORDER by num ASC;", dbConfig.conn);


                MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        transtype.Add(dr["description"].ToString(), dr["accountcode"].ToString());
                    }
                }
                dr.Close();
                dbConfig.Close_Connection(dbConfig.conn);
                return transtype;
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// Sets a member's new charge limit while keeping the amount already used. Errors roll
        /// back, close the connection and show a message box; they are not rethrown, so the caller
        /// returns normally either way.
        /// </summary>
        internal void UpdateCreditLimit(CreditLimit cl)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                // MySQL evaluates single-table UPDATE assignments left to right, so chargeLimit
                // inside the runningChargeLimit expression is still the old value; putting the
                // chargeLimit assignment first would change the result. Example: old limit 5,000
                // and running 3,000 (2,000 used) with new limit 8,000 gives running 8,000 - 2,000
                // = 6,000. A new limit below the used amount makes running negative: a new limit
                // of 1,500 gives -500.
                dbConfig.Execute_Tsql(string.Format("update cci00 set idUser = @idUser,  runningChargeLimit=((@chargeLimit) - (chargeLimit - runningChargeLimit)) , chargeLimit = @chargeLimit where memberId = @memberId"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", cl.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@chargeLimit", cl.ChargeLimit);
                dbConfig.cmd.Parameters.AddWithValue("@runningChargeLimit", cl.RunningChargeLimit);
                dbConfig.cmd.Parameters.AddWithValue("@shareCapital", cl.ShareCapitalAmount);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();

                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception exc)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                MetroMessageBox.Show(new Form2(), exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// True only when exactly one cci00 row has this member id and an unused limit, meaning
        /// chargeLimit equals runningChargeLimit; a count of 0, or of 2 or more, gives false. It
        /// runs on dbConfig.conn, so dbConfig must already hold a configuration from an earlier
        /// call.
        /// </summary>
        public bool checkIfChargeIsEqualToRunningCharge(MySqlConnection conn, string memberid)
        {
            bool isequal = false;
            dbConfig.Open_Connection(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT Count(memberNum) as num FROM cci00 where memberid=@memberid and chargeLimit = runningChargeLimit; ", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberid", memberid);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            foreach (DataRow row in dt.Rows)
            {
                // COUNT returns a single row, so this test runs once.
                if (int.Parse(row["num"].ToString()) == 1)
                {
                    isequal = true;
                }

            }
            return isequal;
        }

        /// <summary>
        /// Stores the member's allowCharge flag; failures are handled as in UpdateCreditLimit.
        /// </summary>
        internal void UpdateAllowCharge(CreditLimit cl)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql(string.Format("update cci00 set idUser = @idUser,  allowCharge = @allowCharge  where memberId = @memberId"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", cl.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@allowCharge", cl.AllowCharge);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();

                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception exc)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                MetroMessageBox.Show(new Form2(), exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns members with a positive charge limit whose member id, last name or first name
        /// contains searchKey. The aliases 'Code Number' and 'Member Name' become the DataTable
        /// column names. An empty key becomes '%%' and matches every such member.
        /// </summary>
        public DataTable SearchCreditLimit(string searchKey)
        {
            cl = new CreditLimit();
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // CONCAT yields NULL when any part is NULL, so a member whose middleName is NULL gets
            // a NULL Member Name.
            dbConfig.Execute_Tsql(string.Format("SELECT memberNum, memberId 'Code Number',  concat(firstName, ' ', middleName,' ', lastName) 'Member Name', allowCharge, chargeLimit, runningChargeLimit from cci00 where chargeLimit>0 and (memberId like @searchKey or lastName like @searchKey or firstName like @searchKey)"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@searchKey", '%' + searchKey + '%');
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            dt.Load(dr);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Steps back to the member with the next lower memberNum among those with a positive
        /// charge limit. Only a memberNum of 0 or 1 wraps around to the highest such member; any
        /// other start with no lower member returns null. Example with members 3, 7 and 12: 7 gives
        /// 3, 3 gives null, and 1 gives 12.
        /// </summary>
        public CreditLimit GetPreviousCreditLimit(int memberNum)
        {
            cl = new CreditLimit();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (memberNum == 0 || memberNum == 1)
            {
                dbConfig.Execute_Tsql(string.Format("select memberNum, memberId,  concat(firstName, ' ', middleName,' ', lastName) 'memberName', allowCharge, chargeLimit, runningChargeLimit, shareCapital from cci00 where chargeLimit >0 order by memberNum desc limit 1"), dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql(string.Format("select memberNum, memberId,  concat(firstName, ' ', middleName,' ', lastName) 'memberName', allowCharge, chargeLimit, runningChargeLimit, shareCapital from cci00 where memberNum < @memberNum and chargeLimit >0 order by memberNum desc limit 1"), dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@memberNum", memberNum);

            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                // LIMIT 1 allows at most one row, so the loop fills cl at most once.
                while (dr.Read())
                {
                    cl.MemberNum = int.Parse(dr["memberNum"].ToString());
                    cl.MemberId = dr["memberId"].ToString();
                    cl.MemberName = dr["memberName"].ToString();
                    cl.AllowCharge = Convert.ToBoolean(dr["allowCharge"]);
                    // A NULL column turns into an empty string here, and decimal.Parse then throws
                    // FormatException.
                    cl.ShareCapitalAmount = decimal.Parse(dr["shareCapital"].ToString());
                    cl.RunningChargeLimit = decimal.Parse(dr["runningChargeLimit"].ToString());
                    cl.ChargeLimit = decimal.Parse(dr["chargeLimit"].ToString());
                }
            }
            else
            {
                cl = null;
            }
            dr.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return cl;
        }

        /// <summary>
        /// Steps forward to the next higher memberNum with a positive charge limit, wrapping from
        /// the highest to the lowest. Example with members 3, 7 and 12: 7 gives 12, and 12 is reset
        /// to 0 so the query returns 3. Returns null when the query finds no higher member, for
        /// example when no member has a positive limit.
        /// </summary>
        public CreditLimit GetNextCreditLimit(int memberNum)
        {
            cl = new CreditLimit();
            // This runs before dbConfig is created below, because getLastMemberNum replaces
            // dbConfig with its own instance.
            if (getLastMemberNum() == memberNum)
            {
                memberNum = 0;
            }
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format("select memberNum, memberId, concat(firstName, ' ', middleName,' ', lastName) memberName, allowCharge, chargeLimit, runningChargeLimit, shareCapital from cci00 where memberNum>@memberNum and chargeLimit>0 order by memberNum limit 1"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@membernum", memberNum);

            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    cl.MemberNum = int.Parse(dr["memberNum"].ToString());
                    cl.MemberId = dr["memberId"].ToString();
                    cl.MemberName = dr["memberName"].ToString();
                    cl.AllowCharge = Convert.ToBoolean(dr["allowCharge"]);
                    cl.ShareCapitalAmount = decimal.Parse(dr["shareCapital"].ToString());
                    cl.RunningChargeLimit = decimal.Parse(dr["runningChargeLimit"].ToString());
                    cl.ChargeLimit = decimal.Parse(dr["chargeLimit"].ToString());
                }
            }
            else
            {
                cl = null;
            }
            dr.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return cl;
        }

        /// <summary>
        /// Looks up one member by memberNum, whatever its charge limit, and returns null when there
        /// is no such member.
        /// </summary>
        public CreditLimit GetCreditLimit(int memberNum)
        {
            cl = new CreditLimit();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format("select memberNum, memberId, concat(firstName, ' ', middleName,' ', lastName) memberName, allowCharge, chargeLimit, runningChargeLimit, shareCapital from cci00 where memberNum=@memberNum"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@membernum", memberNum);

            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    cl.MemberNum = int.Parse(dr["memberNum"].ToString());
                    cl.MemberId = dr["memberId"].ToString();
                    cl.MemberName = dr["memberName"].ToString();
                    cl.ShareCapitalAmount = decimal.Parse(dr["shareCapital"].ToString());
                    cl.AllowCharge = Convert.ToBoolean(dr["allowCharge"]);
                    cl.RunningChargeLimit = decimal.Parse(dr["runningChargeLimit"].ToString());
                    cl.ChargeLimit = decimal.Parse(dr["chargeLimit"].ToString());
                }
            }
            else
            {
                cl = null;
            }
            dr.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return cl;
        }

        /// <summary>
        /// Highest memberNum among members with a positive charge limit, or 0 when there are none;
        /// in that case GetNextCreditLimit resets a start of 0 to 0 and its query finds nothing.
        /// </summary>
        private int getLastMemberNum()
        {
            int lastMemberNum = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(@"select memberNum from cci00 where chargeLimit>0 order by memberNum desc limit 1", dbConfig.conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    lastMemberNum = int.Parse(dr["memberNum"].ToString());
                }
            }
            dr.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return lastMemberNum;
        }
    }
}
