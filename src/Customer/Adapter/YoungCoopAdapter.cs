/*
 * Reads, checks, inserts and updates rows of the cli00 member table as YoungCooperative objects,
 * mapping each column to a property and back. Every method puts a new DatabaseConfiguration into
 * the shared dbConfig field. It then opens the connection, begins a transaction, runs SQL through
 * dbConfig.cmd, commits and closes. getAllInfo finds a member by its mNum sequence number and
 * wraps that number around both ends of the range. registerNewMember returns an mNum of the same
 * kind through its out parameter. IsMemberExisting tests a memberId and shows its own message box
 * when the ID is taken, while the insert and update paths roll back and rethrow on any failure.
 */
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using MySql.Data.MySqlClient;
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using GARVEREL.General_Information.Class;

namespace GARVEREL.Customer.Adapter
{
    /// <summary>
    /// Apart from dbConfig, the adapter keeps no state, so every value it returns comes from a
    /// fresh round trip to the database.
    /// </summary>
    class YoungCoopAdapter
    {
        /// <summary>
        /// Each method replaces this field at its start, so the connection, command and transaction
        /// it carries belong only to the call in progress. Two calls running at once on one
        /// instance would overwrite each other's.
        /// </summary>
        private DatabaseConfiguration dbConfig;
        /// <summary>
        /// Returns the member whose mNum equals memberNum after wrapping, or null when no row has
        /// that mNum. memberNum is passed by ref so the caller gets the wrapped value back and can
        /// keep stepping from it.
        /// </summary>
        public YoungCooperative getAllInfo(ref int memberNum)
        {
            dbConfig = new DatabaseConfiguration();
            YoungCooperative yc = new YoungCooperative();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);


            // The highest mNum sets the upper end of the wrap. On an empty table ExecuteScalar
            // yields null, and Convert.ToInt32 turns that into 0.
            dbConfig.Execute_Tsql("SELECT mNum FROM cli00 ORDER BY mNum DESC LIMIT 1", dbConfig.conn);
            int maxMNum = Convert.ToInt32(dbConfig.cmd.ExecuteScalar());
            // Wrap-around: with a highest mNum of 50, a memberNum of 0 becomes 50 and 51 becomes
            // 1, while 1 to 50 pass unchanged. With an empty table the maximum is 0, so any input
            // ends as 0 or 1 and the lookup below returns null.
            if (memberNum < 1)
            {
                memberNum = maxMNum;
            }
            else if (memberNum > maxMNum)
            {
                memberNum = 1;
            }



            dbConfig.Execute_Tsql("SELECT * FROM cli00 WHERE mNum = @MNum", dbConfig.conn);
            // The parameter goes onto the command that Execute_Tsql left in dbConfig.cmd, and the
            // query only runs at ExecuteReader on the next line.
            dbConfig.cmd.Parameters.AddWithValue("@MNum", memberNum);
            MySqlDataReader read = dbConfig.cmd.ExecuteReader();
            // A number inside the range that has no row also lands in the else branch, so null can
            // come back even when memberNum was not wrapped.
            if (read.HasRows)
            {
                // If several rows share the mNum, each one overwrites yc in turn and the last row
                // read is the one returned.
                while (read.Read())
                {
                    yc.MemberId = read["memberId"].ToString();
                    yc.MemberType = read["memberType"].ToString();
                    yc.PersonName = new Name();
                    yc.PersonName.LastName = read["lastName"].ToString();
                    yc.PersonName.FirstName = read["firstName"].ToString();
                    yc.PersonName.MiddleName = read["middleName"].ToString();
                    yc.PersonName.SuffixName = read["suffixName"].ToString();
                    // birthdate is parsed from its text form, so an empty or unparsable value
                    // throws FormatException here. The parent dates below are guarded first.
                    yc.BirthDate = DateTime.Parse(read["birthdate"].ToString());
                    yc.Gender = read["gender"].ToString();
                    yc.Religion = read["religion"].ToString();
                    yc.MobileNo = read["mobileNo"].ToString();
                    yc.LandlineNo = read["landlineNo"].ToString();
                    yc.Email = read["email"].ToString();
                    yc.BranchCode = read["branchCode"].ToString();
                    yc.PersonAddress = new Address();
                    yc.PersonAddress.HouseNo = read["houseNo"].ToString();
                    yc.PersonAddress.Street = read["streetNo"].ToString();
                    yc.PersonAddress.Barangay = read["barangay"].ToString();
                    yc.PersonAddress.City = read["city"].ToString();
                    yc.PersonAddress.Province = read["province"].ToString();
                    yc.PersonAddress.Country = read["country"].ToString();
                    yc.ZipCode = read["zipcode"].ToString();
                    yc.School = read["school"].ToString();
                    yc.SchoolAddress = read["schoolAddress"].ToString();
                    yc.FatherName = new Name();
                    yc.FatherName.LastName = read["fatherSurname"].ToString();
                    yc.FatherName.FirstName = read["fatherFirstName"].ToString();
                    yc.FatherName.MiddleName = read["fatherMiddleName"].ToString();
                    yc.FatherOccupation = read["fatherOccupation"].ToString();
                    yc.FatherContact = read["fatherContact"].ToString();
                    // A NULL or empty fatherDOB reads as an empty string and is skipped, leaving
                    // FatherDOB as YoungCooperative set it.
                    if (read["fatherDOB"].ToString() != "")
                    {
                        yc.FatherDOB = DateTime.Parse(read["fatherDOB"].ToString());
                    }
                    yc.MotherName = new Name();
                    yc.MotherName.LastName = read["motherSurname"].ToString();
                    yc.MotherName.FirstName = read["motherFirstName"].ToString();
                    yc.MotherName.MiddleName = read["motherMiddleName"].ToString();
                    yc.MotherOccupation = read["motherOccupation"].ToString();
                    yc.MotherContact = read["motherContact"].ToString();
                    // Same empty-string guard as for fatherDOB.
                    if (read["motherDOB"].ToString() != "")
                    {
                        yc.MotherDOB = DateTime.Parse(read["motherDOB"].ToString());
                    }

                    // bool.Parse accepts only the text True or False (any case, surrounding white
                    // space allowed), so each of these columns must read back in that form or a
                    // FormatException is thrown.
                    yc.HogRaising = bool.Parse(read["hogRaising"].ToString());
                    yc.MiniMart = bool.Parse(read["miniMart"].ToString());
                    yc.RiceProduction = bool.Parse(read["riceProduction"].ToString());
                    yc.Poultry = bool.Parse(read["poultry"].ToString());
                    yc.Others = bool.Parse(read["others"].ToString());
                    yc.Specify = read["specify"].ToString();
                    yc.Picture = read["picture"].ToString();
                }
            }
            else
            {
                // Null is how the caller learns that no row matched this mNum.
                yc = null;
            }

            // The reader is closed before Commit because a MySQL connection cannot run another
            // command while a reader is still open on it.
            read.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return yc;
        }
        /// <summary>
        /// Returns true when some cli00 row already has this memberId, and in that case also shows
        /// a "Member ID already exist!" message box itself. Returns false otherwise.
        /// </summary>
        public bool IsMemberExisting(string memberId)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT memberId FROM cli00 WHERE memberId = @MemberId", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@MemberId", memberId);

            MySqlDataReader read = dbConfig.cmd.ExecuteReader();
            // Only the presence of a row matters, so the reader is never advanced.
            bool exists = read.HasRows;
            read.Close();
            dbConfig.trans.Commit();
            // The connection is closed before any message box appears, so the dialog does not keep
            // it open while the user reads it.
            dbConfig.Close_Connection(dbConfig.conn);
            if (exists)
            {
                // A temporary Form2 is the owner of the message box, and the using block disposes
                // it even though the return happens inside the block.
                using (Form2 box = new Form2())
                {
                    MetroFramework.MetroMessageBox.Show(box, "Member ID already exist!", "Member", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Inserts one member and commits. memberNum is then read back as the highest mNum in
        /// cli00, so a row that another session inserts meanwhile could be read instead.
        /// </summary>
        public bool registerNewMember(YoungCooperative yc, out int memberNum)
        {
            dbConfig = new DatabaseConfiguration();
            // The try covers every database step, so any failure reaches the rollback in the catch
            // and the close in the finally.
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);



                // The column list and the VALUES list must stay in the same order and count. Each
                // @name placeholder is filled by the AddWithValue call with that name below.
                dbConfig.Execute_Tsql("INSERT INTO cli00 (memberId, memberType, lastName, firstName, middleName, suffixName, houseNo, streetNo, barangay, city, province, country, zipcode, mobileNo, landlineNo, email," +
                    "religion, birthdate, gender, dateMembership, memberStatus, branchCode, picture, school, schoolAddress, fatherSurName, fatherFirstName, fatherMiddleName, fatherOccupation, fatherContact, fatherDOB, motherSurName, motherFirstName, motherMiddleName, motherOccupation, motherContact, motherDOB, hogRaising, " +
                    "miniMart, riceProduction, poultry, others, specify, idUser) VALUES (@memberId, @memberType, @lastName, @firstName, @middleName, @suffixName, @houseNo, @streetNo, @barangay, @city, @province, @country, @zipcode, @mobileNo, @landlineNo, @email," +
                    "@religion, @birthdate, @gender, @dateMembership, @memberStatus, @branchCode, @picture, @school, @schoolAddress, @fatherSurName, @fatherFirstName, @fatherMiddleName, @fatherOccupation, @fatherContact, @fatherDOB, @motherSurName, @motherFirstName, @motherMiddleName, @motherOccupation, @motherContact, @motherDOB, @hogRaising, " +
                    "@miniMart, @riceProduction, @poultry, @others, @specify, @idUser)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", yc.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@memberType", yc.MemberType);
                dbConfig.cmd.Parameters.AddWithValue("@lastName", yc.PersonName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@firstName", yc.PersonName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@middleName", yc.PersonName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@suffixName", yc.PersonName.SuffixName);
                dbConfig.cmd.Parameters.AddWithValue("@houseNo", yc.PersonAddress.HouseNo);
                dbConfig.cmd.Parameters.AddWithValue("@streetNo", yc.PersonAddress.Street);
                dbConfig.cmd.Parameters.AddWithValue("@barangay", yc.PersonAddress.Barangay);
                dbConfig.cmd.Parameters.AddWithValue("@city", yc.PersonAddress.City);
                dbConfig.cmd.Parameters.AddWithValue("@province", yc.PersonAddress.Province);
                dbConfig.cmd.Parameters.AddWithValue("@country", yc.PersonAddress.Country);
                dbConfig.cmd.Parameters.AddWithValue("@zipcode", yc.ZipCode);
                dbConfig.cmd.Parameters.AddWithValue("@mobileNo", yc.MobileNo);
                dbConfig.cmd.Parameters.AddWithValue("@landlineNo", yc.LandlineNo);
                dbConfig.cmd.Parameters.AddWithValue("@email", yc.Email);
                dbConfig.cmd.Parameters.AddWithValue("@religion", yc.Religion);
                dbConfig.cmd.Parameters.AddWithValue("@birthdate", yc.BirthDate);
                dbConfig.cmd.Parameters.AddWithValue("@gender", yc.Gender);
                // dateMembership, memberStatus and idUser are written here, but getAllInfo does
                // not map them back onto YoungCooperative.
                dbConfig.cmd.Parameters.AddWithValue("@dateMembership", yc.DateMembership);
                dbConfig.cmd.Parameters.AddWithValue("@memberStatus", yc.MembershipStatus);
                dbConfig.cmd.Parameters.AddWithValue("@branchCode", yc.BranchCode);
                dbConfig.cmd.Parameters.AddWithValue("@picture", yc.Picture);
                dbConfig.cmd.Parameters.AddWithValue("@school", yc.School);
                dbConfig.cmd.Parameters.AddWithValue("@schoolAddress", yc.SchoolAddress);
                dbConfig.cmd.Parameters.AddWithValue("@fatherSurName", yc.FatherName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@fatherFirstName", yc.FatherName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@fatherMiddleName", yc.FatherName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@fatherOccupation", yc.FatherOccupation);
                dbConfig.cmd.Parameters.AddWithValue("@fatherContact", yc.FatherContact);
                dbConfig.cmd.Parameters.AddWithValue("@fatherDOB", yc.FatherDOB);
                dbConfig.cmd.Parameters.AddWithValue("@motherSurName", yc.MotherName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@motherFirstName", yc.MotherName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@motherMiddleName", yc.MotherName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@motherOccupation", yc.MotherOccupation);
                dbConfig.cmd.Parameters.AddWithValue("@motherContact", yc.MotherContact);
                dbConfig.cmd.Parameters.AddWithValue("@motherDOB", yc.MotherDOB);
                dbConfig.cmd.Parameters.AddWithValue("@hogRaising", yc.HogRaising);
                dbConfig.cmd.Parameters.AddWithValue("@miniMart", yc.MiniMart);
                dbConfig.cmd.Parameters.AddWithValue("@riceProduction", yc.RiceProduction);
                dbConfig.cmd.Parameters.AddWithValue("@poultry", yc.Poultry);
                dbConfig.cmd.Parameters.AddWithValue("@others", yc.Others);
                dbConfig.cmd.Parameters.AddWithValue("@specify", yc.Specify);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", yc.IdUser);
                // Any database error raised by the insert throws here and goes to the catch,
                // before the commit runs.
                dbConfig.cmd.ExecuteNonQuery();
                // The commit happens before the memberNum lookup. If that lookup throws, the
                // catch's rollback finds the transaction already committed and leaves it.
                dbConfig.trans.Commit();
                dbConfig.Execute_Tsql("SELECT mNum FROM cli00 ORDER BY mNum DESC limit 1", dbConfig.conn);
                memberNum = Convert.ToInt32(dbConfig.cmd.ExecuteScalar());
                // True is the only value returned; failure reaches the caller as the rethrown
                // exception instead.
                return true;

            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace after the
                // rollback.
                dbConfig.Rollback_transaction(dbConfig.conn);
                throw;
            }
            finally
            {
                // Runs after the return and after the rethrow alike, so the connection is closed
                // on every path out of the try.
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }
        /// <summary>
        /// Overwrites every mapped column of the row keyed by yc.MemberId and reports whether any
        /// row was affected. Database errors roll back and rethrow, as in registerNewMember.
        /// </summary>
        public bool updateMemberInfo(YoungCooperative yc)
        {
            dbConfig = new DatabaseConfiguration();
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);

                // The WHERE clause keys on the member ID being written, so a row is updated only
                // when yc.MemberId already exists in cli00, and this statement cannot give a
                // member a new ID.
                dbConfig.Execute_Tsql("UPDATE cli00 SET memberId=@memberId, memberType=@memberType, lastName=@lastName, firstName=@firstName, middleName=@middleName, suffixName=@suffixName, houseNo=@houseNo, streetNo=@streetNo, barangay=@barangay, city=@city, province=@province, country=@country, zipcode=@zipcode, mobileNo=@mobileNo, landlineNo=@landlineNo, email=@email,"+
                    "religion=@religion, birthdate=@birthdate, gender=@gender, dateMembership=@dateMembership, memberStatus=@memberStatus, branchCode=@branchCode, picture=@picture, school=@school, schoolAddress=@schoolAddress, fatherSurName=@fatherSurName, fatherFirstName=@fatherFirstName, fatherMiddleName=@fatherMiddleName, fatherOccupation=@fatherOccupation, fatherContact=@fatherContact, fatherDOB=@fatherDOB, motherSurName=@motherSurName, motherFirstName=@motherFirstName, motherMiddleName=@motherMiddleName, motherOccupation=@motherOccupation, motherContact=@motherContact, motherDOB=@motherDOB, hogRaising=@hogRaising, " +
                    "miniMart=@miniMart, riceProduction=@riceProduction, poultry=@poultry,others=@others, specify=@specify, idUser=@idUser WHERE memberId = @MemberId", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", yc.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@memberType", yc.MemberType);
                dbConfig.cmd.Parameters.AddWithValue("@lastName", yc.PersonName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@firstName", yc.PersonName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@middleName", yc.PersonName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@suffixName", yc.PersonName.SuffixName);
                dbConfig.cmd.Parameters.AddWithValue("@houseNo", yc.PersonAddress.HouseNo);
                dbConfig.cmd.Parameters.AddWithValue("@streetNo", yc.PersonAddress.Street);
                dbConfig.cmd.Parameters.AddWithValue("@barangay", yc.PersonAddress.Barangay);
                dbConfig.cmd.Parameters.AddWithValue("@city", yc.PersonAddress.City);
                dbConfig.cmd.Parameters.AddWithValue("@province", yc.PersonAddress.Province);
                dbConfig.cmd.Parameters.AddWithValue("@country", yc.PersonAddress.Country);
                dbConfig.cmd.Parameters.AddWithValue("@zipcode", yc.ZipCode);
                dbConfig.cmd.Parameters.AddWithValue("@mobileNo", yc.MobileNo);
                dbConfig.cmd.Parameters.AddWithValue("@landlineNo", yc.LandlineNo);
                dbConfig.cmd.Parameters.AddWithValue("@email", yc.Email);
                dbConfig.cmd.Parameters.AddWithValue("@religion", yc.Religion);
                dbConfig.cmd.Parameters.AddWithValue("@birthdate", yc.BirthDate);
                dbConfig.cmd.Parameters.AddWithValue("@gender", yc.Gender);
                dbConfig.cmd.Parameters.AddWithValue("@dateMembership", yc.DateMembership);
                dbConfig.cmd.Parameters.AddWithValue("@memberStatus", yc.MembershipStatus);
                dbConfig.cmd.Parameters.AddWithValue("@branchCode", yc.BranchCode);
                dbConfig.cmd.Parameters.AddWithValue("@picture", yc.Picture);
                dbConfig.cmd.Parameters.AddWithValue("@school", yc.School);
                dbConfig.cmd.Parameters.AddWithValue("@schoolAddress", yc.SchoolAddress);
                dbConfig.cmd.Parameters.AddWithValue("@fatherSurName", yc.FatherName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@fatherFirstName", yc.FatherName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@fatherMiddleName", yc.FatherName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@fatherOccupation", yc.FatherOccupation);
                dbConfig.cmd.Parameters.AddWithValue("@fatherContact", yc.FatherContact);
                dbConfig.cmd.Parameters.AddWithValue("@fatherDOB", yc.FatherDOB);
                dbConfig.cmd.Parameters.AddWithValue("@motherSurName", yc.MotherName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@motherFirstName", yc.MotherName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@motherMiddleName", yc.MotherName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@motherOccupation", yc.MotherOccupation);
                dbConfig.cmd.Parameters.AddWithValue("@motherContact", yc.MotherContact);
                dbConfig.cmd.Parameters.AddWithValue("@motherDOB", yc.MotherDOB);
                dbConfig.cmd.Parameters.AddWithValue("@hogRaising", yc.HogRaising);
                dbConfig.cmd.Parameters.AddWithValue("@miniMart", yc.MiniMart);
                dbConfig.cmd.Parameters.AddWithValue("@riceProduction", yc.RiceProduction);
                dbConfig.cmd.Parameters.AddWithValue("@poultry", yc.Poultry);
                dbConfig.cmd.Parameters.AddWithValue("@others", yc.Others);
                dbConfig.cmd.Parameters.AddWithValue("@specify", yc.Specify);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", yc.IdUser);
                // ExecuteNonQuery returns the affected-row count, which drives the result below.
                int rowsAffected = dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                // A count of 0, for example when no row has yc.MemberId, still commits and then
                // returns false.
                return rowsAffected > 0 ? true : false;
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
    }
}
