using System;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Finance.Forms
{
    /// <summary>
    /// Plain search dialog for the finance forms' find(): a search box over a grid filled by the
    /// given search, whose first column is the key picked (a transaction number or a reference). Returns "" when
    /// nothing is picked.
    /// </summary>
    static class RecordBrowser
    {
        public static string Pick(IWin32Window owner, string title, Func<string, DataTable> search)
        {
            using (var frm = new MetroFramework.Forms.MetroForm { Text = title, Width = 700, Height = 450, Padding = new Padding(20, 60, 20, 20) })
            {
                var grid = new MetroFramework.Controls.MetroGrid { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
                var txtSearch = new MetroFramework.Controls.MetroTextBox { Dock = DockStyle.Top };
                var cmdSelect = new MetroFramework.Controls.MetroButton { Dock = DockStyle.Bottom, Text = "Select", Height = 28 };
                txtSearch.TextChanged += (s, e) => grid.DataSource = search(txtSearch.Text);
                grid.CellDoubleClick += (s, e) => frm.DialogResult = DialogResult.OK;
                cmdSelect.Click += (s, e) => frm.DialogResult = DialogResult.OK;
                frm.Controls.Add(grid);
                frm.Controls.Add(txtSearch);
                frm.Controls.Add(cmdSelect);
                grid.DataSource = search("");
                if (frm.ShowDialog(owner) == DialogResult.OK && grid.CurrentRow != null)
                {
                    return Convert.ToString(grid.CurrentRow.Cells[0].Value);
                }
                return "";
            }
        }
    }
}
