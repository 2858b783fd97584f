/*
 * The Spork membership form is pointed at the URL stored in api00 for 'SporkMembership'. It
 * searches for "reyes", pages forward and back, then saves the listed member to cci00. Going back
 * twice from page 2 still leaves "Page 1", so paging stops at the first page. The saved columns
 * are checked as upper-case values.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Forms;
using Xunit;
using static GARVEREL.Tests.CustomerTests;

namespace GARVEREL.Tests
{
    /// <summary>Spork membership look-up against the stand-in web services (stubs/SporkServer.py, started by test.sh).</summary>
    public class CustomerSporkTests
    {
        [Fact]
        public void SporkMembershipLooksUpPagesAndSavesMembers()
        {
            frmLogin.idUser = "tester";
            SporkMembershipAdapter.SporkMembershipUrl = (string)Db.Scalar("SELECT link FROM api00 WHERE details='SporkMembership'");
            using (var f = new frmSporkMembership())
            {
                f.Show();
                Ctl<TextBox>(f, "txtSearch").Text = "reyes";
                Call(f, "btnSearch_Click", null, EventArgs.Empty);
                var grid = Ctl<DataGridView>(f, "dgvMembers");
                Assert.Equal("M000002", grid.Rows[0].Cells["CodeNumber"].Value);
                // Page 2 of this search is empty, so the grid is cleared and only the page label
                // moves.
                f.NavigateRecords(true);
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal("Page 2", Ctl<Label>(f, "lblPage").Text);
                f.NavigateRecords(false);
                f.NavigateRecords(false);
                Assert.Equal("Page 1", Ctl<Label>(f, "lblPage").Text);
                Assert.Equal(1, grid.Rows.Count);

                Assert.Contains("Members saved.", Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
                // These checks read back the member shown on page 1, which is M000002, the first
                // row the search found.
                Assert.Equal("MARIA", Db.Scalar("SELECT firstName FROM cci00 WHERE memberId='M000002'"));
                Assert.Equal("LUNA", Db.Scalar("SELECT streetNo FROM cci00 WHERE memberId='M000002'"));
            }
        }
    }
}
