/*
 * Runs the client side of medical intoxication examination cases. At startup it checks that the
 * user has a post, loads the subordinate-organisation map and reads feature flags into static
 * fields. From those flags and the user's role it registers a toolbar button and menu lists.
 * GetProcessKeys and GetNotifyKeys declare the processes it handles: Prepare handles them before
 * they run, and Notify handles open-form processes after they run. Both pick a form by entity name
 * and attach it to the process as a child open-form process. DefineCommands offers reject and edit
 * commands for events, based on their deleted flag and close date.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Client;
using VCLib.Extensions.BaseObject;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Модуль для осуществления наркологических освидетельствований
	/// </summary>
	internal class NarcologyClientModule : ClientModuleBase, ILoadableClientModule, ICommandsProvider
	{
        /// <summary>
        /// IsLoaded passes this key to the module processor to ask whether this module is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "NarcologyClientModule");

        /// <summary>
        /// List forms opened from the menu get this value as their context. Notify and
        /// DefineCommands compare the process context with it to decide whether to offer the full
        /// editable set of forms and commands.
        /// </summary>
        public const string Context = "IntoxicationContext";
        /// <summary>
        /// For this context, Notify opens only the route, additional-info and samples forms.
        /// </summary>
        public const string ReadOnlyContext = "IntoxicationReadOnly"; 
        /// <summary>
        /// Used both as the toolbar command caption and as the name of the menu group under
        /// statistics.
        /// </summary>
        public const string Moco = "МОСО";
        private const string _mocoActs = "Список случаев медицинского освидетельствования";
        private const string _currentMoActs = "Случаи МОСО текущего МО";
        private const string _otherMoActs = "Случаи МОСО других МО";

        /// <summary>
        /// Registered in GetProcessKeys against INTOXICATION_EVENT and handled in Prepare.
        /// DefineCommands attaches it to the reject command.
        /// </summary>
        public const string DeleteCommand = "IntoxicationEventRejection";
        /// <summary>
        /// Registered in GetProcessKeys against INTOXICATION_EVENT and handled in Prepare, which
        /// reopens the event in its form.
        /// </summary>
        public const string EditCommand = "IntoxicationEditCommand";

        /// <summary>
        /// These flags are static, so every instance shares them. InitializeModule overwrites them
        /// on each call from the features table.
        /// </summary>
        public static bool IsFullAdministration = false;
        public static bool IsAdministrationOfSubordinates = false;
        public static bool IsAdministrationOfCurrentMO = false;
        public static bool IsPaidCabinet = false;
        public static bool IntoxicationCardView = false;

        /// <summary>
        /// Maps an organisation id to a flag. InitializeModule puts true keys into the
        /// branch-organisation filter and false keys into the main-organisation filter. It stays
        /// null until OnStart fills it, and the null-conditional count check treats that as empty.
        /// </summary>
        public static Dictionary<Guid, bool> SubLpusInfoDic { get; private set; }

        /// <summary>
        /// Fetched in Initialize. Notify uses it to set the purpose of a new event, so Initialize
        /// must have run before such an event is opened.
        /// </summary>
        private ComponentInfo _enumHolder;

        /// <summary>
        /// Цепочка отображения МОСО
        /// </summary>
        public static Criteria ChoiceCriteria;

        /// <summary>
        /// Проверка загружен ли модуль
        /// </summary>
        /// <returns></returns>
        public static bool IsLoaded()
        {
            // Returns what the module processor reports for Key. It has no state of its own.
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        protected override void OnStart()
        {
            // The map is filled before base.OnStart runs, for the current main organisation from
            // the local configuration.
            SubLpusInfoDic = SubLpusInfo.FillSubLpusInfoList(LocalConfiguration.LpuMain);
            base.OnStart();
        }

        public bool CanLoad()
        {
            // A user with no current post gets a message box, and false stops the module from
            // loading.
            if (LocalConfiguration.CurrentPost == null)
            {
                MessageBox.Show("У пользователя нет врачебной должности!", "Модуль наркологии");
                return false;
            }
            return true;
        }

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Looks up the enum holder component through the provider of the info passed in;
            // Notify reads values from it later.
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // Only the presence of each key counts, not its value. A feature stored with a null
            // value counts as absent.
            IsFullAdministration = features["FullAdministration"] != null;
            IsAdministrationOfSubordinates = features["AdministrationOfSubordinates"] != null;
            IsAdministrationOfCurrentMO = features["AdministrationOfCurrentMO"] != null;
            IntoxicationCardView = features["IntoxicationCardView"] != null;
            // Paid-cabinet mode means none of the three administration features is present;
            // IntoxicationCardView does not affect it. Example: with only "IntoxicationCardView"
            // present, all three administration flags are false, so IsPaidCabinet is true.
            IsPaidCabinet = !IsFullAdministration && !IsAdministrationOfSubordinates && !IsAdministrationOfCurrentMO;

            // Matches choice rows that belong to the user's main organisation or have no main
            // organisation. It is built before the IsLoaded check, so it is set even when no
            // commands get registered.
            ChoiceCriteria = new Criteria(ConditionType.Or)
            {
                new Criterion(INTOXICATION_ACT_CHOICE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)),
                new Criterion(INTOXICATION_ACT_CHOICE.sipLpuMain, new ConstOperand(null))
            };

            // If the module is not loaded, the method stops here. The flags and ChoiceCriteria set
            // above keep their new values.
            if (!IsLoaded())
                return;

            // Every user of a loaded module gets this button, paid cabinet included. It starts the
            // InputIntoxicationCheckAct process that Prepare handles.
            commands.GetCollection("ТулбарДляДокторов").AddToToolBar(new ProcessCommand(Moco, "InputIntoxicationCheckAct"),
                 "AKUZ.Client","AKUZ.Client.Resources.moco.ico", CommandDisplayStyle.Image);

            // Paid-cabinet users get only the toolbar button and no menu.
            if (IsPaidCabinet)
                return;

            // All menu entries below go into a submenu named Moco under the statistics collection.
            CommandCollection menu = commands.GetCollection("Статистика").GetCollectionForMenu(Moco);

            // Matches events whose creating user's branch belongs to the current main
            // organisation. It filters the current-organisation list and also the single list that
            // users who are not administrators get.
            Criteria crit = new Criteria
            {
                new Criterion(new Path(EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain))
            };

            // кроме сотрудников платного кабинета МОСО
            if (!LocalConfiguration.CurrentUser.IsInRole("МОСО. Платный кабинет"))
            {
                // Has the same conditions as ChoiceCriteria but is a separate instance. It is the
                // hidden filter of every settings list below, so each dictionary shows only rows
                // of this organisation or rows with no organisation.
                Criteria cr = new Criteria(ConditionType.Or)
                {
                    new Criterion(INTOXICATION_ACT_CHOICE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)),
                    new Criterion(INTOXICATION_ACT_CHOICE.sipLpuMain, new ConstOperand(null))
                };
 
                // Seven dictionary lists for examination settings go into this submenu. Users in
                // the paid-cabinet role never see them, even when administration features are on.
                CommandCollection settings = menu.GetCollection("Настройки освидетельствования");
                settings.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Внешний вид",
                    Entity = INTOXICATION_ACT_APPEARANCE._Entity,
                    HiddenFilterLexem = cr
                }));
                settings.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Жалобы освидетельствуемого",
                    Entity = INTOXICATION_ACT_COMPLAINTS._Entity,
                    HiddenFilterLexem = cr
                }));
                settings.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Состояние",
                    Entity = INTOXICATION_ACT_MENTAL_STATE._Entity,
                    HiddenFilterLexem = cr
                }));
                settings.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Речь",
                    Entity = INTOXICATION_ACT_SPEECH._Entity,
                    HiddenFilterLexem = cr
                }));
                settings.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Походка",
                    Entity = INTOXICATION_ACT_WALK._Entity,
                    HiddenFilterLexem = cr
                }));
                settings.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Информация о направителе",
                    Entity = INTOXICATION_ACT_GUIDE._Entity,
                    HiddenFilterLexem = cr
                }));
                settings.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Наименование лаборатории",
                    Entity = INTOXICATION_ACT_LAB._Entity,
                    HiddenFilterLexem = cr
                }));

                // The two place-of-examination dictionaries go into a nested submenu under the
                // settings.
                CommandCollection location = settings.GetCollection("Место проведения освидетельствования");
                location.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Отделения МО",
                    Entity = INTOXICATION_ACT_DIV_PLACE._Entity,
                    HiddenFilterLexem = cr
                }));
                location.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                {
                    Caption = "Кабинеты МОСО",
                    Entity = INTOXICATION_ACT_SUB_PLACE._Entity,
                    HiddenFilterLexem = cr
                }));
            }

            //для администратора МО
            if (IsFullAdministration || IsAdministrationOfSubordinates)
            {
                // Administrators get the two-list layout only when the map has entries. With an
                // empty or null map they fall through to the single list at the end.
                if (SubLpusInfoDic?.Count > 0)
                {
                    // Both lists below go under a submenu named after the full case list. The
                    // first shows the current organisation's cases with the same filter as
                    // everyone else.
                    CommandCollection cmd = menu.GetCollection(_mocoActs );
                    cmd.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                    {
                        Caption = _currentMoActs,
                        Entity = "AKUZ.INTOXICATION_EVENT",
                        MultiSelect = false,
                        PreviewForm = typeof(IntoxicationCheckActPreviewForm),
                        Context = Context,                   
                        StyleType = "COLOR_TYPE",
                        HiddenFilterLexem = crit
                    }));

                    // True entries give ids matched against the branch's own organisation id, and
                    // false entries give ids matched against the branch's main organisation id.
                    // Example: {A: true, B: false} gives lpuIds [A] and subLpusIds [B].
                    LexemList lpuIds = SubLpusInfoDic.CustomWhere(x => x.Value).CustomSelect(x => x.Key).CustomToLexemList();
                    LexemList subLpusIds = SubLpusInfoDic.CustomWhere(x => !x.Value).CustomSelect(x => x.Key).CustomToLexemList();
                    // The two groups are joined by Or, so a case shows if it meets either one. For
                    // the example map, a full administrator gets "branch organisation in [A] or
                    // main organisation in [B]". An administrator of subordinates gets only the
                    // [B] group.
                    Criteria criteria = new Criteria(ConditionType.Or);

                    // The branch-organisation group is added only for full administration, and
                    // only when it has ids.
                    if (IsFullAdministration)
                        if (lpuIds.Count > 0)
                            criteria.Add(new Criteria { new Criterion(new Path(
                                EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.siaLpuID), lpuIds, CriterionOperator.In) });
                    // Each group is added only when it has ids, so an empty IN list never goes
                    // into the query, unless no group was added: then the LpuMain group goes in
                    // with its empty list, which no case meets, so the list shows no other
                    // organisation's cases instead of every organisation's.
                    if (subLpusIds.Count > 0 || criteria.Count == 0)
                        criteria.Add(new Criteria { new Criterion(new Path(
                            EVENT_BASE.sipCreatorUser, USERS.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID), subLpusIds, CriterionOperator.In) });

                    // The second list has the same preview form, context and style as the first
                    // and differs only in its hidden filter.
                    cmd.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
                    {
                        Caption = _otherMoActs,
                        Entity = "AKUZ.INTOXICATION_EVENT",
                        MultiSelect = false,
                        PreviewForm = typeof(IntoxicationCheckActPreviewForm),
                        Context = Context,
                        StyleType = "COLOR_TYPE",
                        HiddenFilterLexem = criteria
                    }));
                    // Returning here keeps administrators from also getting the single full-case
                    // list. Everyone else, and administrators whose map is empty, reach that list
                    // below, which is filtered by crit.
                    return;
                }
            }
            //остальные
            menu.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
            {
                Caption = _mocoActs,
                Entity = "AKUZ.INTOXICATION_EVENT",
                MultiSelect = false,
                PreviewForm = typeof(IntoxicationCheckActPreviewForm),
                Context = Context,                
                StyleType = "COLOR_TYPE",
                HiddenFilterLexem = crit
            }));
        }
         
        #region Prepare()

		/// <summary>
		/// Extends the base key list with the processes Prepare handles. Most are open-form
		/// processes for intoxication entities; the delete and edit keys are tied to
		/// INTOXICATION_EVENT, and the toolbar process has no entity.
		/// </summary>
		public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
		{
            var list = base.GetProcessKeys();
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_CHECK_ACT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_CHECK_DEVICE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_REJECTION"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_RESULT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_EVENT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_ADD_INFO"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_RESEARCH_RESULT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_SAMPLES"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_DIAGNOSTICS"));
            list.Add(new ProcessKey(DeleteCommand, "AKUZ.INTOXICATION_EVENT"));
            list.Add(new ProcessKey(EditCommand, "AKUZ.INTOXICATION_EVENT"));
            // This key carries only a process name because the toolbar command starts it without
            // an object.
            list.Add(new ProcessKey("InputIntoxicationCheckAct"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ADDITIONAL_INTOXICATION_DATA"));
            return list;
		}

		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			// Every process handled here stays on the client.
			process.SendOnServer = false;
			switch (process.Name)
			{
				case "InputIntoxicationCheckAct":
					VCLib.Common.Process taskChild;
					AMBULANCE_CARD card;

					// Keeps reopening the card search form. Each time it returns an ambulance
					// card, another search starts, and the loop ends when the form returns
					// anything that is not a card. Each process runs synchronously, and its result
					// is read back by indexing the output with the process itself.
					do
					{
                        taskChild = OpenFormProcess.Create(new IntoxicationFindCardForm { SchemaComponent = this }, true);
                        card = taskChild.Run()[taskChild] as AMBULANCE_CARD;
					}
					while (card != null);
					break;
				case "COMMAND_OPEN_FORM":
					// The object is cast directly, so this case expects an entity object.
					var bo = (BaseObject)process.Object;
					IForm form = null;
                    var context = process.GetParameter("Context");
                    switch (bo.Description.Name)
					{
                        case "AKUZ.INTOXICATION_CHECK_ACT":
                            // The ambulance event and its card are fetched on a clone. The act
                            // form opens only when the act's event has a card, and it is still
                            // given the original object.
                            INTOXICATION_CHECK_ACT intact = (INTOXICATION_CHECK_ACT)bo.Clone();
                            intact.FetchAttributes = new PathsCollection(new Path(INTOXICATION_CHECK_ACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                            intact.Fetch();
                            if (intact.AmbulanceEvent.AmbulanceCard != null)
                                form = new IntoxicationCheckActForm();
                            break;
                        case "AKUZ.INTOXICATION_CHECK_DEVICE":
							form = new IntoxicationCheckDeviceForm();
							break;
						case "AKUZ.INTOXICATION_REJECTION":
							form = new IntoxicationRejectionForm();
							break;
						case "AKUZ.INTOXICATION_RESULT":
							form = new IntoxicationResultForm();
							break;
                        case "AKUZ.ADDITIONAL_INTOXICATION_DATA":
                            form = new AdditionalIntoxicationDataForm();
                            break;
					}
					// A chosen form gets the object and this module, then runs as a child
					// open-form process. For the other registered entity names, no form is
					// attached here.
					if (form != null)
					{
						form.Data = bo;
						form.SchemaComponent = this;
						var newProcess = new VCLib.Common.Process(OpenFormProcess.Name, form);
						process.Add(newProcess);
					}
					break;
				// Cancelling the reason dialog changes nothing. On OK the event is marked deleted,
				// closed at the current configured time and given the reason text, then saved
				// straight away.
				case DeleteCommand:
                    DeleteReasonForm deleteReasonDlg = new DeleteReasonForm(DeleteReasonForm.DeleteType.Rejection);
					if (deleteReasonDlg.ShowDialog() == DialogResult.OK)
					{
						var ev = (INTOXICATION_EVENT)process.Object;
						ev.Deleted.Value = true;
                        ev.CloseDate.Value = LocalConfiguration.GetDateTime();
						ev.DeleteReason.Value = deleteReasonDlg.ReasonTextBox.Text;
						ev.Save();
					}
					break;
				// The close date is cleared on the event object before the event form gets it, and
				// nothing is saved here. Under DefineCommands' rules an open, undeleted event
				// offers reject instead of edit.
				case EditCommand:
					var evn = (INTOXICATION_EVENT)process.Object;
					evn.CloseDate.IsNull = true;
					IForm formEvn = new IntoxicationEventForm();
					formEvn.Data = evn;
					formEvn.SchemaComponent = this;
					var newProc = new VCLib.Common.Process(OpenFormProcess.Name, formEvn);
					process.Add(newProc);
					break;
			}
		}
        #endregion

        #region NotifyProcess - Обработка Процессов
		/// <summary>
		/// Adds the entity types whose open-form processes Notify handles after they run; the
		/// route-to-diagnostics and ambulance-card forms appear only here.
		/// </summary>
		public override List<PriteTra.Common.ProcessKey> GetNotifyKeys()
		{
            var list = base.GetNotifyKeys();
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_SAMPLES"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_EVENT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_RESEARCH_RESULT"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_ADD_INFO"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_DIAGNOSTICS"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTICS_RESULTS"));
            return list;
		}

		public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			// Only the After stage of an open-form process is handled, and every other stage or
			// process name is ignored. Objects that are not entity objects are skipped as well.
			if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
			{
                var context = process.GetParameter("Context") as string;
                if (process.Object is BaseObject)
				{
					// SendOnServer is cleared only for processes that reach this branch.
					process.SendOnServer = false;
					IForm form = null;
					BaseObject o = (BaseObject)process.Object;
                    DIAGNOSTICS_RESULTS newOrder;
                    INTOXICATION_RESEARCH_RESULT result;
                    // The examination context gets the full set of forms and the read-only context
                    // a smaller set. Any other context attaches no form.
                    if (context == Context)
                    {                    
                        switch (o.Description.Name)
						{
							case "AKUZ.AMBULANCE_CARD":
								// Only new cards are filled in, and an existing number is kept. A
								// missing number is generated from the LPU's number formats, the
								// current time and the card LPU code. A missing patient is created
								// in the card's apartment and linked to the card from both sides.
								if (o.IsNew)
								{
                                    AMBULANCE_CARD card = (AMBULANCE_CARD)o;
                                    if (card.Number.IsNull)
                                    {
                                        card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity,
                                           LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                           LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                           LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                    }
                                    if (card.Patient == null)
                                    {
                                        card.Patient = (PATIENT)((BaseObject)card).Apartment.GetInstance(PATIENT._Entity, true);
                                        card.Patient.AmbulanceCards.Add(card);
                                    }
								}
								form = new AmbulanceCardForm();
								break;

                            case "AKUZ.DIAGNOSTICS_RESULTS":
                                {
                                    newOrder = (DIAGNOSTICS_RESULTS)o;

                                    // A new result with no posting date gets today's date without
                                    // the time part.
                                    if (newOrder.IsNew && newOrder.PostingDate.IsNull)
                                        newOrder.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                                    // The form comes from the diagnostics module's helper, with
                                    // this module's context and schema component.
                                    form = DiagnosticsClientModule.OpenDiagnosticsResults(newOrder, null, null, context, this);
                                }

                                break;
                            case "AKUZ.INTOXICATION_RESEARCH_RESULT":
                                result = (INTOXICATION_RESEARCH_RESULT)o;
                                // Only a new result whose research has no loaded parameters is
                                // filled. The research parameters are fetched, then one child
                                // parameter row is added per research parameter, with the
                                // parameter taken into the child's own apartment.
                                if (result.IsNew && result.Research != null && result.Research.Parameters.Count == 0)
                                {
                                    result.FetchAttributes = new PathsCollection(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sicParameters));
                                    result.Fetch();
                                    foreach (RESEARCH_PARAMS rParam in result.Research.Parameters)
                                    {
                                        var param = result.Parameters.AddNewChild() as DIAGNOSTIC_PARAMS;
                                        param.Parameter = rParam.GetTheSame(param.Apartment);
                                    }
                                }

                                form = new IntoxicationResearchResultForm();
                                break;
                            // Both route entity types share one form. DisableSave comes from a
                            // nullable process parameter, and CommonSelectorUsage is switched on
                            // only when its parameter is a non-empty string.
                            case "AKUZ.ROUTE_TO_DIAGNOSTICS":
                            case "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH":
                                form = new RouteToDiagnosticsForm();
                                ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                    ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                                break;
                            case "AKUZ.INTOXICATION_EVENT":
								INTOXICATION_EVENT sickEvn = (INTOXICATION_EVENT)o;
								// A new event gets entry 12 of the DirectionPerpose enumeration
								// from the enum holder, in the object's apartment.
								if (sickEvn.IsNew)
                                    sickEvn.EventPerpose = ((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["DirectionPerpose", 12, o.Apartment];
								sickEvn.FetchAttributes = new PathsCollection(INTOXICATION_EVENT.sipAmbulanceCard);
                                sickEvn.Fetch();
                                // An event that already has a card opens in the event form.
                                // Without a card, the same repeated card search as the toolbar
                                // process runs, and the return attaches no form to this process.
                                if (sickEvn.AmbulanceCard != null)
                                    form = new IntoxicationEventForm();
                                else
                                {
                                    AMBULANCE_CARD foundCard;
                                    do
                                    {
                                        VCLib.Common.Process findCardProcess = OpenFormProcess.Create(new IntoxicationFindCardForm { SchemaComponent = this }, true);
                                        foundCard = findCardProcess.Run()[findCardProcess] as AMBULANCE_CARD;
                                    }
                                    while (foundCard != null);
                                    return;
                                }
                                break;
                            case "AKUZ.INTOXICATION_SAMPLES":
								form = new IntoxicationSamplesForm();
								break;
                            case "AKUZ.INTOXICATION_ADD_INFO":
                                form = new IntoxicationAddInfoForm();
                                break;
                            case "AKUZ.CANCEL_DIAGNOSTICS":
                                form = new CancelDiagnosticsForm();
                                break;
                        }
                    }
                    else if (context == ReadOnlyContext)
                    {
                        switch (o.Description.Name)
                        {
                            case "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH":
                                form = new RouteToDiagnosticsForm();
                                ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                    ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                                break;
                            case "AKUZ.INTOXICATION_ADD_INFO":
                                form = new IntoxicationAddInfoForm();
                                break;
                            case "AKUZ.INTOXICATION_SAMPLES":
                                form = new IntoxicationSamplesForm();
                                break;
                        }
                    }
					// Same tail as in Prepare: the form gets the object and this module and runs
					// as a child open-form process.
					if (form != null)
					{
						form.Data = o;
						form.SchemaComponent = this;
						process.Add(new VCLib.Common.Process(OpenFormProcess.Name, form));
					}
				}
			}
		}
        #endregion

        /// <summary>
        /// Only events get commands here. In the examination context a request for all commands
        /// gets both. Otherwise reject is offered only for an undeleted event with no close date,
        /// and edit only for an undeleted event that has one. Example: not deleted with a close
        /// date set gives edit only. In any other context the reject command is removed by name.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is INTOXICATION_EVENT)
            {
                INTOXICATION_EVENT sk = (INTOXICATION_EVENT)bo;
                if (context == Context)
                {
                    // The && binds tighter than ||, so a request for all commands adds the command
                    // whatever the event's state.
                    if (requestType == CommandsRequestType.All || !sk.Deleted.Value && sk.CloseDate.IsNull)
                        collection.AddToMenu(ProcessCommand.CreateForObject("Отбраковать", DeleteCommand),
                            "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico");
                    if (requestType == CommandsRequestType.All || !sk.Deleted.Value && !sk.CloseDate.IsNull)
                        collection.AddToMenu(ProcessCommand.CreateForObject("Редактировать", EditCommand), "AKUZ.Client", "AKUZ.Client.Resources.Edit.ico");
                }
                else
                    collection.RemoveByName("Отбраковать");
            }
        }
    }
}
