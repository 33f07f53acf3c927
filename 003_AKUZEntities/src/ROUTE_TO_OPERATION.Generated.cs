/*
 * Models a referral of a patient to surgery as a PRESCRIPTION_RECORD subtype whose data lives in
 * the inherited Fields collection, keyed by the string constants declared below and reached
 * through typed properties. CalculateAttribute fills four derived fields: the summed risk weight,
 * a combined operation name, a readable status text, and a numeric status code. These are built
 * from the linked planned operation, the operation protocol and its stages, the extra services,
 * and the Relationships list. Several helpers add paths to FetchAttributes and call Fetch(false)
 * before they walk related objects. Initialize sets defaults from LocalConfiguration, and
 * CancelOperation creates a CANCEL_OPERATION tied to this referral by relationship records on both
 * sides.
 */
using System;
using System.Data;
using System.Text;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Маршрутизация на операцию. 
	/// </summary>
	[System.Serializable]
	public class ROUTE_TO_OPERATION : PRESCRIPTION_RECORD
	{
		#region Constants
	
		
		
		/// <summary>
		/// Имя поля объекта OperationPlannedDate.
		/// </summary>
		public const string aOperationPlannedDate = "OperationPlannedDate";
		/// <summary>
		/// Имя поля объекта FullNameOperation.
		/// </summary>
		public const string aFullNameOperation = "FullNameOperation";
		/// <summary>
		/// Имя поля объекта AidType.
		/// </summary>
		public const string chAidType = "AidType";
		/// <summary>
		/// Имя поля объекта MedicalService.
		/// </summary>
		public const string pMedicalService = "MedicalService";
		/// <summary>
		/// Имя поля объекта StructureBed.
		/// </summary>
		public const string pStructureBed = "StructureBed";
		/// <summary>
		/// Имя поля объекта DivisionService.
		/// </summary>
		public const string pDivisionService = "DivisionService";
		/// <summary>
		/// Описание поля объекта PlannedOperation.
		/// </summary>
		public const string lPlannedOperation = "PlannedOperation";
		/// <summary>
		/// Описание поля объекта OperationProtocol.
		/// </summary>
		public const string lOperationProtocol = "OperationProtocol";
		/// <summary>
		/// Описание поля объекта OperationAnaesthesiaPlan.
		/// </summary>
		public const string lOperationAnaesthesiaPlan = "OperationAnaesthesiaPlan";
		/// <summary>
		/// Описание поля объекта HospitalSummaryEpicris.
		/// </summary>
		public const string lHospitalSummaryEpicris = "HospitalSummaryEpicris";
		/// <summary>
		/// Имя поля RouteToOperationAddServices.
		/// </summary>
		public const string cRouteToOperationAddServices = "RouteToOperationAddServices"; 
		/// <summary>
		/// Имя поля AnestesiologPreExaminations.
		/// </summary>
		public const string cAnestesiologPreExaminations = "AnestesiologPreExaminations"; 
		/// <summary>
		/// Имя поля объекта SummaryRiskWeight.
		/// </summary>
		public const string aSummaryRiskWeight = "SummaryRiskWeight";
		/// <summary>
		/// Имя поля объекта SummaryOperationName.
		/// </summary>
		public const string aSummaryOperationName = "SummaryOperationName";
		/// <summary>
		/// Имя поля объекта ActualInformation.
		/// </summary>
		public const string aActualInformation = "ActualInformation";
		/// <summary>
		/// Имя поля объекта OperationStatus.
		/// </summary>
		public const string chOperationStatus = "OperationStatus";
		#endregion Constants
		
		#region Static constructor
		/// <summary>
		/// Имя объекта в описании данных.
		/// </summary>
		public const string ObjectDescription = "Назначение на операцию";
		/// <summary>
		/// Полное имя объекта (включая имя подсистемы).
		/// </summary>
		public new const string _Entity = "AKUZ.ROUTE_TO_OPERATION";
		#endregion
		
		#region Constructors & related methods
		/// <summary>
		/// Конструктор по умолчанию. 
		/// </summary>
		/// <remarks>
		/// Для получения экземпляра объекта следует вызывать <see cref="PriteTra.Common.BaseObject.GetInstance(string,bool)" /> метод.
		/// </remarks>
		public ROUTE_TO_OPERATION(): base(_Entity){}
		
		/// <summary>
		/// Конструктор, используемый для объектов-описаний. 
		/// </summary>
		/// <param name="DataName">Имя объекта, определяемое в описании метаданных.</param>
		protected ROUTE_TO_OPERATION(string DataName): base(DataName){}
		
		/// <summary>
		/// Служебный конструктор. Не вызывать!
		/// </summary>
		/// <remarks>
		/// Для получения экземпляра объекта следует вызывать <see cref="PriteTra.Common.BaseObject.GetInstance(string,bool)" /> метод.
		/// </remarks>
		protected ROUTE_TO_OPERATION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для десериализации. Не вызывать.
		/// </summary>
		protected ROUTE_TO_OPERATION(SerializationInfo info, StreamingContext context)
			: base(info, context){}
		
		#region Factory Methods
		/// <summary>
		/// For internal use only.
		/// </summary>
		/// 
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook for the service constructor: builds a record bound to a given
			// description, apartment and primary key value.
			return new ROUTE_TO_OPERATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить описывающий объект. For internal use only.
		/// </summary>
		/// 
		protected override BaseObject KernelGetObject()
		{
			// Factory hook that returns a describing object built from this instance's DataName,
			// not from the fixed _Entity name.
			return new ROUTE_TO_OPERATION(DataName);
		}
		
		#endregion Factory Methods
		#endregion Constructors & related methods

		#region Public Properties
		#region DateTimeField OperationPlannedDate
		/// <summary>
		/// Дата операции.
		/// </summary>
		
		public PriteTra.Common.Fields.DateTimeField OperationPlannedDate
		{
			// Field wrappers such as this one return the field object itself, not its value, so
			// callers read or write through its Value.
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aOperationPlannedDate]; }
		}
		#endregion
		
		#region StringField FullNameOperation
		/// <summary>
		/// Полное название операции с учетом доп операций.
		/// </summary>
		
		public PriteTra.Common.Fields.StringField FullNameOperation
		{
			// The cast will fail at run time if the metadata for this name describes a field of
			// another type.
			get { return (PriteTra.Common.Fields.StringField)Fields[aFullNameOperation]; }
		}
		#endregion
		
		#region ChoiceField AidType
		/// <summary>
		/// Тип помощи.
		/// </summary>
		
		public PriteTra.Common.Fields.ChoiceField AidType
		{
			// The stored value is an integer code from the _AidType domain; Initialize sets it to
			// _AidType.Plan (0).
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chAidType]; }
		}
		#endregion
		
		#region MEDICAL_SERVICE MedicalService
		/// <summary>
		/// Медицинская услуга.
		/// </summary>
		
		public MEDICAL_SERVICE MedicalService
		{
			// Reference properties unwrap the field's Value and cast it to the entity type; the
			// setter stores the object into the same field.
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		#endregion
		
		#region STRUCTURE_BED StructureBed
		/// <summary>
		/// Назначаемая внутриотделенческая койка.
		/// </summary>
		
		public STRUCTURE_BED StructureBed
		{
			// Same pattern as MedicalService: the STRUCTURE_BED object is kept in the field named
			// by pStructureBed.
			get { return (STRUCTURE_BED)Fields[pStructureBed].Value; }
			set { Fields[pStructureBed].Value = value; }
		}
		#endregion
		
		#region DIVISION_SERVICE DivisionService
		/// <summary>
		/// Назначаемое отделение.
		/// </summary>
		
		public DIVISION_SERVICE DivisionService
		{
			// Same pattern: the DIVISION_SERVICE object is kept in the field named by
			// pDivisionService.
			get { return (DIVISION_SERVICE)Fields[pDivisionService].Value; }
			set { Fields[pDivisionService].Value = value; }
		}
		#endregion
		
		#region PLANNED_OPERATION PlannedOperation
		/// <summary>
		/// Плановая операция.
		/// </summary>
		
		public PLANNED_OPERATION PlannedOperation
		{
			// IsPlanned and the ActualInformation text both treat a null PlannedOperation as "no
			// operation date set yet".
			get { return (PLANNED_OPERATION)Fields[lPlannedOperation].Value; }
			set { Fields[lPlannedOperation].Value = value; }
		}
		#endregion
				
		#region OPERATION_PROTOCOL OperationProtocol
		/// <summary>
		/// Протокол операции.
		/// </summary>
		
		public OPERATION_PROTOCOL OperationProtocol
		{
			// GetProtocolInformation, GetProtocolOtmenaInformation and IsFinished all branch on
			// whether this protocol is null before reading its stages.
			get { return (OPERATION_PROTOCOL)Fields[lOperationProtocol].Value; }
			set { Fields[lOperationProtocol].Value = value; }
		}
		#endregion
		
		#region OPERATION_ANAESTHESIA_PLAN OperationAnaesthesiaPlan
		/// <summary>
		/// План анестезиологического пособия.
		/// </summary>
		
		public OPERATION_ANAESTHESIA_PLAN OperationAnaesthesiaPlan
		{
			// Same pattern: the anaesthesia plan object is kept in the field named by
			// lOperationAnaesthesiaPlan.
			get { return (OPERATION_ANAESTHESIA_PLAN)Fields[lOperationAnaesthesiaPlan].Value; }
			set { Fields[lOperationAnaesthesiaPlan].Value = value; }
		}
		#endregion
				
		#region HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris
		/// <summary>
		/// Выписка из истории болезни.
		/// </summary>
		
		public HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris
		{
			// Same pattern: the discharge summary object is kept in the field named by
			// lHospitalSummaryEpicris.
			get { return (HOSPITAL_SUMMARY_EPICRIS)Fields[lHospitalSummaryEpicris].Value; }
			set { Fields[lHospitalSummaryEpicris].Value = value; }
		}
		#endregion
				
		#region ChildList RouteToOperationAddServices
		/// <summary>
		/// Дополнительные операции.
		/// </summary>
		/// 
		public PriteTra.Common.Collections.ChildList RouteToOperationAddServices
		{
			// Child list of ROUTE_TO_OPERATION_ADD_SERVICE records; SummaryOperationName sorts it
			// in place by service name before reading it.
			get { return (ChildList)Fields[cRouteToOperationAddServices]; }
		}
		#endregion

		#region ChildList AnestesiologPreExaminations
		/// <summary>
		/// Предоперационная подготовка.
		/// </summary>
		/// 
		public PriteTra.Common.Collections.ChildList AnestesiologPreExaminations
		{
			// Child list exposed by the field named cAnestesiologPreExaminations; nothing else in
			// this class reads it.
			get { return (ChildList)Fields[cAnestesiologPreExaminations]; }
		}
		#endregion
		#endregion Public Properties

		#region Methods & Functions
		#region IEntity interface implementation

		/// <summary>
		/// Получить экземпляр объекта в рамках квартиры. For internal use only.
		/// </summary>
		/// 
		public static new ROUTE_TO_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the global BaseObject factory is used; otherwise the instance is
			// created within the given apartment. The "as" cast yields null if the factory returns
			// another type.
			if (apartment == null)
			{
				return PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) as ROUTE_TO_OPERATION;
			}
			else
			{
				return apartment.GetInstance(_Entity, isNew) as ROUTE_TO_OPERATION;
			}
		}
		
		/// <summary>
		/// Получить экземпляр объекта в рамках квартиры. For internal use only.
		/// </summary>
		/// 
		public static new ROUTE_TO_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same branching as the overload above, but loads an existing record by primary key
			// instead of creating or describing one.
			if (apartment == null)
			{
				return PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) as ROUTE_TO_OPERATION;
			}
			else
			{
				return apartment.GetInstance(_Entity, primaryKey) as ROUTE_TO_OPERATION;
			}
		}		
		#endregion
		#region Calculate Methods
		/// <summary>
		/// Computes derived fields when the framework asks for them. The switch selects the formula
		/// by the field's metadata name, so each case label must match a constant of this class.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, PriteTra.Expression.StepString step)
		{
			switch (of.Description.Name)
			{
    			case aSummaryRiskWeight:
    				// Example: three linked indicators with weights 2, 3 and 5 give 10. An empty
    				// PrescriptionRecordLinkIndicators list gives 0.
    				int infirmSum = 0;
    				
    				foreach (PRESCRIPTION_RECORD_LINK_INDICATOR indL in PrescriptionRecordLinkIndicators)
    				{
    					infirmSum +=indL.IndicatorWeigth.Value;
    				}
    				of.Value = infirmSum;
    				break;
    			case aSummaryOperationName:
    				// Builds the main service name followed by the extra services in parentheses.
    				// Example: main service "A" with extras named "C" and "B" gives "A(B C )",
    				// because the extras are sorted by name and each one is followed by a space.
    				// If MedicalService is null, the result is an empty string even when extras
    				// exist.
    				StringBuilder s = new StringBuilder();
    				if (MedicalService != null)
    				{
    				    s.Append(MedicalService.Name.Value);
    				    if (RouteToOperationAddServices.Count > 0)
    				    {
        				    StringBuilder s0 = new StringBuilder();
    				        s0.Append("(");
        					bool existMedService = false;
            				// Sorts the child list itself, along the path add-service, then
            				// MedicalService, then Name, so later readers of
            				// RouteToOperationAddServices also see it in name order.
            				RouteToOperationAddServices.Sort(new LexemList { new Path(new ILexem[] { ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName }) });
        					foreach (ROUTE_TO_OPERATION_ADD_SERVICE rtoas in RouteToOperationAddServices)
        					{
        					    // Extras without a service are skipped. existMedService records
        					    // whether any name was written, so a list holding only such
        					    // entries adds no empty "()".
        					    if (rtoas.MedicalService != null)
        					    {
        						    s0.Append(rtoas.MedicalService.Name.Value);
        						    s0.Append(" ");
        						    existMedService = true;
        					    }
            				}
    				        s0.Append(")");
    					
                            if(existMedService)
                            {
        					    s.Append(s0.ToString());
        					}
        				}
    				}
    				
    				// Whichever branch was taken, the field always receives a string, possibly
    				// empty.
    				of.Value = s.ToString();
    				break;
    			case aActualInformation:
    				// Builds a multi-line status text. Every branch ends with the protocol summary
    				// and the hold/cancel summary. Empty helper results still add a blank line
    				// through AppendLine.
    				StringBuilder actualInformation = new StringBuilder();
    
    				// Without a planned operation, the protocol summary is requested with
    				// needStartString false. A missing protocol then adds only a blank line, not
    				// the "protocol not opened" sentence.
    				if (PlannedOperation == null)
    				{
    					actualInformation.AppendLine("Дата оперативного вмешательства не назначена.");
    					actualInformation.AppendLine(GetProtocolInformation(false));
    					actualInformation.AppendLine(GetProtocolOtmenaInformation());
    				}
    				else
    				{
    					if (OperationProtocol != null && OperationProtocol.GetSpecificStage(4) != null)
    					{
    						OPERATION_PROTOCOL_STAGE stage = OperationProtocol.GetSpecificStage(3);
    						actualInformation.AppendLine("Операция начата в:" + stage.BeginTime.Value.ToString("dd:MM:yyyy HH:mm"));
    						actualInformation.AppendLine("Операция закончена в:" + stage.EndTime.Value.ToString("dd:MM:yyyy HH:mm"));
    					}
    					else
    					{
    						// When the protocol is missing or lacks the checked stage, the text
    						// shows the scheduled date and time, the operating room number and, if
    						// any posts are linked, the surgical team.
    						actualInformation.AppendLine("Операция назначена на дату:" + PlannedOperation.OperationTime.Value.ToShortDateString() + " " + PlannedOperation.OperationTime.Value.ToString("HH:mm"));
    						actualInformation.AppendLine("Операционная:" + PlannedOperation.OperationRoom.RoomNumber.Value);
    						if (PlannedOperation.OperationLinkPosts.Count > 0)
    						{
    							actualInformation.AppendLine("Оперирующая бригада:");
    							foreach (OPERATION_LINK_POST of_lp in PlannedOperation.OperationLinkPosts)
    							{
    								// One line per team member: the worker's full name, then the
    								// surgeon type in parentheses.
    								actualInformation.AppendLine(of_lp.Post.Worker.FIO.Value + "(" + of_lp.SurgeonType.ToString() + ")");
    							}
    						}
    					}
    					// Here needStartString is true, so a referral that is scheduled but has no
    					// protocol states explicitly that the protocol is not open.
    					actualInformation.AppendLine(GetProtocolInformation(true));
    					actualInformation.AppendLine(GetProtocolOtmenaInformation());
    				}
    				of.Value = actualInformation.ToString();
    				break;
    			// Checks run in a fixed order: finished (5), postponed (3), cancelled (2),
    			// scheduled (1), preoperative care started (0), otherwise 0. The first match wins,
    			// so a referral that is both postponed and cancelled reports 3.
    			case chOperationStatus:
    				// IsFinished runs first, and its Fetch loads Relationships. IsHold and
    				// ExistFirstAnesthesistExamination, called later, walk Relationships without
    				// requesting them.
    				if (IsFinished())
    				{
    					// 5 equals _OperationStatus.OperationEnd.
    					of.Value = 5;
    				}
    				else
    				{
    				    if (IsHold())
    					{
    						of.Value = _OperationStatus.HOLD;
    					}
    					else
    					{
    						if (IsCancelled())
    						{
    							of.Value = _OperationStatus.Cancelled;
    						}
    						else
    						{
    							if (IsPlanned())
    							{
    								of.Value = _OperationStatus.Planned;
    							}
    							else
    							{
    								if (ExistFirstAnesthesistExamination())
    								{
    									of.Value = _OperationStatus.PreОperationPreparations;
    								}
    								else
    								{
    									of.Value = 0;
    								}
    							}
    						}
    					}
    				}
    
    				break;
    			// Fields not computed in this class are handed to the base implementation.
    			default:
    				base.CalculateAttribute(of, step);
    				break;
            }
			base.CalculateAttribute(of, step);
        }
		
		/// <summary>
		/// Returns a text summary of the operation protocol. With no protocol, the result is a
		/// fixed sentence when needStartString is true and an empty string otherwise.
		/// </summary>
		private string GetProtocolInformation(bool needStartString)
		{
			if (OperationProtocol == null)
			{
				if(needStartString)
				    return "Протокол операции не открыт." + "\r\n";
				else
				    return string.Empty;
			}
			{
				// Reached only when a protocol exists, because the null case above returns in both
				// of its branches.
				StringBuilder str = new StringBuilder(); 

				// Only the date part of the protocol's creation time is shown.
				str.AppendLine("Протокол операции открыт:" + OperationProtocol.CreateDateTime.ToShortDateString());
				// A set ClosePost marks the protocol as closed. The close date and, if set, the
				// reason are written, and the method returns without listing stages.
				if (OperationProtocol.ClosePost != null)
				{
					str.AppendLine("Закрыт:");
					str.Append(OperationProtocol.CloseDateTime.ToShortDateString());
					str.Append("Причина:");
					if (!OperationProtocol.CloseReason.IsNull)
					{
						str.Append(OperationProtocol.CloseReason.ToString());
					}
					return str.ToString();
				}
				str.AppendLine("Текущий этап:");
				// The current stage comes from GetActualStage. If it is null, the text ends with
				// an error marker instead of stage details.
				OPERATION_PROTOCOL_STAGE operationProtocolStage = OperationProtocol.GetActualStage();
				if (operationProtocolStage == null)
				{
					str.Append("Ошибка!!!");
					return str.ToString();
				}

				// Stage line: stage type, the worker who opened it, then the start date and time.
				str.Append(operationProtocolStage.StageType.ToString());
				str.Append(" Открыл этап:");
				str.Append(operationProtocolStage.CreatePost.Worker.FIO.Value);
				str.Append(" в ");
				str.Append(operationProtocolStage.BeginTime.Value.ToShortDateString());
				str.Append(" ");
				str.Append(operationProtocolStage.BeginTime.Value.ToString("HH:mm"));

				if(operationProtocolStage.OperationStageEvents.Count>0)
				{
				
					str.AppendLine("Последние проведенные мероприятия:");
					// Events are sorted by posting time before listing, so they appear in time
					// order, each with hours and minutes only.
					operationProtocolStage.OperationStageEvents.Sort(new LexemList { new Path(OPERATION_STAGE_EVENT.siaPostingTime) });
					foreach (OPERATION_STAGE_EVENT stageEvent in operationProtocolStage.OperationStageEvents)
					{
						str.AppendLine(stageEvent.StageEventName.Value + " в " + stageEvent.PostingTime.Value.ToString("HH:mm"));
					}
				}
				return str.ToString();
			}
		}

		/// <summary>
		/// Returns text about a postponement and a cancellation, or an empty string when neither
		/// exists. The Fetch calls first ask for the needed data along paths through protocol
		/// stages and through relationships.
		/// </summary>
		private string GetProtocolOtmenaInformation()
		{
			// These three paths reach, under each protocol stage's hold operations, the reason
			// type, the posting date and the author's full name through post and worker.
			FetchAttributes.Add(new Path(new ILexem[] { silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicHoldOperations, HOLD_OPERATION.sichReasonType }));
			FetchAttributes.Add(new Path(new ILexem[] { silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicHoldOperations, HOLD_OPERATION.siaPostingDate }));
			FetchAttributes.Add(new Path(new ILexem[] { silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicHoldOperations, HOLD_OPERATION.sipPost, POST.sipWorker, WORKER.siaFIO }));
			// StepAs narrows the relationship link to CANCEL_OPERATION, so these paths load the
			// reason, date and author only for cancellation records.
			FetchAttributes.Add(new Path(new ILexem[] { sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.sichReasonType }));
			FetchAttributes.Add(new Path(new ILexem[] { sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.siaPostingDate }));
			FetchAttributes.Add(new Path(new ILexem[] { sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.sipPost, POST.sipWorker, WORKER.siaFIO }));
			Fetch(false);
			StringBuilder str = new StringBuilder();
			if(OperationProtocol != null)
			{
				// Stages are read in list order. Only the first hold operation of the first stage
				// that has any is reported, and break stops the loop there.
				foreach (OPERATION_PROTOCOL_STAGE ops in OperationProtocol.OperationProtocolStages)
				{
					if (ops.HoldOperations.Count > 0)
					{
						str.AppendLine(
							"Оперативное вмешательство отложено в " +
							((HOLD_OPERATION) ops.HoldOperations[0]).PostingDate.Value.ToString("HH:mm"));
						str.AppendLine("Автор:" + ((HOLD_OPERATION) ops.HoldOperations[0]).Post.Worker.FIO.Value);
						str.AppendLine("Причина:" + ((HOLD_OPERATION) ops.HoldOperations[0]).ReasonType.ToString());
						break;
					}
				}
			}
			// Likewise, only the first relationship whose link is a CANCEL_OPERATION is reported;
			// links of other types are skipped by the "as" cast.
			foreach (MEDICAL_RECORD_RELATIONSHIP rel in Relationships)
			{
				var canOper = rel.MedicalRecordLink as CANCEL_OPERATION;
				if (canOper != null)
				{
					str.AppendLine("Операционное вмешательство отменено в " + 
						canOper.PostingDate.Value.ToString("HH:mm"));
					str.AppendLine("Автор:" + canOper.Post.Worker.FIO.Value);
					str.AppendLine("Причина:" + canOper.ReasonType.ToString());
					break;
				}
			}
			return str.ToString();
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Fills defaults for a new referral after the base initialization. It sets the author post
		/// and routing division from the current post, the route date to today with the time of day
		/// dropped, and the aid type to planned.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Post = LocalConfiguration.CurrentPost;
			RouteDate.Value = LocalConfiguration.GetDateTime().Date;
			RoutingDivision = LocalConfiguration.CurrentPost.Division;
			AidType.Value = _AidType.Plan;

		}
		#endregion
		/// <summary>
		/// True as soon as any relationship links to a HOLD_OPERATION, whatever its relationship
		/// type. It does not request Relationships itself.
		/// </summary>
		public bool IsHold()
		{
			foreach (MEDICAL_RECORD_RELATIONSHIP medrel in Relationships)
			{
				if (medrel.MedicalRecordLink is HOLD_OPERATION)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Requests Relationships and fetches before scanning, so it can be called on its own. True
		/// if any link is a CANCEL_OPERATION.
		/// </summary>
		public bool IsCancelled()
		{
			FetchAttributes.Add(sicRelationships);
			Fetch(false);
			foreach (MEDICAL_RECORD_RELATIONSHIP medrel in Relationships)
			{
				if(medrel.MedicalRecordLink is CANCEL_OPERATION)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True when any protocol stage has the Finish type, or when any relationship links to a
		/// SURGICAL_OPERATION. It fetches the stage types and relationships first, so either source
		/// is loaded.
		/// </summary>
		public bool IsFinished()
		{
			FetchAttributes.Add(sicRelationships);
			FetchAttributes.Add(silOperationProtocol.Append(OPERATION_PROTOCOL.sicOperationProtocolStages).Append(OPERATION_PROTOCOL_STAGE.sichStageType));
			Fetch(false);
			if (OperationProtocol != null)
			{
				foreach (OPERATION_PROTOCOL_STAGE ops in OperationProtocol.OperationProtocolStages)
				{
					if (ops.StageType.Value==OPERATION_PROTOCOL_STAGE._StageType.Finish) return true;
				}
			}

			foreach (MEDICAL_RECORD_RELATIONSHIP medrel in Relationships)
			{
				if(medrel.MedicalRecordLink is SURGICAL_OPERATION)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Planned means only that a PlannedOperation object is linked; its contents are not
		/// checked.
		/// </summary>
		public bool IsPlanned()
		{
			return PlannedOperation != null;
		}

		/// <summary>
		/// True if any relationship has the PreoperativeCare type, whatever object it links to.
		/// </summary>
		public bool ExistFirstAnesthesistExamination()
		{
			foreach (MEDICAL_RECORD_RELATIONSHIP medrel in Relationships)
			{
				if (medrel.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType.PreoperativeCare)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the first relationship of type AnesthesiaCareCard whose link really is a
		/// CARE_CARD. Entries of that type that link something else are skipped. Returns null when
		/// none match.
		/// </summary>
		public CARE_CARD GetAnesthesiaCareCard()
		{
			foreach (MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationship in Relationships)
			{
				if (medicalRecordRelationship.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType.AnesthesiaCareCard)
				{
					var sp = medicalRecordRelationship.MedicalRecordLink as CARE_CARD;
					if (sp != null)
						return sp;
				}
			}
			return null;
		}

		/// <summary>
		/// Creates a cancellation record for this referral and returns it. The ambulance event and
		/// relationships are fetched first because both are read or extended below.
		/// </summary>
		public CANCEL_OPERATION CancelOperation()
		{
			FetchAttributes.Add(sipAmbulanceEvent);
			FetchAttributes.Add(sicRelationships);
			Fetch(false);
			// The new cancellation is created as a new instance through the global factory, so it
			// gets its own apartment.
			CANCEL_OPERATION cancelOperation = (CANCEL_OPERATION) PriteTra.Common.BaseObject.GetInstance(CANCEL_OPERATION._Entity, true);
			// The ambulance event is taken through GetTheSame for the cancellation's apartment,
			// not assigned directly, because the two objects may live in different apartments.
			cancelOperation.AmbulanceEvent = AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(cancelOperation.Apartment);
			// The link is recorded on both sides with the same relationship type. This side lets
			// IsCancelled and GetProtocolOtmenaInformation find the cancellation from the
			// referral.
			MEDICAL_RECORD_RELATIONSHIP relationship1 = (MEDICAL_RECORD_RELATIONSHIP)Relationships.AddNewChild();
			relationship1.MedicalRecordLink = cancelOperation;
			relationship1.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;
		
			// The mirror relationship on the cancellation points back to this referral, so it can
			// be navigated from the cancellation too.
			MEDICAL_RECORD_RELATIONSHIP relationship2 =
				(MEDICAL_RECORD_RELATIONSHIP) cancelOperation.Relationships.AddNewChild();
			relationship2.MedicalRecordLink = this;
			relationship2.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType.ROUTE_TO_OPERATION_CANCEL_OPERATION;			
			
			return cancelOperation;
		}
		#endregion Methods & Functions

		#region Step Class
		#region Public Static Steps
		
		/// <summary>
		/// Экземпляр класса Step для поля OperationPlannedDate.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaOperationPlannedDate = new PriteTra.Expression.StepString("OperationPlannedDate");
		/// <summary>
		/// Экземпляр класса Step для поля FullNameOperation.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFullNameOperation = new PriteTra.Expression.StepString("FullNameOperation");
		/// <summary>
		/// Экземпляр класса Step для поля AidType.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichAidType = new PriteTra.Expression.StepString("AidType");
		/// <summary>
		/// Экземпляр класса Step для поля MedicalService.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipMedicalService = new PriteTra.Expression.StepString("MedicalService");
		/// <summary>
		/// Экземпляр класса Step для поля StructureBed.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipStructureBed = new PriteTra.Expression.StepString("StructureBed");
		/// <summary>
		/// Экземпляр класса Step для поля DivisionService.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipDivisionService = new PriteTra.Expression.StepString("DivisionService");
		/// <summary>
		/// Экземпляр класса Step для поля PlannedOperation.
		/// </summary>
		public static readonly PriteTra.Expression.StepString silPlannedOperation = new PriteTra.Expression.StepString("PlannedOperation");
		/// <summary>
		/// Экземпляр класса Step для поля OperationProtocol.
		/// </summary>

		public static readonly PriteTra.Expression.StepString silOperationProtocol = new PriteTra.Expression.StepString("OperationProtocol");
		/// <summary>
		/// Экземпляр класса Step для поля OperationAnaesthesiaPlan.
		/// </summary>
		public static readonly PriteTra.Expression.StepString silOperationAnaesthesiaPlan = new PriteTra.Expression.StepString("OperationAnaesthesiaPlan");
		/// <summary>
		/// Экземпляр класса Step для поля HospitalSummaryEpicris.
		/// </summary>
		public static readonly PriteTra.Expression.StepString silHospitalSummaryEpicris = new PriteTra.Expression.StepString("HospitalSummaryEpicris");
		/// <summary>
		/// Экземпляр класса Step для поля RouteToOperationAddServices.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicRouteToOperationAddServices = new PriteTra.Expression.StepString("RouteToOperationAddServices"); 
		/// <summary>
		/// Экземпляр класса Step для поля AnestesiologPreExaminations.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicAnestesiologPreExaminations = new PriteTra.Expression.StepString("AnestesiologPreExaminations"); 
		/// <summary>
		/// Экземпляр класса Step для поля SummaryRiskWeight.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSummaryRiskWeight = new PriteTra.Expression.StepString("SummaryRiskWeight");
		/// <summary>
		/// Экземпляр класса Step для поля SummaryOperationName.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSummaryOperationName = new PriteTra.Expression.StepString("SummaryOperationName");
		/// <summary>
		/// Экземпляр класса Step для поля ActualInformation.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaActualInformation = new PriteTra.Expression.StepString("ActualInformation");
		/// <summary>
		/// Экземпляр класса Step для поля OperationStatus.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichOperationStatus = new PriteTra.Expression.StepString("OperationStatus");
		#endregion Public Static Steps
		#endregion Step Class
		#region Enumerable

		/// <summary>
		/// Описание домена "Тип помощи". 
		/// </summary>
		/// 
		public static class _AidType
		{
			/// <summary>
			/// Плановая
			/// </summary>
			public const int Plan = 0;
			/// <summary>
			/// Экстренная
			/// </summary>
			public const int Extremely = 1;
			/// <summary>
			/// Неотложная
			/// </summary>
			public const int Urgently = 2;
		}

		/// <summary>
		/// Описание домена "Статус операции". 
		/// </summary>
		/// 
		public static class _OperationStatus
		{
			/// <summary>
			/// Предоперационная подготовка проводится
			/// </summary>
			public const int PreОperationPreparations = 0;
			/// <summary>
			/// Операция назначена
			/// </summary>
			public const int Planned = 1;
			/// <summary>
			/// Операция отменена
			/// </summary>
			public const int Cancelled = 2;
			/// <summary>
			/// Операция отложена
			/// </summary>
			public const int HOLD = 3;
			/// <summary>
			/// Операция в процессе выполнения
			/// </summary>
			public const int OperationInProgress = 4;
			/// <summary>
			/// Операция завершена
			/// </summary>
			public const int OperationEnd = 5;
		}
	
		#endregion Enumerable
	}
}
