/*
 * Registers the menu lists, commands and form-opening logic for transfusion requests, requested
 * blood-component items and the links that record issued blood products. InitializeModule builds
 * the list commands, and each list carries a hidden filter and, for two of them, a context string.
 * DefineCommands and Prepare later compare that context against the same constants. DefineCommands
 * adds status-change processes to link objects, and Prepare carries them out on the client. For
 * new transfusion requests and request items, Prepare pre-fills diagnosis, blood group, Rh factor
 * and antibody reagents from the patient's earlier requests before the form opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using VCLib;
using VCLib.Common;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.Crypto;
using VCLib.Expressions;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Also implements ICommandsProvider, so DefineCommands supplies per-object commands in
    /// addition to the menu commands built at initialization.
    /// </summary>
    internal class BloodRequestsClientModule : ClientModuleBase, ICommandsProvider
    {
        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "BloodRequestsClientModule");

        /// <summary>
        /// Both context constants are used as list contexts and compared in DefineCommands and
        /// Prepare. Changing one value without the others would alter which lists allow creating
        /// new requests.
        /// </summary>
        private const string SpkBloodAnalysisCtx = "SpkBloodAnalysisCtx";
        private const string SpkBloodRequestCtx = "SpkBloodRequestCtx";
        /// <summary>
        /// Process name shared by the commands built in DefineCommands, the key registered in
        /// GetProcessKeys and the branch in Prepare. All three must match.
        /// </summary>
        private const string SpkChangeItemStatusProcess = "SpkChangeItemStatusProcessName";

        /// <summary>
        /// Adds five list commands under one menu group, plus a sixth only for administrator or
        /// supervisor modules. Whenever a current post is configured, each list is narrowed to that
        /// post's division.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection collection = commands.GetCollection("Стационар/Заявки на компоненты крови");
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Caption = "Направления";
            listParameters.Entity = "AKUZ.TRANSFUSION_REQUEST";
            listParameters.MultiSelect = true;
            listParameters.Context = SpkBloodAnalysisCtx;

            // First list: requests whose RequestType choice equals 0, opened with the analysis
            // context, which is the only context that keeps the New command.
            PriteTra.Expression.Criteria filter = new Criteria();
            filter.Add(new Criterion(TRANSFUSION_REQUEST.sichRequestType, new ChoiceOperand(0, "AKUZ.TRANSFUSION_REQUEST", "RequestType")));
            // With no current post, the list is not restricted by division at all.
            if (LocalConfiguration.CurrentPost != null)
            {
                filter.Add(new Criterion(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipPost, RESOURCE.sipDivision }), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
            }

            listParameters.HiddenFilterLexem = filter;
            collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParameters)));

            listParameters = new StandardListFormParameters();
            listParameters.Caption = "Оформление заявок";
            listParameters.Entity = "AKUZ.TRANSFUSION_REQUEST";
            listParameters.MultiSelect = true;
            listParameters.Context = SpkBloodRequestCtx;
            // Second list: RequestType 1 and State 2, opened with the request context.
            filter = new Criteria();
            filter.Add(new Criterion(TRANSFUSION_REQUEST.sichRequestType, new ChoiceOperand(1, "AKUZ.TRANSFUSION_REQUEST", "RequestType")));
            filter.Add(new Criterion(new Path(TRANSFUSION_REQUEST.sichState), new ChoiceOperand(2, "AKUZ.TRANSFUSION_REQUEST", "State")));
            if (LocalConfiguration.CurrentPost != null)
            {
                filter.Add(new Criterion(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipPost, RESOURCE.sipDivision }), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
            }
            listParameters.HiddenFilterLexem = filter;
            collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParameters)));

            // Third list has no type or state criterion. Its hidden filter is set only when a post
            // exists, so otherwise it shows every request.
            listParameters = new StandardListFormParameters();
            listParameters.Caption = "Заявки и направления";
            listParameters.Entity = "AKUZ.TRANSFUSION_REQUEST";
            listParameters.MultiSelect = true;
            if (LocalConfiguration.CurrentPost != null)
            {
                listParameters.HiddenFilterLexem = new Criterion(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipPost, RESOURCE.sipDivision }), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division));
            }
            collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParameters)));

            //Дополнительно по заявкам
            listParameters = new StandardListFormParameters();
            listParameters.Caption = "Полученные продукты";
            listParameters.Entity = "AKUZ.BLOOD_COMPONENT_REQUEST_LINK";
            listParameters.MultiSelect = true;

            // Links with no status yet whose parent request, reached through the item path, is in
            // State 5.
            filter = new Criteria();
            filter.Add(new Criterion(BLOOD_COMPONENT_REQUEST_LINK.sichStatus, new ConstOperand(null)));
            filter.Add(new Criterion(new Path(new ILexem[] { BLOOD_COMPONENT_REQUEST_LINK.sipBloodRequestItem, BLOOD_REQUEST_ITEM.sipTransfusionRequest, TRANSFUSION_REQUEST.sichState }), new ChoiceOperand(5, "AKUZ.TRANSFUSION_REQUEST", "State")));
            if (LocalConfiguration.CurrentPost != null)
            {
                filter.Add(new Criterion(new Path(new ILexem[] { BLOOD_COMPONENT_REQUEST_LINK.sipBloodRequestItem, BLOOD_REQUEST_ITEM.sipTransfusionRequest, TRANSFUSION_REQUEST.sipPost, RESOURCE.sipDivision }), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
            }
            listParameters.HiddenFilterLexem = filter;
            collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParameters)));

            listParameters = new StandardListFormParameters();
            listParameters.Caption = "Ожидание уничтожения";
            listParameters.Entity = "AKUZ.BLOOD_COMPONENT_REQUEST_LINK";
            listParameters.MultiSelect = true;

            filter = new Criteria();
            // The OR group matches any of the five status choices. The same five values are
            // offered as commands in DefineCommands. It is combined with AND alongside the
            // request-state criterion.
            Criteria subFilter = new Criteria(ConditionType.Or);
            subFilter.Add(new Criterion(BLOOD_COMPONENT_REQUEST_LINK.sichStatus, new ChoiceOperand(111, "AKUZ.BLOOD_COMPONENT_REQUEST_LINK", "Status")));
            subFilter.Add(new Criterion(BLOOD_COMPONENT_REQUEST_LINK.sichStatus, new ChoiceOperand(113, "AKUZ.BLOOD_COMPONENT_REQUEST_LINK", "Status")));
            subFilter.Add(new Criterion(BLOOD_COMPONENT_REQUEST_LINK.sichStatus, new ChoiceOperand(114, "AKUZ.BLOOD_COMPONENT_REQUEST_LINK", "Status")));
            subFilter.Add(new Criterion(BLOOD_COMPONENT_REQUEST_LINK.sichStatus, new ChoiceOperand(117, "AKUZ.BLOOD_COMPONENT_REQUEST_LINK", "Status")));
            subFilter.Add(new Criterion(BLOOD_COMPONENT_REQUEST_LINK.sichStatus, new ChoiceOperand(119, "AKUZ.BLOOD_COMPONENT_REQUEST_LINK", "Status")));
            filter.Add(subFilter);
            filter.Add(new Criterion(new Path(new ILexem[] { BLOOD_COMPONENT_REQUEST_LINK.sipBloodRequestItem, BLOOD_REQUEST_ITEM.sipTransfusionRequest, TRANSFUSION_REQUEST.sichState }), new ChoiceOperand(5, "AKUZ.TRANSFUSION_REQUEST", "State")));
            if (LocalConfiguration.CurrentPost != null)
            {
                filter.Add(new Criterion(new Path(new ILexem[] { BLOOD_COMPONENT_REQUEST_LINK.sipBloodRequestItem, BLOOD_REQUEST_ITEM.sipTransfusionRequest, TRANSFUSION_REQUEST.sipPost, RESOURCE.sipDivision }), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
            }

            listParameters.HiddenFilterLexem = filter;
            collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParameters)));

            // Access list is built only when the local administrator or supervisor module is
            // loaded.
            if (LocalAdminClientModule.IsLoaded || SupervisorClientModule.IsLoaded)
            {
                listParameters = new StandardListFormParameters();
                listParameters.Caption = "Должности, подключенные к отправке заявок";
                listParameters.Entity = "AKUZ.TRANSFUSION_REQUEST_ACCESS";
                listParameters.MultiSelect = true;
                // Filters by the main LPU reached through post, division and branch. Without a
                // configured LPU, all access records are shown.
                if (LocalConfiguration.LpuMain != null)
                {
                    listParameters.HiddenFilterLexem = new Criterion(new Path(new ILexem[] { TRANSFUSION_REQUEST_ACCESS.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }), new BaseObjectOperand(LocalConfiguration.LpuMain));
                }
                collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParameters)));
            }
        }

        /// <summary>
        /// Adds to the base keys the process/entity pairs that Prepare handles: the status change
        /// on links and form opening for three entity types.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey(SpkChangeItemStatusProcess, "AKUZ.BLOOD_COMPONENT_REQUEST_LINK"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.TRANSFUSION_REQUEST"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BLOOD_REQUEST_ITEM"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.TRANSFUSION_REQUEST_ACCESS"));
            return processKeys;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Handles two process names and ignores every other. Both handled branches set
        /// SendOnServer to false, so the work is done on the client.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            string processName = process.Name;
            if (processName == SpkChangeItemStatusProcess)
            {
                process.SendOnServer = false;
                BLOOD_COMPONENT_REQUEST_LINK bloodRequestItem = process.Object as BLOOD_COMPONENT_REQUEST_LINK;
                // Fetches only the Status attribute, so the check below sees the stored value
                // rather than a stale copy.
                bloodRequestItem.FetchAttributes = new PathsCollection(BLOOD_COMPONENT_REQUEST_LINK.sichStatus);
                bloodRequestItem.Fetch();
                // A status is written only while it is still null. Once one command has saved a
                // status, later status commands on the same link change nothing.
                if (bloodRequestItem != null && bloodRequestItem.Status.IsNull)
                {
                    // The Status parameter is the integer set by DefineCommands, for example 82 or
                    // 111. StatusDate takes the local configuration's current time.
                    int status = (int)process.GetParameterValue("Status");
                    bloodRequestItem.Status.Value = status;
                    bloodRequestItem.StatusDate.Value = LocalConfiguration.GetDateTime();
                    // The save is queued as a child of this process rather than run here.
                    process.Add(SaveProcess.Create(bloodRequestItem));
                }
            }
            else if (processName == "COMMAND_OPEN_FORM")
            {
                // Context is read as a string. A missing parameter gives null, which matches no
                // constant.
                string context = process.GetParameter("Context") as string;
                IForm form = null;
                BaseObject obj = (BaseObject)process.Object;
                // Unknown entity names reach the default case, leave form null and open nothing.
                switch (obj.Description.Name)
                {
                    case "AKUZ.TRANSFUSION_REQUEST_ACCESS":
                        form = new TransfusionRequestAccessForm();
                        break;
                    case "AKUZ.TRANSFUSION_REQUEST":
                        // Diagnosis fields of the movement are fetched both for the
                        // patient-selection form and for copying into a new request.
                        PathsCollection movementPaths = new PathsCollection();
                        movementPaths.Add(MOVEMENT.siaMkb);
                        movementPaths.Add(MOVEMENT.siaDiagnosis);
                        // A new request in the analysis context does not open the request form. It
                        // repeatedly opens the patient form for adding a transfusion until that
                        // form returns null, then leaves with form still null.
                        if (obj.IsNew && context == SpkBloodAnalysisCtx)
                        {
                            //Вначале выбираем пациента
                            MOVEMENT movement = null;
                            do
                            {
                                movement = OpenFormProcess.Run(new AddHospitaTransfusionForm() { SchemaComponent = this }, true, null, movementPaths) as MOVEMENT;
                            }
                            while (movement != null);
                            break;
                        }
                        else if (obj.IsNew)
                        {
                            TRANSFUSION_REQUEST request = (TRANSFUSION_REQUEST)obj;
                            // Replaces the fetch paths so that one Fetch loads the movement's
                            // diagnosis plus, for every sibling request of the same movement, the
                            // date, type, state and reagent fields read below.
                            request.FetchAttributes = new PathsCollection();
                            request.FetchAttributes.GetCollection(TRANSFUSION_REQUEST.sipMovement).Add(movementPaths);
                            request.FetchAttributes.Add(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipMovement, MOVEMENT.sicTransfusionRequests, TRANSFUSION_REQUEST.siaCreationDate }));
                            request.FetchAttributes.Add(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipMovement, MOVEMENT.sicTransfusionRequests, TRANSFUSION_REQUEST.sichRequestType }));
                            request.FetchAttributes.Add(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipMovement, MOVEMENT.sicTransfusionRequests, TRANSFUSION_REQUEST.sichState }));
                            request.FetchAttributes.Add(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipMovement, MOVEMENT.sicTransfusionRequests, TRANSFUSION_REQUEST.sicMonoclonalAntibodyReagents, MONOCLONAL_ANTIBODY_REAGENT.sichMonoclonalType }));
                            request.FetchAttributes.Add(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipMovement, MOVEMENT.sicTransfusionRequests, TRANSFUSION_REQUEST.sicMonoclonalAntibodyReagents, MONOCLONAL_ANTIBODY_REAGENT.siaSerialNumber }));
                            request.FetchAttributes.Add(new Path(new ILexem[] { TRANSFUSION_REQUEST.sipMovement, MOVEMENT.sicTransfusionRequests, TRANSFUSION_REQUEST.sicMonoclonalAntibodyReagents, MONOCLONAL_ANTIBODY_REAGENT.siaUseTill }));
                            request.Fetch();
                            // MKB code and diagnosis are copied from the movement only when empty,
                            // so values already on the request are kept.
                            if (request.MKBCode.IsNull)
                            {
                                request.MKBCode.Value = request.Movement.Mkb.Value;
                            }
                            if (request.Diagnosis.IsNull)
                            {
                                request.Diagnosis.Value = request.Movement.Diagnosis.Value;
                            }
                            // Must run after Fetch, because it reads sibling requests and their
                            // reagents loaded by the paths above.
                            generateMonoclonalAntibodies(request);
                            // Group and Rh are inferred only when both are empty. If either is
                            // already set, neither is touched and RequestType is left unchanged.
                            if (request.BloodGroup.IsNull && request.RhFactor.IsNull)
                            {
                                DateTime creationDate = DateTime.MinValue;
                                int bloodGroup = -1;
                                int rhFactor = -1;
                                bool anyGroupReceived = false;
                                foreach (TRANSFUSION_REQUEST item in request.Movement.TransfusionRequests)
                                {
                                    // Only sibling requests in State 5 take part. Among them the
                                    // one with the latest CreationDate supplies group and Rh. For
                                    // example, requests dated day 1 (group 2, Rh 1) and day 3
                                    // (group 3, Rh 2) yield group 3, Rh 2.
                                    if (item.State.Value == 5)
                                    {
                                        // Any State-5 sibling of type 0 marks that a type-0 result
                                        // exists, regardless of its date.
                                        if (item.RequestType.Value == 0)
                                            anyGroupReceived = true;
                                        if (item.CreationDate.Value > creationDate)
                                        {
                                            creationDate = item.CreationDate.Value;
                                            bloodGroup = item.BloodGroup.Value;
                                            rhFactor = item.RhFactor.Value;
                                        }
                                    }
                                }
                                // The -1 defaults stay when no State-5 request exists. Values are
                                // copied only if both are positive, so a latest request with a
                                // zero or missing group copies nothing.
                                if (bloodGroup > 0 && rhFactor > 0)
                                {
                                    request.BloodGroup.Value = bloodGroup;
                                    request.RhFactor.Value = rhFactor;
                                }
                                // When a State-5 type-0 request was found, the new request is
                                // switched to type 1.
                                if (anyGroupReceived)
                                {
                                    request.RequestType.Value = 1;
                                }
                            }
                        }
                        // Reached for existing requests and for new ones outside the analysis
                        // context.
                        form = new TransfusionRequestForm();
                        break;
                    case "AKUZ.BLOOD_REQUEST_ITEM":
                        // A new item inherits group and Rh from its parent request, each copied
                        // separately and only when the item's own value is empty and the parent's
                        // is not.
                        if (obj.IsNew)
                        {
                            BLOOD_REQUEST_ITEM item = (BLOOD_REQUEST_ITEM)obj;
                            item.FetchAttributes = new PathsCollection();
                            item.FetchAttributes.Add(new Path(new ILexem[] { BLOOD_REQUEST_ITEM.sipTransfusionRequest, TRANSFUSION_REQUEST.sichBloodGroup }));
                            item.FetchAttributes.Add(new Path(new ILexem[] { BLOOD_REQUEST_ITEM.sipTransfusionRequest, TRANSFUSION_REQUEST.sichRhFactor }));
                            item.Fetch();
                            if (item.BloodGroup.IsNull && !item.TransfusionRequest.BloodGroup.IsNull)
                            {
                                item.BloodGroup.Value = item.TransfusionRequest.BloodGroup.Value;
                            }
                            if (item.RhFactor.IsNull && !item.TransfusionRequest.RhFactor.IsNull)
                            {
                                item.RhFactor.Value = item.TransfusionRequest.RhFactor.Value;
                            }
                        }
                        form = new BloodRequestItemForm();
                        break;
                    default:
                        break;
                }
                // The form receives the object and this module as its schema component, and the
                // open is queued as a child process.
                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    process.Add(OpenFormProcess.Create(form));
                }
                process.SendOnServer = false;
            }
        }

        /// <summary>
        /// Commands depend on entity type. Other entities get no commands from this method.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            switch (bo.Description.Name)
            {
                case "AKUZ.TRANSFUSION_REQUEST":
                    VCLib.Entities.VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
                    // The New command survives only in the analysis context. Every other context,
                    // including the request context, loses it.
                    if (context != SpkBloodAnalysisCtx)
                    {
                        collection.RemoveByName(BaseObject.NewObjectCommandName);
                    }
                    // Delete is removed unless an administrator or supervisor module is loaded.
                    if (!LocalAdminClientModule.IsLoaded && !SupervisorClientModule.IsLoaded)
                    {
                        collection.RemoveByName(BaseObject.DeleteObjectCommandName);
                    }
                    break;
                case "AKUZ.BLOOD_COMPONENT_REQUEST_LINK":
                    // Status commands go into a "Статус" sub-collection.
                    CommandCollection objectCommands = collection.GetCollection("Статус");
                    // Context menus always get the status commands. Other request types get them
                    // only while the link's status is null.
                    if (requestType == CommandsRequestType.ContextMenu || ((BLOOD_COMPONENT_REQUEST_LINK)bo).Status.IsNull)
                    {
                        // Each command gets its own Process instance, because every one carries a
                        // different Status parameter. Reusing one instance would leave every
                        // command with the last value set.
                        VCLib.Common.Process process = new VCLib.Common.Process(SpkChangeItemStatusProcess, bo);
                        process.SetParameterValue("Status", 82);
                        objectCommands.AddToAll(ProcessCommand.CreateForObject("перелит", process));
                        process = new VCLib.Common.Process(SpkChangeItemStatusProcess, bo);
                        process.SetParameterValue("Status", 84);
                        objectCommands.AddToAll(ProcessCommand.CreateForObject("возврат(не пригодился)", process));
                        process = new VCLib.Common.Process(SpkChangeItemStatusProcess, bo);
                        process.SetParameterValue("Status", 111);
                        objectCommands.AddToAll(ProcessCommand.CreateForObject("ожидание уничтожения-окончен срок годности", process));
                        process = new VCLib.Common.Process(SpkChangeItemStatusProcess, bo);
                        process.SetParameterValue("Status", 113);
                        objectCommands.AddToAll(ProcessCommand.CreateForObject("ожидание уничтожения-нарушение герметичности", process));
                        process = new VCLib.Common.Process(SpkChangeItemStatusProcess, bo);
                        process.SetParameterValue("Status", 114);
                        objectCommands.AddToAll(ProcessCommand.CreateForObject("ожидание уничтожения-наличие посторонних примесей", process));
                        process = new VCLib.Common.Process(SpkChangeItemStatusProcess, bo);
                        process.SetParameterValue("Status", 117);
                        objectCommands.AddToAll(ProcessCommand.CreateForObject("ожидание уничтожения-нарушение температурного режима хранения", process));
                        process = new VCLib.Common.Process(SpkChangeItemStatusProcess, bo);
                        process.SetParameterValue("Status", 119);
                        objectCommands.AddToAll(ProcessCommand.CreateForObject("ожидание уничтожения-несовместимость крови", process));
                    }
                    break;
            }
        }
        /// <summary>
        /// Copies reagents from the most recent other State-5 request of the same movement onto the
        /// new request.
        /// </summary>
        private static void generateMonoclonalAntibodies(TRANSFUSION_REQUEST request)
        {
            // A request that already has reagents is left alone, so repeated calls do not
            // duplicate them.
            if (request.MonoclonalAntibodyReagents.Count > 0)
                return;
            // With only one request on the movement, there is no other request to copy from.
            if (request.Movement.TransfusionRequests.Count > 1)
            {
                DateTime creationDate = DateTime.MinValue;
                PriteTra.Common.Collections.ChildList antibodiesItems = null;
                foreach (TRANSFUSION_REQUEST item in request.Movement.TransfusionRequests)
                {
                    // Excludes the request itself and keeps the latest CreationDate. Equal dates
                    // keep the first one found, because the comparison is strict.
                    if (!BaseObject.Equals(request, item) && item.State.Value == 5 && item.CreationDate.Value > creationDate)
                    {
                        creationDate = item.CreationDate.Value;
                        antibodiesItems = item.MonoclonalAntibodyReagents;
                    }
                }
                // If no other request is in State 5, nothing is copied.
                if (antibodiesItems != null)
                {
                    foreach (MONOCLONAL_ANTIBODY_REAGENT itemSource in antibodiesItems)
                    {
                        // Only type, serial number and use-till date are copied, each into a new
                        // child of the target request.
                        MONOCLONAL_ANTIBODY_REAGENT itemTarget = (MONOCLONAL_ANTIBODY_REAGENT)request.MonoclonalAntibodyReagents.AddNewChild();
                        itemTarget.MonoclonalType.Value = itemSource.MonoclonalType.Value;
                        itemTarget.SerialNumber.Value = itemSource.SerialNumber.Value;
                        itemTarget.UseTill.Value = itemSource.UseTill.Value;
                    }
                }
            }
        }
    }
}
