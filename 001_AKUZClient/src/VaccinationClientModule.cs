/*
 * Chooses editing forms for vaccination-related entities and drives the data-entry loop for
 * immunoprophylaxis. InitializeModule reads a feature flag and adds a menu command. Prepare
 * handles that command by searching for an ambulance card again and again and opening each one in
 * the Vaccination context. Notify intercepts COMMAND_OPEN_FORM before it runs for the entities
 * listed in GetNotifyKeys, and picks a form from the Context parameter and the object's type.
 * CanLoad loads six vaccine library entries into static fields, which Notify later attaches to new
 * Mantu and BCG records; DefineCommands trims the commands offered for transfer records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.UI;
using PriteTra.Entity;
using PriteTra.Data;
using PriteTra.DbProcessing;
using PriteTra.Entity.Administration;
using PriteTra.Entity.AdministrationManagement;
using PriteTra.Entity.Catalog;
using PriteTra.Entity.Compatibility;
using PriteTra.Entity.Personnel;
using PriteTra.Entity.Print;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Crash;
using APXUDataGrid;
using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using AKUZ.Entities;
using VCLib.Expressions;
using PriteTra.Client.ClientModules.Dialogs;
using PriteTra.Client.Iterators;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    class VaccinationClientModule: ClientModuleBase, ILoadableClientModule, ICommandsProvider
    {
        #region Идентификатор модуля

        public static ComponentKey Key = new ComponentKey("AKUZ", "VaccinationClientModule");

        #endregion
        /// <summary>
        /// Filled by CanLoad, each with the VACCINE_LIBRARY row whose code has the same digits as
        /// the field name; they stay null until CanLoad has found all six. Notify reads vl2802 and
        /// vl0101 when it prepares new Mantu and BCG records.
        /// </summary>
        static internal VACCINE_LIBRARY vl2801, vl2802, vl2803, vl0101, vl0102, vl0103;

        internal const string VaccinationTransferProcessName = "VaccinationTransferProcessName";
        internal const string VaccinationTransferCaption = "Перенести в свою МО";
        internal const string VaccinationTransferHistoryProcessName = "VaccinationTransferHistoryProcessName";
        internal const string VaccinationTransferHistoryCaption = "История переносов";

        /// <summary>
        /// Static, so all instances share the flag; InitializeModule only ever sets it to true,
        /// never back to false.
        /// </summary>
        public static bool VaccinationExaminationEnabled = false;

        #region Переопределение виртуальных методов

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Any non-null entry under this key turns the flag on; the entry's value itself is not
            // inspected.
            if (features["VaccinationExaminationEnabled"] != null)
            {
                VaccinationExaminationEnabled = true;
            }

            commands.GetCollectionForMenu("Ввод данных").AddToMenu(new ProcessCommand("Ввод данных по иммунопрофилактике", "InoculationOperator"));
        }

        /// <summary>
        /// For the entities listed here the framework calls Notify on their COMMAND_OPEN_FORM
        /// processes, and Notify is where the form for them is chosen.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> res = base.GetNotifyKeys();
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", RTV_LINK_VG._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATION_LINK._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATION_CARD_RECORD._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_VACCINATION._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", REACTIONS_ON_VACCINATION._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", BCG_RESULT._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", SCHEDULED_VACCINATION._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATION_IMMUNITY._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_DRUG_INFO._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_CHRONIC_DISEASE._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_RECORD._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_DOCTOR_OBSERVATION._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_PATIENT_OBSERVATION._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_PREGNANCY_INFO._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_PREGNANCY_EXAM._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_PREGNANCY_CHILD._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_PREGNANCY_CHILD_ANOMALY._Entity));
            return res;
        }

        /// <summary>
        /// Registers InoculationOperator, which Prepare handles, together with COMMAND_OPEN_FORM
        /// keys for the vaccination entities.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("InoculationOperator", null));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", RTV_LINK_VG._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATION_LINK._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATION_CARD_RECORD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_VACCINATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", REACTIONS_ON_VACCINATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", BCG_RESULT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SCHEDULED_VACCINATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATION_IMMUNITY._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_DRUG_INFO._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_CHRONIC_DISEASE._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_RECORD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_REGISTRY_OBSERVATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_PREGNANCY_INFO._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_PREGNANCY_EXAM._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_PREGNANCY_CHILD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", VACCINATED_PREGNANCY_CHILD_ANOMALY._Entity));
            return keys;
        }
        #endregion
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            IForm form = null;
            BaseObject baseObject = process.Object as BaseObject;
            if (process.Name == "InoculationOperator")
            {
                process.SendOnServer = false;

                
                AMBULANCE_CARD amb_card = null;
                // Loops until the search form returns no card. Each chosen card is opened in the
                // Vaccination context, which Notify turns into an InoculationForm, and then the
                // search opens again, so several patients can be handled in one run.
                do
                {
                    var findProcess = OpenFormProcess.Create(new VaccinationFindCardForm("VaccinationAC") { SchemaComponent = this }, true);
                    amb_card = findProcess.Run()[findProcess] as AMBULANCE_CARD;
                    if (amb_card != null)
                    {
                        OpenFormProcess.Run(amb_card, true, "Vaccination");
                    }
                }
                while (amb_card != null);
                process.SendOnServer = false;
            }


            if (form != null)
            {
                form.Data = baseObject;
                form.SchemaComponent = this;
                process.Add(new Process("COMMAND_OPEN_FORM", form));
                process.SendOnServer = false;
            }
        }

        /// <summary>
        /// Only the Before stage of COMMAND_OPEN_FORM is handled. A form is chosen first by
        /// context, then by the object's type; when a form results, a nested open-form process is
        /// added and the outer process stays on the client. When no form is chosen, the process is
        /// left unchanged.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before && process.Name == "COMMAND_OPEN_FORM")
            {
                
                string context = process.GetParameter("Context") as string;
                if (process.Object is BaseObject)
                {
                    IForm form = null;
                    BaseObject obj = (BaseObject)process.Object;
                    if (context == "Inoculation")
                    {
                        if (obj is AMBULANCE_CARD)
                        {
                            // VaccinationSelectForm is built only when the process carries a
                            // DataObject under VaccinationsFromLpu; otherwise no form is chosen
                            // here.
                            object o1 = process.GetDataValue("VaccinationsFromLpu");
                            if (o1 is DataObject)
                            {
                                form = new VaccinationSelectForm((DataObject)o1);
                            }
                        }
                    }
                    else if (context == "Vaccination")
                    {
                        if (obj is AMBULANCE_CARD)
                        {
                            // Either parameter may be absent, and the as casts then pass null into
                            // InoculationForm.
                            AMBULANCE_CARD_RECORD me = process.GetParameterValue("medical_examination") as AMBULANCE_CARD_RECORD;
                            AMBULANCE_EVENT ae = process.GetParameterValue("ambulance_event") as AMBULANCE_EVENT;
                            form = new InoculationForm(me, ae);

                        }
                    }
                    else if (context == "VaccinationAC")
                    {
                        // Only new cards are handled in this context; an existing card opens no
                        // form from this module.
                        if (obj is AMBULANCE_CARD && obj.IsNew)
                        {
                            AMBULANCE_CARD ac = (AMBULANCE_CARD)obj;
                            if (ac.Number.IsNull)
                            {
                                // The number is generated only when the card has none yet. It is
                                // built from the LPU's name and display formats, the current date
                                // from LocalConfiguration and the code of the card's LPU.
                                ac.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity,
                                    LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                    LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                    LocalConfiguration.GetDateTime(),
                                    ac.CardLpu.Code.Value);

                            }
                            if (ac.Patient == null)
                            {
                                // A patient is created in the card's own apartment and the card is
                                // added to its AmbulanceCards, so both sides of the link exist
                                // before the form opens.
                                ac.Patient = (PATIENT)ac.Apartment.GetInstance(PATIENT._Entity, true);
                                ac.Patient.AmbulanceCards.Add(ac);
                            }
                            form = new AmbulanceCardForm();
                        }
                    }
                    else if (context == "ScheduledVaccinations")
                    {
                        if (obj is AMBULANCE_CARD)
                        {
                            form = new ScheduledVaccinationForm();
                        }
                    }

                    // This type chain runs whatever the context. The context branches above choose
                    // forms only for AMBULANCE_CARD, which none of these branches tests, so for
                    // every other type the type alone decides.
                    if (obj is BCG_RESULT)
                    {
                        form = new BcgDermalAffectForm();
                    }
                    else if (obj is REACTIONS_ON_VACCINATION)
                    {
                        form = new ReactionOnVacctinationForm();
                    }
                    else if (obj is MANTU_ACCEPT && context == null)
                    {
                        if (obj.IsNew)
                        {
                            // A vaccine drug is preset only when exactly one drug has TypeDrug
                            // equal to 1. Top = 2 is enough to tell one match from several: with 0
                            // or 2 rows the field is left as it was.
                            Query q = new Query(VACCINE_DRUG._Entity);
                            q.Top = 2;
                            q.Condition = new Criterion(new Path(VACCINE_DRUG.sichTypeDrug), new ConstOperand(1));
                            QueryResult qr = q.Run();
                            if (qr.Count == 1) { ((MANTU_ACCEPT)obj).VaccineDrug = (VACCINE_DRUG)qr[0]; }
                            // One link to the 2802 entry loaded by CanLoad is added, and only when
                            // the record has no links yet, so a record that already has links is
                            // left alone.
                            if (((MANTU_ACCEPT)obj).VaccinationLinkLibrarys.Count == 0)
                            {
                                VACCINATION_LINK_LIBRARY vl = (VACCINATION_LINK_LIBRARY)((MANTU_ACCEPT)obj).VaccinationLinkLibrarys.AddNewChild();
                                vl.VaccineLibrary = vl2802;
                            }
                        }
                        form = new VaccinationMantuFormNew(process.GetParameter("ambulance_event") as AMBULANCE_EVENT);
                    }
                    else if (obj is VACCINATION_CANCEL)
                    {
                        
                        // In the TreatmentRoom context no form is chosen here for a cancellation.
                        if (context != "TreatmentRoom")
                        {
                            form = new VacctinationCancelConstantForm();
                        }
                    }
                    else if (obj is VACCINATION_LINK_VTYPE)
                    {
                        form = new MedOtvodLinkLibraryTypeForm();
                    }
                    else if (obj is VACCINATION_IMMUNITY)
                    {
                        form = new VaccinationImmunityForm();
                    }
                    else if (obj is RTV_LINK_VG)
                    {
                        form = new RoutetovacctinationLinkLibraryForm();
                    }
                    else if (obj is SCHEDULED_VACCINATION)
                    {
                        form = new ScheduledVaccinationForm();
                    }
                    else if (obj.DataName == INOCULATION_ACCEPT._Entity)
                    {
                        // ИК.5. Первичный прием по вопросам иммунопрофилактики
                        if (context == null)
                        {
                            // Inoculation accepts are matched by entity name rather than by type,
                            // and a form opens only when there is no context.
                            form = new VacctinationPreventNewForm(process.GetParameter("ambulance_event") as AMBULANCE_EVENT);
                        }
                    }
                    else if (obj.DataName == BCG_ACCEPT._Entity && context == null)
                    {
                        if (obj.IsNew)
                        {
                            // As for Mantu, a new BCG record with no links gets one that points at
                            // the 0101 entry.
                            if (((BCG_ACCEPT)obj).VaccinationLinkLibrarys.Count == 0)
                            {
                                VACCINATION_LINK_LIBRARY vl = (VACCINATION_LINK_LIBRARY)((BCG_ACCEPT)obj).VaccinationLinkLibrarys.AddNewChild();
                                vl.VaccineLibrary = vl0101;
                            }

                        }
                        form = new BcgInputAcceptForm(process.GetParameter("ambulance_event") as AMBULANCE_EVENT);
                    }
                    else if (obj is VACCINATION_LINK_LIBRARY)
                    {
                        // In any other context no form is chosen for a link library object.
                        if (context == "ConstantMedOtvod")
                        {
                            form = new MedOtvodLinkLibraryTypeForm();
                        }
                    }
                    else if (obj is ROUTE_TO_VACCINATION)
                    {
                        // Only these three doctor contexts open RouteToVaccinationForm; other
                        // contexts choose no form.
                        if (context == "doctor" || context == "doctorform" || context == "doctor_self_event_form")
                        {
                            form = new RouteToVaccinationForm();
                        }
                    }
                    else if (obj is VACCINATED_REGISTRY_DRUG_INFO)
                    {
                        form = new VaccinatedRegistryDrugInfoForm();
                    }
                    else if (obj is VACCINATED_REGISTRY_DOCTOR_OBSERVATION)
                    {
                        form = new VaccinatedRegistryDoctorObservationForm();
                    }
                    else if (obj is VACCINATED_REGISTRY_PATIENT_OBSERVATION)
                    {
                        form = new VaccinatedRegistryPatientObservationForm();
                    }
                    else if (obj is VACCINATED_PREGNANCY_INFO)
                    {
                        form = new VaccinatedPregnancyInfoForm();
                    }
                    
                    else if (obj is VACCINATED_PREGNANCY_EXAM)
                    {
                        form = new VaccinatedPregnancyExamForm();
                    }
                    else if (obj is VACCINATED_PREGNANCY_CHILD)
                    {
                        form = new VaccinatedPregnancyChildForm();
                    }
                    else if (obj is VACCINATED_PREGNANCY_CHILD_ANOMALY)
                    {
                        form = new VaccinatedPregnancyChildAnomalyForm();
                    }
                    else if (obj is VACCINATED_REGISTRY_RECORD)
                    {
                        form = new VaccinatedRegistryForm();
                    }
                    // Data and SchemaComponent are set before the nested process is queued, so the
                    // form edits this object under this module.
                    if (form != null)
                    {
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                        process.SendOnServer = false;
                    }

                }


            }
        }

        /// <summary>
        /// Loads the six vaccine library entries the module depends on. Any count other than six
        /// shows a warning and returns false, and the static fields are then left unassigned.
        /// </summary>
        public bool CanLoad()
        {
            // pc starts empty and stays empty when DataVaccinationNext declares no required
            // attributes.
            PathsCollection pc = new PathsCollection();
            IAttributeDescription atdV = BaseObject.GetAttributeDescription(
                BaseObject.GetObjectDescription(VACCINATION_LINK_LIBRARY._Entity),
                new Path(VACCINATION_LINK_LIBRARY.siaDataVaccinationNext)
            );
            if (atdV.RequiredAttributes != null)
            {
                // A clone of the attributes required through VACCINATION_LINK.sipVaccineLibrary is
                // added to the return attributes below, so the loaded entries carry the attributes
                // DataVaccinationNext declares as required.
                pc = (PathsCollection)atdV.RequiredAttributes.GetCollection(VACCINATION_LINK.sipVaccineLibrary).Clone();
            }
            Query q = new Query(VACCINE_LIBRARY._Entity);
            // Top = 6 matches the six codes in the In condition, so a complete reference book
            // yields exactly six rows.
            q.Top = 6;
            q.ReturnAttributes = new PathsCollection(VACCINE_LIBRARY.siaCode);
            q.ReturnAttributes.Add(VACCINE_LIBRARY.sipVaccineType);
            q.ReturnAttributes.Add(pc);
            q.Condition = new Criterion(new Path(VACCINE_LIBRARY.siaCode), new ConstOperand(new string[] { "2801", "2802", "2803", "0101", "0102", "0103" }), CriterionOperator.In);
            
            QueryResult qr = q.Run();
            if (qr.Count != 6)
            {
                MessageBox.Show("Поврежден справочник по вакцинопрофилактике.", "VaccinationClientModule", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                foreach (VACCINE_LIBRARY vl in qr)
                {
                    // Each code fills the static field with the same digits; the In condition lets
                    // only these six codes into the result.
                    switch (vl.Code.Value)
                    {
                        case "2801": vl2801 = vl; break;
                        case "2802": vl2802 = vl; break;
                        case "2803": vl2803 = vl; break;
                        case "0101": vl0101 = vl; break;
                        case "0102": vl0102 = vl; break;
                        case "0103": vl0103 = vl; break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Acts only on VACCINATION_ACCEPT_TRANSFER; the commands for every other object are left
        /// untouched.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is VACCINATION_ACCEPT_TRANSFER)
            {
                // Неактуально еще на этапе модели, но временная затычка.
                collection.RemoveByName("Новый");


                // Можем (почти) всегда открываться, но не удалять новую запись
                if (context != "DeleteObjects")
                {
                    collection.RemoveByName("Удалить");
                }
            }
        }
    }
}
