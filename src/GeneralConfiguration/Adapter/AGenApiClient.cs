using System.IO;
using System.Net;
using System.Text;
using GARVEREL.GeneralConfiguration.Class;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GARVEREL.GeneralConfiguration.Adapter
{
    /// <summary>
    /// Client of the head office's API: authenticates this branch, then asks for the database
    /// credentials of another branch or warehouse. The links are loaded from the api00 table at
    /// start-up (Form2) and from the API setup screen.
    /// </summary>
    class AGenApiClient
    {
        public static string apiCredential;
        public static string apiAuthentication;
        public static string apiInventory;

        private static string token;

        private static string post(string url, object body, string bearer)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            if (!string.IsNullOrEmpty(bearer))
                request.Headers.Add("Authorization", "Bearer " + bearer);
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>Returns the token the service gives this branch, or "" when it refuses.</summary>
        public string ApiAuthentication(string branchName, string branchCode)
        {
            var request = new GenAPI.AuthParams
            {
                name = "authentication",
                param = new GenAPI.AuthSubParams { branch_name = branchName, branch_code = branchCode }
            };
            JObject reply = JObject.Parse(post(apiAuthentication, request, null));
            JToken result = reply["response"]?["result"]?["token"];
            token = result == null ? string.Empty : result.ToString();
            return token;
        }

        /// <summary>The JSON reply with the credentials of the warehouse's database.</summary>
        public string ApiGetCredentials(string warehouseCode, string token)
        {
            var request = new GenAPI.CredParams
            {
                name = "credentials",
                param = new GenAPI.CredSubParams { warehouse_code = warehouseCode }
            };
            return post(apiCredential, request, token);
        }

        /// <summary>The JSON reply listing every branch with its database credentials.</summary>
        public string ApiGetAllBranchCredentials()
        {
            var request = new GenAPI.CredParams { name = "all_credentials", param = new GenAPI.CredSubParams() };
            return post(apiCredential, request, token);
        }
    }
}
