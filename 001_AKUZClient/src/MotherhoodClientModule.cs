/*
 * Links the AKUZ object types named below to their editing forms on the client. The module claims
 * the same list of "COMMAND_OPEN_FORM" keys for both processing and notification. The real work
 * happens in Notify, after an open-form process has run. There it keeps the process off the server
 * and chooses a form class from the object's type name, and for two types also from the "Context"
 * parameter. It then binds the object and the module to that form and adds a nested open-form
 * process that carries it. A new pregnancies-information record without a number is first given
 * one from its parent event's collection.
 */
using System;
using System.Collections.Generic;

using VCLib.Client;
using PriteTra.Common;
using VCLib.Common;
using VCLib;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using VCLib.Crypto;

using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using FIAS.Entities;

using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Модуль обработки данных о беременных женщинах
    /// </summary>
    internal class MotherhoodClientModule : ClientModuleBase
    {
        /// <summary>
        /// Ключ модуля
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "MotherhoodClientModule");

        ////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Возвращает признак загружен ли модуль
        /// </summary>
        public static bool IsLoaded()
        {
            // Works only through the static Key, so it answers for this module type even when no
            // instance is at hand. Changing Key changes which registration this checks.
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }
        /// <summary>
        /// Возвращает ключи процессов, которые обрабатывает модуль
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base class list and adds one key per type name. These 34 names match
            // GetNotifyKeys and the cases in Notify. A new form type needs an entry in all three
            // places, or it will either never reach Notify or reach it with no form to open.
            var processes = base.GetProcessKeys();
            // Each key pairs the process name "COMMAND_OPEN_FORM" with an object type name. Notify
            // later reads the same name back from the object's Description.Name.
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BIOCHEMICAL_BLOOD_ANALYSIS"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_PREVENTIVE_PREPARATION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FIRST_SURVEY_OF_PREGNANT"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FLUOROGRAPHY_FAMILY_MEMBERS"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.GENERAL_BLOOD_ANALYSIS"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.GENERAL_URINE_ANALYSIS"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOTHERHOOD_EVENT"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.NEWBORN_INFORMATION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANCIES_INFORMATION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SEROLOGY"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SMEAR_ON_FLORA"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONCOCYTOLOGY_SMEAR_TEST"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BACTERIAL_INOCULATION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.STI_SCREENING"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.COAGULATION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_LOCATION_HISTORY"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_INFORMATION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_RISK_FACTORS"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PROBLEMS_OF_PREGNANCY"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.NEWBORN_CARE"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXTRAGENITAL_DISEASES"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_DIAGNOSTIC_EXAMINATION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_RISK_ASSESSMENT"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_RECOMENDATIONS"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OBSTETRIC_SURVEY"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_RESEARCH_RESULT"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_ANTI_RHESUS_IG"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_ALLERGIC_ANAMNESIS"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HIGH_OBSTETRIC_RISK"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UTERUS_SCAR_INFORMATION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONTRACEPTION"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_VACCINATIONS_INFO"));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILD_INFO"));
            return processes;
        }
        /// <summary>
        /// Возвращает ключи нотификаций
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            // Mirrors GetProcessKeys entry for entry, appended to the base notify keys. A type
            // missing here would still be claimed for processing, but Notify would not be called
            // for it.
            var notifyKeys = base.GetNotifyKeys();
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BIOCHEMICAL_BLOOD_ANALYSIS"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_PREVENTIVE_PREPARATION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FIRST_SURVEY_OF_PREGNANT"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FLUOROGRAPHY_FAMILY_MEMBERS"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.GENERAL_BLOOD_ANALYSIS"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.GENERAL_URINE_ANALYSIS"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOTHERHOOD_EVENT"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.NEWBORN_INFORMATION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANCIES_INFORMATION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SEROLOGY"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SMEAR_ON_FLORA"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONCOCYTOLOGY_SMEAR_TEST"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BACTERIAL_INOCULATION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.STI_SCREENING"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.COAGULATION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_LOCATION_HISTORY"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_INFORMATION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_RISK_FACTORS"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PROBLEMS_OF_PREGNANCY"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.NEWBORN_CARE"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXTRAGENITAL_DISEASES"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_DIAGNOSTIC_EXAMINATION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_RISK_ASSESSMENT"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_RECOMENDATIONS"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OBSTETRIC_SURVEY"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_RESEARCH_RESULT"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_ANTI_RHESUS_IG"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_ALLERGIC_ANAMNESIS"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HIGH_OBSTETRIC_RISK"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UTERUS_SCAR_INFORMATION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONTRACEPTION"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_VACCINATIONS_INFO"));
            notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILD_INFO"));

            // The returned list holds the base keys first, then the 34 added here, in this order.
            return notifyKeys;
        }
        /// <summary>
        /// Вызывается при уведомлении о процессе
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Handles only the After stage of an open-form process. Every other stage and process
            // name passes through untouched.
            if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
            {
                // The "as" cast gives null for an object that is not a BaseObject. Such a process
                // then gets no form and keeps its server flag.
                var obj = process.Object as BaseObject;

                if (obj != null)
                {
                    // Set before the switch, so every BaseObject process that reaches here stays
                    // off the server. This holds even when no case matches and no form is opened.
                    process.SendOnServer = false;

                    IForm form = null;
                    // Null when the process has no "Context" parameter or it is not a string. Only
                    // two cases below read it.
                    String par = process.GetParameter("Context") as String;
                    // Matches on the exact object type name. A name with no case leaves form null,
                    // so nothing is opened.
                    switch (obj.Description.Name)
                    {
                        case "AKUZ.BIOCHEMICAL_BLOOD_ANALYSIS": form = new BiochemicalBloodAnalysisForm(); break;
                        case "AKUZ.CHILDBIRTH_PREVENTIVE_PREPARATION": form = new ChildbirthPreventivePreparationForm(); break;
                        case "AKUZ.FIRST_SURVEY_OF_PREGNANT": form = new FirstSurveyOfPregnantForm(); break;
                        case "AKUZ.FLUOROGRAPHY_FAMILY_MEMBERS": form = new FluorographyFamilyMembersForm(); break;
                        case "AKUZ.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE": form = new EpicrisisOfPrenatalMaternityLeaveForm(); break;
                        case "AKUZ.GENERAL_BLOOD_ANALYSIS": form = new GeneralBloodAnalysisForm(); break;
                        case "AKUZ.GENERAL_URINE_ANALYSIS": form = new GeneralUrineAnalysisForm(); break;
                        case "AKUZ.MOTHERHOOD_EVENT":
                            // With "HusbandInformation" the husband form opens. With
                            // "showAllEnent" or "operator_event_form" the pregnant card opens. Any
                            // other context, null included, opens nothing for this type.
                            if (par == "HusbandInformation") form = new HusbandInformationForm();
                            else if (par == "showAllEnent" || par == "operator_event_form") form = new PregnantCardForm();
                            break;
                        case "AKUZ.NEWBORN_INFORMATION": form = new NewbornInformationForm(); break;
                        case "AKUZ.PREGNANCIES_INFORMATION":
                            {
                                // Direct cast, which relies on the type name matching the
                                // PREGNANCIES_INFORMATION class. A mismatch would throw
                                // InvalidCastException here.
                                var rec = (PREGNANCIES_INFORMATION)obj;

                                // Only a new record whose Number is still null is numbered.
                                // Existing records, and new ones that already have a number, keep
                                // it.
                                if (rec.IsNew && rec.Number.IsNull)
                                {
                                    // Replaces any earlier fetch attributes with a single path. It
                                    // runs from the record to its motherhood event and on to that
                                    // event's pregnancies collection, so the fetch below loads the
                                    // siblings.
                                    rec.FetchAttributes = new PriteTra.Expression.PathsCollection();
                                    rec.FetchAttributes.Add(new PriteTra.Expression.Path(PREGNANCIES_INFORMATION.sipMotherhoodEvent, MOTHERHOOD_EVENT.sicPregnanciesInformations));

                                    // The fetch must run before the count is read, or the
                                    // collection below may not be loaded.
                                    rec.Fetch(false);

                                    // The number is the size of the fetched collection. For
                                    // example, if the event's collection holds 3 records after the
                                    // fetch, Number becomes 3.
                                    rec.Number.Value = rec.MotherhoodEvent.PregnanciesInformations.Count;
                                }

                                // This form is created whether or not numbering took place above.
                                form = new PregnanciesInformationForm(); 
                                break;
                            }
                        case "AKUZ.SEROLOGY": form = new SerologyForm(); break;
                        case "AKUZ.SMEAR_ON_FLORA": form = new SmearOnFloraForm(); break;
                        case "AKUZ.ONCOCYTOLOGY_SMEAR_TEST": form = new OncocytologySmearTestForm(); break;
                        case "AKUZ.BACTERIAL_INOCULATION": form = new BacterialInoculationForm(); break;
                        case "AKUZ.STI_SCREENING": form = new StiScreeningForm(); break;
                        case "AKUZ.COAGULATION": form = new CoagulationForm(); break;
                        case "AKUZ.PREGNANT_LOCATION_HISTORY": form = new PregnantLocationHistoryForm(); break;
                        case "AKUZ.CHILDBIRTH_INFORMATION": form = new ChildbirthInformationForm(); break;
                        case "AKUZ.PREGNANT_RISK_FACTORS": form = new PregnantRiskFactorsForm(); break;
                        case "AKUZ.EXTRAGENITAL_DISEASES": form = new ExtragenitalDiseasesForm(); break;
                        case "AKUZ.PROBLEMS_OF_PREGNANCY": form = new ProblemsOfPregnancyForm(); break;
                        case "AKUZ.NEWBORN_CARE": form = new NewbornCareForm(); break;
                        case "AKUZ.PREGNANT_DIAGNOSTIC_EXAMINATION": form = new PregnantDiagnosticExaminationForm(); break;
                        case "AKUZ.PREGNANT_RISK_ASSESSMENT": 
                            // Any context but "Pulmology", null included, opens the risk
                            // assessment form. With "Pulmology" no form is opened, though the
                            // process still stays off the server.
                            if (par != "Pulmology") form = new PregnantRiskAssessmentForm();
                            break;
                        case "AKUZ.PREGNANT_RECOMENDATIONS": form = new PregnantRecomendationsForm(); break;
                        case "AKUZ.PREGNANT_RESEARCH_RESULT": form = new PregnantResearchResultForm(); break;
                        case "AKUZ.PREGNANT_ANTI_RHESUS_IG": form = new PregnantAntiRhesusIgForm(); break;
                        case "AKUZ.PREGNANT_ALLERGIC_ANAMNESIS": form = new PregnantAllergicAnamnesisForm(); break;
                        case "AKUZ.HIGH_OBSTETRIC_RISK": form = new HighObstetricRiskForm(); break;
                        case "AKUZ.UTERUS_SCAR_INFORMATION": form = new UterusScarInformationForm(); break;
                        case "AKUZ.CONTRACEPTION": form = new ContraceptionForm(); break;
                        case "AKUZ.PREGNANT_VACCINATIONS_INFO": form = new PregnantVaccinationsInfoForm(); break;
                        case "AKUZ.CHILD_INFO": form = new ChildInfoForm(); break;
                    }
                    // A null form here means an unmatched type or context. No nested process is
                    // added in that case.
                    if (form != null)
                    {
                        // The form edits the object from the process itself, not a copy made here.
                        // For pregnancies information that object already carries the number set
                        // above.
                        form.Data = obj;
                        // Gives the form a link back to this module as its schema component.
                        form.SchemaComponent = this;
                        // Adds a new "COMMAND_OPEN_FORM" process that carries the form as its
                        // object to the current process. That new process, not the current one, is
                        // what opens the form.
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                }
            }
        }
        /// <summary>
        /// Инициализация модуля
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
        }
    }
}
