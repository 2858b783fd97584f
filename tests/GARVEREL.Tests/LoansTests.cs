using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Classes;
using GARVEREL.BELNEZO.Loans.Forms;
using GARVEREL.BELNEZO.Loans.Reports;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Drives forms: sets controls, presses buttons, and closes (recording) any modal box.</summary>
    static class Ui
    {
        public static T Get<T>(Form f, string name) where T : class
        {
            return f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f) as T;
        }

        public static void Set(Form f, string name, string text) { Get<Control>(f, name).Text = text; }

        public static object Call(object o, string method, params object[] args)
        {
            var m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(m.IsStatic ? null : o, args);
        }

        public static void Click(Form f, string handler) { Call(f, handler, null, EventArgs.Empty); }

        /// <summary>Runs the action; every modal window it opens is closed and its text returned.</summary>
        public static List<string> Modal(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(field != null ? (string)field.GetValue(f) : f.Text);
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }

    public class LoansTests
    {
        public LoansTests()
        {
            Db.Exec("DELETE FROM slla0"); Db.Exec("DELETE FROM slcm0"); Db.Exec("DELETE FROM sllac"); Db.Exec("DELETE FROM sllar");
            Db.Exec("DELETE FROM sllr0"); Db.Exec("DELETE FROM sllts"); Db.Exec("DELETE FROM sllb0");
            Db.Exec("DELETE FROM cci00 WHERE memberId IN ('LT-1','LT-2')");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, middleName, lastName) VALUES ('LT-1','Ana','B','Cruz'), ('LT-2','Ben','C','Reyes')");
            Db.Exec("UPDATE sst00 SET series = 0 WHERE transType = 'LR'");
            Db.Exec("INSERT INTO sllts (ltNum, loanDesc, interestRate, interestType, status, terms, ceilingAmount, loanReceivableCodeC, interestIncomeCodeC) VALUES (1, 'Crop Loan', 12, 'Flat', 'ACTIVE', 6, 50000, '1-1301', '4-1101')");
            Db.Exec("INSERT INTO sllr0 (requirementNum, ltNum) VALUES (1, 1), (2, 1)");
        }

        [Fact]
        public void LoanTypeSetupSavesTheTypeWithItsRequirements()
        {
            var f = new frmLoanTypeSetup();
            f.Show();
            Ui.Set(f, "txtLoanDesc", "Livestock Loan");
            Ui.Set(f, "txtInterest", "10");
            Ui.Get<ComboBox>(f, "cmbInterestType").Text = "Diminishing";
            Ui.Set(f, "txtServiceFee", "2"); Ui.Set(f, "txtNotarialFee", "150"); Ui.Set(f, "txtPenalty", "3");
            Ui.Set(f, "txtTerms", "12"); Ui.Set(f, "txtCeilingAmount", "80000");
            Ui.Get<ComboBox>(f, "cmbStatus").Text = "ACTIVE";
            var grid = Ui.Get<DataGridView>(f, "dgvRequirements");
            grid.Rows.Add();
            grid.Rows[0].Cells["num"].Value = "0"; grid.Rows[0].Cells["requirementNum"].Value = "3"; grid.Rows[0].Cells["requirementDesc"].Value = "Land Title";
            Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));

            var lt = Db.Table("SELECT * FROM sllts WHERE loanDesc = 'Livestock Loan'");
            Assert.Equal(1, lt.Rows.Count);
            Assert.Equal(10m, lt.Rows[0]["interestRate"]);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM sllr0 WHERE requirementNum = 3 AND ltNum = @0", lt.Rows[0]["ltNum"]));
        }

        [Fact]
        public void LoanTypeSetupRefusesAMissingDescription()
        {
            var f = new frmLoanTypeSetup();
            Ui.Set(f, "txtInterest", "10");
            var texts = Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));
            Assert.Contains("Description is required!", texts);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM sllts"));
        }
    }
}
