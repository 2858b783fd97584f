/*
 * Lets a user view and edit five API link strings, each keyed by a Details name, and saves them
 * through ApiAdapter. On load, LoadData fetches all links and puts each key's Link in its own text
 * box. The Update button asks for confirmation, then builds five records with fixed IDs "1" to "5"
 * from the boxes and passes them to UpdateAPI. When that returns a positive count, the same values
 * are copied into static fields on other adapters, and the boxes are cleared and reloaded from
 * storage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DPFP;
using GARVEREL.Systems.Administation.Adapter;
using DPFP.Capture;
using DPFP.Processing;

namespace GARVEREL.Systems.Administation.Forms
{
    public partial class frmAPISetup : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Replaced with a new ApiAdapter in both LoadData and the update handler, so no adapter
        /// state carries over between calls.
        /// </summary>
        ApiAdapter adapter;
 
        public frmAPISetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches each box to the first record whose Details equals its key exactly. A key with no
        /// record gets null from FirstOrDefault. If the list is empty, the boxes keep whatever text
        /// they already held.
        /// </summary>
        void LoadData()
        {
            try
            {

                var api = new List<APILinks>();
                adapter = new ApiAdapter();
                api = adapter.GetAPILinks();
                if (api.Count > 0)
                {
                    txtCredentials.Text = api.Where(s => s.Details == "Credentials").Select(n => n.Link).FirstOrDefault();
                    txtAuthentication.Text = api.Where(s => s.Details == "Authentication").Select(n => n.Link).FirstOrDefault();
                    txtSporkInventory.Text = api.Where(s => s.Details == "SporkInventory").Select(n => n.Link).FirstOrDefault();
                    txtSporkMembership.Text = api.Where(s => s.Details == "SporkMembership").Select(n => n.Link).FirstOrDefault();
                    txtSporkVendor.Text = api.Where(s => s.Details == "SporkVendor").Select(n => n.Link).FirstOrDefault();
                }

            }
            catch
            {
                // Rethrows to the caller, which is the Load handler or the update handler, and
                // each of those shows the message.
                throw;
            }
        }

        /// <summary>
        /// Runs before LoadData after a save so that an empty reloaded list, which LoadData's Count
        /// check skips, leaves blank boxes rather than stale text.
        /// </summary>
        void ClearText()
        {
            txtCredentials.Clear();
            txtAuthentication.Clear();
            txtSporkInventory.Clear();
            txtSporkMembership.Clear();
            txtSporkVendor.Clear();
       

        }

        private void btnupdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer saves; No leaves everything unchanged.
                if (MetroFramework.MetroMessageBox.Show(this, "Are you sure you want to update API links?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    var api = new List<APILinks>
                    {
                        new APILinks{
                            // Each Details string must match the key LoadData filters on, such as
                            // "SporkInventory", or the saved value won't reappear after the
                            // reload.
                            ID = "1",
                            Link = txtCredentials.Text,
                            Details = "Credentials"
                        },
                        new APILinks
                        {
                              ID = "2",
                              Link = txtAuthentication.Text,
                              Details = "Authentication"
                        },
                        new APILinks{
                            ID ="3",
                            Link = txtSporkInventory.Text,
                            Details ="SporkInventory"
                        },
                        new APILinks{
                             ID ="4",
                            Link = txtSporkMembership.Text,
                            Details = "SporkMembership"
                        },
                        new APILinks{
                              ID ="5",
                            Link = txtSporkVendor.Text,
                            Details = "SporkVendor"
                        }
                    };


                    adapter = new ApiAdapter();
                    // A result of zero shows no message and leaves the boxes and the static links
                    // as they were.
                    if (adapter.UpdateAPI(api) > 0)
                    {
                        MetroFramework.MetroMessageBox.Show(this,"API links updated successfully","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        // Reads the boxes before ClearText empties them, so other adapters pick up
                        // the new links at once. Moving these lines after ClearText would store
                        // empty strings.
                        GeneralConfiguration.Adapter.AGenApiClient.apiCredential = txtCredentials.Text;
                        GeneralConfiguration.Adapter.AGenApiClient.apiAuthentication = txtAuthentication.Text;
                        Inventory.Adapter.SporkAdapter.SporkInventoryUrl = txtSporkInventory.Text;
                        Purchasing.Adapter.SporkVendorAdapter.SporkVendorUrl = txtSporkVendor.Text;
                        Customer.Adapter.SporkMembershipAdapter.SporkMembershipUrl = txtSporkMembership.Text;
                        ClearText();
                        LoadData();
                    }


                }



            }
            catch(Exception ex)
            {
                // Catches failures from building the list, saving or reloading, and shows them as
                // an error box.
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void frmAPISetup_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch(Exception ex)
            {
                // Covers errors that LoadData rethrows during form load.
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
