/*
 * Shows the Employee Information window, whose only control is a Close button that disposes the
 * form.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.HumanResource.Controller;
using System.Drawing.Imaging;
using GARVEREL.HumanResource.Model;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace GARVEREL.HumanResource.Forms
{
    public partial class frmEmployeeForm : MetroForm
    {
        #region Class Constructor
        public frmEmployeeForm()
        {
            InitializeComponent();
           
        }
       
        #endregion

        #region Button Actions

       
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dispose releases the form and its controls, which also takes the window off the
            // screen.
            this.Dispose();
        }
        #endregion
    }
}
