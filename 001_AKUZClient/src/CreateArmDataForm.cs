/*
 * Builds workplace data forms for a patient record. Each static method chooses toolbar actions
 * from a workspace context string, packs them into named action groups, wraps the groups in page
 * patterns and returns a form bound to the record and schema component. DoctorDiaryForm reads
 * values and flags from the currently selected workplace and checks which client modules are
 * loaded; it always produces a diary pattern and a results pattern, then tints the form by the
 * record's type name. PregnancyCardForm builds a pregnancy card with four pregnancy patterns,
 * optionally preceded by diary, consultation and results patterns, and always shows a save button.
 * Neither method keeps state between calls, and an unrecognised context leaves the groups empty.
 */
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Client.DataForms.Operation_Block;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.Conventions;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmDataForm.Actions;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.Operation;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.Recipe;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmDataForm.Actions.OperationBlock;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.AnesthesiaResucitation;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Patterns;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.MedicalStaffManagement;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.MedicalRecords;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.AnesthesiaResucitation.AnesthesiaScreen;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.ArmsData;
using AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Common;
using AKUZ.Entities;
using AKUZ.Client.Dialogs;
using AKUZ.Common;

using System;
using System.Drawing;
using VCLib.UI;
using VCLib.Expressions;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Reporting;
using VCLib.Controls;
using VMP.Client;

namespace AKUZ.Client
{
    /// <summary>
    ///   Формирует основное рабочие место для форм (в том числе данных)
    /// </summary>
    public class CreateArmDataForm
    {
        /// <summary>
        /// Builds the diary form for a record in the given workspace context. eventKey reaches only
        /// the results pattern and may stay null. The record's type name later picks the colours,
        /// so baseObject must not be null.
        /// </summary>
        public static ArmDataForm DoctorDiaryForm(BaseObject baseObject, VCLib.ISchemaComponent schemaComponent, string context, string eventKey = null)
        {
            // The selected workplace supplies both the ArmData values and the attributes read
            // below.
            var selectedArm = ArmExtension.GetSelectedArm();

            // Unboxing into DateTime throws if the stored value is null or not a DateTime, so the
            // workplace must already hold a CurrentDate entry of that type; the DIVISION cast
            // throws only on a value of another type.
            var currentDate = (DateTime)selectedArm.ArmData["CurrentDate"];
            var currentDivision = (DIVISION)selectedArm.ArmData["CurrentDivision"];

            // Convert.ToBoolean maps a null attribute to false, so a workplace lacking
            // AllowOperation never offers the route-to-operation action.
            var allowReanimation = Convert.ToBoolean(selectedArm.GetArmAttribute("AllowReanimation"));
            var allowOperationPlan = Convert.ToBoolean(selectedArm.GetArmAttribute("AllowOperationPlan"));
            var allowOperation = Convert.ToBoolean(selectedArm.GetArmAttribute("AllowOperation"));
            var patternsCollection = new List<PatternARM>();
            var contextMenuActions = new Dictionary<Type, List<Type>>();

            // Four top-level groups with fixed captions; the switch below fills them, and each
            // pattern built afterwards is given these same group objects.
            var mainGroup = new ActionGroupARM("Основное");
            var additionalGroup = new ActionGroupARM("Управление");
            var infoGroup = new ActionGroupARM("Справочники");
            var otherGroup = new ActionGroupARM("Дополнительно");

            // Context matching is exact string comparison with no default branch: an unknown
            // context leaves all four groups empty, yet the form is still built with both
            // patterns.
            switch (context)
            {
                // The five hospital ward contexts share one action set; the reanimation and
                // anaesthetist contexts differ from the other three only in the rehabilitation
                // check further down.
                case "DivisionDoctorWorkSpace":
                case "DivisionHeaderWorkSpace":
                case "DutyDoctorWorkSpace":
                case "DoctorReanimationWorkSpace":
                case "AnesthetistWorkSpace":
                    {
                        mainGroup.Add(new ActionARM(typeof(MedicalExaminationDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(PatientArchiveDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AttachDocumentsDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(OpenYellowFromDataFormAction)));
                        // Module-dependent actions are added only if the module reports itself
                        // loaded when the form is built, so the list reflects the modules present
                        // at that moment.
                        if (OncologyClientModule.IsLoaded())
                            additionalGroup.Add(new ActionARM(typeof(OnkoRegistryDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(SetCurrentDiagnosisDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AddMemoRecordDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(TemperatureListDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(BurnCardAction)));
                        additionalGroup.Add(new ActionARM(typeof(AppointmentListDataFormAction)));
                        // Gated by the AllowOperation attribute; when it is false or absent the
                        // route-to-operation action is left out and the following actions move up
                        // one place in the group.
                        if (allowOperation)
                            additionalGroup.Add(new ActionARM(typeof(CreateRouteToOperationDataFormAction)));

                        additionalGroup.Add(new ActionARM(typeof(PrepareEpicrisisDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AddConsiliumDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AddRouteToRelativePatientDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(ReportsSelectedObjectDataFormAction)));

                        // The diagnosis-code selector is attached through the collection
                        // initializer as a nested child of the dictionary action rather than as a
                        // direct member of infoGroup.
                        infoGroup.Add(new ActionARM(typeof(DictionaryDataFormAction))
                        {
                            new ActionARM(typeof(MKBSelectorDataFormAction))
                        });

                        // RehabRegistryClientModule.IsLoaded is read as a property, unlike the
                        // method calls used for the other modules.
                        if (RehabRegistryClientModule.IsLoaded)
                        {
                            // Within this case the condition passes only for
                            // DivisionDoctorWorkSpace, DivisionHeaderWorkSpace and
                            // DutyDoctorWorkSpace; for example, AnesthetistWorkSpace with the
                            // module loaded gets no rehabilitation-card action.
                            if (context != "DoctorReanimationWorkSpace" &&
                                context != "AnesthetistWorkSpace" &&
                                context != "DayHospitalPolyclinicWorkspace")
                            {
                                additionalGroup.Add(new ActionARM(typeof(OpenRehabilitationCardDataFormAction)));
                            }
                        }

                        if (VisionDiagnosticsClientModule.IsLoaded())
                            additionalGroup.Add(new ActionARM(typeof(VisionDiagnosticsDataFormAction)));

                    }
                    break;
                // The day hospital set matches the ward set except that the burn-card action is
                // not added.
                case "DayHospitalPolyclinicWorkspace":
                    {
                        //Основное
                        mainGroup.Add(new ActionARM(typeof(MedicalExaminationDataFormAction)));

                        additionalGroup.Add(new ActionARM(typeof(PatientArchiveDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AttachDocumentsDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(OpenYellowFromDataFormAction)));
                        if (OncologyClientModule.IsLoaded())
                            additionalGroup.Add(new ActionARM(typeof(OnkoRegistryDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(SetCurrentDiagnosisDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AddMemoRecordDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(TemperatureListDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AppointmentListDataFormAction)));

                        if (allowOperation)
                            additionalGroup.Add(new ActionARM(typeof(CreateRouteToOperationDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(PrepareEpicrisisDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AddConsiliumDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AddRouteToRelativePatientDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(ReportsSelectedObjectDataFormAction)));

                        infoGroup.Add(new ActionARM(typeof(DictionaryDataFormAction))
                        {
                            new ActionARM(typeof(MKBSelectorDataFormAction))
                        });

                        if (RehabRegistryClientModule.IsLoaded)
                        {
                            if (context != "DoctorReanimationWorkSpace" &&
                                context != "AnesthetistWorkSpace" &&
                                context != "DayHospitalPolyclinicWorkspace")
                            {
                                additionalGroup.Add(new ActionARM(typeof(OpenRehabilitationCardDataFormAction)));
                            }
                        }

                        if (VisionDiagnosticsClientModule.IsLoaded())
                            additionalGroup.Add(new ActionARM(typeof(VisionDiagnosticsDataFormAction)));
                    }
                    break;
				// The reception workspace uses MedicalExaminationInPdoDataFormAction as its main
				// action and a shorter management list that includes the burn card but no
				// diagnosis, temperature, epicrisis or operation actions.
				case "ReceptionWorkSpace":
					{
                        mainGroup.Add(new ActionARM(typeof(MedicalExaminationInPdoDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AddConsiliumDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(PatientArchiveDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AttachDocumentsDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(OpenYellowFromDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AddMemoRecordDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AppointmentListDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(ReportsSelectedObjectDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(BurnCardAction)));

                       
					    if (VisionDiagnosticsClientModule.IsLoaded())
                            additionalGroup.Add(new ActionARM(typeof(VisionDiagnosticsDataFormAction)));
					}
					break;
                // Both consultative polyclinic contexts get identical sets; here the VMP
                // waiting-list action depends on the VMP client module being loaded, whereas the
                // specialist polyclinic case below gates it on the current post instead.
                case "СonsultativPoliclinicWorkSpace":
                case "NurseСonsultativPoliclinicWorkSpace":
                    {
                        mainGroup.Add(new ActionARM(typeof(MedicalExaminationInPolyclinicDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(PatientArchiveDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(OpenYellowFromDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(RepeatedMedicalExaminationDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(AppoinmentsInPolyclinicDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(DynamicObservationDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(RouteToDoctorInspectionInPolyclinicDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(SickLeaveDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(DischargeEpicrisisDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(EditMedicalExaminationDataDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(CloseEventDataFormAction)));
                        additionalGroup.Add(new ActionARM(typeof(ReportsSelectedObjectDataFormAction)));

                        if (VmpClientModule.IsLoaded())
                            additionalGroup.Add(new ActionARM(typeof(OpenVMPWaitingListAction)));

                        if (VisionDiagnosticsClientModule.IsLoaded())
                            additionalGroup.Add(new ActionARM(typeof(VisionDiagnosticsDataFormAction)));
                    }
                    break;
				// Six polyclinic contexts share this branch, with small per-context differences
				// chosen by comparing the context string inside it.
				case "SpecialistDoctorPolyclinicWorkspace":
				case "DispensaryRegistryWorkspace":
				case "DistrictDoctorPolyclinicWorkspace":
				case "NursePolyclinicWorkspace":
				case "ObstetricsPolyclinicWorkspace":
				case "ObstetricsPolyclinicNurseWorkspace":
					{
                        // The two nurse contexts pass the extra string "Оформить пациента" to the
                        // examination action's constructor; the four doctor contexts use the
                        // single-argument form.
                        if(context == "NursePolyclinicWorkspace"||context == "ObstetricsPolyclinicNurseWorkspace")
						    mainGroup.Add(new ActionARM(typeof(MedicalExaminationInPolyclinicDataFormAction),"Оформить пациента"));
                        else
						    mainGroup.Add(new ActionARM(typeof(MedicalExaminationInPolyclinicDataFormAction)));
						mainGroup.Add(new ActionARM(typeof(RepeatedMedicalExaminationDataFormAction)));
                        mainGroup.Add(new ActionARM(typeof(OpenAppointmentSelectorDataFormAction)));
						mainGroup.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUDataFormAction)));
						mainGroup.Add(new ActionARM(typeof(SickLeaveDataFormAction)));

						// A nested ActionARM built from a caption and an SVG resource image serves
						// as a container for three recipe actions; in this method it is the only
						// item ever placed in otherGroup.
						var recipeGroup = new ActionARM("Рецепты", ArmExtension.GetImageFromSvg("Resources.NewPoliclinic.Рецепты", 26, 26));
                        recipeGroup.Add(new ActionARM(typeof(OpenRecipeAppointmentDataFormAction)));
						recipeGroup.Add(new ActionARM(typeof(OpenTreatmentAppointmentDataFormAction)));
						recipeGroup.Add(new ActionARM(typeof(OpenMilkRecipeDataFormAction)));

                        otherGroup.Add(recipeGroup);
						// The directions container collects referral-type actions; its contents
						// depend on loaded modules and, for the VMP entry, on the context and
						// current post.
						var direction = new ActionARM("Направления", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Направление", 26, 26));
						direction.Add(new ActionARM(typeof(ReferralToAnotherLPUDataFormAction)));
						direction.Add(new ActionARM(typeof(OpenVaccinationAppointmentDataFormAction)));
                        if (PalliativeClientModule.IsLoaded())
                            direction.Add(new ActionARM(typeof(IncludePalliativeRegistryDataFormAction)));       

                        if (REKAuditLogClientModule.IsLoaded())
                        {
	                        direction.Add(new ActionARM(typeof(REKRefferalDataFormAction)));
                        }  
                        
                        // Because && short-circuits, LocalConfiguration.CurrentPost is read only
                        // for the specialist context, where it must be non-null; the VMP entry is
                        // added only when its EhrRusFmqd3f8d1m value is set.
                        if (context == "SpecialistDoctorPolyclinicWorkspace" && LocalConfiguration.CurrentPost.EhrRusFmqd3f8d1m != null)
						{

						     direction.Add(new ActionARM(typeof(OpenVMPWaitingListAction)));
						}
						
						direction.Add(new ActionARM(typeof(AddConsiliumDataFormAction)));


						// Resulting order of additionalGroup in this branch: services, directions
						// container, appointments list, edit examination, the optional pregnant
						// dispensarisation, close event, info container, optional vision
						// diagnostics.
						additionalGroup.Add(new ActionARM(typeof(AddMedicalServicesDataFormAction)));
                        additionalGroup.Add(direction);
                        additionalGroup.Add(new ActionARM(typeof(PolyclinicAppointmenstListAction)));
						additionalGroup.Add(new ActionARM(typeof(EditMedicalExaminationDataDataFormAction)));

					    // Obstetrics contexts add the pregnant-dispensarisation action just before
					    // the close-event action.
					    if (context == "ObstetricsPolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace")
					    {
						    additionalGroup.Add(new ActionARM(typeof(CreatePregnantDispanserisationDataFormAction)));
						}


						additionalGroup.Add(new ActionARM(typeof(CloseEventDataFormAction)));
				        // The info container holds the OpenAmbulanceCard, patient archive and
				        // reports actions; here these live inside it rather than directly in
				        // additionalGroup as in the hospital branches.
				        var informationGroup = new ActionARM("Инфо", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Архив отделения", 26, 26));

				        informationGroup.Add(new ActionARM(typeof(OpenAmbulanceCardDataFormAction)));
						informationGroup.Add(new ActionARM(typeof(PatientArchiveDataFormAction)));
						informationGroup.Add(new ActionARM(typeof(ReportsSelectedObjectDataFormAction)));
                        additionalGroup.Add(informationGroup);

						if (VisionDiagnosticsClientModule.IsLoaded())
						    additionalGroup.Add(new ActionARM(typeof(VisionDiagnosticsDataFormAction)));
					}
					break;
            }
            
            // Both patterns receive the same four group objects in the order main, other,
            // additional, info; the diary pattern text is also passed as the first and third
            // argument of the form constructor.
            var patternDoctorDiary = new PatternARM(DoctorDiaryPattern.DoctorDiaryText, typeof(DoctorDiaryPattern))
            {
                mainGroup,
                otherGroup,
                additionalGroup,
                infoGroup
            };
            
            patternsCollection.Add(patternDoctorDiary);
            
            // Only the results pattern gets a name string and the eventKey; with the default null
            // eventKey it is still constructed.
            var patternDoctorResult = new PatternARM(ResultsPattern.ResultPatternText, typeof(ResultsPattern), "ResultsPattern", eventKey)
            {
                mainGroup,
                otherGroup,
                additionalGroup,
                infoGroup
            };

            patternsCollection.Add(patternDoctorResult);

            // The form receives the pattern list in insertion order: diary first, results second.
            var mainForm = new ArmDataForm(DoctorDiaryPattern.DoctorDiaryText,
                                           patternsCollection,
                                           DoctorDiaryPattern.DoctorDiaryText)
            {
                DataObject = baseObject,
                SchemaComponent = schemaComponent
            };

            // Only the obstetrics contexts request a save button on this form; the pregnancy card
            // form below sets it unconditionally.
            if (context == "ObstetricsPolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace")
                mainForm.needSaveButton = true;

            // Colours are chosen from the record's description name, which must match exactly; any
            // other type falls back to PapayaWhip and NavajoWhite. Example: an
            // "AKUZ.VACCINATION_EVENT" record gets RGB 230,240,230 as the new back colour and
            // 210,230,215 for actions, both fully opaque because three-argument FromArgb sets
            // alpha to 255.
            switch (baseObject.Description.Name)
            {
                case "AKUZ.VACCINATION_EVENT":
                    mainForm.NewBackColor = Color.FromArgb(230,240,230);
                    mainForm.ActionBackColor = Color.FromArgb(210,230,215);
                    break;
                case "AKUZ.TRAUMATOLOGY_CONSULTATION_EVENT":
                    mainForm.NewBackColor = Color.FromArgb(245, 238, 238);
                    mainForm.ActionBackColor = Color.FromArgb(240, 230, 230);
                    break;

                case "AKUZ.EMERGENCY_CALL_EVENT":
                    mainForm.NewBackColor = Color.MistyRose;
                    mainForm.ActionBackColor = Color.Pink;
                    break;
                case "AKUZ.EXAMINATION_BASE":
                    mainForm.NewBackColor = Color.SeaShell;
                    mainForm.ActionBackColor = Color.PeachPuff;
                    break;

                case "AKUZ.CONSCRIPT_CONSULTATION_EVENT":
                    mainForm.NewBackColor = Color.FromArgb(230, 235, 240);
                    mainForm.ActionBackColor = Color.FromArgb(220, 225, 235);
                    break;
                default:
                    mainForm.NewBackColor = Color.PapayaWhip;
                    mainForm.ActionBackColor = Color.NavajoWhite;
                    break;
            }

            return mainForm;
        }
        #region Карта беременной

        /// <summary>
        /// Builds the pregnancy card form. needDoctorDiary adds diary-related patterns and, in
        /// obstetrics contexts, switches between a full toolbar and a flat pregnancy-only action
        /// list. Unlike the diary form it reads no workplace attributes or ArmData.
        /// </summary>
        public static PregnancyArmDataForm PregnancyCardForm(BaseObject baseObject, VCLib.ISchemaComponent schemaComponent, string context, bool needDoctorDiary = false)
        {
	        var patternsCollection = new List<PatternARM>();
	        var contextMenuActions = new Dictionary<Type, List<Type>>();

	        var mainGroup = new ActionGroupARM("Основное");
	        var additionalGroup = new ActionGroupARM("Управление");
	        var infoGroup = new ActionGroupARM("Справочники");
	        var otherGroup = new ActionGroupARM("Дополнительно");
	        // A fifth group reserved for pregnancy actions is created here and passed to every
	        // pattern alongside the four standard groups.
	        var pregnancyGroup = new ActionGroupARM("Действия по беременности");

		    // Contexts not listed, including the non-obstetric polyclinic contexts, match no
		    // branch, which leaves every group empty while all patterns are still built.
		    switch (context)
		    {
			    // The four hospital contexts fill only the pregnancy group with three flat
			    // actions, regardless of needDoctorDiary; with needDoctorDiary true they therefore
			    // get diary and results pages whose other groups are empty.
			    case "ReceptionWorkSpace":
			    case "DivisionDoctorWorkSpace":
			    case "DivisionHeaderWorkSpace":
			    case "DutyDoctorWorkSpace":
				    {
						pregnancyGroup.Add(new ActionARM(typeof(OpenObstetricHospitalDataFormAction)));
						pregnancyGroup.Add(new ActionARM(typeof(PatientArchiveDataFormAction)));
						pregnancyGroup.Add(new ActionARM(typeof(ReportsSelectedObjectDataFormAction)));
				    }
				    break;
				case "ObstetricsPolyclinicWorkspace": 
				case "ObstetricsPolyclinicNurseWorkspace":
					{
						// With the diary enabled, obstetrics contexts get a polyclinic toolbar
						// similar to the diary form's, but recipes go into additionalGroup here
						// and the pregnancy actions are wrapped in a single dropdown.
						if (needDoctorDiary)
						{
							mainGroup.Add(new ActionARM(typeof(MedicalExaminationInPolyclinicDataFormAction)));
							mainGroup.Add(new ActionARM(typeof(RepeatedMedicalExaminationDataFormAction)));
							mainGroup.Add(new ActionARM(typeof(OpenAppointmentSelectorDataFormAction)));

							var recipeGroup = new ActionARM("Рецепты", ArmExtension.GetImageFromSvg("Resources.NewPoliclinic.Рецепты", 26, 26));
							recipeGroup.Add(new ActionARM(typeof(OpenRecipeAppointmentDataFormAction)));
							recipeGroup.Add(new ActionARM(typeof(OpenTreatmentAppointmentDataFormAction)));
							recipeGroup.Add(new ActionARM(typeof(OpenMilkRecipeDataFormAction)));

							additionalGroup.Add(recipeGroup);
							var direction = new ActionARM("Направления", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Направление", 26, 26));
							// Unlike the diary form, this directions container also holds the
							// appointments list and the direction to another LPU, and has no
							// consilium, palliative or VMP entry.
							direction.Add(new ActionARM(typeof(PolyclinicAppointmenstListAction)));
							direction.Add(new ActionARM(typeof(ReferralToAnotherLPUDataFormAction)));
							direction.Add(new ActionARM(typeof(OpenVaccinationAppointmentDataFormAction)));
							direction.Add(new ActionARM(typeof(CreateDirectionToAnotherLPUDataFormAction)));

							if (REKAuditLogClientModule.IsLoaded())
							{
								direction.Add(new ActionARM(typeof(REKRefferalDataFormAction)));
							}
							additionalGroup.Add(direction);
							additionalGroup.Add(new ActionARM(typeof(EditMedicalExaminationDataDataFormAction)));
							additionalGroup.Add(new ActionARM(typeof(CloseEventDataFormAction)));

							var informationGroup = new ActionARM("Инфо", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Архив отделения", 26, 26));

							informationGroup.Add(new ActionARM(typeof(OpenAmbulanceCardDataFormAction)));
							informationGroup.Add(new ActionARM(typeof(PatientArchiveDataFormAction)));
							informationGroup.Add(new ActionARM(typeof(ReportsSelectedObjectDataFormAction)));

							additionalGroup.Add(informationGroup);
							// The dropdown entry reuses the group caption and holds six pregnancy
							// actions; the action that sets the pregnancy standard appears only in
							// this variant.
							pregnancyGroup.Add(new ActionARM("Действия по беременности", ArmExtension.GetImageFromSvg("Resources.OperationBlock.PregnancyDropdown", 26, 26))
							                   {
								                   new ActionARM(typeof(SetPregnancyStandartDataFormAction)),
								                   new ActionARM(typeof(OpenObstetricHospitalDataFormAction)),
								                   new ActionARM(typeof(OpenPrenatalScreeningDataFormAction)),
								                   new ActionARM(typeof(FillPregnancyDataFormAction)),
								                   new ActionARM(typeof(SetPregnancyEndDataFormAction)),
								                   new ActionARM(typeof(TakePatientResponsibilityDataFormAction)),
							                   });

							// An ActionARM with an empty caption and an image serves as an unnamed
							// container for five further actions: sick leave, medical services,
							// diagnostics, med-doc appointment and MSE referral.
							additionalGroup.Add(new ActionARM("", ArmExtension.GetImageFromSvg("Resources.OperationBlock.Дополнительно", 26, 26))
							{
								new ActionARM(typeof(SickLeaveDataFormAction)),
								new ActionARM(typeof(AddMedicalServicesDataFormAction)),
								new ActionARM(typeof(AddDiagnosticsDataFormAction)),
								new ActionARM(typeof(OpenMedDocAppointmentDataFormAction)),
								new ActionARM(typeof(MSEReferralDataFormAction)),

							});
						}
						else
						{
							// Without the diary, the same contexts get a flat list of seven
							// pregnancy actions, including reports and patient archive, and no
							// main, recipe or directions actions.
							pregnancyGroup.Add(new ActionARM(typeof(OpenObstetricHospitalDataFormAction)));
							pregnancyGroup.Add(new ActionARM(typeof(OpenPrenatalScreeningDataFormAction)));
							pregnancyGroup.Add(new ActionARM(typeof(FillPregnancyDataFormAction)));
							pregnancyGroup.Add(new ActionARM(typeof(SetPregnancyEndDataFormAction)));
							pregnancyGroup.Add(new ActionARM(typeof(TakePatientResponsibilityDataFormAction)));
							pregnancyGroup.Add(new ActionARM(typeof(ReportsSelectedObjectDataFormAction)));
							pregnancyGroup.Add(new ActionARM(typeof(PatientArchiveDataFormAction)));
						}
                    }
			        break;
		    }


		    // Pattern order sets the list handed to the form: with needDoctorDiary and an
		    // obstetrics context it is diary, consultations, results, anamnesis, dispensarisation,
		    // risks, standard routes, seven in all; a hospital context gives six, skipping
		    // consultations; needDoctorDiary false gives only the last four.
		    if (needDoctorDiary)
		    {
				var patternDoctorDiary = new PatternARM(DoctorDiaryPattern.DoctorDiaryText, typeof(DoctorDiaryPattern))
				{
					mainGroup,
					otherGroup,
					additionalGroup,
					infoGroup,
					pregnancyGroup
				};
				patternsCollection.Add(patternDoctorDiary);
			    if (context == "ObstetricsPolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace")
			    {
				    // The consultations pattern reuses the DoctorDiaryPattern type with a
				    // different text.
				    var patternMedicalExaminationConsult = new PatternARM(DoctorDiaryPattern.ConsultationsText, typeof(DoctorDiaryPattern))
						{
							mainGroup,
							otherGroup,
							additionalGroup,
							infoGroup,
							pregnancyGroup
						};
					patternsCollection.Add(patternMedicalExaminationConsult);
			    }

				// Unlike in the diary form, the results pattern here gets no name string or
				// eventKey.
				var patternDoctorResult = new PatternARM(ResultsPattern.ResultPatternText, typeof(ResultsPattern))
				{
					mainGroup,
					otherGroup,
					additionalGroup,
					infoGroup,
					pregnancyGroup
				};
				patternsCollection.Add(patternDoctorResult);
			}
			// These four pregnancy patterns are added for every context and flag value, after any
			// diary-related patterns.
			var mainPregnantCardPattern = new PatternARM(PregnantAnamnesisPattern.PregnantAnamnesisPatternText, typeof(PregnantAnamnesisPattern))
			{
				mainGroup,
				otherGroup,
				additionalGroup,
				infoGroup,
				pregnancyGroup
			};
			patternsCollection.Add(mainPregnantCardPattern);
			var pregnantDispanserisationPattern = new PatternARM(PregnantDispanserisationDataFormPattern.PregnantDispanserisationDataFormPatternText, typeof(PregnantDispanserisationDataFormPattern))
			{
				mainGroup,
				otherGroup,
				additionalGroup,
				infoGroup,
				pregnancyGroup
			};
			patternsCollection.Add(pregnantDispanserisationPattern);
			var pregnantRisksPattern = new PatternARM(PregnantRisksPattern.PregnantRisksPatternText, typeof(PregnantRisksPattern))
			{
				mainGroup,
				otherGroup,
				additionalGroup,
				infoGroup,
				pregnancyGroup
			};
			patternsCollection.Add(pregnantRisksPattern);
			var pregnantStandartRoutesDataFormPattern = new PatternARM(PregnantStandartRoutesDataFormPattern.PregnantStandartRoutesDataFormPatternText, typeof(PregnantStandartRoutesDataFormPattern))
			{
				mainGroup,
				otherGroup,
				additionalGroup,
				infoGroup,
				pregnancyGroup
			};
			patternsCollection.Add(pregnantStandartRoutesDataFormPattern);

			// The dispensarisation pattern text is passed as both text arguments, and both colours
			// are LavenderBlush, so the card has the same tint whatever the record type; the save
			// button is always on.
			var mainForm = new PregnancyArmDataForm(PregnantDispanserisationDataFormPattern.PregnantDispanserisationDataFormPatternText,
				patternsCollection,
				PregnantDispanserisationDataFormPattern.PregnantDispanserisationDataFormPatternText)
			{
				DataObject = baseObject,
				SchemaComponent = schemaComponent,
				NewBackColor = Color.LavenderBlush,
				ActionBackColor = Color.LavenderBlush,
				needSaveButton = true,
			};
			return mainForm;
        }
        #endregion
    }
}
