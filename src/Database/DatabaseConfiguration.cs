/*
 * Holds one MySQL connection, command and transaction for each caller. Settings are read from
 * appSettings, with a default used when a key is absent. setDbInfo applies the same settings to
 * the tables of a Crystal Reports document. The transaction set by Begin_transaction stays in
 * trans and is attached to each later command prepared on the same connection.
 */
using System.Configuration;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using MySql.Data.MySqlClient;

namespace GARVEREL.Database
{
    /// <summary>
    /// The application's MySQL gateway. Set_Connection builds conn from ConnectionString;
    /// Open_Connection or Begin_transaction opens it; Execute_Tsql prepares a fresh cmd on the
    /// connection it is given, which the caller fills with parameters and executes itself.
    /// The settings come from App.config: DbServer, DbPort, DbName, DbUser, DbPassword.
    /// </summary>
    public class DatabaseConfiguration
    {
        /// <summary>
        /// Public and reused: each Execute_Tsql call replaces cmd, so the caller must finish with
        /// one command before preparing the next.
        /// </summary>
        public MySqlConnection conn;
        public MySqlCommand cmd;
        /// <summary>
        /// Set by Begin_transaction and never cleared inside this class.
        /// </summary>
        public MySqlTransaction trans;

        /// <summary>
        /// The fallback applies only when the key is absent. A key that is present returns its
        /// configured text as it is.
        /// </summary>
        public static string Server { get { return Setting("DbServer", "127.0.0.1"); } }
        public static string Port { get { return Setting("DbPort", "3306"); } }
        public static string DatabaseName { get { return Setting("DbName", "sofos2pila"); } }
        public static string User { get { return Setting("DbUser", "root"); } }
        public static string Password { get { return Setting("DbPassword", ""); } }

        public virtual string ConnectionString
        {
            // The port is not an argument here; BuildConnectionString always takes it from Port.
            get { return BuildConnectionString(Server, User, Password, DatabaseName); }
        }

        internal static string Setting(string key, string fallback)
        {
            return ConfigurationManager.AppSettings[key] ?? fallback;
        }

        internal static string BuildConnectionString(string server, string user, string password, string database)
        {
            // uint.Parse throws if DbPort is not a non-negative number. AllowUserVariables lets
            // SQL use @variables without them being read as parameters. ConvertZeroDateTime turns
            // zero dates into DateTime.MinValue instead of throwing.
            var builder = new MySqlConnectionStringBuilder
            {
                Server = server,
                Port = uint.Parse(Port),
                Database = database,
                UserID = user,
                Password = password,
                SslMode = MySqlSslMode.None,
                AllowUserVariables = true,
                ConvertZeroDateTime = true,
                CharacterSet = "utf8"
            };
            return builder.ConnectionString;
        }

        public void Set_Connection(string connectionString)
        {
            conn = new MySqlConnection(connectionString);
        }

        public bool Open_Connection(MySqlConnection conn)
        {
            // Opening a connection that is already open would throw, so that step is skipped. The
            // return value says whether the connection is open afterwards.
            if (conn.State != ConnectionState.Open)
                conn.Open();
            return conn.State == ConnectionState.Open;
        }

        public void Close_Connection(MySqlConnection conn)
        {
            // A null or already closed connection is left alone.
            if (conn != null && conn.State != ConnectionState.Closed)
                conn.Close();
        }

        public void Begin_transaction(MySqlConnection conn)
        {
            Open_Connection(conn);
            // The transaction belongs to this conn. Execute_Tsql enlists only commands built on
            // the same connection.
            trans = conn.BeginTransaction();
        }

        public void Begin_transaction(MySqlConnection conn, IsolationLevel level)
        {
            Open_Connection(conn);
            trans = conn.BeginTransaction(level);
        }

        public void Rollback_transaction(MySqlConnection conn)
        {
            // A transaction that was already committed or rolled back has nothing left to undo.
            if (trans != null && conn != null && conn.State == ConnectionState.Open)
            {
                try { trans.Rollback(); }
                catch (System.InvalidOperationException) { }
            }
        }

        public void Execute_Tsql(string sql, MySqlConnection conn)
        {
            cmd = new MySqlCommand(sql, conn);
            // A command on another connection runs outside the transaction.
            if (trans != null && trans.Connection == conn)
                cmd.Transaction = trans;
        }

        /// <summary>Hands the application database's logon to every table of a report.</summary>
        public static void setDbInfo(ReportDocument report)
        {
            var info = new ConnectionInfo
            {
                ServerName = Server,
                DatabaseName = DatabaseName,
                UserID = User,
                Password = Password
            };
            // Each table's logon info is changed and then applied back with ApplyLogOnInfo.
            // Editing the returned info alone does not update the table.
            foreach (Table table in report.Database.Tables)
            {
                TableLogOnInfo logOnInfo = table.LogOnInfo;
                logOnInfo.ConnectionInfo = info;
                table.ApplyLogOnInfo(logOnInfo);
            }
            report.SetDatabaseLogon(User, Password, Server, DatabaseName, false);
        }
    }
}
