/*
 * Builds the hospital doctor's client workstation and opens the right forms for its records.
 * InitializeModule reads feature flags into static fields and adds menu commands that open lists
 * of appointments, assigned consultations and patients in the current post's division, each
 * filtered by the current post and its organization. GetProcessKeys and GetNotifyKeys declare
 * which processes reach Prepare and Notify, which build forms by process name, entity type and the
 * "Context" parameter and queue them as child COMMAND_OPEN_FORM processes. FillEpicris fills a
 * hospital summary epicris from its movement and an optional movement result, using the enum
 * holder that Initialize must have captured first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;

using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	/// <summary>
	/// Registered under Key, so IsLoaded and other modules can check whether it is active for the
	/// current user.
	/// </summary>
	internal class DoctorHospitalClientModule : ClientModuleBase
	{
		/// <summary>
		/// Set to true in InitializeModule when the features table holds this name as a key.
		/// Nothing in this class sets it back to false, so once set it stays true for the lifetime
		/// of the process.
		/// </summary>
		public static bool EditAdmissionsInformation = false;

        /// <summary>
        /// Turned on by InitializeModule in the same way as EditAdmissionsInformation, by the
        /// presence of a feature key with this name.
        /// </summary>
        public static bool AllowSendHospitalEpicris = false;

		/// <summary>
		/// Context given to the appointment list built in InitializeModule.
		/// </summary>
		public const string Context = "doctor";
		/// <summary>
		/// Compared with the "Context" parameter in Notify. For a division card it sets
		/// ForceReadOnly on MainHospitalForm, and for a medical card registration it is the only
		/// context that opens that form.
		/// </summary>
		public const string ReadOnly = "ReadOnly";
		/// <summary>
		/// Context of both division lists built in InitializeModule, so opening a row there reaches
		/// the MOVEMENTS_DIVISION_CARD branch of Notify.
		/// </summary>
		public const string PatientInDivision = "PatientInDivision";
        /// <summary>
        /// Context that sends Notify into the switch on the entity's description name.
        /// </summary>
        public const string EditAdmissionContext = "EditAdmissionContext";

		/// <summary>
		/// Null until Initialize runs. FillEpicris reads the enum holder from it whenever the
		/// movement result has a treatment result.
		/// </summary>
		private ComponentInfo _enumHolder = null;

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize( info );
            // Looks up the shared enum holder component through the provider by its key and keeps
            // it for later reads.
            this._enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }

		/// <summary>
		/// Key under which ClientModulesProcessor tracks this module.
		/// </summary>
		public static ComponentKey Key = new ComponentKey( "AKUZ", "DoctorHospitalClientModule" );
		/// <summary>
		/// Инициализация клиентского модуля
		/// </summary>
		/// <param name="commands">Функционал пользователя</param>
		/// <param name="features">Параметры</param>
		public override void InitializeModule( CommandCollection commands, System.Collections.Hashtable features )
		{
			// Hashtable indexing returns null for a missing key, so only presence matters here.
			// Any non-null value, even false, turns the flag on.
			if ( features[nameof(EditAdmissionsInformation)] != null )
				EditAdmissionsInformation = true;

			// Same presence-only test as for EditAdmissionsInformation.
			if (features[nameof(AllowSendHospitalEpicris)] != null)
				AllowSendHospitalEpicris = true;

			// The steps below read CurrentPost, its Division and its Speciality. Without a post
			// the user sees a message and no menu command is added.
			if(LocalConfiguration.CurrentPost == null)
			{
				MessageBox.Show("У ПОЛЬЗОВАТЕЛЯ НЕТ ВРАЧЕБНОЙ ДОЛЖНОСТИ");
				return;
			}

			// Nested menus "Ввод данных" > "АРМ врача стационара". The two process names must
			// match the cases in Prepare and the keys in GetProcessKeys, or the commands would not
			// be handled by this module.
			CommandCollection tmpCommands = commands.GetCollectionForMenu( "Ввод данных" );
            var doctorCommands = tmpCommands.GetCollectionForMenu("АРМ врача стационара");
            doctorCommands.AddToMenu(new ProcessCommand("Подготовка выписки из стационара", "HospitalSummaryEpicrisFoundCard"));
            doctorCommands.AddToMenu(new ProcessCommand("Лист назначений(врачебный персонал)", "CorrectionListOfDestination"));

			// The list commands below and the teleconsultation commands all go into the
			// "Стационар" collection.
			tmpCommands = commands.GetCollection( "Стационар" );
			StandardListFormParameters listParameters;

			// Appointment list. The hidden criteria below keep entries whose resource belongs to
			// the current LpuMain, whose event type is the emergency event entity's index, and
			// whose event has no close date.
			listParameters = new StandardListFormParameters();
			listParameters.Caption = "Записи на прием";
			listParameters.Entity = ENTRY_AMBULANCE._Entity;
			listParameters.Context = Context;
			listParameters.StyleType = "COLOR_TYPE";
			listParameters.HiddenFilterLexem = new Criteria();
			( listParameters.HiddenFilterLexem as Criteria ).Add( new Criterion(
				new Path( ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain ),
				new BaseObjectOperand( LocalConfiguration.LpuMain )
				)
			);
			( listParameters.HiddenFilterLexem as Criteria ).Add( new Criterion(
				new Path( ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipEventType ),
				new BaseObjectOperand( "VCLib.ENTITIES", BaseObject.GetObjectDescription( EMERGENCY_EVENT._Entity ).Index )
				)
			);
			( listParameters.HiddenFilterLexem as Criteria ).Add( new Criterion(
				new Path( ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate ),
				new ConstOperand( null )
				)
			);
			( listParameters.HiddenFilterLexem as Criteria ).Add( new CriterionExists()
			{
				Not = true,
				EntityName = MEDICAL_EXAMINATION._Entity,
				Condition = new Criteria()
				{
					new Criterion( MEDICAL_EXAMINATION.siaExaminationDate, new Path( ENTRY_BASE.siaEntryDate ) { OwnerQueryLevel = 1 } ),
					new Criterion( MEDICAL_RECORD.sipPost, new Path( ENTRY_BASE.sipResource ) { OwnerQueryLevel = 1 } ),
					new Criterion( AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new Path( ENTRY_AMBULANCE.sipAmbulanceEvent ) { OwnerQueryLevel = 1 } )
				}
			} );
			// Default filter limited to entries booked on the current post, kept apart from the
			// hidden criteria above.
			listParameters.PreferedFilterLexem = new Criterion(
				ENTRY_BASE.sipResource,
				new BaseObjectOperand( LocalConfiguration.CurrentPost )
				);
            
            // List state is not saved between openings, and only one row can be selected.
            listParameters.SaveListState = false;
			listParameters.MultiSelect = false;
			
            // The open-list command is wrapped in a root command so it appears as its own menu
            // item.
            tmpCommands.Add( RootCommand.CreateForAction( ProcessCommand.CreateOpenListCommand( listParameters ) ) );

			// Consultation list. The hidden criteria keep records whose card belongs to the
			// current LpuMain, whose event type is the fixed entity 584, and whose speciality
			// equals the current post's speciality. The "HospitalDoctor" context sends an opened
			// row to the Notify branch that creates a ward examination.
			listParameters = new StandardListFormParameters();
			listParameters.Caption = "Назначенные консультации";
			listParameters.Entity = ROUTE_TO_DOCTOR_INSPECTION._Entity;
			listParameters.Context = "HospitalDoctor";
			listParameters.StyleType = "COLOR_TYPE";
			listParameters.HiddenFilterLexem = new Criteria();
			( listParameters.HiddenFilterLexem as Criteria ).Add( new Criterion(
				new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu ),
				new BaseObjectOperand( LocalConfiguration.LpuMain )
				)
			);
			( listParameters.HiddenFilterLexem as Criteria ).Add( new Criterion(
				new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipEventType ),
				new BaseObjectOperand( "VCLib.ENTITIES", 584 )
				)
			);
			( listParameters.HiddenFilterLexem as Criteria ).Add( new Criterion(
				ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
				new BaseObjectOperand( ( LocalConfiguration.CurrentPost as RESOURCE ).Speciality )
				)
			);
			listParameters.SaveListState = false;
			listParameters.MultiSelect = false;
			
            tmpCommands.Add( RootCommand.CreateForAction( ProcessCommand.CreateOpenListCommand( listParameters ) ) );

			// Submenu for patients in the division. Both lists below use MOVEMENTS_DIVISION_CARD
			// with the PatientInDivision context.
			CommandCollection divisionCommands = tmpCommands.GetCollection( "Лежащие в отделении" );

			// Open histories. By default they show cards of the current post's division. The
			// hidden criteria keep the current LpuMain, an emergency event with no close date, the
			// med card number criterion, one of the two fixed movement types 1028 or 1019, and a
			// date out that is empty or later than today's date.
			StandardListFormParameters lf = new StandardListFormParameters
			{
				Caption = "Открытые истории болезней",
				Entity = MOVEMENTS_DIVISION_CARD._Entity,
				Context = PatientInDivision,
				StyleType = "COLOR_TYPE",
				PreferedFilterLexem = new Criteria
				{
					new Criterion(
						new Path(MOVEMENTS_DIVISION_CARD.sipDivision),
						new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)),
					new Criteria(ConditionType.Or)
					{
						new CriterionChildExists
						{
							EntityName = POST_TREAT._Entity,
							Path = new Path(MEDICAL_EPISODE.sicPostTreats),
							Condition = new Criterion(new Path(POST_TREAT.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost))
						},
						new CriterionChildExists
						{
							EntityName = POST_TREAT._Entity,
							Not = true,
							Path = new Path(MEDICAL_EPISODE.sicPostTreats)
						}
					}
				},
				SaveListState = false, 
				MultiSelect = false , 
				HiddenFilterLexem = new Criteria()
				{
					new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain),new BaseObjectOperand(LocalConfiguration.LpuMain)),
					new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,MOVEMENT.sipEmergencyEvent,EVENT_BASE.siaCloseDate),new ConstOperand(null)),
					new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,MOVEMENT.siaMedCardNumber), new ConstOperand(null), true),
					new Criteria(ConditionType.Or)
					{
						new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1028)),
						new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1019))
					},
					new Criteria(ConditionType.Or)
					{
						new Criterion(MEDICAL_EPISODE.siaDateOut,new ConstOperand(null)),
						new Criterion(MEDICAL_EPISODE.siaDateOut, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater)
					}
				}
			};

			divisionCommands.Add( RootCommand.CreateForAction( ProcessCommand.CreateOpenListCommand( lf ) ) );

			// History list. It uses the same division default and the same LpuMain, movement type
			// and med card criteria, but only episodes whose date out is earlier than today's
			// date.
			lf = new StandardListFormParameters
			{
				Caption = "История",
				Entity = MOVEMENTS_DIVISION_CARD._Entity,
				Context = PatientInDivision,
				
				PreferedFilterLexem = new Criterion( new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)) ,
				SaveListState = false, 
				MultiSelect = false , 

				HiddenFilterLexem = new Criteria
                {
                    new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),new BaseObjectOperand(LocalConfiguration.LpuMain)),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion( new Path(MOVEMENTS_DIVISION_CARD.sipMovement,MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1028)),
                        new Criterion( new Path(MOVEMENTS_DIVISION_CARD.sipMovement,MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", 1019))
                    },
                    new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber), new ConstOperand(null), true),
					new Criterion(new Path(Entities.MEDICAL_EPISODE.siaDateOut), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Less)
				}
			};
			divisionCommands.Add( RootCommand.CreateForAction( ProcessCommand.CreateOpenListCommand( lf ) ) );

			// Adds the teleconsultation commands to the same "Стационар" collection through
			// DoctorClientModule.
			DoctorClientModule.Teleconsultation(tmpCommands);
		}

        public static bool IsLoaded()
        {
            // True when the processor has loaded a module under Key.
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
		/// Перечень ключей для обрабатываемых процессов
		/// </summary>
		/// <returns>Список ключей обрабатываемых процессов</returns>
		public override List<ProcessKey> GetProcessKeys()
		{
			// Extends the base list. The two named keys route the menu processes to Prepare. Each
			// COMMAND_OPEN_FORM key is bound to one entity, so only those entities reach Prepare.
			// Entities with no case in Prepare's inner switch are only kept local there.
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add( new ProcessKey( "CorrectionListOfDestination" ) );
            keys.Add(new ProcessKey("HospitalSummaryEpicrisFoundCard"));
            keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", ACCOMPANYING_DISEASES._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", DAY_IN_REANIMATION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", DESTINATION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", DESTINATION_COMPONENTS._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", APPOINTMENT_PROLONGATION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", ENTRY_AMBULANCE._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", EPICRIS_DIAGNOSIS._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", EPICRIS_SERVICE._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", HOSPITAL_SUMMARY_EPICRIS._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", LIST_OF_DESTINATION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", MOVEMENT._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", MOVEMENTS_DIVISION_CARD._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", MOVEMENT_RESULT._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", ROUTE_TO_DOCTOR_INSPECTION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", Entities.DIRECTION_BASE._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", Entities.DOCTOR_WARD_EXAMINATION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", Entities.LIST_OF_DESTINATION._Entity ) );
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", Entities.OBSTETRICS_SERVICES._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", PREPARE_DATA_HOSPITALISATION._Entity));	    
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", Entities.INSPECTIONTOSIFFILIS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DIRECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_OPERATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", CANCEL_DIAGNOSTICS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", NOTIFICATION_END_HOSPITALIZATION_OPERATION._Entity));
            return keys;
		}

		/// <summary>
		/// Подготовка процесса
		/// </summary>
		/// <param name="process">Подготавливаемый процесс</param>
		/// <param name="processOutput">Подготовленные результаты</param>
		public override void Prepare( Process process, ProcessOutput processOutput )
		{
			// Runs before a process is handled. Every handled case sets SendOnServer false, so
			// these processes stay on the client.
			switch( process.Name )
			{
				// Opens the correction form at once and returns, so nothing else is added to the
				// process.
				case "CorrectionListOfDestination":
					process.SendOnServer = false;
					OpenFormProcess.Create(new HospitalListDestCorrectForm(this), true).Run();
					return;

                // Opens the epicris search form with this module as its schema component, so the
                // form can reach module members such as FillEpicris.
                case "HospitalSummaryEpicrisFoundCard":
                    process.SendOnServer = false;
                    OpenFormProcess.Create(new EpicrisFoundFormForm {SchemaComponent = this}, true).Run();
                    return;
                    
				// Chooses a form from the object's entity name. For DESTINATION, the context
				// "DestinationCancel" selects the cancel form, and any other context, including
				// null, selects the correction form.
				case "COMMAND_OPEN_FORM":
				    BaseObject bo = (BaseObject)process.Object;
                    IForm form = null;

					string context = process.GetParameter( "Context" ) as string;
					switch(bo.Description.Name)
					{
						case DESTINATION._Entity:
							if (context == "DestinationCancel")
								form = new DestinationCancelForm();
							else
								form = new DestinationCorrectForm();
							break;
						case DESTINATION_COMPONENTS._Entity:
							form = new DestinationComponentCorrectForm();
							break;
						case APPOINTMENT_PROLONGATION._Entity:
							form = new AppointmentProlongationForm();
							break;
						case EPICRIS_DIAGNOSIS._Entity:
							form = new EpicrisDiagnosisInputForm();
							break;
						case EPICRIS_SERVICE._Entity:
							form = new EpicrisServiceInputForm();
							break;
						case MOVEMENT_RESULT._Entity:
							// The movement result form is built by HospitalOperatorClientModule
							// according to the context.
							form = HospitalOperatorClientModule.OpenMovementResultForm( context );
							break;
						case DAY_IN_REANIMATION._Entity:
							form = new DayInReanimationForm();
							break;
						case ACCOMPANYING_DISEASES._Entity:
							form = new AccompanyDiseasesForm();
							break;
					    case ROUTE_TO_OPERATION._Entity:
					        // The route-to-operation form is chosen by ArmExtension from the
					        // process, the object and the context.
					        form = ArmExtension.SetTrueRouteToOperationForm(process, (bo as ROUTE_TO_OPERATION), context);
					        break;
					    case CANCEL_DIAGNOSTICS._Entity:
					        form = new CancelDiagnosticsForm();
					        break;
					    case NOTIFICATION_END_HOSPITALIZATION_OPERATION._Entity:
					        form = new NotificationEndHospitalizationOperationForm();
					        break;										
					}

					// When a form was chosen, it gets the object and this module and is queued as
					// a child open-form process. Otherwise nothing is queued, but the process
					// still stays local.
					if( form != null )
					{
						form.Data = bo;
						form.SchemaComponent = this;
						process.Add( new Process( "COMMAND_OPEN_FORM", form ) );
					}

					process.SendOnServer = false;
					break;
			}
		}

		/// <summary>
		/// Перечень ключей уведомляемых процессов
		/// </summary>
		/// <returns>Список ключей уведомляемых процессов</returns>
		public override List<ProcessKey> GetNotifyKeys()
		{
			// Notify is called for these keys. Epicris and the admission entities are included
			// here so Notify can open their forms after the process has run.
			List<ProcessKey> keys = base.GetNotifyKeys();
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", ENTRY_AMBULANCE._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", MOVEMENT._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", MOVEMENTS_DIVISION_CARD._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", ROUTE_TO_DOCTOR_INSPECTION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", Entities.DIRECTION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", Entities.DOCTOR_WARD_EXAMINATION._Entity ) );
			keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", Entities.LIST_OF_DESTINATION._Entity ) );
		    keys.Add( new ProcessKey( "COMMAND_OPEN_FORM", Entities.INSPECTIONTOSIFFILIS._Entity ) );
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", Entities.OBSTETRICS_SERVICES._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", PREPARE_DATA_HOSPITALISATION._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", HOSPITAL_SUMMARY_EPICRIS._Entity));
			return keys;
		}

		/// <summary>
		/// Уведомление об обработанном процессе
		/// </summary>
		/// <param name="stage">Стадия обработки процесса</param>
		/// <param name="process">Уведомляемый процесс</param>
		public override void Notify( NotifyStage stage, Process process, ProcessOutput processOutput )
		{
			// Only the After stage is handled, so the object already reflects the processed state.
			if ( stage != NotifyStage.After )
				return;

			if ( process.Name == "COMMAND_OPEN_FORM" )
			{
				// Kept local whatever branch follows, even when no form is built.
				process.SendOnServer = false;
				
				string context = process.GetParameter( "Context" ) as string;
				IForm form = null;

				BaseObject obj = ( BaseObject ) process.Object;

				// Division card. The form opens on the card's movement rather than on the card, so
				// Data is set here and the final block leaves it unchanged.
				if ( obj is Entities.MOVEMENTS_DIVISION_CARD )
				{
					if ( context == PatientInDivision || context == ReadOnly )
					{
					    // ForceReadOnly is true only for the ReadOnly context. CurrentDivision is
					    // null when the parameter is missing or not a DIVISION.
					    var mainForm = new MainHospitalForm {ForceReadOnly = context == ReadOnly,
					        CurrentDivision = process.GetParameterValue("CurrentDivision") as DIVISION};
					    form = mainForm;
					    var obj1 = ((Entities.MOVEMENTS_DIVISION_CARD)obj);
						// FetchAttributes is replaced with the single movement path, so Fetch
						// loads that reference before Movement is read.
						obj1.FetchAttributes = new PathsCollection(new Path((Step)MOVEMENTS_DIVISION_CARD.sipMovement));
						obj1.Fetch(false);
						form.Data = obj1.Movement;
						form.SchemaComponent = this;
					}
				}
				else if (obj is HOSPITAL_SUMMARY_EPICRIS)
				{
					// Accepts an empty context, "HospitalDoctor" or "RehabEpicris". Any other
					// context leaves form null, so no form opens.
					if (string.IsNullOrEmpty(context) || context == "HospitalDoctor" || context == "RehabEpicris")
					{
					    if (context == "RehabEpicris")
					    {
					        // The caller must pass BlockMainControls as a bool. Unboxing a missing
					        // value would throw.
					        bool isBlock = (bool) process.GetParameterValue("BlockMainControls");
					        form = new HospitalSummaryEpicrisHtmlForm {BlockMainControls = isBlock};
					    }
					    else
					    {
					        HOSPITAL_SUMMARY_EPICRIS hse =  (HOSPITAL_SUMMARY_EPICRIS)obj;
					        // Only a new epicris is prefilled. The fetch loads the movement's
					        // division cards with their real date-in and division, plus the
					        // emergency event.
					        if (hse.IsNew)
					        {
					            hse.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards,
					                                             MOVEMENTS_DIVISION_CARD.siaRealDateIn));
					            hse.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards,
					                                             MOVEMENTS_DIVISION_CARD.sipDivision));
					            hse.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent));
					            hse.Fetch(false);
					            if (hse.Movement != null && hse.Movement.MovementsDivisionCards.Count > 0)
					            {
					                ChildList mds = hse.Movement.MovementsDivisionCards;
					                // Sorts the movement's division cards by real date-in with the
					                // direction flag true and takes the first card after sorting.
					                // Its division is the one used in the query.
					                mds.Sort(new LexemList { (ILexem)new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn) }, new[] {true});
					                MOVEMENTS_DIVISION_CARD mds_end = (MOVEMENTS_DIVISION_CARD) hse.Movement.MovementsDivisionCards[0];

					                // Asks for one status value from medical examinations of this
					                // event made by posts of that division. Ordering by
					                // examination date descending with Top = 1 yields the most
					                // recent examination's status.
					                QueryValue query = new QueryValue()
					                {
					                    EntityName = MEDICAL_EXAMINATION._Entity,
					                    Value = MEDICAL_EXAMINATION.sichStatus,
					                    Condition = new Criteria
					                    {
					                        new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID),
					                                      new ConstOperand(hse.Movement.EmergencyEvent.PrimaryKey)),
					                        new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaDivisionID),
					                                      new ConstOperand(mds_end.Division.PrimaryKey)),
					                        new Criterion(MEDICAL_EXAMINATION.sichStatus, new ConstOperand(null), true)
					                    },
					                    Top = 1,
					                    OrderBy = new LexemList {MEDICAL_EXAMINATION.siaExaminationDate},
					                    OrderByDescending = new System.Collections.ArrayList {true},
					                };
					                var result = query.Run();
					                if (result.Count > 0)
					                {
					                    // The status is copied only when it is 6 or less. For
					                    // example, 4 is written to the epicris, while 7 leaves its
					                    // status as it was.
					                    int status = (int) result[0][0];
					                    if (status <= 6)
					                        hse.Status.Value = status;
					                }
					            }
					        }

					        // The same form is used for new and existing epicrises; only new ones
					        // get the status prefill above.
					        form = new HospitalSummaryEpicrisForm();
					    }
                    }
                }
                else if (obj is MEDICALCARD_REGISTRATION && context == ReadOnly)
				{
					// Data stays null here, so the final block sets the registration and this
					// module.
					form = new MainHospitalForm();
					(form as MainHospitalForm).CurrentDivision = process.GetParameterValue("CurrentDivision") as DIVISION;
				}
				else if (obj is Entities.LIST_OF_DESTINATION && context == "Doctor")
				{
				    // The examination parameter is optional. It is null when missing or of another
				    // type.
				    var med = process.GetParameterValue("MEDICAL_EXAMINATION") as MEDICAL_EXAMINATION;
                    form = new HospitalListDestCorrectFormNew(this, med);
				}
				else if (obj is Entities.ROUTE_TO_DOCTOR_INSPECTION && context == "HospitalDoctor")
				{
					// Builds a new ward examination from the consultation. The fetch loads the
					// ticket time, ambulance event and movement that are read below.
					ROUTE_TO_DOCTOR_INSPECTION route_to_doctor_inspection = (ROUTE_TO_DOCTOR_INSPECTION)obj;
				    route_to_doctor_inspection.FetchAttributes = new PathsCollection
				        {
				            PRESCRIPTION_RECORD.siaTicketDateTime,
				            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				            AMBULANCE_CARD_RECORD.sipMovement
				        };
				    route_to_doctor_inspection.Fetch(false);
                    
					// The examination is created in the consultation's apartment. GetTheSame gives
					// references to the event and movement within that apartment.
					DOCTOR_WARD_EXAMINATION doctor = (DOCTOR_WARD_EXAMINATION)route_to_doctor_inspection.Apartment.GetInstance( DOCTOR_WARD_EXAMINATION._Entity, true );
					doctor.AmbulanceEvent = route_to_doctor_inspection.AmbulanceEvent.GetTheSame( doctor.Apartment );
					// The same event is stored both as the ambulance event and as the emergency
					// event. The cast requires it to be an EMERGENCY_EVENT.
					doctor.EmergencyEvent = (EMERGENCY_EVENT)route_to_doctor_inspection.AmbulanceEvent.GetTheSame( doctor.Apartment );
					// Adding the examination to the event's records links it from the event side
					// as well.
					doctor.AmbulanceEvent.AmbulanceRecords.Add( doctor );
					// With no ticket time, the examination date and time stay unset. Otherwise the
					// date comes from the ticket's date part and the time from the full value.
					if ( !route_to_doctor_inspection.TicketDateTime.IsNull )
					{
					    doctor.ExaminationDate.Value = route_to_doctor_inspection.TicketDateTime.Date;
					    doctor.ExaminationTime.Value = route_to_doctor_inspection.TicketDateTime.Value;
					}
					if( route_to_doctor_inspection.Movement != null )
						doctor.Movement = route_to_doctor_inspection.Movement.GetTheSame( doctor.Apartment );

					// Author post and posting date come from the current user and today's date.
					doctor.Post = LocalConfiguration.CurrentPost;
					doctor.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

					// Adds a relationship on each record pointing to the other, both with type 2,
					// so the link can be followed from either side.
					MEDICAL_RECORD_RELATIONSHIP relationship = (MEDICAL_RECORD_RELATIONSHIP)doctor.Relationships.AddNewChild();
					relationship.MedicalRecordLink = route_to_doctor_inspection;
					relationship.RelationshipType.Value = 2;
					relationship = (MEDICAL_RECORD_RELATIONSHIP)route_to_doctor_inspection.Relationships.AddNewChild();
					relationship.MedicalRecordLink = doctor;
					relationship.RelationshipType.Value = 2;
					
					// Data is set here, so the final block does not replace it with the
					// consultation.
					var doctorForm = new DoctorInspectCardFormNew(this, -1, null, false);
					doctorForm.Data = doctor;
                    form = doctorForm;
				    bool isDirty = false;
                    // IsDirty is optional. When present it must be a bool, and true marks the form
                    // as changed through SetDirty.
                    if (process.GetParameterValue("IsDirty") != null)
				    {
				        isDirty = (bool) process.GetParameterValue("IsDirty");
				    }
                    if(isDirty)
                        form.SetDirty();
				}
				else if (context == EditAdmissionContext)
				{                    
					switch(obj.Description.Name)
					{
						case "AKUZ.DIRECTION":
							// CurrentDateTime becomes null when the parameter is missing or is not
							// a DateTime.
							form = new DirectionToHospitalisationForm(process.GetParameterValue("CurrentDateTime") as DateTime?);
							break;
						case "AKUZ.DOCTOR_WARD_EXAMINATION":
							form = new DoctorWardExaminationForm2();
							break;
						case "AKUZ.OBSTETRICS_SERVICES":
							form = new ObstetricsServicesForm();
							break;
						case "AKUZ.PREPARE_DATA_HOSPITALISATION":
                            // The fast form is used when HospitalOperatorClientModule is loaded;
                            // otherwise the full form is used.
                            if (HospitalOperatorClientModule.IsLoaded())
                                form = new FastPrepareDataHospitalisationForm();
                            else
							    form = new PrepareDataHospitalisationForm();
                            break;
                        case "AKUZ.INSPECTIONTOSIFFILIS":
					        form = new InspectionToSiffilisForm();
					        break;
					    case "AKUZ.CHILD_REGISTRATION":
					        form = new ChildRegistrationForm();
					        break;
					}
				}

				// Data and SchemaComponent are filled only for forms whose branch left Data null.
				// Forms with Data already set keep it, including the movement for a division card
				// and the new examination.
				if ( form != null )
				{
				    if (form.Data == null)
				    {
				        form.Data = obj;
				        form.SchemaComponent = this;
				    }
					process.Add( new Process( "COMMAND_OPEN_FORM" , form ) );
				}
			}
		}

        /// <summary>
        /// Precondition: hse.Movement is set. It fetches the event's examinations, medical
        /// certificates, card, close date, movement date and child registration data in one call. A
        /// non-null mr supplies card, division, bed, dates, post, epicris type and operations. A
        /// null mr uses the current post and today's date. Both paths then add a diagnosis, the
        /// certificate state, posting dates and a fallback bed.
        /// </summary>
        public void FillEpicris(HOSPITAL_SUMMARY_EPICRIS hse, MOVEMENT_RESULT mr)
        {
            var mov = hse.Movement;

            PriteTra.Expression.PathsCollection paths = new PathsCollection
            {
                new Path (MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords ,
                    new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess),
                new Path (MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords ,
                    new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate),
                new Path (MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords ,
                    new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationTime),
                new Path (MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords ,
                    new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaMkb),
                new Path (MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords ,
                    new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaDiagnosis),
                new Path (MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords ,
                    new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost),
                new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.siaOpenDate),
                new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.silMedicalCertificateClose),
                new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard),
                new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate),
                new Path(MOVEMENT.siaMovementDate),
                new Path (new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.siaDataBurn)
            };

            // mov and hse.Movement are the same reference, so these attributes govern the Fetch on
            // the next line.
            mov.FetchAttributes = paths;
            hse.Movement.Fetch(false);
            
            // Fetches the movement result's division, post, dates, card, treatment result code,
            // bed and hospital records before they are read.
            if (mr != null)
            {
                MOVEMENT_RESULT mov_res = mr;

                paths = new PathsCollection
                {
                    new Path (MOVEMENT_RESULT.sipDivision, DIVISION.sipPost),
                    new Path (MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType),
                    MOVEMENT_RESULT.siaDatOut,
                    MOVEMENT_RESULT.siaDatIn,
                    MEDICAL_RECORD.sipPost,
                    new Path (AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                    new Path (MOVEMENT_RESULT.sipTreatmentResult, V009_RESULT.siaIDRMP),
                    new Path (MOVEMENT_RESULT.sipStructureBed),
                    new Path (MOVEMENT_RESULT.sicHospitalRecords, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new Path (MOVEMENT_RESULT.sicHospitalRecords, new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaName),
                    new Path (MOVEMENT_RESULT.sicHospitalRecords, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName)
                };

                mov_res.FetchAttributes = paths;
                mr.Fetch(false);

                // Division, header post, bed and post are taken through GetTheSame for the
                // epicris's apartment. The header post is set only when the result's division has
                // one.
                hse.AmbulanceCard = mr.AmbulanceCard;
                hse.AmbulanceEvent = (AMBULANCE_EVENT)hse.Movement.EmergencyEvent;
                hse.Division = mr.Division.GetTheSame(hse.Apartment);
                if (mr.Division.Post != null)
                    hse.DivisionHeaderPost = mr.Division.Post.GetTheSame(hse.Apartment);
                hse.StructureBed = mr.StructureBed.GetTheSame(hse.Apartment);
                hse.DateEnd.Value = mr.DatOut.Value;
                // RecordTime keeps the full current date and time, while DateBegin and DateEnd
                // come from the result's dates.
                hse.RecordTime.Value = LocalConfiguration.GetDateTime();
                hse.DateBegin.Value = mr.DatIn.Value;
                hse.Post = mr.Post.GetTheSame(hse.Apartment);


                //определение типа эпикриза
                if (mr.TreatmentResult != null)
                {
                    // Needs Initialize to have set _enumHolder.
                    AKUZ.Entities.EnumHolder enumHolder = this._enumHolder.Get<Entities.EnumHolder>();
                    #region "по кодам результатов" 
                    // стационар
                    if (BaseObject.Equals(mr.Division.DivisionType, enumHolder["DivisionType", 2]))
                    {
                        switch (mr.TreatmentResult.IDRMP.Value)
                        {
                            case 101:
                                hse.EpicrisisType.Value = 0;//выписка
                                break;
                            case 102:
                            case 103:
                            case 104:
                                hse.EpicrisisType.Value = 1;//перевод
                                break;
                            case 105:
                            case 106:
                                hse.EpicrisisType.Value = 4;//смерть
                                break;
                        }
                    }
                    // дневной стационар
                    else if (BaseObject.Equals(mr.Division.DivisionType, enumHolder["DivisionType", 8]) || BaseObject.Equals(mr.Division.DivisionType, enumHolder["DivisionType", 9]) || BaseObject.Equals(mr.Division.DivisionType, enumHolder["DivisionType", 10]))
                    {
                        switch (mr.TreatmentResult.IDRMP.Value)
                        {
                            case 201:
                                hse.EpicrisisType.Value = 0;//выписка
                                break;
                            case 202:
                            case 203:
                            case 204:
                                hse.EpicrisisType.Value = 1;//перевод
                                break;
                            case 205:
                                hse.EpicrisisType.Value = 4;//смерть
                                break;
                            case 206:
                                hse.EpicrisisType.Value = 4;//смерть
                                break;
                        }
                    }
                    #endregion
                }

                // When HospitalARMSClientModule is not loaded, surgical and abort operations among
                // the hospital records are copied as epicris services. The cast requires both to
                // be HOSPITAL_SERVICE.
                if (!HospitalARMSClientModule.IsLoaded())
                {
                    foreach (var obj in mr.HospitalRecords)
                    {
                        if (obj is SURGICAL_OPERATION || obj is ABORT_OPERATION)
                            AddServiceFromMovRes(hse, (HOSPITAL_SERVICE)obj);
                    }
                }
            }
            else
            {
                // Without a movement result, the card comes from the event, the post is the
                // current one, DateEnd is today's date, and the division follows the post.
                hse.AmbulanceCard = hse.Movement.EmergencyEvent.AmbulanceCard;
                hse.Post = LocalConfiguration.CurrentPost;
                hse.DateEnd.Value = LocalConfiguration.GetDateTime().Date;
                if (hse.Post != null)
                    hse.Division = hse.Post.Division;
                if (hse.Division != null && hse.Division.Post != null)
                    hse.DivisionHeaderPost = LocalConfiguration.CurrentPost.Division.Post.GetTheSame(hse.Apartment);
                // DateBegin is the movement date for a medical card registration and the birth
                // date otherwise. Any movement that is neither makes the cast throw.
                if (hse.Movement is MEDICALCARD_REGISTRATION)
                    hse.DateBegin.Value = hse.Movement.MovementDate.Value;
                else
                    hse.DateBegin.Value = ((CHILD_REGISTRATION)hse.Movement).DataBurn.Value;
            }

            // Takes the first main examination by the epicris's post, adds one diagnosis row of
            // type 0 dated DateEnd from its last examination, and stops. At most one row is added
            // per call.
            if (hse.Post != null && !hse.DateEnd.IsNull)
            {
                foreach (var record in hse.Movement.EmergencyEvent.AmbulanceRecords)
                {
                    if (record is MEDICAL_EXAMINATION_MAIN && (record as MEDICAL_EXAMINATION_MAIN).Post.EqualsTo(hse.Post))
                    {
                        MEDICAL_EXAMINATION me = (record as MEDICAL_EXAMINATION_MAIN).GetLastMedicalExamination();
                        EPICRIS_DIAGNOSIS ed = (EPICRIS_DIAGNOSIS)hse.EpicrisDiagnosiss.AddNewChild();
                        ed.AmbulanceEvent = (AMBULANCE_EVENT)hse.Movement.EmergencyEvent;
                        ed.RegistrationDate.Value = hse.DateEnd.Value;
                        ed.PostingDate.Value = hse.DateEnd.Value;
                        ed.DiagnosisType.Value = 0;
                        ed.Mkb.Value = me.Mkb.Value;
                        ed.Diagnosis.Value = me.Diagnosis.Value;
                        break;
                    }
                }
            }

            #region Порядок ведения больничных листов
            // No certificates gives 0. Otherwise it keeps the certificate with the latest open
            // date and sets 2 when that one is closed, or 1 when it is not. For example, an
            // earlier closed certificate and a later open one give 1.
            if (hse.Movement.EmergencyEvent.MedicalCertificates.Count == 0)
            {
                hse.MedicalSertifcate.Value = 0;
            }
            else
            {
                MEDICAL_CERTIFICATE medCert = null;
                foreach (MEDICAL_CERTIFICATE item in hse.Movement.EmergencyEvent.MedicalCertificates)
                {
                    DateTime? cur_sa = item.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate) as DateTime?;
                    // Once a certificate is chosen, later items without an open date or with an
                    // open date that is not later are skipped. The first item is taken as long as
                    // none has been chosen yet.
                    if (medCert != null && (cur_sa == null || cur_sa <= (DateTime)medCert.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate)))
                        continue;
                    medCert = item;
                }
                if (medCert != null && medCert.MedicalCertificateClose != null)
                    // закрыт
                    hse.MedicalSertifcate.Value = 2;
                else
                    // открыт
                    hse.MedicalSertifcate.Value = 1;
            }
            #endregion

            // PostingDate keeps only today's date, while CreateDate keeps the full timestamp.
            hse.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            hse.CreateDate.Value = LocalConfiguration.GetDateTime();

            // The bed from the division at DateEnd is used only when a division is known and no
            // bed was set earlier, for example on the path without a movement result.
            if (hse.Division != null && hse.StructureBed == null)
                hse.StructureBed = DIVISION.GetSb(hse.Division, hse.DateEnd.Value);
        }

        /// <summary>
        /// Appends to the epicris a service row of type 2 built from a hospital service. Name and
        /// result both take the research name when a research is present. The posting date is
        /// copied only when set, and the post is stored as its display name text.
        /// </summary>
        public static void AddServiceFromMovRes(HOSPITAL_SUMMARY_EPICRIS hse, HOSPITAL_SERVICE hr)
        {
            EPICRIS_SERVICE es = (EPICRIS_SERVICE)EPICRIS_SERVICE.GetInstance(EPICRIS_SERVICE._Entity, true);
            es.ServiceType.Value = 2;
            if (!hr.PostingDate.IsNull)
                es.PostingDate.Value = hr.PostingDate.Value;
            if (hr.Research != null)
            {
                es.ServiceName.Value = hr.Research.Name.Value;
                es.ServiceResult.Value = hr.Research.Name.Value;
            }
            es.PostString.Value = hr.Post.DisplayName;
            hse.EpicrisServices.Add(es);
        }
	}
}
