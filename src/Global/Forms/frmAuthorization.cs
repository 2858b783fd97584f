using System;
using System.Windows.Forms;
using GARVEREL.Systems.Administation.Adapter;

namespace GARVEREL.Global.Forms
{
    /// <summary>
    /// Asks for the user id and password of someone allowed to authorize on the calling screen
    /// (canAuthorize in ssur0). After ShowDialog the caller reads the static authorized flag and
    /// the authorizing user's id in username.
    /// </summary>
    public partial class frmAuthorization : MetroFramework.Forms.MetroForm
    {
        public static bool authorized;
        public static string username;
        protected string formName;
        protected Form caller;

        public frmAuthorization(string formName)
        {
            InitializeComponent();
            this.formName = formName;
            authorized = false;
            username = null;
        }

        /// <summary>The form name whose canAuthorize right is checked.</summary>
        protected virtual string AuthorizationFormName { get { return formName; } }

        protected virtual void OnAuthorized() { }

        private void frmAuthorization_Load(object sender, EventArgs e)
        {
            caller = Owner ?? Form.ActiveForm;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!new AdapterRoles().getAuthorization(txtUsername.Text, txtPassword.Text, AuthorizationFormName))
            {
                lblMessage.Text = "Invalid user or password, or no authorization.";
                txtPassword.Clear();
                return;
            }
            authorized = true;
            username = txtUsername.Text;
            OnAuthorized();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
