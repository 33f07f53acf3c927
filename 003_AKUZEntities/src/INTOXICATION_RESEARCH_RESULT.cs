using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using System;





namespace AKUZ.Entities
{
    /// <summary>
    /// Результат химико-токсикологического исследования
    /// Class Representing описывает Данные, введенные в BO DIAGNOSTICS_RESULTS и производные.
    /// This class isgenerated
    /// </summary>
    [Serializable]
    public class INTOXICATION_RESEARCH_RESULT : DIAGNOSTICS_RESULTS
    {

	    /// <summary>
        /// Факт свидетельствования образца на фальсификацию
        /// </summary>
        public const string aIsSampleFalsification = "IsSampleFalsification";
	    /// <summary>
	    /// Child list of initial research methods. GetRequiredAttributes loads it together with the
	    /// confirming methods in validation context.
	    /// </summary>
	    public const string cInitialResearchMethods = "InitialResearchMethods";
	    public const string cConfirmingResearchMethods = "ConfirmingResearchMethods";
    	/// <summary>
    	/// FIO has no stored value here. CalculateAttribute derives it from the linked event's
    	/// PatientFIO.
    	/// </summary>
    	public const string aFIO = "FIO";
	    /// <summary>
        /// Возраст
        /// </summary>
        public const string aAge = "Age";
        /// <summary>
	    /// Обращение
        /// </summary>
        public const string pIntoxicationEvent = "IntoxicationEvent";
	    /// <summary>
        /// Маршрут на химико-токсикологическое исследование
        /// </summary>
        public const string pRouteToIntoxicationResearch = "RouteToIntoxicationResearch";
        /// <summary>
        /// BiologicalObjects is calculated from the samples of the first linked route; see
        /// CalculateAttribute.
        /// </summary>
        public const string cBiologicalObjects = "BiologicalObjects";

        /// <summary>
        /// User defined name of description
        /// </summary>
        public const string ObjectDescription = "Результат химико-токсикологического исследования";
        /// <summary>
        /// Must equal the data name passed by the default constructor. GetInstance and the number
        /// generator in Initialize both use this string.
        /// </summary>
        public const string _Entity = "AKUZ.INTOXICATION_RESEARCH_RESULT";


        #region Class constructors
	    /// <summary>
        /// Class default constructor 
        /// </summary>
        public INTOXICATION_RESEARCH_RESULT(): base ("AKUZ.INTOXICATION_RESEARCH_RESULT") {}
	    /// <summary>
        /// Class constructor by data name 
        /// </summary>
        /// <param name="dataName">Data view name</param>
        protected INTOXICATION_RESEARCH_RESULT(string DataName): base (DataName) {}
	    /// <summary>Class constructor by parameters</summary>
	    /// <param name="od">Object description</param>
	    /// <param name="apartment">Apartment</param> 
	    /// <param name="pkValue">Primary key</param>
        protected INTOXICATION_RESEARCH_RESULT(IObjectDescription od,Apartment apartment,Object pkValue): base (od,apartment,pkValue) {}
	    /// <summary>
        /// Service constructor helping serialization
        /// </summary>
        /// <param name="info"></param> 
        /// <param name="context"></param>
        protected INTOXICATION_RESEARCH_RESULT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion


	    /// <summary>
        /// Фабричный метод 
        /// </summary>
        /// <param name="od">Object description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="keyValue">Primary key</param>
        /// <returns>Новый экземпляр</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,Object pkValue) 
        {
            return new INTOXICATION_RESEARCH_RESULT( od, apartment, pkValue);
        } // KernelGetObject

	    /// <summary>
        /// Фабричный метод 
        /// </summary>
        /// <returns>Новый экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            return new INTOXICATION_RESEARCH_RESULT(base.DataName);
        } // KernelGetObject


 #region Attributes

	    /// <summary>
        /// Факт свидетельствования образца на фальсификацию
        /// Сurrent value
        /// </summary>
    	public BoolField IsSampleFalsification
	    {
		    get 
		    {
			    return (BoolField) Fields[aIsSampleFalsification];
		    } 
	    }

	    public ChildList InitialResearchMethods
	    {
		    get 
		    {
			    return (ChildList) Fields[cInitialResearchMethods];
		    } 
	    }

	    public ChildList ConfirmingResearchMethods
	    {
		    get 
		    {
			    return (ChildList) Fields[cConfirmingResearchMethods];
		    } 
	    }
        #endregion

        #region Static and volatile
        /// <summary>
	    /// Static method for operaion with a standalone instance.
	    /// </summary>
	    /// <param name="isNew">Whether a new instance required.</param>
	    /// <param name="apartment">Services a existed instance if not null. In this case the new parameter is ignored.</param>
	    /// <returns>A new/existed storage.</returns>
	    public static INTOXICATION_RESEARCH_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
	    {
		    if (apartment ==  null)
		    {
			    return (INTOXICATION_RESEARCH_RESULT )GetInstance(_Entity, isNew);
		    }
		    return (INTOXICATION_RESEARCH_RESULT )apartment.GetInstance(_Entity, isNew);
	    } // GetInstance

	    /// <summary>
	    /// Static method for operaion with a standalone instance by the pimary key.
	    /// </summary>
	    /// <param name="primaryKey">Primary key value.</param>
	    /// <param name="apartment">Services a existet instance if not null. In this case the new parameter is ignored.</param>
	    /// <returns>The existed storage.</returns>
	    public static INTOXICATION_RESEARCH_RESULT GetInstance(Object primaryKey, Apartment apartment = null)
	    {
		    if (apartment ==  null)
		    {
			    return (INTOXICATION_RESEARCH_RESULT)GetInstance(_Entity, primaryKey);
		    }
		    return (INTOXICATION_RESEARCH_RESULT)apartment.GetInstance(_Entity, primaryKey);
	    } // GetInstance
        #endregion


        #region Labels
	    /// <summary>
        /// Факт свидетельствования образца на фальсификацию
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString siaIsSampleFalsification = new StepString("IsSampleFalsification");
    	public static readonly StepString sicInitialResearchMethods = new StepString("InitialResearchMethods");
    	public static readonly StepString sicConfirmingResearchMethods = new StepString("ConfirmingResearchMethods");
        public static readonly StepString siaFIO = new StepString("FIO");
	    /// <summary>
        /// Возраст
        /// Static string presentation of attribute
        /// </summary>
        public static readonly StepString siaAge = new StepString("Age");
        
	    /// <summary>
        /// Обращение
        /// Static string presentation of link
        /// </summary>
    	public static readonly StepString sipIntoxicationEvent = new StepString("IntoxicationEvent");


	    /// <summary>
        /// Маршрут на химико-токсикологическое исследование
        /// Static string presentation of link
        /// </summary>
    	public static readonly StepString sipRouteToIntoxicationResearch = new StepString("RouteToIntoxicationResearch");
        public static readonly StepString sicBiologicalObjects = new StepString("BiologicalObjects");

        #endregion 
		#region Link methods for static link representation (generated genericator)

		/// <summary>
		/// Обращение
		/// Link to the object of :[AKUZ.INTOXICATION_EVENT]
		/// Current value
		/// </summary>
		public INTOXICATION_EVENT IntoxicationEvent
		{
			get 
			{
				return (INTOXICATION_EVENT) GetAttribute(sipIntoxicationEvent);
			} // get
		} // IntoxicationEvent

		/// <summary>
		/// Маршрут на химико-токсикологическое исследование
		/// Link to the object of :[AKUZ.ROUTE_TO_INTOXICATION_RESEARCH]
		/// Current value
		/// </summary>
		public ROUTE_TO_INTOXICATION_RESEARCH RouteToIntoxicationResearch
		{
			get 
			{
				return (ROUTE_TO_INTOXICATION_RESEARCH) GetAttribute(sipRouteToIntoxicationResearch);
			} // get
		} // RouteToIntoxicationResearch
		#endregion

		#region Child links methods for collections representation (generated genericator)

		/// <summary>
		/// Биологические объекты
		/// List of objects of :[AKUZ.INTOXICATION_SAMPLES] type.
		/// Current value
		/// </summary>
		public ChildList BiologicalObjects
		{
			get 
			{
				return (ChildList) GetAttribute(sicBiologicalObjects);
			} // get
		} // BiologicalObjects
		#endregion

		#region RequiredAttributes
		public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes (context);


            //Если контекст - стилевой, то указываем заранее шаги необходимые для правильного расчета этого стиля
            //Т.к. в том случае пришлось обращаться к вышестоящему объекту, то надо указать, какие данные из вышестоящего объекта необходимы
            if (context is StyleContext)
            {
				result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
            }
            else if (context is ValidationContext)
            {
				// Both method lists are requested as one nested collection, so their children are
				// loaded before validation runs.
				PathsCollection methods = new PathsCollection();
				methods.Add(sicInitialResearchMethods);
				methods.Add(sicConfirmingResearchMethods);
				result.Add(methods);
            }


			return result;


		} // GetRequiredAttributes
        #endregion
        #region Style

		//Метод, вычисляющий стиль
		public override string GetStyle(string styleType, string context)
		{
			// Only COLOR_TYPE in IntoxicationLabContext has a rule: a closed event gives GRAY.
			// Every other style type or context returns null, and the base implementation is not
			// consulted. CloseDate is read here, which is why the style context requests it.
			if (styleType == "COLOR_TYPE")
			{
				if (context == "IntoxicationLabContext")
				{
					//Обращение закрыто
					if (!AmbulanceEvent.CloseDate.IsNull)
					{
						return "GRAY";
					}
				}
			}

			//Значение по умолчанию
			return null;
		}
        #endregion
    #region Initialization
        protected override void  Initialize() 
	    {
	        base.Initialize();
	        // With no main LPU configured, the number is generated with String.Empty as the code.
	        string lpuCode = String.Empty;
			if (LocalConfiguration.LpuMain != null)
				lpuCode = LocalConfiguration.LpuMain.Code.Value;
			// A number is generated each time Initialize runs, before any user input. The
			// generator is keyed by the entity name and the LPU code.
			Number.Value = GEN_NUMBERS.GenerateNumber (_Entity, lpuCode);
	        // Starts as false, so the flag is never null on a new record.
	        IsSampleFalsification.Value = false;
	    } // Initialize
        #endregion

        #region Calculations

		protected override void CalculateAttribute (IObjectField of, StepString step)
		{
			string val = of.Description.Name;

			switch (val)
			{
			// The as cast yields null when the event is not an INTOXICATION_EVENT. FIO and Age
			// then calculate to null.
			case pIntoxicationEvent:
				of.Value = AmbulanceEvent as INTOXICATION_EVENT;
				break;
			case cBiologicalObjects:
				{
					// Only the first relationship linking a route contributes, and only its
					// INTOXICATION_SAMPLES are listed. Example: relationships [other record, route
					// A, route B] list samples from route A alone, even if route A holds none.
					ChildList list_val = (ChildList)of.Value;

					foreach (BaseObject io in Relationships)
					{
						// The explicit cast throws if Relationships holds anything other than
						// MEDICAL_RECORD_RELATIONSHIP. The as cast then keeps only routes.
						ROUTE_TO_INTOXICATION_RESEARCH md = ((MEDICAL_RECORD_RELATIONSHIP)io).MedicalRecordLink as ROUTE_TO_INTOXICATION_RESEARCH;

						if (md != null)
						{
							foreach (ROUTE_TO_DIAGNOSTICS_SAMPLES to in md.RouteToDiagnosticsSampless)
							{
								if (to is INTOXICATION_SAMPLES)
									list_val.Add(to);
							}
							break;
						}
					}
				}
				break;
			case aFIO:
				of.Value = IntoxicationEvent == null ? null : IntoxicationEvent.PatientFIO.Value;
				break;
			case aAge:
				if (IntoxicationEvent != null)
					of.Value = IntoxicationEvent.Age.Value;
				else
					of.Value = null;
				break;
			case INTOXICATION_RESEARCH_RESULT.pRouteToIntoxicationResearch:
				// The first route wins: return leaves at once and later routes are ignored. With
				// no relationships, or no route among them, the value is null.
				if (!Relationships.IsNull)
				{
					foreach (MEDICAL_RECORD_RELATIONSHIP rel in Relationships)
					{
						if (rel.MedicalRecordLink is ROUTE_TO_INTOXICATION_RESEARCH)
						{
							of.Value = rel.MedicalRecordLink;
							return;
						}
					}
				}
				of.Value = null;
				break;

			default:
				base.CalculateAttribute(of, step);
				break;
			}
		}

        #endregion

        /// <summary>
        /// The base commands are built first and then its New command is removed. The list offers
        /// every base command except creating a new object.
        /// </summary>
        public override void DefineCommands (CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
		{
			base.DefineCommands (collection, bo, context, requestType);

			//Удаляем созданную базовым классом команду "Новый"
			collection.RemoveByName (NewObjectCommandName);
		}
    }
} // AKUZ.Entities
