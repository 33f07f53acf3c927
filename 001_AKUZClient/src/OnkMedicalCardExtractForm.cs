/*
 * Edits an ONK_MEDICAL_CARD_EXTRACT record whose controls are bound to its attributes by data
 * path. CustomInitControls gives each control a path and connects it, and GetRequiredAttributes
 * asks for the movement card chain that the handlers later walk through. The OnEdited handlers
 * copy MKB names into text attributes, and for a new record they copy the last oncology diagnosis
 * into it. Changes written straight to the object show up only after the affected controls are
 * refreshed by hand. Printing requires a saved, valid record, and the two lookup boxes build their
 * query filters when selection starts.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Client.Reporting;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class OnkMedicalCardExtractForm : AKUZDataForm
	{
		public OnkMedicalCardExtractForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts DataObjectAtPath, so it throws if the object at the path is of another type.
		/// </summary>
		private ONK_MEDICAL_CARD_EXTRACT OnkMedicalCardExtract
		{
			get 
			{
				return (ONK_MEDICAL_CARD_EXTRACT)DataObjectAtPath;
			}
		}

		protected override void CustomInitControls()
		{

			this.RecordDateVCLibDateBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaRecordDate);
			this.Connect(this.RecordDateVCLibDateBox);

			this.DiagDateBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaDiagDate);
			this.Connect(this.DiagDateBox);

			this.PostVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipPost);
			this.Connect(this.PostVCLibLinkBox);

			// MKB.siaName is fetched with the code because MkbOsnLinkBox_OnEdited reads mkb.Name
			// from the selected object.
			this.MkbOsnLinkBox.SetDataPath(new Path(ONK_MEDICAL_CARD_EXTRACT.siaMkbCodeOsn));
			this.MkbOsnLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			this.Connect(this.MkbOsnLinkBox);

			this.DiagOsnTextBox.SetDataPath(new Path(ONK_MEDICAL_CARD_EXTRACT.siaDiagnosis));
			this.Connect(this.DiagOsnTextBox);

			this.DayCountNumBox.SetDataPath(new Path(ONK_MEDICAL_CARD_EXTRACT.siaDaysCount));
			this.Connect(this.DayCountNumBox);

			this.LpuMainVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipLpuMain);
			this.Connect(this.LpuMainVCLibLinkBox);

			// The death-cause box fetches the MKB name for the same reason, for
			// DeathMKBDbcTextBox_OnEdited.
			this.DeathMKBDbcTextBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaDeathMKB);
			this.DeathMKBDbcTextBox.FetchAttributes = new PathsCollection(MKB.siaName);
			this.Connect(this.DeathMKBDbcTextBox);

			this.HospitalizationGoalVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipHospitalizationGoal);
			this.Connect(this.HospitalizationGoalVCLibLinkBox);

			this.DateOutVCLibDateBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaDateOut);
			this.Connect(this.DateOutVCLibDateBox);

			this.MorphologyTypeVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipMorphologyType);
			this.Connect(this.MorphologyTypeVCLibLinkBox);

			this.DeathDiagDbcTextBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaDeathDiag);
			this.Connect(this.DeathDiagDbcTextBox);

			this.MetastasisLocalizationVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipMetastasisLocalization);
			this.Connect(this.MetastasisLocalizationVCLibLinkBox);
				
			this.DiagnosisConfMethodsVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipDiagnosisConfMethods);
			this.Connect(this.DiagnosisConfMethodsVCLibLinkBox);

			this.TreatmentFormatDbcComboBoxTbl.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sichTreatmentFormat);
			this.Connect(this.TreatmentFormatDbcComboBoxTbl);
			
			this.DateInVCLibDateBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaDateIn);
			this.Connect(this.DateInVCLibDateBox);
			
			this.TumorDbcTextBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaTumor);
			this.Connect(this.TumorDbcTextBox);													
			
			this.NodusDbcTextBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaNodus);
			this.Connect(this.NodusDbcTextBox);									
			
			this.MetastasisDbcTextBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaMetastasis);
			this.Connect(this.MetastasisDbcTextBox);												

			this.TumorProcessStateVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipTumorProcessState);
			this.Connect(this.TumorProcessStateVCLibLinkBox);

			this.AutopsyInfoVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipAutopsyInfo);
			this.Connect(this.AutopsyInfoVCLibLinkBox);

			this.LpuToVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipLpuTo);
			this.Connect(this.LpuToVCLibLinkBox);
				
			this.RadicalTreatCausesVCLibLinkBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.sipRadicalTreatCauses);
			this.Connect(this.RadicalTreatCausesVCLibLinkBox);

			this.EventFeaturesDbcTextBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaEventFeatures);
			this.Connect(this.EventFeaturesDbcTextBox);
				
			this.MedicalRecommendationsDbcTextBox.SetDataPath(ONK_MEDICAL_CARD_EXTRACT.siaMedicalRecommendations);
			this.Connect(this.MedicalRecommendationsDbcTextBox);

			this.OnkConcomitantDiseasesDbcListView2.SetDataPath(new Path(ONK_MEDICAL_CARD_EXTRACT.sicOnkConcomitantDiseases));
			this.Connect(this.OnkConcomitantDiseasesDbcListView2);

			this.OnkTreatmentsDbcListView2.SetDataPath(new Path(ONK_MEDICAL_CARD_EXTRACT.sicOnkTreatments));
			this.Connect(this.OnkTreatmentsDbcListView2);
		}

		/// <summary>
		/// Adds two paths to the collection for this form's DataPath: the movement card itself, and
		/// the chain to its registry card's LastOnkDiagnosis. The code below dereferences
		/// OnkMovementCard in both MkbOsnLinkBox_OnEdited and LpuToVCLibLinkBox_OnSelecting.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			PathsCollection attrs = requiredAttributes.GetCollection(DataPath);

			attrs.Add(new Path(ONK_MEDICAL_CARD_EXTRACT.sipOnkMovementCard));
			attrs.Add(new Path(ONK_MEDICAL_CARD_EXTRACT.sipOnkMovementCard
							 , ONK_MOVEMENT_CARD.sipOnkRegistryCard
							 , ONK_REGISTRY_CARD.sipLastOnkDiagnosis)
					);
			
			return requiredAttributes;
		}

		/// <summary>
		/// Selecting a code writes its MKB name into Diagnosis, and clearing the code nulls
		/// Diagnosis. Only a new record also takes over the date, morphology, T/N/M, stage,
		/// metastasis localization and confirmation methods from the registry card's last
		/// diagnosis. Records that are already saved keep those fields.
		/// </summary>
		void MkbOsnLinkBox_OnEdited(object sender, EventArgs e)
        {
			MKB mkb = MkbOsnLinkBox.DataObject as MKB;
			if (mkb != null)
			{
				OnkMedicalCardExtract.Diagnosis.Value = mkb.Name.Value;
				
				if(OnkMedicalCardExtract.IsNew)
				{
					// LastOnkDiagnosis is requested as a step with one argument, which is the
					// selected code wrapped as a constant operand. The diagnosis returned
					// therefore depends on that code.
					LexemList lst = new LexemList(1);
					lst.Add(new ConstOperand(mkb.MCBCode.Value));
					ONK_DIAGNOSIS onkDiagnosis = OnkMedicalCardExtract.OnkMovementCard.OnkRegistryCard.GetAttribute(new StepString("LastOnkDiagnosis", lst)) as ONK_DIAGNOSIS;
					
					// If no diagnosis comes back for the code, the copied fields are left as they
					// were and only Diagnosis changes.
					if(onkDiagnosis != null)
					{
						OnkMedicalCardExtract.DiagDate.Value = onkDiagnosis.DiagnosisDate.Value;
						OnkMedicalCardExtract.MorphologyType = onkDiagnosis.MorphologyTumorType;
						OnkMedicalCardExtract.Tumor.Value = onkDiagnosis.Tumor.Value;
						OnkMedicalCardExtract.Nodus.Value = onkDiagnosis.Nodus.Value;
						OnkMedicalCardExtract.Metastasis.Value = onkDiagnosis.Metastasis.Value;
						OnkMedicalCardExtract.TumorProcessState = onkDiagnosis.TumorProcessStage;
						OnkMedicalCardExtract.MetastasisLocalization = onkDiagnosis.MetastasisLocalization;
						OnkMedicalCardExtract.DiagnosisConfMethods = onkDiagnosis.DiagnosisConfMethods;
						
						// These values were set on the object and not through the controls, so
						// each bound control is refreshed to show them.
						DiagDateBox.RefreshData();
						this.MorphologyTypeVCLibLinkBox.RefreshData();
						this.TumorDbcTextBox.RefreshData();													
						this.NodusDbcTextBox.RefreshData();									
						this.MetastasisDbcTextBox.RefreshData();												
						this.TumorProcessStateVCLibLinkBox.RefreshData();
						this.MetastasisLocalizationVCLibLinkBox.RefreshData();
						this.DiagnosisConfMethodsVCLibLinkBox.RefreshData();
					}
				}
			}
			else OnkMedicalCardExtract.Diagnosis.IsNull = true;
			// This refresh runs on both branches, so the text box always matches Diagnosis,
			// including after it is nulled.
			DiagOsnTextBox.RefreshData();
		}

		
		/// <summary>
		/// Works like the main-code handler for the death cause: it copies the MKB name into
		/// DeathDiag or nulls it, then refreshes the text box.
		/// </summary>
		void DeathMKBDbcTextBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = DeathMKBDbcTextBox.DataObject as MKB;
			if (mkb != null)
			{
				OnkMedicalCardExtract.DeathDiag.Value = mkb.Name.Value;				
			}
			else OnkMedicalCardExtract.DeathDiag.IsNull = true;
			DeathDiagDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Opens a multi-select MKB list. The result is either one MKB or a QueryResult of several,
		/// and each entry becomes a new concomitant-disease child. A null result leaves the list
		/// untouched and does not mark the form dirty. Nothing checks for duplicates, so picking a
		/// code already in the list adds it again.
		/// </summary>
		void OnkConcomitantDiseasesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters o = new StandardListFormParameters();
			o.Entity = "AKUZ.MKB";
			o.FetchAttributes = new PathsCollection(new Path(MKB.siaMCBCode));
			o.FetchAttributes.Add(new Path(MKB.siaName));
			o.MultiSelect = true;
			o.Caption = "Выберите сопутствующее заболевание";

			object obj = OpenListProcess.Run(o, true);
			if(obj != null)
			{
				if(obj is MKB)
				{
					addCouncilPost((MKB)obj);
				}
				else
				{
					foreach(MKB info in (PriteTra.Common.QueryResult)obj)
					{
						addCouncilPost((MKB)info);
					}
				}
				OnkConcomitantDiseasesDbcListView2.RefreshData();
				// The children were added to the object directly, so the form is marked dirty by
				// hand.
				SetDirty();
			}
		}

		/// <summary>
		/// Creates a child through AddNewChild and copies the MKB code and name into it.
		/// </summary>
		private void addCouncilPost(MKB obj)
		{
			ONK_CONCOMITANT_DISEASE concomitantDisease = (ONK_CONCOMITANT_DISEASE)this.OnkMedicalCardExtract.OnkConcomitantDiseases.AddNewChild();
			concomitantDisease.Mkb.Value = obj.MCBCode.Value;
			concomitantDisease.Diagnosis.Value = obj.Name.Value;
		}

		/// <summary>
		/// Both date boxes share this handler. It computes nothing itself; it only reloads
		/// DayCountNumBox, which shows siaDaysCount, and it does this only when both dates are set.
		/// </summary>
		void DateVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (!OnkMedicalCardExtract.DateIn.IsNull && !OnkMedicalCardExtract.DateOut.IsNull)
			{
				this.DayCountNumBox.RefreshData();
			}

		}

		/// <summary>
		/// A clean form prints only if IsValid passes, and an invalid one prints nothing without
		/// any message here. A dirty form asks the user to save first; on Yes with a successful
		/// DoSave the handler calls itself again, so the dirty and valid checks are repeated before
		/// printing.
		/// </summary>
		void PrintButton_Click(object sender, System.EventArgs e)
        {
			if (!IsDirty)
			{
				if (IsValid())
				{
					VCLib.Client.Utils.Print(OnkMedicalCardExtract, "MedicalCardExtractTemplate", false, true);
				}
			}
			else
			{
				if (MessageBox.Show("Перед отправкой на печать, требуется сохранить вывписку больного ЗНО.\nСохранить и отправить на печать?", "Печать выписки больного ЗНО.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					if (DoSave())
					{
						PrintButton_Click(sender, e);
					}
				}
			}

        }

		/// <summary>
		/// Limits the resources offered to those whose division's branch belongs to
		/// LocalConfiguration.LpuMain. Dispatchers get this as PreferredFilter and all other users
		/// get it as HiddenFilter.
		/// </summary>
		private void PostVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
			if (OncologyClientModule.IsDispatcher)
			{
				((VCLibLinkBox) sender).PreferredFilter = criteria;
			}
			else
			{
				((VCLibLinkBox) sender).HiddenFilter = criteria;
			}
		}

		

		/// <summary>
		/// Builds an exists-check over AMBULANCE_CARD. It needs a card whose patient's registry
		/// holds the movement card with this record's OnkMovementCard key, and whose card LPU id
		/// equals the LPU id of the outer query row, because OwnerQueryLevel is 1. The result is
		/// set only as PreferredFilter.
		/// </summary>
		private void LpuToVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			CriterionExists existsCriterion = new CriterionExists();
			existsCriterion.EntityName = "AKUZ.AMBULANCE_CARD";
			Criteria criteria = new Criteria();

			CriterionChildExists childExists = new CriterionChildExists();
			childExists.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards);
			childExists.EntityName = "AKUZ.ONK_MOVEMENT_CARD"; 
			childExists.Condition = new Criterion(new Path(ONK_MOVEMENT_CARD.siaOnkMovementCardID), new ConstOperand(this.OnkMedicalCardExtract.OnkMovementCard.PrimaryKey));
			criteria.Add(childExists);

			criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID), new Path(LPU_MAIN.siaLpuID) {OwnerQueryLevel = 1}));
			
			existsCriterion.Condition = criteria;
			this.LpuToVCLibLinkBox.PreferredFilter = existsCriterion;
		}
	}
}
