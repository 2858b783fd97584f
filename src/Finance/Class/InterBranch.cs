/*
 * Describes one branch entry: a number, name, address, login fields, schema and status. Each value
 * is kept in a private field behind a plain get/set property. The properties add no checks or
 * conversion, so null or empty values are stored and returned exactly as given.
 */
namespace GARVEREL.Finance.Class
{
    public class InterBranch
    {
        /// <summary>
        /// These backing fields are read and written only through the matching properties below.
        /// </summary>
        private int num;
        private string branchName;
        private string ipAddr;
        private string user;
        private string pass;
        private string schema;
        private string status;

        public int Num
        {
            get
            {
                return num;
            }
            set
            {
                num = value;
            }
        }

        public string BranchName
        {
            get
            {
                return branchName;
            }
            set
            {
                branchName = value;
            }
        }

        public string IpAddr
        {
            get
            {
                return ipAddr;
            }
            set
            {
                ipAddr = value;
            }
        }

        public string User
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        /// <summary>
        /// Pass returns the stored text exactly as it was set, with no transformation.
        /// </summary>
        public string Pass
        {
            get
            {
                return pass;
            }
            set
            {
                pass = value;
            }
        }

        public string Schema
        {
            get
            {
                return schema;
            }
            set
            {
                schema = value;
            }
        }

        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
    }
}
