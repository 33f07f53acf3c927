/*
 * Turns the start-up feature table into module flags and fills the command menus a doctor's
 * workstation shows. InitializeModule first makes sure the LPU reference list is loaded and then
 * reads every feature key. Several of the flags it sets (DisableClinicalWork,
 * ClinicExaminationEntry, CallQueue) decide which commands are built afterwards, so the flags must
 * be set before the menu-building part runs. Most commands open a list form, and each form gets a
 * hidden filter plus, for some lists, a preferred filter built as criteria trees over entry, visit
 * and room paths. At the end a server-side process is queried to record whether a holder component
 * is running.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Common.UI.Window;
using VCLib.Entities.Metadata;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using Object = System.Object;
using AKUZ.Entities.Exceptions;
using VCLib.Common;
using System.Collections;
using VCLib.Entities;
using VCLib.Client;
using PriteTra.Client;

namespace AKUZ.Client
{
    internal partial class DoctorClientModule : ClientModuleBase, PriteTra.ILoadableClientModule, PriteTra.ICommandsProvider
    {
        /// <summary>
        /// Runs in four steps: load the LPU list, read the feature flags, add the MKB classifier
        /// and doctor commands, and query the holder state. Commands go into the collections in the
        /// order they are created, so moving a block also moves its entry in the menu.
        /// </summary>
        public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
        {
            #region Загрузка справочника ЛПУ
            // The LPU list is filled only when the registry client module reports it is not
            // loaded. This avoids loading it a second time when that module has already done so.
            // The false argument is passed through unchanged.
            if (!RegistryClientModule.IsLoaded())
            {
                RegistryClientModule.FillLpuList(false);
            }
            #endregion

            #region Обработка свойств запуска
            // A missing key in a Hashtable indexer yields null, so a flag is set only when its key
            // is present with a non-null value. These if-blocks only ever set a flag to true; none
            // of them resets a flag to false.
            if (features["AdminApprovedHospitalDateTake"] != null)
                AdminApprovedHospitalDateTake = true;

            if (features["DisablePrefillingDiagnosisDescription"] != null)
                DisablePrefillingDiagnosisDescription = true;

            if (features["AutoMergeResearchs"] != null)
                AutoMergeResearchs = true;

            if (features["TehLabIntegration"] != null)
                TehLabIntegration = true;

            // When this flag is on, a settings-menu command is also added that starts the
            // WebiomedBrowserSet process with a null argument. That command appears only in
            // sessions where the key is present.
            if (features["WebiomedIntegration"] != null)
            {
                WebiomedIntegration = true;
                CommandCollection colCommand = commands.GetCollectionForMenu("Настройки");
                colCommand.AddToMenu(new ProcessCommand("Браузер для Webiomed", new VCLib.Common.Process("WebiomedBrowserSet", null)));
            }

            if (features["UseAlternativeMKBFind"] != null)
                UseAlternativeMKBFind = true;

            if (features["HideOldDesignControls"] != null)
                HideOldDesignControls = true;

            if(features["CallQueue"] != null)
            {
                CallQueue = true;
            }

            if(features["WelneLorTM"] != null)
            {
                WelneLorTC = true;
            }

            if(features["EnableViewOP"] != null)
            {
                EnableViewOP = true;
            }

            if(features["DisableClinicalWork"] != null)
            {
                DisableClinicalWork = true;
            }

            if (features["UseEmdrIntegration"] != null)
            {
                UseEmdrIntegrationFeature = true;
            }

            if (features["UseNewMedicalExaminationForm"] != null)
            {
                UseNewMedicalExaminationForm = true;
            }

            // Unlike the indexer checks around it, ContainsKey is true even when the key's value
            // is null. So these two flags turn on for a key with a null value, while the
            // indexer-based flags would not.
            if (features.ContainsKey("AllowSendConsultation"))
                AllowSendConsultation = true;

            if (features.ContainsKey("AllowTelemedEntry"))
                AllowTelemedEntry = true;

            if (features["AllowSendRoute"] != null)
                AllowSendRoute = true;

            if (features["AllowRecieveDataFServer"] != null)
                AllowRecieveDataFServer = true;

            if (features["AllowOutcomeEdit"] != null)
            {
                AllowOutcomeEdit = true;
            }

            if (features["AgedQuestionnaireEnabled"] != null)
                AgedQuestionnaireEnabled = true;

            if (features["IclDeviceIntegrationEnabled"] != null)
                IclDeviceIntegrationEnabled = true;

            if (features["UseSberAi"] != null)
                UseSberAi = true;

            if (features["UseExperimentalFunctional"] != null)
                UseExperimentalFunctional = true;

            if (features["UseLanletiaNews"] != null)
            {
                UseLanletiaNews = true;
                // The news update needs the current user's post. Without a post the flag stays
                // set, but no process runs.
                if (LocalConfiguration.CurrentPost != null)
                {
                    try
                    {
                        // Replaces the worker's fetch attribute set with the SNILS attribute only,
                        // so the next Fetch loads that value before it is read.
                        LocalConfiguration.CurrentPost.Worker.FetchAttributes = new PathsCollection(WORKER.siaSnils);
                        LocalConfiguration.CurrentPost.Worker.Fetch();
                        // Strips spaces and hyphens from the SNILS value, for example "12-3 4"
                        // becomes "1234". A null SNILS value would throw here, and the catch below
                        // handles that.
                        string currentUserSnils = LocalConfiguration.CurrentPost.Worker.Snils.Value.Replace(" ", String.Empty).Replace("-", String.Empty);
                        VCLib.Common.Process proc = new VCLib.Common.Process("UpdateLanletiaNews");
                        proc.SetParameterValue("currentUserSnils", currentUserSnils);
                        proc.SetParameterValue("userId", LocalConfiguration.CurrentUser.UserID.Value);
                        proc.Run();
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the fetch, the formatting or the process run is passed to
                        // the exception handler and does not propagate. Module start-up therefore
                        // carries on even when the news update fails.
                        ExceptionHandler.Catch(ex);
                    }
                }
            }

            if (features["UseBestAppointmentsForm"] != null)
            {
                UseBestAppointmentsForm = true;
            }

            if (features["ObligatorySendLIS"] != null)
            {
                ObligatorySendLIS = true;
            }

            if (features["HospitalizationRefferalToAll"] != null)
            {
                HospitalizationRefferalToAll = true;
            }

            // These five flags are assigned directly rather than only set to true, so each one
            // becomes false when its key is absent or null.
            UsePortavita = (features["UsePortavita"] != null);
            UseIAS6S2 = (features["UseIAS6S2"] != null);
            AutoSelectLastCell = (features["AutoSelectLastCell"] != null);
            ClinicExaminationEntry = (features["ClinicExaminationEntry"] != null);
            UseTeleconsultation = (features["UseTeleconsultation"] != null);
            #endregion

            #region Современные АРМ
            // The MKB classifier command is added to the reference-book collection only when
            // clinical work is enabled. It is created only if a command with that caption is not
            // already there, which prevents a duplicate entry.
            if (!DisableClinicalWork)
            {
                CommandCollection col = commands.GetCollection("Справочники");

                Command comm = col.GetCommand("Классификатор МКБ");
                if (comm == null)
                {
                    StandardListFormParameters lfparam = new StandardListFormParameters() { Caption = "Классификатор МКБ" };
                    lfparam.Entity = MKB._Entity;

                    comm = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(lfparam));

                    col.Add(comm);
                }
            }
            #endregion

            // Without a doctor post no post-dependent commands are built and only the message is
            // shown. The holder-state query at the end of the method still runs in that case.
            if (LocalConfiguration.CurrentPost == null)
            {
                System.Windows.Forms.MessageBox.Show("У ПОЛЬЗОВАТЕЛЯ НЕТ ВРАЧЕБНОЙ ДОЛЖНОСТИ");
            }
            else
            {
                if (!DisableClinicalWork)
                {
                    #region Команды
                    CommandCollection ambulcol = commands.GetCollection("Амбулаторный прием");

                    StandardListFormParameters param = new StandardListFormParameters();
                    param.Caption = "Записи на прием";
                    // When the post has rooms, the worker's name is added to the caption. This
                    // tells the post's own list apart from the per-room lists created below.
                    if (LocalConfiguration.CurrentPost.PostRooms.Count > 0)
                    {
                        param.Caption += " ( " + LocalConfiguration.CurrentPost.Worker.FIO.Value + " )";
                    }
                    param.Entity = ENTRY_AMBULANCE._Entity;
                    param.Context = Context;
                    param.StyleType = "COLOR_TYPE";
                    Criteria hiddenfilter = new Criteria();
                    // Hidden filter: the entry's resource must belong to the same division as the
                    // current post, and it must also meet the doctor entry-type criteria from
                    // GetCriteriaToEntry.
                    hiddenfilter.Add(new Criterion(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
                    hiddenfilter.Add(GetCriteriaToEntry(DoctorClientModule.NeedEntryType.ToDoctor));
                    param.HiddenFilterLexem = hiddenfilter;
                    // Preferred filter: the resource is the current post, and the entry date
                    // intersects a range running from one day before the step's current date to
                    // one week after it.
                    param.PreferedFilterLexem = new Criteria
                    {
                        new Criterion(
                        new Path(ENTRY_BASE.sipResource),
                        new BaseObjectOperand(LocalConfiguration.CurrentPost)),
                        new Criterion(
                            new Path(ENTRY_BASE.siaEntryDate),
                            new LexemList
                            {
                                new DateAdd(VCLib.SDProcessing.DatePartEnum.Day, new ConstOperand(-1), new ParamHolderParam(ParametersHolder.StepCurrentDate)),
                                new DateAdd(VCLib.SDProcessing.DatePartEnum.Week, new ConstOperand(1), new ParamHolderParam(ParametersHolder.StepCurrentDate))
                            },
                            CriterionOperator.Intersected)
                    };
                    param.SaveListState = false;
                    param.MultiSelect = false;

                    ambulcol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param)));

                    if (LocalConfiguration.CurrentPost.PostRooms.Count > 0)
                    {
                        // Sets a new fetch attribute set covering the medical service codes of
                        // every room's resource services, then fetches before the loop reads them.
                        // This replaces any fetch attributes the post had before.
                        LocalConfiguration.CurrentPost.FetchAttributes = new PathsCollection();
                        LocalConfiguration.CurrentPost.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                        LocalConfiguration.CurrentPost.Fetch();
                        // Sorting by room name makes the per-room list commands appear in
                        // alphabetical order of room.
                        LocalConfiguration.CurrentPost.PostRooms.Sort(new PathsList(new Path(POST_ROOM.sipRoom, ROOM.siaName)));
                        foreach (POST_ROOM postRoom in LocalConfiguration.CurrentPost.PostRooms)
                        {
                            bool skipRoom = false;
                            foreach (RESOURCE_SERVICE service in postRoom.Room.ResourceServices)
                            {
                                // A case-insensitive comparison against a fixed service code. A
                                // null service or code does not match, so that room is kept. A
                                // single matching service is enough to skip the whole room.
                                if (StringComparer.OrdinalIgnoreCase.Compare(service.MedicalService?.Code?.Value, "B04.047.002") == 0) // Прием лаборатория
                                {
                                    skipRoom = true;
                                    break;
                                }
                            }
                            if (!skipRoom)
                            {
                                param = new StandardListFormParameters();
                                param.Caption = "Записи на прием ( " + postRoom.Room.Name.Value + " )";
                                param.Entity = ENTRY_AMBULANCE._Entity;
                                param.Context = Context;
                                param.StyleType = "COLOR_TYPE";

                                Criteria hiddenfilter1 = new Criteria();
                                // Each room list is limited to entries whose resource is that room
                                // itself, not the division. It has no preferred filter.
                                hiddenfilter1.Add(new Criterion(
                                    new Path(ENTRY_BASE.sipResource),
                                    new BaseObjectOperand(postRoom.Room)));
                                hiddenfilter1.Add(GetCriteriaToEntry(DoctorClientModule.NeedEntryType.ToDoctor));
                                param.HiddenFilterLexem = hiddenfilter1;

                                param.SaveListState = false;
                                param.MultiSelect = false;
                                ambulcol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param)));
                            }
                        }
                    }

                    if (ClinicExaminationEntry)
                    {
                        param = new StandardListFormParameters();
                        param.Caption = "Записи на диспансеризацию";
                        param.Entity = CLINIC_EXAMINATION_ENTRY._Entity;
                        param.Context = Context;
                        param.StyleType = "COLOR_TYPE";

                        Criteria hiddenfilter2 = new Criteria();
                        // The post-type criteria are limited to the DispensarySpec_Id type for the
                        // entry's resource, and the same division restriction as the ordinary
                        // entry list is applied.
                        hiddenfilter2.Add(GetPostTypeCriteria(ENTRY_BASE.sipResource, new string[] { DispensarySpec_Id }));
                        hiddenfilter2.Add(new Criterion(
                            new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision),
                            new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
                        // Compares the examination item's ExaminationBase reference with a null
                        // constant.
                        hiddenfilter2.Add(new Criterion(
                            new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silExaminationBase),
                            new ConstOperand(null)));
                        // NOT EXISTS on VISIT: the entry is dropped when a visit exists with the
                        // entry's resource as post, the item's ExaminationBase as ambulance event,
                        // and the entry date as visit date. OwnerQueryLevel = 1 makes those paths
                        // refer to the outer entry row rather than the visit.
                        hiddenfilter2.Add(new CriterionExists
                        {
                            Not = true,
                            EntityName = VISIT._Entity,
                            Condition = new Criteria
                            {
                                new Criterion(
                                    VISIT.sipPost,
                                    new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1}),
                                new Criterion(
                                    VISIT.sipAmbulanceEvent,
                                    new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silExaminationBase) { OwnerQueryLevel = 1}),
                                new Criterion(
                                    VISIT.siaVisitDate,
                                    new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1})
                            }
                        });

                        param.HiddenFilterLexem = hiddenfilter2;
                        // An OR of two conditions: the entry's resource is the current post, or
                        // some POST_ROOM links the current post to a room whose resource id equals
                        // the entry's resource id. This covers entries booked either to the doctor
                        // or to one of the doctor's rooms.
                        param.PreferedFilterLexem = new Criteria(ConditionType.Or)
                        {
                            new Criterion(
                                new Path(ENTRY_BASE.sipResource),
                                new BaseObjectOperand(LocalConfiguration.CurrentPost)),
                            new CriterionExists
                            {
                                EntityName = POST_ROOM._Entity,
                                Condition = new Criteria
                                {
                                    new Criterion(
                                        new Path(POST_ROOM.sipPost),
                                        new BaseObjectOperand(LocalConfiguration.CurrentPost)),
                                    new Criterion(
                                        new Path(POST_ROOM.sipRoom, RESOURCE.siaResourceID),
                                        new Path(ENTRY_BASE.sipResource, RESOURCE.siaResourceID) { OwnerQueryLevel = 1})
                                }
                            }
                        };
                        param.SaveListState = false;
                        param.MultiSelect = false;

                        ambulcol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param)));

                    }

                    #region Очередь вызовов
                    // The call-queue list appears only when both the indicator-panel module is
                    // loaded and the CallQueue feature is on. It uses the indicator_panel context
                    // instead of the module's Context.
                    if (IndicatorPanelClientModule.IsLoaded() && CallQueue)
                    {
                        param = new StandardListFormParameters();
                        param.Caption = "Очередь вызовов";
                        param.Entity = ENTRY_PRE._Entity;
                        param.Context = "indicator_panel";
                        param.StyleType = "COLOR_TYPE";
                        Criteria cr = new Criteria();
                        // Hidden filter: the entry kind is one of the two ambulatory reception
                        // kinds, and the resource has the same post type and division as the
                        // current post. Doctors of the same specialty in the division therefore
                        // see one shared queue.
                        cr.Add(new Criterion(new Path(ENTRY_BASE.sichEntryKind), new LexemList { new ChoiceOperand((object)(int)EntryKind.RECEPTION_AMBULANCE, ENTRY_PRE._Entity, ENTRY_PRE.chEntryKind), new ChoiceOperand((object)(int)EntryKind.RECEPTION_AMBULANCE_SECOND, ENTRY_PRE._Entity, ENTRY_PRE.chEntryKind) }, CriterionOperator.In));
                        cr.Add(new Criterion(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType), new BaseObjectOperand(LocalConfiguration.CurrentPost.PostType)));
                        cr.Add(new Criterion(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
                        param.HiddenFilterLexem = cr;
                        // The variable is reused for the preferred filter, which narrows the list
                        // to the current post and the first reception kind only.
                        cr = new Criteria();
                        cr.Add(new Criterion(new Path(ENTRY_BASE.sipResource), new BaseObjectOperand(LocalConfiguration.CurrentPost)));
                        cr.Add(new Criterion(ENTRY_BASE.sichEntryKind, new ChoiceOperand((object)(int)EntryKind.RECEPTION_AMBULANCE, ENTRY_PRE._Entity, ENTRY_PRE.chEntryKind)));
                        param.PreferedFilterLexem = cr;
                        param.SaveListState = false;
                        param.MultiSelect = false;

                        ambulcol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param)));
                    }
                    #endregion


                    param = new StandardListFormParameters();
                    param.Caption = "Повторные консультации";
                    param.Entity = AMBULANCE_DOCTOR_INSPECTION._Entity;
                    param.Context = Context;
                    param.StyleType = "FSS_COLOR_TYPE";
                    Criteria hiddenfilter3 = new Criteria();
                    // Compares the visit's outcome record with a null constant. The post-type
                    // criteria and the division restriction are then applied to the visit's post.
                    hiddenfilter3.Add(new Criterion(
                            VISIT.sipOutcomeRecord,
                            new ConstOperand(null)));
                    hiddenfilter3.Add(GetPostTypeCriteria(VISIT.sipPost));
                    hiddenfilter3.Add(new Criterion(
                        new Path(VISIT.sipPost, RESOURCE.sipDivision),
                        new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
                    param.HiddenFilterLexem = hiddenfilter3;

                    // One criteria instance serves as the shared tail of both EXISTS conditions
                    // below. Each requires the current post, and an outcome record compared with
                    // an operand built from the OUTCOME_OF_INSPECTION entity. Changing it changes
                    // both conditions.
                    Criteria separateDoctorOutcomesCondition = new Criteria();

                    separateDoctorOutcomesCondition.Add(new Criterion(new Path(VISIT.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost)));
                    separateDoctorOutcomesCondition.Add(new Criterion(new Path(VISIT.sipOutcomeRecord), new BaseObjectOperand(OUTCOME_OF_INSPECTION._Entity)));

                    // Matches a DOCTOR_INSPECTION row with the outer row's visit id.
                    CriterionExists criterionExists1 = new CriterionExists()
                    {
                        EntityName = DOCTOR_INSPECTION._Entity,
                        Condition = new Criteria
                                {
                                {new Criterion(VISIT.siaVisitID, new Path(VISIT.siaVisitID) { OwnerQueryLevel = 1 }) },
                                {separateDoctorOutcomesCondition }
                                }
                    };

                    // Matches a DOCTOR_INSPECTION_RE row whose DoctorInspection reference equals
                    // the outer row's visit id.
                    CriterionExists criterionExists2 = new CriterionExists()
                    {
                        EntityName = DOCTOR_INSPECTION_RE._Entity,
                        Condition = new Criteria
                                {
                                {new Criterion(DOCTOR_INSPECTION_RE.sipDoctorInspection, new Path(VISIT.siaVisitID) { OwnerQueryLevel = 1 }) },
                                {separateDoctorOutcomesCondition }
                                }
                    };

                    // Both EXISTS conditions must hold, because the criteria are combined with
                    // And.
                    param.PreferedFilterLexem = new Criteria(ConditionType.And)
                    {
                        {criterionExists1},
                        {criterionExists2}
                    };
                    param.SaveListState = false;
                    param.MultiSelect = false;

                    ambulcol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param)));

                    // Receives the same collection, so any commands it adds come after the
                    // repeat-consultation list and before the history list.
                    Teleconsultation(ambulcol);

                    param = new StandardListFormParameters();
                    param.Caption = "История консультаций";
                    param.Entity = AMBULANCE_DOCTOR_INSPECTION._Entity;
                    param.Context = Context_History;
                    // Preferred filter: some doctor visit shares the outer row's outcome record
                    // and was made by the current post.
                    param.PreferedFilterLexem = new CriterionExists()
                    {
                        EntityName = DOCTOR_VISIT._Entity,
                        // у посещения выходит обращение врача
                        Condition = new Criteria
                        {
                            new Criterion(
                                new Path(VISIT.sipOutcomeRecord),
                                new Path(VISIT.sipOutcomeRecord){OwnerQueryLevel = 1}),
                            new Criterion(
                                new Path(VISIT.sipPost),
                                new BaseObjectOperand(LocalConfiguration.CurrentPost))
                        }
                    };
                    // у посещения врач с таким снилсом и ЛПУ = это ЛПУ
                    param.HiddenFilterLexem = new CriterionExists()
                    {
                        EntityName = DOCTOR_VISIT._Entity,
                        Condition = new Criteria()
                        {
                            new Criterion(
                                new Path(VISIT.sipOutcomeRecord),
                                new Path(VISIT.sipOutcomeRecord){OwnerQueryLevel = 1}),
                            new Criterion(
                                new Path(VISIT.sipPost, POST.sipWorker),
                                new BaseObjectOperand(LocalConfiguration.CurrentPost.Worker)),
                            new Criterion(
                                new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                                new BaseObjectOperand(LocalConfiguration.LpuMain))
                        }
                    };
                    // The hidden filter is wider than the preferred one. It matches visits by the
                    // same worker at any post whose division's branch belongs to the current main
                    // LPU.
                    param.SaveListState = false;
                    param.MultiSelect = false;
                    // Fetches the ambulance event together with the list rows.
                    param.FetchAttributes = new PathsCollection()
                    {
                        new Path(VISIT.sipAmbulanceEvent)
                    };
                    ambulcol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param)));

                    param = new StandardListFormParameters();
                    param.Caption = "Черновики";
                    param.Entity = MEDICAL_EXAMINATION._Entity;
                    param.Context = "unsigned_records";
                    // Hidden filter: the record's post resource id must equal the current post's
                    // id, captured as a constant when the command is built, and the record sign
                    // must be compared with an operand built from the RECORD_SIGN entity.
                    param.HiddenFilterLexem = new Criteria()
                    {
                        new Criterion(new Path(MEDICAL_RECORD.sipPost,RESOURCE.siaResourceID), new ConstOperand(LocalConfiguration.CurrentPost.ResourceID.Value)),
                        new Criterion(new Path(MEDICAL_RECORD.silRecordSign),new BaseObjectOperand(RECORD_SIGN._Entity))
                    };
                    param.SaveListState = false;
                    param.MultiSelect = false;
                    // Fetches the movement reference together with each draft row.
                    param.FetchAttributes = new PathsCollection()
                    {
                        new Path(AMBULANCE_CARD_RECORD.sipMovement)
                    };
                    ambulcol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param)));

                    // The schedule command starts a process rather than opening a list. The
                    // module's Context is passed to that process as a parameter.
                    VCLib.Common.Process proc = new VCLib.Common.Process("OpenDoRegistryForm");
                    proc.SetParameterValue("Context", Context);
                    ambulcol.Add(new ProcessCommand("Расписание врачей", proc));
                    // The toolbar button is added only when PolyclinicARMsClientModule reports the
                    // old functionality enabled. It runs the DoNewDoctorInspectionProcessName
                    // process.
                    if (PolyclinicARMsClientModule.IsOldFunctionalEnable())
                    {
                        commands.GetCollection("ТулбарДляДокторов").AddToToolBar(new ProcessCommand("Принять пациента", DoNewDoctorInspectionProcessName), "AKUZ.Client", "AKUZ.Client.Resources.ActualSizeHS.ico", CommandDisplayStyle.ImageAndText);
                    }
                    #endregion
                }
            }

            // Asks the server for the state of a holder component named by a component key. This
            // query runs whether or not the user has a post.
            VCLib.Common.Process procGetIsOrphanedChildrenHolderSubscribed = new VCLib.Common.Process("GetServerHolderState");
            procGetIsOrphanedChildrenHolderSubscribed.SetParameterValue("HolderName", new VCLib.Common.ComponentKey("AKUZ", "OrphanedChildrenHolder"));
            // The run result is indexed by the process object itself and cast to ExecutionState.
            // Only Running sets the flag, and any other state leaves it as it was.
            if ((PriteTra.ExecutionState) procGetIsOrphanedChildrenHolderSubscribed.Run()[procGetIsOrphanedChildrenHolderSubscribed] == PriteTra.ExecutionState.Running)
            {
                IsOrphanedChildrenHolderStarted = true;
            }
        }

    }
}
