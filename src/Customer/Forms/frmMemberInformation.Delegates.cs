/*
 * Declares three private delegate types (string, Bitmap, no arguments) for this form, which also
 * implements the DPFP.Capture EventHandler interface.
 */
using System.Drawing;
using DPFP.Capture;
using MetroFramework.Forms;

namespace GARVEREL.Customer.Forms {
    public partial class frmMemberInformation : MetroForm, EventHandler {
        private delegate void DisplayStatus(string val);
        private delegate void SetImage(Bitmap _img);
        private delegate void UpdateStatus();
    }
}
