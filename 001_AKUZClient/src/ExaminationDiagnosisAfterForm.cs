/*
 * A data-bound editor for the EXAMINATION_DIAGNOSIS_AFTER record: CustomInitControls gives each
 * control a data path and connects it, and the controls then read and write the record returned by
 * ExaminationDiagnosisAfter. Four pairs of link boxes follow one rule: an organisation box can be
 * edited only while its paired condition or consultation box holds a value. When that value is
 * cleared, the organisation value is nulled too. The OnEdited handlers apply this rule after each
 * edit, and RefreshData applies it again on every redraw. A link label opens a list of earlier
 * inspection outcomes for the same ambulance event, and the row picked there is copied into the
 * diagnosis code and description.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using AKUZ.Common.UI; 
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;

namespace AKUZ.Client
{
	public class ExaminationDiagnosisAfterForm : AKUZDataForm
	{
		private Container components = null;
		private DbcComboBoxTbl TypePerformAdditionalConsultationsComboBoxTbl;
		private GroupBox groupBox2;
		private Label label1;
		private DbcTextBox MKBDescriptionAfterTextBox;
		private MKBCodeLinkBox MKBAfterLinkBox;
		private DbcCheckBox FirstDiagnosisDbcCheckBox;
		private DbcCheckBox SpaTreatmentRecommendationDbcCheckBox;
		private DbcCheckBox AmbulanceRecommendationDbcCheckBox;
		private Label DispensaryObservationLabel;
		private TabControl tabControl2;
		private TabPage tabPage3;
		private Label TreatmentPrescriptionLabel;
		private TabPage tabPage4;
		private Label label5;
		private TabPage tabPage1;
		private Label label2;
		private Label label3;
		private Label label4;
		private LinkLabel DiagLinkLabel;
		private TabPage tabPage2;
		private DbcTextBox RecomendationsDbcTextBox;
		private VCLibLinkBox DispensaryObservationVCLibLinkBox;
		private VCLibLinkBox TreatmentConditionOrgVCLibLinkBox;
		private VCLibLinkBox TreatmentConditionVCLibLinkBox;
		private VCLibLinkBox RehabilConditionOrgVCLibLinkBox;
		private VCLibLinkBox RehabilConditionVCLibLinkBox;
		private VCLibLinkBox ConsulNeedOrgVCLibLinkBox;
		private VCLibLinkBox ConsulNeedVCLibLinkBox;
		private VCLibLinkBox ConsulDoneOrgVCLibLinkBox;
		private VCLibLinkBox ConsulDoneVCLibLinkBox;
		private Label NeedVmpLabel;
		private DbcComboBoxTbl NeedVmpDbcComboBoxTbl;

		/// <summary>
		/// Casts whatever object the form is bound to. A null binding gives null, and an object of
		/// another type makes the cast throw, so every handler below assumes the form is bound to
		/// this entity.
		/// </summary>
		private AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER ExaminationDiagnosisAfter
		{
			get { return (AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER)this.DataObjectAtPath; }
		}
		
		public ExaminationDiagnosisAfterForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each control is bound with SetDataPath and then registered with Connect. Some paths come
		/// from EXAMINATION_DIAGNOSIS and others from EXAMINATION_DIAGNOSIS_AFTER.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region ConsulDoneVCLibLinkBox
			ConsulDoneVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.sipConsulDone);
			Connect(ConsulDoneVCLibLinkBox);
			#endregion

			#region ConsulDoneOrgVCLibLinkBox
			ConsulDoneOrgVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.sipConsulDoneOrg);
			// Hidden filter on the candidate list: only entries whose siaIdEHR equals the constant
			// 5 are offered. The same criterion is set on ConsulNeedOrg and TreatmentConditionOrg,
			// but not on RehabilConditionOrg.
			this.ConsulDoneOrgVCLibLinkBox.HiddenFilter = new Criterion(new Path(EHR.Entities.EHR_RUS_94DS8P2VKF.siaIdEHR),
				new ConstOperand(5));
			Connect(ConsulDoneOrgVCLibLinkBox);
			#endregion

			#region MKB
			MKBAfterLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS.siaMKB);
			// The MKB name is fetched together with the link so that MKBAfterLinkBox_OnEdited can
			// read mkb.Name without loading it separately.
			this.MKBAfterLinkBox.FetchAttributes =
				new PathsCollection(new Path(AKUZ.Entities.MKB.siaName));
			Connect(MKBAfterLinkBox);
			#endregion

			#region MKBDescription
			MKBDescriptionAfterTextBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS.siaMKBDescription);
			Connect(MKBDescriptionAfterTextBox);
			#endregion

			#region TreatmentCondition
			TreatmentConditionVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS.sipTreatmentCondition);
			Connect(TreatmentConditionVCLibLinkBox);
			#endregion

			#region TreatmentConditionOrg
			TreatmentConditionOrgVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS.sipTreatmentConditionOrg);
			this.TreatmentConditionOrgVCLibLinkBox.HiddenFilter = new Criterion(new Path(EHR.Entities.EHR_RUS_94DS8P2VKF.siaIdEHR),
				new ConstOperand(5));
			Connect(TreatmentConditionOrgVCLibLinkBox);
			#endregion

			#region RehabilCondition
			RehabilConditionVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS.sipRehabilCondition);
			Connect(RehabilConditionVCLibLinkBox);
			#endregion

			#region RehabilConditionOrg
			RehabilConditionOrgVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS.sipRehabilConditionOrg);
			Connect(RehabilConditionOrgVCLibLinkBox);
			#endregion

			#region ConsulNeedVCLibLinkBox
			this.ConsulNeedVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.sipConsulNeed);
			Connect(ConsulNeedVCLibLinkBox);
			#endregion

			#region TypePerformAdditionalConsultationsComboBoxTbl
			TypePerformAdditionalConsultationsComboBoxTbl.
				SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.sichTypePerformAdditionalConsultations);
			Connect(TypePerformAdditionalConsultationsComboBoxTbl);
			#endregion

			#region
			FirstDiagnosisDbcCheckBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.siaFirstDiagnosis);
			Connect(FirstDiagnosisDbcCheckBox);
			#endregion

			#region
			SpaTreatmentRecommendationDbcCheckBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.siaSpaTreatmentRecommendation);
			Connect(SpaTreatmentRecommendationDbcCheckBox);
			#endregion

			#region
			AmbulanceRecommendationDbcCheckBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.siaAmbulanceRecommendation);
			Connect(AmbulanceRecommendationDbcCheckBox);
			#endregion

			#region ConsulNeedOrgVCLibLinkBox
			ConsulNeedOrgVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.sipConsulNeedOrg);
			this.ConsulNeedOrgVCLibLinkBox.HiddenFilter = new Criterion(new Path(EHR.Entities.EHR_RUS_94DS8P2VKF.siaIdEHR),
				new ConstOperand(5));
			Connect(ConsulNeedOrgVCLibLinkBox);
			#endregion

			#region NeedVmpDbcComboBoxTbl
			NeedVmpDbcComboBoxTbl.
				SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.sichNeedVMP);
			Connect(NeedVmpDbcComboBoxTbl);
			#endregion

			#region DispensaryObservationVCLibLinkBox
			DispensaryObservationVCLibLinkBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS.sipDispensaryObservation);
			Connect(DispensaryObservationVCLibLinkBox);
			#endregion

			#region RecomendationsDbcTextBox
			RecomendationsDbcTextBox.SetDataPath(AKUZ.Entities.EXAMINATION_DIAGNOSIS_AFTER.siaRecomendations);
			Connect(RecomendationsDbcTextBox);
			#endregion
		}

		/// <summary>
		/// When a needed consultation is chosen, the organisation box is unlocked. When it is
		/// cleared, the box is locked and ConsulNeedOrg is nulled, so no organisation stays saved
		/// without its consultation. RefreshData then redraws the box with its new state and value.
		/// </summary>
		private void ConsulNeedVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (this.ExaminationDiagnosisAfter.ConsulNeed != null)
			{
				ConsulNeedOrgVCLibLinkBox.ForceReadOnly = false;
			}
			else
			{
				ConsulNeedOrgVCLibLinkBox.ForceReadOnly = true;
				ExaminationDiagnosisAfter.ConsulNeedOrg = null;
			}
			ConsulNeedOrgVCLibLinkBox.RefreshData();
		}

		/// <summary>
		/// Same unlock, lock and clear rule as the ConsulNeed handler, applied to the
		/// completed-consultation pair.
		/// </summary>
		private void ConsulDoneVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (this.ExaminationDiagnosisAfter.ConsulDone != null)
			{
				ConsulDoneOrgVCLibLinkBox.ForceReadOnly = false;
			}
			else
			{
				ConsulDoneOrgVCLibLinkBox.ForceReadOnly = true;
				ExaminationDiagnosisAfter.ConsulDoneOrg = null;
			}
			ConsulDoneOrgVCLibLinkBox.RefreshData();
			
		}

		/// <summary>
		/// Fixed title text for the form; it does not depend on the bound record.
		/// </summary>
		public override string Caption
		{
			get
			{
				return "Диагнозы анкеты после обследования";
			}
		}

		/// <summary>
		/// Recomputes the four lock states from the values already stored, so a record that was
		/// loaded rather than edited gets the same locking as the OnEdited handlers give. This runs
		/// before base.RefreshData, so the controls are redrawn with the new ForceReadOnly values.
		/// </summary>
		public override void RefreshData()
		{
			this.ConsulDoneOrgVCLibLinkBox.ForceReadOnly = ExaminationDiagnosisAfter.ConsulDone == null;
			this.ConsulNeedOrgVCLibLinkBox.ForceReadOnly = ExaminationDiagnosisAfter.ConsulNeed == null;
			this.RehabilConditionOrgVCLibLinkBox.ForceReadOnly = (this.ExaminationDiagnosisAfter.RehabilCondition == null); 
			this.TreatmentConditionOrgVCLibLinkBox.ForceReadOnly = (this.ExaminationDiagnosisAfter.TreatmentCondition == null);
			
			// In a read-only form the diagnosis picker is disabled, because its handler writes to
			// the record.
			if (ForceReadOnly)
			{
				DiagLinkLabel.Enabled = false;
			}

			base.RefreshData();
		}

		/// <summary>
		/// Adds the UnderageExamination to AmbulanceEvent path to the attributes the base form
		/// fetches. DiagLinkLabel_LinkClicked dereferences
		/// ExaminationDiagnosisAfter.UnderageExamination.AmbulanceEvent.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection r = base.GetRequiredAttributes(context);
			r.Add(new Path(EXAMINATION_DIAGNOSIS.sipUnderageExamination, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
			return r;
		}

		/// <summary>
		/// Copies the selected code's name into the description and refreshes that text box. If the
		/// selection is cleared (mkb is null), the existing description is left as it is.
		/// </summary>
		private void MKBAfterLinkBox_OnEdited(object sender, EventArgs e)
		{
			
			MKB mkb = (MKB) MKBAfterLinkBox.SelectedObject;
			if (mkb != null)
			{
				this.ExaminationDiagnosisAfter.MKBDescription.Value = mkb.Name.Value;
				MKBDescriptionAfterTextBox.RefreshData();
			}
		}

		private void RehabilConditionVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (this.ExaminationDiagnosisAfter.RehabilCondition != null)
			{
				RehabilConditionOrgVCLibLinkBox.ForceReadOnly = false;
			}
			else
			{
				RehabilConditionOrgVCLibLinkBox.ForceReadOnly = true;
				ExaminationDiagnosisAfter.RehabilConditionOrg = null;
			}
			RehabilConditionOrgVCLibLinkBox.RefreshData();
		}

		private void TreatmentConditionVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (this.ExaminationDiagnosisAfter.TreatmentCondition != null)
			{
				TreatmentConditionOrgVCLibLinkBox.ForceReadOnly = false;
			}
			else
			{
				TreatmentConditionOrgVCLibLinkBox.ForceReadOnly = true;
				ExaminationDiagnosisAfter.TreatmentConditionOrg = null;
			}
			TreatmentConditionOrgVCLibLinkBox.RefreshData();
		}
		/// <summary>
		/// Outer filter: only outcome rows of the current ambulance event are shown.
		/// </summary>
		private void DiagLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Criteria c = new Criteria();
			c.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent), ExaminationDiagnosisAfter.UnderageExamination.AmbulanceEvent));

			// Correlated subquery criteria: OwnerQueryLevel = 1 makes the inner MKBCode refer to
			// the outer row's MKBCode, so the subquery looks at rows of the same event with the
			// same code.
			Criteria cq1c = new Criteria();
			cq1c.Add(new Criterion(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode),
				new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode){OwnerQueryLevel = 1}));
			cq1c.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent), 
				ExaminationDiagnosisAfter.UnderageExamination.AmbulanceEvent));
			// The subquery returns the MedicalRecordID of the row that comes first when ordered by
			// PostingDate. Comparing the outer MedicalRecordID with it keeps one row per distinct
			// code. For example, with rows A(code J06, posted first), B(J06, posted third) and
			// C(K29, posted second), the list shows B and C, taking the existing comment's reading
			// that the order picks the latest posting.
			QueryValue Query1 = new QueryValue();
			Query1.Top = 1;//Запрашивать самую последнюю запись согласно критерию доп. условия
			Query1.EntityName = "AKUZ.OUTCOME_OF_INSPECTION";
			Query1.Value = new Path(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID);
			Query1.AddLexemToOrderBy(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate), true);
			Query1.Condition = cq1c;

			c.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID), 
				Query1));

			
			// Opens the outcome list without a filter bar, so the user cannot loosen the hidden
			// filter, using the context string "ux_diagnosis".
			StandardListFormParameters q =
				new StandardListFormParameters { Entity = "AKUZ.OUTCOME_OF_INSPECTION", ShowFilterBar = false, HiddenFilterLexem = c, Context = "ux_diagnosis" };

			// Fetches the code, decision and diagnosis, plus the SicknessMode link. Only MKBCode
			// and Diagnosis are read back below.
			q.FetchAttributes = new PathsCollection
			                    {
			                    	OUTCOME_OF_INSPECTION.siaMKBCode,
			                    	OUTCOME_OF_INSPECTION.siaDecision,
			                    	OUTCOME_OF_INSPECTION.siaDiagnosis,
			                    	new PathsCollection(OUTCOME_OF_INSPECTION.sipSicknessMode)
			                    };
			// A null result leaves the record untouched. Otherwise the result is treated as a
			// QueryResult, and each row overwrites MKB and MKBDescription, so when several rows
			// come back the last row's values remain. SetDirty marks the form as changed, and
			// RefreshData redraws the controls and lock states.
			object r = OpenListProcess.Run(q, true);
			if (r != null)
			{
				foreach (OUTCOME_OF_INSPECTION outcomeOfInspection in (QueryResult)r)
				{
					ExaminationDiagnosisAfter.MKB.Value = outcomeOfInspection.MKBCode.Value;
					ExaminationDiagnosisAfter.MKBDescription.Value = outcomeOfInspection.Diagnosis.Value;
					SetDirty();
					RefreshData();
				}
			}
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose. The base class
			// handles the rest in both cases.
			if (disposing)
			{
				if (components != null) components.Dispose();

			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.TypePerformAdditionalConsultationsComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DiagLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.MKBDescriptionAfterTextBox = new PriteTra.UI.DbcTextBox();
			this.MKBAfterLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.FirstDiagnosisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.SpaTreatmentRecommendationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.AmbulanceRecommendationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.DispensaryObservationLabel = new System.Windows.Forms.Label();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.TreatmentConditionOrgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentConditionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentPrescriptionLabel = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.RehabilConditionOrgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RehabilConditionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.ConsulNeedOrgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsulNeedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsulDoneOrgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsulDoneVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DispensaryObservationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NeedVmpLabel = new System.Windows.Forms.Label();
			this.NeedVmpDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// TypePerformAdditionalConsultationsComboBoxTbl
			// 
			this.TypePerformAdditionalConsultationsComboBoxTbl.ChoiceAttributeMode = true;
			this.TypePerformAdditionalConsultationsComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypePerformAdditionalConsultationsComboBoxTbl.FormattingEnabled = true;
			this.TypePerformAdditionalConsultationsComboBoxTbl.Location = new System.Drawing.Point(6, 106);
			this.TypePerformAdditionalConsultationsComboBoxTbl.Name = "TypePerformAdditionalConsultationsComboBoxTbl";
			this.TypePerformAdditionalConsultationsComboBoxTbl.Size = new System.Drawing.Size(160, 21);
			this.TypePerformAdditionalConsultationsComboBoxTbl.TabIndex = 4;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.DiagLinkLabel);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.MKBDescriptionAfterTextBox);
			this.groupBox2.Controls.Add(this.MKBAfterLinkBox);
			this.groupBox2.Controls.Add(this.FirstDiagnosisDbcCheckBox);
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(372, 167);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Диагноз";
			// 
			// DiagLinkLabel
			// 
			this.DiagLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagLinkLabel.AutoSize = true;
			this.DiagLinkLabel.Location = new System.Drawing.Point(223, 41);
			this.DiagLinkLabel.Name = "DiagLinkLabel";
			this.DiagLinkLabel.Size = new System.Drawing.Size(59, 13);
			this.DiagLinkLabel.TabIndex = 2;
			this.DiagLinkLabel.TabStop = true;
			this.DiagLinkLabel.Text = "Диагнозы";
			this.DiagLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DiagLinkLabel_LinkClicked);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(6, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "МКБ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MKBDescriptionAfterTextBox
			// 
			this.MKBDescriptionAfterTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.MKBDescriptionAfterTextBox.Location = new System.Drawing.Point(6, 65);
			this.MKBDescriptionAfterTextBox.Multiline = true;
			this.MKBDescriptionAfterTextBox.Name = "MKBDescriptionAfterTextBox";
			this.MKBDescriptionAfterTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.MKBDescriptionAfterTextBox.Size = new System.Drawing.Size(360, 96);
			this.MKBDescriptionAfterTextBox.TabIndex = 3;
			this.MKBDescriptionAfterTextBox.TabStop = false;
			// 
			// MKBAfterLinkBox
			// 
			this.MKBAfterLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MKBAfterLinkBox.EnteredText = "";
			this.MKBAfterLinkBox.Location = new System.Drawing.Point(46, 39);
			this.MKBAfterLinkBox.Name = "MKBAfterLinkBox";
			this.MKBAfterLinkBox.Size = new System.Drawing.Size(145, 20);
			this.MKBAfterLinkBox.TabIndex = 1;
			this.MKBAfterLinkBox.OnEdited += new System.EventHandler(this.MKBAfterLinkBox_OnEdited);
			// 
			// FirstDiagnosisDbcCheckBox
			// 
			this.FirstDiagnosisDbcCheckBox.AutoSize = true;
			this.FirstDiagnosisDbcCheckBox.Location = new System.Drawing.Point(6, 16);
			this.FirstDiagnosisDbcCheckBox.Name = "FirstDiagnosisDbcCheckBox";
			this.FirstDiagnosisDbcCheckBox.Size = new System.Drawing.Size(178, 17);
			this.FirstDiagnosisDbcCheckBox.TabIndex = 0;
			this.FirstDiagnosisDbcCheckBox.Text = "Диагноз установлен впервые";
			this.FirstDiagnosisDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// SpaTreatmentRecommendationDbcCheckBox
			// 
			this.SpaTreatmentRecommendationDbcCheckBox.AutoSize = true;
			this.SpaTreatmentRecommendationDbcCheckBox.Location = new System.Drawing.Point(9, 200);
			this.SpaTreatmentRecommendationDbcCheckBox.Name = "SpaTreatmentRecommendationDbcCheckBox";
			this.SpaTreatmentRecommendationDbcCheckBox.Size = new System.Drawing.Size(262, 17);
			this.SpaTreatmentRecommendationDbcCheckBox.TabIndex = 1;
			this.SpaTreatmentRecommendationDbcCheckBox.TabStop = false;
			this.SpaTreatmentRecommendationDbcCheckBox.Text = "Рекомендовано санаторно-курортное лечение";
			this.SpaTreatmentRecommendationDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// AmbulanceRecommendationDbcCheckBox
			// 
			this.AmbulanceRecommendationDbcCheckBox.AutoSize = true;
			this.AmbulanceRecommendationDbcCheckBox.Location = new System.Drawing.Point(381, 199);
			this.AmbulanceRecommendationDbcCheckBox.Name = "AmbulanceRecommendationDbcCheckBox";
			this.AmbulanceRecommendationDbcCheckBox.Size = new System.Drawing.Size(261, 17);
			this.AmbulanceRecommendationDbcCheckBox.TabIndex = 4;
			this.AmbulanceRecommendationDbcCheckBox.TabStop = false;
			this.AmbulanceRecommendationDbcCheckBox.Text = "Рекомендована cкорая медицинская помощь";
			this.AmbulanceRecommendationDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// DispensaryObservationLabel
			// 
			this.DispensaryObservationLabel.AutoSize = true;
			this.DispensaryObservationLabel.Location = new System.Drawing.Point(390, 6);
			this.DispensaryObservationLabel.Name = "DispensaryObservationLabel";
			this.DispensaryObservationLabel.Size = new System.Drawing.Size(150, 13);
			this.DispensaryObservationLabel.TabIndex = 3;
			this.DispensaryObservationLabel.Text = "Диспансерное наблюдение:";
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage1);
			this.tabControl2.Controls.Add(this.tabPage2);
			this.tabControl2.Location = new System.Drawing.Point(381, 30);
			this.tabControl2.MaximumSize = new System.Drawing.Size(349, 160);
			this.tabControl2.MinimumSize = new System.Drawing.Size(349, 160);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(349, 160);
			this.tabControl2.TabIndex = 3;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.TreatmentConditionOrgVCLibLinkBox);
			this.tabPage3.Controls.Add(this.TreatmentConditionVCLibLinkBox);
			this.tabPage3.Controls.Add(this.TreatmentPrescriptionLabel);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(341, 134);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Лечение";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// TreatmentConditionOrgVCLibLinkBox
			// 
			this.TreatmentConditionOrgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentConditionOrgVCLibLinkBox.EnteredText = "";
			this.TreatmentConditionOrgVCLibLinkBox.Location = new System.Drawing.Point(174, 22);
			this.TreatmentConditionOrgVCLibLinkBox.Name = "TreatmentConditionOrgVCLibLinkBox";
			this.TreatmentConditionOrgVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.TreatmentConditionOrgVCLibLinkBox.TabIndex = 1;
			// 
			// TreatmentConditionVCLibLinkBox
			// 
			this.TreatmentConditionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentConditionVCLibLinkBox.EnteredText = "";
			this.TreatmentConditionVCLibLinkBox.Location = new System.Drawing.Point(9, 22);
			this.TreatmentConditionVCLibLinkBox.Name = "TreatmentConditionVCLibLinkBox";
			this.TreatmentConditionVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.TreatmentConditionVCLibLinkBox.TabIndex = 0;
			this.TreatmentConditionVCLibLinkBox.OnEdited += new System.EventHandler(this.TreatmentConditionVCLibLinkBox_OnEdited);
			// 
			// TreatmentPrescriptionLabel
			// 
			this.TreatmentPrescriptionLabel.AutoSize = true;
			this.TreatmentPrescriptionLabel.Location = new System.Drawing.Point(6, 6);
			this.TreatmentPrescriptionLabel.Name = "TreatmentPrescriptionLabel";
			this.TreatmentPrescriptionLabel.Size = new System.Drawing.Size(65, 13);
			this.TreatmentPrescriptionLabel.TabIndex = 0;
			this.TreatmentPrescriptionLabel.Text = "Назначено:";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.RehabilConditionOrgVCLibLinkBox);
			this.tabPage4.Controls.Add(this.RehabilConditionVCLibLinkBox);
			this.tabPage4.Controls.Add(this.label5);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(341, 134);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "Реабилитация";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// RehabilConditionOrgVCLibLinkBox
			// 
			this.RehabilConditionOrgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RehabilConditionOrgVCLibLinkBox.EnteredText = "";
			this.RehabilConditionOrgVCLibLinkBox.Location = new System.Drawing.Point(174, 22);
			this.RehabilConditionOrgVCLibLinkBox.Name = "RehabilConditionOrgVCLibLinkBox";
			this.RehabilConditionOrgVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.RehabilConditionOrgVCLibLinkBox.TabIndex = 1;
			// 
			// RehabilConditionVCLibLinkBox
			// 
			this.RehabilConditionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RehabilConditionVCLibLinkBox.EnteredText = "";
			this.RehabilConditionVCLibLinkBox.Location = new System.Drawing.Point(9, 22);
			this.RehabilConditionVCLibLinkBox.Name = "RehabilConditionVCLibLinkBox";
			this.RehabilConditionVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.RehabilConditionVCLibLinkBox.TabIndex = 0;
			this.RehabilConditionVCLibLinkBox.OnEdited += new System.EventHandler(this.RehabilConditionVCLibLinkBox_OnEdited);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 6);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Назначено:";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.ConsulNeedOrgVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ConsulNeedVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ConsulDoneOrgVCLibLinkBox);
			this.tabPage1.Controls.Add(this.ConsulDoneVCLibLinkBox);
			this.tabPage1.Controls.Add(this.TypePerformAdditionalConsultationsComboBoxTbl);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(341, 134);
			this.tabPage1.TabIndex = 2;
			this.tabPage1.Text = "Консультации";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// ConsulNeedOrgVCLibLinkBox
			// 
			this.ConsulNeedOrgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConsulNeedOrgVCLibLinkBox.EnteredText = "";
			this.ConsulNeedOrgVCLibLinkBox.Location = new System.Drawing.Point(174, 22);
			this.ConsulNeedOrgVCLibLinkBox.Name = "ConsulNeedOrgVCLibLinkBox";
			this.ConsulNeedOrgVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.ConsulNeedOrgVCLibLinkBox.TabIndex = 1;
			// 
			// ConsulNeedVCLibLinkBox
			// 
			this.ConsulNeedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConsulNeedVCLibLinkBox.EnteredText = "";
			this.ConsulNeedVCLibLinkBox.Location = new System.Drawing.Point(9, 22);
			this.ConsulNeedVCLibLinkBox.Name = "ConsulNeedVCLibLinkBox";
			this.ConsulNeedVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.ConsulNeedVCLibLinkBox.TabIndex = 0;
			this.ConsulNeedVCLibLinkBox.OnEdited += new System.EventHandler(this.ConsulNeedVCLibLinkBox_OnEdited);
			// 
			// ConsulDoneOrgVCLibLinkBox
			// 
			this.ConsulDoneOrgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConsulDoneOrgVCLibLinkBox.EnteredText = "";
			this.ConsulDoneOrgVCLibLinkBox.Location = new System.Drawing.Point(174, 65);
			this.ConsulDoneOrgVCLibLinkBox.Name = "ConsulDoneOrgVCLibLinkBox";
			this.ConsulDoneOrgVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.ConsulDoneOrgVCLibLinkBox.TabIndex = 3;
			// 
			// ConsulDoneVCLibLinkBox
			// 
			this.ConsulDoneVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConsulDoneVCLibLinkBox.EnteredText = "";
			this.ConsulDoneVCLibLinkBox.Location = new System.Drawing.Point(9, 65);
			this.ConsulDoneVCLibLinkBox.Name = "ConsulDoneVCLibLinkBox";
			this.ConsulDoneVCLibLinkBox.Size = new System.Drawing.Size(159, 20);
			this.ConsulDoneVCLibLinkBox.TabIndex = 2;
			this.ConsulDoneVCLibLinkBox.OnEdited += new System.EventHandler(this.ConsulDoneVCLibLinkBox_OnEdited);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Тип:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Выполнено:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Назначено:";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.RecomendationsDbcTextBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(341, 134);
			this.tabPage2.TabIndex = 3;
			this.tabPage2.Text = "Рекомендации";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// RecomendationsDbcTextBox
			// 
			this.RecomendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.RecomendationsDbcTextBox.Multiline = true;
			this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
			this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(335, 128);
			this.RecomendationsDbcTextBox.TabIndex = 0;
			// 
			// DispensaryObservationVCLibLinkBox
			// 
			this.DispensaryObservationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DispensaryObservationVCLibLinkBox.EnteredText = "";
			this.DispensaryObservationVCLibLinkBox.Location = new System.Drawing.Point(546, 4);
			this.DispensaryObservationVCLibLinkBox.Name = "DispensaryObservationVCLibLinkBox";
			this.DispensaryObservationVCLibLinkBox.Size = new System.Drawing.Size(174, 20);
			this.DispensaryObservationVCLibLinkBox.TabIndex = 2;
			// 
			// NeedVmpLabel
			// 
			this.NeedVmpLabel.AutoSize = true;
			this.NeedVmpLabel.Location = new System.Drawing.Point(9, 179);
			this.NeedVmpLabel.Name = "NeedVmpLabel";
			this.NeedVmpLabel.Size = new System.Drawing.Size(238, 13);
			this.NeedVmpLabel.TabIndex = 3;
			this.NeedVmpLabel.Text = "Высокотехнологичная медицинская помощь:";
			// 
			// NeedVmpDbcComboBoxTbl
			// 
			this.NeedVmpDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.NeedVmpDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NeedVmpDbcComboBoxTbl.FormattingEnabled = true;
			this.NeedVmpDbcComboBoxTbl.Location = new System.Drawing.Point(253, 176);
			this.NeedVmpDbcComboBoxTbl.Name = "NeedVmpDbcComboBoxTbl";
			this.NeedVmpDbcComboBoxTbl.Size = new System.Drawing.Size(122, 21);
			this.NeedVmpDbcComboBoxTbl.TabIndex = 4;
			// 
			// ExaminationDiagnosisAfterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DispensaryObservationVCLibLinkBox);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.DispensaryObservationLabel);
			this.Controls.Add(this.AmbulanceRecommendationDbcCheckBox);
			this.Controls.Add(this.NeedVmpDbcComboBoxTbl);
			this.Controls.Add(this.SpaTreatmentRecommendationDbcCheckBox);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.NeedVmpLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "ExaminationDiagnosisAfterForm";
			this.Size = new System.Drawing.Size(736, 225);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
