/*
 * Builds the HTML diary view for one outpatient or emergency event. The event is loaded once with
 * a custom set of fetch paths, and the caller's own paths are put back afterwards. Recipes and
 * referrals are grouped by date and post so each examination can find its own. Examinations,
 * epicrises, consiliums, memos, outcomes, occasions and anesthesia cards are gathered into one
 * time-sorted map, filtered by author post, movement, responsible-post intervals and lock date.
 * Each entry is then rendered by its type's string builder, and the joined HTML is wrapped
 * together with the event.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Text;

namespace AKUZ.Server
{
	internal partial class BrowserHtmlVisualizerHandler : BaseHandler
	{
		/// <summary>
		/// Returns the event paired with HTML for its records in time order. myRecords limits most
		/// record kinds to currentPost. movement limits emergency records to that movement and adds
		/// its anesthesia cards. responsiblePostRecords with postDateIntervals selects records
		/// inside (true) or outside (false) the responsible post's periods. lockDate hides records
		/// dated before it. The display flags are passed unchanged to the per-type renderers.
		/// </summary>
		private BaseObjectHtmlVisualizer GetAmbulanceEventHtml(AMBULANCE_EVENT ambulanceEvent, POST currentPost, bool myRecords,
			string context, Dictionary<int, List<DateBorders>> postDateIntervals = null, Boolean? responsiblePostRecords = null,
			System.DateTime? lockDate = null, Boolean fetch = false,
			MOVEMENT movement = null, bool IsAdmin = false, bool IsLock = false, bool ShowSemdInDoctorDiary = false, bool ExaminationContentVisible = false, bool UseNewDoctorDiaryForm = false, bool isForWeb = false)
		{
			// The sorted keys give chronological output; records sharing the same timestamp share
			// one list and render in the order they were added.
			SortedDictionary<DateTime, List<BaseObject>> documents = new SortedDictionary<DateTime, List<BaseObject>>();
			// Both grouping maps key on the exact record date plus the post's ResourceID, so an
			// examination finds only recipes or referrals whose date and post both equal its own.
			Dictionary<KeyValuePair<DateTime, int>, List<REK_REFFERAL>> LoadedReferrals = new Dictionary<KeyValuePair<DateTime, int>, List<REK_REFFERAL>>();
			Dictionary<KeyValuePair<DateTime, int>, List<RECIPE_BASE>> LoadedRecipes = new Dictionary<KeyValuePair<DateTime, int>, List<RECIPE_BASE>>();
			// The caller's fetch paths are saved here and restored right after the fetch below, so
			// the temporary paths built next do not stay on the event.
			PathsCollection pathsCollection = ambulanceEvent.FetchAttributes;
			ambulanceEvent.FetchAttributes = new PathsCollection();
			ambulanceEvent.FetchAttributes.Add(new Path(EVENT_BASE.siaEventDate));
			// Each related collection is requested together with a predefined path set, so the
			// nested data the renderers read is loaded in the same fetch.
			ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicRecipes)).Add(RecipePathCollection);
			ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicReferrals)).Add(ReferralPathCollection);
			ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicRecipeForms)).Add(RecipeFormPathCollection);
			ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicHospitalizationReferrals)).Add(HospitalizationRefferalPathsCollection);
			// Emergency events need consiliums, epicrises, movements and memos; the other branch
			// loads outpatient visits, outcomes and occasions instead.
			if (ambulanceEvent is EMERGENCY_EVENT)
			{
				ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicConsiliums)).Add(ConsiliumPathsCollection);
				ambulanceEvent.FetchAttributes.GetCollection(new Path(EMERGENCY_EVENT.sicEpicrissCollection)).Add(EpicrisisPathsCollection);
				ambulanceEvent.FetchAttributes.GetCollection(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration)).Add(MovementPathCollection);
				// Child registrations under the medical card use the same movement paths as the
				// card itself.
				ambulanceEvent.FetchAttributes.GetCollection(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicChildRegistration)).Add(MovementPathCollection);
				ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicMedicalExaminations)).Add(MedicalExaminationPathsCollection);
				// The StepAs step names the subtype AKUZ.MEDICAL_EXAMINATION_MAIN along the path,
				// so that subtype's own path set can be added to the examinations.
				ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicMedicalExaminations,
					new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"))).Add(MedicalExaminaitonMainPathsCollection);
				// Memos are loaded only for non-admins, which matches the memo collection further
				// down that also runs only when IsAdmin is false.
				if (!IsAdmin)
				{
					ambulanceEvent.FetchAttributes.GetCollection(new Path(EVENT_BASE.sicEventMemoRecords)).Add(MemoPathsCollection);
				}
			}
			else
			{
				ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminationDatas));
				ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.siccDoctorInspections, VISIT.siaVisitDate));
				ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.siccDoctorInspections, VISIT.sipOutcomeRecord));
				ambulanceEvent.FetchAttributes.GetCollection(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss))
					.Add(RemoteRecommendationPathsCollection);
				ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.siccMedicalExaminationMains)).Add(MedicalExaminaitonMainPathsCollection);
				ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.siccMedicalExaminationMains, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord))
					.Add(OutcomePathsCollection);
				ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicMedicalExaminations)).Add(MedicalExaminationAmbulancePathsCollection);
				if (ambulanceEvent is PREGNANCY_EVENT)
				{
					ambulanceEvent.FetchAttributes.GetCollection(
						new Path(AMBULANCE_EVENT.siccMedicalExaminationMains, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord))
						.Add(OutcomePathsCollection);
					// The responsible-post history of the pregnancy dispensarisation is loaded
					// only for pregnancy events.
					ambulanceEvent.FetchAttributes.GetCollection(
						new Path(new StepAs("AKUZ.PREGNANCY_EVENT"),
						PREGNANCY_EVENT.sipPregnantDispanserisation,
						PREGNANT_DISPANSERISATION.sicResponsiblePostHistorys))
						.Add(ResponsiblePostHistoryPathsCollection);
				}
				// Nurse examinations are requested only for these two context names; in other
				// contexts the nurse loop further down works on whatever the event already holds.
				if (context == "NursePolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace")
				{
					ambulanceEvent.FetchAttributes.GetCollection(new Path(AMBULANCE_EVENT.sicNurseMedicalExaminations)).Add(NurseMedicalExaminationPathsCollection);
				}
			}

			ambulanceEvent.Fetch(fetch, true);
			// Restores the paths saved before the fetch.
			ambulanceEvent.FetchAttributes = pathsCollection;

			// The movement's fetch paths are replaced and not restored, and the movement is
			// fetched only to read its anesthesia cards.
			if (movement != null)
			{
				movement.FetchAttributes = new PathsCollection();
				movement.FetchAttributes.GetCollection(new Path(MOVEMENT.sicAnesthesiologicalCareCards)).Add(AnesthesiologicalCardPathsCollection);
				movement.Fetch(false);
			}

			// Only REK_REFFERAL referrals are grouped; other REFERRAL kinds are ignored.
			// ReferralDate and Post.ResourceID are read with .Value, so every grouped referral
			// must have both.
			foreach (REFERRAL referral in ambulanceEvent.Referrals)
			{
				REK_REFFERAL rek_Referral = referral as REK_REFFERAL;
				if (rek_Referral != null)
				{
					KeyValuePair<DateTime, int> KeyValue = new KeyValuePair<DateTime, int>(rek_Referral.ReferralDate.Value, rek_Referral.Post.ResourceID.Value);
					if (LoadedReferrals.ContainsKey(KeyValue))
					{
						LoadedReferrals[KeyValue].Add(rek_Referral);
					}
					else
					{
						LoadedReferrals.Add(KeyValue, new List<REK_REFFERAL> { rek_Referral });
					}
				}
			}

			// Recipes and the recipe forms in the next loop share one map, so an examination
			// receives both kinds under one key.
			foreach (RECIPE_BASE recipe in ambulanceEvent.Recipes)
			{
				KeyValuePair<DateTime, int> KeyValue = new KeyValuePair<DateTime, int>(recipe.RecipeDate.Value, recipe.Post.ResourceID.Value);
				if (LoadedRecipes.ContainsKey(KeyValue))
				{
					LoadedRecipes[KeyValue].Add(recipe);
				}
				else
				{
					LoadedRecipes.Add(KeyValue, new List<RECIPE_BASE> { recipe });
				}
			}

			foreach (RECIPE_BASE recipe in ambulanceEvent.RecipeForms)
			{
				KeyValuePair<DateTime, int> KeyValue = new KeyValuePair<DateTime, int>(recipe.RecipeDate.Value, recipe.Post.ResourceID.Value);
				if (LoadedRecipes.ContainsKey(KeyValue))
				{
					LoadedRecipes[KeyValue].Add(recipe);
				}
				else
				{
					LoadedRecipes.Add(KeyValue, new List<RECIPE_BASE> { recipe });
				}
			}

			// For a pregnancy event with the flag set and at least one interval, examinations are
			// split by responsible post. With the flag true, an examination is kept only when its
			// post was responsible on its examination date; with false, only when it was not. The
			// movement filter is not applied on this path.
			if (ambulanceEvent is PREGNANCY_EVENT && responsiblePostRecords != null && postDateIntervals != null && postDateIntervals.Count > 0)
			{
				foreach (MEDICAL_EXAMINATION examination in ambulanceEvent.MedicalExaminations)
				{
					// With myRecords false every examination passes; with true only those authored
					// by currentPost.
					if (!myRecords || (myRecords && Equals(examination.Post, currentPost)))
					{
						if ((bool)responsiblePostRecords && isRecordFromResponsiblePost(postDateIntervals, examination.Post, examination.ExaminationDate.Value))
						{
							SetExaminationInDictionary(examination, documents);
						}
						else
						{
							if (!(bool)responsiblePostRecords && !isRecordFromResponsiblePost(postDateIntervals, examination.Post, examination.ExaminationDate.Value))
							{
								SetExaminationInDictionary(examination, documents);
							}
						}
					}
				}
			}
			else
			{
				foreach (MEDICAL_EXAMINATION examination in ambulanceEvent.MedicalExaminations)
				{
					if (!myRecords || (myRecords && Equals(examination.Post, currentPost)))
					{
						// Without a movement all examinations pass; otherwise only those attached
						// to that movement.
						if (movement == null || movement.Equals(examination.Movement))
						{
							SetExaminationInDictionary(examination, documents);
						}
					}
				}
			}

			EMERGENCY_EVENT emergencyEvent = ambulanceEvent as EMERGENCY_EVENT;
			if (emergencyEvent != null)
			{

				foreach (HOSPITAL_SUMMARY_EPICRIS epicris in emergencyEvent.EpicrissCollection)
				{
					if (movement == null || movement.Equals(epicris.Movement))
					{
						DateTime epicrisDate = epicris.CreateDate.Value;
						// An epicrisis created at midnight takes its time of day from RecordTime,
						// so a CreateDate at 00:00 with a RecordTime at 14:30 is placed at 14:30
						// on that day.
						if (epicrisDate.TimeOfDay == TimeSpan.Zero)
						{
							epicrisDate = epicrisDate + epicris.RecordTime.Value.TimeOfDay;
						}
						List<BaseObject> value;
						if (!documents.TryGetValue(epicrisDate, out value))
						{
							value = new List<BaseObject>();
							documents.Add(epicrisDate, value);
						}
						value.Add(epicris);
					}
				}

				foreach (CONSILIUM consilium in ambulanceEvent.Consiliums)
				{
					if (movement == null || movement.Equals(consilium.Movement))
					{
						DateTime consiliumTime = consilium.ConsiliumTime.Value;
						List<BaseObject> value;
						if (!documents.TryGetValue(consiliumTime, out value))
						{
							value = new List<BaseObject>();
							documents.Add(consiliumTime, value);
						}
						value.Add(consilium);
					}
				}
				if (!IsAdmin)
				{
					// A memo is shown once if currentPost is among its recipients; the break stops
					// a second copy when that post is listed more than once.
					foreach (EVENT_MEMO_RECORD memoRecord in ambulanceEvent.EventMemoRecords)
					{
						foreach (MEMO_RECORD_RECIPIENT memoRecipient in memoRecord.MemoRecordRecipients)
						{
							if (Equals(memoRecipient.Post, currentPost))
							{
								DateTime memoRecordCreationTime = memoRecord.CreateDateTime.Value;
								List<BaseObject> value;
								if (!documents.TryGetValue(memoRecordCreationTime, out value))
								{
									value = new List<BaseObject>();
									documents.Add(memoRecordCreationTime, value);
								}
								value.Add(memoRecord);
								break;
							}
						}
					}
				}
				if (movement != null)
				{
					// Anesthesia cards come from the movement itself, so no movement check is
					// needed; they are placed at their PostingDate.
					foreach (ANESTHESIOLOGICAL_CARE_CARD card in movement.AnesthesiologicalCareCards)
					{
						DateTime cardCreationDate = card.PostingDate.Value;
						List<BaseObject> value;
						if (!documents.TryGetValue(cardCreationDate, out value))
						{
							value = new List<BaseObject>();
							documents.Add(cardCreationDate, value);
						}
						value.Add(card);
					}
				}
			}
			else
			{
				// Nurse examinations linked to a doctor examination are skipped here.
				foreach (NURSE_MEDICAL_EXAMINATION examination in ambulanceEvent.NurseMedicalExaminations)
				{
					if (!myRecords || (myRecords && Equals(examination.Post, currentPost)))
					{
						if (examination.DoctorMedicalExamination.IsNull)
						{
							SetExaminationInDictionary(examination, documents);
						}
					}
				}

				foreach (MEDICAL_EXAMINATION_MAIN examinationMain in ambulanceEvent.cMedicalExaminationMains)
				{
					// Outcomes are taken only from visits that have an outcome record.
					if (examinationMain.DoctorVisit != null && examinationMain.DoctorVisit.OutcomeRecord != null)
					{
						if (!myRecords || (myRecords && Equals(examinationMain.Post, currentPost)))
						{
							OUTCOME_OF_INSPECTION outcome = examinationMain.DoctorVisit.OutcomeRecord;

							var lastExamination = examinationMain.GetLastMedicalExamination();
							// The outcome is placed one minute after the last examination of its
							// main examination so it sorts right after it; a last examination at
							// 10:15 puts the outcome at 10:16. Without an examination time, one
							// minute is added to the examination date instead.
							DateTime setTime = !lastExamination.ExaminationTime.IsNull ?
								lastExamination.ExaminationTime.Value.AddMinutes(1) :
								lastExamination.ExaminationDate.Value.AddMinutes(1);

							// With no intervals or no flag every outcome is kept. Otherwise the same
							// inside/outside split as the pregnancy examinations applies, tested
							// at the derived outcome time.
							if (postDateIntervals == null || responsiblePostRecords == null || (!(bool)responsiblePostRecords && !isRecordFromResponsiblePost(postDateIntervals, outcome.Post, setTime)))
							{
								SetInDictionary(outcome, documents, setTime);
							}
							else if ((bool)responsiblePostRecords && isRecordFromResponsiblePost(postDateIntervals, outcome.Post, setTime))
							{
								SetInDictionary(outcome, documents, setTime);
							}
						}
					}
				}

				if (ambulanceEvent is PREGNANCY_EVENT)
				{
					foreach (IMPORTANT_OCCASIONS occasion in ambulanceEvent.AmbulanceCard.ImportantOccasionss)
					{
						DateTime time = occasion.ActualDate.Value;
						// Only occasions of type 3 dated on or after the event start are shown,
						// and not when only the responsible post's records are requested.
						if (responsiblePostRecords != true && occasion.OccasionType.Value == 3 && time >= ambulanceEvent.EventDate.Value)
						{
							List<BaseObject> value;
							if (documents.TryGetValue(time, out value))
							{
								value.Add(occasion);
							}
							else
							{
								documents.Add(time, new List<BaseObject>() { occasion });
							}
						}
					}
				}
			}
			// Second pass: each record is checked against lockDate and then rendered in the map's
			// time order.
			StringBuilder builder = new StringBuilder();
			foreach (var pair in documents)
			{
				foreach (BaseObject record in pair.Value)
				{
					// Each record type compares its own date field with lockDate. Epicrises use
					// the raw CreateDate, not the adjusted sort time. Cards use RecordDate, not
					// the PostingDate they were sorted by. Outcomes have no date of their own, so
					// the derived map key is compared instead.
					if (lockDate != null)
					{
						if (record is MEDICAL_EXAMINATION)
						{
							if (((MEDICAL_EXAMINATION)record).ExaminationDate.Value < lockDate)
							{
								continue;
							}
						}
						else if (record is NURSE_MEDICAL_EXAMINATION)
						{
							if (((NURSE_MEDICAL_EXAMINATION)record).PostingDate.Value < lockDate)
							{
								continue;
							}
						}
						else if (record is HOSPITAL_SUMMARY_EPICRIS)
						{
							if (((HOSPITAL_SUMMARY_EPICRIS)record).CreateDate.Value < lockDate)
							{
								continue;
							}
						}
						else if (record is CONSILIUM)
						{
							if (((CONSILIUM)record).ConsiliumTime.Value < lockDate)
							{
								continue;
							}
						}
						else if (record is OUTCOME_OF_INSPECTION)
						{
							if (pair.Key < lockDate)
							{
								continue;
							}
						}
						else if (record is EVENT_MEMO_RECORD)
						{
							if (((EVENT_MEMO_RECORD)record).CreateDateTime.Value < lockDate)
							{
								continue;
							}
						}
						else if (record is IMPORTANT_OCCASIONS)
						{
							if (((IMPORTANT_OCCASIONS)record).ActualDate.Value < lockDate)
							{
								continue;
							}
						}
						else if (record is ANESTHESIOLOGICAL_CARE_CARD)
						{
							if (((ANESTHESIOLOGICAL_CARE_CARD)record).RecordDate.Value < lockDate)
							{
								continue;
							}
						}
					}
					MEDICAL_EXAMINATION examination = record as MEDICAL_EXAMINATION;
					if (examination != null)
					{
						// The examination's date and post form the same key used when grouping, so
						// it receives only the recipes and referrals made on that date by that
						// post; null is passed when nothing matches.
						KeyValuePair<DateTime, int> KeyValue = new KeyValuePair<DateTime, int>(examination.ExaminationDate.Value, examination.Post.ResourceID.Value);
						List<RECIPE_BASE> LoadRecipes = null;
						if (LoadedRecipes.TryGetValue(KeyValue, out List<RECIPE_BASE> Recipes))
						{
							LoadRecipes = Recipes;
						}
						List<REK_REFFERAL> LoadReferrals = null;
						if (LoadedReferrals.TryGetValue(KeyValue, out List<REK_REFFERAL> Referrals))
						{
							LoadReferrals = Referrals;
						}
						builder.AppendLine(GetExaminationString(examination, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm, LoadRecipes, LoadReferrals, isForWeb));
						continue;
					}
					NURSE_MEDICAL_EXAMINATION nursexamination = record as NURSE_MEDICAL_EXAMINATION;
					if (nursexamination != null)
					{
						// Nurse examinations look up recipes by PostingDate and post, and get no
						// referrals.
						KeyValuePair<DateTime, int> KeyValue = new KeyValuePair<DateTime, int>(nursexamination.PostingDate.Value, nursexamination.Post.ResourceID.Value);
						List<RECIPE_BASE> LoadRecipes = null;
						if (LoadedRecipes.TryGetValue(KeyValue, out List<RECIPE_BASE> Recipes))
						{
							LoadRecipes = Recipes;
						}
						builder.AppendLine(GetNurseExaminationString(nursexamination, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm, LoadRecipes));
						continue;
					}
					HOSPITAL_SUMMARY_EPICRIS epicris = record as HOSPITAL_SUMMARY_EPICRIS;
					if (epicris != null)
					{
						builder.AppendLine(GetEpicriseString(epicris, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
						continue;
					}
					EVENT_MEMO_RECORD memo = record as EVENT_MEMO_RECORD;
					if (memo != null)
					{
						builder.AppendLine(GetMemoString(memo, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
						continue;
					}
					CONSILIUM consilium = record as CONSILIUM;
					if (consilium != null)
					{
						builder.AppendLine(GetConsiliumString(consilium, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
						continue;
					}
					OUTCOME_OF_INSPECTION outcome = record as OUTCOME_OF_INSPECTION;
					if (outcome != null)
					{
						builder.AppendLine(GetOutcomeString(outcome, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
						continue;
					}
					IMPORTANT_OCCASIONS importantOccasions = record as IMPORTANT_OCCASIONS;
					if (importantOccasions != null)
					{
						builder.AppendLine(GetRemoteRecommendationString(importantOccasions, currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
						continue;
					}
					ANESTHESIOLOGICAL_CARE_CARD anesthesiologicalCareCard = record as ANESTHESIOLOGICAL_CARE_CARD;
					if (anesthesiologicalCareCard != null)
					{
						// This is the last type tested; a record of any other type adds nothing to
						// the output.
						builder.AppendLine(GetAnasthesiologicalCardContent(anesthesiologicalCareCard,
							currentPost, IsAdmin, IsLock, ShowSemdInDoctorDiary, ExaminationContentVisible, UseNewDoctorDiaryForm));
					}
				}
			}

			// The table styles go after all records, so they apply to every redactorTable in the
			// generated HTML.
			builder.AppendLine(@"<style>.redactorTable { border-collapse: collapse; border: 1px solid #ddd; }</style>");
			builder.AppendLine(@"<style>.redactorTable td { border: 1px solid #ddd; padding: 5px; }</style>");
			// The HTML is returned together with the event it describes.
			return new BaseObjectHtmlVisualizer(ambulanceEvent, builder.ToString());
		}
	}
}
