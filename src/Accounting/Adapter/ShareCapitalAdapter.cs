/*
 * Reads and updates members' share capital held in cci00, with asc00 acting as a register of
 * member ids and names that also supplies each member's scNum. CheckMemberIfExist looks a member
 * up in asc00 and InsertShareCapitalLogs adds one there. UpdateShareCapital joins both tables, so
 * it changes nothing for a member without an asc00 row. The lookup methods build a ShareCapital
 * from cci00 by member number, member id or scNum, and every method reassigns the shared dbConfig
 * field.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Accounting.Class;
using GARVEREL.Database;
using System;
using System.Data;

namespace GARVEREL.Accounting.Adapter
{
    class ShareCapitalAdapter
    {
        private DatabaseConfiguration dbConfig;
        private ShareCapital sc;
        /// <summary>
        /// Captured once when the adapter is created, so a later login change is not seen by this
        /// instance.
        /// </summary>
        private string idUser = frmLogin.idUser;
        /// <summary>
        /// Writes the amount and the current user to the member's cci00 row and copies scNum from
        /// the matching asc00 row. The comma join matches only when both tables hold the member id.
        /// </summary>
        internal void UpdateShareCapital(ShareCapital sc)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                
                    // String.Format with no placeholders returns the query text as it is.
                    dbConfig.Execute_Tsql(String.Format(@"update cci00 a, asc00 b set a.idUser = @idUser , a.shareCapital = @shareCapital , a.scNum=b.scNum  where a.memberId = @memberId  and a.memberId=b.memberid", ""), dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@memberId", sc.MemberId);
                    dbConfig.cmd.Parameters.AddWithValue("@shareCapital", sc.ShareCapitalAmount);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
            }
            catch
            {
                dbConfig.Rollback_transaction(dbConfig.conn);
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Returns true when asc00 holds at least one row for the member id, so duplicates still
        /// give one true, and false when it holds none.
        /// </summary>
        public bool CheckMemberIfExist(ShareCapital sc)
        {
            bool exists = true;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Open_Connection(dbConfig.conn);
            dbConfig.Execute_Tsql(@"SELECT memberid FROM asc00 where memberid=@memberid", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberid", sc.MemberId);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            if (dt.Rows.Count == 0)
            {
                exists = false;
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return exists;
        }

        /// <summary>
        /// Registers the member id and name in asc00, which UpdateShareCapital needs before it can
        /// change that member.
        /// </summary>
        internal void InsertShareCapitalLogs(ShareCapital sc)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);

                dbConfig.Execute_Tsql(String.Format(@"insert into asc00 (memberid,name) values (@memberId,@membername)", ""), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", sc.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@membername", sc.MemberName);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
            }
            catch
            {
                dbConfig.Rollback_transaction(dbConfig.conn);
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Finds members with a positive share capital whose id, last name or first name contains
        /// the key. An empty key matches every such member, and a % or _ in the key acts as a LIKE
        /// wildcard. The quoted aliases become the column headers of the returned table. MySQL
        /// CONCAT yields NULL when any name part is NULL, so a member without a middle name gets a
        /// NULL Member Name.
        /// </summary>
        public DataTable SearchShareCapital(String searchKey)
        {
            sc = new ShareCapital();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(String.Format(@"SELECT memberNum, memberId 'Code Number',  concat(firstName, ' ', middleName , ' ', lastName) 'Member Name', shareCapital 'Share Capital Amount' from cci00 where shareCapital>0 and (memberId like @searchKey or  lastName like @searchKey or  firstName like @searchKey)", ""), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Returns null when no member has that number. Otherwise it returns the member's id,
        /// joined name and amount, with a NULL amount read as 0.
        /// </summary>
        public ShareCapital GetShareCapital(int memberNum)
        {
            try
            {
                sc = new ShareCapital();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                dbConfig.Execute_Tsql(@"select memberNum, memberId,  concat(firstName, ' ', middleName , ' ', lastName) memberName, shareCapital from cci00 where memberNum=@memberNum ", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@membernum", memberNum);
                MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        sc.MemberNum = dr["shareCapital"] == DBNull.Value ? 0 : int.Parse(dr["memberNum"].ToString());
                        sc.MemberId = dr["memberId"].ToString();
                        sc.MemberName = dr["memberName"].ToString();
                        sc.ShareCapitalAmount = dr["shareCapital"] == DBNull.Value ? 0 : Decimal.Parse(dr["shareCapital"].ToString());
                    }
                }
                else
                {
                    sc = null;
                }
                return sc;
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
        /// Steps through members by scNum. With scNum empty or "1" it returns the lowest scNum, or
        /// the highest when orderBy is "desc" in any case or spacing, such as " DESC ". Any other
        /// orderBy, null included, means ascending. Any other scNum selects that exact number. Rows
        /// with a NULL, empty or zero scNum are never returned, and no match gives an empty
        /// ShareCapital rather than null.
        /// </summary>
        public ShareCapital GetShareCapital(string scNum, string orderBy)
        {
            sc = new ShareCapital();
            dbConfig = new DatabaseConfiguration();
            try
            {
                string sortOrder = orderBy != null && orderBy.Trim().Equals("desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                string query = String.Format(@"select scnum, memberId,  concat(firstName, ' ', middleName , ' ', lastName) memberName, shareCapital from cci00 where scnum is not null and scNum != '' and scnum!=0 order by scNum " + sortOrder + " limit 1");
                if(scNum != "" && scNum != "1")
                {
                    // Because of int.Parse, only a number reaches the query text. A non-numeric
                    // scNum throws FormatException, and a null one throws ArgumentNullException,
                    // before any query runs.
                    query = String.Format(@"select scnum, memberId,  concat(firstName, ' ', middleName , ' ', lastName) memberName, shareCapital from cci00 where scnum is not null and scNum != '' and scnum!=0 and scNum={0} order by scNum", int.Parse(scNum));
                }
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql(query, dbConfig.conn);
                MySqlDataReader dr = dbConfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(dr);

                // If several rows share the scNum, the last one read fills sc.
                foreach (DataRow row in dt.Rows)
                {
                    sc.ShareCapitalNum = row["scNum"] == DBNull.Value ? 0 : int.Parse(row["scNum"].ToString());
                    sc.MemberId = row["memberId"].ToString();
                    sc.MemberName = row["memberName"].ToString();
                    sc.ShareCapitalAmount = row["shareCapital"] == DBNull.Value ? 0 : Decimal.Parse(row["shareCapital"].ToString());
                }
                dr.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
            return sc;
        }

        /// <summary>
        /// Works like the member-number lookup but is keyed on memberId, and it returns an empty
        /// ShareCapital, not null, when no member matches.
        /// </summary>
        public ShareCapital GetShareCapitalMember(string memberID)
        {
            sc = new ShareCapital();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Open_Connection(dbConfig.conn);
            dbConfig.Execute_Tsql(@"select memberNum, memberId,  concat(firstName, ' ', middleName , ' ', lastName) memberName, shareCapital from cci00 where memberID=@memberID ", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberID", memberID);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    sc.MemberNum = dr["shareCapital"] == DBNull.Value ? 0 : int.Parse(dr["memberNum"].ToString());
                    sc.MemberId = dr["memberId"].ToString();
                    sc.MemberName = dr["memberName"].ToString();
                    sc.ShareCapitalAmount = dr["shareCapital"] == DBNull.Value ? 0 : Decimal.Parse(dr["shareCapital"].ToString());
                }
            }
           
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return sc;
        }

        /// <summary>
        /// Returns the highest member number among members with a positive share capital, or 0 when
        /// there is none.
        /// </summary>
        private int getLastMemberNum()
        {
            int lastMemberNum = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(@"select memberNum from cci00 where shareCapital>0 order by memberNum desc limit 1", dbConfig.conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    lastMemberNum = int.Parse(dr["memberNum"].ToString());
                }
            }
            dr.Close();
            return lastMemberNum;
        }

        /// <summary>
        /// Returns the highest scNum among members with a positive share capital, skipping NULL and
        /// zero values, or 0 when there is none.
        /// </summary>
        private int getShareCapitalNum()
        {
            int lastShareCapital = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(@"select scnum from cci00 where shareCapital>0 and scnum != 0 and scnum is not null order by scnum desc limit 1", dbConfig.conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    lastShareCapital = int.Parse(dr["scnum"].ToString());
                }
            }
            dr.Close();
            return lastShareCapital;
        }

        /// <summary>
        /// Returns the lowest member number among members with a positive share capital, or 0 when
        /// there is none.
        /// </summary>
        private int getBeginMemberNum()
        {
            int firstMemberNum = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(@"select memberNum from cci00 where shareCapital>0 order by memberNum asc limit 1", dbConfig.conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    firstMemberNum = int.Parse(dr["memberNum"].ToString());
                }
            }
            dr.Close();
            return firstMemberNum;
        }
    }
}
