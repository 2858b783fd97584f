/*
 * Computes interest lines for a chosen year and, on Save, posts them. Compute validates the year,
 * calls InvestmentTransactionAdapter.loopThroughInvestmentNumber and shows the result in the grid
 * through toTable. The list is kept in the interest field between the two clicks, so Save posts
 * what was last computed. Save passes that list, the picked transaction date and the year text to
 * saveInterest. It then clears both the list and the grid, so a second Save click only shows the
 * warning.
 */
using MetroFramework;
using GARVEREL.Investment.Adapter;
using GARVEREL.Investment.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Computes the year's interest of every OPEN account and portfolio
    /// (InvestmentTransactionAdapter.loopThroughInvestmentNumber) and posts it as IN rows
    /// (saveInterest).
    /// </summary>
    public partial class frmInterestComputation : MetroFramework.Forms.MetroForm
    {
        InvestmentTransactionAdapter ita;
        /// <summary>
        /// Null until the first Compute and set back to null after posting; the Save guard depends
        /// on this.
        /// </summary>
        List<InvestmentTransaction> interest;

        public frmInterestComputation()
        {
            InitializeComponent();
            // Defaults the year box to the current year, so Compute works without typing.
            txtYear.Text = DateTime.Today.Year.ToString();
        }

        /// <summary>One grid row per interest or transfer line.</summary>
        internal static DataTable toTable(List<InvestmentTransaction> list)
        {
            // Only amount is typed as decimal; the other columns keep the default string type.
            // Each row reads it.ci.member and it.ci.PersonName, so every line needs those objects
            // set.
            DataTable dt = new DataTable();
            dt.Columns.Add("memberId"); dt.Columns.Add("memberName"); dt.Columns.Add("investmentNumber");
            dt.Columns.Add("portfolioNumber"); dt.Columns.Add("amount", typeof(decimal));
            foreach (InvestmentTransaction it in list)
                dt.Rows.Add(it.ci.member.MemberId, it.ci.PersonName.LastName, it.ia.InvestmentNumber, it.PortfolioNumber, it.Amount);
            return dt;
        }

        /// <summary>
        /// Accepts exactly four characters that parse as an int: "2024" passes, "24" fails the
        /// length test and "20a4" fails the parse.
        /// </summary>
        internal static bool validYear(string year)
        {
            int y;
            return year.Length == 4 && int.TryParse(year, out y);
        }

        private void cmdCompute_Click(object sender, EventArgs e)
        {
            // The text is trimmed first, so " 2024 " still passes the four-character check.
            if (!validYear(txtYear.Text.Trim()))
            {
                MetroMessageBox.Show(this, "Please enter the year, e.g. 2024.", "Compute Interest", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ita = new InvestmentTransactionAdapter();
            // The new list replaces any earlier result, so only the latest computation can be
            // posted.
            interest = ita.loopThroughInvestmentNumber(txtYear.Text.Trim());
            dgvInterest.DataSource = toTable(interest);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (interest == null || interest.Count == 0)
            {
                MetroMessageBox.Show(this, "There is no computed interest to post.", "Compute Interest", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The year is read again from the text box at save time, not kept from Compute.
            new InvestmentTransactionAdapter().saveInterest(interest, dtTransDate.Value, txtYear.Text.Trim());
            interest = null;
            dgvInterest.DataSource = null;
            MetroMessageBox.Show(this, "Interest posted.", "Compute Interest", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
