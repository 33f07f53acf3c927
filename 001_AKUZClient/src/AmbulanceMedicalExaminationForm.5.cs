/*
 * Event handlers for a doctor's examination form. Several of them build query filters for lookup
 * boxes from the examination's date, visit purpose and post, using the local configured date when
 * the examination date is empty. Child records (associated diseases, surgical operations) are
 * edited in modal forms, starting from a new child or a clone, and accepted results are merged
 * back before the form is marked dirty. Two link handlers fill the examination from existing data:
 * a diagnosis picked from the ambulance card's outcomes, or the text fields of the most recent
 * sibling examination.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class AmbulanceMedicalExaminationForm : AKUZDataForm
	{
		/// <summary>
		/// Builds both the result filter and the outcome filter each time the result box opens, so
		/// the outcome box's hidden filter changes here as well.
		/// </summary>
		private void RsltLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Filters are evaluated against the examination date, or today's date when it is
			// empty.
			DateTime d2 = (!MedicalExamination.ExaminationDate.IsNull) ? MedicalExamination.ExaminationDate.Value : LocalConfiguration.GetDateTime().Date;

			Criteria rsltCriteria = new Criteria();
			Criteria ishdCriteria = new Criteria();

			if (MedicalExamination.DoctorVisit != null && MedicalExamination.DoctorVisit.VisitPurpose != null)
			{
				Criteria orCriteria;
				// A result passes if it is listed as available for the visit purpose
				// (OwnerQueryLevel = 1 ties the subquery to the outer V009_RESULT row's siaIDRMP),
				// or if the purpose has no available-result rows at all, in which case any result
				// is allowed.
				Criteria orCriteria1 = new Criteria(ConditionType.Or);
				orCriteria1.Add(new CriterionExists
				{
					EntityName = AVAILABLE_VISIT_RESULT._Entity,
					Condition = new Criteria
						{
							new Criterion(AVAILABLE_VISIT_RESULT.sipVisitPurpose, new BaseObjectOperand(MedicalExamination.DoctorVisit.VisitPurpose)),
							new Criterion(new Path(AVAILABLE_VISIT_RESULT.sipV009Result, V009_RESULT.siaIDRMP), new Path(V009_RESULT.siaIDRMP) {OwnerQueryLevel = 1})
						}
				});
				orCriteria1.Add(new CriterionExists
				{
					Not = true,
					EntityName = AVAILABLE_VISIT_RESULT._Entity,
					Condition = new Criterion(AVAILABLE_VISIT_RESULT.sipVisitPurpose, new BaseObjectOperand(MedicalExamination.DoctorVisit.VisitPurpose))
				});
				orCriteria = orCriteria1;

				// Added only when a visit purpose is set; without one, results are not restricted
				// by purpose.
				rsltCriteria.Add(orCriteria);
			}

			// Branch category 5 restricts both results and outcomes to condition code 4; any other
			// category, or no post, uses code 3.
			if (MedicalExamination.Post != null && MedicalExamination.Post.Division.Branch.Category.Value == 5)
			{
				ishdCriteria.Add(new Criterion(new Path(
						V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
						new ConstOperand(4)
						));
				rsltCriteria.Add(new Criterion(new Path(
						V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
						new ConstOperand(4)
						));
			} else
			{
				ishdCriteria.Add(new Criterion(new Path(
						V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
						new ConstOperand(3)
						));
				rsltCriteria.Add(new Criterion(new Path(
						V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
						new ConstOperand(3)
						));
			}

			// Called before the filters are assigned, so the objects stored as hidden filters are
			// the same criteria instances passed in here, together with the date.
			DoctorClientModule.RsltIshodCriteria(rsltCriteria, ishdCriteria, d2);

			RsltLinkBox.HiddenFilter = rsltCriteria;
			IshodLinkBox.HiddenFilter = ishdCriteria;
		}

		/// <summary>
		/// Only a new examination has its result cleared when the purpose changes, and the result
		/// list is reloaded so the new purpose filter applies.
		/// </summary>
		private void VisitPurposeLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (MedicalExamination.IsNew)
			{
				MedicalExamination.DoctorVisit.Rslt = null;
				RsltLinkBox.RefreshData();
			}
		}

		/// <summary>
		/// The new disease is created under a clone of the examination, not the form's own object,
		/// and starts with TypeDisease 0. Whatever the modal editor returns is added to the list's
		/// data objects.
		/// </summary>
		private void AssociatedDiseasesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			MEDICAL_EXAMINATION medicalExamination = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
			ASSOCIATED_DISEASE associatedDisease = (ASSOCIATED_DISEASE)medicalExamination.AssociatedDiseases.AddNewChild();
			associatedDisease.MedicalExamination = medicalExamination;
			associatedDisease.TypeDisease.Value = 0;
			e.DataObjects.Add((BaseObject)OpenFormProcess.Run(associatedDisease, true, null, this, AssociatedDiseasesListView.DataPath));
		}

		private void MedicalServiceLinkBox_OnSelecting(object sender, EventArgs e)
		{
			DateTime today = LocalConfiguration.GetDateTime().Date;
			if (!this.MedicalExamination.ExaminationDate.IsNull)
			{
				today = this.MedicalExamination.ExaminationDate.Value;
			}

			Criteria c = new Criteria();
			// Keeps only services with no performer LPU whose service type is the dentist-service
			// entity.
			c.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
			c.Add(new Criterion(MEDICAL_SERVICE.sipServiceType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
			// Validity window: the service must begin on or before the date and either end on or
			// after it or have no end. Example: date the 10th, begin the 1st, end empty →
			// included; end the 9th → excluded.
			c.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(today), CriterionOperator.LessOrEqual));
			Criteria cGroup = new Criteria(ConditionType.Or);
			cGroup.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(today), CriterionOperator.GreaterOrEqual));
			cGroup.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
			c.Add(cGroup);

			MedicalServiceLinkBox.HiddenFilter = c;
			// The preferred filter favours services linked to the post through resource services.
			// It is cleared when there is no post, so a preference left from an earlier post does
			// not remain.
			if (MedicalExamination.Post != null)
			{
				MedicalServiceLinkBox.PreferredFilter = new CriterionChildExists
				{
					EntityName = RESOURCE_SERVICE._Entity,
					Condition = new Criterion(RESOURCE_SERVICE.sipResource, new BaseObjectOperand(MedicalExamination.Post)),
					Path = MEDICAL_SERVICE.sicResourceServices
				};
			}
			else
			{
				MedicalServiceLinkBox.PreferredFilter = null;
			}
		}

		/// <summary>
		/// Caption
		/// </summary>
		public override string Caption
		{
			get
			{
				return "Осмотр врача";
			}
		}

		/// <summary>
		/// Acts only on a single selection. A clone is edited, so cancelling leaves the listed
		/// object unchanged. A non-null result is merged in, then the form is marked dirty and
		/// SetUet is called again.
		/// </summary>
		private void ServicesListView_OnOpen(object sender, DbcListViewEventArgs e)
		{
			if (ServicesListView.SelectedItems.Count == 1)
			{
				AMBULANCE_SURGICAL_OPERATION a = (AMBULANCE_SURGICAL_OPERATION)ServicesListView.SelectedObject.Clone();
				AMBULANCE_SURGICAL_OPERATION a1 = OpenFormProcess.Run(a as BaseObject, true, ServicesListView.FormContext, this, 
					new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,AMBULANCE_EVENT.sicAmbulanceRecords,new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity))) as AMBULANCE_SURGICAL_OPERATION;
				if (a1 != null)
				{
					ServicesListView.SelectedObject.MergeFrom(a1);
					this.SetDirty();
					SetUet();
				}
			}
		}

		private void linkLabelDiagnosis(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Subquery: for the outer row's MKB code and ambulance card, it takes the record ID of
			// one record ordered by posting date (Top = 1). Matching on that ID leaves one row per
			// code on the card.
			QueryValue qmkb =
				new QueryValue
				{
					EntityName = OUTCOME_OF_INSPECTION._Entity,
					Value = MEDICAL_RECORD.siaMedicalRecordID,
					Top = 1,
					Condition = new Criteria
					{
						new Criterion(OUTCOME_OF_INSPECTION.siaMKBCode, new Path(OUTCOME_OF_INSPECTION.siaMKBCode) {OwnerQueryLevel = 1}),
						new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard) {OwnerQueryLevel = 1}),
					}
				};
			// The true flag sets the direction of this posting-date order, which decides which
			// record Top = 1 keeps for each code.
			qmkb.AddLexemToOrderBy(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), true);
			StandardListFormParameters sParams =
				new StandardListFormParameters
					{
						Entity = OUTCOME_OF_INSPECTION._Entity,
						ShowFilterBar = false, 
						HiddenFilterLexem =
							new Criteria
							{
								new Criterion(
								   new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard),
									new BaseObjectOperand(AMBULANCE_CARD._Entity, MedicalExamination.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value)
                        ), 
								new Criterion(
							        new Path(MEDICAL_RECORD.siaMedicalRecordID),
							        qmkb
                        )
							}
							,
						Context = "ux_diagnosis",
						FetchAttributes = new PathsCollection
						{
							OUTCOME_OF_INSPECTION.siaMKBCode,
							OUTCOME_OF_INSPECTION.siaDecision,
							OUTCOME_OF_INSPECTION.siaDiagnosis,
							new Path(OUTCOME_OF_INSPECTION.sipSicknessMode)
						}
					};

			// Opens the list modally. Each returned row overwrites Mkb and Diagnosis, so when
			// several rows come back the last one wins.
			object result = OpenListProcess.Run(sParams, true);
			if (result != null)
			{
				foreach (OUTCOME_OF_INSPECTION oi in (QueryResult)result)
				{
					MedicalExamination.Mkb.Value = oi.MKBCode.Value;
					MedicalExamination.Diagnosis.Value = oi.Diagnosis.Value;
					this.SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// With a date set, purposes whose ActualDate is later than the examination date, or empty,
		/// are preferred. Example: exam on the 5th, ActualDate the 6th → preferred; the 5th → not
		/// preferred. With no date, the preference is cleared.
		/// </summary>
		private void VisitPurposeLinkBox_OnSelecting(object sender, EventArgs e)
		{
			if (!this.MedicalExamination.ExaminationDate.IsNull)
			{
				VisitPurposeLinkBox.PreferredFilter =
				new Criteria(ConditionType.Or)
				   {
					   new Criterion(VISIT_PURPOSE.siaActualDate, new ConstOperand(MedicalExamination.ExaminationDate.Date), CriterionOperator.Greater),
					   new Criterion(VISIT_PURPOSE.siaActualDate, new ConstOperand(null))
				   };
			}
			else
			{
				VisitPurposeLinkBox.PreferredFilter = null;
			}
		}

		/// <summary>
		/// When the anamnesis tab is selected, each of the five sections loses its tab page if
		/// empty, or has its checkbox ticked if filled. Removed pages are not added back here.
		/// </summary>
		private void tabControl2_TabIndexChanged(object sender, EventArgs e)
		{
			if (tabControl2.SelectedTab == AnamnesTabPage)
			{
				if (MedicalExamination.PatientAnamnesis.IsEmpty)
					tabControl1.TabPages.Remove(tabPage14);
				else AnamnesCheckBox.Checked = true;
				if (MedicalExamination.Epidemiological.IsEmpty)
					tabControl1.TabPages.Remove(tabPage15);
				else EpidCheckBox.Checked = true;
				if (MedicalExamination.Gynaecological.IsEmpty)
					tabControl1.TabPages.Remove(tabPage16);
				else GineckCheckBox.Checked = true;
				if (MedicalExamination.DrugAllergy.IsEmpty)
					tabControl1.TabPages.Remove(tabPage3);
				else DrugAlergCheckBox.Checked = true;
				if (MedicalExamination.FoodAllergy.IsEmpty)
					tabControl1.TabPages.Remove(tabPage7);
				else FoodAlergСheckBox.Checked = true;
			}
		}

		private void FillFromLastLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// An examination date is required; without one, a message is shown and nothing is
			// copied.
			if (!this.MedicalExamination.ExaminationDate.HasValue || this.MedicalExamination.ExaminationDate.IsNull)
			{
				MessageBox.Show("Введите дату осмотра.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			MEDICAL_EXAMINATION_RE activeRE = this.MedicalExamination as MEDICAL_EXAMINATION_RE;

			// Only a MEDICAL_EXAMINATION_RE has a main examination and siblings; for any other
			// type the click does nothing.
			if (activeRE != null)
			{
				// Finds the latest sibling other than the active one, starting from the main
				// examination. A candidate replaces the current pick if the pick has no date, the
				// candidate's date is later, or both times fall on the same day and the
				// candidate's time is later. Example: 14:00 on the 3rd beats 10:00 on the 3rd.
				MEDICAL_EXAMINATION actual = activeRE.MedicalExaminationMain;
				foreach (MEDICAL_EXAMINATION item in activeRE.MedicalExaminationMain.cMedicalExaminationRess)
				{
					if (activeRE != item)
					{
						if (actual.ExaminationDate.IsNull || item.ExaminationDate.Value > actual.ExaminationDate.Value
							|| (!item.ExaminationTime.IsNull && !actual.ExaminationTime.IsNull
							&& item.ExaminationTime.Value.Date == actual.ExaminationTime.Value.Date
							&& item.ExaminationTime.Value > actual.ExaminationTime.Value))
						{
							actual = item;
						}
					}
				}

				// Replaces the fetch list so that Fetch(false) loads just these fields, including
				// the Mkb and Diagnosis of associated diseases.
				actual.FetchAttributes = new PathsCollection();

				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaComplaint);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaRecomendations);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDescr);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaHealing);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaGynaecological);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDrugAllergy);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaPatientAnamnesis);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaObjectiveStatus);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaStatusLocale);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosisJustification);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaEpidemiological);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaFoodAllergy);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMkb);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosis);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExamination);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.sicAssociatedDiseases);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExpertAnamnesis);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaTransfusionAnamnesis);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMedicationsTaken);
				actual.FetchAttributes.Add(MEDICAL_EXAMINATION.siaTransferredDiseasesText);

				actual.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
				actual.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis));
				actual.Fetch(false);

				// Copies the anamnesis, status, recommendation and allergy text fields from the
				// chosen examination onto the active one.
				activeRE.AnamnesisMorbi.Value = actual.AnamnesisMorbi.Value;
				activeRE.Complaint.Value = actual.Complaint.Value;
				activeRE.ObjectiveStatus.Value = actual.ObjectiveStatus.Value;
				activeRE.StatusLocale.Value = actual.StatusLocale.Value;
				activeRE.DiagnosisJustification.Value = actual.DiagnosisJustification.Value;
				activeRE.Recomendations.Value = actual.Recomendations.Value;
				activeRE.Descr.Value = actual.Descr.Value;
				activeRE.Healing.Value = actual.Healing.Value;
				activeRE.Gynaecological.Value = actual.Gynaecological.Value;
				activeRE.DrugAllergy.Value = actual.DrugAllergy.Value;
				activeRE.PatientAnamnesis.Value = actual.PatientAnamnesis.Value;
				activeRE.ObjectiveStatus.Value = actual.ObjectiveStatus.Value;
				activeRE.Epidemiological.Value = actual.Epidemiological.Value;
				activeRE.FoodAllergy.Value = actual.FoodAllergy.Value;
				activeRE.ExpertAnamnesis.Value = actual.ExpertAnamnesis.Value;
				activeRE.TransfusionAnamnesis.Value = actual.TransfusionAnamnesis.Value;
				activeRE.MedicationsTaken.Value = actual.MedicationsTaken.Value;
				activeRE.TransferredDiseasesText.Value = actual.TransferredDiseasesText.Value;

				// берём сначала данные из поля Examination, если оно заполнено, а есливозвращается null, то берём их из блоков, если заполнена
				// данные из общего поля в теперь нужно переносить в заведеные блоки.
				if (DoctorClientModule.HideOldDesignControls)
				{
					// An empty Examination field is rebuilt from the chosen examination's tabs.
					// Otherwise its string is unpacked, and if unpacking throws, the raw string is
					// kept.
					if (actual.Examination.IsEmpty)
						activeRE.Examination.Value = ExaminationTabsToExaminationReservedBlocks(actual);
					else
					{
						string s = actual.Examination.Value;
						string res = s;
						if (!string.IsNullOrEmpty(s))
						{
							try
							{
								UnPackString _unpacktStr = new UnPackString(new ConstOperand(s));
								res = _unpacktStr.Evaluate(null) as string;
							}
							catch
							{
							}
						}
						activeRE.Examination.Value = res;
					}
				}

				activeRE.DiagnosisJustification.Value = actual.DiagnosisJustification.Value;
				// firstRefresh is set before RefreshData so that this refresh of the examination
				// box is treated as a first refresh.
				ExaminationBox.firstRefresh = true;
				RefreshData();
			}

		}
	}
}
