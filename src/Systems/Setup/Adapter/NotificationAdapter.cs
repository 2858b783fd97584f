using GARVEREL.Database;

namespace GARVEREL.Systems.Setup.Adapter
{
    /// <summary>The SMS message templates (table ssnm0), one per notification name.</summary>
    class NotificationAdapter
    {
        DatabaseConfiguration dbconfig;

        /// <summary>The active template of that name, or null when there is none.</summary>
        public string getMessage(string name)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT message FROM ssnm0 WHERE name = @name AND active = 1 LIMIT 1", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@name", name);
                object message = dbconfig.cmd.ExecuteScalar();
                return message == null || message == System.DBNull.Value ? null : message.ToString();
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
