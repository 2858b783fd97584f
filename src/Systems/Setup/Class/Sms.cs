namespace GARVEREL.Systems.Setup.Class
{
    /// <summary>
    /// SMS-configuration row returned by SmsAdapter.search (only `active` is read).
    /// </summary>
    class Sms
    {
        public bool active { get; set; }
    }
}
