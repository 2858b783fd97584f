namespace GARVEREL.Systems.Administation.Class
{
    /// <summary>
    /// Plain data holder; id stays 0 until assigned.
    /// </summary>
    class UserGroup
    {
        public string userGroup { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// Identify user groyp
        /// </summary>
        public int id { get; set; }
    }
}
