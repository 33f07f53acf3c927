/*
 * Binds a form to a record that links a diagnosis code with its description. The code box and the
 * disabled description box are wired to the record's fields at control setup, and each code edit
 * copies the chosen entry's name into the description or clears it.
 */
namespace AKUZ.Client
{
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    using AKUZ.Entities;
    using EHR.Client;
    using EHR.Entities;
    using System;
    using System.Windows.Forms;
    
    public partial class CdaSignstudResinfoPathologyForm : AKUZDataForm
	{	
		/// <summary>
		/// Explicit cast, so a bound object of another type throws InvalidCastException.
		/// </summary>
		CDA_SIGNSTUD_RESINFO_MKB_LINK CdaSignstudResinfoPathology
        {
            get
            {
                return (CDA_SIGNSTUD_RESINFO_MKB_LINK)this.DataObjectAtPath;
            }
        }
		public CdaSignstudResinfoPathologyForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            MkbCodeLinkBox.SetDataPath(CDA_SIGNSTUD_RESINFO_MKB_LINK.siaMkbCode);
            Connect(MkbCodeLinkBox);

            MkbDescDbcTextBox.SetDataPath(CDA_SIGNSTUD_RESINFO_MKB_LINK.siaMkbDesc);
            Connect(MkbDescDbcTextBox);
        }

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = MkbCodeLinkBox.DataObject as MKB;
            if (mkb != null)
            {
                CdaSignstudResinfoPathology.MkbDesc.Value = mkb.Name.Value;
            }
            else
            {
                // No resolved entry, for example after the code is cleared, so the description is
                // set to null rather than left stale.
                CdaSignstudResinfoPathology.MkbDesc.IsNull = true;
            }

            // The description box is disabled, so this refresh is what shows the value written
            // above.
            MkbDescDbcTextBox.RefreshData();
        }
	}

}
