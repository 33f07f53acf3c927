/*
 * Binds four editors of a preoperative epicrisis section to the section's attributes: inspection
 * date, inspection time, specialist link and conclusion. Each control gets its data path and is
 * then connected to the form.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionPatobjPreopEpicrisForm : AKUZDataForm
    {
		private AKUZ.Entities.CDA_SECTION_PATOBJ_PREOP_EPICRIS CdaSectionPatobjPreopEpicris // сведения осмотре и враче-специалисте
		{
            get { return (AKUZ.Entities.CDA_SECTION_PATOBJ_PREOP_EPICRIS)DataObjectAtPath; }
        }

        public CdaSectionPatobjPreopEpicrisForm()
        {
            InitializeComponent();
        }

		protected override void CustomInitControls()
		{
            // дата осмотра
            InspectionDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATOBJ_PREOP_EPICRIS.siaInspectionDateTime);
            Connect(InspectionDateVCLibDateBox);
            // время осмотра
            InspectionTimeDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATOBJ_PREOP_EPICRIS.siaInspectionDateTime);
            Connect(InspectionTimeDateBox);

			// сведения о враче-специалисте
			MedSpecialistInfoVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATOBJ_PREOP_EPICRIS.sipPost);
			Connect(MedSpecialistInfoVCLibLinkBox);
			
			// заключение
			ConclusionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATOBJ_PREOP_EPICRIS.siaConclusion);
			Connect(ConclusionDbcTextBox);


		}
    }
}
