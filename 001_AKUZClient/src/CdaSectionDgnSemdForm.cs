/*
 * Binds this form's three editors to fields of the diagnosis section object and keeps the
 * read-only description box in step with the chosen MKB code. CustomInitControls gives each
 * control its data path and then passes it to Connect. When the code box is edited, its handler
 * writes the selected entry's name into MkbDesc and redraws the description box.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class CdaSectionDgnSemdForm : AKUZDataForm
	{
        /// <summary>
        /// Casts DataObjectAtPath anew on each access, so a bound object of another type throws
        /// here.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DGN_SEMD CdaSectionDgnSemd
        {
            get { return (AKUZ.Entities.CDA_SECTION_DGN_SEMD)DataObjectAtPath; }
        }

       public CdaSectionDgnSemdForm()
		{
            InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DGN_SEMD.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);

            mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_SECTION_DGN_SEMD.siaMkbCode);
            mkbCodeLinkBox1.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_MKB308.siaNameEHR);
            Connect(mkbCodeLinkBox1);

            DiagnosisMkbTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DGN_SEMD.siaMkbDesc);
            Connect(DiagnosisMkbTextBox);
        }

        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            EHR.Entities.EHR_RUS_MKB308 mkb = (EHR.Entities.EHR_RUS_MKB308)mkbCodeLinkBox1.SelectedObject;
            if (mkb != null)
            {
                // Copies the chosen code's name into the section's description field; when the
                // selection is cleared (null), the description is cleared too. The name is
                // available without another lookup because FetchAttributes requests NameEHR.
                CdaSectionDgnSemd.MkbDesc.Value = mkb.NameEHR.Value;
                // The value was written to the object, not through the control, so the box must
                // re-read it to show the change.
                DiagnosisMkbTextBox.RefreshData();
            }
            else
            {
                CdaSectionDgnSemd.MkbDesc.Value = null;
                DiagnosisMkbTextBox.RefreshData();
            }
        }
    }
}
