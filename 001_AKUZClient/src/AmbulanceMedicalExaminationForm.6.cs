/*
 * Copies the clinical text of an earlier examination into the examination being edited. The link
 * handler needs an examination date, then opens a modal list of examinations from the same
 * ambulance card and main institution. It fetches the chosen record's text fields and copies them
 * onto the current record. When old-design controls are hidden, it also rebuilds the Examination
 * body. Main examinations additionally take the diagnosis, its code and any associated diseases
 * they do not already have. ExaminationTabsToExaminationReservedBlocks builds the Examination body
 * as HTML when the source record has no packed Examination text.
 */
using AKUZ.Client;
using System;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.UI;
using VMP.Entities;
using PriteTra.Common;
using AKUZ.Common.Complaint;
using PriteTra.Expression.UI;

namespace AKUZ.Client
{
	public partial class AmbulanceMedicalExaminationForm:AKUZDataForm
	{
		#region private
		/// <summary>
		/// Handles the "fill from other event" link. It changes MedicalExamination in place and
		/// ends with a refresh, so the form shows the copied values.
		/// </summary>
		void FillFromOthetEvent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The date is checked before anything else, and both the HasValue and IsNull states
			// count as missing. If it is missing, the user gets a message box and no list is
			// opened.
			if (!MedicalExamination.ExaminationDate.HasValue || MedicalExamination.ExaminationDate.IsNull)
			{
				MessageBox.Show("Введите дату осмотра.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// The current record is taken as either the main or the repeat subtype. For any other
			// runtime type both casts give null, and the handler then does nothing at all.
			MEDICAL_EXAMINATION me = null;
			if (MedicalExamination is MEDICAL_EXAMINATION_MAIN)
				me = MedicalExamination as MEDICAL_EXAMINATION_MAIN;
			else
				me = MedicalExamination as MEDICAL_EXAMINATION_RE;

			if (me != null)
			{
				// The hidden criteria limit the list to records whose ambulance event belongs to
				// the same ambulance card as the current examination. AmbulanceCardID.Value is
				// read without a check, so the card must be set.
				Criteria c = new Criteria();
				c.Add(new Criterion(
					new Path(new ILexem[]{
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.siaAmbulanceCardID}),
					new ConstOperand(MedicalExamination.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value)
					));
				// This criterion compares the record ID with the current examination's own
				// MedicalRecordID and passes true as its third argument. MedicalRecordID.Value
				// must therefore be set, as with the card ID above.
				c.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(MedicalExamination.MedicalRecordID.Value), true));
				// This adds a condition on the path post → division → branch → main institution,
				// which must match LocalConfiguration.LpuMain. Examinations recorded under other
				// institutions are left out.
				c.Add(new Criterion(new Path(new ILexem[]{
					MEDICAL_RECORD.sipPost,
					RESOURCE.sipDivision,
					DIVISION.sipBranch,
					BRANCH.sipLpuMain}),
					new BaseObjectOperand(LocalConfiguration.LpuMain)));

				// These list parameters target the AKUZ.MEDICAL_EXAMINATION entity and show the
				// filter bar without a preview. SaveListState is assigned twice, and the later
				// false is the value in effect when the list opens.
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Entity = "AKUZ.MEDICAL_EXAMINATION";
				parameters.ShowFilterBar = true;
				parameters.SaveListState = true;
				parameters.SwitchOffPreview = true;
				// The hidden filter holds all three criteria built above. The preferred filter is
				// separate and starts the list on examinations with the same post as the current
				// one.
				parameters.HiddenFilterLexem = c;
				parameters.PreferedFilterLexem = new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(MedicalExamination.Post));
				parameters.SaveListState = false;
				// OpenListModal blocks until the user picks a row or closes the list. A null
				// result skips the rest of the handler and leaves the current record untouched.
				MEDICAL_EXAMINATION meForFill = (MEDICAL_EXAMINATION)OpenListProcess.OpenListModal(parameters);
				if (meForFill != null)
				{
					// Setting FetchAttributes to a fresh collection names exactly the attributes
					// that Fetch will load. Any field copied below that is not listed here would
					// be copied from an unloaded value.
					meForFill.FetchAttributes = new PathsCollection();
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaComplaint);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaRecomendations);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDescr);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaHealing);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaGynaecological);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDrugAllergy);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaPatientAnamnesis);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaObjectiveStatus);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaStatusLocale);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosisJustification);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaEpidemiological);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaFoodAllergy);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMkb);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosis);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExamination);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExpertAnamnesis);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaTransfusionAnamnesis);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMedicationsTaken);
					meForFill.FetchAttributes.Add(MEDICAL_EXAMINATION.siaTransferredDiseasesText);
					// These three paths reach into the AssociatedDiseases child collection. They
					// load the type, code and diagnosis of each child, which the merge loop
					// further down reads.
					meForFill.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
					meForFill.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
					meForFill.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis));

					// Fetch(false) loads the listed attributes into meForFill, so it must run
					// before any of the copies. The copies overwrite each target field with the
					// source value, including an empty source.
					meForFill.Fetch(false);
					me.AnamnesisMorbi.Value = meForFill.AnamnesisMorbi.Value;
					me.Complaint.Value = meForFill.Complaint.Value;
					me.ObjectiveStatus.Value = meForFill.ObjectiveStatus.Value;
					me.StatusLocale.Value = meForFill.StatusLocale.Value;
					me.DiagnosisJustification.Value = meForFill.DiagnosisJustification.Value;
					me.Recomendations.Value = meForFill.Recomendations.Value;
					me.Descr.Value = meForFill.Descr.Value;
					me.Healing.Value = meForFill.Healing.Value;
					me.Gynaecological.Value = meForFill.Gynaecological.Value;
					me.DrugAllergy.Value = meForFill.DrugAllergy.Value;
					me.PatientAnamnesis.Value = meForFill.PatientAnamnesis.Value;
					me.ObjectiveStatus.Value = meForFill.ObjectiveStatus.Value;
					me.Epidemiological.Value = meForFill.Epidemiological.Value;
					me.FoodAllergy.Value = meForFill.FoodAllergy.Value;
					me.ExpertAnamnesis.Value = meForFill.ExpertAnamnesis.Value;
					me.TransfusionAnamnesis.Value = meForFill.TransfusionAnamnesis.Value;
					me.MedicationsTaken.Value = meForFill.MedicationsTaken.Value;
					me.TransferredDiseasesText.Value = meForFill.TransferredDiseasesText.Value;
					#region Unpack Examination
					// This block only changes Examination when HideOldDesignControls is set.
					// Otherwise me.Examination keeps its current value.
					if (DoctorClientModule.HideOldDesignControls)//Если снята галка отображать старый дизайн, то и страично скроется, перенести в новый дизайн
					{
						// When the source has no packed Examination text, the body is rebuilt from
						// its separate text fields as HTML blocks.
						if (meForFill.Examination.IsEmpty)
							me.Examination.Value=ExaminationTabsToExaminationReservedBlocks(meForFill);
						else
						{
							// result starts as the packed text, so a null or empty value is copied
							// as it stands.
							var packedExamination = meForFill.Examination.Value;
							var result = packedExamination;
							if (!String.IsNullOrEmpty(packedExamination))
							{
								// Any exception thrown while unpacking is swallowed, and result
								// keeps the still-packed text. If Evaluate returns something that
								// is not a string, the as-cast makes result null, and Examination
								// is cleared.
								try
								{
									UnPackString unPackString = new UnPackString(new ConstOperand(packedExamination));
									// UnPackString wraps the packed text as a constant operand.
									// Evaluate is called with null for both arguments, since the
									// operand needs no outside context.
									result = unPackString.Evaluate(null, null) as string;
								}
								catch
								{ }
							}
							me.Examination.Value = result;
						}
					}
					#endregion


					// Only main examinations take the diagnosis code, the diagnosis text and the
					// associated diseases. A repeat examination gets only the text fields above.
					if (me is MEDICAL_EXAMINATION_MAIN)
					{
						me.Mkb.Value = meForFill.Mkb.Value;
						me.Diagnosis.Value = meForFill.Diagnosis.Value;
						// This merge appends the source's associated diseases without duplicating
						// existing ones. A pair counts as present when both TypeDisease and Mkb
						// are equal to an existing entry; the diagnosis text is not compared. For
						// example, if the current record has (type A, code X) and the source has
						// (A, X) and (A, Y), only (A, Y) is added.
						foreach (ASSOCIATED_DISEASE ad in meForFill.AssociatedDiseases)
						{
							bool found = false;
							foreach (ASSOCIATED_DISEASE ad1 in me.AssociatedDiseases)
							{
								if (ad1.TypeDisease.Equals(ad.TypeDisease) && ad1.Mkb.Equals(ad.Mkb))
								{
									found = true;
									break;
								}
							}
							if (!found)
							{
								// The new child is created in
								// MedicalExamination.AssociatedDiseases, which is the same object
								// as me. Its MedicalExamination link is set explicitly, and only
								// the three fetched values are copied into it.
								var nad = (ASSOCIATED_DISEASE)MedicalExamination.AssociatedDiseases.AddNewChild();
								nad.MedicalExamination = MedicalExamination;
								nad.TypeDisease.Value = ad.TypeDisease.Value;
								nad.Mkb.Value = ad.Mkb.Value;
								nad.Diagnosis.Value = ad.Diagnosis.Value;
							}
						}
					}
					// firstRefresh is raised before RefreshData so that the examination box treats
					// the next refresh as a first load and picks up the replaced content.
					ExaminationBox.firstRefresh = true;
					RefreshData();
				}
			}
		}
		/// <summary>
		/// Builds one HTML table per non-empty text field of me, joined in a fixed order of 16
		/// fields: Complaint, AnamnesisMorbi, PatientAnamnesis, Epidemiological, Gynaecological,
		/// ExpertAnamnesis, TransfusionAnamnesis, DrugAllergy, FoodAllergy, ObjectiveStatus,
		/// StatusLocale, Recomendations, Healing, DiagnosisJustification, MedicationsTaken and
		/// TransferredDiseasesText. Descr is not included, and when every field is empty the result
		/// is an empty string.
		/// </summary>
		private string ExaminationTabsToExaminationReservedBlocks(MEDICAL_EXAMINATION me)
		{
			// guid, caption, description and value are reassigned in each block before use, so
			// nothing carries over from one field to the next.
			StringBuilder t = new StringBuilder();
			Guid guid;
			string caption = string.Empty;
			string description = string.Empty;
			string value = string.Empty;

			// Each block follows the same pattern. It makes a new Guid, reads the field's
			// Description name and description text, and takes the field's value.
			if (!me.Complaint.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.Complaint.Description.Name;
				description = me.Complaint.Description.Description;
				value = me.Complaint.Value;
				// In the template, {0} and {3} both receive the same guid, so the table id matches
				// the href of its "X" delete link. {1} puts the field's name into the class
				// attribute. {2} shows the description in the header cell, and {4} places the
				// value in the body cell unchanged. A value that contains markup therefore stays
				// markup.
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.AnamnesisMorbi.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.AnamnesisMorbi.Description.Name;
				description = me.AnamnesisMorbi.Description.Description;
				value = me.AnamnesisMorbi.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.PatientAnamnesis.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.PatientAnamnesis.Description.Name;
				description = me.PatientAnamnesis.Description.Description;
				value = me.PatientAnamnesis.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.Epidemiological.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.Epidemiological.Description.Name;
				description = me.Epidemiological.Description.Description;
				value = me.Epidemiological.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.Gynaecological.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.Gynaecological.Description.Name;
				description = me.Gynaecological.Description.Description;
				value = me.Gynaecological.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.ExpertAnamnesis.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.ExpertAnamnesis.Description.Name;
				description = me.ExpertAnamnesis.Description.Description;
				value = me.ExpertAnamnesis.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.TransfusionAnamnesis.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.TransfusionAnamnesis.Description.Name;
				description = me.TransfusionAnamnesis.Description.Description;
				value = me.TransfusionAnamnesis.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.DrugAllergy.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.DrugAllergy.Description.Name;
				description = me.DrugAllergy.Description.Description;
				value = me.DrugAllergy.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.FoodAllergy.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.FoodAllergy.Description.Name;
				description = me.FoodAllergy.Description.Description;
				value = me.FoodAllergy.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			// ObjectiveStatus comes after the allergy blocks here, although the copy in the link
			// handler sets it earlier. Only the order in this method decides where its table
			// appears in the result.
			if (!me.ObjectiveStatus.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.ObjectiveStatus.Description.Name;
				description = me.ObjectiveStatus.Description.Description;
				value = me.ObjectiveStatus.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.StatusLocale.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.StatusLocale.Description.Name;
				description = me.StatusLocale.Description.Description;
				value = me.StatusLocale.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.Recomendations.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.Recomendations.Description.Name;
				description = me.Recomendations.Description.Description;
				value = me.Recomendations.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.Healing.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.Healing.Description.Name;
				description = me.Healing.Description.Description;
				value = me.Healing.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.DiagnosisJustification.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.DiagnosisJustification.Description.Name;
				description = me.DiagnosisJustification.Description.Description;
				value = me.DiagnosisJustification.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			if (!me.MedicationsTaken.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.MedicationsTaken.Description.Name;
				description = me.MedicationsTaken.Description.Description;
				value = me.MedicationsTaken.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			// The order of these checks is the order of the tables in the output. For example, if
			// only Complaint and Healing hold text, the result is the Complaint table followed by
			// the Healing table.
			if (!me.TransferredDiseasesText.IsEmpty)
			{
				guid = Guid.NewGuid();
				caption = me.TransferredDiseasesText.Description.Name;
				description = me.TransferredDiseasesText.Description.Description;
				value = me.TransferredDiseasesText.Value;
				t.AppendLine(string.Format("<table id=\"{0}\" class=\"{1}\" style=\"width: 99%; border-collapse: collapse; border: solid; border-color: #ffffff; border-bottom-color: #333333; border-width: 1px;\"><tr style=\"background-color:#dffeff;\"><th width=\"99%\" style=\"text-align:left;\"><div class=\"nodelete\">{2}</div></th><td id=\"delete_button\" name=\"td_delete_reserved_word\" width=\"1%\" style=\"text-align:right;\"><a name=\"delete_reserved_word\" class=\"ultranonprint\" href=\"{3}\" style=\"color: black; text-decoration: none; font-family: sans-serif;\">X</a></td></tr><td colspan=\"2\" id=\"needEl\">{4}</td></tr></table><p></p>", guid, caption, description, guid, value));
			};
			// AppendLine ends each table with a line break. The guids are new on every call, so
			// two calls on the same record give different id and href values.
			return t.ToString();
		}
		#endregion
	}
}
