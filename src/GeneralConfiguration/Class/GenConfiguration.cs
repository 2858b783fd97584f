/*
 * Holds a named configuration value, with an account code and account name as plain fields.
 */
using GARVEREL.Database;

namespace GARVEREL.GeneralConfiguration.Class
{
    class GenConfiguration
    {
        public string accountCode;
        internal string accountName;

        public string configName { get; set; }
        public string configValue { get; set; }
    }
}
