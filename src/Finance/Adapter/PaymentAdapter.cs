/*
 * Declares a class whose only member is a database configuration field and which has no methods.
 */
using System.Data.SqlClient;
using GARVEREL.Finance.Classes;
using GARVEREL.Finance.Class;
using GARVEREL.Accounting.Class;
using MySql.Data.MySqlClient;
using GARVEREL.Database;


namespace GARVEREL.Finance.Adapter
{
    class PaymentAdapter
    {
        private DatabaseConfiguration dbConfig;
    }
}
