/*
 * Runs the treatment-template workflow for the medical examination currently selected on the
 * doctor's inspection card. It first saves the examination. If a destination already points at the
 * examination, it goes straight to the MultiDestination form. Otherwise the doctor picks a
 * TREATMENT_DISEASE_TEMPLATE that matches the examination's Mkb value, answers its questions and
 * chooses medicaments. The chosen active medicaments become DESTINATION children of the ambulance
 * event's list of destination, then the MultiDestination form opens and the card refreshes. Work
 * after the save runs on a clone of the examination, and any exception is passed to
 * ExceptionHandler.Catch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Interfaces;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using ColorType = AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType;

namespace AKUZ.Client
{
	public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, IPayment
	{
		
		/// <summary>
		/// Takes no arguments and returns nothing. All input comes from the selected examination
		/// and the modal forms it opens, and all output is objects added under the examination's
		/// ambulance event plus refreshes of this form.
		/// </summary>
		private void TreatmentHelper()
		{
			MEDICAL_EXAMINATION examination = GetCurrentSelectedMedicalExamination();
			// Prefetches the treatment disease and, for every destination of the event's list, its
			// linked examination, because both are read further down: the TreatmentDisease null
			// test and the destination scan that sets f1.
			examination.FetchAttributes = new PathsCollection(MEDICAL_EXAMINATION.sipTreatmentDisease);
			examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.silListOfDestination, LIST_OF_DESTINATION.sicDestinations, DESTINATION.sipMedicalExamination));
			examination.Fetch(false);
			try
			{
				// Nothing happens past this point when IsExistOutcom is true or IsVisited is
				// false; each case shows its own warning box instead.
				if (!IsExistOutcom())
				{
					if (IsVisited())
					{
						// Creates and links an empty LIST_OF_DESTINATION when the event has none,
						// so the later Destinations enumeration and AddNewChild calls have a list
						// to work on.
						if (examination.AmbulanceEvent.ListOfDestination == null)
						{
							LIST_OF_DESTINATION list = (LIST_OF_DESTINATION)examination.Apartment.GetInstance(LIST_OF_DESTINATION._Entity, true);
							list.AmbulanceEvent = examination.AmbulanceEvent;
							examination.AmbulanceEvent.ListOfDestination = list;
						}
						// Continues only when SaveExamination returns true; a failed save ends the
						// method with no template or destination work.
						if (SaveExamination())
						{
							// From here on the code reads and attaches objects through this clone,
							// and the clone is also the examination passed to the MultiDestination
							// form.
							MEDICAL_EXAMINATION examinationClone = (MEDICAL_EXAMINATION)(examination).Clone();
							// f1 becomes true when some destination already references this
							// examination, or after new destinations are built below; either way
							// it decides whether the MultiDestination form opens at the end.
							bool f1 = false;
							foreach (BaseObject o in examinationClone.AmbulanceEvent.ListOfDestination.Destinations)
							{
								BaseObject d_MedicalExamination = ((DESTINATION)o).MedicalExamination;
								if (BaseObject.Equals(d_MedicalExamination, examinationClone))
								{
									f1 = true;
									break;
								}
							}
							if (!f1)
							{
								// Stays null unless a template is chosen in the list below, so an
								// existing TreatmentDisease on the clone, or a cancelled list,
								// skips the questions and choice forms.
								TREATMENT_DISEASE treatmentDiseaseForm = null;
								if (examinationClone.TreatmentDisease == null) {
									StandardListFormParameters lfp1 = new StandardListFormParameters();
									lfp1.Entity = TREATMENT_DISEASE_TEMPLATE._Entity;
									lfp1.ShowFilterBar = true;
									lfp1.SwitchOffPreview = true;
									lfp1.SaveListState = false;
									PathsCollection fetchAttributes = new PathsCollection(new Path(TREATMENT_DISEASE_TEMPLATE.sichQuestionsMethod));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateFactors, TREATMENT_DISEASE_TEMPLATE_FACTOR.siaDescr));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateFactors, TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateFactors, TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.siaComment));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipAtc));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.siaAbsolute));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor, TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateLinkMedicaments, TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sichLinkType));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sichLinkType));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaName));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaComment));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sichLinkType));
									fetchAttributes.Add(new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentTemplateMedicamentCombinations, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations, TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup, TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sicTreatmentTemplateMedicamentLinkGroups, TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP.sipTreatmentTemplateLinkMedicament));
									lfp1.FetchAttributes = fetchAttributes;
									Criteria hiddenFilterLexem = new Criteria();
									// Hidden filter: a template is listed only if it has a child
									// link row whose MkbStart is at most the examination's Mkb
									// value and whose MkbEnd is null or at least that value. For
									// example, a value of 5 matches a row with start 3 and end
									// null, or with start 3 and end 7, but not one with start 6.
									CriterionChildExists cce = new CriterionChildExists();
									cce.Path = new Path(TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateLinkMkbs);
									cce.EntityName = TREATMENT_DISEASE_TEMPLATE_LINK_MKB._Entity;
									Criteria cce_condition = new Criteria();
									cce_condition.Add(new Criterion(new Path(TREATMENT_DISEASE_TEMPLATE_LINK_MKB.siaMkbStart), new ConstOperand(examinationClone.Mkb.Value), CriterionOperator.LessOrEqual));
									Criteria cce_condition2 = new Criteria(ConditionType.Or);
									cce_condition2.Add(new Criterion(new Path(TREATMENT_DISEASE_TEMPLATE_LINK_MKB.siaMkbEnd), new ConstOperand(null)));
									cce_condition2.Add(new Criterion(new Path(TREATMENT_DISEASE_TEMPLATE_LINK_MKB.siaMkbEnd), new ConstOperand(examinationClone.Mkb.Value), CriterionOperator.GreaterOrEqual));
									cce_condition.Add(cce_condition2);
									cce.Condition = cce_condition;
									hiddenFilterLexem.Add(cce);
									lfp1.HiddenFilterLexem = hiddenFilterLexem;
									// Opens the template list modally; the result is cast with as,
									// so a cancelled or non-template result gives null and skips
									// the creation block.
									TREATMENT_DISEASE_TEMPLATE selectedTreatment = OpenListProcess.OpenListModal(lfp1) as TREATMENT_DISEASE_TEMPLATE;
									if (selectedTreatment != null) {
										// Builds a new TREATMENT_DISEASE in the clone's apartment,
										// links it both ways with the clone, copies the template
										// name and attaches the template fetched into that
										// apartment.
										treatmentDiseaseForm = TREATMENT_DISEASE.GetInstance(examinationClone.Apartment);
										treatmentDiseaseForm.MedicalExamination = examinationClone;
										examinationClone.TreatmentDisease = treatmentDiseaseForm;
										treatmentDiseaseForm.Name.Value = selectedTreatment.Name.Value;
										treatmentDiseaseForm.TreatmentDiseaseTemplate = selectedTreatment.GetTheSame(fetchAttributes, treatmentDiseaseForm.Apartment);
										QueryValue qv = new QueryValue();
										// Queries every PARAMETRS row that has a
										// MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK with the same
										// Name, compared through OwnerQueryLevel 1 against the
										// outer query, whose factor belongs to the selected
										// template.
										Query query = new Query(PHARM.Entities.PARAMETRS._Entity);
										Criteria newC = new Criteria();
										CriterionExists parametrExists = new CriterionExists();
										parametrExists.EntityName = MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK._Entity;
										Criteria parametrCondition = new Criteria();
										parametrCondition.Add(new Criterion(
											new Path(MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK.siaName),
											new Path(PHARM.Entities.PARAMETRS.siaName) { OwnerQueryLevel = 1 }
										));
										Criteria templateCondition = new Criteria();
										templateCondition.Add(new Criterion(
											new Path(MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK.sipTreatmentDiseaseTemplateFactor, TREATMENT_DISEASE_TEMPLATE_FACTOR.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.siaTreatmentDiseaseTemplateID),
											new ConstOperand(selectedTreatment.TreatmentDiseaseTemplateID.Value)
										));
										parametrCondition.Add(templateCondition);
										parametrExists.Condition = parametrCondition;
										newC.Add(parametrExists);
										query.Condition = newC;

										// Adds one questions-parameter child per returned
										// PARAMETRS row, so the Questions form has a line for each
										// parameter tied to the template's factors; an empty
										// result adds none.
										foreach (BaseObject parametrObject in query.Run()) {
											PHARM.Entities.PARAMETRS parametr = (PHARM.Entities.PARAMETRS)parametrObject;
											TREATMENT_DISEASES_QUESTIONS_PARAMETRS treatmentDiseasesQuestionsParametrs = (TREATMENT_DISEASES_QUESTIONS_PARAMETRS)treatmentDiseaseForm.TreatmentDiseasesQuestionsParametrss.AddNewChild();
											treatmentDiseasesQuestionsParametrs.Parametrs = parametr.GetTheSame(treatmentDiseasesQuestionsParametrs.Apartment);
										}

									}
								}
								if (treatmentDiseaseForm != null) {

									// Repeats the Questions and Choice forms only when the Choice
									// form returns with Return set to true; every other path
									// reaches the break at the loop end.
									while (true) {
										// Return is cleared before each Questions pass so that a
										// value left from an earlier pass cannot make the loop
										// repeat again.
										treatmentDiseaseForm.Return.Value = false;
										// A null result from the Questions form ends the loop with
										// no destinations added.
										treatmentDiseaseForm = OpenFormProcess.Run(treatmentDiseaseForm, true, "Questions", this, new Path(MEDICAL_EXAMINATION.sipTreatmentDisease)) as TREATMENT_DISEASE;
										if (treatmentDiseaseForm == null)
											break;
										// Refetches the question rows with their template factors,
										// and collects those factors into the factors list that
										// the coloring and FactorsPresence logic check against.
										treatmentDiseaseForm.FetchAttributes = new PathsCollection();
										treatmentDiseaseForm.FetchAttributes.Add(new Path(TREATMENT_DISEASE.sicQuestionsTreatmentDiseaseTemplates, QUESTIONS_TREATMENT_DISEASE_TEMPLATE.sipTreatmentDiseaseTemplateFactor));
										treatmentDiseaseForm.Fetch(false);
										List<TREATMENT_DISEASE_TEMPLATE_FACTOR> factors = new List<TREATMENT_DISEASE_TEMPLATE_FACTOR>();
										foreach (QUESTIONS_TREATMENT_DISEASE_TEMPLATE qtdt in treatmentDiseaseForm.QuestionsTreatmentDiseaseTemplates) {
											factors.Add(qtdt.TreatmentDiseaseTemplateFactor);
										}
										Dictionary<TREATMENT_TEMPLATE_LINK_MEDICAMENT, TREATMENT_DISEASE_LINK_MEDICAMENT> linksDict = new Dictionary<TREATMENT_TEMPLATE_LINK_MEDICAMENT, TREATMENT_DISEASE_LINK_MEDICAMENT>();
										foreach (TREATMENT_TEMPLATE_LINK_MEDICAMENT linkMedicament in treatmentDiseaseForm.TreatmentDiseaseTemplate.TreatmentTemplateLinkMedicaments) {
											TREATMENT_DISEASE_LINK_MEDICAMENT linkMedicamentForm = (TREATMENT_DISEASE_LINK_MEDICAMENT)treatmentDiseaseForm.TreatmentDiseaseLinkMedicaments.AddNewChild();
											linkMedicamentForm.Comment.Value = linkMedicament.Comment.Value;
											if (linkMedicament.Atc != null) {
												linkMedicamentForm.Atc = linkMedicament.Atc;
											}
											if (linkMedicament.CMnn != null) {
												linkMedicamentForm.CMnn = linkMedicament.CMnn;
											}
											if (linkMedicament.CTrn != null) {
												linkMedicamentForm.CTrn = linkMedicament.CTrn;
											}
											// FactorsPresence is 1 when the template medicament
											// has no factor links at all. Among matching links,
											// the first with LinkType 0 fixes it at 2, and
											// otherwise it is 0. For example, matching links with
											// LinkType 1 then 0 give 0, then 2. If no link matches
											// the factors list, it is left unset.
											if (linkMedicament.ObjectLinkMedicalFactorss.Count > 0) {
												foreach (OBJECT_LINK_MEDICAL_FACTORS factor in linkMedicament.ObjectLinkMedicalFactorss) {
													if (factors.Contains(factor.TreatmentDiseaseTemplateFactor)) {
														OBJECT_LINK_MEDICAL_FACTORS factorForm = (OBJECT_LINK_MEDICAL_FACTORS)linkMedicamentForm.ObjectLinkMedicalFactorss.AddNewChild();
														factorForm.TreatmentDiseaseTemplateFactor = factor.TreatmentDiseaseTemplateFactor.GetTheSame(factorForm.Apartment);
														factorForm.Absolute.Value = factor.Absolute.Value;
														factorForm.LinkType.Value = factor.LinkType.Value;
														if (linkMedicamentForm.FactorsPresence.IsNull || linkMedicamentForm.FactorsPresence.Value != 2) {
															if (factorForm.LinkType.Value == 0) {
																linkMedicamentForm.FactorsPresence.Value = 2;
															} else {
																linkMedicamentForm.FactorsPresence.Value = 0;
															}
														} 
													}
												}
											}
											else {
												linkMedicamentForm.FactorsPresence.Value = 1;
											}
											linksDict.Add(linkMedicament, linkMedicamentForm);

										}
										// combinColors maps each template combination to a display
										// color. sortedLinks maps each combination to its
										// medicament groups, and each group to the copied link
										// medicaments in it. Both are handed to the Choice form.
										Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, ColorType > combinColors = new Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, ColorType>();
										Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>>> sortedLinks = new Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>>>();
										foreach (BaseObject bo in treatmentDiseaseForm.TreatmentDiseaseTemplate.TreatmentTemplateMedicamentCombinations) {
											TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION combin = (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)bo;
											// A combination starts Black and stays Black when none
											// of the factors on it, its groups or their
											// medicaments is in the factors list.
											ColorType combinColor = ColorType.Black;
											Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>> sortedGroups;
											if (!sortedLinks.TryGetValue(combin, out sortedGroups)) {
												sortedGroups = new Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>>();
												sortedLinks.Add(combin, sortedGroups);
											}
											// On the combination's own factor links, a matching
											// LinkType 0 makes it Red and stops the scan; any
											// other matching link makes it Green.
											foreach (OBJECT_LINK_MEDICAL_FACTORS factor in combin.ObjectLinkMedicalFactorss) {
												if (factors.Contains(factor.TreatmentDiseaseTemplateFactor)) {
													if (factor.LinkType.Value == 0) {
														combinColor = ColorType.Red;
														break;
													} else {
														combinColor = ColorType.Green;
													}
												}
											}
											foreach (TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION linkCombinGroup in combin.TreatmentTemplateGroupLinkCombinations) {
												// Group factors are checked only while the color is
												// not Red, with the same rule: LinkType 0 means Red,
												// any other matching LinkType means Green.
												if (combinColor != ColorType.Red) {
													foreach (OBJECT_LINK_MEDICAL_FACTORS factor in linkCombinGroup.TreatmentTemplateMedicamentGroup.ObjectLinkMedicalFactorss) {
														if (factors.Contains(factor.TreatmentDiseaseTemplateFactor)) {
															if (factor.LinkType.Value == 0) {
																combinColor = ColorType.Red;
																break;
															} else {
																combinColor = ColorType.Green;
															}
														}
													}
												}
												List<TREATMENT_DISEASE_LINK_MEDICAMENT> lmForm;
												if (!sortedGroups.TryGetValue(linkCombinGroup.TreatmentTemplateMedicamentGroup, out lmForm)) {
													lmForm = new List<TREATMENT_DISEASE_LINK_MEDICAMENT>();
													sortedGroups.Add(linkCombinGroup.TreatmentTemplateMedicamentGroup, lmForm);
												}
												// exclusionsCount and noExclusion add up across all
												// medicaments of one group. exclusionsCount counts
												// matching LinkType 0 factor links.
												int exclusionsCount = 0;
												bool noExclusion = false;
												foreach (TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP linkGroup in linkCombinGroup.TreatmentTemplateMedicamentGroup.TreatmentTemplateMedicamentLinkGroups) {
													// After each medicament, the color is Red when the
													// exclusion count equals the number of medicaments
													// in the group, and Yellow when it is lower but
													// above zero. For example, 1 of 3 gives Yellow and 3
													// of 3 gives Red. With no exclusions, a matching
													// permissive link gives Green.
													if (combinColor != ColorType.Red) {
														foreach (OBJECT_LINK_MEDICAL_FACTORS factor in linkGroup.TreatmentTemplateLinkMedicament.ObjectLinkMedicalFactorss) {
															if (factors.Contains(factor.TreatmentDiseaseTemplateFactor)) {
																if (factor.LinkType.Value == 0) {
																	exclusionsCount++;
																} else {
																	noExclusion = true;
																}
															}
														}
														if (exclusionsCount > 0) {
															if (exclusionsCount == linkCombinGroup.TreatmentTemplateMedicamentGroup.TreatmentTemplateMedicamentLinkGroups.Count) {
																combinColor = ColorType.Red;
															} else {
																combinColor = ColorType.Yellow;
															}
														} else if (noExclusion) {
															combinColor = ColorType.Green;
														}
													}
													// Every medicament in the group must be among the
													// template's link medicaments copied into linksDict;
													// otherwise the indexer throws and the exception
													// reaches the catch at the end.
													lmForm.Add(linksDict[linkGroup.TreatmentTemplateLinkMedicament]);
												}
											}
											// A combination seen again overwrites its stored
											// color, while its group map in sortedLinks is reused
											// rather than replaced.
											if (!combinColors.ContainsKey(combin)) {
												combinColors.Add(combin, combinColor);
											} else {
												combinColors[combin] = combinColor;
											}
										}
										// Opens the Choice form with the grouped links, the colors
										// and the factor list as named parameters; the edited
										// TREATMENT_DISEASE comes back from the process result.
										Process process = OpenFormProcess.Create(treatmentDiseaseForm, true, "Choice", this, new Path(MEDICAL_EXAMINATION.sipTreatmentDisease));
										process.SetParameterValue("Dict", sortedLinks);
										process.SetParameterValue("ColorDict", combinColors);
										process.SetParameterValue("Factors", factors);
										treatmentDiseaseForm = process.Run()[process] as TREATMENT_DISEASE;
										if (treatmentDiseaseForm != null) {
											// A true Return sends control back to the Questions
											// form. In that pass the medicament copies, groups and
											// colors are built again from the refetched question
											// rows.
											if (!treatmentDiseaseForm.Return.IsNull && treatmentDiseaseForm.Return.Value)
												continue;
											bool TO_KILL = true;
											DESTINATION destination = null;
											if (!TO_KILL) {
												destination = (DESTINATION)treatmentDiseaseForm.MedicalExamination.AmbulanceEvent.ListOfDestination.Destinations.AddNewChild();
												destination.DataAdd.Value = examinationClone.ExaminationDate.Value;
												destination.PostAdd = examinationClone.Post;
												destination.Name.Value = treatmentDiseaseForm.Name.Value;
												destination.Descr.Value = treatmentDiseaseForm.Name.Value;
												destination.MedicalExamination = examinationClone;
											}
											List<Guid> medIDs = new List<Guid>();
											// One new destination is appended for each link
											// medicament, before its Active and duplicate checks.
											// Each is dated from the examination, gets its post,
											// is named and described with the treatment name, and
											// is linked to the clone.
											foreach (TREATMENT_DISEASE_LINK_MEDICAMENT linkMed in treatmentDiseaseForm.TreatmentDiseaseLinkMedicaments) {
												if (TO_KILL) {
													destination = (DESTINATION)treatmentDiseaseForm.MedicalExamination.AmbulanceEvent.ListOfDestination.Destinations.AddNewChild();
													destination.DataAdd.Value = examinationClone.ExaminationDate.Value;
													destination.PostAdd = examinationClone.Post;
													destination.Name.Value = treatmentDiseaseForm.Name.Value;
													destination.Descr.Value = treatmentDiseaseForm.Name.Value;
													destination.MedicalExamination = examinationClone;
												}
												// Attaches an active medicament only when its CMnn
												// ID or its CTrn ID has not yet been recorded in
												// medIDs. For example, a first item with CMnn X is
												// added; a second with CMnn X and CTrn Y is still
												// added because Y is new; a third with only CMnn X
												// is skipped.
												if (linkMed.Active.Value) {
													bool needAddMed = false;
													if (linkMed.CMnn != null && !medIDs.Contains(linkMed.CMnn.CMnnID.Value)) {
														needAddMed = true;
													}
													if (!needAddMed && linkMed.CTrn != null && !medIDs.Contains(linkMed.CTrn.CTrnID.Value)) {
														needAddMed = true;
													}
													if (needAddMed) {
														destination.TreatmentDiseaseLinkMedicaments.Add(linkMed);
														// Each attached medicament gets one
														// DESTINATION_COMPONENTS child with its CMnn, CTrn,
														// dose, dose view and medication form. The
														// destination takes its reception scheme from the
														// Regimen only while its own scheme is unset.
														DESTINATION_COMPONENTS components = (DESTINATION_COMPONENTS)destination.DestinationComponentss.AddNewChild();
														if (linkMed.CMnn != null) {
															components.CMnn = linkMed.CMnn;
															medIDs.Add(linkMed.CMnn.CMnnID.Value);
														}
														if (linkMed.CTrn != null) {
															components.CTrn = linkMed.CTrn;
															medIDs.Add(linkMed.CTrn.CTrnID.Value);
														}
														if (!linkMed.Dosa.IsNull) {
															components.Dosa.Value = linkMed.Dosa.Value;
														}
														if (linkMed.DoseView != null) {
															components.DoseView = linkMed.DoseView;
														}
														if (destination.SchemeReception.IsNull) {
															destination.SchemeReception.Value = linkMed.Regimen.Value;
														}
														if (linkMed.MedicationForms != null) {
															components.MedicationForms = linkMed.MedicationForms;
														}
														if (linkMed.EhrRusVls373 != null) {
															destination.EhrRusVls373 = linkMed.EhrRusVls373;
														}
													}
												}
											}
											if (!TO_KILL) {
												destination = OpenFormProcess.Run(destination, true, null, null, 
													new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.silListOfDestination, LIST_OF_DESTINATION.sicDestinations)) as DESTINATION;
												if (destination != null) {
													DoRefresh();
													RefreshVisitsTab(Medical_Examination);
													Procedure_onclick(null, null);
												}
											} else {
												examinationClone.AmbulanceEvent.ListOfDestination = examinationClone.AmbulanceEvent.ListOfDestination;
												// Setting f1 makes the MultiDestination form open
												// below, so the new destinations can be reviewed
												// together.
												f1 = true;
											}
										}
										// Leaves the loop after a single pass unless the continue
										// above was taken.
										break;
									}
								}
							}

							// Opens the ambulance event's MultiDestination form with the clone as
							// the Medical_Examination parameter. A non-null result reloads the
							// card, the visits tab and the procedure view, and a null result
							// leaves the screen as it is.
							if (f1)
							{
                                Process p = OpenFormProcess.Create(examinationClone.AmbulanceEvent,
                                                                   true,
                                                                   "MultiDestination",
                                                                   null,
																   new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

                                p.SetParameterValue("Medical_Examination", examinationClone);

                                object amb = p.Run()[p];

                                if (amb != null)
                                {
                                    DoRefresh();
                                    RefreshVisitsTab(Medical_Examination);
                                    Procedure_onclick(null, null);
                                }
							}
						}
					}
					else
					{
						// Shown when IsVisited returns false, with the template-selection caption
						// used by both warnings.
						MessageBox.Show(this, "У пациента нет осмотров", "Выбор шаблона лечения", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					// Shown when IsExistOutcom reports an existing outcome; no save or template
					// work is attempted.
					MessageBox.Show(this, "Случай закрыт", "Выбор шаблона лечения", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				// Any exception from the fetches, the save, the forms or the dictionary lookups
				// ends the method here. Objects already added to the clone's graph before the
				// failure are not removed here.
				ExceptionHandler.Catch(ex);
			}
		}
	}
}
