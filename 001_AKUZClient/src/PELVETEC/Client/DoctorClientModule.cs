/*
 * Decides on the client how a named process is handled. It also sends most of the work to forms
 * instead of the server. Prepare switches on process.Name. Most branches set SendOnServer to
 * false, then open a form, print or run a nested process. The COMMAND_OPEN_FORM branch picks a
 * form from the process object's runtime type, a "Context" parameter and the entity description
 * name. It then adds a nested COMMAND_OPEN_FORM process carrying that form. GetNotifyKeys extends
 * the base key list with the process names this module also answers to.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Context;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Exceptions;
using PELVETEC.Client.Properties;
using PELVETEC.Common;
using EHR.Client;

namespace AKUZ.Client
{
	partial class DoctorClientModule : ClientModuleBase
	{
        /// <summary>
        /// Entry point for every process routed to this module; the name selects the branch, and
        /// names that match no case fall through with the process left untouched. Branches that set
        /// SendOnServer to false keep the work on the client; OpenDoRegistryForm and
        /// ChangeEntryDate hand the process to other methods and leave that flag to them.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                // Opens the browser selection dialog through OpenFormProcess; nothing else is read
                // from the process.
                case "WebiomedBrowserSet":
                    process.SendOnServer = false;
                    OpenFormProcess.Run(new AKUZ.Client.WebiomedIntegrationForms.SelectBrowserForm(), true);
                    break;
                #region Тайминги

				// The three dictionary branches below share one pattern: they read the list form
				// parameters, create a fresh dictionary entry, give it a division and open it for
				// editing.
				case "AddNewRehabilitationTargetDictionary":
					{
						process.SendOnServer = false;
						// The "as" cast yields null when the parameter is absent or of another
						// type, and that null routes to the refusal message instead of a form.
						var listFormData = process.GetParameterValue("ListFormParametersParamName") as StandardListFormParameters;
						if (listFormData != null)
						{
							var target = REHABILITATION_TARGET_DICTIONARY.GetInstance();
							// The division comes from the list form when its CustomObject is a
							// DIVISION; otherwise the current post's division is used. For
							// example, a list opened from a division node fills that node's
							// division, while a list opened with no custom object falls back to
							// LocalConfiguration.CurrentPost.Division.
							if (listFormData.CustomObject is DIVISION)
							{
								target.Division = listFormData.CustomObject as DIVISION;
							}
							else
							{
								target.Division = LocalConfiguration.CurrentPost.Division;
							}
							// The new entry is opened only after its Division is set, so the form
							// starts with the division already filled.
							OpenFormProcess.Create(target, true).Run();
						}
						else
							MessageBox.Show("Операция запрещена.Отсутствуют необходимые параметры");
					}
					break;

				case "AddNewRehabilitationTaskDictionary":
					{
						process.SendOnServer = false;
						// Same parameter check as the target dictionary branch; a missing
						// parameter shows the same refusal message.
						var listFormData = process.GetParameterValue("ListFormParametersParamName") as StandardListFormParameters;
						if (listFormData != null)
						{
							var task = REHABILITATION_TASK_DICTIONARY.GetInstance();
							// Division choice repeats the target branch rule: the list's DIVISION
							// first, then the current post's division.
							if (listFormData.CustomObject is DIVISION)
							{
								task.Division = listFormData.CustomObject as DIVISION;
							}
							else
							{
								task.Division = LocalConfiguration.CurrentPost.Division;
							}
							OpenFormProcess.Create(task, true).Run();
						}
						else
							MessageBox.Show("Операция запрещена.Отсутствуют необходимые параметры");
					}
					break;

				case "AddNewRehabilitationTechnologyDictionary":
					{
						process.SendOnServer = false;
						// Same parameter check as the two branches above.
						var listFormData = process.GetParameterValue("ListFormParametersParamName") as StandardListFormParameters;
						if (listFormData != null)
						{
							var technology = REHABILITATION_TECHNOLOGY_DICTIONARY.GetInstance();
							// Division choice follows the same two-step rule as the target and
							// task dictionary branches.
							if (listFormData.CustomObject is DIVISION)
							{
								technology.Division = listFormData.CustomObject as DIVISION;
							}
							else
							{
								technology.Division = LocalConfiguration.CurrentPost.Division;
							}
							OpenFormProcess.Create(technology, true).Run();
						}
						else
							MessageBox.Show("Операция запрещена.Отсутствуют необходимые параметры");
					}
					break;

				#endregion

                #region Дневник приема

                case "diaryVisitsBase":
					{
						// Handled on the client only; the object is cast to POST, which throws
						// InvalidCastException for any other non-null object.
						process.SendOnServer = false;
						var post = (POST)process.Object;
					}
					break;

				case "OpenEMKRF":
					{
						// The ambulance event attribute is added to the fetch list and fetched
						// first, so AmbulanceEvent is loaded before it is read two lines below.
						process.SendOnServer = false;
						((BaseObject)process.Object).FetchAttributes.Add(VISIT.sipAmbulanceEvent);
						((BaseObject)process.Object).Fetch();
						// Requires the process object to be an AMBULANCE_DOCTOR_INSPECTION; any
						// other type makes this cast throw.
						var ambulanceEvent = ((AMBULANCE_DOCTOR_INSPECTION)process.Object).AmbulanceEvent;
						// The form gets the loaded ambulance event as its data and this module as
						// its schema component.
						OpenFormProcess.Run(new CemdOrganisationForm
												{
													DataObject = ambulanceEvent,
                                                    SchemaComponent = this
                                                }, true);
					}
					break;

                case "WelneLorTC":
                    {
                        process.SendOnServer = false;
                        // Opened with false as the second argument, unlike the other
                        // OpenFormProcess.Run calls in this method, which pass true.
                        OpenFormProcess.Run(new WelneLorTCForm() { SchemaComponent = this }, false);
                    }
                    break;

                case "diaryVisitsReg":
					{
						process.SendOnServer = false;
						var post = (POST)process.Object;
					}
					break;

				case "diaryRecipies":
					{
						process.SendOnServer = false;
						var post = (POST)process.Object;
					}
					break;

				#endregion

				// Delegates entirely to RegistryClientModule.DoRegistryForm, passing this module
				// as the caller; SendOnServer is not changed here.
				case("OpenDoRegistryForm"):
					RegistryClientModule.DoRegistryForm(process, this);
					break;

				case("PrintMainPageProcess"):
					{
						process.SendOnServer = false;
						// Only PATIENT and AMBULANCE_CARD objects are printed; any other object
						// leaves this branch with nothing done.
						if (process.Object is PATIENT)
						{
							var patient = (PATIENT)process.Object;
							// The fetch list is replaced, not appended to, so only the ambulance
							// card and each card's LPU path are loaded before the card is read.
							patient.FetchAttributes = new PathsCollection(PATIENT.sipAmbulanceCard);
							patient.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
							patient.Fetch(false);
							// Prints the patient's main ambulance card as read from
							// sipAmbulanceCard after the fetch.
							RegistryClientModule.PrintMainPage((AMBULANCE_CARD)patient.GetAttribute(PATIENT.sipAmbulanceCard));
						}
						else if (process.Object is AMBULANCE_CARD)
						{
							// A card passed directly is printed as is, without a fetch.
							RegistryClientModule.PrintMainPage((AMBULANCE_CARD)process.Object);
						}
						
                    }
					break;

                case (DoNewDoctorInspectionProcessName):
					process.SendOnServer = false;
					// Keeps reopening a fresh card edit form while each run returns an
					// AMBULANCE_CARD. For example, saving a card reopens the form for the next
					// one. A run whose output is null or not a card ends the loop.
					do
					{
						var proc = OpenFormProcess.Create(new AmbulanceCardEditForm("doctor_self", "doctor_self") { SchemaComponent = this }, true);
						var output = proc.Run();
						var card = output[proc] as AMBULANCE_CARD;
						// This break leaves only the do-while loop; the break after the loop then
						// ends the switch case.
						if (card == null)
							break;

					} while (true);
					break;

                #region Рецепты

                case "COMMAND_OPEN_FORM":
                    process.SendOnServer = false;

                    // Stays null unless a branch below picks a form; a null form at the end means
                    // nothing is opened.
                    IForm form = null;

                    var context = process.GetParameter("Context") as string;
                    // Any process object that is not a BaseObject becomes null here; a null
                    // passedObject fails every "is" test below.
                    var passedObject = process.Object as BaseObject;



                    // In these workspace contexts, consilium types get their consilium forms. The
                    // if-chains that follow can still replace the choice made here.
                    if (
                        context == "DivisionDoctorWorkSpace" ||
                        context == "DivisionHeaderWorkSpace" ||
                        context == "DutyDoctorWorkSpace" ||
                        context == "ConsultantWorkSpace" ||
                        context == "DoctorReanimationWorkSpace" ||
                        context == "AnesthetistWorkSpace" ||
                        context == "ReceptionWorkSpace" ||
                        context == "MokWorkSpace" ||
                        context == "DayHospitalPolyclinicWorkspace")
                    {
                        if (passedObject is CONSILIUM)
                        {
                            form = new ConsiliumForm();
                        }
                        if (passedObject is CONSILIUM_DECISION)
                        {
                            form = new ConsiliumDecisionForm();
                        }
                        else if (passedObject is CONSILIUM_LINK_POST)
                        {
                            form = new ConsiliumLinkPostForm();
                        }
                    }

                    // Main type chain. Its branches are tested in order, and only the first match
                    // assigns a form.
                    if (passedObject is SICK_CALL_BASE)
                    {
                        // Leaves the whole case without adding a nested process, so a
                        // SICK_CALL_BASE object never opens a form here, even if the workspace
                        // block chose one.
                        break;
                    }
                    else if (passedObject is TICKET)
                    {
                        var mode = process.GetParameterValue("Mode");
                        // A missing "Mode" parameter falls back to TicketCard. The second argument
                        // is true only when the ticket is a TELECONSULTATION_TICKET.
                        form = new TicketForm(
                            mode == null ? TicketForm.TicketFormMode.TicketCard : (TicketForm.TicketFormMode)mode,
                            passedObject is TELECONSULTATION_TICKET);
                    }
                    else if (passedObject is PROCEDURE_TREATMENT_RECORD)
                    {
                        // ExeCuteMode is switched on only when the parameter is present and true;
                        // null or false leaves the form's default.
                        bool? executeMode = (bool?)process.GetParameterValue("ExeCuteMode");
                        form = new ProcedureTreatmentRecordForm();
                        if (executeMode != null && (bool)executeMode)
                        {
                            ((ProcedureTreatmentRecordForm)form).ExeCuteMode = true;
                        }
                    }
                    else if (passedObject is CDA_MEDICAL_EXAMINATION_DIAGNOSIS)
                    {
                        form = new CdaMedicalExaminationDiagnosisForm();
                    }
                    else if (passedObject is ROUTE_TEMPLATE)
                    {
                        form = new RouteTemplateForm();
                    }
                    // ткани - рабочее место
                    else if (passedObject is MKF_DIAGNOSIS)
                    {
                        form = new MainMkfDiagnosisForm();
                    }
                    else if (passedObject is MDK_POST)
                    {
                        // The next branches share a step: an examination passed as a parameter is
                        // fetched with its post before it is handed to the form. A missing
                        // examination is passed on as null.
                        var examinationData = process.GetParameterValue("Examination") as MEDICAL_EXAMINATION;
                        if (examinationData != null)
                        {
                            examinationData.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                            examinationData.Fetch();
                        }
                        form = new MdkPostForm
                        {
                            Examination = examinationData,
                            CurrentPost = process.GetParameterValue("CurrentPost") as POST,
                            CurrentDateTime = (DateTime?)process.GetParameterValue("CurrentDateTime")
                        };
                    }
                    else if (passedObject is REHABILITATION_TARGET)
                    {
                        var examinationData = process.GetParameterValue("Examination") as MEDICAL_EXAMINATION;
                        if (examinationData != null)
                        {
                            examinationData.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                            examinationData.Fetch();
                        }
                        form = new RehabilitationTargetForm
                        {
                            Examination = examinationData,
                            CurrentPost = process.GetParameterValue("CurrentPost") as POST,
                            CurrentDateTime = (DateTime?)process.GetParameterValue("CurrentDateTime"),
                            IsSystemDoctor = Convert.ToBoolean(process.GetParameterValue("IsSystemDoctor"))
                        };
                    }
                    else if (passedObject is REHABILITATION_TASK)
                    {
                        var examinationData = process.GetParameterValue("Examination") as MEDICAL_EXAMINATION;
                        if (examinationData != null)
                        {
                            examinationData.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                            examinationData.Fetch();
                        }
                        form = new RehabilitationTaskForm
                        {
                            Examination = examinationData,
                            CurrentPost = process.GetParameterValue("CurrentPost") as POST,
                            CurrentDateTime = (DateTime?)process.GetParameterValue("CurrentDateTime"),
                            IsSystemDoctor = Convert.ToBoolean(process.GetParameterValue("IsSystemDoctor"))
                        };
                    }
                    else if (passedObject is MKF_DIAGNOSIS_ELEMENT)
                    {
                        var examinationData = process.GetParameterValue("Examination") as MEDICAL_EXAMINATION;
                        if (examinationData != null)
                        {
                            examinationData.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                            examinationData.Fetch();
                        }
                        form = new MkfDiagnosisElementForm
                        {
                            Examination = examinationData,
                            CurrentPost = process.GetParameterValue("CurrentPost") as POST,
                            CurrentDateTime = (DateTime?)process.GetParameterValue("CurrentDateTime"),
                            IsSystemDoctor = Convert.ToBoolean(process.GetParameterValue("IsSystemDoctor"))
                        };
                    }
                    else if (passedObject is REHABILITATION_TARGET_DICTIONARY)
                    {
                        form = new RehabilitationTargetDictionaryForm();
                    }
                    else if (passedObject is REHABILITATION_TASK_DICTIONARY)
                    {
                        form = new RehabilitationTaskDictionaryForm();
                    }
                    else if (passedObject is REHABILITATION_TECHNOLOGY_DICTIONARY)
                    {
                        form = new RehabilitationTechnologyDictionaryForm();
                    }
                    else if (passedObject is REHABILITATION_POTENTIAL_DICTIONARY)
                    {
                        form = new RehabilitationPotentialDictionaryForm();
                    }
                    else if (passedObject is REHABILITATION_PROGNOSIS_DICTIONARY)
                    {
                        form = new RehabilitationPrognosisDictionaryForm();
                    }
                    else if (passedObject is MKF_ELEMENT_REASON_DICTIONARY)
                    {
                        form = new MkfElementReasonDictionaryForm();
                    }
                    else if (passedObject is EVENT_REHABILITATION_CARD)
                    {
                        form = new EventRehabilitationCardForm();
                    }
                    else if (passedObject is REHAB_SCALES)
                    {
                        // Same examination fetch as the MDK post branch; this form takes no
                        // IsSystemDoctor flag.
                        var examinationData = process.GetParameterValue("Examination") as MEDICAL_EXAMINATION;
                        if (examinationData != null)
                        {
                            examinationData.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                            examinationData.Fetch();
                        }
                        form = new RehabScalesForm
                        {
                            Examination = examinationData,
                            CurrentPost = process.GetParameterValue("CurrentPost") as POST,
                            CurrentDateTime = (DateTime?)process.GetParameterValue("CurrentDateTime")
                        };
                    }
                    else if (passedObject is ROUTE_TEMPLATES_SET)
                    {
                        form = new RouteTemplatesSetForm();
                    }
                    else if (passedObject is WELNELOR_TC_PATIENT)
                    {
                        // The search text, when supplied as a string, is passed to the form's
                        // constructor; otherwise the parameterless constructor is used.
                        var searchTxt = process.GetParameterValue("SearchTxt") as string;
                        if (searchTxt != null)
                            form = new WelnelorTcPatientForm(searchTxt);
                        else
                            form = new WelnelorTcPatientForm();

                    }

                    else if (passedObject is HOSPITALIZATION_REFERRAL)
                    {
                        var referal = passedObject as HOSPITALIZATION_REFERRAL;
                        // The referral form depends on the context. "FastHospitalisation" and
                        // "RefferalFormMini" each get their own form, and the listed referral
                        // contexts get the new referral form. A null or empty context gets the UZ
                        // form. Any other context leaves form unchanged.
                        if (context == "FastHospitalisation")
                        {
                            form = new FastHospitalisationCreaterNextForm();
                        }
                        else if (context == "RefferalFormMini")
                        {
                            form = new RefferalPlanViewMiniForm();
                        }

                        else if (context == "HospitalRefferalNew" ||
                            context == "DivisionHeaderWorkSpace" ||
                            context == "HospitalRefferalNewIncoming" ||
                            context == "HospitalRefferalEditOld" ||
                            context == "HospitalRefferalNewRehab" ||
                            context == "HospitalRefferalNewRehabFilter"
                            )
                        {
                            // The "isFast" data value is used when present; if it is absent, the
                            // form is created with false.
                            form = new HospitalizationRefferalNewForm(process.GetDataValue("isFast") != null ? (bool)process.GetDataValue("isFast") : false);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(context))
                            { // новое стационарное направление
                                form = new HospitalizationReferalFormUZ();
                                // A brand-new referral has FillPhone called on it before the form
                                // opens; existing referrals are left unchanged.
                                if (referal.IsNew) referal.FillPhone();
                            }
                        }

                    }
                    else if (passedObject is CONSILIUM)
                    {
                        form = new ConsiliumForm();
                    }

                    // Second type chain. It starts a new if statement, so every object is tested
                    // again here. Any object not matched by its branches reaches the entity-name
                    // switch at the end. That switch replaces form only when a case matches, so a
                    // form chosen above otherwise survives.
                    if (passedObject is CONSILIUM_DECISION)
                    {
                        form = new ConsiliumDecisionForm();
                    }
                    else if (passedObject is CONSILIUM_LINK_POST)
                    {
                        form = new ConsiliumLinkPostForm();
                    }
                    else if (passedObject is MOVEMENT_RESULT_REHAB_LOAD)
                    {
                        // This form is chosen only when no context is given; any context leaves
                        // form as it was.
                        if (string.IsNullOrEmpty(context))
                        {
                            form = new MovementResultRehabLoadForm();
                        }
                    }
                    else if (passedObject is DIRECTION_MEDICAL_DOCUMENTATION)
                    {
                        form = new PriteTra.UI.AdminModule.FilesForm();
                    }
                    else if (passedObject is ANESTHESIOLOGICAL_CARE_CARD)
                    {
                        form = new AnesthesiologicalCareCardForm();
                    }
                    else if (passedObject is ANESTHESIOLOGICAL_CARE_PARAMETER)
                    {
                        form = new AnesthesiologicalCareParameterForm();
                    }
                    else if (passedObject is INHALATIONAL_ANESTHETIC_PARAMETER)
                    {
                        form = new InhalationalAnestheticParameterForm();
                    }
                    else if (passedObject is INTRAVENOUS_BOLUS_PARAMETER)
                    {
                        form = new IntravenousBolusParameterForm();
                    }
                    else if (passedObject is INTRAVENOUS_DRIP_PARAMETER)
                    {
                        form = new IntravenousDripParameterForm();
                    }
                    else if (passedObject is OUTCOME_OF_INSPECTION)
                    {
                        // Outcome records form a family with shared handling: fetch,
                        // subtype-specific form, then a read-only check.
                        var outcomeOfInsp = (OUTCOME_OF_INSPECTION)passedObject;
                        // Existing records are fetched with users, post and ambulance event,
                        // because the subtype checks read AmbulanceEvent and the read-only check
                        // compares Users and Post. New records skip the fetch.
                        if (!outcomeOfInsp.IsNew)
                        {
                            outcomeOfInsp.FetchAttributes = new PathsCollection();
                            outcomeOfInsp.FetchAttributes.Add(MEDICAL_RECORD.sipUsers);
                            outcomeOfInsp.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                            outcomeOfInsp.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                            outcomeOfInsp.Fetch();
                        }
                        // Subtypes are tested in this order, and the first match decides the form.
                        if (passedObject is ACCOMPANYING_DISEASES)
                        {
                            form = new AccompanyDiseasesForm();
                        }
                        else if (passedObject is OUTCOME_OF_CONSCRIPT_CONSULTATION)
                        {
                            form = new OutcomeOfConscriptConsultationDoctorForm();
                        }
                        else if (passedObject is OUTCOME_OF_MENTAL_INSPECTION)
                        {
                            form = new OutcomeOfMentalInspectionForm();
                        }
                        else if (passedObject is OUTCOME_OF_TRAUMATOLOGY)
                        {
                            form = new OutcomeOfTraumatologyDoctorForm();
                        }
                        else if (passedObject is OUTCOME_OF_MOTHERHOOD_EVENT)
                        {
                            form = new OutcomeOfMotherhoodEventForm();
                        }
                        else if (passedObject is OUTCOME_OF_SPORTS_MEDICINE)
                        {
                            form = new OutcomeOfSportsInspectionForm();
                        }
                        else if (passedObject is OUTCOME_OF_CONSULTATION)
                        {
                            // The "Council" context gets the council form.
                            // "OutcomeConsultationPoliclinic" gets a hospital outcome form given
                            // the FirstDate and LastDate parameters.
                            // "PolyclinicOutcomeOfInspection" gets a form fed with
                            // MedicalExaminationData. Any other context gets the default
                            // consultation form.
                            if (context == "Council")
                            {
                                form = new OutcomeCounsilsForm();
                            }
                            else if (context == "OutcomeConsultationPoliclinic")
                            {
                                form = new HospitalOutcomeOfInspectionForm
                                {
                                    firstExaminationDate = (string)process.GetParameterValue("FirstDate"),
                                    lastExaminationDate = (string)process.GetParameterValue("LastDate")
                                };
                            }
                            else if (context == "PolyclinicOutcomeOfInspection")
                            {
                                form = new PolyclinicOutcomeOfInspectionForm
                                {
                                    MedicalExaminationData = (MEDICAL_EXAMINATION_DATA)process.GetParameterValue("MedicalExaminationData")
                                };
                            }
                            else
                            {
                                form = new OutcomeOfConsultationDoctorFormNew();
                            }
                        }
                        else if (passedObject is OUTCOME_OF_EXAMINATION_PRO)
                        {
                            form = new OutcomeOfExaminationProForm();
                        }
                        else if (passedObject is OUTCOM_OF_INSPECTION)
                        {
                            // A record with no ambulance event gets the anamnesis form regardless
                            // of context; only records tied to an event go on to the context
                            // checks.
                            if (((OUTCOM_OF_INSPECTION)outcomeOfInsp).AmbulanceEvent == null)
                            {
                                form = new AddAnamnesDiagnosisForm();
                            }
                            else
                            {
                                if (context == "Council")
                                {
                                    form = new OutcomeCounsilsForm();
                                }
                                else if (
                                        context == "PolyclinicOutcomeOfInspection")
                                {
                                    form = new PolyclinicOutcomeNewForm();
                                }
                                else
                                {
                                    // Any context other than "Council" or
                                    // "PolyclinicOutcomeOfInspection" gets this form, with the
                                    // FirstDate and LastDate parameters.
                                    form = new OutcomeOfInspectionForm
                                    {
                                        firstExaminationDate = (string)process.GetParameterValue("FirstDate"),
                                        lastExaminationDate = (string)process.GetParameterValue("LastDate")
                                    };
                                }
                            }

                        }
                        else if (passedObject is OUTCOME_OF_EXAMINATION_DISEASE)
                        {
                            // The same MKB filter is used twice: once to prefill a new record and
                            // once for the form itself.
                            var mkbFilter = (ILexem)process.GetParameterValue("MkbFilter");
                            // Only new records are prefilled, so an existing diagnosis is never
                            // overwritten on opening.
                            if (outcomeOfInsp.IsNew)
                            {
                                var mkbQ = new Query(MKB._Entity, mkbFilter);
                                mkbQ.Top = 2; // берем 2 чтоб убедиться что ровно одна запись найдена
                                mkbQ.ReturnAttributes.Add(MKB.siaMCBCode);
                                mkbQ.ReturnAttributes.Add(MKB.siaName);
                                var r = mkbQ.Run();
                                // Only an unambiguous match is copied. For example, a filter
                                // matching one code fills MKBCode and Diagnosis from it. A filter
                                // matching none, or two and more (seen as 2 because of Top),
                                // leaves both fields as they were.
                                if (r.Count == 1)
                                {
                                    var mkb = (MKB)r[0];
                                    var result = (OUTCOME_OF_EXAMINATION_DISEASE)passedObject;
                                    result.MKBCode.Value = mkb.MCBCode.Value;
                                    result.Diagnosis.Value = mkb.Name.Value;
                                }
                            }

                            // The form receives the outcome filter, the MKB filter and the
                            // analysis list straight from the process parameters.
                            form = new OutcomeOfExaminationDiseaseForm((ILexem)process.GetParameterValue("OutcomeFilter"),
                                                                    mkbFilter,
                                                                    (List<ANALYSIS>)process.GetParameterValue(
                                                                        "AnalysisList")
                                                                    );
                        }

                        // Read-only rule for existing outcomes owned by someone else. If neither
                        // the current user matches the record's Users nor the current post matches
                        // its Post, the form is read-only. The exception is when the local admin
                        // module is loaded. New records and a user's own records keep the form's
                        // default.
                        if (form != null && (!outcomeOfInsp.IsNew &&
                           !LocalConfiguration.CurrentUser.EqualsTo(outcomeOfInsp.Users)
                           && !LocalConfiguration.CurrentPost.EqualsTo(outcomeOfInsp.Post)))
                        {
                            ((BaseDataForm)form).ForceReadOnly = !LocalAdminClientModule.IsLoaded;
                        }
                    }
                    else if (passedObject is BURN_CARD)
                    {
                        form = new BurnCardForm();
                    }
                    else
                    {
                        // Fallback for objects the second chain did not match. It selects by
                        // entity description name instead of runtime type, and unknown names leave
                        // form unchanged.
                        switch (passedObject.Description.Name)
                        {
                            case (CANCEL_HOSPITALIZATION_REFERRAL._Entity):
                                form = new CancelHospitalizationReferralForm();
                                break;

                            case (ASSOCIATED_DISEASE._Entity):
                                form = new AssociatedDiseaseForm();
                                break;

                            case (SPORT_RECOMENDATION.Entity):
                                form = new SportRecomendationForm();
                                break;

                            case (REORGANISATION_MOUTH._Entity):
                                form = new ReorganisationMouthForm();
                                break;

                            case (MKB._Entity):
                                form = new MKBForm();
                                break;

                            case (PASS_CLASSES._Entity):
                                form = new PassClassesForm();
                                break;

                            case (HTML_REPORT._Entity):
                                form = new HtmlReportForm();
                                break;

                            case (ANTIWORMING_TERAPY._Entity):
                                form = new AntiWormingTerapyForm();
                                break;

                            case (REPEATED_PRESCRIPTION_RECORD._Entity):
                                form = new RepeatedPrescriptionRecordForm();
                                break;

                            case (ONKO_SERVICE._Entity):
                                form = new OnkoServiceForm();
                                break;


                            case (LEK_PR._Entity):
                                form = new LekPrForm();
                                break;

                            case (LEK_PREP._Entity):
                                form = new LekPrepForm();
                                break;

                            case (MOVEMENT_RESULT_LEK_PREP_LINK._Entity):
                                form = new MovementResultLekPrViewForm();
                                break;
                            case (ONK_TREATMENT_CASE._Entity):
                                {
                                    // The mkb path comes from process data rather than parameters.
                                    // The case object is passed to FillOnkTreatmentCase before the
                                    // form is built with that path.
                                    Path mkb = (Path)process.GetDataValue("mkb");
                                    FillOnkTreatmentCase((ONK_TREATMENT_CASE)passedObject);
                                    form = new OnkTreatmentCaseForm(mkb);
                                }
                                break;
                            case (B_PROT._Entity):
                                {
                                    form = new BProtForm();
                                }
                                break;
                            case (B_DIAG._Entity):
                                {
                                    form = new BDiagForm();
                                }
                                break;
                            case (COUNCIL._Entity):
                                {
                                    form = new CouncilForm();
                                }
                                break;
                            case (PRESCRIPTION_OF_OUTCOME._Entity):
                                form = new PrescriptionOfOutcomeForm();
                                break;
                            case (REK_REFFERAL._Entity):
                                {
                                    // The examination id is optional; the form gets it only when
                                    // the data value is present.
                                    var examinationId = (Guid?)process.GetDataValue("ExaminationId");
                                    form = new RekRefferalForm();
                                    if (examinationId != null)
                                        ((RekRefferalForm)form).MedicalExamiantionID = (Guid)examinationId;
                                }
                                break;

                            case (REK_REFFERAL_LINK_STATUS._Entity):
                                form = new RekRefferalLinkStatusForm();
                                break;
                            case (HOSPITALISATION_REFFERAL_LINK_RESEARCH._Entity):
                                form = new HospitalisationRefferalResearchForm();
                                break;
                            case (MESSAGE_TO_PORTAVITA._Entity):
                                form = new MessageToPortavitaForm();
                                break;
                        }
                    }

                    // No form chosen means no nested process is added, so nothing is opened for
                    // this object.
                    if (form == null)
                        break;
                    // Data and schema component are set once here for every chosen form, so the
                    // branches above only have to construct it.
                    form.Data = passedObject;
                    form.SchemaComponent = this;
                    // A nested process of the same name carries the prepared form on to the next
                    // step.
                    process.Add(new Process("COMMAND_OPEN_FORM", form));
                    break;

                #endregion

                #region ChangeEntryDate
                case ("ChangeEntryDate"):
					// Delegated to ChangeEntryDate in this class, which receives the whole
					// process.
					ChangeEntryDate(process);
					break;

				#endregion ChangeEntryDate

				case (telemedstatus_commandName):
					{
						process.SendOnServer = false;
						// Requires a REPEATED_PRESCRIPTION_RECORD; the status request is made for
						// its entry ambulance attribute, not for the record itself.
						var request = (REPEATED_PRESCRIPTION_RECORD)process.Object;

						var p = new Process("TelemedStatusRequestProcess", request.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance));
						// The nested request runs synchronously, and its output is looked up by
						// the nested process as key.
						var po = p.Run();
						// A null status shows nothing; a non-null status must be a string and is
						// shown in an information box.
						if (po[p] != null)
						{
							MessageBox.Show((string)po[p], "Статус записи в приложении Телемедицина", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					break;
			}
		}

		/// <summary>
		/// Extends the base key list, pairing each process name with an entity name or null.
		/// DeleteEntryProcess is registered for exactly two AKUZ entities.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			var keys = base.GetNotifyKeys();
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", null));
			keys.Add(new ProcessKey("DeleteEntryProcess", "AKUZ.ENTRY_AMBULANCE"));
			keys.Add(new ProcessKey("DeleteEntryProcess", "AKUZ.CLINIC_EXAMINATION_ENTRY"));
			keys.Add(new ProcessKey("viewCDADocument", null));
			return keys;
		}
	}
}
