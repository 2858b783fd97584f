/*
 * Posts quarterly interest: the user picks a quarter and year, searches, and generates interest
 * for the accounts the controller returns. The controller works through Account, Quarter, Year and
 * CQuarter, and the handlers only call into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using static GARVEREL.BELNEZO.Savings.Model.Transaction.ComputationOfInterest;

namespace GARVEREL.BELNEZO.Savings.View
{
    /// <summary>
    /// Lists the regular savings accounts still without interest for a quarter and posts it.
    /// </summary>
    public partial class frmGenerateInterest : MetroForm, IComputationOfInterestView
    {
        private ComputationOfInterestController _controller;
        private List<Depositor> _account = new List<Depositor>();
        private string notification;

        public frmGenerateInterest()
        {
            InitializeComponent();
            _controller = new ComputationOfInterestController(this);
        }

        public void SetController(ComputationOfInterestController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Fills the quarter list in enum order and starts on the current quarter and year.
        /// </summary>
        public void SetQuarter()
        {
            cmbQuarter.Items.Clear();
            foreach (ComputationQuarter q in Enum.GetValues(typeof(ComputationQuarter)))
            {
                // Every enum member needs a Description attribute; without one d is null and
                // reading Description throws.
                DescriptionAttribute d = (DescriptionAttribute)Attribute.GetCustomAttribute(typeof(ComputationQuarter).GetField(q.ToString()), typeof(DescriptionAttribute));
                cmbQuarter.Items.Add(d.Description);
            }
            // May gives (5 - 1) / 3 = 1, the second entry; December gives 11 / 3 = 3.
            cmbQuarter.SelectedIndex = (DateTime.Now.Month - 1) / 3;
            txtYear.Text = DateTime.Now.Year.ToString();
        }

        public List<Depositor> Account
        {
            get { return _account; }
            set
            {
                _account = value;
                // Rows are rebuilt on every assignment, with values in the designer's column
                // order: account number, name, type.
                dgvAccounts.Rows.Clear();
                foreach (Depositor d in value)
                {
                    dgvAccounts.Rows.Add(d.AccountID, d.FirstName, d.DepositorType.Type);
                }
            }
        }

        /// <summary>
        /// Quarter returns the description text shown, not the enum value that CQuarter gives.
        /// </summary>
        public string Quarter { get { return cmbQuarter.Text; } set { cmbQuarter.Text = value; } }

        public string Year { get { return txtYear.Text; } set { txtYear.Text = value; } }

        public ComputationQuarter CQuarter
        {
            // Each quarter maps to the number of its last month: position 0 gives 3 and position 3
            // gives 12. The setter inverts this, so 9 gives 9 / 3 - 1 = 2. With nothing selected,
            // -1 gives 0.
            get { return (ComputationQuarter)((cmbQuarter.SelectedIndex + 1) * 3); }
            set { cmbQuarter.SelectedIndex = (int)value / 3 - 1; }
        }

        private void frmGenerateInterest_Load(object sender, EventArgs e)
        {
            _controller.Load();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _controller.FindDepositors();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            notification = _controller.Save();
            if (string.IsNullOrWhiteSpace(notification))
            {
                // The count is of the list last assigned, read before the search below replaces
                // it.
                MetroMessageBox.Show(this, "Interest posted for " + _account.Count + " account(s).", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Searching again refreshes the grid after posting.
                _controller.FindDepositors();
            }
            else
            {
                MetroMessageBox.Show(this, "Failed to record transaction.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
