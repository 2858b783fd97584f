// Stand-in for the SMS gateway (a GSM modem or an HTTP gateway, a device that is not here).
// Each message is kept in Sent instead of being sent, and the gateway answers "Success".
using System.Collections.Generic;

namespace GARVEREL.Global
{
    class SMSSending
    {
        public static readonly List<KeyValuePair<string, string>> Sent = new List<KeyValuePair<string, string>>();

        public string sendSMSSingle(string message, string mobileNumber)
        {
            Sent.Add(new KeyValuePair<string, string>(mobileNumber, message));
            return "Success";
        }
    }
}
