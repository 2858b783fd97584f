/*
 * Gives the tests a small set of calls that run parameterized SQL against the program's own MySQL
 * database. Each call opens a fresh connection and closes it again through using. Exec returns the
 * affected row count, Scalar the first column of the first row and Table the whole result set. All
 * three build their command through Command, which binds the extra arguments in order as @0, @1
 * and so on.
 */
using System;
using System.Data;
using GARVEREL.Database;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARVEREL.Tests
{
    /// <summary>Test helper: runs setup SQL and reads results back from the program's database.</summary>
    static class Db
    {
        public static string Main { get { return new DatabaseConfiguration().ConnectionString; } }

        public static string Branch
        {
            get
            {
                // Keeps Main's server and credentials and only swaps the database name for
                // DatabaseConfiguration.DatabaseName with "_branch" appended.
                var b = new MySqlConnectionStringBuilder(Main) { Database = DatabaseConfiguration.DatabaseName + "_branch" };
                return b.ConnectionString;
            }
        }

        public static int Exec(string sql, params object[] args) { return Exec(Main, sql, args); }

        public static int Exec(string connection, string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(connection))
            {
                conn.Open();
                return Command(conn, sql, args).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] args) { return Scalar(Main, sql, args); }

        public static object Scalar(string connection, string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(connection))
            {
                conn.Open();
                return Command(conn, sql, args).ExecuteScalar();
            }
        }

        public static DataTable Table(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(Main))
            {
                conn.Open();
                var dt = new DataTable();
                dt.Load(Command(conn, sql, args).ExecuteReader());
                return dt;
            }
        }

        private static MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
        {
            var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@" + i, args[i] ?? DBNull.Value);
            return cmd;
        }
    }
}
