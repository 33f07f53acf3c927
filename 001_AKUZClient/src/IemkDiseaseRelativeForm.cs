/*
 * Binds the relationship picker, its description box, the MKB code picker and the diagnosis box to
 * fields of one IEMK_DISEASE_RELATIVE record. When an MKB entry is chosen, its name is copied into
 * the diagnosis.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.DataModel;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    using PriteTra.UI;

    public partial class IemkDiseaseRelativeForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if the bound object is of another type.
        /// </summary>
        private IEMK_DISEASE_RELATIVE IemkDiseaseRelative
        {
			get { return (IEMK_DISEASE_RELATIVE)DataObjectAtPath; }
        }

		public IemkDiseaseRelativeForm(): base()
		{
		    this.InitializeComponent();
		}

        protected override void CustomInitControls()
        {
			this.IemkEnumFamilyVCLibLinkBox.SetDataPath(IEMK_DISEASE_RELATIVE.sipIemkEnumFamily);
			this.Connect(IemkEnumFamilyVCLibLinkBox);
            this.MkbCodeLinkBox.SetDataPath(IEMK_DISEASE_RELATIVE.siaMkb);
            // The MKB name is fetched along with the link, so the edit handler can read mkb.Name.
            this.MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(MkbCodeLinkBox);
            this.DiagnosisTextBox.SetDataPath(IEMK_DISEASE_RELATIVE.siaDiagnosis);
            this.Connect(DiagnosisTextBox);
            this.dbcTBIemkEnumFamilyText.SetDataPath(IEMK_DISEASE_RELATIVE.siaIemkEnumFamilyDiscr);
            this.Connect(this.dbcTBIemkEnumFamilyText);
        }

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = MkbCodeLinkBox.DataObject as MKB;
            // A cleared or unresolved code leaves the diagnosis unchanged.
            if (mkb != null)
            {
                // Replaces any diagnosis typed earlier, and RefreshData redisplays the new value.
                this.IemkDiseaseRelative.Diagnosis.Value = mkb.Name.Value;
                this.DiagnosisTextBox.RefreshData();
            }
        }
    }
}
