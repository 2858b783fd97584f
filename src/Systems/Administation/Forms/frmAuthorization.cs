using System.Windows.Forms;

namespace GARVEREL.Systems.Administration.Forms
{
    /// <summary>
    /// The authorization dialog as the investment and point-of-sale screens use it: the result,
    /// the authorizing user, what was authorized and a remark are kept on the instance. The right
    /// checked is canAuthorize on the screen that opened the dialog.
    /// </summary>
    public partial class frmAuthorization : GARVEREL.Global.Forms.frmAuthorization
    {
        public new bool authorized;
        public string autIduser;
        public string autorizeFor;
        public string remarks;

        public frmAuthorization(string reason) : base(reason)
        {
            InitializeComponent();
        }

        protected override string AuthorizationFormName { get { return caller == null ? formName : caller.Name; } }

        protected override void OnAuthorized()
        {
            authorized = true;
            autIduser = txtUsername.Text;
            autorizeFor = string.IsNullOrEmpty(formName) && caller != null ? caller.Name : formName;
            remarks = txtRemarks.Text;
        }
    }
}
