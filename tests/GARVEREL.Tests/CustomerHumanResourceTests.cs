/*
 * These tests drive the employee-information and COLA forms as a user would: they fill in controls
 * by name, call the forms' private handlers and then check the rows written to hei00, hct00 and
 * hct10. xUnit builds a new instance for each test, so the constructor runs before every test. It
 * sets the logged-in user and company that saved COLA rows are stamped with. It also deletes every
 * row whose employee ID starts with 'T-', so tests do not see each other's data.
 */
using System;
using System.Windows.Forms;
using GARVEREL.HumanResource.Adapter;
using GARVEREL.HumanResource.Forms;
using GARVEREL.HumanResource.View;
using GARVEREL.Systems.Setup.Class;
using Xunit;
using static GARVEREL.Tests.CustomerTests;

namespace GARVEREL.Tests
{
    /// <summary>Human resources jobs: employee information and COLA registration.</summary>
    public class CustomerHumanResourceTests
    {
        public CustomerHumanResourceTests()
        {
            frmLogin.idUser = "tester";
            // The branch code BR1 at the bottom of this chain is the value the COLA test later
            // expects in hct00.branchCode.
            frmLogin.company = new Company { segment = new Segment { segmentCode = "SEG1", bsegment = new BusinessSegments { bussinessSegmentCode = "BS1", branch = new Branch { branchCode = "BR1" } } } };
            // hct10 is cleared first because its rows are found through hct00. Once hct00 is
            // emptied, the subquery matches nothing and those child rows would stay behind.
            Db.Exec("DELETE FROM hct10 WHERE transNum IN (SELECT transNum FROM hct00 WHERE employeeID LIKE 'T-%')");
            Db.Exec("DELETE FROM hct00 WHERE employeeID LIKE 'T-%'");
            Db.Exec("DELETE FROM hei00 WHERE employeeId LIKE 'T-%'");
        }

        [Fact]
        public void EmployeeIsRegisteredFoundAndEdited()
        {
            using (var f = new frmEmployeeInformation())
            {
                f.Show();
                Ctl<TextBox>(f, "txtemployeeID").Text = "T-E1";
                Ctl<TextBox>(f, "txtLastName").Text = "Reyes";
                Ctl<TextBox>(f, "txtFirstName").Text = "Maria";
                Ctl<ComboBox>(f, "cmbGender").Text = "FEMALE";
                // A successful save also resets the form, so the empty ID box checked next
                // confirms that the insert path finished.
                Assert.Contains("Account saved.", Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
                Assert.Equal("", Ctl<TextBox>(f, "txtemployeeID").Text);

                // Loading the record back switches the form to "Update", so the second save edits
                // the existing row. The count of 1 afterwards proves no duplicate was inserted.
                f.GetPreviousEmployee();
                Assert.Equal("T-E1", Ctl<TextBox>(f, "txtemployeeID").Text);
                Assert.Equal("Update", f.Command);
                Ctl<TextBox>(f, "txtFirstName").Text = "Mariel";
                Assert.Contains("Account saved.", Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
                Assert.Equal("Mariel", Db.Scalar("SELECT firstName FROM hei00 WHERE employeeId='T-E1'"));
                Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM hei00 WHERE employeeId='T-E1'"));
            }
        }

        [Fact]
        public void EmployeeWithoutFirstNameIsNotSaved()
        {
            using (var f = new frmEmployeeInformation())
            {
                f.Show();
                Ctl<TextBox>(f, "txtemployeeID").Text = "T-E2";
                Ctl<TextBox>(f, "txtLastName").Text = "Reyes";
                var boxes = Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty));
                // The expected text has two spaces between "Firstname" and "is" and must match
                // exactly. Null entries are skipped before Contains is called.
                Assert.Contains(boxes, b => b != null && b.Contains("Firstname  is Required"));
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM hei00 WHERE employeeId='T-E2'"));
            }
        }

        [Fact]
        public void ColaIsRegisteredForAnEmployeeAndRedeemableByReference()
        {
            // The employee is inserted straight into hei00 so that selecting T-E9 in the combo box
            // has a matching employee.
            Db.Exec("INSERT INTO hei00 (employeeNum, employeeId, lastName, firstName, middleName) VALUES (9001, 'T-E9', 'Cruz', 'Pedro', 'L')");
            using (var f = new frmCola())
            {
                f.Show();
                Ctl<ComboBox>(f, "cmbEmployee").SelectedValue = "T-E9";
                var grid = Ctl<DataGridView>(f, "dgvItems");
                // The values follow the grid's column order. Index 4 is quantity (2), index 6 is
                // the unit price (50) and index 8 is the amount (100).
                grid.Rows.Add("4800001", "RCE001", "Rice", "KG", 2, 0m, 50m, 40m, 100m, 1m);
                grid.Rows[0].Cells["quantity"].Value = "3";
                // Ending the edit on column 4 of row 0 recomputes the total from the new quantity:
                // 3 × 50 = 150, shown with two decimals as "150.00".
                Call(f, "dgvItems_CellEndEdit", grid, new DataGridViewCellEventArgs(4, 0));
                Assert.Equal("150.00", Ctl<Label>(f, "lblTotal").Text);

                var boxes = Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty));
                // The reference is created during the save, so it is read back from hct00 before
                // the message text is checked.
                var reference = (string)Db.Scalar("SELECT reference FROM hct00 WHERE employeeID='T-E9'");
                Assert.Contains("COLA saved. Reference: " + reference, boxes);
                Assert.StartsWith("COLA", reference);
                Assert.Equal(150m, Db.Scalar("SELECT Total FROM hct00 WHERE employeeID='T-E9'"));
                // Looking the lines up by reference returns the single item with quantity 3, which
                // shows that the edited value was saved, not the original 2.
                var lines = new AdapterCola().getColaFromReference(reference);
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal(3m, lines.Rows[0]["quantity"]);
                Assert.Equal("BR1", Db.Scalar("SELECT branchCode FROM hct00 WHERE employeeID='T-E9'"));
                Assert.Equal("tester", Db.Scalar("SELECT idUser FROM hct00 WHERE employeeID='T-E9'"));
            }
        }

        [Fact]
        public void ColaWithoutEmployeeIsNotSaved()
        {
            using (var f = new frmCola())
            {
                f.Show();
                Ctl<DataGridView>(f, "dgvItems").Rows.Add("4800001", "RCE001", "Rice", "KG", 1, 0m, 50m, 40m, 50m, 1m);
                Assert.Contains("Please select an employee and add items.", Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM hct00 WHERE employeeID LIKE 'T-%'"));
            }
        }
    }
}
