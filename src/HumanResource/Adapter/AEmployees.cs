/*
 * Saves, updates and reads rows of the employee table hei00 through DatabaseConfiguration. Each
 * public method opens its own connection, starts a transaction and closes the connection in a
 * finally block. Save and Update hand the work to a private helper, which prepares dbconfig.cmd
 * with Execute_Tsql, binds every column from the Employees object and runs it. Both return null on
 * success and the exception message on failure, while Find rethrows. The dbconfig field is
 * replaced on each public call and read by the helpers, so the helpers only work inside a public
 * method that has just set it.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Model;
using System;
using System.Data;

namespace GARVEREL.HumanResource.Adapter
{
    public class AEmployees
    {
        /// <summary>
        /// Created only in Save, where it draws the next employee number.
        /// </summary>
        Garverel.Global.TransactionNumber tnum;
        /// <summary>
        /// Shared by each public method and the helpers it calls; the helpers read dbconfig.cmd and
        /// dbconfig.conn from here.
        /// </summary>
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Draws a new employeeNum and inserts the row on one connection and transaction. Returns
        /// null on success or the exception message, so callers test the result for null and do not
        /// catch.
        /// </summary>
        public string Save(Employees employee)
        {
            tnum = new Garverel.Global.TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                // Must come before the insert, because insertEmployee binds @employeeNum from
                // employee.ID. If the insert then fails, the object keeps the drawn number even
                // though the row is rolled back.
                employee.ID = tnum.selectTransNum(dbconfig.conn, "hei00", "employeeNum");

                insertEmployee(employee, dbconfig.conn);

                dbconfig.trans.Commit();

                return null;
            }
            catch (Exception ex)
            {
                // The error is not rethrown; the rollback runs, and the message is the caller's
                // only sign of failure.
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                // Runs on both paths, after the commit or after the rollback.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Binds each column from the employee, with employeeType always set to "Regular". The chit
        /// limits are crossed: runningChitLimit and creditLimitChit get ChitLimit, and chitLimit
        /// gets RunningChitLimit. Find crosses them back the same way, so a saved value reads back
        /// into the same property.
        /// </summary>
        void insertEmployee(Employees employee, MySqlConnection conn)
        {

            dbconfig.Execute_Tsql("INSERT INTO hei00 " +
                " (employeeNum, employeeId,employeeType, lastName, firstName, middleName, suffixName, " +
                " houseNo, streetNo, barangay, city, province, zipcode, mobileNo, landlineNo, " +
                " birthdate, gender, maritalStatus, tinNo, sssNo, philhealthNo, pagibigNo, dateProbationary, dateRegularized, employeeStatus, " +
                " spouseName, spouseBirthdate, memberID, transactionID, allowChit, allowCola, " +
                " creditLimitChit, chitLimit, runningChitLimit) " +
                " VALUES " +
                " (@employeeNum, @employeeId, @employeeType, @lastName, @firstName, @middleName, @suffixName, " +
                " @houseNo, @streetNo, @barangay, @city, @province, @zipcode, @mobileNo, @landlineNo, @birthdate, @gender, @maritalStatus, @tinNo, @sssNo, @philhealthNo, @pagibigNo, @dateProbationary, @dateRegularized, @employeeStatus, @spouseName, @spouseBirthdate, @memberID, @transactionID, @allowChit, @allowCola, @creditLimitChit, @chitLimit, @runningChitLimit)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@employeeNum", employee.ID);
            dbconfig.cmd.Parameters.AddWithValue("@employeeId", employee.EmployeeID);
            dbconfig.cmd.Parameters.AddWithValue("@employeeType", "Regular");
            dbconfig.cmd.Parameters.AddWithValue("@lastName", employee.EmployeeName.LastName);
            dbconfig.cmd.Parameters.AddWithValue("@firstName", employee.EmployeeName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@middleName", employee.EmployeeName.MiddleName);
            dbconfig.cmd.Parameters.AddWithValue("@suffixName", employee.EmployeeName.SuffixName);
            dbconfig.cmd.Parameters.AddWithValue("@birthdate", employee.EmployeeName.Birthday);
            dbconfig.cmd.Parameters.AddWithValue("@houseNo", employee.HomeAddress.HouseNo);
            dbconfig.cmd.Parameters.AddWithValue("@streetNo", employee.HomeAddress.Street);
            dbconfig.cmd.Parameters.AddWithValue("@barangay", employee.HomeAddress.Barangay);
            dbconfig.cmd.Parameters.AddWithValue("@city", employee.HomeAddress.City);
            dbconfig.cmd.Parameters.AddWithValue("@province", employee.HomeAddress.Province);
            dbconfig.cmd.Parameters.AddWithValue("@zipcode", employee.HomeAddress.ZipCode);
            dbconfig.cmd.Parameters.AddWithValue("@landlineNo", employee.HomeContact);
            dbconfig.cmd.Parameters.AddWithValue("@mobileNo", employee.MobileNumber);
            dbconfig.cmd.Parameters.AddWithValue("@gender", employee.Gender);
            dbconfig.cmd.Parameters.AddWithValue("@maritalStatus", employee.MaritalStatus);
            // Only the spouse's first name is stored, in spouseName.
            dbconfig.cmd.Parameters.AddWithValue("@spouseName", employee.Spouse.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@spouseBirthdate", employee.Spouse.Birthday);
            dbconfig.cmd.Parameters.AddWithValue("@dateProbationary", employee.ProbationaryDate);
            dbconfig.cmd.Parameters.AddWithValue("@dateRegularized", employee.RegularizationDate);
            dbconfig.cmd.Parameters.AddWithValue("@employeeStatus", employee.EmploymentStatus);
            dbconfig.cmd.Parameters.AddWithValue("@tinNo", employee.GovernmentInformation.TIN);
            dbconfig.cmd.Parameters.AddWithValue("@sssNo", employee.GovernmentInformation.SSS);
            dbconfig.cmd.Parameters.AddWithValue("@pagibigNo", employee.GovernmentInformation.PAGIBIG);
            dbconfig.cmd.Parameters.AddWithValue("@philhealthNo", employee.GovernmentInformation.PHILHEALTH);
            dbconfig.cmd.Parameters.AddWithValue("@memberID", employee.MemberID);
            dbconfig.cmd.Parameters.AddWithValue("@transactionID", employee.TransactionalID);
            dbconfig.cmd.Parameters.AddWithValue("@allowChit", employee.AllowChit);
            dbconfig.cmd.Parameters.AddWithValue("@runningChitLimit", employee.ChitLimit);
            dbconfig.cmd.Parameters.AddWithValue("@creditLimitChit", employee.ChitLimit);
            dbconfig.cmd.Parameters.AddWithValue("@chitLimit", employee.RunningChitLimit);
            dbconfig.cmd.Parameters.AddWithValue("@allowCola", employee.AllowCola);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();


        }
        /// <summary>
        /// These values are copied from frmLogin when an AEmployees is built, so a later change
        /// there does not reach an existing instance. If frmLogin.company or any link in its
        /// segment chain is null, construction throws.
        /// </summary>
        string idUser = frmLogin.idUser;
        string segmentCode = frmLogin.company.segment.segmentCode;
        string bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
        string branchCode = frmLogin.company.segment.bsegment.branch.branchCode;

        /// <summary>
        /// Rewrites the row whose employeeNum equals employee.ID, keeping the same number. The
        /// count of changed rows is not checked, so an ID with no matching row still returns null.
        /// </summary>
        public string Update(Employees employee)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                UpdateEmployee(employee, dbconfig.conn);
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
        /// The SET list leaves creditLimitChit, chitLimit and runningChitLimit as they are, so an
        /// update never changes the chit limits set at insert time.
        /// </summary>
        void UpdateEmployee(Employees employee, MySqlConnection conn)
        {

            dbconfig.Execute_Tsql("update hei00 set " +
                " employeeId = @employeeId, employeeType=@employeeType, lastName=@lastName, firstName=@firstName, middleName=@middleName, suffixName=@suffixName, " +
                " houseNo=@houseNo, streetNo=@streetNo, barangay=@barangay, city=@city, province=@province, zipcode=@zipcode, mobileNo=@mobileNo, landlineNo=@landlineNo, " +
                " birthdate=@birthdate, gender=@gender, maritalStatus=@maritalStatus, tinNo=@tinNo, sssNo=@sssNo, philhealthNo=@philhealthNo, pagibigNo=@pagibigNo, dateProbationary=@dateProbationary, dateRegularized=@dateRegularized, employeeStatus=@employeeStatus, " +
                " spouseName=@spouseName, spouseBirthdate=@spouseBirthdate, memberID=@memberID, transactionID=@transactionID, allowChit=@allowChit, allowCola=@allowCola  " +
                " where employeeNum=@employeeNum", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@employeeNum", employee.ID);
            dbconfig.cmd.Parameters.AddWithValue("@employeeId", employee.EmployeeID);
            dbconfig.cmd.Parameters.AddWithValue("@employeeType", "Regular");
            dbconfig.cmd.Parameters.AddWithValue("@lastName", employee.EmployeeName.LastName);
            dbconfig.cmd.Parameters.AddWithValue("@firstName", employee.EmployeeName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@middleName", employee.EmployeeName.MiddleName);
            dbconfig.cmd.Parameters.AddWithValue("@suffixName", employee.EmployeeName.SuffixName);
            dbconfig.cmd.Parameters.AddWithValue("@birthdate", employee.EmployeeName.Birthday);
            dbconfig.cmd.Parameters.AddWithValue("@houseNo", employee.HomeAddress.HouseNo);
            dbconfig.cmd.Parameters.AddWithValue("@streetNo", employee.HomeAddress.Street);
            dbconfig.cmd.Parameters.AddWithValue("@barangay", employee.HomeAddress.Barangay);
            dbconfig.cmd.Parameters.AddWithValue("@city", employee.HomeAddress.City);
            dbconfig.cmd.Parameters.AddWithValue("@province", employee.HomeAddress.Province);
            dbconfig.cmd.Parameters.AddWithValue("@zipcode", employee.HomeAddress.ZipCode);
            dbconfig.cmd.Parameters.AddWithValue("@landlineNo", employee.HomeContact);
            dbconfig.cmd.Parameters.AddWithValue("@mobileNo", employee.MobileNumber);
            dbconfig.cmd.Parameters.AddWithValue("@gender", employee.Gender);
            dbconfig.cmd.Parameters.AddWithValue("@maritalStatus", employee.MaritalStatus);
            dbconfig.cmd.Parameters.AddWithValue("@spouseName", employee.Spouse.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@spouseBirthdate", employee.Spouse.Birthday);
            dbconfig.cmd.Parameters.AddWithValue("@dateProbationary", employee.ProbationaryDate);
            dbconfig.cmd.Parameters.AddWithValue("@dateRegularized", employee.RegularizationDate);
            dbconfig.cmd.Parameters.AddWithValue("@employeeStatus", employee.EmploymentStatus);
            dbconfig.cmd.Parameters.AddWithValue("@tinNo", employee.GovernmentInformation.TIN);
            dbconfig.cmd.Parameters.AddWithValue("@sssNo", employee.GovernmentInformation.SSS);
            dbconfig.cmd.Parameters.AddWithValue("@pagibigNo", employee.GovernmentInformation.PAGIBIG);
            dbconfig.cmd.Parameters.AddWithValue("@philhealthNo", employee.GovernmentInformation.PHILHEALTH);
            dbconfig.cmd.Parameters.AddWithValue("@memberID", employee.MemberID);
            dbconfig.cmd.Parameters.AddWithValue("@transactionID", employee.TransactionalID);
            dbconfig.cmd.Parameters.AddWithValue("@allowChit", employee.AllowChit);
            dbconfig.cmd.Parameters.AddWithValue("@runningChitLimit", employee.ChitLimit);
            dbconfig.cmd.Parameters.AddWithValue("@creditLimitChit", employee.ChitLimit);
            dbconfig.cmd.Parameters.AddWithValue("@chitLimit", employee.RunningChitLimit);
            dbconfig.cmd.Parameters.AddWithValue("@allowCola", employee.AllowCola);

            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns one employee. A search of zero or less returns the row with the highest
        /// employeeNum. A positive search returns the first row whose employeeNum satisfies
        /// "employeeNum &lt;command&gt; search" in the given order. For example, search 5, "&gt;"
        /// and "asc" give the next record after 5, while "&lt;" and "desc" give the previous one.
        /// If nothing matches, the defaults set below come back, with ID 0 and every date set to
        /// now; a NULL date also stays at now. If reading fails, the exception is passed on to
        /// the caller.
        /// </summary>
        public Employees Find(int search, string command, string order)
        {
            // These defaults are what the caller gets when no row matches; every date starts at
            // now.
            Employees employee = new Employees();
            employee.EmployeeName = new Name();
            employee.EmployeeName.Birthday = DateTime.Now;
            employee.GovernmentInformation = new GovernmentInformations();
            employee.HomeAddress = new Address();
            employee.Spouse = new Name();
            employee.ID = 0;
            employee.EmployeeName.Birthday = DateTime.Now;
            employee.Spouse.Birthday = DateTime.Now;
            employee.ProbationaryDate = DateTime.Now;
            employee.RegularizationDate = DateTime.Now;

            dbconfig = new DatabaseConfiguration();

            try
            {
                // With search of zero or less this query runs unchanged and takes the row with the
                // highest employeeNum.
                string query = "SELECT " +
                    " employeeNum, employeeId,employeeType, lastName, firstName, middleName, suffixName, " +
                    " houseNo, streetNo, barangay, city, province, zipcode, mobileNo, landlineNo,  " +
                    " birthdate, gender, maritalStatus, tinNo, sssNo, philhealthNo, pagibigNo, dateProbationary, dateRegularized, employeeStatus,  " +
                    " spouseName, spouseBirthdate, memberID, transactionID, allowChit, allowCola,  " +
                    " creditLimitChit, chitLimit, runningChitLimit " +
                    " FROM hei00 " +
                    " order by employeeNum desc limit 1";

                if (search > 0)
                {
                    // The comparison is placed into the SQL text, so only these seven operators
                    // get through; anything else, null included, becomes "=". For example, " >= "
                    // is trimmed to ">=", while "like" falls back to "=".
                    string[] allowedCommands = { "=", "<", ">", "<=", ">=", "<>", "!=" };
                    string comparison = Array.IndexOf(allowedCommands, (command ?? "").Trim()) >= 0 ? command.Trim() : "=";
                    // Only "desc", in any case and with spaces trimmed, gives descending order;
                    // null, empty or any other text gives ascending.
                    string direction = (order ?? "").Trim().ToLower() == "desc" ? "desc" : "asc";

                    query = "SELECT " +
                    " employeeNum, employeeId,employeeType, lastName, firstName, middleName, suffixName, " +
                    " houseNo, streetNo, barangay, city, province, zipcode, mobileNo, landlineNo,  " +
                    " birthdate, gender, maritalStatus, tinNo, sssNo, philhealthNo, pagibigNo, dateProbationary, dateRegularized, employeeStatus,  " +
                    " spouseName, spouseBirthdate, memberID, transactionID, allowChit, allowCola,  " +
                    " creditLimitChit, chitLimit, runningChitLimit " +
                    " FROM hei00 where employeeNum " + comparison + " @search order by employeeNum " + direction + " limit 1";
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(String.Format(query), dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@search", search);

                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable data = new DataTable();

                // Loading the reader into a DataTable reads the whole result before the loop below
                // runs.
                data.Load(reader);


                // With limit 1 this runs at most once; with no rows it never runs and the defaults
                // come back.
                foreach (System.Data.DataRow row in data.Rows)
                {
                    // int.Parse of the key; a value that is not a whole number throws and is
                    // passed on to the caller.
                    employee.ID = int.Parse(row["employeeNum"].ToString());
                    employee.EmployeeID = row["employeeId"].ToString();
                    employee.EmployeeName.LastName = row["lastName"].ToString();
                    employee.EmployeeName.FirstName = row["firstName"].ToString();
                    employee.EmployeeName.MiddleName = row["middleName"].ToString();
                    employee.EmployeeName.SuffixName = row["suffixName"].ToString();
                    // DateTime.Parse follows the current culture. A NULL date keeps the default set
                    // above; any other failure is passed on to the caller by the catch below.
                    if (row["birthdate"] != DBNull.Value) employee.EmployeeName.Birthday = DateTime.Parse(row["birthdate"].ToString());
                    employee.HomeAddress.HouseNo = row["houseNo"].ToString();
                    employee.HomeAddress.Street = row["streetNo"].ToString();
                    employee.HomeAddress.Barangay = row["barangay"].ToString();
                    employee.HomeAddress.City = row["city"].ToString();
                    employee.HomeAddress.Province = row["province"].ToString();
                    employee.HomeAddress.ZipCode = row["zipcode"].ToString();
                    employee.HomeContact = row["landlineNo"].ToString();
                    employee.MobileNumber = row["mobileNo"].ToString();
                    employee.Gender = row["gender"].ToString();
                    employee.MaritalStatus = row["maritalStatus"].ToString();
                    employee.Spouse.FirstName = row["spouseName"].ToString();
                    if (row["spouseBirthdate"] != DBNull.Value) employee.Spouse.Birthday = DateTime.Parse(row["spouseBirthdate"].ToString());
                    if (row["dateProbationary"] != DBNull.Value) employee.ProbationaryDate = DateTime.Parse(row["dateProbationary"].ToString());
                    if (row["dateRegularized"] != DBNull.Value) employee.RegularizationDate = DateTime.Parse(row["dateRegularized"].ToString());
                    employee.EmploymentStatus = row["employeeStatus"].ToString();
                    employee.GovernmentInformation.TIN = row["tinNo"].ToString();
                    employee.GovernmentInformation.SSS = row["sssNo"].ToString();
                    employee.GovernmentInformation.PAGIBIG = row["pagibigNo"].ToString();
                    employee.GovernmentInformation.PHILHEALTH = row["philhealthNo"].ToString();
                    employee.MemberID = row["memberID"].ToString();
                    employee.TransactionalID = row["transactionID"].ToString();
                    // A direct cast needs the reader to return a bool; a NULL in allowChit or
                    // allowCola throws InvalidCastException.
                    employee.AllowChit = (bool)row["allowChit"];
                    // decimal.Parse of the text form follows the current culture; a NULL becomes
                    // an empty string and throws FormatException.
                    employee.ChitLimit = decimal.Parse(row["runningChitLimit"].ToString());
                    employee.RunningChitLimit = decimal.Parse(row["chitLimit"].ToString());
                    employee.AllowCola = (bool)row["allowCola"];
                    // The COLA limits are not stored in hei00, so they are always reset to zero
                    // here.
                    employee.ColaLimit = 0;
                    employee.RunningColaLimit = 0;
                }

                reader.Close();
                data.Dispose();

            }
            catch (Exception)
            {
                // Rethrows with the stack trace intact; the finally still closes the connection.
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            // Either the single matched row or the untouched defaults, with ID 0 marking that
            // nothing was found.
            return employee;
        }
    }
}
