/*
 * Registers a client module's hospital nursing menu items, three filtered list views and process
 * handlers, and chooses which form to open for form-opening processes. GetReferences ties the
 * module to HospitalARMSClientModule, and InitializeModule builds the list filters from
 * LocalConfiguration as it runs and also adds process commands to a menu and a toolbar.
 * GetProcessKeys lists the processes that Prepare handles, and GetNotifyKeys lists those that
 * Notify observes. Prepare runs named processes on the client and opens forms for three entity
 * types. Notify, after COMMAND_OPEN_FORM, picks a form from the object's runtime type and the
 * "Context" parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Forms;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
    internal class NurseHospitalClientModule : ClientModuleBase
    {
        /// <summary>
        /// Set in InitializeModule from the features table. Nothing here sets it back to false, so
        /// once true it stays true for the process lifetime.
        /// </summary>
        public static bool UseStorge = false;
        /// <summary>
        /// Identity of this module, checked by IsLoaded through ClientModulesProcessor.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "NurseHospitalClientModule");
        /// <summary>
        /// Extends the base reference list with HospitalARMSClientModule's key, which declares that
        /// module as a dependency. This module also calls HospitalARMSClientModule.IsLoaded to
        /// decide which commands and forms to offer.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> references = base.GetReferences();
            references.Add(HospitalARMSClientModule.Key);
            return references;
        }
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // The value itself is not read, so any non-null entry counts. For example,
            // features["UseStorge"] = "0" or false still sets the flag to true.
            if (features["UseStorge"] != null)
            {
                UseStorge = true;
            }
            string komaMenu = "Стационар";
            // The three open-list commands below are added to this nested collection in the order
            // they are built.
            CommandCollection nurseCommands = commands.GetCollection(komaMenu).GetCollection("Назначения");

            StandardListFormParameters listParam = new StandardListFormParameters();
            listParam.Caption = "Направления";
            listParam.Entity = "AKUZ.ENTRY_AMBULANCE";
            Criteria condition = new Criteria();
            // Keeps only entries whose resource's division belongs, through its branch, to the
            // configured LpuMain.
            condition.Add(new Criterion(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            // This Or group accepts either of the two record-type entities. It is added to
            // condition as a single item.
            Criteria destinations = new Criteria(ConditionType.Or);
            destinations.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 593, null)));
            destinations.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 594, null)));
            condition.Add(destinations);

			// Compares the event's close date with a null constant.
			condition.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand((ConstOperand)null)));
            // With no current post, the list is not narrowed to a division by this criterion.
            if (LocalConfiguration.CurrentPost != null)
                condition.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division, null)));

            CriterionChildExists childExists = new CriterionChildExists();
            childExists.Path = new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards);
            childExists.EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD";
            // Without a current post, childExists is added with no Condition. It then only names
            // the child path and entity.
            if (LocalConfiguration.CurrentPost != null)
                childExists.Condition = new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division, null));
            condition.Add(childExists);
            listParam.HiddenFilterLexem = condition;
            listParam.StyleType = "COLOR_TYPE";
            listParam.SaveListState = false;
            listParam.MultiSelect = false;
            // "Appointment" is the Context value that Notify tests for ENTRY_AMBULANCE and
            // MOVEMENTS_DIVISION_CARD objects.
            listParam.Context = "Appointment";
            // Wraps the open-list command as a root action and appends it to the nested
            // collection.
            nurseCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParam)));

            // A fresh parameters object is used so this list does not carry over the first list's
            // StyleType and Context.
            listParam = new StandardListFormParameters();
            listParam.Caption = "Направления без записи";
            listParam.Entity = "AKUZ.PRESCRIPTION_RECORD";
            Criteria condition1 = new Criteria();
            Criteria condition2 = new Criteria(ConditionType.Or);
            // Each path begins with a StepAs step that names the list's own entity. The same two
            // record-type values as in the first list are accepted, in either order.
            condition2.Add(new Criterion(new Path(new StepAs("AKUZ.PRESCRIPTION_RECORD"), MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 594, null)));
            condition2.Add(new Criterion(new Path(new StepAs("AKUZ.PRESCRIPTION_RECORD"), MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 593, null)));
            condition1.Add(condition2);

            CriterionChildExists destDateExecution = new CriterionChildExists();
            destDateExecution.Path = new Path(new StepAs("AKUZ.PRESCRIPTION_RECORD"), AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards);
            destDateExecution.EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD";
            if (LocalConfiguration.CurrentPost != null)
                destDateExecution.Condition = new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division, null));
            condition1.Add(destDateExecution);
            // Not = true inverts the existence test. A prescription record passes only if no
            // ENTRY_AMBULANCE exists whose ambulance record ID equals this record's ID.
            // OwnerQueryLevel = 1 makes the right-hand path refer to the enclosing query's row.
            CriterionExists ambulaceEntry = new CriterionExists();
            ambulaceEntry.Not = true;
            ambulaceEntry.EntityName = "AKUZ.ENTRY_AMBULANCE";
            ambulaceEntry.Condition = new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.siaMedicalRecordID), new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 });

            condition1.Add(ambulaceEntry);

            condition1.Add(new Criterion(new Path(new StepAs("AKUZ.PRESCRIPTION_RECORD"), AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand((ConstOperand)null)));
            if (LocalConfiguration.CurrentPost != null)
            {
                condition1.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division, null)));
            }
            // This list restricts by the card's LPU, while the first list restricts by the
            // resource's branch.
            condition1.Add(new Criterion(new Path(new StepAs("AKUZ.PRESCRIPTION_RECORD"), AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));  


            listParam.HiddenFilterLexem = condition1;
            listParam.SaveListState = false;
            listParam.MultiSelect = false;
            nurseCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParam)));

            // The third list runs over MOVEMENTS_DIVISION_CARD. Its base filter needs the
            // division's LpuMain to match, one of two movement-type entities, and a null
            // comparison on the emergency event's close date.
            Criteria condition3 = new Criteria();
            condition3.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            Criteria condition4 = new Criteria(ConditionType.Or);
            condition4.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1028, null)));
            condition4.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1019, null)));
            condition3.Add(condition4);
            condition3.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate), new ConstOperand((ConstOperand)null)));
            // The same null-constant comparison as above, but with the extra true argument passed
            // to Criterion.
            condition3.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber), new ConstOperand((ConstOperand)null), true));
      
            listParam = new StandardListFormParameters();
            listParam.Caption = "Выполнение назначений";
            listParam.Entity = "AKUZ.MOVEMENTS_DIVISION_CARD";
            listParam.Context = "Appointment";
            Criteria filters = new Criteria();
            filters.Add(condition3);


            // Nested child-exists check: the movement's emergency event must have
            // destination-execution dates that own execution times whose ExecutionType choice
            // equals 0. The inner check becomes the outer one's Condition.
            CriterionChildExists destinationsFilter = new CriterionChildExists();
            destinationsFilter.Path = new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination, LIST_OF_DESTINATION.sicDestinationExecutionDates);
            destinationsFilter.EntityName = "AKUZ.DESTINATION_EXECUTION_DATE";
            CriterionChildExists executionTimeFilter = new CriterionChildExists();
            executionTimeFilter.Path = new Path(DESTINATION_EXECUTION_DATE.sicAppointmentExecutionTimes);
            executionTimeFilter.EntityName = "AKUZ.DESTINATION_EXECUTION_TIME";
            executionTimeFilter.Condition = new Criterion(new Path(DESTINATION_EXECUTION_TIME.sichExecutionType), new ChoiceOperand(0, "AKUZ.DESTINATION_EXECUTION_TIME", "ExecutionType"));
            destinationsFilter.Condition = executionTimeFilter;
            filters.Add(destinationsFilter);


            listParam.HiddenFilterLexem = filters;
            // Here the division restriction goes into PreferedFilterLexem, kept apart from the
            // hidden filters. It is set only when a current post exists.
            if (LocalConfiguration.CurrentPost != null)
                listParam.PreferedFilterLexem = new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division, null));

            listParam.SaveListState = false;
            listParam.MultiSelect = false;
            nurseCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParam)));

            CommandCollection commandCollection = commands.GetCollectionForMenu("Ввод данных").GetCollectionForMenu("Уровень отделения");

            // The bed-fund command is offered in the menu and the toolbar only when
            // HospitalARMSClientModule.IsLoaded returns false.
            if (!HospitalARMSClientModule.IsLoaded())
            {
                commandCollection.AddToMenu(new ProcessCommand("Учет коечного фонда", "PatientControlInDivision"));
            }
            // The process names passed here match the keys in GetProcessKeys and the case labels
            // in Prepare.
            commandCollection.AddToMenu(new ProcessCommand("Выполнение назначений(сестринский персонал)", "ListOfDestinationExecute"));
            commandCollection.AddToMenu(new ProcessCommand("Учет питания пациентов", "EatTableControl"));
            CommandCollection toolBarCommands = commands.GetCollection("ТулбарДляДокторов");
            if (!HospitalARMSClientModule.IsLoaded())
            {
                toolBarCommands.AddToToolBar(new ProcessCommand("Учет коечного фонда", "PatientControlInDivision"), "AKUZ.Client", "AKUZ.Client.Resources.HospitalBed.ico", CommandDisplayStyle.ImageAndText);
            }
        }

        /// <summary>
        /// Adds COMMAND_OPEN_FORM keys for six entities to the base list. Every entity listed here
        /// is tested by one of Notify's branches.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> result = base.GetNotifyKeys();
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ENTRY_AMBULANCE"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICALCARD_REGISTRATION"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_DIVISION_CARD"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMERGENCY_EVENT"));            
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_SEVEN"));

            return result;
        }

        /// <summary>
        /// Adds the named processes, with a null entity, plus ListOfDestinationExecuteNew tied to
        /// AKUZ.MOVEMENT. Of the COMMAND_OPEN_FORM entities listed here, only
        /// DESTINATION_EXECUTION_TIME, POST_TREAT and ROUTE_TO_OPERATION get a form from Prepare.
        /// The others only have SendOnServer cleared there.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey("ListOfDestinationExecute", null));
            result.Add(new ProcessKey("EatTableControl", null));
            result.Add(new ProcessKey("PatientControlInDivision", null));
            result.Add(new ProcessKey("ListOfDestinationExecuteNew", "AKUZ.MOVEMENT"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.POST_TREAT"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_DIVISION_CARD"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DESTINATION_EXECUTION_TIME"));            
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ENTRY_AMBULANCE"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICALCARD_REGISTRATION"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_SEVEN"));      
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMERGENCY_EVENT"));      
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_OPERATION"));
            return result;
        }


        /// <summary>
        /// Reports whether ClientModulesProcessor has loaded the module identified by Key.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(NurseHospitalClientModule.Key);
        }


        /// <summary>
        /// Each handled case sets SendOnServer to false. Process names with no case are left
        /// untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string processName = process.Name;
            switch (processName)
            {
                case "PatientControlInDivision":
                    process.SendOnServer = false;
                    Process appPCIDForm;
                    MOVEMENTS_DIVISION_CARD updateCard;
                    // Reopens PatientControlInDivisionForm for as long as its run result, looked
                    // up by the form process, is a MOVEMENTS_DIVISION_CARD. The loop ends once the
                    // result is null or of another type. The returned card is used only as the
                    // loop condition.
                    do
                    {
                        appPCIDForm = OpenFormProcess.Create(new PatientControlInDivisionForm() { SchemaComponent = this }, false);
                        updateCard = appPCIDForm.Run()[appPCIDForm] as MOVEMENTS_DIVISION_CARD;
                    } while (updateCard != null);
                    break;
                case "EatTableControl":
                    process.SendOnServer = false;
					OpenFormProcess.Run(new EatTableControlForm() { SchemaComponent = this }, true);
                    break;
                case "ListOfDestinationExecute":
                    process.SendOnServer = false;
                    // ListOfDestinationExecute and ListOfDestinationExecuteNew both open a
                    // HospitalListDestExecuteForm in the same way.
                    OpenFormProcess.Create(new HospitalListDestExecuteForm() { SchemaComponent = this }, true).Run();                
                    break;
                case "ListOfDestinationExecuteNew":
                    process.SendOnServer = false;
                    OpenFormProcess.Create(new HospitalListDestExecuteForm() { SchemaComponent = this }, true).Run();                
                    break;
                case "COMMAND_OPEN_FORM":
                    // Expects process.Object to be a non-null BaseObject. The cast or
                    // obj.Description throws otherwise.
                    BaseObject obj = (BaseObject)process.Object;
                    IForm newForm = null;
                    // The "as" cast gives null when the parameter is missing or is not a string.
                    string context = process.GetParameter("Context") as string;
                    switch (obj.Description.Name)
                    {
                        case "AKUZ.DESTINATION_EXECUTION_TIME":
                            newForm = new DestinationExecutionTimeForm();
                            break;
                        case "AKUZ.POST_TREAT":
                            newForm = new PostTreatForm();
                            break;
                        case "AKUZ.ROUTE_TO_OPERATION":
                             // ArmExtension chooses the route-to-operation form from the process,
                             // the object and the context.
                             newForm = ArmExtension.SetTrueRouteToOperationForm(process, (ROUTE_TO_OPERATION)obj, context);
                            break;
                    }
                    // If the entity has no case here, or ArmExtension returns null, nothing is
                    // added and only SendOnServer is cleared.
                    if (newForm != null)
                    {
                        newForm.Data = obj;
                        newForm.SchemaComponent = this;
                        // The chosen form is passed on as a child COMMAND_OPEN_FORM process.
                        process.Add(new Process("COMMAND_OPEN_FORM", newForm));
                    }
                    process.SendOnServer = false;
                    break;
            }
        }


        /// <summary>
        /// Acts only at the After stage of COMMAND_OPEN_FORM. SendOnServer is cleared for every
        /// such process, even when no form is chosen.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
            {
                process.SendOnServer = false;
                string mode = process.GetParameter("Context") as string;
                IForm newForm = null;
                BaseObject obj = (BaseObject)process.Object;
                // Branch order matters. A MOVEMENTS_DIVISION_CARD with Context "Appointment" gets
                // HospitalListDestExecuteForm here. With "HospMainForm" it reaches the general
                // branch below and gets MainHospitalForm. With any other non-empty mode it gets no
                // form.
                if (obj is MOVEMENTS_DIVISION_CARD && mode == "Appointment")
                {
                    newForm = new HospitalListDestExecuteForm();
                    MOVEMENTS_DIVISION_CARD mdc = (MOVEMENTS_DIVISION_CARD)obj;
                    // Setting FetchAttributes before Fetch(false) loads the movement, event and
                    // destination list along this path before they are read.
                    mdc.FetchAttributes = new PathsCollection(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination));
                    mdc.Fetch(false);
                    // Data becomes the event's destination list, not the card. The cast requires
                    // EmergencyEvent to be an AMBULANCE_EVENT. If the list is null, the final
                    // block puts obj into Data instead.
                    newForm.Data = ((AMBULANCE_EVENT)mdc.Movement.EmergencyEvent).ListOfDestination;
                    newForm.SchemaComponent = this;
                }
                else if (obj is ENTRY_AMBULANCE && mode == "Appointment")
                {
                    ENTRY_AMBULANCE ambulanceEntry = (ENTRY_AMBULANCE)obj;
                    ambulanceEntry.FetchAttributes = new PathsCollection(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord));
                    ambulanceEntry.Fetch(false);
                    // The form depends on the runtime type of the fetched record. Any other record
                    // type leaves newForm null, so nothing opens.
                    if (ambulanceEntry.AmbulanceRecord is ROUTE_TO_DOCTOR_INSPECTION)
                    {
                        newForm = new RouteToDoctorInspectionForm();
                        // Any non-empty string value turns CommonSelectorUsage on. A missing or
                        // empty value leaves the form's default.
                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                            ((RouteToDoctorInspectionForm)newForm).CommonSelectorUsage = true;
                    }
                    else if (ambulanceEntry.AmbulanceRecord is ROUTE_TO_DIAGNOSTICS)
                    {
                        // DisableSave takes the parameter as a nullable bool, so a missing value
                        // passes through as null.
                        newForm = new RouteToDiagnosticsForm();
                        ((RouteToDiagnosticsForm)newForm).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                            ((RouteToDiagnosticsForm)newForm).CommonSelectorUsage = true;
                    }
                    
                    if (newForm != null)
                    {
                        newForm.Data = ambulanceEntry.AmbulanceRecord;
                        newForm.SchemaComponent = this;
                    }
                }
                else if (obj is MEDICALCARD_REGISTRATION && mode == "ReadOnly")
                {
                    // The "as" cast leaves CurrentDivision null when the parameter is missing or
                    // is not a DIVISION.
                    newForm = new MainHospitalForm();
                    ((MainHospitalForm)newForm).CurrentDivision = process.GetParameterValue("CurrentDivision") as DIVISION;
                }
                else if (obj is EMERGENCY_EVENT && mode == "HospitalDivision")
                {
                    // Post and Division come straight from process parameters into the
                    // MedicalCardForm constructor.
                    newForm = new MedicalCardForm((POST)process.GetParameterValue("Post"), (DIVISION)process.GetParameterValue("Division"));
                }
                else if (obj is MOVEMENTS_DIVISION_CARD)
                {
                    // A missing, empty or "new" mode opens the card editor with the optional
                    // ActualDate and the CurrentPost parameter.
                    if (string.IsNullOrEmpty(mode) || mode == "new")
                    {
                        newForm = new MovementsDivisionCardForm((DateTime?)process.GetParameterValue("ActualDate"));
                        ((MovementsDivisionCardForm)newForm).currentPost = (POST)process.GetParameterValue("CurrentPost");
                    }
                    else if (mode == "HospMainForm")
                    {
                        newForm = new MainHospitalForm();
                        ((MainHospitalForm)newForm).CurrentDivision = process.GetParameterValue("CurrentDivision") as DIVISION;
                        // The card is fetched along the movement path so that kart.Movement is
                        // loaded before it becomes the form's Data.
                        MOVEMENTS_DIVISION_CARD kart = (MOVEMENTS_DIVISION_CARD)obj;
                        kart.FetchAttributes = new PathsCollection(new Path(MOVEMENTS_DIVISION_CARD.sipMovement));
                        kart.Fetch(false);
                        newForm.Data = kart.Movement; ((MainHospitalForm)newForm).SchemaComponent = this;
                    }
                }
                else if (obj is MOVEMENTS_DIVISION_REANIMATION_CARD)
                {
                    // The reanimation form opens for an empty or "new" mode, or for any mode when
                    // HospitalARMSClientModule is not loaded. Example: mode "edit" with that
                    // module loaded gives no form.
                    if (string.IsNullOrEmpty(mode) || mode == "new" || !HospitalARMSClientModule.IsLoaded())
                    {
                        newForm = new MovementsDivisionReanimationCardForm();
                    }
                }
                else if (obj is MOVEMENTS_SEVEN && mode == "BedsOnRepair")
                {
                    newForm = new BedsOnRepairForm();
                }
                else if (obj is MEDICALCARD_REGISTRATION && mode == "medical_records")
                {
                    newForm = new HospitalRecordsListEditForm();
                }
                if (newForm != null)
                {
                    // Branches that set Data themselves also set SchemaComponent. All other
                    // branches get obj and this module here.
                    if (newForm.Data == null)
                    {
                        newForm.Data = obj;
                        newForm.SchemaComponent = this;
                    }
                    // The form is handed on as a child COMMAND_OPEN_FORM process, just as in
                    // Prepare.
                    process.Add(new Process("COMMAND_OPEN_FORM", newForm));
                }
            }
        }
    }
}
