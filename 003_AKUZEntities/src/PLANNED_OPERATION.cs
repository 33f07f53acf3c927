/*
 * Defines a planned-operation entity with stored fields, a child list of OPERATION_LINK_POST
 * entries and several values computed on request. CalculateAttribute switches on a field's name.
 * Surgeons is a text built from the link posts' worker last names. PlannedEndTime, FactBeginTime
 * and FactEndTime are minute counts from midnight. NextOperation is the next operation in the same
 * operating room that passes a stage check. FactBeginTime and FactEndTime share
 * OperationActiveStage, which looks through the route's protocol stages. Any other field name
 * falls through to the base class.
 */
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using System;
using System.Text;

namespace AKUZ.Entities
{
	#region Entity PLANNED_OPERATION

	/// <summary>
	/// Запланированная операция
	/// </summary>
	[Serializable]
	public partial class PLANNED_OPERATION : AKUZDataObject
	{
		#region Аттрибуты
		/// <summary>
		/// Keys into Fields. The a keys are attributes, the p keys references and the c key the
		/// child list.
		/// </summary>
		public const string aOperationTime = "OperationTime";
		public const string aPlannedOperationID = "PlannedOperationID";
		public const string aContinueTime = "ContinueTime";
		public const string aPostCleanPeriod = "PostCleanPeriod";
		public const string pDayOperationPlan = "DayOperationPlan";
		public const string pMedicalService = "MedicalService";
		public const string pOperationRoom = "OperationRoom";
		public const string pRouteToOperation = "RouteToOperation";
		public const string pEvvevikHospitalizationReferral = "EvvevikHospitalizationReferral";
		public const string pStructureBed = "StructureBed";
		public const string pDivision = "Division";
		public const string pAnestesilog = "Anestesilog";
		public const string cOperationLinkPosts = "OperationLinkPosts";
		/// <summary>
		/// Surgeons, PlannedEndTime, FactBeginTime, FactEndTime and NextOperation have no typed
		/// properties here, and their values come from CalculateAttribute.
		/// </summary>
		public const string aSurgeons = "Surgeons";
		public const string aPlannedEndTime = "PlannedEndTime";
		public const string aFactBeginTime = "FactBeginTime";
		public const string aFactEndTime = "FactEndTime";
		public const string pNextOperation = "NextOperation";
		#endregion


		#region Описание объекта

		public const string ObjectDescription = "Запланированная операция";

		#endregion

		public const string _Entity = "AKUZ.PLANNED_OPERATION";

		public PLANNED_OPERATION(): base("AKUZ.PLANNED_OPERATION")
		{}

		protected PLANNED_OPERATION(string DataName): base(DataName)
		{}

		protected PLANNED_OPERATION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{}

		///<exclude/>
		protected PLANNED_OPERATION(System.Runtime.Serialization.SerializationInfo info, 
					System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
		{}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PLANNED_OPERATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PLANNED_OPERATION(this.DataName);
		}
		#region Типизированный доступ к аттрибутам

		public DateTimeField OperationTime
		{ 
			get 
			{
				return (DateTimeField)Fields[aOperationTime];
			}
		}

		public GuidField PlannedOperationID
		{ 
			get 
			{
				return (GuidField)Fields[aPlannedOperationID];
			}
		}

		/// <summary>
		/// ContinueTime and PostCleanPeriod are added as they stand to the minutes of OperationTime
		/// in PlannedEndTime.
		/// </summary>
		public IntField ContinueTime
		{ 
			get 
			{
				return (IntField)Fields[aContinueTime];
			}
		}

		public IntField PostCleanPeriod
		{ 
			get 
			{
				return (IntField)Fields[aPostCleanPeriod];
			}
		}






		/// <summary>
		/// Запись в плане на день

		/// </summary>
		public DAY_OPERATION_PLAN DayOperationPlan
		{
			get
			{
				return (DAY_OPERATION_PLAN)Fields[pDayOperationPlan].Value;
			}
			set
			{
				this.Fields[pDayOperationPlan].Value = value;
			}
		}

		/// <summary>
		/// Выбранная услуга
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			get
			{
				return (MEDICAL_SERVICE)Fields[pMedicalService].Value;
			}
			set
			{
				this.Fields[pMedicalService].Value = value;
			}
		}

		/// <summary>
		/// Операционная в которой будет проходить хирургическая операция
		/// </summary>
		public OPERATION_ROOM OperationRoom
		{
			get
			{
				return (OPERATION_ROOM)Fields[pOperationRoom].Value;
			}
			set
			{
				this.Fields[pOperationRoom].Value = value;
			}
		}

		/// <summary>
		/// Карта перехода к операции
		/// </summary>
		public ROUTE_TO_OPERATION RouteToOperation
		{
			get
			{
				return (ROUTE_TO_OPERATION)Fields[pRouteToOperation].Value;
			}
			set
			{
				this.Fields[pRouteToOperation].Value = value;
			}
		}

		/// <summary>
		/// Направление на госпитализацию
		/// </summary>
		public EVVEVIK_HOSPITALIZATION_REFERRAL EvvevikHospitalizationReferral
		{
			get
			{
				return (EVVEVIK_HOSPITALIZATION_REFERRAL)Fields[pEvvevikHospitalizationReferral].Value;
			}
			set
			{
				this.Fields[pEvvevikHospitalizationReferral].Value = value;
			}
		}

		/// <summary>
		/// Койка после операции
		/// </summary>
		public STRUCTURE_BED StructureBed
		{
			get
			{
				return (STRUCTURE_BED)Fields[pStructureBed].Value;
			}
			set
			{
				this.Fields[pStructureBed].Value = value;
			}
		}

		/// <summary>
		/// Отделение на которое поступит пациент после операции
		/// </summary>
		public new DIVISION Division
		{
			// The new modifier on Division hides an inherited member of that name, so base-typed
			// references do not see this property.
			get
			{
				return (DIVISION)Fields[pDivision].Value;
			}
			set
			{
				this.Fields[pDivision].Value = value;
			}
		}

		/// <summary>
		/// Анестезиолог
		/// </summary>
		public POST Anestesilog
		{
			get
			{
				return (POST)Fields[pAnestesilog].Value;
			}
			set
			{
				this.Fields[pAnestesilog].Value = value;
			}
		}

		public ChildList OperationLinkPosts
		{ 
			get 
			{
				// Holds OPERATION_LINK_POST children, which the Surgeons calculation iterates and
				// casts to that type.
				return (ChildList)Fields[cOperationLinkPosts];
			}
		}
		#endregion

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">создавать новый объект, если не найден</param>
        /// <param name="apartment">область объектов</param>
        /// <returns></returns>
        public static PLANNED_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, BaseObject.GetInstance does the lookup. GetInstance() without
            // arguments selects this overload.
            if (apartment == null)
            {
                return (PLANNED_OPERATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (PLANNED_OPERATION)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получить объект по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">область объектов</param>
        /// <returns></returns>
        public static PLANNED_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PLANNED_OPERATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (PLANNED_OPERATION)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #region Вычисления

        /// <summary>
        /// Получить вычисленное значение атрибута
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Dispatches on the requested field's name. Each case writes its result into of.Value,
            // and unknown names go to the base implementation.
            switch (of.Description.Name)
            {
                case aSurgeons:
                    StringBuilder result = new StringBuilder();
                    bool firstAssistent = false;
                    // Registers the path from link posts through Post and Worker to LastName and
                    // calls Fetch before the loop, which reads exactly that path.
                    this.FetchAttributes.Add(new Path(sicOperationLinkPosts, OPERATION_LINK_POST.sipPost, POST.sipWorker, WORKER.siaLastName));
                    this.Fetch(false);
                    // Example with entries [assistant B, type-_0 A, assistant C]. B appends " ("
                    // then " B" to give " ( B". A is inserted at the front to give "A  ( B". C
                    // gives "A  ( B C". The closing step then yields "A  ( B C)".
                    foreach (OPERATION_LINK_POST rOLP in this.OperationLinkPosts)
                    {
                        if (rOLP.SurgeonType.Value == OPERATION_LINK_POST._SurgeonType._0)
                        {
                            // Type-_0 entries go to the front. Several of them therefore appear in
                            // reverse list order, each followed by a space.
                            result.Insert(0, rOLP.Post.Worker.LastName.Value + " ");
                        }
                        else
                        {
                            // The flag makes " (" appear once, before the first non-_0 entry, and
                            // tells the step after the loop whether a ")" is needed.
                            if(!firstAssistent)
                            {
                                firstAssistent = true;
                                result.Append(" (");
                            }
                            result.Append(" " + rOLP.Post.Worker.LastName.Value);
                        }
                    }
                    if (firstAssistent)
                    {
                        result.Append(")");
                    }
                    // With no link posts the value is an empty string. With only type-_0 entries
                    // it ends in a trailing space and has no parentheses.
                    of.Value = result.ToString();
                    break;
                case aPlannedEndTime:
                    // OperationTime 09:30 gives 570 minutes, and with ContinueTime 90 and
                    // PostCleanPeriod 30 the value is 690. Nothing wraps at midnight, so 23:00
                    // plus 120 gives 1500.
                    of.Value = OperationTime.Value.TimeOfDay.TotalMinutes + ContinueTime.Value + PostCleanPeriod.Value;
                    break;
                case aFactBeginTime:
                    {
                        // The braces give this case and the next their own scope, so both can
                        // declare a variable named stage.
                        var stage = OperationActiveStage(this.RouteToOperation);
                        // Yields -1 when there is no matching stage or its BeginTime is null, and
                        // otherwise the begin time's minutes since midnight, e.g. 14:15 gives 855.
                        of.Value = stage != null && !stage.BeginTime.IsNull  ? stage.BeginTime.Value.TimeOfDay.TotalMinutes : -1;
                        break;
                    }
                case aFactEndTime:
                    {
                        var stage = OperationActiveStage(this.RouteToOperation);
                        // Same rule for EndTime. A stage that has started but not ended gives
                        // FactBeginTime minutes and FactEndTime -1.
                        of.Value = stage != null && !stage.EndTime.IsNull ? stage.EndTime.Value.TimeOfDay.TotalMinutes : -1;
                        break;
                    }
                case pNextOperation:
                    // Starts at null, so the value stays null if this operation is not in the
                    // room's list or no later operation qualifies.
                    of.Value = null;
                    // Sorts the room's PlannedOperations by OperationTime so that later index
                    // means later start. OperationRoom must be set here, as it is read without a
                    // null check.
                    this.OperationRoom.PlannedOperations.Sort(new LexemList { new Path(siaOperationTime) });
                    for (int c = 0; c < this.OperationRoom.PlannedOperations.Count; c++)
                    {
                        //если это текущая операция
                        if (BaseObject.Equals(this, this.OperationRoom.PlannedOperations[c]))
                        {
                            // Scans only operations after this one. For example, with the list
                            // [08:00, this 10:00, 12:00 whose protocol has a _0 stage, 14:00 with
                            // no route], the result is the 14:00 operation.
                            for (int i = c + 1; i < this.OperationRoom.PlannedOperations.Count; i++)
                            {
                                // An operation without a route, or with a route but no protocol,
                                // qualifies at once.
                                if (((PLANNED_OPERATION)OperationRoom.PlannedOperations[i]).RouteToOperation != null)
                                {
                                    if (((PLANNED_OPERATION)OperationRoom.PlannedOperations[i]).RouteToOperation.OperationProtocol != null)
                                    {
                                        OPERATION_PROTOCOL_STAGE operationProtocolStageInProgress = null;

                                        // The first stage with StageType _0 found marks the
                                        // candidate as not qualifying, and the scan moves on to
                                        // the next operation.
                                        foreach (OPERATION_PROTOCOL_STAGE opps in ((PLANNED_OPERATION)OperationRoom.PlannedOperations[i]).RouteToOperation.OperationProtocol.OperationProtocolStages)
                                        {
                                            if (opps.StageType.Value == OPERATION_PROTOCOL_STAGE._StageType._0)
                                            {
                                                operationProtocolStageInProgress = opps;
                                                break;
                                            }
                                        }
                                        if (operationProtocolStageInProgress == null)
                                        {
                                            of.Value = this.OperationRoom.PlannedOperations[i];
                                            // Each return leaves CalculateAttribute directly,
                                            // skipping the break statements after the loops.
                                            return;
                                        }
                                    }
                                    else
					                {
						                of.Value = this.OperationRoom.PlannedOperations[i];
						                return;
					                }
                                }
                                else
                                {
                                    of.Value = this.OperationRoom.PlannedOperations[i];
                                    return;
                                }
                            }
                            // This operation was found and nothing after it qualified, so the
                            // outer loop stops and the value stays null.
                            break;
                        }
                    }

                    break;
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }

        private OPERATION_PROTOCOL_STAGE OperationActiveStage(ROUTE_TO_OPERATION rto)
        {
            // Returns null early when there is no route, no protocol or no stages, so callers only
            // need to test the result for null.
            if (rto == null || rto.OperationProtocol == null || rto.OperationProtocol.OperationProtocolStages.Count == 0)
                return null;
            // Returns the first stage, in list order, whose StageType is _3. Later _3 stages are
            // ignored.
            foreach (OPERATION_PROTOCOL_STAGE rOPSTAGE in rto.OperationProtocol.OperationProtocolStages)
            {
                //Если стадия в процессе
                if(rOPSTAGE.StageType.Value == OPERATION_PROTOCOL_STAGE._StageType._3) return rOPSTAGE;
            }
            return null;
        }
        #endregion

		#region Шаги выражения

		/// <summary>
		/// StepString wrappers of every key. siaOperationTime drives the sort in NextOperation, and
		/// sicOperationLinkPosts starts the fetch path for Surgeons.
		/// </summary>
		public static readonly StepString siaOperationTime = new StepString(aOperationTime);
		public static readonly StepString siaPlannedOperationID = new StepString(aPlannedOperationID);
		public static readonly StepString siaContinueTime = new StepString(aContinueTime);
		public static readonly StepString siaPostCleanPeriod = new StepString(aPostCleanPeriod);
		public static readonly StepString sipDayOperationPlan = new StepString(pDayOperationPlan);
		public static readonly StepString sipMedicalService = new StepString(pMedicalService);
		public static readonly StepString sipOperationRoom = new StepString(pOperationRoom);
		public static readonly StepString sipRouteToOperation = new StepString(pRouteToOperation);
		public static readonly StepString sipEvvevikHospitalizationReferral = new StepString(pEvvevikHospitalizationReferral);
		public static readonly StepString sipStructureBed = new StepString(pStructureBed);
		public static readonly StepString sipDivision = new StepString(pDivision);
		public static readonly StepString sipAnestesilog = new StepString(pAnestesilog);
		public static readonly StepString sicOperationLinkPosts = new StepString(cOperationLinkPosts);
		public static readonly StepString siaSurgeons = new StepString(aSurgeons);
		public static readonly StepString siaPlannedEndTime = new StepString(aPlannedEndTime);
		public static readonly StepString siaFactBeginTime = new StepString(aFactBeginTime);
		public static readonly StepString siaFactEndTime = new StepString(aFactEndTime);
		public static readonly StepString sipNextOperation = new StepString(pNextOperation);
		#endregion
	}

	#endregion
}
