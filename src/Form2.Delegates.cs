/*
 * Declares two delegate types nested in the partial Form2 class, for use by its other parts.
 */
using System;
using System.Windows.Forms;
using DPFP;
using DPFP.Capture;
using MetroFramework.Forms;
using GARVEREL.Systems.Administation.Adapter;

namespace GARVEREL
{
    public partial class Form2 : MetroForm
    {
        /// <summary>
        /// Has the same parameters as the standard EventHandler.
        /// </summary>
        public delegate void ButtonClicked(object sender, EventArgs e);
        private delegate void SetLabelState(Form f, Control c, string txt, int colorCode = -1);
    }
}
