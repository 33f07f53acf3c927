/*
 * Lets the user pick one name from the caller-filled lmams list: Shown lists the names with the
 * first one preselected, and OK copies the selected text into sMamSelected and closes the dialog
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class AmbMainSelectMam : Form
    {
        public List<string> lmams = null;
        public string sMamSelected;

        public AmbMainSelectMam()
        {
            InitializeComponent();
        }

        private void AmbMainSelectMam_Shown(object sender, EventArgs e)
        {
            sMamSelected = "";
            listViewMams.Items.Clear();
            bool bFirst = true;

            foreach (string sFile in lmams)
            {
                ListViewItem item = new ListViewItem(sFile);

                if (bFirst)
                {
                    item.Selected = true;
                    bFirst = false;
                }

                listViewMams.Items.Add(item);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
			// With no row selected the click does nothing, so the dialog stays open and
			// sMamSelected stays empty.
			if (listViewMams.SelectedItems.Count > 0)
			{
				sMamSelected = listViewMams.SelectedItems[0].Text;
				DialogResult = DialogResult.OK;
			}
        }
    }
}
