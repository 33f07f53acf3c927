/*
 * Shows one newborn procedures section: a consultations grid with three columns, a researches list
 * and a lab researches list. The constructor lays out the controls, then the CustomInitControls
 * override gives each control its collection path on the section and passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionProcNewbornForm : AKUZDataForm
    {
		/// <summary>
		/// The explicit cast throws if the data object is of another type; null stays null.
		/// </summary>
		private CDA_SECTION_PROC_NEWBORN CdaSectionProcNewborn { get { return (CDA_SECTION_PROC_NEWBORN)this.DataObjectAtPath; } }

		public CdaSectionProcNewbornForm()
		{
			InitializeComponent();
		}

 		protected override void CustomInitControls()
		{
			//Консультации
			this.CdaConsultationsDataGridView.SetDataPath(new Path(CDA_SECTION_PROC_NEWBORN.sicCdaConsultations));
			// Each column gets a display path ending in the linked object's display name, a value
			// path to the member itself, and the editor control type.
			this.CdaConsultationsDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CONSULTATION.sipMedicalExamination, PriteTra.Common.BaseObject.SSDisplayName), new Path(CDA_CONSULTATION.sipMedicalExamination), typeof(VCLibLinkBox)) { HeaderText = "Консультация", Width = 200 });
			this.CdaConsultationsDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CONSULTATION.sipResearch, PriteTra.Common.BaseObject.SSDisplayName), new Path(CDA_CONSULTATION.sipResearch), typeof(VCLibLinkBox)) { HeaderText = "Услуга", Width = 200 });
			// Priority uses one path for display and value, edited through a table combo box.
			this.CdaConsultationsDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CONSULTATION.sichPriorityOfConsultation), new Path(CDA_CONSULTATION.sichPriorityOfConsultation), typeof(DbcComboBoxTbl)) { HeaderText = "Приоритет", Width = 200 });
			this.Connect(this.CdaConsultationsDataGridView);


			this.CdaResearchsDbcListView2.SetDataPath(CDA_SECTION_PROC_NEWBORN.sicCdaResearchs);
			this.Connect(this.CdaResearchsDbcListView2);

		
			this.CdaLabResearchMatherinityAkeneosDbcListView2.SetDataPath(CDA_SECTION_PROC_NEWBORN.sicCdaLabResearchMatherinityAkeneos);
			this.Connect(this.CdaLabResearchMatherinityAkeneosDbcListView2);

		}
	}

}
