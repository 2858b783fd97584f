/*
 * Declares plain data classes, nested in GenAPI, for the requests and replies of an external API
 * and for the vendor, item and membership lists it returns. Each request type pairs an operation
 * name with a param object and a Response, which holds a status text and a result carrying a
 * token. InvParams also carries conn_key, a set of database connection values, and both a single
 * param and a TestParam list of the same shape. No property has a JSON attribute, so any key
 * mapping depends on the property names exactly as written, whether snake_case or PascalCase.
 */
using MetroFramework;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVEREL.GeneralConfiguration.Class
{
    public class GenAPI
    {
        /// <summary>
        /// Groups an operation name, its branch name and code, and the reply in one object.
        /// </summary>
        public class AuthParams
        {
            public string name { get; set; }
            public AuthSubParams param { get; set; }
            public Response response { get; set; }
        }
        public class AuthSubParams
        {
            public string branch_name { get; set; }
            public string branch_code { get; set; }
        }
        /// <summary>
        /// Same layout as AuthParams, but the only parameter is a warehouse code.
        /// </summary>
        public class CredParams
        {
            public string name { get; set; }
            public CredSubParams param { get; set; }
            public Response response { get; set; }
        }
        public class CredSubParams
        {
            public string warehouse_code { get; set; }
        }
        public class InvParams
        {
            public string name { get; set; }
            public ConnKeySubParams conn_key { get; set; }
            public InvSubParams param { get; set; }
            /// <summary>
            /// Holds a list of the same shape as param, so one request can carry several
            /// transactions.
            /// </summary>
            public List<InvSubParams> TestParam { get; set; }
            public Response response { get; set; }
        }
        public class InvSubParams
        {
            public string trans_num { get; set; }
            public string reference { get; set; }
            public string cross_reference { get; set; }
            /// <summary>
            /// Amounts and the transaction date are strings, so callers format and parse them; only
            /// is_cancelled has a typed value.
            /// </summary>
            public string total { get; set; }
            public string trans_type { get; set; }
            public string to_branchcode { get; set; }
            public string to_warehousecode { get; set; }
            public string from_branchcode { get; set; }
            public string from_warehousecode { get; set; }
            public bool is_cancelled { get; set; }
            public string status { get; set; }
            public string trans_date { get; set; }
            public string id_user { get; set; }
            /// <summary>
            /// Lines of the transaction; each line also has its own trans_num and id_user fields.
            /// </summary>
            public List<InvDetailParams> detail { get; set; }
        }
        public class InvDetailParams
        {
            public string trans_num { get; set; }
            public string barcode { get; set; }
            public string item_code { get; set; }
            public string item_description { get; set; }
            public string uom_code { get; set; }
            public string uom_description { get; set; }
            /// <summary>
            /// quantity, remaining, cost, price and Total are strings too; Total alone starts with
            /// a capital, which matters for any mapping that goes by property name.
            /// </summary>
            public string quantity { get; set; }
            public string remaining { get; set; }
            public string cost { get; set; }
            public string price { get; set; }
            public string Total { get; set; }
            public string conversion { get; set; }
            public string account_code { get; set; }
            public string id_user { get; set; }
        }
        public class ConnKeySubParams
        {
            public string ip_addr { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public string schema { get; set; }
        }
        public class Response
        {
            public string response { get; set; }
            public string status { get; set; }
            /// <summary>
            /// result carries only a token.
            /// </summary>
            public subResponse result { get; set; }
        }
        public class subResponse
        {
            public string token { get; set; }
        }
        public class SporkData
        {
            /// <summary>
            /// One reply shape serves vendor, item and membership data, through separate lists
            /// beside a status code and a message.
            /// </summary>
            public string Status_Code { get; set; }
            public List<SporkVendor> Result { get; set; }
            public List<SporkItem> ResultInventory { get; set; }
            public List<SporkMembershipData> ResultMembership { get; set; }
            public string Message { get; set; }
        }
        public class SporkVendor
        {
            public string Vendor_Code { get; set; }
            public string Vendor_Name { get; set; }
            public string Address { get; set; }
            public string Country { get; set; }
            public string ZipCode { get; set; }
        }
        public class SporkItem
        {
            public string IdStock { get; set; }
            public string Name { get; set; }
            public string Prefix { get; set; }
            public string Category { get; set; }
            public string SubCategory { get; set; }
            public string SubSubCategory { get; set; }
            public string Discontinued { get; set; }
            public bool AllowSeniorDiscount { get; set; }
            /// <summary>
            /// Each stock item lists its units; each unit repeats IdStock and adds a barcode and a
            /// conversion.
            /// </summary>
            public List<SporkUomItem> Units { get; set; }
        }
        public class SporkUomItem
        {
            public string IdStock { get; set; }
            public string Barcode { get; set; }
            public string Unit { get; set; }
            /// <summary>
            /// Conversion is a decimal, unlike the string numbers in the inventory request classes.
            /// </summary>
            public decimal Conversion { get; set; }
            public bool IsBaseUOM { get; set; }
        }
        public class SporkMembershipData
        {
            public string CodeNumber { get; set; }
            public string MemberType { get; set; }
            public string LastName { get; set; }
            public string FirstName { get; set; }
            public string MiddleName { get; set; }
            public string SuffixName { get; set; }
            /// <summary>
            /// Birthday is kept as a string here, not a DateTime.
            /// </summary>
            public string Birthday { get; set; }
            public string Gender { get; set; }
            public string ContactNo { get; set; }
            public string HouseNo { get; set; }
            public string Street { get; set; }
            public string Barangay { get; set; }
            public string City { get; set; }
            public string Province { get; set; }
            public string Country { get; set; }
            public string ZipCode { get; set; }
            public string MaritalStatus { get; set; }
        }
    }
}
