/*
 * Builds the "Паспорта участков" menu from the current branch's districts and grouped by profile,
 * and handles several client-side processes, including the form opened for ambulance cards and
 * dispensary patients. InitializeModule runs a process to get the branch's states, groups them in
 * ascending profile order, and adds an "all districts" entry plus one entry per district for each
 * profile through fillStateTreeLink. GetProcessKeys and GetNotifyKeys register the processes that
 * reach Prepare and Notify. Notify picks a form from the object type and the context string.
 * StateFilterForAmbulanceCards builds a query filter selecting ambulance cards by district, either
 * directly through the card's state or through an attached registration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra;
using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.UI.Common;
using PriteTra.UI.WinForms;
using PriteTra.WinForms;
using AKUZ.Entities;
using PriteTra.Common.Holders;
using VCLib.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client {
    partial class StatePassportClientModule : ClientModuleBase, PriteTra.ICommandsProvider {
        /// <summary>
        /// Static, so shared by every instance; InitializeModule sets it, and it is false until
        /// then.
        /// </summary>
        public static bool Dispanseriz;
        public static bool DeceasedFeature;
        /// <summary>
        /// Filled in Initialize from the provider using BaseEnumHolder.Key; it stays null until
        /// Initialize runs.
        /// </summary>
        private ComponentInfo _enumHolder;
        private const string dash = "-";

        public override void Initialize(ComponentInfo info) {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        public static bool IsLoaded() {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features) {
            LPU_MAIN LpuMain = LocalConfiguration.LpuMain;
            BRANCH Branch = LocalConfiguration.Branch;
            CommandCollection stateMenu = commands.GetCollection("Паспорта участков");
            // Only the presence of a key counts: any non-null value, even a boxed false, switches
            // the flag on.
            Dispanseriz = features["Dispanseriz"] != null;
            DeceasedFeature = features["DeceasedFeature"] != null;

            // Runs synchronously on the current branch's ID. The result is cast to a map from
            // branch ID to that branch's states.
            Process getStatesProcess = new Process("GetStatesAndLpuSettingsInfo");
            getStatesProcess.SetParameterValue("BranchID", LocalConfiguration.Branch.LpuID.Value);
            Dictionary<Guid, List<StateStruct>> branchStates = (Dictionary<Guid, List<StateStruct>>)getStatesProcess.Run()["BranchStates"];
            List<StateStruct> states;
            // Only the current branch's list is used. If the branch has no entry or an empty list,
            // no profile submenus are added.
            if (branchStates.TryGetValue(LocalConfiguration.Branch.LpuID.Value, out states)) {
                if (states.Count > 0) {
                    // SortedDictionary keeps the profile submenus in ascending order of the
                    // StateProfile number. For example, states with profiles 2, 1, 2 give key 1 →
                    // [second state] and key 2 → [first, third], and each list keeps the input
                    // order.
                    var stateProfiles = new SortedDictionary<int, List<StateStruct>>();

                    foreach (var state in states) {
                        List<StateStruct> lst;
                        if (stateProfiles.TryGetValue(state.StateProfile, out lst)) {
                            lst.Add(state);
                        } else {
                            // The first state seen for a profile starts that profile's list.
                            lst = new List<StateStruct>(new StateStruct[] { state });
                            stateProfiles[state.StateProfile] = lst;
                        }
                    }

                    foreach (var profile in stateProfiles) {
                        // Every state in profile.Value has the same StateProfile, profile.Key, so
                        // the first element names the submenu.
                        var stateMenuProfile = stateMenu.GetCollection(STATE.GetStateProfileName(profile.Value[0].StateProfile));
                        CommandCollection allStates;
                        allStates = stateMenuProfile.GetCollection("Все участки");
                        // A null state makes fillStateTreeLink build the entry that covers all of
                        // the branch's districts for this profile.
                        fillStateTreeLink(allStates, null, LpuMain, Branch, profile.Key);
                        foreach (StateStruct state in profile.Value) {
                            StateStruct stateLocal = state;
                            string stateName;
                            // The future-start check comes first. A district starting after today
                            // shows "(с date)" even if it also has an ActualDate. A district whose
                            // ActualDate is today or earlier shows "(по date)". Otherwise only the
                            // number is shown.
                            if (stateLocal.BeginDate > LocalConfiguration.GetDateTime().Date) {
                                stateName = string.Format("Участок № {0} (с {1:dd.MM.yyyy})", stateLocal.StateNumber, stateLocal.BeginDate);
                            } else if (stateLocal.ActualDate != null && stateLocal.ActualDate <= LocalConfiguration.GetDateTime().Date) {
                                stateName = string.Format("Участок № {0} (по {1:dd.MM.yyyy})", stateLocal.StateNumber, stateLocal.ActualDate);
                            } else {
                                stateName = string.Format("Участок № {0}", stateLocal.StateNumber);
                            }
                            CommandCollection items;
                            // If a command with this label already exists, a separate RootCommand
                            // with the same label is added, so two districts with the same label
                            // each get their own entry instead of sharing one collection.
                            if (stateMenuProfile.GetCommand(stateName) != null) {
                                RootCommand stateCommand = new RootCommand(stateName);
                                stateMenuProfile.Add(stateCommand);
                                items = stateCommand.Commands;
                            } else {
                                items = stateMenuProfile.GetCollection(stateName);
                            }
                            // Fills the district's own submenu, keyed by the same profile as the
                            // "all districts" entry above.
                            fillStateTreeLink(items, stateLocal, LpuMain, Branch, profile.Key);
                        }
                    }


                }
            }
        }

        /// <summary>
        /// These keys route processes to Prepare. Keys with a null second part carry no entity
        /// name, and the others pair a process name with an entity's full name.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys() {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey("OpenSexAgeReport1", null));
            result.Add(new ProcessKey("OpenSexAgeReport2", null));
            result.Add(new ProcessKey("OpenInabilityReport", null));
            result.Add(new ProcessKey("OpenDispanserizationReport", null));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM",  Names.GetEntityFullName(Names.HTML_REPORT)));
            result.Add(new ProcessKey("NotInStateCriteriaProcess", null));
            result.Add(new ProcessKey("StatePassportList", null));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, Names.GetEntityFullName(Names.AMBULANCE_CARD)));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, Names.GetEntityFullName(Names.EVVEVIK_DISP_PATIENT)));
            return result;
        }

        /// <summary>
        /// Every branch here sets SendOnServer to false so the process is handled on the client.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput) {
            switch (process.Name) {
                case "StatePassportList": {
                        process.SendOnServer = false;
                        StatePassportList(process);
                        break;
                    }
                case "NotInStateCriteriaProcess": {
                        process.SendOnServer = false;
                        // The "Objects" list sits on the head process so group members can share
                        // it. The first member of a GROUP creates it, and later members find it
                        // non-null and leave without opening a second form.
                        IList<Guid> objList = process.GetHeadProcess().GetParameterValue("Objects") as IList<Guid>;

                        if (objList != null) {
                            //  list of objects has already been set in the batch processing subprocess
                            break;
                        }

                        objList = new List<Guid>();

                        // A standalone process contributes only its own card. If its object is not
                        // an AMBULANCE_CARD, the form opens with an empty list.
                        if (process.ParentProcess == null || process.ParentProcess.Name != "GROUP") {
                            if (process.Object is AMBULANCE_CARD) {
                                objList.Add((process.Object as AMBULANCE_CARD).AmbulanceCardID.Value);
                            }
                        } else {
                            // The list is stored before it is filled. The head holds the same
                            // reference, so the cards added below are visible to the later group
                            // members.
                            process.GetHeadProcess().SetParameterValue("Objects", objList);

                            // Collects the card IDs of all sibling processes in the group and
                            // skips members whose object is not an ambulance card.
                            foreach (Process p in process.ParentProcess) {
                                AMBULANCE_CARD card = p.Object as AMBULANCE_CARD;
                                if (card != null) {
                                    objList.Add(card.AmbulanceCardID.Value);
                                }
                            }
                        }
                        STATE state = null;
                        // A StateStruct in "ListCustomObject" supplies the district. Only its
                        // profile attribute is fetched before the form gets it. If the parameter
                        // is missing or of another type, the form gets a null state.
                        if (process.GetHeadProcess().GetParameterValue("ListCustomObject")?.GetType() == typeof(StateStruct)) {
                            StateStruct parameter = (StateStruct)process.GetHeadProcess().GetParameterValue("ListCustomObject");
                            state = (STATE)BaseObject.GetInstance(Names.STATE, parameter.StateID);
                            state.FetchAttributes = new PathsCollection();
                            state.FetchAttributes.Add(new Path(STATE.sichStateProfile));
                            state.Fetch();
                        }
                        RegistrationChangeForm f = new RegistrationChangeForm(objList, state);

                        // ShowDialog blocks until the user closes the form, and the form is
                        // disposed right after.
                        f.ShowDialog();
                        f.Dispose();
                        break;
                    }
                case "OpenSexAgeReport1": {
                    process.SendOnServer = false;
                    break;
                    }
                case "OpenSexAgeReport2": {
                    process.SendOnServer = false;
                    break;
                    }
                case "OpenInabilityReport": {
                    process.SendOnServer = false;
                    break;
                    }
                case "OpenDispanserizationReport": {
                    process.SendOnServer = false;
                    break;
                    }
                case PriteTra.Processes.UI.OpenFormProcess.Name: {
                        process.SendOnServer = false;
                        // Acts only when no string Context is set; requests with a context string
                        // are left to Notify. Only an HTML report object gets a form here, added
                        // as a child open-form process.
                        if (!(process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) is string)) {
                            IForm frm = null;
                            BaseObject bo = process.Object as BaseObject;
                            if (bo != null) {
                                if (bo.Description.Name == Names.GetEntityFullName(Names.HTML_REPORT)) {
                                    frm = new HtmlReportForm();
                                }
                                if (frm != null) {
                                    frm.Data = bo;
                                    frm.SchemaComponent = this;
                                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, frm));
                                }
                            }

                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Registers open-form processes for dispensary patients and ambulance cards so that Notify
        /// is called for them.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys() {
            List<ProcessKey> result = base.GetNotifyKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, Names.GetEntityFullName(Names.EVVEVIK_DISP_PATIENT)));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, Names.GetEntityFullName(Names.AMBULANCE_CARD)));
            return result;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput) {
            // Acts only at the Before stage and only for open-form processes whose object is a
            // BaseObject.
            if (stage == NotifyStage.Before && process.Name == PriteTra.Processes.UI.OpenFormProcess.Name && process.Object is BaseObject) {                
                process.SendOnServer = false;
                IForm frm = null;
                BaseObject bo = process.Object as BaseObject;
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                // A missing or non-bool "ForceModal" parameter counts as false.
                bool forceModal = (process.GetParameter("ForceModal") as bool?).GetValueOrDefault();
                // Only saved cards with a non-empty context are handled. The listed contexts leave
                // frm null, so this module adds no form for them. "D_uchet" opens the full
                // dispensarisation form modally. Any other context gets AmbulanceCardForm. Because
                // switch labels match exactly, the default's position before "D_uchet" does not
                // matter.
                if (bo is AMBULANCE_CARD && !bo.IsNew && !string.IsNullOrEmpty(context)) {                    
                    switch (context) {
                        case "ChangeBloodAmb":
                        case ContextNames.admission:
                        case ContextNames.emergency:
                        case ContextNames.air_medical_service:
                        case ContextNames.RegistrRegistration:
                        case "clinical":
                        case "hospital":
                        case "operator":
                        case "pregnant":
                        case "registry":
                        case ContextNames.DiscountCards:
                        case "doctor_self":
                        case "Inoculation":
                        case "Integration":
                        case "Vaccination":
                        case "doctor":
                        case "hitech":
                        case "recipe":
                        case "hearing":                                   
                        case "hemodialysis":
                        case "UniteObjects":
                        case "newborn_list":
                        case "HospitalOperator":
                        case "MedicalCertDeath":
                        case "MilkRecipe":
                        case "SignalMark":
                        case "BskContext":
                        case "MilkRecipeSignalMark":
                        case "CovidRegistryContext":
                        case "StatusDispanserisationDoctor":
                        case "StatusDispanserisationOperator":
                        case "xray":
                        case "DirectionToMilkRecipe":
                        case "telemedicine_entry_registry":
                        case "telemedicine_entry_doctor":
                        case "MedicalCertificatePrintCtx":
                        case "PRGClientModule.RegistryContext":
                        case "PRGClientModule.OperatorContext":
                        case "MMGClientModule.RegistryContext":
                        case "CreateNewCardDirection":
                        case "SSMP_notifications":
                        case ContextNames.CDA:
                        case "paidAmbulanceCard":
                            break;
                        default:
                            {                                
                                frm = new AmbulanceCardForm();
                                break;
                            }
                        case "D_uchet": {
                                frm = new FullDispanserisationForm();
                                forceModal = true;
                                break;
                            }
                    }
                }
                // Fetches the path from the patient through package, program and program group to
                // the group's entity name, so the form type can be chosen.
                if (bo is EVVEVIK_DISP_PATIENT && context == EVVEVIK_DISP_PATIENT.ContextDisp) {
                    EVVEVIK_DISP_PATIENT dispPatientEntity = (EVVEVIK_DISP_PATIENT)bo;
                    dispPatientEntity.FetchAttributes = new PathsCollection(new Path(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.sipEntities, ENTITIES.siaEntName)));
                    dispPatientEntity.Fetch(false);
                    var disp = dispPatientEntity.EvvevikDispPackage?.EvvevikDispProgram?.EvvevikDispProgramGroup;
                    // If the group's entity is the presence or the init dispensarisation entity,
                    // the form gets true and that entity name. Any other group, or a missing link
                    // in the chain, gives false and null. The form is always made read-only.
                    if (disp != null && disp is EVVEVIK_DISP_PROGRAM_GROUP evvevikDispProgramGroup) {
                        if (evvevikDispProgramGroup.Entities.FullName.Equals(Names.GetEntityFullName(Names.DISPANSERISATION_PRESENCE))
                            || evvevikDispProgramGroup.Entities.FullName.Equals(Names.GetEntityFullName(Names.DISPANSERISATION_INIT))) 
                        {
                            frm = new EvvevikDispPatientForm(true, evvevikDispProgramGroup.Entities.FullName);
                        } else {
                            frm = new EvvevikDispPatientForm(false, null);
                        }
                    } else {
                        frm = new EvvevikDispPatientForm(false, null);
                    }
                    ((EvvevikDispPatientForm)frm).ForceReadOnly = true;
                }
                // If no form was chosen, the process is left as it was, so other handlers can open
                // their own form.
                if (frm != null) {
                    frm.Data = bo;
                    frm.SchemaComponent = this;
                    process.Add(OpenFormProcess.Create(frm, forceModal));
                }
            }
        }

        /// <summary>
        /// Two filter strategies. For doctor and paramedic profiles, the card's own state link is
        /// tested. For other profiles, an EXISTS subquery over REGISTRATION is built. The flag not
        /// negates only the district or branch match, never the profile match.
        /// </summary>
        public static Lexem StateFilterForAmbulanceCards(Path lpuPath, Path regPath, Path linkPath, StateStruct? state, bool not, LPU_MAIN lpuMain, BRANCH branch, int stateProfile) {

            Criteria stateCriteria = new Criteria();
            if (lpuMain != null) {
                // The lpuPath criterion on lpuMain is added first in both strategies, when lpuMain
                // is given.
                stateCriteria.Add(new Criterion(lpuPath, new BaseObjectOperand(lpuMain)));
            }
            if (stateProfile == STATE.STATE_PROFILE_DOCTOR || stateProfile == STATE.STATE_PROFILE_PARAMEDIC) {
                if (state != null) {
                    // A specific district overrides branch and lpuMain: the card's state ID must
                    // equal it, or must differ from it when not is true.
                    stateCriteria.Add(new Criterion(AMBULANCE_CARD.sipState, new ConstOperand(state.Value.StateID), not));

                } else if (branch != null) {
                    stateCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipState, STATE.sipDivision, DIVISION.sipBranch), new ConstOperand(branch.LpuID.Value), not));
                    stateCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipState, STATE.sichStateProfile), new ChoiceOperand(stateProfile, Names.STATE, STATE.chStateProfile)));

                } else if (lpuMain != null) {
                    stateCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(lpuMain.LpuID.Value), not));
                    stateCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipState, STATE.sichStateProfile), new ChoiceOperand(stateProfile, Names.STATE, STATE.chStateProfile)));

                } else {
                    // With no district, branch or lpuMain, the negation flag is inverted, so with
                    // not false the null test on the state link is negated. The profile criterion
                    // is still applied.
                    stateCriteria.Add(new Criterion(AMBULANCE_CARD.sipState, new ConstOperand(null), !not));
                    stateCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipState, STATE.sichStateProfile), new ChoiceOperand(stateProfile, Names.STATE, STATE.chStateProfile)));
                }
                return stateCriteria;
            } else {
                // The subquery requires a registration linked to the outer row through regPath =
                // linkPath, with OwnerQueryLevel 1 pointing one query level out. The registration
                // must be Attached, match lpuMain and the district or branch, and be the
                // registration that the QueryValue below picks.
                CriterionExists registrCriteria = new CriterionExists();
                registrCriteria.EntityName = Names.REGISTRATION;
                Criteria c_r = new Criteria();

                c_r.Add(new Criterion(regPath, new Path(linkPath) { OwnerQueryLevel = 1 }));
                if (lpuMain != null) {
                    c_r.Add(new Criterion(new Path(REGISTRATION.sipLpuMain), new BaseObjectOperand(lpuMain)));
                }
                c_r.Add(new Criterion(new Path(REGISTRATION.sichStatus), new ChoiceOperand((int)REGISTRATION.RegistrationStatus.Attached, Names.REGISTRATION, REGISTRATION.chStatus)));

                if (state != null) {
                    c_r.Add(new Criterion(new Path(REGISTRATION.sipState), new ConstOperand(state.Value.StateID), not));
                } else if (branch != null) {
                    // The branch match is never negated here; not affects only the
                    // specific-district test.
                    c_r.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(branch)));
                }
                QueryValue queryValue = new QueryValue();
                // Top = 1 with the order below picks a single registration ID by RegistrationDate.
                queryValue.Top = 1;
                queryValue.EntityName = Names.REGISTRATION;
                queryValue.Value = new Path(REGISTRATION.siaRegistrationID);

                queryValue.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);

                // состояние регистрации не может быть отменено
                Criteria regCancelCriteria = new Criteria(ConditionType.Or);
                regCancelCriteria.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel), new BaseObjectOperand(Names.REGISTRATION_CANCEL)));
                regCancelCriteria.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.sichStatus), new ChoiceOperand(REGISTRATION_CANCEL.CHSTATUS_CANCELED, Names.REGISTRATION_CANCEL, REGISTRATION_CANCEL.chStatus), true));

                Criteria valueCriteria = new Criteria();
                // OwnerQueryLevel 2 reaches past the EXISTS query to the outer card query, tying
                // the picked registration to the same patient.
                valueCriteria.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(linkPath) { OwnerQueryLevel = 2 }));
                // The registration date is compared with Greater against the StepCurrentDate
                // parameter from the parameters holder.
                valueCriteria.Add(new Criterion(new Path(REGISTRATION.siaRegistrationDate), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.Greater));
                valueCriteria.Add(regCancelCriteria);
                // Registrations with attachment status 0 are excluded from the pick.
                valueCriteria.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus), new ChoiceOperand(0, Names.REGISTRATION, REGISTRATION.chAttachmentStatus), CriterionOperator.NotEqual));
                // The picked registration's profile must match the requested stateProfile.
                valueCriteria.Add(new Criterion(new Path(REGISTRATION.sichProfile), new ChoiceOperand(stateProfile, Names.REGISTRATION, REGISTRATION.chProfile)));

                queryValue.Condition = valueCriteria;
                // The outer registration qualifies only if its ID equals the single ID chosen by
                // the QueryValue.
                c_r.Add(new Criterion(new Path(REGISTRATION.siaRegistrationID), queryValue));
                registrCriteria.Condition = c_r;
                stateCriteria.Add(registrCriteria);
                return stateCriteria;
            }
        }
    }
}
