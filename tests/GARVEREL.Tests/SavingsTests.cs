/*
 * Base class for the savings test classes. Its constructor sets the logged-in user and company in
 * frmLogin's static fields. It then deletes rows whose depositor or member IDs match 'T-%' and
 * slsdt rows whose codes match 'X%', and zeroes the series counters. Because xUnit builds a new
 * test-class instance for every test, each test starts from that same state. Account inserts one
 * slsa0 row. Boxes, Ctl, Call and Controller let tests drive forms through reflection: they reach
 * private fields and handlers, and close modal dialogs while collecting their text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Shared set-up and form helpers for the Savings tests.</summary>
    public abstract class SavingsBase
    {
        protected SavingsBase()
        {
            frmLogin.idUser = "tester";
            frmLogin.company = new Company { telmevexBranchCode = "01", warehouse = new Warehouse { warehouseCode = "W01" }, segment = new Segment { segmentCode = "SEG1", bsegment = new BusinessSegments { bussinessSegmentCode = "BS1", branch = new Branch { branchCode = "BR1" } } } };
            // Child tables are emptied before the parent tables their subqueries read (slsl2
            // before slsl0, slsa1 and slsa2 before slsa0). Those subqueries find child rows
            // through the parent, so reversing the order would leave child rows behind.
            foreach (var t in new[] { "slsl2 WHERE transNum IN (SELECT transNum FROM slsl0 WHERE depositorID LIKE 'T-%')", "slsl0 WHERE depositorID LIKE 'T-%'", "slsa1 WHERE depositorID IN (SELECT depositorID FROM slsa0 WHERE memberID LIKE 'T-%') OR depositorID LIKE 'T-%'", "slsa2 WHERE depositorID IN (SELECT depositorID FROM slsa0 WHERE memberID LIKE 'T-%') OR depositorID LIKE 'T-%'", "slsa0 WHERE depositorID LIKE 'T-%' OR memberID LIKE 'T-%'", "cci00 WHERE memberId LIKE 'T-%'", "slsdt WHERE code LIKE 'X%'" })
                Db.Exec("DELETE FROM " + t);
            // Every slsdt row is reset, not only test rows, so each test sees the same starting
            // counters.
            Db.Exec("UPDATE slsdt SET series = 0, certificateNum = 0");
            Db.Exec("UPDATE sst00 SET series = 0 WHERE module IN ('Savings', 'Time Deposit')");
        }

        /// <summary>An open account with the given balance and no ledger history.</summary>
        protected static void Account(string id, string type = "REGULAR SAVINGS", decimal balance = 0, string accountType = "SOLE")
        {
            // The parameters are not in column order: @2 (balance) fills runningNetDeposit and @3
            // fills accountType. memberID is always 'T-M1', which the constructor's 'T-%' cleanup
            // removes again.
            Db.Exec(Db.Main, "INSERT INTO slsa0 (num, depositorID, depositorType, accountType, signing, memberID, holdername, firstName, middleName, lastName, suffixName, runningNetDeposit, lrReference) VALUES (1, @0, @1, @3, 'AND/OR', 'T-M1', 'JUAN CRUZ', 'Juan', 'Santos', 'Cruz', '', @2, '')", id, type, balance, accountType);
        }

        /// <summary>Runs action; every message box or dialog it opens is closed and its text collected.</summary>
        internal static List<string> Boxes(Action action, DialogResult answer = DialogResult.OK)
        {
            // The timer ticks on the UI thread every 100 ms, but only while action pumps messages,
            // as a modal ShowDialog does. Each tick records every modal form's type name, followed
            // by the values of its private string fields. It then sets DialogResult to answer,
            // which closes the dialog and hands control back to action.
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A copy of OpenForms is enumerated because closing a dialog changes that
                // collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal)
                    {
                        texts.Add(f.GetType().Name);
                        foreach (var fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            if (fi.FieldType == typeof(string)) texts.Add((string)fi.GetValue(f));
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
            // The timer is stopped and disposed even when action throws, so it cannot close
            // dialogs opened by later tests.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        internal static T Ctl<T>(object form, string name) where T : class
        {
            // The field is looked up by exact name, public or private. A missing name throws,
            // because GetField returns null; a field of another type yields null through the as
            // cast.
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form) as T;
        }

        internal static object Call(object target, string method, params object[] args)
        {
            // Picks the first method with that name and argument count, without comparing
            // parameter types. Exceptions thrown inside the method arrive wrapped in
            // TargetInvocationException.
            return target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        internal static object Controller(object form) { return Ctl<object>(form, "_controller"); }
    }
}
