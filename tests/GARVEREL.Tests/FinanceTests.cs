using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Helpers for the finance and accounting tests: log-in statics, form controls, message boxes.</summary>
    static class Fin
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static void LogIn(params string[] forms)
        {
            frmLogin.idUser = "tester";
            frmLogin.company = new Company { segment = new Segment { bsegment = new BusinessSegments { branch = new Branch { branchCode = "B01" } } } };
            var dt = new DataTable();
            dt.Columns.Add("formName", typeof(string));
            dt.Columns.Add("module", typeof(string));
            foreach (var c in new[] { "canView", "canAdd", "canEdit", "canCancel", "canPrint", "canApprove", "canAuthorize" }) dt.Columns.Add(c, typeof(bool));
            foreach (var f in forms) dt.Rows.Add(f, "Finance", true, true, true, true, true, true, true);
            frmLogin.dtRoles = dt;
        }

        public static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, All).GetValue(o); }

        public static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object form, string handler) { Call(form, handler, form, EventArgs.Empty); }

        /// <summary>Runs the action and closes every message box it shows; returns their texts.</summary>
        public static List<string> Boxes(Action action)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", All);
                    seen.Add(text == null ? f.Text : (string)text.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }

    public class FinanceCoaTests
    {
        public FinanceCoaTests()
        {
            Fin.LogIn("frmCoa");
            Db.Exec("DELETE FROM aca00 WHERE accountCode LIKE 'T9%'");
        }

        [Fact]
        public void NewAccountIsSavedAndADuplicateCodeIsRefused()
        {
            using (var frm = new GARVEREL.Accounting.Forms.frmCoa())
            {
                frm.clearForm();
                Fin.Get<TextBox>(frm, "txtAccountCode").Text = "T901";
                Fin.Get<TextBox>(frm, "txtAccountName").Text = "Test Receivable";
                var boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Account saved successfully.", boxes);
                Assert.Equal("Test Receivable", Db.Scalar("SELECT accountName FROM aca00 WHERE accountCode='T901' AND active=1"));

                frm.clearForm();
                Fin.Get<TextBox>(frm, "txtAccountCode").Text = "T901";
                Fin.Get<TextBox>(frm, "txtAccountName").Text = "Other";
                boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Account code already exists.", boxes);
                Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM aca00 WHERE accountCode='T901'"));
            }
        }
    }
}
