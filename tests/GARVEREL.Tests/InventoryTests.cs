/*
 * Gives tests reflection access to a form's controls and handlers, public or private, and a way to
 * run code that opens message boxes without blocking. Get and Call look members up by name, so a
 * misspelled name fails at run time with a null reference.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Drives forms: fills controls, runs handlers, and answers the modal boxes they pop.</summary>
    static class InventoryUi
    {
        public static T Get<T>(object form, string name) where T : class
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>Runs the action; every message box it shows is answered with the given result.
        /// Returns the messages shown, in order.</summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            var shown = new List<string>();
            // A message box runs its own modal loop, and that loop still pumps this Windows Forms
            // timer. Each tick records the text of any open box and closes it by setting its
            // DialogResult.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first because closing a box during the loop
                // changes Application.OpenForms.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // msgbox_text is read when the box's class has that private field, and the
                    // form's own Text otherwise.
                    shown.Add(text == null ? f.Text : (string)text.GetValue(f));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
