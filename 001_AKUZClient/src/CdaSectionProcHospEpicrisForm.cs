/*
 * Edits a hospital-epicrisis procedure section: a label shows the patient's name, and three tabs
 * show consultations, researches and lab researches taken from the bound section object.
 * CustomInitControls gives each control a data path (and grid columns or list attributes) before
 * calling Connect on it. When a cell in the first consultation column is edited, the grid's
 * editing handler limits the link box to records of this section's patient.
 */
using System;

using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Common;

namespace AKUZ.Client
{
	public partial class CdaSectionProcHospEpicrisForm : AKUZDataForm
	{
		#region Constructor
		public CdaSectionProcHospEpicrisForm()
		{
			InitializeComponent();
		}
		#endregion
		#region Properties
		/// <summary>
		/// Casts the bound object at the form's path, so it throws if that object is of another
		/// type.
		/// </summary>
		private CDA_SECTION_PROC_HOSP_EPICRIS CdaSectionProcHospEpicris { get { return (CDA_SECTION_PROC_HOSP_EPICRIS)this.DataObjectAtPath; } }
		#endregion
		protected override void CustomInitControls()
		{
			// Walks from the section through its hospital epicrisis, card note, ambulance card and
			// patient to the patient's name.
			PatientdbcLabel.SetDataPath(new Path(CDA_SECTION_PROC_HOSP_EPICRIS.sipCdaHospitalEpicris, CDA_HOSPITAL_EPICRIS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			Connect(PatientdbcLabel);

			CdaConsultationsDbcDataGridView.SetDataPath(new Path(CDA_SECTION_PROC.sicCdaConsultations));
			// Column order matters: the editing handler treats index 0, this column, as the one
			// that gets a patient filter.
			CdaConsultationsDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CONSULTATION.sipMedicalExamination, BaseObject.SSDisplayName), new Path(CDA_CONSULTATION.sipMedicalExamination), typeof(VCLibLinkBox),null, null) { HeaderText = "Консультация", Width = 200 });
			CdaConsultationsDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CONSULTATION.sipResearch, BaseObject.SSDisplayName), new Path(CDA_CONSULTATION.sipResearch), typeof(VCLibLinkBox), null, null) { HeaderText = "Услуга", Width = 200 });
			CdaConsultationsDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CONSULTATION.sichPriorityOfConsultation), new Path(CDA_CONSULTATION.sichPriorityOfConsultation), typeof(DbcComboBoxTbl), null, null) { HeaderText = "Приоритет", Width = 200 });
			CdaConsultationsDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(new Path(CDA_CONSULTATION.sichStatus), new Path(CDA_CONSULTATION.sichStatus), typeof(DbcComboBoxTbl), null, null) { HeaderText = "Состояние пациента", Width = 200 });
			Connect(CdaConsultationsDbcDataGridView);

			CdaResearchsDbcListView.SetDataPath(new Path(CDA_SECTION_PROC.sicCdaResearchs));
			// Each path added here fills one list column, in order: date, research, then post.
			PathsList Attributesl = new PathsList();
			Attributesl.Add(new Path(CDA_RESEARCH.siaExecuteDate));
			Attributesl.Add(new Path(CDA_RESEARCH.sipResearch, BaseObject.SSDisplayName));
			Attributesl.Add(new Path(CDA_RESEARCH.sipPost, BaseObject.SSDisplayName));
			CdaResearchsDbcListView.Attributes = Attributesl;
			Connect(CdaResearchsDbcListView);

			LabResearchsDbcListView.SetDataPath(new Path(CDA_SECTION_PROC_HOSP_EPICRIS.sicCdaHospEpicrisLabResearchs));
			// A new list is built here so the first list's attributes are not changed.
			Attributesl = new PathsList();
			Attributesl.Add(new Path(CDA_HOSP_EPICRIS_LAB_RESEARCH.siaConclusionDate));
			Attributesl.Add(new Path(CDA_HOSP_EPICRIS_LAB_RESEARCH.sipConclusionAuthor, BaseObject.SSDisplayName));
			LabResearchsDbcListView.Attributes = Attributesl;
			Connect(LabResearchsDbcListView);
		}
		private void CdaConsultationsDbcDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Only the first column, the medical examination link, gets the filter.
			if (CdaConsultationsDbcDataGridView.CurrentCell.ColumnIndex == 0)
			{
				VCLibLinkBox control = e.Control as VCLibLinkBox;
				if (control != null)
				{
					Criteria crit = new Criteria();
					MathOperator bitAnd = new MathOperator();
					bitAnd.Sign = "&";
					// The bitwise AND masks the preferences of the LPU reached through the
					// record's post, division and branch, and the next criterion compares the
					// result with zero.
					bitAnd.Operand1 = new Path(
						MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences);
					bitAnd.Operand2 = new ConstOperand(262144);
					crit.Add(new Criterion(bitAnd, new ConstOperand(0)));
					// Keeps only records whose ambulance card belongs to this epicrisis's patient;
					// the cast throws if CardNote is not an ambulance card record.
					crit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(((AMBULANCE_CARD_RECORD)CdaSectionProcHospEpicris.CdaHospitalEpicris.CardNote).AmbulanceCard.Patient, null)));
					control.HiddenFilter = crit;
					return;
				}
			}
			// The grid reuses one editing control for cells of the same type, so the filter set
			// for column 0 is cleared here to keep it out of the "Услуга" link box.
			VCLibLinkBox control2 = e.Control as VCLibLinkBox;
			if (control2 != null)
			{
				control2.HiddenFilter = null;
			}
		}
		private void VCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
		}
	}
}
