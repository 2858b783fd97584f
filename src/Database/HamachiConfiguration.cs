namespace GARVEREL.Database
{
    /// <summary>
    /// The same gateway pointed at another branch's database. Its ConnectionString is the one that
    /// GlobalFunctions.HamachiInitializeConnectionString stored last; the port is the DbPort setting.
    /// </summary>
    public class HamachiConfiguration : DatabaseConfiguration
    {
        internal static string RemoteConnectionString;

        public override string ConnectionString
        {
            get { return RemoteConnectionString; }
        }

        internal static void Initialize(string ip, string user, string pass, string schema)
        {
            RemoteConnectionString = BuildConnectionString(ip, user, pass, schema);
        }
    }
}
