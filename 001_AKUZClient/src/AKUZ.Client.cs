/*
 * Defines three client modules that plug sports-medicine, traffic-police certificate and
 * object-list screens into the client shell. Each module extends the base lists from
 * GetProcessKeys and GetNotifyKeys with process names, some paired with an entity name. Prepare
 * and Notify then branch on those same names. Prepare handles the registered processes directly,
 * while Notify reacts at the After stage of COMMAND_OPEN_FORM. There, a module picks a form class
 * from the object's entity name, attaches the object and itself, and adds a nested
 * COMMAND_OPEN_FORM process carrying that form.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Client.ClientModules;
using PriteTra.Common.UI;
using PriteTra.Common.Filter;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.WinForms;
using PriteTra.UI.VisualComponents;
using PriteTra.UI.WinForms.VisualComponents;
using PriteTra.Expression;

using VCLib.Common;
using VCLib.Client;
using VCLib.AuxiliaryOperations;
using VCLib.WinForms.Controls;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra;
using AKUZ.Client.SmartOperator;
using PriteTra.Client;
using PriteTra.Client.Utils;
using VCLib;
using EHR.Client;
using VCLib.SDProcessing;
using SELSARIA.Client;
using AKUZ.Common;
using VMP.Client;
using VCLib.Diagnostics;
using VCLib.Server.CommonOperations;
using AKUZ.Commands;

namespace AKUZ.Client
{
//-- ClientModule SmartOperatorClientModule --
    internal class SmartOperatorClientModule : ClientModuleBase
    {
        /// <summary>
        /// Identifies the module to ClientModulesProcessor; IsLoaded asks whether a module with
        /// this key is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "SmartOperatorClientModule");

        /// <summary>
        /// Registers no menu commands; the module only serves the OpenObjectsList process.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
          
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            // A null entity registers the process by name alone, not tied to any entity type.
            keys.Add(new ProcessKey("OpenObjectsList", null));
            return keys;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }
   
        /// <summary>
        /// OpenObjectsList is handed to AdministratorClientModule with this module as owner, and
        /// the early return skips base.Prepare for it; every other process name falls through to
        /// the base implementation.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "OpenObjectsList")
            {
                AdministratorClientModule.OpenObjectList(process, this);
                return;
            }
            base.Prepare(process, processOutput);
        }
    }

//-- ClientModule SportsMedicineClientModule --
    internal class SportsMedicineClientModule : ClientModuleBase, ICommandsProvider
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "SportsMedicineClientModule");

        /// <summary>
        /// Context string matched in Notify to choose sports-medicine forms; the suffixed value
        /// Context + "_ExaminationView" selects the read-only examination view instead.
        /// </summary>
        public const string Context = "SportsMedicine";
        internal static bool IsLoaded
        {
            get
            {
                return ClientModulesProcessor.IsModuleLoaded(Key);
            }
        }

 
        /// <summary>
        /// Builds four list commands under the Статистика &gt; Спортивная медицина submenu. p is
        /// reassigned to a fresh object before each command, so later assignments never touch the
        /// parameters an earlier command was built from.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection c = commands.GetCollectionForMenu("Статистика").GetCollection("Спортивная медицина");

            StandardListFormParameters p = new StandardListFormParameters();
            p.Caption = "Спортивные мероприятия";
            p.Entity = SPORTS_ACTIVITY._Entity;
            // This list uses "operator" rather than Context, so the Notify branch keyed on Context
            // does not apply to it; SPORTS_ACTIVITY forms are opened by Prepare, which ignores
            // context.
            p.Context = "operator";
            p.MultiSelect = false;
            RootCommand rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));            
            c.Add(rc);


            p = new StandardListFormParameters();
            p.Caption = "Списки спортсменов на медосмотр";
            p.Entity = SPORTS_EXAMINATION_LIST._Entity;
            p.Context = Context;
            p.MultiSelect = false;
            // Hidden filter restricts the list to examination lists whose sipLpuMain equals the
            // locally configured LpuMain.
            p.HiddenFilterLexem = new Criterion(SPORTS_EXAMINATION_LIST.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain));

            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
            c.Add(rc);


            p = new StandardListFormParameters();
            p.Caption = "Лица, включенные в списки на медосмотр";
            p.Entity = SPORTS_EXAMINATION_PATIENT._Entity;
            p.Context = Context;
            p.MultiSelect = false;
            // Patients are filtered through a path: patient to its examination list, then to that
            // list's sipLpuMain, compared with the local LpuMain.
            p.HiddenFilterLexem = new Criterion(new Path(SPORTS_EXAMINATION_PATIENT.sipSportsExaminationList, SPORTS_EXAMINATION_LIST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));

            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
            c.Add(rc);


            p = new StandardListFormParameters();
            p.Caption = "Ожидающие заключения";
            p.Entity = ROUTE_MAP_SPORT._Entity;
            p.Context = Context;
            // Both criteria compare with a null constant: route maps whose sichAllowConclusion is
            // null and whose ambulance event has no close date. MultiSelect is not set here, so it
            // keeps its default.
            p.HiddenFilterLexem = new Criteria
            {
                new Criterion(new Path(ROUTE_MAP_SPORT.sichAllowConclusion), new ConstOperand(null)),
                new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null))
            };

            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
            c.Add(rc);

        }

        /// <summary>
        /// Entities observed in Notify; for all of them except DIRECTION_BASE-style reuse, forms
        /// are chosen only when the process context equals Context or the ExaminationView variant.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_MAP_SPORT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPORTS_MEDICAL_EVENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DIRECTION_BASE._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPORT_EXAMINATION_BASE._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_MAP_SPORT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPORTS_FUNCTIONAL_RESEARCH._Entity));
            return keys;
        }

        /// <summary>
        /// Entities handled in Prepare. SPORTS_FUNCTIONAL_RESEARCH is registered here but has no
        /// case in Prepare's switch, so Prepare only clears SendOnServer for it and its form comes
        /// from Notify.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPORTS_ACTIVITY._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", OUTCOME_OF_SPORTS_MEDICINE._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPORTS_EXAMINATION_LIST._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPORTS_EXAMINATION_PATIENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPORTS_ORGANISATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPORTS_FUNCTIONAL_RESEARCH._Entity));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                string context = process.GetParameter("Context") as string;
                BaseObject bo = (BaseObject)process.Object;
                IForm newForm = null;
                // The switch keys on the entity description name, so a subclass instance with its
                // own name would hit the default case.
                switch (bo.Description.Name)
                {
                    case SPORTS_ACTIVITY._Entity:
                        newForm = new SportsActivityForm();
                        break;
                    case OUTCOME_OF_SPORTS_MEDICINE._Entity:
                        newForm = new OutcomeOfSportsInspectionForm();
                        break;
                    case SPORTS_EXAMINATION_LIST._Entity:
                        newForm = new SportsExaminationListForm();
                        break;
                    case SPORTS_EXAMINATION_PATIENT._Entity:
                        newForm = new SportsExaminationPatientForm();
                        break;
                    case SPORTS_ORGANISATION._Entity:
                        newForm = new SportsOrganisationForm();
                        break;
                    default:
                        newForm = null;
                        break;
                }
                // Unknown entities leave newForm null and no nested process is added, yet
                // SendOnServer is still cleared below for every COMMAND_OPEN_FORM reaching
                // Prepare.
                if (newForm != null)
                {
                    newForm.Data = bo;
                    newForm.SchemaComponent = this;
                    // ForceModal is set on the outer process before the nested COMMAND_OPEN_FORM
                    // carrying the chosen form is added.
                    process.SetParameterValue("ForceModal", true);
                    process.Add(new Process("COMMAND_OPEN_FORM", newForm));
                }
                process.SendOnServer = false;
            }
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Runs only after the process stage, and clears SendOnServer for every BaseObject
            // COMMAND_OPEN_FORM, even when no form is chosen.
            if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
            {
                string context = process.GetParameter("Context") as string;
                if (process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm newForm = null;
                    BaseObject bo = (BaseObject)process.Object;
                    if (context == SportsMedicineClientModule.Context)
                    {
                        switch (bo.Description.Name)
                        {
                            case AMBULANCE_CARD._Entity:
                                {
                                    // Only a new ambulance card gets a form here; an existing card
                                    // leaves newForm null.
                                    if (bo.IsNew)
                                    {
                                        AMBULANCE_CARD card = (AMBULANCE_CARD)bo;
                                        if (card.Number.IsNull)
                                        {
                                            // An empty card number is generated from the LPU's
                                            // name and display formats, the current local time and
                                            // the code of card.CardLpu, which must therefore be
                                            // set on a new card.
                                            card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity,
                                                LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                                LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                                LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                        }
                                        if (card.Patient == null)
                                        {
                                            // A missing patient is created in the card's apartment
                                            // and linked both ways, patient to card via
                                            // AmbulanceCards and card to patient.
                                            card.Patient = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity, true);
                                            card.Patient.AmbulanceCards.Add(card);
                                        }
                                        newForm = new AmbulanceCardForm();
                                    }
                                    break;
                                }
                            case SPORTS_MEDICAL_EVENT._Entity:
                                newForm = new SportsMedicalEventForm();
                                break;
                            case SPORT_EXAMINATION_BASE._Entity:
                                // The false argument is passed to the constructor as is; the
                                // ExaminationView branch below opens ExaminationViewForm instead.
                                newForm = new SportsExaminationBaseForm(false);
                                break;
                            case ROUTE_MAP_SPORT._Entity:
                                newForm = new RouteMapSportForm();
                                break;
                            case SPORTS_FUNCTIONAL_RESEARCH._Entity:
                                newForm = new SportsFunctionalResearchForm();
                                break;
                            case DIRECTION_BASE._Entity:
                                newForm = new AmbulanceDirectionToHospitalisationForm();
                                break;
                            default:
                                break;
                        }
                    }
                    else if (context == SportsMedicineClientModule.Context + "_ExaminationView" &&
                        bo is SPORT_EXAMINATION_BASE)
                    {
                        // The is check accepts any SPORT_EXAMINATION_BASE instance, including
                        // subclasses, without looking at the description name.
                        newForm = new ExaminationViewForm(null);
                    }
                    if (newForm != null)
                    {
                        newForm.Data = bo;
                        newForm.SchemaComponent = this;
                        // Unlike Prepare, the form also receives the context so it can match the
                        // caller's mode.
                        newForm.Context = context;
                        process.SetParameterValue("ForceModal", true);
                        process.Add(new Process("COMMAND_OPEN_FORM", newForm));
                    }
                }
            }
        }

        /// <summary>
        /// Called to adjust available commands: for the two ONK entities the command named Удалить
        /// is removed, whatever the context or request type; other entities keep their commands
        /// unchanged.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            string objectName = bo.Description.Name;
            if (objectName == ONK_ANATOMICAL_EXAMINATION_PROTOCOL._Entity
              || objectName == ONK_FIRST_PATIENT_DIAG_NOTIFICATION._Entity)
            {
                collection.RemoveByName("Удалить");
            }
        }
    }

//-- ClientModule SpravkaGibddClientModule --
    internal class SpravkaGibddClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "SpravkaGibddClientModule");

        /// <summary>
        /// Process name shared by the menu command and the process key, so pressing the menu item
        /// reaches Prepare below.
        /// </summary>
        public const String GibddSpravkaInput = "GibddSpravkaInput";

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }


        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Adds the certificate-input command to the Ввод данных menu.
            commands.GetCollectionForMenu("Ввод данных").AddToMenu(new ProcessCommand("Ввод справок для ГИБДД", GibddSpravkaInput));
        }
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPRAVKA_GIBDD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DOCTOR_CONCLUSION._Entity));
            return keys;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // The GibddSpravkaInput key has no entity; the two COMMAND_OPEN_FORM keys are also
            // registered for Prepare, which does nothing for them because it only checks
            // GibddSpravkaInput.
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(GibddSpravkaInput, null));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SPRAVKA_GIBDD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DOCTOR_CONCLUSION._Entity));
            return keys;
        }

        /// <summary>
        /// base.Prepare is never called, so registered processes other than GibddSpravkaInput pass
        /// through unchanged.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string context = process.GetParameter("Context") as string;
            if (process.Name == GibddSpravkaInput)
            {
                process.SendOnServer = false;
                // The card-search form is opened through a separately run OpenFormProcess rather
                // than added to the current process.
                OpenFormProcess.Create(new GibddFindCardForm() { SchemaComponent = this }, true).Run();
            }
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // No context check here: SPRAVKA_GIBDD and DOCTOR_CONCLUSION open their forms in any
            // context, and ForceModal is not set.
            if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM" && process.Object is BaseObject)
            {
                process.SendOnServer = false;
                IForm newForm = null;
                BaseObject bo = process.Object as BaseObject;
                string context = (string)process.GetParameter("Context");
                switch (bo.Description.Name)
                {
                    case SPRAVKA_GIBDD._Entity:
                        newForm = new SpravkaGibddForm();
                        break;
                    case DOCTOR_CONCLUSION._Entity:
                        newForm = new DoctorConclusionForm();
                        break;
                    default:
                        break;
                }
                if (newForm != null)
                {
                    newForm.Data = bo;
                    newForm.SchemaComponent = this;
                    process.Add(new Process("COMMAND_OPEN_FORM", newForm));
                }
            }
        }
    }

}
