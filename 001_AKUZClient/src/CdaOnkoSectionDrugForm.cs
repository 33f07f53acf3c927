/*
 * Sets up a drug section form: two link boxes edit the section's two reference fields and a list
 * view shows its onko drug collection.
 */
using System.Windows.Forms;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOnkoSectionDrugForm : AKUZDataForm
    {
        public CdaOnkoSectionDrugForm()
		{
			InitializeComponent();
		}
        
		protected override void CustomInitControls()
		{
			// Each control gets its data path before being passed to Connect, the same order used
			// for all three controls.
			EhrRusC42001VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DRUG.sipEhrRusC42001);
			Connect(EhrRusC42001VCLibLinkBox);

			EhrRusC80KO8QJF4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_DRUG.sipEhrRusC80KO8QJF4);
			Connect(EhrRusC80KO8QJF4VCLibLinkBox);
			
            CdaOnkoDrugsDbcListView2.SetDataPath(
                new PriteTra.Expression.Path(
                    CDA_ONKO_SECTION_DRUG.sicCdaOnkoDrugs
                )
            );
            Connect(CdaOnkoDrugsDbcListView2);
        }

        private AKUZ.Entities.CDA_ONKO_SECTION_DRUG CdaOnkoSectionDrug
		{
			get { return (AKUZ.Entities.CDA_ONKO_SECTION_DRUG)DataObjectAtPath; }
		}
    }
}
