/*
 * Adds the RNB register to the client: a toolbar button, list menus and forms for register records
 * and related narcology objects, plus rejection of records. InitializeModule copies feature flags
 * into static fields, stops if IsLoaded fails, and then adds list commands whose hidden filters
 * are built by GetCondition, which keeps only the latest non-deleted record per patient. Processes
 * listed in GetProcessKeys are handled on the client in Prepare, which picks a form for each
 * entity or runs the rejection dialog. Notify acts after processes listed in GetNotifyKeys, and
 * DefineCommands replaces deletion of register records with rejection. OnStart fills
 * SubLpusInfoDic, which InitializeModule reads to build the other-MO list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Common.Logging;
using VCLib.Client;
using VCLib.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Client.ClientModules;
using PriteTra.Client.UI;
using PriteTra.UI;
using VCLib.SDProcessing.Types;
using PriteTra;
using PriteTra.Common.Security;
using System.Windows.Forms;
using PriteTra.Processes.UI;
using VCLib.SDProcessing;
using Expression = PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Plays three roles: a client module that registers and prepares processes, a command provider
    /// through DefineCommands, and a loadable module through CanLoad.
    /// </summary>
    class RnbRegistryClientModule : ClientModuleBase, ICommandsProvider, ILoadableClientModule
    {
        private const int _rtRegion = 1;
        private const string _rkndOid = "1.2.643.5.1.13.13.12.2.16.1168";

        /// <summary>
        /// True when the region differs from _rtRegion. Inside that region it is true only when the
        /// main LPU's EhrRusMdr308 oid equals _rkndOid. For example, with Region == 1 and a
        /// different oid the first operand is false and the result is Region != 1, so false. With
        /// Region == 2 the result is true whatever the oid. A null EhrRusMdr308 compares as not
        /// equal.
        /// </summary>
        public static bool IsRkndIfRt => LocalConfiguration.LpuSettings.Region == _rtRegion &&
                                         LocalConfiguration.LpuMain.EhrRusMdr308?.oid.Value == _rkndOid
                                             ? true
                                             :
                                             LocalConfiguration.LpuSettings.Region != _rtRegion;

        /// <summary>
        /// Keys whose value is true are used as branch LPU ids and keys whose value is false as
        /// main LPU ids when the other-MO filter is built. The dictionary stays null until OnStart
        /// runs, and the `?.Count &gt; 0` check in InitializeModule treats null the same as an
        /// empty dictionary.
        /// </summary>
        public static Dictionary<Guid, bool> SubLpusInfoDic { get; private set; }

        protected override void OnStart()
        {
            // The dictionary is filled before base.OnStart, so it already holds data when the base
            // start logic runs.
            SubLpusInfoDic = SubLpusInfo.FillSubLpusInfoList(LocalConfiguration.LpuMain);
            base.OnStart();
        }



        /// <summary>
        /// Checks local configuration before the module registry, so a missing main LPU or a
        /// missing EhrRusMdr308 oid reports the module as not loaded and logs why, even if the
        /// registry lists it.
        /// </summary>
        public static bool IsLoaded()
        {
            if (LocalConfiguration.LpuMain == null)
            {
                TraceWrapper.WriteLine(
                    "Не удалось загрузить RnbRegistryClientModule, так как не создан LpuMain",
                    "RnbRegistryClientModule", LogLevel.Debug);
                return false;
            }
            if (LocalConfiguration.LpuMain.EhrRusMdr308?.oid == null)
            {
                TraceWrapper.WriteLine(
                    "Не удалось загрузить RnbRegistryClientModule, так как для данного МО не указан \"Регистр медицинских организаций РФ\" (EhrRusMdr308)",
                    "RnbRegistryClientModule", LogLevel.Debug);
                return false;
            }
            // Both configuration checks passed, so the answer now depends only on whether the
            // registry has loaded the module under Key.
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Identifies this module to ClientModulesProcessor in IsLoaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "RnbRegistryClientModule");

        public const string RnbRegistryAgreementTemplate = "RnbRegistryAgreementTemplate";
        public const string RnbRegistryRejectTemplate = "RnbRegistryRejectTemplate";

        /// <summary>
        /// Context marks lists of the current MO's records. Records opened in this context are
        /// editable and offer the rejection command. NotCurrentLpuContext marks the other-MO list,
        /// and Prepare opens those records read-only.
        /// </summary>
        public const string Context = "RnbRegistry";
        public const string NotCurrentLpuContext = "NotCurrentLpuContext";

        private const string _rnbRegistry = "РНБ";
        private const string _currentMoRegisters = "Записи текущего МО";
        private const string _otherMoRegisters = "Записи других МО";
        private const string _openNarkologyFindPatientFormProcessName = "OpenNarkologyFindPatientFormProcess";
        /// <summary>
        /// Used as a process name three times: registered for RNB_REGISTER_RECORD in
        /// GetProcessKeys, handled in Prepare, and offered as a command in DefineCommands.
        /// </summary>
        public const string DeleteCommand = "RnbRejection";

        /// <summary>
        /// These flags are static, so each call to InitializeModule overwrites them for the whole
        /// application. Prepare reads IsRecordsView later, when a record form is opened.
        /// </summary>
        public static bool IsFullAccess = false;
        public static bool IsAccessToSubordinates = false;
        public static bool IsAccessToAddOrEdit = false;
        public static bool IsRecordsView = false;
        public static bool ViewByRek = false;
        public static bool Operator = false;

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // A feature counts as granted when its key exists in the table with a non-null value.
            // The flags are set before IsLoaded is checked, so they get values even when no
            // commands are added.
            IsFullAccess = features["FullAccess"] != null;
            IsAccessToSubordinates = features["AccessToSubordinates"] != null;
            IsAccessToAddOrEdit = features["AddingOrEditingRoot"] != null;
            IsRecordsView = features["IsRecordsView"] != null;
            ViewByRek = features["ViewByRek"] != null;
            Operator = features["Operator"] != null;

            if (!IsLoaded())
            {
                return;
            }

            // Added once the module is loaded, whatever the access flags. The button starts the
            // find-patient process, which Prepare opens directly.
            commands.GetCollection("ТулбарДляДокторов")
                .AddToToolBar(new ProcessCommand(_rnbRegistry, _openNarkologyFindPatientFormProcessName), "AKUZ.Client",
                    "AKUZ.Client.Resources.hospital.ico");

            var statistic = commands.GetCollection("Статистика").GetCollection(_rnbRegistry);
            // Full or subordinate access shows the current MO list and possibly an other-MO list.
            // Otherwise the else branch adds only the current MO list, built the same way.
            if (IsFullAccess || IsAccessToSubordinates)
            {
                statistic.AddToMenu(
                    ProcessCommand.CreateOpenListCommand(
                    new StandardListFormParameters()
                    {
                        Caption = _currentMoRegisters,
                        Context = Context,
                        Entity = RNB_REGISTER_RECORD._Entity,
                        StyleType = "COLOR_TYPE",
                        HiddenFilterLexem =
                            GetCondition(
                                new Criterion(
                                    new Expression.Path(RNB_REGISTER_RECORD.sipLpuMain),
                                    new Expression.BaseObjectOperand(LocalConfiguration.LpuMain)
                                    )
                                ),
                        MultiSelect = true
                    }
                    )
                    );
                // The second test is IsRkndIfRt. Full access passes it outside region _rtRegion,
                // and inside that region only with the matching oid. When it fails, control falls
                // through to the subordinate-based list.
                if (IsFullAccess && IsRkndIfRt)
                {
                    // Same as the current MO list except for the trailing true argument on the
                    // owner criterion and the NotCurrentLpuContext context. That context makes
                    // Prepare open these records read-only.
                    statistic.AddToMenu(
                        ProcessCommand.CreateOpenListCommand(
                        new StandardListFormParameters()
                        {
                            Caption = _otherMoRegisters,
                            Context = NotCurrentLpuContext,
                            Entity = RNB_REGISTER_RECORD._Entity,
                            StyleType = "COLOR_TYPE",
                            HiddenFilterLexem =
                            GetCondition(
                                new Criterion(
                                    new Expression.Path(RNB_REGISTER_RECORD.sipLpuMain),
                                    new Expression.BaseObjectOperand(LocalConfiguration.LpuMain)
                                    , true
                                    )
                                ),
                            MultiSelect = true
                        }
                        )
                        );
                }
                else if (SubLpusInfoDic?.Count > 0)
                {
                    // Reached with subordinate access only, or with full access when IsRkndIfRt is
                    // false. Example: for {A:true, B:false, C:true}, branchIds is [A, C] and
                    // lpuIds is [B]. A record then qualifies if its post's branch has LPU id A or
                    // C, or if its main LPU has id B.
                    var entityCriteria = new Criteria(ConditionType.Or);
                    var branchIds = SubLpusInfoDic.CustomWhere(x => x.Value).CustomSelect(x => x.Key).CustomToLexemList();
                    var lpuIds = SubLpusInfoDic.CustomWhere(x => !x.Value).CustomSelect(x => x.Key).CustomToLexemList();
                    // An empty id list adds no criterion, so if both lists are empty the Or group
                    // has no conditions and only GetCondition's own checks restrict the list.
                    if (branchIds.Count > 0)
                    {
                        // True entries are matched through the record's post, division and branch,
                        // not through the record's own main LPU.
                        entityCriteria.Add(new Criteria
                        {
                            new Criterion(
                            new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID),
                            branchIds,
                            CriterionOperator.In)
                        });
                    }
                    if (lpuIds.Count > 0)
                    {
                        // False entries are matched directly against the main LPU the record
                        // belongs to.
                        entityCriteria.Add(new Criteria
                        {
                            new Criterion(
                            new Path(RNB_REGISTER_RECORD.sipLpuMain, LPU_MAIN.siaLpuID),
                            lpuIds,
                            CriterionOperator.In)
                        });
                    }
                    statistic.AddToMenu(
                        ProcessCommand.CreateOpenListCommand(
                        new StandardListFormParameters()
                        {
                            Caption = _otherMoRegisters,
                            Context = NotCurrentLpuContext,
                            Entity = RNB_REGISTER_RECORD._Entity,
                            StyleType = "COLOR_TYPE",
                            HiddenFilterLexem = GetCondition(entityCriteria),
                            MultiSelect = true
                        }
                        )
                        );
                }
            }
            else
            {
                statistic.AddToMenu(
                    ProcessCommand.CreateOpenListCommand(
                    new StandardListFormParameters()
                    {
                        Caption = _currentMoRegisters,
                        Context = Context,
                        Entity = RNB_REGISTER_RECORD._Entity,
                        StyleType = "COLOR_TYPE",
                        HiddenFilterLexem =
                            GetCondition(
                                new Criterion(
                                    new Expression.Path(RNB_REGISTER_RECORD.sipLpuMain),
                                    new Expression.BaseObjectOperand(LocalConfiguration.LpuMain)
                                    )
                                ),
                        MultiSelect = true
                    }
                    )
                    );
            }

            // Each observation-card and VC-expertise list is added only for operators. The
            // expertise list also needs ViewByRek.
            if (Operator)
            {
                // Shows observation cards whose post's branch belongs to the current main LPU and
                // whose end field is null, meaning open cards. GetCondition is not applied here,
                // so there is no latest-record filtering.
                statistic.AddToMenu(
                    ProcessCommand.CreateOpenListCommand(
                        new StandardListFormParameters()
                        {
                            Caption = "Карты наблюдения РНБ",
                            Context = Context,
                            Entity = NARCOLOGY_DISPANSERISATION_INIT._Entity,
                            HiddenFilterLexem =
                                new Criteria()
                                {
                                    new Criterion(
                                        new Expression.Path(
                                            MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain
                                            ),
                                        new Expression.BaseObjectOperand(LocalConfiguration.LpuMain)),
                                    new Criterion(
                                        new Expression.Path(
                                            MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd
                                        ),
                                        new Expression.ConstOperand((ConstOperand)null))
                                },
                            MultiSelect = true
                        }
                        )
                    );
                if (ViewByRek)
                {
                    // The hidden filter limits expertises to cards of the main LPU reached through
                    // the current post rather than LpuMain directly. The preferred filter comes
                    // from MentalDiseasesClientModule.
                    statistic.AddToMenu(
                        ProcessCommand.CreateOpenListCommand(
                            new StandardListFormParameters()
                            {
                                Caption = "Экспертизы ВК",
                                Context = Context,
                                Entity = REK_EXPERTISE_NARCOLOGY._Entity,
                                HiddenFilterLexem =
                                    new Criteria
                                    {
                                        new Criterion(
                                        new Expression.Path(
                                            REK_EXPERTISE.sipRekEvent,
                                            REK_EVENT.sipAmbulanceCard,
                                            AMBULANCE_CARD.sipCardLpu
                                        ),
                                        new Expression.BaseObjectOperand(LocalConfiguration.CurrentPost.Division.Branch.LpuMain)
                                        )
                                    },
                                PreferedFilterLexem = MentalDiseasesClientModule.GetRekMentalCriteria(),
                                MultiSelect = true
                            }
                            )
                        );
                }
            }
        }

        /// <summary>
        /// Combines, with AND, a NOT EXISTS subquery, the caller's lexem and a not-deleted check,
        /// so every RNB list built with it shows one latest non-deleted record per patient. Inside
        /// the subquery, paths with OwnerQueryLevel = 1 refer to the outer row.
        /// </summary>
        private Operator GetCondition(ILexem lexem)
        {
            // The subquery looks for another non-deleted register record of the same patient that
            // is newer than the outer row. If one exists, the outer row is hidden.
            var existsContinued =
                new CriterionExists()
                {
                    Not = true,
                    EntityName = RNB_REGISTER_RECORD._Entity,
                    Condition = new Criteria
                    {
                        new Criterion(
                        new Path(AMBULANCE_CARD_RECORD.sipPatientBase),
                        new Path(AMBULANCE_CARD_RECORD.sipPatientBase) { OwnerQueryLevel = 1 }
                        ),
                        new Criterion(
                        new Case()
                        .If(
                            new Criterion(
                                new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                                new Path(AMBULANCE_CARD_RECORD.siaPostingDate) { OwnerQueryLevel = 1 },
                                CriterionOperator.Greater),
                            new ConstOperand(true)
                            )
                        .If(
                            new Criteria
                            {
                                new Criterion(
                                    new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                                    new Path(AMBULANCE_CARD_RECORD.siaPostingDate) { OwnerQueryLevel = 1 }
                                    ),
                                new Criterion(
                                    new Path(MEDICAL_RECORD.siaRecordDate),
                                    new Path(MEDICAL_RECORD.siaRecordDate) { OwnerQueryLevel = 1 },
                                    CriterionOperator.Greater
                                )},
                                new ConstOperand(true)
                                )
                        .If(
                            new Criteria
                            {
                                new Criterion(
                                new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                                new Path(AMBULANCE_CARD_RECORD.siaPostingDate) { OwnerQueryLevel = 1 }
                                ),
                            new Criterion(
                                new Path(MEDICAL_RECORD.siaRecordDate),
                                new Path(MEDICAL_RECORD.siaRecordDate) { OwnerQueryLevel = 1 }
                                ),
                            new Criterion(
                                new Path(MEDICAL_RECORD.siaRecordTime),
                                new Path(MEDICAL_RECORD.siaRecordTime) { OwnerQueryLevel = 1 },
                                CriterionOperator.Greater)},
                                new ConstOperand(true))
                        .Else(new ConstOperand(false)),
                        new ConstOperand(true)),
                        new Criterion(
                        new Path(MEDICAL_RECORD.siaMedicalRecordID),
                        new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 },
                        true),
                        new Criterion(
                            new Path(RNB_REGISTER_RECORD.siaDeleted),
                            new ConstOperand(false)
                            )
                        }
                };
            // The deleted check also appears inside the subquery. There it means a rejected newer
            // record does not hide an older one; here it hides rejected rows themselves.
            var c = new Criteria()
            {
                existsContinued,
                lexem,
                new Criterion(
                    new Path(RNB_REGISTER_RECORD.siaDeleted),
                    new ConstOperand(false)
                )
            };

            return c;
        }

        /// <summary>
        /// Each key added here has a matching case in Prepare: the find-patient process, opening
        /// forms for four entities, and rejection of register records. Common mental-disease keys
        /// are added as well.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var processKeys = base.GetProcessKeys();

            processKeys.Add(new ProcessKey(_openNarkologyFindPatientFormProcessName, null));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", RNB_REGISTER_RECORD._Entity));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", RNB_CANCEL_STATCONTROL._Entity));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", NARCOLOGY_DISPANSERISATION_MOVENMENT._Entity));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", NARCOLOGY_DISPANSERISATION_INIT._Entity));

            processKeys.AddRange(MentalDiseasesClientModule.GetCommonKeys());

            processKeys.Add(new ProcessKey(DeleteCommand, RNB_REGISTER_RECORD._Entity));

            return processKeys;
        }

        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // Set for every process, so each one, including those without a matching case, is
            // handled entirely on the client.
            process.SendOnServer = false;

            switch (process.Name)
            {
                case "COMMAND_OPEN_FORM":
                    BaseObject bo = (BaseObject)process.Object;
                    string context = process.GetParameter("Context") as string;

                    PriteTra.UI.Common.IForm form = null;
                    switch (bo.Description.Name)
                    {
                        case RNB_REGISTER_RECORD._Entity:
                            // Records are opened read-only when they come from the other-MO list
                            // or when only the records-view feature was granted. In all other
                            // cases the form is editable.
                            if (context == NotCurrentLpuContext || IsRecordsView)
                            {
                                form = new RnbRegisterRecordForm
                                {
                                    ForceReadOnly = true
                                };
                            }
                            else
                            {
                                form = new RnbRegisterRecordForm();
                            }
                            break;
                        case RNB_CANCEL_STATCONTROL._Entity:
                            form = new RnbCancelStatcontrolForm();
                            break;
                        case NARCOLOGY_DISPANSERISATION_INIT._Entity:
                            form = new NarcologyDispanserisationForm();
                            break;
                        case NARCOLOGY_DISPANSERISATION_MOVENMENT._Entity:
                            form = new MentalDispanserisationMovenmentForm();
                            // The movement form's process is given the Context parameter, so later
                            // handling sees it as an RNB context.
                            process.SetParameterValue("Context", Context);
                            break;
                    }

                    // A form is created only for the four entities in the switch. For any other
                    // entity no form process is added.
                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;

                        process.Add(OpenFormProcess.Create(form, true));
                    }

                    break;
                case _openNarkologyFindPatientFormProcessName:
                    // Unlike the other cases, the find-patient form is run at once instead of
                    // being added to the process.
                    OpenFormProcess.Create(new NarkologyFindPatientForm(this), true).Run();
                    break;
                case DeleteCommand:
                    // The record is changed only when the dialog returns OK. The dialog is
                    // disposed in both outcomes.
                    DeleteReasonForm id = new DeleteReasonForm(DeleteReasonForm.DeleteType.Rejection);
                    if (id.ShowDialog() == DialogResult.OK)
                    {
                        RNB_REGISTER_RECORD rnbRegisterRecord = (RNB_REGISTER_RECORD)process.Object;
                        // Rejection is a soft delete: the record is saved with Deleted set and the
                        // typed reason. GetCondition's not-deleted checks then drop it from the
                        // lists.
                        rnbRegisterRecord.Deleted.Value = true;
                        rnbRegisterRecord.DeleteReason.Value = id.ReasonTextBox.Text;

                        rnbRegisterRecord.Save();
                    }
                    id.Dispose();
                    break;
            }
        }

        /// <summary>
        /// These are processes of other modules that this module wants to observe, handled in
        /// Notify after they run.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> processKeys = base.GetNotifyKeys();

            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            processKeys.AddRange(MentalDiseasesClientModule.GetCommonKeys());
            processKeys.Add(new ProcessKey("OpenDn", REK_EXPERTISE_NARCOLOGY._Entity));
            processKeys.Add(new ProcessKey("CloseDn", REK_EXPERTISE_NARCOLOGY._Entity));

            return processKeys;
        }

        public override void Notify(NotifyStage stage, VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // Only the After stage is handled. Other stages return without touching the process.
            if (stage == NotifyStage.After)
            {
                if (process.Name == "COMMAND_OPEN_FORM")
                {
                    process.SendOnServer = false;
                    BaseObject bo = (BaseObject)process.Object;
                    string context = process.GetParameter("Context") as string;
                    PriteTra.UI.Common.IForm form = null;
                    // Forms are opened only for the RNB context or for narcology expertise
                    // objects. ProcessCommonMentalOpening may set form through the ref parameter,
                    // and a form is opened only if it did.
                    if (context == Context || bo is REK_EXPERTISE_NARCOLOGY)
                    {
                        MentalDiseasesClientModule.ProcessCommonMentalOpening(bo, ref form, context);
                    }
                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(OpenFormProcess.Create(form, true));
                    }
                }
                else
                {
                    // Every other notified process name, including the common keys, is marked
                    // client-side. Only OpenDn and CloseDn trigger further work, and rek is null
                    // when the object is not a narcology expertise.
                    process.SendOnServer = false;
                    var rek = process.Object as REK_EXPERTISE_NARCOLOGY;
                    if (process.Name == "OpenDn")
                    {
                        MentalDiseasesClientModule.OpenDnByRek(rek);
                    }
                    else if (process.Name == "CloseDn")
                    {
                        MentalDiseasesClientModule.CloseDnByRek(rek);
                    }
                }
            }
        }

        #region ICommandsProvider Members

        /// <summary>
        /// Changes the command set per object: attachments lose the New and Delete commands, and
        /// register records get rejection instead of deletion. Narcology expertises are handed to
        /// MentalDiseasesClientModule.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is PATIENT_ATTACHMENT)
            {
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");
            }
            else if (bo is RNB_REGISTER_RECORD)
            {
                var val = bo as RNB_REGISTER_RECORD;
                if (context == Context)
                {
                    // In the RNB context, rejection is always offered when all commands are
                    // requested. Otherwise it is offered only for records not yet rejected.
                    if ((requestType == CommandsRequestType.All) || (!val.Deleted.Value))
                    {
                        collection.AddToAll(
                            ProcessCommand.CreateForObject("Отбраковать", DeleteCommand),
                            "VCLib.Client",
                            "VCLib.Client.DbControls.Icons.Remove.ico");
                    }
                }
                // Removed for register records in every context, so rejection is the only way
                // offered to drop a record.
                collection.RemoveByName("Удалить");
            }
            else if (bo is REK_EXPERTISE_NARCOLOGY)
            {
                var val = bo as REK_EXPERTISE_NARCOLOGY;
                MentalDiseasesClientModule.DefineMentalCommands(collection, val, context, requestType);
            }
        }

        #endregion

        /// <summary>
        /// Always allows loading. The configuration checks happen in IsLoaded, which
        /// InitializeModule calls before adding commands.
        /// </summary>
        public bool CanLoad()
        {
            return true;
        }
    }
}
