/*
 * Stores and reads savings depositor accounts in MySQL: the master row in slsa0, joint holders in
 * slsa1, beneficiaries in slsa2 and attached-file records in slsf0, and it keeps running balances
 * that tie slsa0 to the ledger table slsl0. Every public method puts a fresh DatabaseConfiguration
 * into the shared dbconfig field and opens a connection, and most of them begin a transaction. The
 * private helpers then prepare statements through dbconfig and run them on dbconfig.conn, so they
 * only work inside a public method that has already set dbconfig up. The string-returning save,
 * update and close methods commit and return null, or roll back and return the exception message.
 * The Depositor- and list-returning reads discard exceptions and return whatever they had filled.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.General_Information.Class;
using GARVEREL.BELNEZO.Savings.Model;
using Garverel.Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    /// <summary>
    /// Every public call replaces the dbconfig field and every helper reads it, so one instance
    /// must not run two of these methods at the same time.
    /// </summary>
    class ADepositor
    {
        /// <summary>
        /// Holds the connection, transaction and current command for the call in progress. The
        /// helpers use its conn and cmd and ignore their own conn parameter.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        /// <summary>
        /// Copied from frmLogin.idUser once, when the instance is created, so a later change to
        /// that value is not seen by an existing instance. It is written to the idUser column by
        /// the slsa0 and slsa1 inserts, the slsf0 file insert and the close update.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Supplies the slsa0 num value when an account is saved.
        /// </summary>
        TransactionNumber tnum;

        /// <summary>
        /// Creates an account as one transaction. It draws the next num for slsa0, inserts the
        /// master row, the beneficiaries and, for any account type other than "Sole", the joint
        /// holders, then moves the series counter of the depositor type forward. The Sole test is
        /// case-sensitive, so an AccountType of "SOLE" still goes through insertJCInfo. It returns
        /// null once committed; on any exception every insert is rolled back and the message is
        /// returned rather than thrown.
        /// </summary>
        public string saveDepositorAccount(Depositor depositor)
        {
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                // The number is drawn on the open connection, inside this save. It must be set
                // before insertDepositorInfo runs, because that method writes depositor.ID into
                // the num column.
                depositor.ID = tnum.selectTransNum(dbconfig.conn, "slsa0", "num");
                // The master row is written first. The beneficiary and joint-holder rows that
                // follow carry the same AccountID in their depositorID column.
                insertDepositorInfo(depositor, dbconfig.conn);
                insertBeneficiaryInfo(depositor, dbconfig.conn);
                if (depositor.AccountType != "Sole")
                {
                    // A null ListJCDepositor throws inside the foreach and rolls the whole save
                    // back; an empty list adds no rows.
                    insertJCInfo(depositor.AccountID, depositor.ListJCDepositor, dbconfig.conn);
                }
                AAccountTypes accounttype = new AAccountTypes();
                // The account series is read from the digits that end AccountID. For example,
                // "RSD-01-0012" gives series 12 and "RSD-01-10000" gives 10000. An AccountID
                // ending in a non-digit throws here, and the whole save rolls back, including the
                // rows already inserted.
                accounttype.updateSeries(dbconfig.conn, depositor.DepositorType.Type,Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(depositor.AccountID, @"\d+$").Value));
                // Commit is reached only after every insert and the series update have succeeded.
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception ex)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                // Runs after either the commit or the rollback, so the connection is released on
                // both paths.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Inserts one slsa1 row per joint holder. Every row is keyed by the account's accountID,
        /// not by the holder's own ID. The statement is prepared again for each holder, and its
        /// parameters are added to dbconfig.cmd after that step, so each row is bound only from its
        /// own holder. Each holder's HomeAddress, OfficeAddress and Contacts must be non-null or
        /// the call throws.
        /// </summary>
        private void insertJCInfo(string accountID, List<Depositor> listJCDepositor, MySqlConnection conn)
        {
            foreach (Depositor depositor in listJCDepositor)
            {
                dbconfig.Execute_Tsql("INSERT INTO slsa1 " +
                    "(signing,depositorID,  memberID,  firstName,  middleName,  lastName,  suffixName,  houseNo,  streetNo,  barangay,  city,  province,  country,  zipcode,  telephone,  mobile,  officeAddress,  birthday,  idUser,officeBldgNo,  officeStreetNo,  officeBarangay,  officeCity,  officeProvince,  officeMobile,  officeFax)"
                    + " VALUES (@signing, @depositorID,  @memberID,  @firstName,  @middleName,  @lastName,  @suffixName,  @houseNo,  @streetNo,  @barangay,  @city,  @province,  @country,  @zipcode,  @telephone,  @mobile,  @officeAddress,  @birthday,  @idUser,@officeBldgNo,  @officeStreetNo,  @officeBarangay,  @officeCity,  @officeProvince,  @officeMobile,  @officeFax)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                dbconfig.cmd.Parameters.AddWithValue("@memberID", depositor.MemberId);
                dbconfig.cmd.Parameters.AddWithValue("@signing", depositor.Signing);
                dbconfig.cmd.Parameters.AddWithValue("@lastName", depositor.LastName);
                dbconfig.cmd.Parameters.AddWithValue("@firstName", depositor.FirstName);
                dbconfig.cmd.Parameters.AddWithValue("@middleName", depositor.MiddleName);
                dbconfig.cmd.Parameters.AddWithValue("@suffixName", depositor.SuffixName);
                dbconfig.cmd.Parameters.AddWithValue("@birthday", depositor.Birthday);
                dbconfig.cmd.Parameters.AddWithValue("@houseNo", depositor.HomeAddress.HouseNo);
                dbconfig.cmd.Parameters.AddWithValue("@streetNo", depositor.HomeAddress.Street);
                dbconfig.cmd.Parameters.AddWithValue("@barangay", depositor.HomeAddress.Barangay);
                dbconfig.cmd.Parameters.AddWithValue("@city", depositor.HomeAddress.City);
                dbconfig.cmd.Parameters.AddWithValue("@province", depositor.HomeAddress.Province);
                dbconfig.cmd.Parameters.AddWithValue("@telephone", depositor.Contacts.Landline);
                dbconfig.cmd.Parameters.AddWithValue("@mobile", depositor.Contacts.MobileLine);
                dbconfig.cmd.Parameters.AddWithValue("@officeBldgNo", depositor.OfficeAddress.HouseNo);
                dbconfig.cmd.Parameters.AddWithValue("@officeStreetNo", depositor.OfficeAddress.Street);
                dbconfig.cmd.Parameters.AddWithValue("@officeBarangay", depositor.OfficeAddress.Barangay);
                dbconfig.cmd.Parameters.AddWithValue("@officeCity", depositor.OfficeAddress.City);
                dbconfig.cmd.Parameters.AddWithValue("@officeProvince", depositor.OfficeAddress.Province);
                dbconfig.cmd.Parameters.AddWithValue("@officeMobile", depositor.Contacts.OfficeMobileLine);
                dbconfig.cmd.Parameters.AddWithValue("@officeFax", depositor.Contacts.OfficeFax);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the slsa0 master row. It reads members of DepositorType, HomeAddress,
        /// OfficeAddress, Contacts and Spouse directly, so each of those objects must exist, or the
        /// call throws and the enclosing save rolls back.
        /// </summary>
        private void insertDepositorInfo(Depositor depositor, MySqlConnection conn)
        {
            dbconfig.Execute_Tsql("INSERT INTO slsa0 " +
                "(num,holdername,depositorID,depositorType,signing,accountType,memberID, firstName,  middleName,  lastName,  suffixName,  birthday,  houseNo,  streetNo,  barangay,  city,  province,  telephone,  mobile,  officeBldgNo, officeStreetNo, officeBarangay, officeCity, officeProvince, officeMobile, officeFax,spouseFirstName,spouseMiddleName,spouseLastName,spouseBday,idUser,isCashComponent,lrReference)" +
                " VALUES (@num,@holdername,@depositorID,@depositorType,@signing,@accountType,@memberID, @firstName,  @middleName,  @lastName,  @suffixName,  @birthday,  @houseNo,  @streetNo,  @barangay,  @city,  @province,  @telephone,  @mobile, @officeBldgNo, @officeStreetNo, @officeBarangay, @officeCity, @officeProvince, @officeMobile, @officeFax,@spouseFirstName,@spouseMiddleName,@spouseLastName,@spouseBday,@idUser,@isCashComponent,@lrReference)", dbconfig.conn);

            // depositor.ID was filled from the transaction number just before this call;
            // depositorID holds the human-facing AccountID.
            dbconfig.cmd.Parameters.AddWithValue("@num", depositor.ID);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositor.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@accountType", depositor.AccountType);
            dbconfig.cmd.Parameters.AddWithValue("@signing", depositor.Signing);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", depositor.DepositorType.Type);

            dbconfig.cmd.Parameters.AddWithValue("@memberID", depositor.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@holdername", depositor.HoldersName);
            dbconfig.cmd.Parameters.AddWithValue("@FirstName", depositor.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@middleName", depositor.MiddleName);
            dbconfig.cmd.Parameters.AddWithValue("@LastName", depositor.LastName);
            dbconfig.cmd.Parameters.AddWithValue("@suffixName", depositor.SuffixName);
            dbconfig.cmd.Parameters.AddWithValue("@birthday", depositor.Birthday);
            dbconfig.cmd.Parameters.AddWithValue("@houseNo", depositor.HomeAddress.HouseNo);
            dbconfig.cmd.Parameters.AddWithValue("@streetNo", depositor.HomeAddress.Street);
            dbconfig.cmd.Parameters.AddWithValue("@barangay", depositor.HomeAddress.Barangay);
            dbconfig.cmd.Parameters.AddWithValue("@city", depositor.HomeAddress.City);
            dbconfig.cmd.Parameters.AddWithValue("@province", depositor.HomeAddress.Province);
            dbconfig.cmd.Parameters.AddWithValue("@telephone", depositor.Contacts.Landline);
            dbconfig.cmd.Parameters.AddWithValue("@mobile", depositor.Contacts.MobileLine);
            dbconfig.cmd.Parameters.AddWithValue("@officeBldgNo", depositor.OfficeAddress.HouseNo);
            dbconfig.cmd.Parameters.AddWithValue("@officeStreetNo", depositor.OfficeAddress.Street);
            dbconfig.cmd.Parameters.AddWithValue("@officeBarangay", depositor.OfficeAddress.Barangay);
            dbconfig.cmd.Parameters.AddWithValue("@officeCity", depositor.OfficeAddress.City);
            dbconfig.cmd.Parameters.AddWithValue("@officeProvince", depositor.OfficeAddress.Province);
            dbconfig.cmd.Parameters.AddWithValue("@officeMobile", depositor.Contacts.OfficeMobileLine);
            dbconfig.cmd.Parameters.AddWithValue("@officeFax", depositor.Contacts.OfficeFax);
            // The spouse columns are always written, so a holder with no spouse still needs a
            // Spouse object, even an empty one.
            dbconfig.cmd.Parameters.AddWithValue("@spouseFirstName", depositor.Spouse.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@spouseMiddleName", depositor.Spouse.MiddleName);
            dbconfig.cmd.Parameters.AddWithValue("@spouseLastName", depositor.Spouse.LastName);
            dbconfig.cmd.Parameters.AddWithValue("@spouseBday", depositor.Spouse.Birthday);
            // These two values can change later, because updateDepositorInfo rewrites them.
            // accountType, signing and depositorType are set here only.
            dbconfig.cmd.Parameters.AddWithValue("@isCashComponent", depositor.IsCashComponent);
            dbconfig.cmd.Parameters.AddWithValue("@lrReference", depositor.LRReference);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds one slsa2 row per beneficiary, keyed by AccountID, with no idUser column. During an
        /// update it runs right after deleteBeneficiaryInfo, so the list passed in becomes the
        /// complete set of beneficiaries. A null list throws; an empty list inserts nothing.
        /// </summary>
        private void insertBeneficiaryInfo(Depositor depositor, MySqlConnection conn)
        {
            foreach (Beneficiary benificiary in depositor.Beneficiary)
            {
                dbconfig.Execute_Tsql("INSERT INTO slsa2 " +
                    "(depositorID,firstName,middleName,lastName,birthday,relationship)" +
                    " VALUES (@depositorID,@firstName,@middleName,@lastName,@birthday,@relationship)", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositor.AccountID);
                dbconfig.cmd.Parameters.AddWithValue("@firstName", benificiary.FirstName);
                dbconfig.cmd.Parameters.AddWithValue("@middleName", benificiary.MiddleName);
                dbconfig.cmd.Parameters.AddWithValue("@lastName", benificiary.LastName);
                dbconfig.cmd.Parameters.AddWithValue("@birthday", benificiary.Birthday);
                dbconfig.cmd.Parameters.AddWithValue("@relationship", benificiary.RelationShip);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records one attached file for an account in its own transaction. It returns null on
        /// commit, or rolls back and returns the exception message.
        /// </summary>
        public string saveDepositorFileInfo(string depositor, string filename, string path)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                dbconfig.Execute_Tsql("INSERT INTO slsf0 " +
                    "(depositorID,displayname, filename, path, idUser)" +
                    " VALUES (@depositorID,@displayname, @filename, @path, @idUser)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositor);
                // The stored filename is prefixed with the account ID, while displayname keeps the
                // plain name. For example, account "RSD-01-0012" and file "id.jpg" store filename
                // "RSD-01-0012-id.jpg" and displayname "id.jpg".
                dbconfig.cmd.Parameters.AddWithValue("@filename", depositor + "-" + filename);
                dbconfig.cmd.Parameters.AddWithValue("@displayname", filename);
                dbconfig.cmd.Parameters.AddWithValue("@path", path);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception ex)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Lists filename, displayname and path of the files recorded for one account. An unknown
        /// accountID gives an empty table that still has those three columns. There is no catch
        /// here, so database errors reach the caller.
        /// </summary>
        public DataTable getDepositorFiles(string accountID)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter da = new MySqlDataAdapter("SELECT filename,displayname,path FROM slsf0 where depositorID = @depositorID;", dbconfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@depositorID", accountID);
            da.Fill(dt);
            da.Dispose();
            return dt;
        }

        /// <summary>
        /// Closes an account by flagging its slsa0 row; joint holders, beneficiaries and ledger
        /// rows are left as they are. If no row matches the AccountID, the update touches zero rows
        /// and the method still commits and returns null.
        /// </summary>
        public string closeDepositorAccount(Depositor depositor)
        {
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                closeDepositorInfo(depositor, dbconfig.conn);
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception ex)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        private void closeDepositorInfo(Depositor depositor, MySqlConnection conn)
        {
            // getAccountName filters on isClosed=0, so a closed account is no longer returned
            // there. getAccountNameForLedger and getDepositorDetail still read it.
            dbconfig.Execute_Tsql("UPDATE slsa0 set isClosed=1, idUser=@idUser where depositorID=@depositorID", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositor.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Saves edits to an existing account in one transaction: the master fields, the full
        /// beneficiary list and, for any account type other than "Sole", the full joint-holder
        /// list. Like the other writes, it returns null on commit, or rolls back and returns the
        /// exception message.
        /// </summary>
        public string updateDepositorAccount(Depositor depositor)
        {
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                updateDepositorInfo(depositor, dbconfig.conn);
                // Beneficiaries are replaced rather than merged: all old rows go, then the current
                // list is inserted. Because both steps run in the same transaction, a failed
                // insert brings the old rows back on rollback.
                deleteBeneficiaryInfo(depositor, dbconfig.conn);
                insertBeneficiaryInfo(depositor, dbconfig.conn);
                // For a Sole account the slsa1 rows are neither deleted nor rewritten, so holders
                // saved earlier remain. For any other type, an empty ListJCDepositor removes every
                // holder.
                if (depositor.AccountType != "Sole")
                {
                    deleteJCInfo(depositor, dbconfig.conn);
                    insertJCInfo(depositor.AccountID, depositor.ListJCDepositor, dbconfig.conn);
                }
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception ex)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Rewrites the editable columns of the slsa0 row matched by AccountID. The SET list leaves
        /// num, depositorType, accountType, signing, memberID and idUser as they were stored,
        /// whatever values the Depositor carries.
        /// </summary>
        private void updateDepositorInfo(Depositor depositor, MySqlConnection conn)
        {
            dbconfig.Execute_Tsql("UPDATE slsa0 set isCashComponent=@isCashComponent, lrReference=@lrReference," +
                "holdername=@holdername, firstName=@firstName,middleName=@middleName,lastName=@lastName,suffixName=@suffixName,birthday=@birthday,houseNo=@houseNo,streetNo=@streetNo,barangay=@barangay,city=@city,province=@province,telephone=@telephone,mobile=@mobile,officeBldgNo=@officeBldgNo, officeStreetNo= @officeStreetNo, officeBarangay=@officeBarangay, officeCity=@officeCity, officeProvince=@officeProvince, officeMobile=@officeMobile, officeFax=@officeFax," +
                "spouseFirstName=@spouseFirstName,spouseMiddleName=@spouseMiddleName,spouseLastName=@spouseLastName, spouseBday=@spouseBday " +
                "where depositorID=@depositorID", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@num", depositor.ID);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositor.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@accountType", depositor.AccountType);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", depositor.DepositorType.Type);
            dbconfig.cmd.Parameters.AddWithValue("@memberID", depositor.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@holdername", depositor.HoldersName);
            dbconfig.cmd.Parameters.AddWithValue("@FirstName", depositor.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@middleName", depositor.MiddleName);
            dbconfig.cmd.Parameters.AddWithValue("@LastName", depositor.LastName);
            dbconfig.cmd.Parameters.AddWithValue("@suffixName", depositor.SuffixName);
            dbconfig.cmd.Parameters.AddWithValue("@birthday", depositor.Birthday);
            dbconfig.cmd.Parameters.AddWithValue("@houseNo", depositor.HomeAddress.HouseNo);
            dbconfig.cmd.Parameters.AddWithValue("@streetNo", depositor.HomeAddress.Street);
            dbconfig.cmd.Parameters.AddWithValue("@barangay", depositor.HomeAddress.Barangay);
            dbconfig.cmd.Parameters.AddWithValue("@city", depositor.HomeAddress.City);
            dbconfig.cmd.Parameters.AddWithValue("@province", depositor.HomeAddress.Province);
            dbconfig.cmd.Parameters.AddWithValue("@telephone", depositor.Contacts.Landline);
            dbconfig.cmd.Parameters.AddWithValue("@mobile", depositor.Contacts.MobileLine);
            dbconfig.cmd.Parameters.AddWithValue("@officeBldgNo", depositor.OfficeAddress.HouseNo);
            dbconfig.cmd.Parameters.AddWithValue("@officeStreetNo", depositor.OfficeAddress.Street);
            dbconfig.cmd.Parameters.AddWithValue("@officeBarangay", depositor.OfficeAddress.Barangay);
            dbconfig.cmd.Parameters.AddWithValue("@officeCity", depositor.OfficeAddress.City);
            dbconfig.cmd.Parameters.AddWithValue("@officeProvince", depositor.OfficeAddress.Province);
            dbconfig.cmd.Parameters.AddWithValue("@officeMobile", depositor.Contacts.OfficeMobileLine);
            dbconfig.cmd.Parameters.AddWithValue("@officeFax", depositor.Contacts.OfficeFax);
            dbconfig.cmd.Parameters.AddWithValue("@spouseFirstName", depositor.Spouse.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@spouseMiddleName", depositor.Spouse.MiddleName);
            dbconfig.cmd.Parameters.AddWithValue("@spouseLastName", depositor.Spouse.LastName);
            dbconfig.cmd.Parameters.AddWithValue("@spouseBday", depositor.Spouse.Birthday);
            dbconfig.cmd.Parameters.AddWithValue("@isCashComponent", depositor.IsCashComponent);
            dbconfig.cmd.Parameters.AddWithValue("@lrReference", depositor.LRReference);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every beneficiary of the account. It is called only from updateDepositorAccount,
        /// just before the list is inserted again.
        /// </summary>
        private void deleteBeneficiaryInfo(Depositor depositor, MySqlConnection conn)
        {
            dbconfig.Execute_Tsql("DELETE from slsa2 where depositorID=@depositorID", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositor.AccountID);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every joint holder of the account, just before updateDepositorAccount inserts
        /// the current list again.
        /// </summary>
        private void deleteJCInfo(Depositor depositor, MySqlConnection conn)
        {
            dbconfig.Execute_Tsql("DELETE from slsa1 where depositorID=@depositorID", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositor.AccountID);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads the summary a ledger view needs: names, type, maintaining balance, running net
        /// deposit and flags, plus the joint holders. If nothing matches, the returned Depositor
        /// still has an empty DepositorType and AccountID stays unset.
        /// </summary>
        public Depositor getAccountNameForLedger(string accountID)
        {
            Depositor depositor = new Depositor();
            depositor.DepositorType = new TypeOfDepositor();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // The inner join with slsdt supplies maintainingBalance from the depositor type,
                // so an account whose type has no slsdt row returns nothing. Unlike
                // getAccountName, there is no isClosed or isHold filter here.
                dbconfig.Execute_Tsql(string.Format("SELECT holdername, lrReference,isCashComponent, accountType,signing,s.depositorType,runningNetDeposit,firstName,middleName,lastName,suffixName,maintainingBalance from slsa0 h inner join slsdt  s on h.depositorType=s.depositorType where depositorID = @accountID "), dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
                MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(myReader);
                foreach (DataRow row in dt.Rows)
                {
             
                    depositor.AccountID = accountID;
                    // FirstName receives the whole name in upper case, joined with single spaces
                    // even when a part is empty. For example, "ana", "", "cruz", "" gives "ANA
                    // CRUZ ", with a double space and a trailing space.
                    depositor.FirstName = row["firstName"].ToString().ToUpper() + " " + row["middleName"].ToString().ToUpper() + " " + row["lastName"].ToString().ToUpper()+ " " + row["suffixName"].ToString().ToUpper();
                    depositor.Signing = row["signing"].ToString().ToUpper();
                    depositor.AccountType = row["accountType"].ToString().ToUpper();
                    depositor.DepositorType.Type = row["depositorType"].ToString().ToUpper();
                    // These values are parsed from text. A NULL maintainingBalance or
                    // runningNetDeposit becomes "" and throws FormatException, which the catch
                    // discards, so the fields after it stay unset.
                    depositor.DepositorType.MaintainingBalance = decimal.Parse(row["maintainingBalance"].ToString().ToUpper());
                    depositor.NetDeposit = decimal.Parse(row["runningNetDeposit"].ToString().ToUpper());
                    // The direct cast requires the column to come back as a Boolean; any other
                    // type throws and is discarded the same way.
                    depositor.IsCashComponent = (bool)row["isCashComponent"];
                    depositor.LRReference = row["lrReference"].ToString().ToUpper();
                    depositor.HoldersName = row["holdername"].ToString().ToUpper();
             
                }
                myReader.Close();
                dt.Dispose();
                // The reader is closed first because a MySQL connection carries only one open data
                // reader at a time, and the joint holders are read on the same connection.
                depositor.ListJCDepositor = GetJCDepositor(dbconfig.conn, accountID);
            }
            catch (Exception ex)
            {
                // The message is kept only in a local. A caller can detect a failure only from the
                // partly filled Depositor.
                string msg = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return depositor;
        }
        /// <summary>
        /// Same mapping as getAccountNameForLedger, but the query adds isClosed=0 and isHold=0. A
        /// closed or held account therefore comes back with no fields filled from slsa0, yet
        /// ListJCDepositor is still loaded, because GetJCDepositor uses the accountID argument
        /// directly.
        /// </summary>
        public Depositor getAccountName(string accountID)
        {
            Depositor depositor = new Depositor();
            depositor.DepositorType = new TypeOfDepositor();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(string.Format("SELECT holdername, lrReference,isCashComponent, accountType,signing,s.depositorType,runningNetDeposit,firstName,middleName,lastName,suffixName,maintainingBalance from slsa0 h inner join slsdt  s on h.depositorType=s.depositorType where depositorID = @accountID and isClosed=0 and isHold=0")
                , dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
                MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(myReader);
                foreach (DataRow row in dt.Rows)
                {

                    depositor.AccountID = accountID;
                    depositor.FirstName = row["firstName"].ToString().ToUpper() + " " + row["middleName"].ToString().ToUpper() + " " + row["lastName"].ToString().ToUpper() + " " + row["suffixName"].ToString().ToUpper();
                    depositor.Signing = row["signing"].ToString().ToUpper();
                    depositor.AccountType = row["accountType"].ToString().ToUpper();
                    depositor.DepositorType.Type = row["depositorType"].ToString().ToUpper();
                    depositor.DepositorType.MaintainingBalance = decimal.Parse(row["maintainingBalance"].ToString().ToUpper());
                    depositor.NetDeposit = decimal.Parse(row["runningNetDeposit"].ToString().ToUpper());
                    depositor.IsCashComponent = (bool)row["isCashComponent"];
                    depositor.LRReference = row["lrReference"].ToString().ToUpper();
                    depositor.HoldersName = row["holdername"].ToString().ToUpper();

                }
                myReader.Close();
                dt.Dispose();
                depositor.ListJCDepositor = GetJCDepositor(dbconfig.conn, accountID);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return depositor;
        }
        /// <summary>
        /// Loads the full editable record of an account: the master fields, beneficiaries and joint
        /// holders. Exceptions are discarded and the partly filled object is returned.
        /// </summary>
        public Depositor getDepositorDetail(string accountID)
        {
            Depositor depositor = new Depositor();
            depositor.DepositorType = new TypeOfDepositor();
            // These objects are created up front because GetPersonalInfo writes into their members
            // without creating them; without them each assignment would throw
            // NullReferenceException.
            depositor.HomeAddress = new Address();
            depositor.OfficeAddress = new Address();
            depositor.Spouse = new Name();
            depositor.Contacts = new Contact();
            depositor.Beneficiary = new List<Beneficiary>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // GetPersonalInfo fills the object passed in and returns that same object. If it
                // throws, Beneficiary stays the empty list set above and ListJCDepositor stays
                // unset.
                depositor = GetPersonalInfo(dbconfig.conn, depositor, accountID);
                depositor.Beneficiary = GetBeneficiaryInfo(dbconfig.conn, accountID);
                depositor.ListJCDepositor = GetJCDepositor(dbconfig.conn, accountID);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return depositor;
        }

        /// <summary>
        /// Builds one Depositor per slsa1 row of the account, in the order the database returns
        /// them, with no ORDER BY. Each gets its own Address and Contact objects; Spouse,
        /// DepositorType and Beneficiary are left unset.
        /// </summary>
        private List<Depositor> GetJCDepositor(MySqlConnection conn, string accountID)
        {
            List<Depositor> list = new List<Depositor>();
            Depositor depositor = null;
            // SELECT * is used, so every column name read below must exist in slsa1, or the
            // indexer throws.
            dbconfig.Execute_Tsql(string.Format("SELECT * FROM  slsa1 where depositorID = @depositorID"), dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
            MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(myReader);
            foreach (DataRow row in dt.Rows)
            {
                depositor = new Depositor();
                depositor.MemberId = row["memberID"].ToString().ToUpper();
                depositor.Signing = row["signing"].ToString().ToUpper();
                depositor.FirstName = row["firstName"].ToString().ToUpper();
                depositor.MiddleName = row["middleName"].ToString().ToUpper();
                depositor.LastName = row["lastName"].ToString().ToUpper();
                depositor.SuffixName = row["suffixName"].ToString().ToUpper();
                // Birthday is read from slsa1. A NULL birthday falls back to the current time.
                depositor.Birthday = row["birthday"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(row["birthday"]);
                depositor.HomeAddress = new Address();
                depositor.HomeAddress.HouseNo = row["houseNo"].ToString().ToUpper();
                depositor.HomeAddress.Street = row["streetNo"].ToString().ToUpper();
                depositor.HomeAddress.Barangay = row["barangay"].ToString().ToUpper();
                depositor.HomeAddress.City = row["city"].ToString().ToUpper();
                depositor.HomeAddress.Province = row["province"].ToString().ToUpper();
                depositor.OfficeAddress = new Address();
                depositor.OfficeAddress.HouseNo = row["officeBldgNo"].ToString().ToUpper();
                depositor.OfficeAddress.Street = row["officeStreetNo"].ToString().ToUpper();
                depositor.OfficeAddress.Barangay = row["officeBarangay"].ToString().ToUpper();
                depositor.OfficeAddress.City = row["officeCity"].ToString().ToUpper();
                depositor.OfficeAddress.Province = row["officeProvince"].ToString().ToUpper();
                depositor.Contacts = new Contact();
                depositor.Contacts.Landline = row["telephone"].ToString().ToUpper();
                depositor.Contacts.MobileLine = row["mobile"].ToString().ToUpper();
                depositor.Contacts.OfficeMobileLine = row["officeMobile"].ToString().ToUpper();
                depositor.Contacts.OfficeFax = row["officeFax"].ToString().ToUpper();
                list.Add(depositor);
            }
            myReader.Close();
            dt.Dispose();
            return list;
        }

        /// <summary>
        /// Builds one Beneficiary per slsa2 row of the account, with all text upper-cased. An
        /// account with no beneficiaries gives an empty list.
        /// </summary>
        private List<Beneficiary> GetBeneficiaryInfo(MySqlConnection conn, string accountID)
        {
            List<Beneficiary> list = new List<Beneficiary>();
            Beneficiary benificiary = null;
            dbconfig.Execute_Tsql(string.Format("SELECT * FROM  slsa2 where depositorID = @depositorID"), dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
            MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(myReader);
            foreach (DataRow row in dt.Rows)
            {
                benificiary = new Beneficiary();
                benificiary.FirstName = row["firstName"].ToString().ToUpper();
                benificiary.MiddleName = row["middleName"].ToString().ToUpper();
                benificiary.LastName = row["lastName"].ToString().ToUpper();
                // As with joint holders, the beneficiary birthday is read from slsa2, and a NULL
                // birthday falls back to now.
                benificiary.Birthday = row["birthday"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(row["birthday"]);
                benificiary.RelationShip = row["relationship"].ToString().ToUpper();
                list.Add(benificiary);
            }


            myReader.Close();
            dt.Dispose();
            return list;
        }

        /// <summary>
        /// Copies the slsa0 row of the account into the object passed in and returns that same
        /// object; if several rows match, the last one wins. Its HomeAddress, OfficeAddress,
        /// Contacts, Spouse and DepositorType must already exist.
        /// </summary>
        private Depositor GetPersonalInfo(MySqlConnection conn, Depositor account, string accountID)
        {
            dbconfig.Execute_Tsql(string.Format("SELECT isClosed,signing,isCashComponent,lrReference,accountType,depositorID, depositorType, memberID, firstName, middleName, lastName, suffixName, houseNo, streetNo, barangay, city, province, telephone, mobile, officeAddress, birthday, spouseName, spouseBday, status, systemDate, idUser, isContract, monthsOfContract, runningNetDeposit, spouseFirstName, spouseMiddleName, spouseLastName, officeBldgNo, officeStreetNo, officeBarangay, officeCity, officeProvince, officeMobile, officeFax from slsa0 where depositorID = @depositorID"), dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
            MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(myReader);
            foreach (DataRow row in dt.Rows)
            {
          
                account.DepositorType.Type = row["depositorType"].ToString().ToUpper();
                account.AccountID = row["depositorID"].ToString().ToUpper();
                account.AccountType = row["accountType"].ToString().ToUpper();
                // Signing here and LRReference below keep their stored case, unlike the
                // upper-cased values read by getAccountName and getAccountNameForLedger.
                account.Signing = row["signing"].ToString();
                account.MemberId = row["memberID"].ToString().ToUpper();
               
                account.FirstName = row["firstName"].ToString().ToUpper(); 
                account.MiddleName = row["middleName"].ToString().ToUpper();
                account.LastName = row["lastName"].ToString().ToUpper();
                account.SuffixName = row["suffixName"].ToString().ToUpper();
                // The date is turned into text and parsed back with the current culture. A NULL
                // birthday becomes "" and throws FormatException; there is no fallback to now as
                // in GetJCDepositor.
                account.Birthday = DateTime.Parse(row["birthday"].ToString());  
                account.HomeAddress.HouseNo = row["houseNo"].ToString().ToUpper();
                account.HomeAddress.Street = row["streetNo"].ToString().ToUpper();
                account.HomeAddress.Barangay = row["barangay"].ToString().ToUpper(); 
                account.HomeAddress.City = row["city"].ToString().ToUpper(); 
                account.HomeAddress.Province = row["province"].ToString().ToUpper();
                account.Contacts.Landline = row["telephone"].ToString().ToUpper();
                account.Contacts.MobileLine = row["mobile"].ToString().ToUpper();
                account.Contacts.OfficeFax = row["officeFax"].ToString().ToUpper();
                account.Contacts.OfficeMobileLine = row["officeMobile"].ToString().ToUpper();
                account.OfficeAddress.HouseNo = row["officeBldgNo"].ToString().ToUpper();
                account.OfficeAddress.Street = row["officeStreetNo"].ToString().ToUpper(); 
                account.OfficeAddress.Barangay = row["officeBarangay"].ToString().ToUpper();
                account.OfficeAddress.City = row["officeCity"].ToString().ToUpper();
                account.OfficeAddress.Province = row["officeProvince"].ToString().ToUpper();
                account.Spouse.FirstName = row["spouseFirstName"].ToString().ToUpper();
                account.Spouse.MiddleName = row["spouseMiddleName"].ToString().ToUpper();
                account.Spouse.LastName = row["spouseLastName"].ToString().ToUpper();
                // A NULL spouseBday throws here. By then most personal fields are already set, so
                // getDepositorDetail returns them filled, with beneficiaries empty and joint
                // holders unloaded.
                account.Spouse.Birthday = DateTime.Parse(row["spouseBday"].ToString());
                account.IsCashComponent = (bool)row["isCashComponent"];
                account.IsClosed = (bool)row["isClosed"];
                account.LRReference = row["lrReference"].ToString();
            }
            myReader.Close();
            dt.Dispose();
            return account;
        }
        /// <summary>
        /// Lists the open REGULAR SAVINGS depositors that the ledger marks as due for interest in
        /// the given period, each with a zeroed Interest to be filled in by the caller. Any
        /// exception, including a year that is not numeric, is discarded and the list is returned
        /// empty or partly built.
        /// </summary>
        public List<Depositor> getAccountForInterestConputation(List<Depositor> accountID, int quarter, string year)
        {
            List<Depositor> list = new List<Depositor>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string quarterToInt = null;
                quarterToInt = quarter.ToString();
                // The quarter argument is compared with month(transDate), so it acts as a month
                // number. For example, quarter 6 with year "Y" keeps depositors with a ledger row
                // in January to June of Y, or in any year up to Y−1. It drops those with an SN
                // entry in June of Y. Grouping by depositorID gives one row each.
                string query = string.Format("SELECT  t.depositorType, t.depositorID,  t.depositorName FROM slsl0 t inner join slsa0 a on a.depositorID=t.depositorID where a.isClosed =0 and (t.depositorType = 'REGULAR SAVINGS') and t.depositorID not in " +
                                                    " (SELECT t.depositorID FROM slsl0 t " +
                                                    " where t.transtype = 'SN' and month(t.transDate) = @quarter and year(t.transDate) = @year) " +
                                                    " and((month(transDate)<=@quarter and year(transDate) =@year) or (year(transDate) <=@lastyear))" +
                                                    " group by depositorID;");
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@quarter", quarterToInt);
                dbconfig.cmd.Parameters.AddWithValue("@year", year);
                // lastyear is year minus one, so "(year(transDate) <= @lastyear)" takes in all
                // earlier history.
                dbconfig.cmd.Parameters.AddWithValue("@lastyear", int.Parse(year) - 1);
                MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(myReader);
                Depositor depositor;
                foreach (DataRow row in dt.Rows)
                {
                    depositor = new Depositor();
                    depositor.DepositorType = new TypeOfDepositor();
                    // The six zeros give each depositor a fresh Interest object to accumulate
                    // into.
                    depositor.DepositorType.Interests = new Interest(0, 0, 0, 0, 0, 0);
                    depositor.AccountID = row["depositorID"].ToString();
                    // FirstName carries the full depositorName as stored in the ledger row, not a
                    // split first name.
                    depositor.FirstName = row["depositorName"].ToString();
                    depositor.DepositorType.Type = row["depositorType"].ToString();
                    list.Add(depositor);
                }
                myReader.Close();
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return list;
        }

        /// <summary>
        /// Looks up one account for interest computation directly in slsa0, with no isClosed check
        /// and no ledger history test. The depositorType must be SAVINGS or REGULAR SAVINGS;
        /// otherwise the list is empty.
        /// </summary>
        public List<Depositor> getSpecificAccountForInterestConputation(string accountID, int quarter, string year)
        {
            List<Depositor> list = new List<Depositor>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string quarterToInt = null;
                quarterToInt = quarter.ToString();
                // CONCAT_WS skips NULL parts, so a missing middle name or suffix leaves no extra
                // space from a NULL, though empty strings still add one.
                string query = string.Format("SELECT depositorType, depositorID,CONCAT_WS(' ', UPPER(firstName), UPPER(middleName), UPPER(lastName), UPPER(suffixName)) as depositorName FROM slsa0 where (depositorType ='SAVINGS' or depositorType ='REGULAR SAVINGS') and depositorID=@depositorID; ");
                 dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@quarter", quarterToInt);
                dbconfig.cmd.Parameters.AddWithValue("@year", year);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(myReader);
                Depositor depositor;
                foreach (DataRow row in dt.Rows)
                {
                    depositor = new Depositor();
                    depositor.DepositorType = new TypeOfDepositor();
                    depositor.DepositorType.Interests = new Interest(0, 0, 0, 0, 0, 0);
                    depositor.AccountID = row["depositorID"].ToString();
                    depositor.FirstName = row["depositorName"].ToString();
                    depositor.DepositorType.Type = row["depositorType"].ToString();
                    list.Add(depositor);
                }
                myReader.Close();
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return list;
        }
        /// <summary>
        /// Feeds a search list with at most 100 accounts, matched on ID or name. There is no catch,
        /// so database errors reach the caller.
        /// </summary>
        public DataTable getDepositors(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // With an empty key the query returns the three columns and no rows, so a bound grid
            // keeps its layout but shows nothing.
            string query = "SELECT  depositorID, concat_ws(' ',firstName,middleName,lastName,suffixName) as depositorName, depositorType FROM slsa0 limit 0";
            if (searchKey != "")
                query = "SELECT  depositorID, concat_ws(' ',firstName,middleName,lastName,suffixName) as depositorName, depositorType  FROM slsa0  where depositorID like @searchKey or concat_ws(' ',firstName,middleName,lastName,suffixName) like @searchKey or concat_ws(' ',firstName,lastName,suffixName) like @searchKey  limit 100;";

            MySqlDataAdapter da = new MySqlDataAdapter(query, dbconfig.conn);
            // The key is wrapped in wildcards and matched as a substring. For example, "cruz"
            // becomes "%cruz%", which matches on the account ID, the first-middle-last-suffix
            // name, or the first-last-suffix name, so a search typed without the middle name still
            // finds the account.
            da.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            da.Fill(dt);
            da.Dispose();
            return dt;
        }

        /// <summary>
        /// Builds a Depositor from a member record in cci00, used to prefill a new account. Columns
        /// are aliased to the slsa0 names, and the office fields and spouse middle and last names
        /// are returned as empty strings. An unknown member leaves only the empty nested objects.
        /// </summary>
        public Depositor getMemberDetail(string memberID)
        {
            Depositor depositor = new Depositor();
            depositor.DepositorType = new TypeOfDepositor();
            depositor.HomeAddress = new Address();
            depositor.OfficeAddress = new Address();
            depositor.Spouse = new Name();
            depositor.Contacts = new Contact();
            depositor.Beneficiary = new List<Beneficiary>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(string.Format("SELECT memberID, firstName, middleName, lastName, suffixName, houseNo, streetNo, barangay, city, province,landlineNo as telephone, mobileNo as  mobile, birthdate as birthday,maritalStatus as status,spouseName as spouseFirstName, '' as spouseMiddleName, '' as spouseLastName, spouseBirthdate as spouseBday,'' as officeBldgNo, '' as officeStreetNo, '' as officeBarangay, '' as officeCity, '' as officeProvince, '' as officeMobile, '' as officeFax  FROM cci00 where memberID = @memberID limit 1"), dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@memberID", memberID);
                MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(myReader);
                foreach (DataRow row in dt.Rows)
                {
                    depositor.MemberId = row["memberID"].ToString().ToUpper();
                    depositor.FirstName = row["firstName"].ToString().ToUpper();
                    depositor.MiddleName = row["middleName"].ToString().ToUpper();
                    depositor.LastName = row["lastName"].ToString().ToUpper();
                    depositor.SuffixName = row["suffixName"].ToString().ToUpper();
                    depositor.Birthday = DateTime.Parse(row["birthday"].ToString());
                    depositor.HomeAddress.HouseNo = row["houseNo"].ToString().ToUpper();
                    depositor.HomeAddress.Street = row["streetNo"].ToString().ToUpper();
                    depositor.HomeAddress.Barangay = row["barangay"].ToString().ToUpper();
                    depositor.HomeAddress.City = row["city"].ToString().ToUpper();
                    depositor.HomeAddress.Province = row["province"].ToString().ToUpper();
                    depositor.Contacts.Landline = row["telephone"].ToString().ToUpper();
                    depositor.Contacts.MobileLine = row["mobile"].ToString().ToUpper();
                    depositor.Contacts.OfficeFax = row["officeFax"].ToString().ToUpper();
                    depositor.Contacts.OfficeMobileLine = row["officeMobile"].ToString().ToUpper();
                    depositor.OfficeAddress.HouseNo = row["officeBldgNo"].ToString().ToUpper();
                    depositor.OfficeAddress.Street = row["officeStreetNo"].ToString().ToUpper();
                    depositor.OfficeAddress.Barangay = row["officeBarangay"].ToString().ToUpper();
                    depositor.OfficeAddress.City = row["officeCity"].ToString().ToUpper();
                    depositor.OfficeAddress.Province = row["officeProvince"].ToString().ToUpper();
                    // The member's whole spouseName goes into Spouse.FirstName, since the middle
                    // and last parts are selected as empty strings.
                    depositor.Spouse.FirstName = row["spouseFirstName"].ToString().ToUpper();
                    depositor.Spouse.MiddleName = row["spouseMiddleName"].ToString().ToUpper();
                    depositor.Spouse.LastName = row["spouseLastName"].ToString().ToUpper();
                    // A NULL spouseBirthdate throws here, after all other fields are set. The
                    // catch discards it, so Spouse.Birthday keeps its default value.
                    depositor.Spouse.Birthday = DateTime.Parse(row["spouseBday"].ToString());
                }
                myReader.Close();
                dt.Dispose();
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return depositor;
        }


        /// <summary>
        /// Adds the amount to, or subtracts it from, the account's runningNetDeposit in one UPDATE.
        /// For example, 1000 with "-" and 250 leaves 750. The statement runs on the conn passed in
        /// by the caller, not on the connection opened here. No catch, so errors reach the caller.
        /// </summary>
        public void updateRunningNetDeposit(MySqlConnection conn, string depositorID, decimal runningNetDeposit, string _operator)
        {
            // The operator is pasted into the SQL text, so only "+" and "-" are accepted; anything
            // else throws ArgumentException before any database work.
            if (_operator != "+" && _operator != "-")
                throw new ArgumentException("Invalid operator.", "_operator");

            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);

            dbconfig.Execute_Tsql("UPDATE slsa0 set runningNetDeposit = runningNetDeposit " + _operator + " @runningNetDeposit where depositorID=@depositorID", conn);
            dbconfig.cmd.Parameters.AddWithValue("@runningNetDeposit", runningNetDeposit);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositorID);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Copies the account's current runningNetDeposit into the balance column of ledger row
        /// transnum, on the caller's conn. The ledger therefore shows whatever value is current at
        /// that moment, so calling it after updateRunningNetDeposit records the post-transaction
        /// balance.
        /// </summary>
        public void updateBalance(MySqlConnection conn, string depositorID, int transnum)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);

            dbconfig.Execute_Tsql("UPDATE slsl0 set balance = (SELECT runningNetDeposit FROM slsa0 where depositorID=@depositorID ) where transNum=@transnum", conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositorID);
            dbconfig.cmd.Parameters.AddWithValue("@transnum", transnum);
            dbconfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns true when the depositor has ledger activity up to the end of the previous
        /// quarter and no SN entry in that quarter's last month; otherwise it returns false. For
        /// example, on a day in May it checks March of the current year: rows in February and no SN
        /// in March give true. Database errors are not caught.
        /// </summary>
        public bool ChechIfHasPastTransaction(string depositorID)
        {

            int year = DateTime.Now.Year;
            int month = 0;
            // Maps today's month to the last month of the previous quarter. January to March gives
            // December of last year; April to June gives 3; July to September gives 6; October to
            // December gives 9.
            if (currentMonth() >= 1 && currentMonth() <= 3)
            {
                year = year - 1;
                month = 12;
            }
            else if (currentMonth() >= 4 && currentMonth() <= 6)
            {
                month = 3;
            }
            else if (currentMonth() >= 7 && currentMonth() <= 9)
            {
                month = 6;
            }
            else if (currentMonth() >= 10 && currentMonth() <= 12)
            {
                month = 9;
            }
            bool hasrunningTransaction = true;
            bool state = false;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            // In the January-to-March case, month 12 of last year covers that whole year;
            // otherwise it covers January to the target month of this year. No rows means no
            // activity, so false is returned without the second query.
            dbconfig.Execute_Tsql("SELECT transDate FROM slsl0 where month(transdate) <= @month and year(transdate)=@year and depositorID=@depositorID;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositorID);
            dbconfig.cmd.Parameters.AddWithValue("@month", month);
            dbconfig.cmd.Parameters.AddWithValue("@year", year);
            MySqlDataReader myReader = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(myReader);
            if (dt.Rows.Count == 0)
            {
                hasrunningTransaction = false;
            }
            myReader.Close();

            if (hasrunningTransaction)
            {
                // Only the target month itself is checked for an SN entry; an SN entry earlier in
                // the year does not count.
                dbconfig.Execute_Tsql("SELECT transDate FROM slsl0 where month(transdate) = @month and year(transdate)=@year and depositorID=@depositorID and transType='SN';", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositorID);
                dbconfig.cmd.Parameters.AddWithValue("@month", month);
                dbconfig.cmd.Parameters.AddWithValue("@year", year);
                myReader = dbconfig.cmd.ExecuteReader();
                DataTable dtx = new DataTable();
                dtx.Load(myReader);
                if (dtx.Rows.Count == 0)
                {
                    state = true;
                }
                myReader.Close();
            }

            dbconfig.Close_Connection(dbconfig.conn);
            return state;

        }
        /// <summary>
        /// "MM" yields "01" to "12", so this returns 1 to 12. Each call reads the clock again.
        /// </summary>
        private int currentMonth()
        {
            return int.Parse(DateTime.Now.ToString("MM"));
        }
    }
}
