/*
 * Reads and writes member (cci00), employee (hei00), vendor, branch and warehouse, young
 * cooperator (cli00), credit account (acl00) and signatory records for the forms. Results come
 * back as DataTables, autocomplete lists, or filled Member and Customers objects. Public methods
 * put a fresh DatabaseConfiguration into the shared dbConfig field and set its connection. They
 * then run one or more MySQL statements with bound parameters, copy the rows out and call
 * Close_Connection. Searches wrap the key as %key% for LIKE, while look-ups by id bind it as
 * given. registerNewMember and updateMemberInfo write cci00 and then call updateAccountNumber for
 * acl00 inside one transaction; updateMemberInfo consults withYoungCoopRep before writing
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Class;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Class;
using Customers = GARVEREL.Customer.Class.Customers;
using GARVEREL.Database;
using MetroFramework;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using GARVEREL.Finance.Class;
using Garverel.Global;

namespace GARVEREL.Customer.Adapter
{
    /// <summary>
    /// The only state kept between calls is dbConfig and idUser. dbConfig is replaced at the start
    /// of every public method, so a call's connection, command and transaction sit in that field
    /// only until the next call on the same instance begins.
    /// </summary>
    class CustomerAdapter
    {
        /// <summary>
        /// Set by whichever method is running and also read by updateAccountNumber, which sends its
        /// commands through this field. It must still hold the caller's open transaction when that
        /// helper runs.
        /// </summary>
        DatabaseConfiguration dbConfig;

        public DataTable GetName(string fieldName, string searchKey)
        {
            DataTable src = new DataTable();
            string SQL = "";
            // No Open_Connection call here. MySqlDataAdapter.Fill opens a closed connection for
            // the fill and closes it again afterwards.
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            if (fieldName == "Name")
            {
                // Returns active members (memberStatus 1) whose 'first middle last' name contains
                // the key, plus branch/warehouse pairs matched by description, branch code or
                // warehouse code. In the branch rows the six union slots hold num, warehouseCode,
                // description, '', branchCode and '', so Address carries the branch code. MySQL
                // concat returns NULL if any name part is NULL, so such members cannot match here.
                SQL = "select memberNum, memberID, concat_ws(' ', firstName, middleName,lastName) AS 'Name', concat_ws(' ', firstName, middleName,lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address',mobileNo from cci00 where  concat(firstName, ' ', middleName,' ', lastName) like @searchKey and memberStatus=1 union all  select a.num, warehouseCode , a.description,'' ,a.branchCode, ''  from ssb00  a, ssw00 b where a.branchCode=b.branchCode and (a.description like @searchKey or a.branchCode like @searchKey  or warehouseCode like @searchKey)";
            }
            else if (fieldName == "memberId")
            {
                // fieldName is the literal "memberId" in this branch, so the concatenated column
                // name is fixed. The id is compared exactly with the unwrapped @memberId, and this
                // branch alone adds memberType to the columns.
                SQL = "select memberNum, memberID,  concat_ws(' ', firstName, middleName,lastName) AS 'Name', concat_ws(' ', firstName, middleName,lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address', mobileNo,memberType from cci00 where " + fieldName + " = @memberId  and memberStatus=1";
            }
            else if(fieldName == "withEmployee")
            {
                // Builds one list from four sources, each row labelled in the MemberType column as
                // 'Member', 'Employee', 'Vendor' or 'Branch'. Vendors put vendorName in both Name
                // and fullName. Branches put branchCode in memberID, description in Name and
                // warehouseCode in fullName, with an empty address and mobile number.
                SQL = "select memberNum, memberID,  concat_ws(' ', firstName, middleName,lastName) AS 'Name', concat_ws(' ', firstName, middleName,lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address', mobileNo, 'Member' as MemberType from cci00 where (memberId like @searchKey or concat_ws(' ', firstName, middleName,lastName) like @searchKey )and memberStatus=1 union all select employeeNum, employeeID,  concat_ws(' ', firstName, middleName,lastName) AS 'Name', concat_ws(' ', firstName, middleName,lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address', mobileNo, 'Employee' as MemberType from hei00 where employeeId like @searchKey or concat_ws(' ', firstName, middleName,lastName) like @searchKey  union all  select vendorNum, vendorCode, vendorName, vendorName,  concat_ws(' ', barangay, city, province)  'address','', 'Vendor' as MemberType from pv000 where vendorCode like @searchKey or vendorName like @searchKey UNION ALL select a.num, a.branchCode , a.description,b.warehouseCode, '' as address,'', 'Branch' as MemberType  from ssb00  a, ssw00 b where a.branchCode=b.branchCode and (a.description like @searchKey or a.branchCode like @searchKey  or warehouseCode like @searchKey)";
            }
            else if (fieldName == "withBranch")
            {
                // Returns five columns and no mobile number: members whose id contains the key,
                // with no status filter, plus branch/warehouse pairs with branchCode in the
                // Address slot.
                SQL = "select  memberNum, memberID,  concat_ws(' ', firstName, middleName,lastName) AS 'Name', concat_ws(' ', firstName, middleName,lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address' from cci00  where memberId like @searchKey  union all  select a.num, warehouseCode , a.description,'' ,a.branchCode  from ssb00  a, ssw00 b where a.branchCode=b.branchCode and (a.description like @searchKey or a.branchCode like @searchKey  or warehouseCode like @searchKey)";
            }
            else if (fieldName == "memberid")
            {
                // Lower-case "memberid" lands here rather than in the exact-id branch above, so
                // the id is matched with LIKE alongside the concatenated full name.
                SQL = "select memberNum, memberID,  concat_ws(' ', firstName, middleName,lastName) AS 'Name', concat_ws(' ', firstName, middleName,lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address' from cci00 where " + fieldName + " like @searchKey or concat(firstName, ' ', middleName,' ', lastName) like @searchKey   and memberStatus=1";
            }
            else
            {
                // Any other fieldName is used as a column name. It is wrapped in backticks with
                // each backtick inside doubled, so "a`b" becomes `a``b` and stays one identifier.
                // A null fieldName is treated as empty.
                SQL = "select memberNum, memberID,  concat_ws(' ', firstName, middleName,lastName) AS 'Name', concat_ws(' ', firstName, middleName,lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address' from cci00 where `" + (fieldName ?? string.Empty).Replace("`", "``") + "` like @searchKey and memberStatus=1";
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(SQL, dbConfig.conn);
            // Both parameters are bound whatever the branch. @searchKey gets the substring pattern
            // ("ana" becomes "%ana%") and @memberId gets the raw key for the exact match in the
            // "memberId" branch.
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%"+searchKey+"%");
            adapter.SelectCommand.Parameters.AddWithValue("@memberId", searchKey);
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        /// <summary>
        /// Counts matches for the fieldName values GetName uses, but with its own filters. The Name
        /// and memberId branches do not test memberStatus, and withEmployee counts members,
        /// employees and vendors by id or code only. Exceptions are rethrown after the finally
        /// block calls Close_Connection.
        /// </summary>
        public int CountRows(string fieldName, string searchKey)
        {
            try
            {
                int count = 0;
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                string SQL = "";
                if(fieldName == "Name")
                {
                    // The name is built with concat, so a member with any NULL name part is not
                    // counted.
                    SQL = "select COUNT(memberID) 'countId'  from cci00 where concat(firstName, ' ', middleName,' ', lastName) like @searchKey";
                }
                else if(fieldName == "memberId")
                {
                    SQL = "select COUNT(memberID) 'countId'  from cci00 where " + fieldName + " = @searchKey";
                }
                else if(fieldName == "withEmployee")
                {
                    // The union sits in the derived table x so one COUNT covers all three sources.
                    // The inner column name comes from the first select, which is why the outer
                    // count names memberID even for employee and vendor rows.
                    SQL = "select count(memberID) countId from (select memberID   from cci00  where memberId like @searchKey  union all  select employeeNum from hei00 where employeeId like @searchKey  union all  select vendorNum from pv000 where vendorCode like @searchKey) x";
                }
                else if (fieldName == "withBranch")
                {
                    // Counts member ids containing the key together with branch rows from the
                    // ssb00/ssw00 pairs that match on description, branch code or warehouse code.
                    SQL = "select count(memberID) countId from (select memberID   from cci00  where memberId like @searchKey  union all  select a.num from ssb00 a, ssw00 b where a.branchCOde=b.branchCode and a.description like @searchKey or a.branchCode like @searchKey  or b.warehouseCode like @searchKey) x";
                }
                // Execute_Tsql is called first and the parameters are added to dbConfig.cmd
                // afterwards, before ExecuteReader runs it.
                dbConfig.Execute_Tsql(SQL, dbConfig.conn);
                // memberId is the only exact-match branch, so it gets the raw key; every other
                // branch gets the %key% pattern.
                if(fieldName == "memberId")
                {
                    dbConfig.cmd.Parameters.AddWithValue("@searchKey", searchKey);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                }
                
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    // COUNT yields one row. The loop keeps the value of the last row read, so
                    // count stays 0 only if no row comes back.
                    while (reader.Read())
                    {
                        count = int.Parse(reader["countId"].ToString());
                    }
                }

                return count;
            }
            catch
            {
                throw;
            }
            finally { dbConfig.Close_Connection(dbConfig.conn); }
           
        }

        /// <summary>
        /// Builds an autocomplete list of member ids that contain the key anywhere; for example
        /// "07" matches both "A0701" and "0700". The list is fully built before the finally block
        /// closes the connection, and errors are rethrown.
        /// </summary>
        public AutoCompleteStringCollection GetMemberId(string searchKey)
        {
            try
            {
                AutoCompleteStringCollection suggestList = new AutoCompleteStringCollection();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                dbConfig.Execute_Tsql("SELECT memberId FROM cci00 where memberId like @searchKey", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        suggestList.Add((string)reader["memberId"]);
                    }
                }
                return suggestList;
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
        /// Name autocomplete for every member. A NULL in any name part makes CONCAT return NULL,
        /// and that member is left out.
        /// </summary>
        public AutoCompleteStringCollection GetName()
        {
            AutoCompleteStringCollection suggestList = new AutoCompleteStringCollection();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            // The query runs after Begin_transaction; no Commit follows, and the connection is
            // simply closed once the names are copied.
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT concat(firstName, ' ', middleName, ' ', lastName) name FROM cci00", dbConfig.conn);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    if (reader["name"] != DBNull.Value) suggestList.Add((string)reader["name"]);
                }
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return suggestList;
        }

        /// <summary>
        /// Builds an autocomplete list of hei00 employee ids containing the key. It works the same
        /// way as GetMemberId but without the try/finally.
        /// </summary>
        public AutoCompleteStringCollection GetEmployeeId(string searchKey)
        {
            AutoCompleteStringCollection suggestList = new AutoCompleteStringCollection();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT employeeId FROM hei00 where employeeId like @searchKey", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    suggestList.Add((string)reader["employeeId"]);
                }
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return suggestList;
        }
        /// <summary>
        /// Builds an autocomplete list of every employee's 'first middle last' name from hei00,
        /// with no filter or ordering.
        /// </summary>
        public AutoCompleteStringCollection GetEmployeeName()
        {
            AutoCompleteStringCollection suggestList = new AutoCompleteStringCollection();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT concat(firstName, ' ', middleName, ' ', lastName) name FROM hei00", dbConfig.conn);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    suggestList.Add((string)reader["name"]);
                }
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return suggestList;
        }

        /// <summary>
        /// Returns members in status 1 or 3 matched by id, last name or first name, plus employees
        /// matched the same way, in one six-column list. Member rows have department NULL, while
        /// employee rows carry their hei00 department. The combined rows are sorted by name and
        /// capped at 100.
        /// </summary>
        public DataTable getCustomerForCreditLimit(string searchKey)
        {
            DataTable src = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySqlDataAdapter adapter = new MySqlDataAdapter(@"select * from (
                   select membernum,memberId, concat_ws(' ', firstName, middleName, lastName) name, null as department
                   , concat_ws(' ', barangay, city, province) 'Address', mobileno  from cci00
                   where (memberId like @searchKey or lastName like @searchKey or firstName like @searchKey) and memberStatus IN (1, 3)
                   union all
                   select employeeNum, employeeId, concat(firstName, ' ', middleName, ' ', lastName) name, department,
                   concat_ws(' ', barangay, city, province) 'Address', mobileno
                   from hei00
                   where employeeid like @searchKey or lastName like @searchKey or firstName like @searchKey) as x
                  order by name limit 100;", dbConfig.conn);
            // One parameter fills all six LIKE slots across both halves of the union.
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        /// <summary>
        /// Searches members, employees and branch/warehouse pairs at once and returns five columns
        /// (num, id, name, Address, mobileno). Column names come from the first select of the
        /// union. Branch rows carry warehouseCode as id, description as name, branchCode under
        /// Address and an empty mobile number. Results are sorted by name and capped at 100.
        /// </summary>
        public DataTable getCustomer(string searchKey)
        {
            DataTable src = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySqlDataAdapter adapter = new MySqlDataAdapter(@"select * from (
                   select membernum,memberId, concat_ws(' ', firstName, middleName, lastName) name 
                   , concat_ws(' ', barangay, city, province) 'Address', mobileno from cci00 
                   where memberId like @searchKey or lastName like @searchKey or firstName like @searchKey and memberStatus=1 
                   union all
                   
                   select employeeNum, employeeId, concat(firstName, ' ', middleName, ' ', lastName) name,
                   concat_ws(' ', barangay, city, province) 'Address', mobileno
                   from hei00
                   where employeeid like @searchKey or lastName like @searchKey or firstName like @searchKey

                   union all
                  select a.num,warehouseCode, a.description  , a.branchCode,'' from ssb00  a, ssw00 b 
                  where a.branchCode=b.branchCode and (a.description like @searchKey or a.branchCode like @searchKey  or warehouseCode like @searchKey)
                   
                   ) as x
                  order by name limit 100", dbConfig.conn);
            // The single %key% parameter serves all nine LIKE tests in the three selects.
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        /// <summary>
        /// Member-only version of getCustomer: the same columns for cci00 rows, the same ordering
        /// by name and the same 100-row cap.
        /// </summary>
        public DataTable getMembers(string searchKey)
        {
            DataTable src = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySqlDataAdapter adapter = new MySqlDataAdapter(@"select * from (
                   select membernum,memberId, concat_ws(' ', firstName, middleName, lastName) name 
                   , concat_ws(' ', barangay, city, province) 'Address', mobileno from cci00 
                   where memberId like @searchKey or lastName like @searchKey or firstName like @searchKey and memberStatus=1 
                   ) as x
                  order by name limit 100", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        /// <summary>
        /// Returns employees whose hei00 memberId, last name or first name contain the key, as full
        /// name plus employeeId, with no row limit.
        /// </summary>
        public DataTable getEmployee(string searchKey)
        {
            DataTable src = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter(@"select concat(firstName, ' ', middleName, ' ', lastName) name , employeeId from hei00  where memberId like @searchKey or lastName like @searchKey or firstName like @searchKey", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        /// <summary>
        /// Returns all employees with id, 'first middle last' name and department, sorted by last,
        /// first and middle name.
        /// </summary>
        public DataTable getEmployees()
        {
            DataTable src = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySqlDataAdapter adapter = new MySqlDataAdapter(@"select employeeId, concat(firstName, ' ', middleName, ' ', lastName) name, department from hei00 ORDER BY lastname, firstname, middlename ASC", dbConfig.conn);
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        /// <summary>
        /// Returns ssw00 warehouses flagged IsbranchFranchisee = 1 whose branch code or description
        /// contains the key.
        /// </summary>
        public DataTable getBranchFranchisee(string searchKey)
        {
            DataTable src = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT branchCode, description FROM ssw00 WHERE IsbranchFranchisee = 1 AND  (branchCode like @searchKey OR description like @searchkey);", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        /// <summary>
        /// Returns members flagged Ishauler = 1, sorted by last, first, middle and suffix name. An
        /// empty searchKey returns all of them; a non-empty one keeps those whose first, middle or
        /// last name contains it. searchKey must not be null, because its Length is read.
        /// </summary>
        public DataTable GetPaiwiWIthHaulers(string searchKey = "")
        {
            DataTable src = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySqlDataAdapter adapter = null;
            if(searchKey.Length > 0)
            {
                adapter =  new MySqlDataAdapter("SELECT memberId, concat_ws(' ', firstName, middleName,lastName) as Name FROM cci00 WHERE Ishauler = 1 AND (firstName like @searchkey OR lastname like @searchkey OR middleName like @searchkey) ORDER BY lastName, FirstName, MiddleName, SuffixName ASC", dbConfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            }
            else
            {
                adapter = new MySqlDataAdapter("SELECT memberId, concat_ws(' ', firstName, middleName,lastName) as Name FROM cci00 WHERE Ishauler = 1 ORDER BY lastName, FirstName, MiddleName, SuffixName ASC", dbConfig.conn);
            }
            
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        public DataTable getCustomer(string searchKey, string transType)
        {
            DataTable src = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            string strSQL = "";

            if (transType == "Cash Invoice")
            {

                // Lists members (youngCoop '0') and cli00 young cooperators (youngCoop '1')
                // matched by exact id, by id, first or last name substring, or by name in three
                // orders: 'first middle last', 'first last' and 'last first'. For example, key
                // "Cruz Juan" reaches lastname Cruz, firstName Juan through the 'last first' form.
                // Name is shown last name first, and the \r\n pairs are only whitespace inside the
                // SQL.
                strSQL = "select MemberId as ID, Concat_WS(' ',lastname, firstName, middlename, suffixName) as Name, Concat_WS(' ', barangay, city, province) as address,'0' as youngCoop, '' as Reference from cci00 where memberId=@memberId or (lastname like @searchKey or firstName like @searchKey or MemberId like @searchKey or (concat_ws(' ',firstName,middlename,lastname) like @searchKey)  \r\n                     or (concat_ws(' ',firstName,lastname) like @searchKey) or (concat_ws(' ',lastname,firstName) like @searchKey)) \r\n                     UNION ALL\r\n                     select MemberId as ID, Concat_WS(' ',lastname, firstName, middlename, suffixName) as Name, Concat_WS(' ', barangay, city, province) as address,'1' as youngCoop, '' as Reference from cli00 where memberId=@memberId or (lastname like @searchKey or firstName like @searchKey or MemberId like @searchKey or (concat_ws(' ',firstName,middlename,lastname) like @searchKey)  \r\n                     or (concat_ws(' ',firstName,lastname) like @searchKey) or (concat_ws(' ',lastname,firstName) like @searchKey))";
                
            }
            else if(transType == "Charge Invoice" || transType == "Chit" || transType == "Cola" || transType == "Agri-Production Loan" || transType == "Agri Production Loan" || transType == "Expanded Credit Line" || transType == "Feeds Subsidy")
            {
                // Maps transaction names to the two-letter codes compared with acl00.transType:
                // "Charge Invoice" to CI, "Chit" to CT, "Cola" to CO, either spelling of Agri
                // Production Loan to AP, "Expanded Credit Line" to EC and "Feeds Subsidy" to FS.
                string strTranstype = string.Empty;
                if(transType == "Charge Invoice")
                {
                    strTranstype = "CI";
                }
                else if(transType == "Chit")
                {
                    strTranstype = "CT";
                }
                else if(transType == "Cola")
                {
                    strTranstype = "CO";
                }
                else if(transType == "Agri-Production Loan" || transType == "Agri Production Loan")
                {
                    strTranstype = "AP";
                }
                else if(transType == "Expanded Credit Line")
                {
                    strTranstype = "EC";
                }
                else if(transType == "Feeds Subsidy")
                {
                    strTranstype = "FS";
                }
                else
                {
                    strTranstype = string.Empty;
                }

                // Chit and Cola accounts are looked up from the employee side, joining hei00 to
                // acl00 on employeeId = memberId. The code enters the SQL through string.Format
                // and can only be one of the literals set above.
                if(strTranstype == "CO" || strTranstype == "CT")
                {
                    strSQL = string.Format(@"SELECT
	                        e.employeeId as ID,
	                        Concat(e.lastname, ', ', e.firstName, ' ', e.middlename, ' ', IFNULL(NULLIF(e.suffixName, '' ), '')) as Name,
	                        Concat(e.barangay, ' ', e.city, ', ', e.province) as address,
	                        '' as Reference
                        FROM hei00 e
                        INNER JOIN acl00 c ON e.employeeid = c.memberId
                        WHERE c.transType = '{0}' AND ((e.firstName like @searchKey or e.lastName like @searchKey or e.employeeId like @searchKey) or  e.employeeId=@memberId);", strTranstype);
                }
                else
                {
                    // Other codes list members joined to their active (status 1) acl00 accounts of
                    // that type; DISTINCT keeps one row per member when several accounts match. In
                    // Name, IFNULL(NULLIF(suffixName,''),'') turns a NULL or empty suffix into '',
                    // so a missing suffix does not make CONCAT return NULL. For example 'Cruz',
                    // 'Juan', 'S', NULL gives "Cruz, Juan S ".
                    strSQL = string.Format(@"SELECT DISTINCT
	                                    m.memberId as ID,
	                                    Concat(m.lastname, ', ', m.firstName, ' ', m.middlename, ' ', IFNULL(NULLIF(m.suffixName, '' ), '')) as Name,
	                                    Concat(m.barangay, ' ', m.city, ', ', m.province) as address,
	                                     '' as Reference
                                    FROM cci00 m
                                    INNER JOIN acl00 c ON m.memberId = c.memberId
                                    WHERE c.transType = '{0}' AND ((m.firstName like @searchKey or m.lastName like @searchKey or m.memberId like @searchKey) or  m.memberId=@memberId) AND c.status = 1;", strTranstype);
                }
                
                
            }
            else if(transType == "4S Credit Program")
            {
                // Returns active members (status 1) allowed into the credit program, matched by
                // first or last name substring or by exact id, limited to 50 rows. string.Format
                // has no placeholders here, so the text passes through unchanged.
                strSQL = string.Format(@"select MemberId as ID, Concat(lastname, ', ', firstName, ' ', middlename, ' ', IFNULL(NULLIF(suffixName, '' ), '')) as Name, Concat(barangay, ' ', city, ', ', province) as address, '' as Reference from cci00 where memberStatus = 1 and allowCreditProgram = true and (firstName like @searchKey or lastName like @searchKey or  memberId=@memberId)  limit 50");
            }
            else if(transType == "Payment on Account")
            {
                // Lists active members, employees and vendors in one six-column list. Vendors put
                // vendorName in both name columns and have an empty mobile number.
                strSQL = "select memberNum, memberID,  concat_ws(' ', firstName, middleName, lastName) AS 'Name', concat_ws(' ', firstName, middleName, lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address',mobileno from cci00 where (memberId like @searchKey or concat_ws(' ', firstName, middleName,lastName) like @searchKey )and memberStatus=1 union all select employeeNum, employeeID,  concat_ws(' ', firstName, middleName,lastName) AS 'Name', concat_ws(' ', firstName, middleName,lastName) AS 'fullName', concat_ws(' ', barangay, city, province) AS 'Address',mobileno from hei00  where employeeId like @searchKey or concat_ws(' ', firstName, middleName,lastName) like @searchKey  union all  select vendorNum, vendorCode, vendorName,vendorName  , concat_ws(' ', barangay, city, province) 'Address', '' from pv000  where vendorCode like @searchKey or vendorName like @searchKey";
            }
            else if(transType == "Sales to Branch" || transType == "Sales To Branch")
            {
                // Both spellings of the type name arrive here. It returns warehouses matched by
                // code or description, along with their branch code.
                strSQL = "SELECT warehouseCode as ID, description as 'Warehouse Name', branchCode as 'Branch Code' FROM ssw00 where (warehouseCode like @searchkey OR description like @searchkey)";
            }

            MySqlDataAdapter adapter = new MySqlDataAdapter(strSQL, dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            // Bound for the branches that compare the id exactly, such as memberId=@memberId.
            adapter.SelectCommand.Parameters.AddWithValue("@memberId", searchKey);
            adapter.Fill(src);
            adapter.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return src;
        }

        /// <summary>
        /// Loads one customer for a sale into a Customers object whose member, youngCoop and
        /// employee parts are created first, so callers can read them even when no row matches.
        /// posType chooses the query, and transType "Paiwi" is used only when posType is neither
        /// "Cash" nor "Non Cash". Within Non Cash the order of precedence is employeeOnly, then
        /// transType "SB", then withCL. Errors set hasRow false and are rethrown after
        /// Close_Connection.
        /// </summary>
        public Customers getCustomerInfo(string reference, string transType, string id, string posType, bool employeeOnly, bool isKanego, out bool hasRow, bool withCL = false)
        {
            Customers objCustomer = null;
            objCustomer = new Customers();
            objCustomer.member = new Member();
            objCustomer.member.PersonName = new Name();
            objCustomer.member.PersonAddress = new Address();
            objCustomer.youngCoop = new YoungCooperative();
            objCustomer.youngCoop.PersonName = new Name();
            objCustomer.youngCoop.PersonAddress = new Address();
            objCustomer.employee = new Employee();
            objCustomer.employee.PersonName = new Name();
            objCustomer.employee.PersonAddress = new Address();
            dbConfig = new DatabaseConfiguration();
            int rowCount = 0;
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                string strSQL = "";

                if (posType == "Cash")
                {
                    // The first half returns the member with this id. The second half answers when
                    // the id belongs to a cli00 young cooperator: it returns the one member
                    // flagged isYoungCoopRepresentative, with the young cooperator's own id, name
                    // and address in the y-prefixed columns. The inner (SELECT m.memberid ...)
                    // must yield a single value, which withYoungCoopRep checks for before an
                    // update. allowCharge and chargeLimit are fixed at 0.
                    strSQL = string.Format(@"select statusDesc,x.*,0 as allowCharge,0 as chargeLimit from (
  SELECT isYoungCoopRepresentative as youngCoop, memberType,memberId as id, memberStatus as status,kanegoCardNumber, isKanegoSosyo,kanegoPoints, lastName, firstName, left(middleName, 1) as middleName, suffixName, barangay, city, province, '' as youngID,
  '' as ylastname, '' as yfirstname, '' as ymiddlename, '' as ysuffix, '' as ymemberStatus, '' as ybarangay, '' as ycity, '' as yprovince FROM cci00 where memberid = @id union all 
SELECT 1 as youngCoop, m.memberType,m.memberId as id, m.memberStatus as status,'' as kanegoCardNumber, m.isKanegoSosyo, 0 as kanegoPoints, m.lastname, m.firstName, left(m.middleName, 1) as middlename, m.suffixName, m.barangay, m.city
, m.province, y.memberid as youngID, y.lastName as ylastname, y.firstName as yfirstname, left(y.middleName, 1) as ymiddlename, y.suffixName as ysuffix, y.memberStatus as ymemberStatus, y.barangay as ybarangay, y.city as ycity, y.province as yprovince
FROM cli00 y inner join
(
SELECT memberType,memberId, lastname, firstName, middlename, memberStatus, isKanegoSosyo, suffixName, barangay, city, province FROM cci00 m where m.isYoungCoopRepresentative = true
) m on m.memberId = (SELECT m.memberid 
FROM cci00 m where m.isYoungCoopRepresentative = true) where y.memberid = @id )  as x
inner join ccs00 on x.status=statusNum;");
                }
                else if (posType == "Non Cash")
                {
                    if (employeeOnly)
                    {
                        // Returns the employee joined to its active acl00 account of @transType.
                        // The linked member (through hei00.memberID) and its status are
                        // left-joined, so an employee with no member still returns a row. ar is
                        // the amount charged and runningchargeLimit the remaining room; for
                        // example, creditlimit 5000 minus chargeamount 1200 gives 3800.
                        strSQL = @"SELECT
	                                e.employeeId,
	                                e.lastName as elastName,
	                                e.firstName as efirstName,
	                                e.middleName as emiddleName,
	                                e.suffixName as esuffixName,
	                                a.chargeamount as ar,
	                                e.barangay as ebarangay,
	                                e.city as ecity,
	                                e.province as eprovince,
	                                m.memberType,
	                                m.memberId as id,
	                                m.memberStatus as status,
	                                m.isKanegoSosyo,m.lastname,m.firstName,left(m.middleName,1) as middlename,
	                                m.suffixName,
	                                m.barangay,
	                                m.city, 
	                                m.province,
	                                a.creditlimit - a.chargeamount as runningchargeLimit, 
	                                kanegoCardNumber,
	                                isKanegoSosyo,
	                                kanegoPoints,
                                    s.statusDesc,
                                    e.department,
                                    a.accountNumber
                                FROM hei00 e
                                INNER JOIN acl00 a ON e.employeeId = a.memberId
                                LEFT JOIN cci00 m ON e.memberID = m.memberId
                                LEFT JOIN ccs00 s ON m.memberStatus = s.statusNum
                                WHERE a.transType = @transType AND e.employeeid = @id AND a.status = 1;";
                    }
                    else if (transType == "SB")
                    {
                        // Returns the warehouse row for the id. The row loop copies its three
                        // fields and stops straight away.
                        strSQL = "SELECT warehouseCode, description, branchCode FROM ssw00 WHERE warehouseCode = @id";
                    }
                    else if(withCL)
                    {
                        // Returns the member's active acl00 account of @transType, giving ar from
                        // chargeAmount, the remaining limit as creditlimit minus chargeamount, and
                        // the accountNumber that the loop copies when withCL is set.
                        strSQL = string.Format(@"SELECT statusDesc,chargeAmount as ar, (0) as youngCoop,memberType,kanegoCardNumber,isKanegoSosyo,kanegoPoints, a.memberId as id,  memberStatus as status, lastName, firstName, left(middleName, 1) as middleName, suffixName, barangay, city, province, allowCharge,  c.creditlimit - c.chargeamount as runningchargeLimit,c.accountNumber FROM cci00 a inner join ccs00 b  on memberStatus = statusNum  inner join acl00 c on a.memberID = c.memberID where a.memberId = @id  and transType = @transType and c.status=1 and c.status = 1; ");
                    }
                    else
                    {
                        // Returns the member row with ar and runningchargeLimit fixed at 0, so the
                        // decimal.Parse calls below read "0".
                        strSQL = @"SELECT statusDesc,0 as ar, (0) as youngCoop,memberType,kanegoCardNumber,isKanegoSosyo,kanegoPoints, a.memberId as id,  memberStatus as status, lastName, firstName, left(middleName, 1) as middleName, suffixName, barangay, city, province, allowCharge,  0 as runningchargeLimit 
                                    FROM cci00 a inner join ccs00 b  on memberStatus = statusNum  
                                    where a.memberId = @id; ";
                    }
                    
                }
                else if(transType == "Paiwi")
                {
                    // Left-joins the member's 'WS' account. A member without one still returns a
                    // row with creditLimit and creditbalance NULL, which the loop turns into 0.
                    strSQL = string.Format(@"SELECT 
                            statusDesc,
                            memberType,
                            barangay, province,
                            m.memberId as id, lastName, firstName, left(middleName, 1) as middleName, suffixName,
                            c.creditLimit,
                            c.creditbalance
                        FROM cci00 m
                        inner join ccs00 on memberStatus = statusNum
                        LEFT JOIN acl00 c ON m.memberId = c.memberId AND c.transType = 'WS'
                        where m.memberId = @id; ");
                }
                dbConfig.Execute_Tsql(strSQL, dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@id", id);

                // @transType is bound only when withCL is true; @id is bound for every query.
                if(withCL)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@transType", transType);
                }
                

                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                DataTable src = new DataTable();
                // Loading into a DataTable gives the row count for hasRow before any field is
                // copied.
                src.Load(reader);
                rowCount = rowCount = src.Rows.Count;
                // Fields are overwritten on each row, so when several rows come back the last
                // row's values remain.
                foreach (DataRow row in src.Rows)
                {
                    // The warehouse query has none of the member columns. SB therefore copies its
                    // three fields and leaves the loop before the member reads.
                    if(transType == "SB")
                    {
                        objCustomer.WarehouseCode = row["warehousecode"].ToString();
                        objCustomer.WarehouseName = row["description"].ToString();
                        objCustomer.BranchCode = row["branchCode"].ToString();
                        break;
                    }
                    objCustomer.member.MemberId = row["id"].ToString();
                    objCustomer.member.MemberType = row["memberType"].ToString();
                    objCustomer.member.PersonName.LastName = row["lastName"].ToString();
                    objCustomer.member.PersonName.FirstName = row["firstName"].ToString();
                    objCustomer.member.PersonName.MiddleName = row["middleName"].ToString();
                    objCustomer.member.PersonName.SuffixName = row["suffixName"].ToString();
                    objCustomer.member.PersonAddress.Barangay = row["barangay"].ToString();
                    objCustomer.member.PersonAddress.City = row["province"].ToString();
                    objCustomer.member.memberDescription = row["statusDesc"].ToString();
                    // Cash rows carry youngCoop. For a member's own first-half row it is that
                    // member's isYoungCoopRepresentative flag, and the y-columns are empty
                    // strings.
                    if (posType == "Cash")
                    {
                        objCustomer.youngCoop.isYoungCoop = Convert.ToBoolean(row["youngCoop"]);
                    }
                    else if (posType == "Non Cash")
                    {
                        // Each Non Cash query that reaches this point selects ar and
                        // runningchargeLimit, either as numbers or as the literal 0.
                        objCustomer.member.amountReceivable = decimal.Parse(row["ar"].ToString());
                        objCustomer.member.ChargeLimit = decimal.Parse(row["runningchargeLimit"].ToString());
                        if(withCL)
                        {
                            objCustomer.member.AccountNumber = row["accountNumber"].ToString();
                        }
                    }

                    if(transType == "Paiwi")
                    {
                        // A NULL from the left join becomes 0 here, so a member without a 'WS'
                        // account reads a limit and balance of 0.
                        objCustomer.creditLimit = row["creditlimit"] == DBNull.Value ? 0 : Convert.ToDecimal(row["creditlimit"]);
                        objCustomer.creditBalance = row["creditbalance"] == DBNull.Value ? 0 : Convert.ToDecimal(row["creditbalance"]);
                    }

                    // The kanego columns are selected by the Cash query and by each Non Cash
                    // member query, but not by the Paiwi query.
                    if (isKanego)
                    {
                        objCustomer.member.kanegoCardNumber = row["kanegoCardNumber"].ToString();
                        objCustomer.member.isKanegoSosyo = Convert.ToBoolean(row["isKanegoSosyo"]);
                        objCustomer.member.kanegoPoints = decimal.Parse(row["kanegoPoints"].ToString());
                    }
                    // Reads the e-prefixed columns, which only the employeeOnly query returns.
                    if (employeeOnly)
                    {
                        objCustomer.employee.employeeId = row["employeeId"].ToString();
                        objCustomer.employee.PersonName.LastName = row["elastName"].ToString();
                        objCustomer.employee.PersonName.FirstName = row["efirstName"].ToString();
                        objCustomer.employee.PersonName.MiddleName = row["emiddleName"].ToString();
                        objCustomer.employee.PersonName.SuffixName = row["esuffixName"].ToString();
                        objCustomer.employee.PersonAddress.Barangay = row["ebarangay"].ToString();
                        objCustomer.employee.PersonAddress.City = row["eprovince"].ToString();
                        objCustomer.employee.Department = row["department"].ToString();
                    }
                    // In this loop isYoungCoop is assigned only for Cash rows, from the youngCoop
                    // column.
                    if (objCustomer.youngCoop.isYoungCoop)
                    {
                        objCustomer.youngCoop.MemberId = row["youngID"].ToString();
                        objCustomer.youngCoop.PersonName.LastName = row["ylastname"].ToString();
                        objCustomer.youngCoop.PersonName.FirstName = row["yfirstname"].ToString();
                        objCustomer.youngCoop.PersonName.MiddleName = row["ymiddleName"].ToString();
                        objCustomer.youngCoop.PersonName.SuffixName = row["ysuffix"].ToString();
                        objCustomer.youngCoop.PersonAddress.Barangay = row["ybarangay"].ToString();
                        objCustomer.youngCoop.PersonAddress.City = row["yprovince"].ToString();
                    }
                    
                }
                // When rowCount is 0, hasRow is false and the caller gets the empty objects built
                // at the start.
                if (rowCount > 0)
                {
                    hasRow = true;
                }
                else
                {
                    hasRow = false;
                }

            }
            catch
            {
                // The out parameter has to be assigned before the rethrow leaves the method.
                hasRow = false;
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }

            return objCustomer;
        }

        /// <summary>
        /// Loads one customer for a sale by transType into the same Customers shape that
        /// getCustomerInfo uses. Each branch selects the columns that its part of the row loop
        /// reads, and a transType not listed leaves strSQL empty. Errors are shown in a message box
        /// rather than thrown; the method then returns the objects built so far with hasRow false.
        /// </summary>
        public Customers getCustomerFor4S(string reference, string transType, string id, out bool hasRow)
        {
            Customers objCustomer = null;
            objCustomer = new Customers();
            objCustomer.member = new Member();
            objCustomer.member.PersonName = new Name();
            objCustomer.member.PersonAddress = new Address();
            objCustomer.youngCoop = new YoungCooperative();
            objCustomer.youngCoop.PersonName = new Name();
            objCustomer.youngCoop.PersonAddress = new Address();
            objCustomer.employee = new Employee();
            objCustomer.employee.PersonName = new Name();
            objCustomer.employee.PersonAddress = new Address();
            dbConfig = new DatabaseConfiguration();
            int rowCount = 0;
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                string strSQL = "";

                if (transType == "Cash Invoice")
                {
                    // Uses the same two-part young cooperator look-up as the Cash query in
                    // getCustomerInfo, except that youngCoop is the string 'false' or 'true',
                    // which Convert.ToBoolean parses below.
                    strSQL = string.Format(@"select statusDesc,x.*,0 as allowCharge,0 as chargeLimit from (
  SELECT 'false' as youngCoop, memberType,memberId as id, memberStatus as status,kanegoCardNumber, isKanegoSosyo,kanegoPoints, lastName, firstName, left(middleName, 1) as middleName, suffixName, barangay, city, province, '' as youngID,
  '' as ylastname, '' as yfirstname, '' as ymiddlename, '' as ysuffix, '' as ymemberStatus, '' as ybarangay, '' as ycity, '' as yprovince FROM cci00 where memberid = @id union all 
SELECT 'true' as youngCoop, m.memberType,m.memberId as id, m.memberStatus as status,'' as kanegoCardNumber, m.isKanegoSosyo, 0 as kanegoPoints, m.lastname, m.firstName, left(m.middleName, 1) as middlename, m.suffixName, m.barangay, m.city
, m.province, y.memberid as youngID, y.lastName as ylastname, y.firstName as yfirstname, left(y.middleName, 1) as ymiddlename, y.suffixName as ysuffix, y.memberStatus as ymemberStatus, y.barangay as ybarangay, y.city as ycity, y.province as yprovince
FROM cli00 y inner join
(
SELECT memberType,memberId, lastname, firstName, middlename, memberStatus, isKanegoSosyo, suffixName, barangay, city, province FROM cci00 m where m.isYoungCoopRepresentative = true
) m on m.memberId = (SELECT m.memberid 
FROM cci00 m where m.isYoungCoopRepresentative = true) where y.memberid = @id )  as x
inner join ccs00 on x.status=statusNum;");
                }
                else if (transType == "Charge Invoice")
                {
                    // Returns active members allowed to charge. ar comes from the database
                    // function getAR(@id), and runningchargeLimit is the smaller of chargeLimit
                    // and runningchargeLimit; for example 5000 and 3200 give 3200.
                    strSQL = string.Format(@"SELECT statusDesc,getAR(@id) as ar, (0) as youngCoop,memberType,kanegoCardNumber,isKanegoSosyo,kanegoPoints, memberId as id, memberStatus as status, lastName, firstName, left(middleName, 1) as middleName, suffixName, barangay, city, province,allowCharge,if(chargeLimit<=runningchargeLimit,chargeLimit,runningchargeLimit) as runningchargeLimit FROM cci00 inner join ccs00 on memberStatus=statusNum where memberId = @id and memberStatus=1 and allowCharge = true;");
                }
                else if(transType == "Credit Program")
                {
                    // The credit program uses its own limit pair with the same smaller-of rule
                    // (limit 4000 and running 4500 give 4000). ar comes from
                    // getARForCreditProgram, and allowCreditProgram is aliased as allowCharge.
                    strSQL = string.Format(@"SELECT  creditProgramLimit, runningCreditProgram, statusDesc,getARForCreditProgram(@id) as ar, (0) as youngCoop,memberType,kanegoCardNumber,isKanegoSosyo,kanegoPoints, memberId as id, memberStatus as status, lastName, firstName, left(middleName, 1) as middleName, suffixName, barangay, city, province, allowCreditProgram as allowCharge,if(creditProgramLimit<=runningCreditProgram,creditProgramLimit,runningCreditProgram) as runningchargeLimit FROM cci00 inner join ccs00 on memberStatus=statusNum where memberId = @id and memberStatus=1;");
                }
                else if (transType == "Agri-Production Loan")
                {
                    // Returns the member's open 'AP' slla0 loan with this reference, its sllts
                    // loan type and, through slsa0 and slsl0, the deposit. ifnull makes
                    // cashdeposited 0 when no deposit row links. withcash adds the loan type's
                    // withCashComponent and interestOnCashComponent.
                    strSQL = string.Format(@"SELECT ifnull((select deposit from slsl0 where depositorID=sa.depositorID),0) as cashdeposited, (ts.withCashComponent+interestOnCashComponent) as withcash, statusDesc,(0) as youngCoop,sl.reference,sl.posBalance,sl.releasedAmount,c.memberType,c.kanegoCardNumber,c.isKanegoSosyo,c.kanegoPoints,c.memberId as id, c.memberStatus as status, c.lastName, c.firstName, left(c.middleName, 1) as middleName, c.suffixName, c.barangay, c.city, c.province,c.allowCharge,c.chargeLimit  FROM cci00 c inner join slla0 sl on sl.memberId=c.memberId inner join ccs00 on memberStatus=statusNum  inner join sllts ts on ts.ltnum=sl.ltnum  left join slsa0 sa on sa.lrreference=sl.reference  where sl.transType = 'AP' and c.memberId = @id and sl.status='OPEN' and sl.reference=@reference limit 1;");
                }
                else if (transType == "Expanded Credit Line")
                {
                    // Same query as the AP branch, but for open 'EC' loans.
                    strSQL = string.Format(@"SELECT ifnull((select deposit from slsl0 where depositorID=sa.depositorID),0) as cashdeposited, (ts.withCashComponent+interestOnCashComponent) as withcash, statusDesc,(0) as youngCoop,sl.reference,sl.posBalance,sl.releasedAmount,c.memberType,c.kanegoCardNumber,c.isKanegoSosyo,c.kanegoPoints,c.memberId as id, c.memberStatus as status, c.lastName, c.firstName, left(c.middleName, 1) as middleName, c.suffixName, c.barangay, c.city, c.province,c.allowCharge,c.chargeLimit  FROM cci00 c inner join slla0 sl on sl.memberId=c.memberId inner join ccs00 on memberStatus=statusNum  inner join sllts ts on ts.ltnum=sl.ltnum  left join slsa0 sa on sa.lrreference=sl.reference  where sl.transType = 'EC' and c.memberId = @id and sl.status='OPEN' and sl.reference=@reference limit 1;");
                }
                else if(transType == "Feeds Subsidy")
                {
                    // Feeds subsidy reads its open record from sapfs rather than slla0, with
                    // withcash fixed at 0 and no cashdeposited column.
                    strSQL = string.Format(@"SELECT  0 AS withcash ,statusDesc,(0) as youngCoop,sl.reference,sl.posBalance,sl.releasedAmount,  c.memberType, c.kanegoCardNumber,  c.isKanegoSosyo, c.kanegoPoints, c.memberId as id, c.memberStatus as status, c.lastName, c.firstName,  left(c.middleName, 1) as middleName, c.suffixName, c.barangay, c.city, c.province, c.allowCharge, c.chargeLimit  FROM cci00 c inner join sapfs sl on sl.memberId = c.memberId inner join ccs00 on memberStatus = statusNum  left join slsa0 sa on sa.lrreference = sl.reference  where c.memberId = @id and sl.status = 'OPEN'  and sl.reference = @reference limit 1; ");
                }
                else if(transType == "Paiwi")
                {
                    // Paiwi selects only status, type, identity and address columns, none of the
                    // charge fields that later branches of the loop read.
                    strSQL = string.Format(@"SELECT statusDesc,memberType,barangay,province, memberId as id, lastName, firstName, left(middleName, 1) as middleName, suffixName FROM cci00 inner join ccs00 on memberStatus=statusNum where memberId = @id;");
                }
                else if(transType == "Cola" || transType == "Chit")
                {
                    // Starts from the employee and left-joins the member linked by
                    // hei00.transactionID, with statusDesc fixed to ''. The alias elastnName is
                    // spelled the same way in the read below, and the two spellings must stay
                    // matched.
                    strSQL = string.Format(@"SELECT '' as statusDesc,  m.memberType,m.memberId as id,m.memberStatus as status,m.isKanegoSosyo,m.lastname,m.firstName,left(m.middleName,1) as middlename,m.suffixName, m.barangay, m.city, m.province, e.employeeId, e.lastName as elastnName, e.firstName as efirstName, left(e.middleName, 1) as emiddleName, e.suffixName as esuffixName, e.barangay as ebarangay, e.city as ecity, e.province as eprovince, e.allowChit, e.allowCola, e.chitLimit,m.chargeLimit FROM hei00 e left join cci00 m on e.transactionID = m.memberID where e.employeeId = @id");
                }
                dbConfig.Execute_Tsql(strSQL, dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@id", id);
                // @reference is used by the loan and subsidy queries. A null reference is bound as
                // an empty string.
                dbConfig.cmd.Parameters.AddWithValue("@reference", reference ?? string.Empty);
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                DataTable src = new DataTable();
                src.Load(reader);
                rowCount = rowCount = src.Rows.Count;
                foreach (DataRow row in src.Rows)
                {
                    // The member part is read for every transType. Each query must therefore
                    // return id, memberType, the four name parts, barangay, province and
                    // statusDesc.
                    objCustomer.member.MemberId = row["id"].ToString();
                    objCustomer.member.MemberType = row["memberType"].ToString();
                    objCustomer.member.PersonName.LastName = row["lastName"].ToString();
                    objCustomer.member.PersonName.FirstName = row["firstName"].ToString();
                    objCustomer.member.PersonName.MiddleName = row["middleName"].ToString();
                    objCustomer.member.PersonName.SuffixName = row["suffixName"].ToString();
                    objCustomer.member.PersonAddress.Barangay = row["barangay"].ToString();
                    objCustomer.member.PersonAddress.City = row["province"].ToString();
                    objCustomer.member.memberDescription = row["statusDesc"].ToString();
                    if (transType == "Charge Invoice")
                    {
                        objCustomer.member.amountReceivable = decimal.Parse(row["ar"].ToString());
                        objCustomer.member.ChargeLimit = decimal.Parse(row["runningchargeLimit"].ToString());
                    }

                    if(transType == "Credit Program")
                    {
                        objCustomer.member.amountReceivable = decimal.Parse(row["ar"].ToString());
                        objCustomer.member.runningCreditLimit = decimal.Parse(row["runningCreditProgram"].ToString());
                        objCustomer.member.creditLimit = decimal.Parse(row["creditProgramLimit"].ToString());
                        objCustomer.member.allowCreditProgram = Convert.ToBoolean(row["allowCharge"]);
                    }

                    // For Cash Invoice, Convert.ToBoolean parses youngCoop from the strings
                    // 'false' or 'true'; for Charge Invoice it converts the integer 0.
                    if (transType == "Cash Invoice" || transType == "Charge Invoice")
                    {
                        objCustomer.member.kanegoCardNumber = row["kanegoCardNumber"].ToString();
                        objCustomer.member.isKanegoSosyo = Convert.ToBoolean(row["isKanegoSosyo"]);
                        objCustomer.member.kanegoPoints = decimal.Parse(row["kanegoPoints"].ToString());
                        objCustomer.youngCoop.isYoungCoop = Convert.ToBoolean(row["youngCoop"]);
                        objCustomer.member.allowCharge = Convert.ToBoolean(row["allowCharge"]);
                    }
                    else if (transType == "Cola" || transType == "Chit")
                    {
                        objCustomer.employee.employeeId = row["employeeId"].ToString();
                        objCustomer.employee.PersonName.LastName = row["elastnName"].ToString();
                        objCustomer.employee.PersonName.FirstName = row["efirstName"].ToString();
                        objCustomer.employee.PersonName.MiddleName = row["emiddleName"].ToString();
                        objCustomer.employee.PersonName.SuffixName = row["esuffixName"].ToString();
                        objCustomer.employee.PersonAddress.Barangay = row["ebarangay"].ToString();
                        objCustomer.employee.PersonAddress.City = row["eprovince"].ToString();
                        objCustomer.employee.allowChit = Convert.ToBoolean(row["allowChit"]);
                        objCustomer.employee.allowCola = Convert.ToBoolean(row["allowCola"]);
                        objCustomer.member.ChargeLimit = decimal.Parse(row["chargeLimit"].ToString());
                        objCustomer.employee.chitLimit = decimal.Parse(row["chitLimit"].ToString());
                    }
                    else if (transType == "Expanded Credit Line" || transType == "Agri-Production Loan")
                    {
                        objCustomer.youngCoop.isYoungCoop = Convert.ToBoolean(row["youngCoop"]);
                        objCustomer.member.allowCharge = Convert.ToBoolean(row["allowCharge"]);
                        objCustomer.member.ChargeLimit = decimal.Parse(row["posBalance"].ToString());
                        objCustomer.member.amountReleased = decimal.Parse(row["releasedAmount"].ToString());
                        objCustomer.member.lrReference = row["reference"].ToString();
                        objCustomer.member.lrwithCashComponent = false;
                        // withcash 0 means no cash component, and any other whole number sets the
                        // flag; for example 1 + 0 = 1 gives true.
                        if(int.Parse(row["withcash"].ToString()) != 0)
                        {
                            objCustomer.member.lrwithCashComponent = true;
                        }
                        objCustomer.member.lrCashDeposited = decimal.Parse(row["cashdeposited"].ToString());
                    }
                    else if(transType == "Feeds Subsidy")
                    {
                        objCustomer.youngCoop.isYoungCoop = Convert.ToBoolean(row["youngCoop"]);
                        objCustomer.member.allowCharge = Convert.ToBoolean(row["allowCharge"]);
                        objCustomer.member.ChargeLimit = decimal.Parse(row["posBalance"].ToString());
                        objCustomer.member.amountReleased = decimal.Parse(row["releasedAmount"].ToString());
                        objCustomer.member.lrReference = row["reference"].ToString();
                        objCustomer.member.lrwithCashComponent = false;
                        if (int.Parse(row["withcash"].ToString()) != 0)
                        {
                            objCustomer.member.lrwithCashComponent = true;
                        }
                        // The subsidy query has no deposit column, so cash deposited is set to 0
                        // directly.
                        objCustomer.member.lrCashDeposited = 0;
                    }
                    // Only the Cash Invoice query returns the y-columns. The other branches that
                    // set isYoungCoop select it as 0, so it stays false for them.
                    if (objCustomer.youngCoop.isYoungCoop)
                    {
                        objCustomer.youngCoop.MemberId = row["youngID"].ToString();
                        objCustomer.youngCoop.PersonName.LastName = row["ylastname"].ToString();
                        objCustomer.youngCoop.PersonName.FirstName = row["yfirstname"].ToString();
                        objCustomer.youngCoop.PersonName.MiddleName = row["ymiddleName"].ToString();
                        objCustomer.youngCoop.PersonName.SuffixName = row["ysuffix"].ToString();
                        objCustomer.youngCoop.PersonAddress.Barangay = row["ybarangay"].ToString();
                        objCustomer.youngCoop.PersonAddress.City = row["yprovince"].ToString();
                    }
                }
                if (rowCount > 0)
                {
                    hasRow = true;
                }
                else
                {
                    hasRow = false;
                }
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                hasRow = false;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            return objCustomer;
        }

        /// <summary>
        /// Copied from frmLogin.idUser when the adapter is constructed and written to cci00.idUser
        /// on insert and update. A later change to frmLogin.idUser is not seen by an existing
        /// instance.
        /// </summary>
        private string idUser = frmLogin.idUser;
        /// <summary>
        /// Loads the full member record by memberNum, wrapping the number around the ends of the
        /// table. 1 maps to the highest memberNum, and a number above the highest maps to 2; other
        /// numbers are used as given. With a highest value of 40, a request for 1 reads 40 and a
        /// request for 41 reads 2. Returns null when no row has the number.
        /// </summary>
        public Member getAllInfo(int memberNum)
        {
            dbConfig = new DatabaseConfiguration();
            Member objMember = new Member();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT memberNum FROM cci00 ORDER BY memberNum DESC limit 1", dbConfig.conn);
            // ExecuteScalar gives the highest memberNum. On an empty table it returns null, which
            // Convert.ToInt32 turns into 0.
            int maxValue = Convert.ToInt32(dbConfig.cmd.ExecuteScalar());
            if(memberNum == 1)
            {
                memberNum = maxValue;
            }
            else if(memberNum > maxValue)
            {
                memberNum = 2;
            }
            // The connection is closed and set up again so the detail query runs in a fresh
            // transaction.
            dbConfig.Close_Connection(dbConfig.conn);
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // gender is normalised by its first letter to MALE, FEMALE or 'no gender'.
            // maritalStatus becomes one letter: NULL gives 'S', '' gives 'X' and 'Married' gives
            // 'M'.
            dbConfig.Execute_Tsql("SELECT memberNum, memberId, memberType, lastName, firstName, middleName, suffixName, houseNo, streetNo, barangay, city, province, country, zipcode, mobileNo, landlineNo, birthdate, (CASE WHEN left(gender,1)='M' THEN 'MALE' WHEN left(gender,1)='F' THEN 'FEMALE' ELSE 'no gender' END) as gender, left(ifnull(if (maritalStatus= '','X',maritalStatus),'S'),1) as maritalStatus, tinNo, sssNo, philhealthNo, pagibigNo, maHouseNo, maStreetNo, maBrgy, maCity, maProvince, maZipcode, maCountry, isOfw, dateMembership, memberStatus, branchCode, picture, creditLimit, educLevel, educStatus, school, schoolAddress, yearFrom, yearTo, spouseName, spouseBirthdate, isYoungCoopRepresentative, isKanegoSosyo, kanegoCardNumber, kanegoPoints, allowCharge, chargeLimit, shareCapital, runningChargeLimit, idUser, systemDate,isHauler FROM cci00 WHERE memberNum = @MemberNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@MemberNum", memberNum);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

            if(reader.HasRows)
            {
                while(reader.Read())
                {
                    // Each row is copied inside its own try. A failing conversion shows an error
                    // box, keeps the fields copied so far, and the object is still returned.
                    try
                    {
                        objMember.MemberNum = int.Parse(reader["memberNum"].ToString());
                        objMember.MemberId = reader["memberId"].ToString();
                        objMember.MemberType = reader["memberType"].ToString();
                        objMember.PersonName = new Name();
                        objMember.PersonName.LastName = reader["lastName"].ToString();
                        objMember.PersonName.FirstName = reader["firstName"].ToString();
                        objMember.PersonName.MiddleName = reader["middleName"].ToString();
                        objMember.PersonAddress = new Address();
                        objMember.PersonAddress.HouseNo = reader["houseNo"].ToString();
                        objMember.PersonAddress.Street = reader["streetNo"].ToString();
                        objMember.PersonAddress.Barangay = reader["barangay"].ToString();
                        objMember.PersonAddress.City = reader["city"].ToString();
                        objMember.PersonAddress.Province = reader["province"].ToString();
                        objMember.PersonAddress.Country = reader["country"].ToString();
                        objMember.ZipCode = reader["zipcode"].ToString();
                        objMember.MobileNo = reader["mobileNo"].ToString();
                        objMember.LandlineNo = reader["landlineNo"].ToString();
                        objMember.Gender = reader["gender"].ToString();
                        // Convert.ToChar needs a one-character value, which left(..., 1) in the
                        // query guarantees.
                        objMember.MaritalStatus = Convert.ToChar(reader["maritalStatus"]);
                        objMember.TinNo = reader["tinNo"].ToString();
                        objMember.SSSNo = reader["sssNo"].ToString();
                        objMember.PhilhealthNo = reader["philhealthNo"].ToString();
                        objMember.MAAddress = new Address();
                        objMember.MAAddress.HouseNo = reader["maHouseNo"].ToString();
                        objMember.MAAddress.Street = reader["maStreetNo"].ToString();
                        objMember.MAAddress.Barangay = reader["maBrgy"].ToString();
                        objMember.MAAddress.City = reader["maCity"].ToString();
                        objMember.MAAddress.Province = reader["maProvince"].ToString();
                        objMember.MAAddress.Country = reader["maCountry"].ToString();
                        objMember.MAZipCode = reader["maZipcode"].ToString();
                        objMember.IsOFW = bool.Parse(reader["isOfw"].ToString());
                        // A NULL memberStatus becomes 0 instead of failing int.Parse.
                        objMember.MembershipStatus = reader["memberStatus"] == DBNull.Value ? 0 : int.Parse(reader["memberStatus"].ToString());
                        objMember.EducLevel = reader["educLevel"].ToString();
                        objMember.BranchCode = reader["branchCode"].ToString();
                        objMember.EducStatus = reader["educStatus"].ToString();
                        objMember.School = reader["school"].ToString();
                        objMember.SchoolAddress = reader["schoolAddress"].ToString();
                        objMember.YearFrom = reader["yearFrom"].ToString();
                        objMember.YearTo = reader["yearTo"].ToString();
                        objMember.SpouseName = reader["spouseName"].ToString();
                        // A NULL column reads as an empty string through ToString, so a missing
                        // spouse birth date leaves SpouseBirthDate at its current value.
                        if (reader["spouseBirthdate"].ToString() != "")
                        {
                            objMember.SpouseBirthDate = DateTime.Parse(reader["spouseBirthdate"].ToString());
                        }
                        objMember.Picture = reader["picture"].ToString();
                        objMember.isKanegoSosyo = bool.Parse(reader["isKanegoSosyo"].ToString());
                        objMember.kanegoCardNumber = reader["kanegoCardNumber"].ToString();
                        objMember.IsYoungCoopRepresentative = bool.Parse(reader["isYoungCoopRepresentative"].ToString());
                        objMember.BirthDate = DateTime.Parse(reader["birthdate"].ToString());
                        // A NULL or empty dateMembership is replaced by today's date.
                        objMember.DateMembership = string.IsNullOrEmpty(reader["dateMembership"].ToString()) ? DateTime.Now.Date : Convert.ToDateTime(reader["dateMembership"]);
                        objMember.IsHauler = bool.Parse(reader["isHauler"].ToString());
                    }
                    catch(Exception ex)
                    {
                        MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // With no matching row the caller receives null, not an empty Member.
                objMember = null;
            }
            reader.Dispose();
            dbConfig.Close_Connection(dbConfig.conn);
            return objMember;
        }

        /// <summary>
        /// Reads one signatory fingerprint record. A null or empty id returns the lowest-ID record,
        /// any other id the record that follows it. When nothing matches, an empty Signatory is
        /// returned.
        /// </summary>
        public Signatory GetSignatories(string id)
        {
            try
            {
                Signatory signatory = new Signatory();
                string strSQL = string.Empty;
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);

                if (string.IsNullOrEmpty(id))
                {
                    strSQL = "SELECT * FROM ccfp0 ORDER BY ID ASC LIMIT 1";
                }
                else
                {
                    // Each call moves forward by ID; given "5", the next record with an ID above 5
                    // comes back. Passing in the last ID read therefore walks the table in ID
                    // order.
                    strSQL = "SELECT * FROM ccfp0 WHERE ID > @id ORDER BY ID ASC LIMIT 1";
                }

                dbConfig.Execute_Tsql(strSQL, dbConfig.conn);

                // @id is bound only when the statement uses it.
                if(!string.IsNullOrEmpty(id))
                {
                    dbConfig.cmd.Parameters.AddWithValue("@id", id);
                }

                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                while(reader.Read())
                {
                    signatory.ID = reader["id"].ToString();
                    signatory.MemberCode = reader["memberid"].ToString();
                    signatory.SignatoryLastName = reader["lastNameSignatory"].ToString();
                    signatory.SignatoryFirstName = reader["FirstNameSignatory"].ToString();
                    signatory.SignatoryMiddleName = reader["MiddleNameSignatory"].ToString();
                    signatory.RightThumb = (byte[])reader["RightThumb"];
                    signatory.RightIndex = (byte[])reader["RightIndex"];
                    signatory.DateRegistered = reader["dateAdded"].ToString();
                }

                return signatory;
            }
            catch
            {
                throw;
            }
            finally { dbConfig.Close_Connection(dbConfig.conn); }
        }

        /// <summary>
        /// Loads the full member record by memberId, with the same per-row error handling as
        /// getAllInfo(int) but without its number wrap-around. Here maritalStatus is read as
        /// stored, while gender is still normalised by first letter. Returns null when no member
        /// has the id.
        /// </summary>
        public Member getAllInfo(string memberId)
        {
            dbConfig = new DatabaseConfiguration();
            Member objMember = new Member();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT memberNum, memberId, memberType, lastName, firstName, middleName, suffixName, houseNo, streetNo, barangay, city, province, country, zipcode, mobileNo, landlineNo, birthdate, (CASE WHEN left(gender,1)='M' THEN 'MALE' WHEN left(gender,1)='F' THEN 'FEMALE' ELSE 'no gender' END) as gender, maritalStatus, tinNo, sssNo, philhealthNo, pagibigNo, maHouseNo, maStreetNo, maBrgy, maCity, maProvince, maZipcode, maCountry, isOfw, dateMembership, memberStatus, branchCode, picture, creditLimit, educLevel, educStatus, school, schoolAddress, yearFrom, yearTo, spouseName, spouseBirthdate, isYoungCoopRepresentative, isKanegoSosyo, kanegoCardNumber, kanegoPoints, allowCharge, chargeLimit, shareCapital, runningChargeLimit, idUser, systemDate, isHauler FROM cci00 WHERE memberId = @memberId", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    try
                    {
                        objMember.MemberId = reader["memberId"].ToString();
                        objMember.MemberType = reader["memberType"].ToString();
                        objMember.PersonName = new Name();
                        objMember.PersonName.LastName = reader["lastName"].ToString();
                        objMember.PersonName.FirstName = reader["firstName"].ToString();
                        objMember.PersonName.MiddleName = reader["middleName"].ToString();
                        objMember.PersonAddress = new Address();
                        objMember.PersonAddress.HouseNo = reader["houseNo"].ToString();
                        objMember.PersonAddress.Street = reader["streetNo"].ToString();
                        objMember.PersonAddress.Barangay = reader["barangay"].ToString();
                        objMember.PersonAddress.City = reader["city"].ToString();
                        objMember.PersonAddress.Province = reader["province"].ToString();
                        objMember.PersonAddress.Country = reader["country"].ToString();
                        objMember.ZipCode = reader["zipcode"].ToString();
                        objMember.MobileNo = reader["mobileNo"].ToString();
                        objMember.LandlineNo = reader["landlineNo"].ToString();
                        // NULL columns read as empty strings through ToString. These checks skip
                        // the parse for them and leave the Member's value unchanged.
                        if (reader["birthdate"].ToString() != string.Empty)
                        {
                            objMember.BirthDate = DateTime.Parse(reader["birthdate"].ToString());
                        }
                        if (reader["gender"].ToString() != string.Empty)
                        {
                            objMember.Gender = reader["gender"].ToString();
                        }
                        if (reader["maritalStatus"].ToString() != string.Empty)
                        {
                            // Convert.ToChar requires the stored maritalStatus to be exactly one
                            // character long.
                            objMember.MaritalStatus = Convert.ToChar(reader["maritalStatus"]);
                        }

                        objMember.TinNo = reader["tinNo"].ToString();
                        objMember.SSSNo = reader["sssNo"].ToString();
                        objMember.PhilhealthNo = reader["philhealthNo"].ToString();
                        objMember.MAAddress = new Address();
                        objMember.MAAddress.HouseNo = reader["maHouseNo"].ToString();
                        objMember.MAAddress.Street = reader["maStreetNo"].ToString();
                        objMember.MAAddress.Barangay = reader["maBrgy"].ToString();
                        objMember.MAAddress.City = reader["maCity"].ToString();
                        objMember.MAAddress.Province = reader["maProvince"].ToString();
                        objMember.MAAddress.Country = reader["maCountry"].ToString();
                        objMember.MAZipCode = reader["maZipcode"].ToString();
                        objMember.IsOFW = (bool)reader["isOfw"];
                        if (reader["dateMembership"].ToString() != string.Empty)
                        {
                            objMember.DateMembership = DateTime.Parse(reader["dateMembership"].ToString());
                        }
                        objMember.MembershipStatus = int.Parse(reader["memberStatus"].ToString());
                        objMember.BranchCode = reader["branchCode"].ToString();
                        objMember.EducLevel = reader["educLevel"].ToString();
                        objMember.EducStatus = reader["educStatus"].ToString();
                        objMember.School = reader["school"].ToString();
                        objMember.SchoolAddress = reader["schoolAddress"].ToString();
                        objMember.YearFrom = reader["yearFrom"].ToString();
                        objMember.YearTo = reader["yearTo"].ToString();
                        objMember.SpouseName = reader["spouseName"].ToString();
                        if (reader["spouseBirthdate"].ToString() != "")
                        {
                            objMember.SpouseBirthDate = DateTime.Parse(reader["spouseBirthdate"].ToString());
                        }
                        objMember.Picture = reader["picture"].ToString();
                        objMember.isKanegoSosyo = bool.Parse(reader["isKanegoSosyo"].ToString());
                        objMember.IsYoungCoopRepresentative = bool.Parse(reader["isYoungCoopRepresentative"].ToString());
                        objMember.IsOFW = bool.Parse(reader["isOFW"].ToString());
                        objMember.IsHauler = (bool)reader["isHauler"];
                        objMember.IsHauler = bool.Parse(reader["isHauler"].ToString());
                    }
                    catch (Exception ex)
                    {
                        using (Form2 frm = new Form2())
                        {
                            MetroMessageBox.Show(frm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                }
            }
            else
            {
                objMember = null;
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return objMember;
        }

        /// <summary>
        /// Checks whether a memberId is already taken. If a row has it, an information box says so
        /// and the method returns true; otherwise it returns false. Errors are rethrown after
        /// Close_Connection.
        /// </summary>
        public bool IsMemberExisting(string memberId)
        {
            dbConfig = new DatabaseConfiguration();
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql("SELECT memberId FROM cci00 WHERE memberId = @MemberId", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@MemberId", memberId);
                if (dbConfig.cmd.ExecuteReader().HasRows)
                {
                    using (Form2 frm = new Form2())
                    {
                        MetroMessageBox.Show(frm, "Member ID already exist!", "Member", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    return true;
                }
                return false;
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
        /// Inserts a member and saves the hauling dates in memberlist, all in one transaction, then
        /// reports the highest memberNum through memberNum. Returns true when the insert added a
        /// row. On any error it sets memberNum to 0, shows the message, rolls back and returns
        /// false.
        /// </summary>
        public bool registerNewMember(Member ci, out int memberNum, List<Member> memberlist)
        {
            dbConfig = new DatabaseConfiguration();
            try
            {
                TransactionNumber tnum = new TransactionNumber();

                dbConfig.Set_Connection(dbConfig.ConnectionString);
                // Serializable isolation covers both selectTransNum and the insert, so the number
                // read for memberNum is used inside the same transaction.
                dbConfig.Begin_transaction(dbConfig.conn,System.Data.IsolationLevel.Serializable);

                // The new memberNum comes from TransactionNumber.selectTransNum for
                // cci00.memberNum, on the connection that holds this transaction.
                int transnum = tnum.selectTransNum(dbConfig.conn, "cci00", "memberNum");

                dbConfig.Execute_Tsql(@"INSERT INTO cci00(memberNum, memberId, memberType, lastName, firstName, middleName, suffixName, houseNo, streetNo, barangay, city, province, country, zipcode, mobileNo, landlineNo, birthdate, gender, maritalStatus, tinNo, sssNo, philhealthNo, pagibigNo, maHouseNo, maStreetNo, maBrgy, maCity, maProvince, maZipcode, maCountry, isOfw, dateMembership, memberStatus, branchCode, picture, educLevel, educStatus, school, schoolAddress, yearFrom, yearTo, spouseName, spouseBirthdate, isYoungCoopRepresentative, isKanegoSosyo, kanegoCardNumber, idUser, isHauler) VALUES (@MemberNum, @MemberID, @MemberType, @LastName, @FirstName, @MiddleName, @SuffixName, @HouseNo, @Street, @Barangay, @City, @Province, @Country, @Zipcode, @MobileNo, @LandlineNo, @Birthdate, @Gender, @MaritalStatus, @TinNo, @SSSNo, @PhilhealthNo, @PagibigNo, @MAHouseNo, @MAStreet, @MABarangay, @MACity, @MAProvince, @MAZipcode, @MACountry, @IsOfw, @DateMembership, @MembershipStatus, @BranchCode, @Picture, @EducLevel, @EducStatus, @School, @SchoolAddress, @YearFrom, @YearTo, @SpouseName, @SpouseBirthdate, @IsYoungCoopRepresentative, @IsKanegoSosyo,@KanegoCardNumber,@idUser, @IsHauler)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@MemberNum", transnum);
                dbConfig.cmd.Parameters.AddWithValue("@MemberID", ci.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@MemberType", ci.MemberType);
                dbConfig.cmd.Parameters.AddWithValue("@LastName", ci.PersonName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@FirstName", ci.PersonName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@MiddleName", ci.PersonName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@SuffixName", ci.PersonName.SuffixName);
                dbConfig.cmd.Parameters.AddWithValue("@HouseNo", ci.PersonAddress.HouseNo);
                dbConfig.cmd.Parameters.AddWithValue("@Street", ci.PersonAddress.Street);
                dbConfig.cmd.Parameters.AddWithValue("@Barangay", ci.PersonAddress.Barangay);
                dbConfig.cmd.Parameters.AddWithValue("@City", ci.PersonAddress.City);
                dbConfig.cmd.Parameters.AddWithValue("@Province", ci.PersonAddress.Province);
                dbConfig.cmd.Parameters.AddWithValue("@Country", ci.PersonAddress.Country);
                dbConfig.cmd.Parameters.AddWithValue("@Zipcode", ci.ZipCode);
                dbConfig.cmd.Parameters.AddWithValue("@MobileNo", ci.MobileNo);
                dbConfig.cmd.Parameters.AddWithValue("@LandlineNo", ci.LandlineNo);
                dbConfig.cmd.Parameters.AddWithValue("@Birthdate", ci.BirthDate);
                dbConfig.cmd.Parameters.AddWithValue("@Gender", ci.Gender);
                dbConfig.cmd.Parameters.AddWithValue("@MaritalStatus", ci.MaritalStatus);
                dbConfig.cmd.Parameters.AddWithValue("@TinNo", ci.TinNo);
                dbConfig.cmd.Parameters.AddWithValue("@SSSNo", ci.SSSNo);
                dbConfig.cmd.Parameters.AddWithValue("@PhilhealthNo", ci.PhilhealthNo);
                dbConfig.cmd.Parameters.AddWithValue("@PagibigNo", ci.PagibigNo);
                dbConfig.cmd.Parameters.AddWithValue("@MAHouseNo", ci.MAAddress.HouseNo);
                dbConfig.cmd.Parameters.AddWithValue("@MAStreet", ci.MAAddress.Street);
                dbConfig.cmd.Parameters.AddWithValue("@MABarangay", ci.MAAddress.Barangay);
                dbConfig.cmd.Parameters.AddWithValue("@MACity", ci.MAAddress.City);
                dbConfig.cmd.Parameters.AddWithValue("@MAProvince", ci.MAAddress.Province);
                dbConfig.cmd.Parameters.AddWithValue("@MAZipcode", ci.MAZipCode);
                dbConfig.cmd.Parameters.AddWithValue("@MACountry", ci.MAAddress.Country);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                // Boolean flags are bound as 1 or 0.
                if (ci.IsOFW)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsOfw", 1);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsOfw", 0);
                }

                if (ci.IsHauler)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsHauler", 1);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsHauler", 0);
                }

                dbConfig.cmd.Parameters.AddWithValue("@DateMembership", ci.DateMembership);
                dbConfig.cmd.Parameters.AddWithValue("@MembershipStatus", ci.MembershipStatus);
                dbConfig.cmd.Parameters.AddWithValue("@Branchcode", ci.BranchCode);
                dbConfig.cmd.Parameters.AddWithValue("@Picture", ci.Picture);
                dbConfig.cmd.Parameters.AddWithValue("@EducLevel", ci.EducLevel);
                // An EducLevel of "None" stores NULL for every education detail, whatever the
                // Member object holds.
                if (ci.EducLevel != "None")
                {
                    dbConfig.cmd.Parameters.AddWithValue("@EducStatus", ci.EducStatus);
                    dbConfig.cmd.Parameters.AddWithValue("@School", ci.School);
                    dbConfig.cmd.Parameters.AddWithValue("@SchoolAddress", ci.SchoolAddress);
                    dbConfig.cmd.Parameters.AddWithValue("@YearFrom", ci.YearFrom);
                    dbConfig.cmd.Parameters.AddWithValue("@YearTo", ci.YearTo);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@EducStatus", null);
                    dbConfig.cmd.Parameters.AddWithValue("@School", null);
                    dbConfig.cmd.Parameters.AddWithValue("@SchoolAddress", null);
                    dbConfig.cmd.Parameters.AddWithValue("@YearFrom", null);
                    dbConfig.cmd.Parameters.AddWithValue("@YearTo", null);
                }
                // Only single members ('S') get NULL spouse fields; any other marital status saves
                // the spouse name and birth date.
                if (ci.MaritalStatus != 'S')
                {
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseName", ci.SpouseName);
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseBirthdate", ci.SpouseBirthDate);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseName", null);
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseBirthdate", null);
                }
                if (ci.IsYoungCoopRepresentative)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsYoungCoopRepresentative", 1);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsYoungCoopRepresentative", 0);
                }
                if (ci.isKanegoSosyo)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsKanegoSosyo", 1);
                    dbConfig.cmd.Parameters.AddWithValue("@KanegoCardNumber", ci.kanegoCardNumber);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsKanegoSosyo", 0);
                }
                int rowsAffected = dbConfig.cmd.ExecuteNonQuery();

                // Runs before Commit and sends its commands through dbConfig, so the acl00 updates
                // share this transaction, and a failure there also rolls back the insert.
                updateAccountNumber(dbConfig.conn, memberlist);

                dbConfig.trans.Commit();

                // After Commit, a new transaction reads the highest memberNum for the out
                // parameter.
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql("SELECT memberNum FROM cci00 ORDER BY memberNum DESC limit 1", dbConfig.conn);
                memberNum = Convert.ToInt32(dbConfig.cmd.ExecuteScalar());

                // rowsAffected was taken before updateAccountNumber ran, so the result reflects
                // only the cci00 insert.
                if (rowsAffected > 0)
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                using (Form2 frm = new Form2())
                {
                    memberNum = 0;
                    MetroMessageBox.Show(frm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dbConfig.trans.Rollback();
                }

                return false;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Writes HaulingDate to acl00 for each listed member, matching the row by memberId,
        /// transtype (the member's Prefix) and accountNumber. Commands go through the dbConfig
        /// field rather than the conn argument, so the method must be called while dbConfig holds
        /// the caller's open transaction, as both callers do before Commit. An empty list does
        /// nothing, and errors are rethrown so the caller can roll back.
        /// </summary>
        private void updateAccountNumber(MySql.Data.MySqlClient.MySqlConnection conn, List<Member> memberlist)
        {
            try
            {
                foreach (Member member in memberlist)
                {
                    // Members whose HaulingDate is unset (DateTime.MinValue) are skipped, so
                    // unset dates never overwrite acl00.
                    if (member.HaulingDate != DateTime.MinValue)
                    {
                        dbConfig.Execute_Tsql("UPDATE acl00 SET haulingdate=@haulingdate WHERE memberid=@memberid AND transtype=@prefix AND accountnumber=@accountnumber", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@haulingdate", member.HaulingDate);
                        dbConfig.cmd.Parameters.AddWithValue("@memberid", member.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@prefix", member.Prefix);
                        dbConfig.cmd.Parameters.AddWithValue("@accountnumber", member.AccountNumber);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates the cci00 row matched by memberId and the hauling dates in memberlist in one
        /// transaction. Returns true when the update touched a row. On error it shows a message,
        /// rolls back and returns false. A member flagged as young cooperator representative while
        /// another member holds the flag is refused (withYoungCoopRep) and nothing is saved.
        /// </summary>
        public bool updateMemberInfo(Member ci, List<Member> memberlist)
        {
            // The representative check runs first with its own DatabaseConfiguration, and the next
            // line replaces the field before the update begins.
            if (withYoungCoopRep(ci))
                return false;
            dbConfig = new DatabaseConfiguration();
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                // The row is matched by memberId. memberNum, dateMembership and the kanego points
                // are not in the SET list, so an update leaves their stored values in place.
                dbConfig.Execute_Tsql(@"UPDATE cci00 SET memberType = @MemberType,memberStatus=@MembershipStatus, lastName = @LastName, firstName = @FirstName, middleName = @MiddleName, suffixName = @SuffixName, houseNo = @HouseNo, streetNo = @StreetNo, barangay = @Barangay, city = @City, province = @Province, country = @Country, zipcode = @ZipCode, mobileNo = @MobileNo, landlineNo = @LandlineNo, birthdate = @Birthdate, gender = @Gender, maritalStatus = @MaritalStatus, tinNo = @TinNo, sssNo = @SSSno, philhealthNo = @PhilhealthNo, pagibigNo = @PagibigNo, maHouseNo = @MAHouseNo, maStreetNo = @MAStreetNo, maBrgy = @MABrgy, maCity = @MACity, maProvince = @MAProvince, maZipcode = @MAZipcode, maCountry = @MACountry, isOfw = @IsOfw, branchCode = @BranchCode, picture = @Picture, educLevel = @EducLevel, educStatus = @EducStatus, school = @School, schoolAddress = @SchoolAddress, yearFrom = @YearFrom, yearTo = @YearTo, spouseName = @SpouseName, spouseBirthdate = @SpouseBirthdate, isYoungCoopRepresentative = @IsYoungCoopRepresentative, isKanegoSosyo = @IsKanegoSosyo, kanegoCardNumber=@KanegoCardNumber, idUser=@idUser, isHauler = @IsHauler WHERE memberId = @MemberId", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@MemberType", ci.MemberType);
                dbConfig.cmd.Parameters.AddWithValue("@LastName", ci.PersonName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@FirstName", ci.PersonName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@MiddleName", ci.PersonName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@SuffixName", ci.PersonName.SuffixName);
                dbConfig.cmd.Parameters.AddWithValue("@HouseNo", ci.PersonAddress.HouseNo);
                dbConfig.cmd.Parameters.AddWithValue("@StreetNo", ci.PersonAddress.Street);
                dbConfig.cmd.Parameters.AddWithValue("@Barangay", ci.PersonAddress.Barangay);
                dbConfig.cmd.Parameters.AddWithValue("@City", ci.PersonAddress.City);
                dbConfig.cmd.Parameters.AddWithValue("@Province", ci.PersonAddress.Province);
                dbConfig.cmd.Parameters.AddWithValue("@Country", ci.PersonAddress.Country);
                dbConfig.cmd.Parameters.AddWithValue("@ZipCode", ci.ZipCode);
                dbConfig.cmd.Parameters.AddWithValue("@MobileNo", ci.MobileNo);
                dbConfig.cmd.Parameters.AddWithValue("@LandlineNo", ci.LandlineNo);
                dbConfig.cmd.Parameters.AddWithValue("@Birthdate", ci.BirthDate);
                dbConfig.cmd.Parameters.AddWithValue("@Gender", ci.Gender);
                dbConfig.cmd.Parameters.AddWithValue("@MaritalStatus", ci.MaritalStatus);
                dbConfig.cmd.Parameters.AddWithValue("@TinNo", ci.TinNo);
                dbConfig.cmd.Parameters.AddWithValue("@SSSno", ci.SSSNo);
                dbConfig.cmd.Parameters.AddWithValue("@PhilhealthNo", ci.PhilhealthNo);
                dbConfig.cmd.Parameters.AddWithValue("@PagibigNo", ci.PagibigNo);
                dbConfig.cmd.Parameters.AddWithValue("@MAHouseNo", ci.MAAddress.HouseNo);
                dbConfig.cmd.Parameters.AddWithValue("@MAStreetNo", ci.MAAddress.Street);
                dbConfig.cmd.Parameters.AddWithValue("@MABrgy", ci.MAAddress.Barangay);
                dbConfig.cmd.Parameters.AddWithValue("@MACity", ci.MAAddress.City);
                dbConfig.cmd.Parameters.AddWithValue("@MAProvince", ci.MAAddress.Province);
                dbConfig.cmd.Parameters.AddWithValue("@MAZipcode", ci.MAZipCode);
                dbConfig.cmd.Parameters.AddWithValue("@MACountry", ci.MAAddress.Country);
                // idUser is the value copied from frmLogin when this adapter was created.
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                if (ci.IsOFW)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsOfw", 1);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsOfw", 0);
                }

                if (ci.IsHauler)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsHauler", 1);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsHauler", 0);
                }

                dbConfig.cmd.Parameters.AddWithValue("@DateMembership", ci.DateMembership);
                dbConfig.cmd.Parameters.AddWithValue("@MembershipStatus", ci.MembershipStatus);
                dbConfig.cmd.Parameters.AddWithValue("@Branchcode", ci.BranchCode);
                dbConfig.cmd.Parameters.AddWithValue("@Picture", ci.Picture);
                dbConfig.cmd.Parameters.AddWithValue("@EducLevel", ci.EducLevel);
                // Uses the same rule as registerNewMember: EducLevel "None" stores NULL for all
                // education details.
                if (ci.EducLevel != "None")
                {
                    dbConfig.cmd.Parameters.AddWithValue("@EducStatus", ci.EducStatus);
                    dbConfig.cmd.Parameters.AddWithValue("@School", ci.School);
                    dbConfig.cmd.Parameters.AddWithValue("@SchoolAddress", ci.SchoolAddress);
                    dbConfig.cmd.Parameters.AddWithValue("@YearFrom", ci.YearFrom);
                    dbConfig.cmd.Parameters.AddWithValue("@YearTo", ci.YearTo);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@EducStatus", null);
                    dbConfig.cmd.Parameters.AddWithValue("@School", null);
                    dbConfig.cmd.Parameters.AddWithValue("@SchoolAddress", null);
                    dbConfig.cmd.Parameters.AddWithValue("@YearFrom", null);
                    dbConfig.cmd.Parameters.AddWithValue("@YearTo", null);
                }
                // Single members ('S') get NULL spouse name and birth date; any other status saves
                // them.
                if (ci.MaritalStatus != 'S')
                {
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseName", ci.SpouseName);
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseBirthdate", ci.SpouseBirthDate);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseName", null);
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseBirthdate", null);
                }
                if (ci.IsYoungCoopRepresentative)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsYoungCoopRepresentative", 1);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsYoungCoopRepresentative", 0);
                }
                if (ci.isKanegoSosyo)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsKanegoSosyo", 1);
                    dbConfig.cmd.Parameters.AddWithValue("@KanegoCardNumber", ci.kanegoCardNumber);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsKanegoSosyo", 0);
                }
                dbConfig.cmd.Parameters.AddWithValue("@MemberId", ci.MemberId);

                // rowsAffected counts only the cci00 update; the hauling dates are written next in
                // the same transaction.
                int rowsAffected = dbConfig.cmd.ExecuteNonQuery();

                updateAccountNumber(dbConfig.conn, memberlist);

                dbConfig.trans.Commit();
                // A memberId with no row gives 0 affected rows and a false result, although the
                // hauling-date updates have already been committed.
                if (rowsAffected > 0)
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                using (Form2 frm = new Form2())
                {
                    MetroMessageBox.Show(frm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dbConfig.trans.Rollback();
                }

                return false;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// True when this member is flagged as the young cooperator representative while another
        /// member already holds the flag (only one is allowed: the cash look-up of a young
        /// cooperator reads the representative as a single row). A message is shown for each
        /// member holding it.
        /// </summary>
        internal bool withYoungCoopRep(Member ci)
        {
            bool isExist = false;
            // Members not flagged as representative return false at once, without a query.
            if (!ci.IsYoungCoopRepresentative)
                return isExist;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // The member itself is excluded, so re-saving the current representative passes. With
            // 'M-1' holding the flag, saving 'M-1' finds no row, while saving 'M-2' finds 'M-1'.
            dbConfig.Execute_Tsql("SELECT isYoungCoopRepresentative, memberId FROM cci00 WHERE memberid<>@MemberID and isYoungCoopRepresentative =1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@MemberID", ci.MemberId);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            DataTable src = new DataTable();
            src.Load(reader);
            // Each other holder found sets isExist and gets its own message box.
            foreach (DataRow row in src.Rows)
            {
                using (Form2 frm = new Form2())
                {
                    isExist = true;
                    MetroMessageBox.Show(frm, row["memberId"].ToString() + " is already assigned as young coop representative. Only one representative is allowed.", "Member", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return isExist;
        }

        /// <summary>
        /// Inserts a customer row without memberNum, picture or kanego columns and without hauling
        /// dates, then reports the highest memberNum through memberNum. Unlike registerNewMember,
        /// it binds education and spouse fields as given. It shows no message on error: it sets
        /// memberNum to 0, rolls back and returns false. Otherwise it returns true once the insert
        /// and commit succeed.
        /// </summary>
        public bool registerNewCustomer(Member ci, out int memberNum)
        {
            dbConfig = new DatabaseConfiguration();
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql("INSERT INTO cci00(memberId, memberType, lastName, firstName, middleName, suffixName, houseNo, streetNo, barangay, city, province, country, zipcode, mobileNo, landlineNo, birthdate, gender, maritalStatus, tinNo, sssNo, philhealthNo, pagibigNo, maHouseNo, maStreetNo, maBrgy, maCity, maProvince, maZipcode, maCountry, isOfw, dateMembership, memberStatus, branchCode, educLevel, educStatus, school, schoolAddress, yearFrom, yearTo, spouseName, spouseBirthdate, idUser, isHauler) VALUES (@MemberID, @MemberType, @LastName, @FirstName, @MiddleName, @SuffixName, @HouseNo, @Street, @Barangay, @City, @Province, @Country, @Zipcode, @MobileNo, @LandlineNo, @Birthdate, @Gender, @MaritalStatus, @TinNo, @SSSNo, @PhilhealthNo, @PagibigNo, @MAHouseNo, @MAStreet, @MABarangay, @MACity, @MAProvince, @MAZipcode, @MACountry, @IsOfw, @DateMembership, @MembershipStatus, @BranchCode, @EducLevel, @EducStatus, @School, @SchoolAddress, @YearFrom, @YearTo, @SpouseName, @SpouseBirthdate, @idUser, @IsHauler)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@MemberID", ci.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@MemberType", ci.MemberType);
                dbConfig.cmd.Parameters.AddWithValue("@LastName", ci.PersonName.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@FirstName", ci.PersonName.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@MiddleName", ci.PersonName.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@SuffixName", ci.PersonName.SuffixName);
                dbConfig.cmd.Parameters.AddWithValue("@HouseNo", ci.PersonAddress.HouseNo);
                dbConfig.cmd.Parameters.AddWithValue("@Street", ci.PersonAddress.Street);
                dbConfig.cmd.Parameters.AddWithValue("@Barangay", ci.PersonAddress.Barangay);
                dbConfig.cmd.Parameters.AddWithValue("@City", ci.PersonAddress.City);
                dbConfig.cmd.Parameters.AddWithValue("@Province", ci.PersonAddress.Province);
                dbConfig.cmd.Parameters.AddWithValue("@Country", ci.PersonAddress.Country);
                dbConfig.cmd.Parameters.AddWithValue("@Zipcode", ci.ZipCode);
                dbConfig.cmd.Parameters.AddWithValue("@MobileNo", ci.MobileNo);
                dbConfig.cmd.Parameters.AddWithValue("@LandlineNo", ci.LandlineNo);
                dbConfig.cmd.Parameters.AddWithValue("@Birthdate", ci.BirthDate);
                dbConfig.cmd.Parameters.AddWithValue("@Gender", ci.Gender);
                dbConfig.cmd.Parameters.AddWithValue("@MaritalStatus", ci.MaritalStatus);
                dbConfig.cmd.Parameters.AddWithValue("@TinNo", ci.TinNo);
                dbConfig.cmd.Parameters.AddWithValue("@SSSNo", ci.SSSNo);
                dbConfig.cmd.Parameters.AddWithValue("@PhilhealthNo", ci.PhilhealthNo);
                dbConfig.cmd.Parameters.AddWithValue("@PagibigNo", ci.PagibigNo);
                dbConfig.cmd.Parameters.AddWithValue("@MAHouseNo", ci.MAAddress.HouseNo);
                dbConfig.cmd.Parameters.AddWithValue("@MAStreet", ci.MAAddress.Street);
                dbConfig.cmd.Parameters.AddWithValue("@MABarangay", ci.MAAddress.Barangay);
                dbConfig.cmd.Parameters.AddWithValue("@MACity", ci.MAAddress.City);
                dbConfig.cmd.Parameters.AddWithValue("@MAProvince", ci.MAAddress.Province);
                dbConfig.cmd.Parameters.AddWithValue("@MAZipcode", ci.MAZipCode);
                dbConfig.cmd.Parameters.AddWithValue("@MACountry", ci.MAAddress.Country);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                if (ci.IsOFW)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsOfw", 1);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsOfw", 0);
                }

                if (ci.IsHauler)
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsHauler", 1);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@IsHauler", 0);
                }

                dbConfig.cmd.Parameters.AddWithValue("@DateMembership", ci.DateMembership);
                dbConfig.cmd.Parameters.AddWithValue("@MembershipStatus", ci.MembershipStatus);
                dbConfig.cmd.Parameters.AddWithValue("@Branchcode", ci.BranchCode);
                dbConfig.cmd.Parameters.AddWithValue("@EducLevel", ci.EducLevel);
                dbConfig.cmd.Parameters.AddWithValue("@EducStatus", ci.EducStatus);
                dbConfig.cmd.Parameters.AddWithValue("@School", ci.School);
                dbConfig.cmd.Parameters.AddWithValue("@SchoolAddress", ci.SchoolAddress);
                dbConfig.cmd.Parameters.AddWithValue("@YearFrom", ci.YearFrom);
                dbConfig.cmd.Parameters.AddWithValue("@YearTo", ci.YearTo);
                dbConfig.cmd.Parameters.AddWithValue("@SpouseName", ci.SpouseName);
                // The spouse birth date is stored only when a spouse name is given; a null or
                // empty name stores NULL.
                if (ci.SpouseName != null && ci.SpouseName != "")
                {
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseBirthdate", ci.SpouseBirthDate);
                }
                else
                {
                    dbConfig.cmd.Parameters.AddWithValue("@SpouseBirthdate", null);
                }

                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();

                // The value handed back is the highest memberNum, read in a new transaction after
                // Commit.
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql("SELECT memberNum FROM cci00 ORDER BY memberNum DESC limit 1", dbConfig.conn);
                memberNum = Convert.ToInt32(dbConfig.cmd.ExecuteScalar());

                return true;
            }
            catch (Exception)
            {
                memberNum = 0;
                dbConfig.trans.Rollback();
                return false;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Finds one member by exact id or by name substring. When several rows match, the last
        /// one wins.
        /// </summary>
        public Member getCustomerInfo(string searchKey)
        {
            Member objCustomer = new Member();
            objCustomer.PersonName = new Name();
            objCustomer.PersonAddress = new Address();
            dbConfig = new DatabaseConfiguration();
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                // The same key is bound twice: exactly as @memberId and as %key% against the
                // concatenated name. So "12" finds member id "12" and anyone whose name contains
                // "12".
                dbConfig.Execute_Tsql(string.Format(@"SELECT memberId as id, memberStatus as status, lastName, firstName, left(middleName,1) as middleName, suffixName, barangay, city,province FROM cci00 where memberId=@memberId or concat(firstName, ' ', middleName,' ', lastName) like @searchKey"),dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", searchKey);
                dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                DataTable src = new DataTable();
                src.Load(reader);
                int rowCount = src.Rows.Count;
                foreach (DataRow row in src.Rows)
                {
                    objCustomer.MemberId = row["id"].ToString();
                    objCustomer.PersonName.LastName = row["lastName"].ToString();
                    objCustomer.PersonName.FirstName = row["firstName"].ToString();
                    objCustomer.PersonName.MiddleName = row["middleName"].ToString();
                    objCustomer.PersonName.SuffixName = row["suffixName"].ToString();
                    objCustomer.PersonAddress.Barangay = row["barangay"].ToString();
                    objCustomer.PersonAddress.City = row["city"].ToString();
                    objCustomer.PersonAddress.Province = row["province"].ToString();
                }

                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                // Errors show a message and return the Member as filled so far.
                MessageBox.Show(ex.Message);
            }

            return objCustomer;

        }

        /// <summary>
        /// Reads the cci00 row with the fixed memberId written in the query into Customers.member.
        /// No row leaves the member parts empty, and errors are shown rather than thrown.
        /// </summary>
        public Customers getCustomerInfo()
        {
            Customers objCustomer = new Customers();
            objCustomer.member = new Member();
            objCustomer.member.PersonName = new Name();
            objCustomer.member.PersonAddress = new Address();
            dbConfig = new DatabaseConfiguration();
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql(string.Format(@"SELECT memberId as id, memberStatus as status, lastName, firstName, left(middleName,1) as middleName, suffixName, barangay, city,province FROM cci00 where memberId='26301'"), dbConfig.conn);
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                DataTable src = new DataTable();
                src.Load(reader);
                int rowCount = src.Rows.Count;
                foreach (DataRow row in src.Rows)
                {
                    objCustomer.member.MemberId = row["id"].ToString();
                    objCustomer.member.PersonName.LastName = row["lastName"].ToString();
                    objCustomer.member.PersonName.FirstName = row["firstName"].ToString();
                    objCustomer.member.PersonName.MiddleName = row["middleName"].ToString();
                    objCustomer.member.PersonName.SuffixName = row["suffixName"].ToString();
                    objCustomer.member.PersonAddress.Barangay = row["barangay"].ToString();
                    objCustomer.member.PersonAddress.City = row["province"].ToString();
                }

                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return objCustomer;

        }

        /// <summary>
        /// Looks up a member by exact memberId, filling name and barangay into Customers.member and
        /// reporting through hasRow whether the id exists. Errors show a message and set hasRow
        /// false.
        /// </summary>
        public Customers getMemberInfo(string id, out bool hasRow)
        {
            Customers objCustomer = new Customers();
            objCustomer.member = new Member();
            objCustomer.member.PersonName = new Name();
            objCustomer.member.PersonAddress = new Address();
            dbConfig = new DatabaseConfiguration();
            int rowCount = 0;
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql(string.Format(@"SELECT memberId as id, memberStatus as status,  lastName, firstName, left(middleName,1) as middleName, suffixName, barangay,  city,province FROM cci00 where memberId=@id"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@id", id);
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                DataTable src = new DataTable();
                src.Load(reader);
                rowCount = rowCount = src.Rows.Count;
                foreach (DataRow row in src.Rows)
                {
                    objCustomer.member.MemberId = row["id"].ToString();
                    objCustomer.member.PersonName.LastName = row["lastName"].ToString();
                    objCustomer.member.PersonName.FirstName = row["firstName"].ToString();
                    objCustomer.member.PersonName.MiddleName = row["middleName"].ToString();
                    objCustomer.member.PersonName.SuffixName = row["suffixName"].ToString();
                    objCustomer.member.PersonAddress.Barangay = row["barangay"].ToString();
                    objCustomer.member.PersonAddress.City = row["province"].ToString();
                }

                if (rowCount > 0)
                {
                    hasRow = true;
                }
                else
                {
                    hasRow = false;
                }

                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                hasRow = false;
                MessageBox.Show(ex.Message);
            }

            return objCustomer;

        }


        /// <summary>
        /// Reads chargeLimit and shareCapital for a member id into Customers.member. With no row,
        /// both stay at the defaults of a new Member.
        /// </summary>
        public Customers GetAccountInfo(string memberId)
        {
            Customers objCustomer = new Customers();
            objCustomer = new Customers();
            objCustomer.member = new Member();

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            
            dbConfig.Execute_Tsql(string.Format(@"SELECT chargeLimit, shareCapital FROM cci00 where memberId=@memberId"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

            DataTable src = new DataTable();
            src.Load(reader);
            foreach (DataRow row in src.Rows)
            {
                objCustomer.member.ChargeLimit = decimal.Parse(row["chargeLimit"].ToString());
                objCustomer.member.ShareCapital = decimal.Parse(row["shareCapital"].ToString());
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return objCustomer;
        }

        /// <summary>
        /// Reads one acl00 account selected by member, transaction type and account number into a
        /// CreditLimit. With no match, the object keeps its initial values.
        /// </summary>
        public CreditLimit GetCreditLimitInfo(string memberId, string transType, [Optional]string accountNo)
        {
            CreditLimit objCreditLimit = new CreditLimit();

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            // creditBalance is computed in SQL as creditLimit minus chargeAmount and stored in
            // RunningChargeLimit; for example 10000 and 2500 give 7500.
            dbConfig.Execute_Tsql(string.Format(@"SELECT creditLimit, chargeAmount, creditLimit-chargeAmount as 'creditBalance' FROM acl00 where memberId=@memberId and transType=@transType and accountNumber=@accountNo"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@transType", transType);
            dbConfig.cmd.Parameters.AddWithValue("@accountNo", accountNo);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

            DataTable src = new DataTable();
            src.Load(reader);
            foreach (DataRow row in src.Rows)
            {
                objCreditLimit.CreditLemit = decimal.Parse(row["creditLimit"].ToString());
                objCreditLimit.ChargeAmount = decimal.Parse(row["chargeAmount"].ToString());
                objCreditLimit.RunningChargeLimit = decimal.Parse(row["creditBalance"].ToString());
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return objCreditLimit;
        }


        /// <summary>
        /// The result is inverted: true means the id is not yet used.
        /// </summary>
        public bool CheckIfMemberExist(string memberId)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT memberId FROM cci00 WHERE memberId = @MemberId", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@MemberId", memberId);
            bool hasRows = dbConfig.cmd.ExecuteReader().HasRows;
            dbConfig.Close_Connection(dbConfig.conn);
            if(hasRows)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lists every acl00 account of a member with upper-case column names. status 1 shows as
        /// ACTIVE and anything else, including NULL, as INACTIVE. haulingdate is formatted as
        /// 'YYYY-MM-DD HH:MM:SS' text, and a NULL date stays NULL.
        /// </summary>
        public DataTable getAccountNumber(string memberId)
        {
            try
            {
                DataTable src = new DataTable();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);

                dbConfig.Execute_Tsql(@"SELECT transtype as TRANS_TYPE, chargetype as CHARGE_TYPE, branchcode as BRANCH, accountcode as ACCOUNT_CODE,
                                        accountnumber as ACCOUNT_NO, interestaccount as INTEREST_ACCOUNT, interestrate as INTEREST_RATE, TERMS,
                                        creditlimit as CREDIT_LIMIT, chargeamount as CHARGE_AMOUNT, if(status=1,'ACTIVE','INACTIVE') as STATUS, DATE_FORMAT(haulingdate, '%Y-%m-%d %H:%i:%s') as HAULING_DATE
                                        FROM acl00 WHERE memberId = @MemberId", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@MemberId", memberId);
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
                src.Load(reader);

                return src;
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
        /// Returns active (status 1) cli00 young cooperators whose id, last name or first name
        /// contains codeNo. The using block disposes the adapter, Fill opens and closes the
        /// connection itself, and Close_Connection in finally still runs.
        /// </summary>
        public DataTable GetYoungCooperator(string codeNo)
        {
            try
            {
                DataTable src = new DataTable();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(@"SELECT memberid, lastname, firstname, middlename,suffixname,  
                        barangay, city, province FROM cli00 WHERE (memberid like @searchKey OR lastname like @searchKey OR firstname like @searchKey) AND memberstatus = 1;", dbConfig.conn))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + codeNo + "%");
                    adapter.Fill(src);
                }

                return src;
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
        /// Looks up the active young cooperator with exactly this id. With no row the returned
        /// object has its fields unset; with several rows the last row's values remain. Errors are
        /// rethrown after Close_Connection.
        /// </summary>
        public YoungCooperators GetYoungCoopInfo(string codeNo)
        {
            try
            {
                YoungCooperators young = new YoungCooperators();
                string strSQL = string.Empty;
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                strSQL = @"SELECT memberid, lastname, firstname, middlename,suffixname,  
                    barangay, city, province FROM cli00 WHERE memberid = @id AND memberstatus = 1;";

                dbConfig.Execute_Tsql(strSQL, dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@id", codeNo);
                using (MySqlDataReader reader = dbConfig.cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        young.MemberId = reader["memberid"].ToString();
                        young.LastName = reader["lastname"].ToString();
                        young.FirstName = reader["firstname"].ToString();
                        young.MiddleName = reader["middleName"].ToString();
                        young.SuffixName = reader["suffixName"].ToString();
                        young.Barangay = reader["barangay"].ToString();
                        young.City = reader["city"].ToString();
                        young.Province = reader["province"].ToString();
                    }
                }

                return young;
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
        /// Returns all active young cooperators, one object per row in query order; an empty table
        /// gives an empty list. Errors are rethrown after Close_Connection.
        /// </summary>
        public List<YoungCooperators> GetAllYoungCooperators()
        {
            try
            {
                List<YoungCooperators> young = new List<YoungCooperators>();
                string strSQL = string.Empty;
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                strSQL = @"SELECT memberid, lastname, firstname, middlename,suffixname,  
                    barangay, city, province FROM cli00 WHERE memberstatus = 1;";

                dbConfig.Execute_Tsql(strSQL, dbConfig.conn);
                using (MySqlDataReader reader = dbConfig.cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        young.Add(new YoungCooperators
                        {
                            MemberId = reader["memberid"].ToString(),
                            LastName = reader["lastname"].ToString(),
                            FirstName = reader["firstname"].ToString(),
                            MiddleName = reader["middleName"].ToString(),
                            SuffixName = reader["suffixName"].ToString(),
                            Barangay = reader["barangay"].ToString(),
                            City = reader["city"].ToString(),
                            Province = reader["province"].ToString()
                        });
                    }
                }

                return young;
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
    }
}
