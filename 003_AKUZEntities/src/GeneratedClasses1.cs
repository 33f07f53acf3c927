using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
/// <summary>
/// Function research
/// </summary>
	[Serializable]
	public class SPORTS_FUNCTIONAL_RESEARCH : AKUZDataObject
	{
		#region InnerClasses

		public static class _ProbeType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public static class _CardioLoadReaction
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		public static class _Recovery
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// These are the codes that CalculateAttribute writes into Efficency. 4 is given to the
		/// highest index band for the age, and 0 to the lowest.
		/// </summary>
		public static class _Efficency
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		#endregion

		#region Constants

		/// <summary>
		/// These names are the keys into Fields. The prefix follows the field kind used below: a
		/// for plain values, ch for ChoiceField, p for a reference to another entity, and c for a
		/// ChildList.
		/// </summary>
		public const string aSportsFunctionalResearchID = "SportsFunctionalResearchID";
		public const string aResearchDate = "ResearchDate";
		public const string aP1 = "P1";
		public const string aP2 = "P2";
		public const string aP3 = "P3";
		public const string chProbeType = "ProbeType";
		public const string chCardioLoadReaction = "CardioLoadReaction";
		public const string chRecovery = "Recovery";
		public const string pRouteMapSport = "RouteMapSport";
		public const string cSportResearchMarks = "SportResearchMarks";
		public const string cSportsResearchInitials = "SportsResearchInitials";
		public const string cSportsResearchPressures = "SportsResearchPressures";
		/// <summary>
		/// Like RuffierProbe, this is reached only by name. Its value is the grade computed from
		/// the index and the patient age.
		/// </summary>
		public const string chEfficency = "Efficency";
		/// <summary>
		/// There is no typed property for this name. The value is calculated in CalculateAttribute
		/// and read through GetAttribute with siaRuffierProbe.
		/// </summary>
		public const string aRuffierProbe = "RuffierProbe";
 		public const string ObjectDescription = "Функциональное исследование";
///<summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.SPORTS_FUNCTIONAL_RESEARCH";

		#endregion

		#region StepStrings
		/// <summary>
		/// StepString wrappers are built once per name, so attribute lookups such as
		/// GetAttribute(siaRuffierProbe) reuse them and do not construct a new one on each call.
		/// </summary>
		public static readonly Expression.StepString siaSportsFunctionalResearchID = new Expression.StepString(aSportsFunctionalResearchID);
		public static readonly Expression.StepString siaResearchDate = new Expression.StepString(aResearchDate);
		public static readonly Expression.StepString siaP1 = new Expression.StepString(aP1);
		public static readonly Expression.StepString siaP2 = new Expression.StepString(aP2);
		public static readonly Expression.StepString siaP3 = new Expression.StepString(aP3);
		public static readonly Expression.StepString sichProbeType = new Expression.StepString(chProbeType);
		public static readonly Expression.StepString sichCardioLoadReaction = new Expression.StepString(chCardioLoadReaction);
		public static readonly Expression.StepString sichRecovery = new Expression.StepString(chRecovery);
		public static readonly Expression.StepString sipRouteMapSport = new Expression.StepString(pRouteMapSport);
		public static readonly Expression.StepString sicSportResearchMarks = new Expression.StepString(cSportResearchMarks);
		public static readonly Expression.StepString sicSportsResearchInitials = new Expression.StepString(cSportsResearchInitials);
		public static readonly Expression.StepString sicSportsResearchPressures = new Expression.StepString(cSportsResearchPressures);
		public static readonly Expression.StepString sichEfficency = new Expression.StepString(chEfficency);
		public static readonly Expression.StepString siaRuffierProbe = new Expression.StepString(aRuffierProbe);

		#endregion

		#region Constructors

		/// <summary>
		/// Создает инстанцию сущности SPORTS_FUNCTIONAL_RESEARCH в квартире
		/// </summary>
		public SPORTS_FUNCTIONAL_RESEARCH() : base("AKUZ.SPORTS_FUNCTIONAL_RESEARCH")
		{}
		/// <summary>
		/// Создает инстанцию сущности с именем DataName
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected SPORTS_FUNCTIONAL_RESEARCH( string DataName ) : base(DataName)
		{}

		/// <summary>
		/// Конструктор создания инстанции из квартиры
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа нового объекта</param>
		protected SPORTS_FUNCTIONAL_RESEARCH( IObjectDescription od, Apartment apartment, object pkValue ) : base( od, apartment, pkValue ){}

		/// <summary>
		/// Constructor for Serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SPORTS_FUNCTIONAL_RESEARCH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}

		#endregion

		#region AbstractMethodImplementation

		/// <summary>
		/// Creates an instance of the passed object with in the passed apartment having known its keys
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key value</param>
		/// <returns>New instance</returns>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
		    // The base class creates instances through this override, so an object loaded for this
		    // entity comes back as this class and not a plain BaseObject.
		    return new SPORTS_FUNCTIONAL_RESEARCH( od, apartment, pkValue );
		}
		/// <summary>
		/// Создает инстанцию SPORTS_FUNCTIONAL_RESEARCH
		/// </summary>
		/// <returns>Создает инстанцию</returns>
		protected override BaseObject KernelGetObject()
		{
		    // The current DataName is passed on, so a copy made through this path keeps the entity
		    // name the instance was created with.
		    return new SPORTS_FUNCTIONAL_RESEARCH( DataName );
		}

		#endregion

		#region Properties
		public GuidField SportsFunctionalResearchID
		{
			get
			{
	      return (GuidField) Fields[aSportsFunctionalResearchID];
			}
		}
		public DateTimeField ResearchDate
		{
			get
			{
	      return (DateTimeField) Fields[aResearchDate];
			}
		}
		/// <summary>
		/// The three pulse readings are nullable decimals. The index is produced only when all of
		/// them hold a value.
		/// </summary>
		public DecimalField P1
		{
			get
			{
	      return (DecimalField) Fields[aP1];
			}
		}
		public DecimalField P2
		{
			get
			{
	      return (DecimalField) Fields[aP2];
			}
		}
		public DecimalField P3
		{
			get
			{
	      return (DecimalField) Fields[aP3];
			}
		}
		public ChoiceField ProbeType
		{
			get
			{
	      return (ChoiceField) Fields[chProbeType];
			}
		}
		public ChoiceField CardioLoadReaction
		{
			get
			{
	      return (ChoiceField) Fields[chCardioLoadReaction];
			}
		}
		public ChoiceField Recovery
		{
			get
			{
	      return (ChoiceField) Fields[chRecovery];
			}
		}
		/// <summary>
		/// The referenced route map supplies, through its ambulance event, the patient age that
		/// grades the index. Efficency cannot be computed while this is unset.
		/// </summary>
		public ROUTE_MAP_SPORT RouteMapSport
		{
			get
			{
	      return (ROUTE_MAP_SPORT) Fields[pRouteMapSport].Value;
			}
			set
			{
				Fields[pRouteMapSport].Value = value;
			}
		}
		/// <summary>
		/// These are the child rows for time marks, initial pulse readings and pressure readings.
		/// Each child points back to this research through its SportsFunctionalResearch reference.
		/// </summary>
		public ChildList SportResearchMarks
		{
			get
			{
	      return (ChildList) Fields[cSportResearchMarks];
			}
		}
		public ChildList SportsResearchInitials
		{
			get
			{
	      return (ChildList) Fields[cSportsResearchInitials];
			}
		}
		public ChildList SportsResearchPressures
		{
			get
			{
	      return (ChildList) Fields[cSportsResearchPressures];
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="isNew">Создать новый объект в квартире</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static SPORTS_FUNCTIONAL_RESEARCH GetInstance( bool isNew = true, Apartment apartment = null )
		{
			// With no apartment, the static base lookup is used. Otherwise the given apartment
			// creates or finds the object. In both cases the result is cast to this class.
			if ( apartment == null )
				return (SPORTS_FUNCTIONAL_RESEARCH)GetInstance( _Entity, isNew );
			return (SPORTS_FUNCTIONAL_RESEARCH)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="primaryKey">Первичный ключ объекта, инстанция которого запрашивается.</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static SPORTS_FUNCTIONAL_RESEARCH GetInstance( object primaryKey, Apartment apartment = null )
		{
			// The key overload runs the same lookup by primary key; by the summary above, a
			// missing object raises an exception and does not return null.
			if ( apartment == null )
				return (SPORTS_FUNCTIONAL_RESEARCH)GetInstance( _Entity, primaryKey );
			return (SPORTS_FUNCTIONAL_RESEARCH)apartment.GetInstance( _Entity, primaryKey );
		}


		#endregion

		#region Methods

		/// <summary>
		/// Функция расчета значения атрибута
		/// </summary>
		/// <param name="of">Поле атрибута</param>
		/// <param name="step">Шаг вычисления атрибута</param>
		protected override void CalculateAttribute( IObjectField of, Expression.StepString step )
		{
			// Calculated attributes are matched by their description name, so these constants must
			// stay equal to the names in the entity description.
			if( of.Description.Name == aRuffierProbe )
			{
				// The index needs all three readings. If any one is empty the stored index is
				// cleared to null rather than computed from a partial set.
				if(!P1.IsNull && !P2.IsNull && !P3.IsNull)
				{
					// Ruffier index: four times the sum of the three pulse readings, less 200,
					// divided by 10. The arithmetic is decimal, so fractions are kept. Example: P1
					// = 20, P2 = 30, P3 = 25 gives (4 × 75 − 200) / 10 = 10; a sum of 76 gives
					// 10.4.
					of.Value = (4 * (this.P1.Value + this.P2.Value + this.P3.Value) - 200)/10;
				}else
				{
					of.Value = null;
				}
				// The return keeps the base calculation from overwriting the value just set. The
				// same applies to the Efficency branch below.
				return;
			}
			if( of.Description.Name == chEfficency )
			{
				// Efficency is derived from the computed RuffierProbe attribute, not from P1–P3
				// directly. So whenever the index is null, the grade is null too.
				object _RuffierProbe = GetAttribute(siaRuffierProbe);
				if(_RuffierProbe != null)
				{
					// The unbox only succeeds if the stored index is a decimal, which is what the
					// Ruffier branch above writes. A value of any other boxed type would throw
					// here.
					decimal RuffierProbe = (decimal)_RuffierProbe;							
					// The age is looked up only when an index exists. RouteMapSport and its
					// AmbulanceEvent must both be set, and the patient age must unbox as an int;
					// otherwise this line throws.
					int age = (int)RouteMapSport.AmbulanceEvent.GetAttribute(AMBULANCE_EVENT.siacPatientAge);
					// Starts as null, so an age below 7 matches no band and Efficency is stored as
					// null even when the index is known.
					int? _Efficency = null;
					// Each age band maps a higher index to a higher grade, from 0 up to 4. Every
					// lower bound is inclusive. The cut-offs drop as age rises, so one index can
					// earn a higher grade for an older child. Example: an index of 10 gives 1 at
					// age 8 and 2 at age 15.
					if( age == 7 || age == 8)
					{
						if(RuffierProbe >= 21)
						{
							_Efficency = 4;	
						}else if(RuffierProbe >= 17 && RuffierProbe < 21)
						{
							_Efficency = 3;	
						}else if(RuffierProbe >= 12 && RuffierProbe < 17)
						{
							_Efficency = 2;	
						}else if(RuffierProbe >= 6.5m && RuffierProbe < 12)
						{
							_Efficency = 1;	
						}else
						{
							_Efficency = 0;	
						}
					}else if( age == 9  || age == 10)
					{
						if(RuffierProbe >=  19.5m)
						{
							_Efficency = 4;	
						}else if(RuffierProbe >= 15.5m && RuffierProbe < 19.5m)
						{
							_Efficency = 3;	
						}else if(RuffierProbe >= 10.5m && RuffierProbe < 15.5m)
						{
							_Efficency = 2;	
						}else if(RuffierProbe >= 5m && RuffierProbe < 10.5m)
						{
							_Efficency = 1;	
						}else
						{
							_Efficency = 0;	
						}
					}else if( age == 11  || age == 12)
					{
						if(RuffierProbe >= 18)
						{
							_Efficency = 4;	
						}else if(RuffierProbe >= 14 && RuffierProbe < 18)
						{
							_Efficency = 3;	
						}else if(RuffierProbe >= 9 && RuffierProbe < 14)
						{
							_Efficency = 2;	
						}else if(RuffierProbe >= 3.5m && RuffierProbe < 9)
						{
							_Efficency = 1;	
						}else
						{
							_Efficency = 0;	
						}
						
					}else if( age == 13  || age == 14)
					{
						if(RuffierProbe >= 16.5m)
						{
							_Efficency = 4;	
						}else if(RuffierProbe >= 12.5m && RuffierProbe < 16.5m)
						{
							_Efficency = 3;	
						}else if(RuffierProbe >= 7.5m && RuffierProbe < 12.5m)
						{
							_Efficency = 2;	
						}else if(RuffierProbe >= 2m && RuffierProbe < 7.5m)
						{
							_Efficency = 1;	
						}else
						{
							_Efficency = 0;	
						}						
					}						
					else if( age >= 15 )
					{
						if(RuffierProbe >= 15)
						{
							_Efficency = 4;	
						}else if(RuffierProbe >= 11 && RuffierProbe < 15)
						{
							_Efficency = 3;	
						}else if(RuffierProbe >=  6 && RuffierProbe < 11)
						{
							_Efficency = 2;	
						}else if(RuffierProbe >= .5m && RuffierProbe < 6)
						{
							// In this band an index from 0.5 up to, but not including, 6 still
							// earns grade 1. Only values below 0.5, including negatives, get 0.
							_Efficency = 1;	
						}else
						{
							_Efficency = 0;	
						}	
					}
					// The assigned value is an int grade from 0 to 4, or null when the age fell
					// outside every band.
					of.Value = _Efficency;					
				}else
				{
					of.Value = null;
				}
				return;
			}
			// Every attribute other than RuffierProbe and Efficency is left to the base
			// calculation.
			base.CalculateAttribute( of, step );
		}

		#endregion
	}
/// <summary>
/// Исходный замер пульса
/// </summary>
	[Serializable]
	public class SPORTS_RESEARCH_INITIAL : AKUZDataObject
	{
		#region InnerClasses

		public static class _RelatedResearch
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		#region Constants

		public const string aSportsResearchInitialID = "SportsResearchInitialID";
		public const string aNumber = "Number";
		public const string aPulseValue = "PulseValue";
		public const string chRelatedResearch = "RelatedResearch";
		public const string pSportsFunctionalResearch = "SportsFunctionalResearch";
 		public const string ObjectDescription = "Исходный замер пульса";
///<summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.SPORTS_RESEARCH_INITIAL";

		#endregion

		#region StepStrings
		public static readonly Expression.StepString siaSportsResearchInitialID = new Expression.StepString(aSportsResearchInitialID);
		public static readonly Expression.StepString siaNumber = new Expression.StepString(aNumber);
		public static readonly Expression.StepString siaPulseValue = new Expression.StepString(aPulseValue);
		public static readonly Expression.StepString sichRelatedResearch = new Expression.StepString(chRelatedResearch);
		public static readonly Expression.StepString sipSportsFunctionalResearch = new Expression.StepString(pSportsFunctionalResearch);

		#endregion

		#region Constructors

		/// <summary>
		/// Создает инстанцию сущности SPORTS_RESEARCH_INITIAL в квартире
		/// </summary>
		public SPORTS_RESEARCH_INITIAL() : base("AKUZ.SPORTS_RESEARCH_INITIAL")
		{}
		/// <summary>
		/// Создает инстанцию сущности с именем DataName
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected SPORTS_RESEARCH_INITIAL( string DataName ) : base(DataName)
		{}

		/// <summary>
		/// Конструктор создания инстанции из квартиры
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа нового объекта</param>
		protected SPORTS_RESEARCH_INITIAL( IObjectDescription od, Apartment apartment, object pkValue ) : base( od, apartment, pkValue ){}

		/// <summary>
		/// Constructor for Serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SPORTS_RESEARCH_INITIAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}

		#endregion

		#region AbstractMethodImplementation

		/// <summary>
		/// Creates an instance of the passed object with in the passed apartment having known its keys
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key value</param>
		/// <returns>New instance</returns>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
		    return new SPORTS_RESEARCH_INITIAL( od, apartment, pkValue );
		}
		/// <summary>
		/// Создает инстанцию SPORTS_RESEARCH_INITIAL
		/// </summary>
		/// <returns>Создает инстанцию</returns>
		protected override BaseObject KernelGetObject()
		{
		    return new SPORTS_RESEARCH_INITIAL( DataName );
		}

		#endregion

		#region Properties
		public GuidField SportsResearchInitialID
		{
			get
			{
	      return (GuidField) Fields[aSportsResearchInitialID];
			}
		}
		public IntField Number
		{
			get
			{
	      return (IntField) Fields[aNumber];
			}
		}
		/// <summary>
		/// The pulse is kept as text. The Ruffier index reads only P1, P2 and P3 on the parent,
		/// never these rows.
		/// </summary>
		public StringField PulseValue
		{
			get
			{
	      return (StringField) Fields[aPulseValue];
			}
		}
		public ChoiceField RelatedResearch
		{
			get
			{
	      return (ChoiceField) Fields[chRelatedResearch];
			}
		}
		/// <summary>
		/// This is the back-reference to the owning research, and it is what places this row in the
		/// parent's SportsResearchInitials list.
		/// </summary>
		public SPORTS_FUNCTIONAL_RESEARCH SportsFunctionalResearch
		{
			get
			{
	      return (SPORTS_FUNCTIONAL_RESEARCH) Fields[pSportsFunctionalResearch].Value;
			}
			set
			{
				Fields[pSportsFunctionalResearch].Value = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="isNew">Создать новый объект в квартире</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static SPORTS_RESEARCH_INITIAL GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SPORTS_RESEARCH_INITIAL)GetInstance( _Entity, isNew );
			return (SPORTS_RESEARCH_INITIAL)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="primaryKey">Первичный ключ объекта, инстанция которого запрашивается.</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static SPORTS_RESEARCH_INITIAL GetInstance( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SPORTS_RESEARCH_INITIAL)GetInstance( _Entity, primaryKey );
			return (SPORTS_RESEARCH_INITIAL)apartment.GetInstance( _Entity, primaryKey );
		}


		#endregion
	}
/// <summary>
/// Измерение артериального давления
/// </summary>
	[Serializable]
	public class SPORTS_RESEARCH_PRESSURE : AKUZDataObject
	{
		#region InnerClasses

		public static class _RelatedResearch
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		#region Constants

		public const string aSportsResearchPressureID = "SportsResearchPressureID";
		public const string aNumber = "Number";
		public const string aPressureValue = "PressureValue";
		public const string chRelatedResearch = "RelatedResearch";
		public const string pSportsFunctionalResearch = "SportsFunctionalResearch";
 		public const string ObjectDescription = "Измерение артериального давления";
///<summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.SPORTS_RESEARCH_PRESSURE";

		#endregion

		#region StepStrings
		public static readonly Expression.StepString siaSportsResearchPressureID = new Expression.StepString(aSportsResearchPressureID);
		public static readonly Expression.StepString siaNumber = new Expression.StepString(aNumber);
		public static readonly Expression.StepString siaPressureValue = new Expression.StepString(aPressureValue);
		public static readonly Expression.StepString sichRelatedResearch = new Expression.StepString(chRelatedResearch);
		public static readonly Expression.StepString sipSportsFunctionalResearch = new Expression.StepString(pSportsFunctionalResearch);

		#endregion

		#region Constructors

		/// <summary>
		/// Создает инстанцию сущности SPORTS_RESEARCH_PRESSURE в квартире
		/// </summary>
		public SPORTS_RESEARCH_PRESSURE() : base("AKUZ.SPORTS_RESEARCH_PRESSURE")
		{}
		/// <summary>
		/// Создает инстанцию сущности с именем DataName
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected SPORTS_RESEARCH_PRESSURE( string DataName ) : base(DataName)
		{}

		/// <summary>
		/// Конструктор создания инстанции из квартиры
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа нового объекта</param>
		protected SPORTS_RESEARCH_PRESSURE( IObjectDescription od, Apartment apartment, object pkValue ) : base( od, apartment, pkValue ){}

		/// <summary>
		/// Constructor for Serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SPORTS_RESEARCH_PRESSURE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}

		#endregion

		#region AbstractMethodImplementation

		/// <summary>
		/// Creates an instance of the passed object with in the passed apartment having known its keys
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key value</param>
		/// <returns>New instance</returns>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
		    return new SPORTS_RESEARCH_PRESSURE( od, apartment, pkValue );
		}
		/// <summary>
		/// Создает инстанцию SPORTS_RESEARCH_PRESSURE
		/// </summary>
		/// <returns>Создает инстанцию</returns>
		protected override BaseObject KernelGetObject()
		{
		    return new SPORTS_RESEARCH_PRESSURE( DataName );
		}

		#endregion

		#region Properties
		public GuidField SportsResearchPressureID
		{
			get
			{
	      return (GuidField) Fields[aSportsResearchPressureID];
			}
		}
		public IntField Number
		{
			get
			{
	      return (IntField) Fields[aNumber];
			}
		}
		/// <summary>
		/// The pressure is kept as text, so no numeric check or calculation applies to it in this
		/// class.
		/// </summary>
		public StringField PressureValue
		{
			get
			{
	      return (StringField) Fields[aPressureValue];
			}
		}
		public ChoiceField RelatedResearch
		{
			get
			{
	      return (ChoiceField) Fields[chRelatedResearch];
			}
		}
		/// <summary>
		/// This is the back-reference to the owning research, and it is what places this row in the
		/// parent's SportsResearchPressures list.
		/// </summary>
		public SPORTS_FUNCTIONAL_RESEARCH SportsFunctionalResearch
		{
			get
			{
	      return (SPORTS_FUNCTIONAL_RESEARCH) Fields[pSportsFunctionalResearch].Value;
			}
			set
			{
				Fields[pSportsFunctionalResearch].Value = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="isNew">Создать новый объект в квартире</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static SPORTS_RESEARCH_PRESSURE GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SPORTS_RESEARCH_PRESSURE)GetInstance( _Entity, isNew );
			return (SPORTS_RESEARCH_PRESSURE)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="primaryKey">Первичный ключ объекта, инстанция которого запрашивается.</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static SPORTS_RESEARCH_PRESSURE GetInstance( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SPORTS_RESEARCH_PRESSURE)GetInstance( _Entity, primaryKey );
			return (SPORTS_RESEARCH_PRESSURE)apartment.GetInstance( _Entity, primaryKey );
		}


		#endregion
	}
/// <summary>
/// Отметка функционального исследования
/// </summary>
	[Serializable]
	public class SPORT_RESEARCH_MARK : AKUZDataObject
	{
		#region InnerClasses

		/// <summary>
		/// These minute codes start at 1, not 0, unlike the RelatedResearch codes below.
		/// </summary>
		public static class _Minute
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}

		/// <summary>
		/// These seconds codes also start at 1 and run to 6.
		/// </summary>
		public static class _Seconds
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}

		public static class _RelatedResearch
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		#region Constants

		public const string aSportResearchMarkID = "SportResearchMarkID";
		public const string aMarkValue = "MarkValue";
		public const string chMinute = "Minute";
		public const string chSeconds = "Seconds";
		public const string chRelatedResearch = "RelatedResearch";
		public const string pSportsFunctionalResearch = "SportsFunctionalResearch";
 		public const string ObjectDescription = "Отметка функционального исследования";
///<summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.SPORT_RESEARCH_MARK";

		#endregion

		#region StepStrings
		public static readonly Expression.StepString siaSportResearchMarkID = new Expression.StepString(aSportResearchMarkID);
		public static readonly Expression.StepString siaMarkValue = new Expression.StepString(aMarkValue);
		public static readonly Expression.StepString sichMinute = new Expression.StepString(chMinute);
		public static readonly Expression.StepString sichSeconds = new Expression.StepString(chSeconds);
		public static readonly Expression.StepString sichRelatedResearch = new Expression.StepString(chRelatedResearch);
		public static readonly Expression.StepString sipSportsFunctionalResearch = new Expression.StepString(pSportsFunctionalResearch);

		#endregion

		#region Constructors

		/// <summary>
		/// Создает инстанцию сущности SPORT_RESEARCH_MARK в квартире
		/// </summary>
		public SPORT_RESEARCH_MARK() : base("AKUZ.SPORT_RESEARCH_MARK")
		{}
		/// <summary>
		/// Создает инстанцию сущности с именем DataName
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected SPORT_RESEARCH_MARK( string DataName ) : base(DataName)
		{}

		/// <summary>
		/// Конструктор создания инстанции из квартиры
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа нового объекта</param>
		protected SPORT_RESEARCH_MARK( IObjectDescription od, Apartment apartment, object pkValue ) : base( od, apartment, pkValue ){}

		/// <summary>
		/// Constructor for Serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SPORT_RESEARCH_MARK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}

		#endregion

		#region AbstractMethodImplementation

		/// <summary>
		/// Creates an instance of the passed object with in the passed apartment having known its keys
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key value</param>
		/// <returns>New instance</returns>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
		    return new SPORT_RESEARCH_MARK( od, apartment, pkValue );
		}
		/// <summary>
		/// Создает инстанцию SPORT_RESEARCH_MARK
		/// </summary>
		/// <returns>Создает инстанцию</returns>
		protected override BaseObject KernelGetObject()
		{
		    return new SPORT_RESEARCH_MARK( DataName );
		}

		#endregion

		#region Properties
		public GuidField SportResearchMarkID
		{
			get
			{
	      return (GuidField) Fields[aSportResearchMarkID];
			}
		}
		public StringField MarkValue
		{
			get
			{
	      return (StringField) Fields[aMarkValue];
			}
		}
		public ChoiceField Minute
		{
			get
			{
	      return (ChoiceField) Fields[chMinute];
			}
		}
		public ChoiceField Seconds
		{
			get
			{
	      return (ChoiceField) Fields[chSeconds];
			}
		}
		public ChoiceField RelatedResearch
		{
			get
			{
	      return (ChoiceField) Fields[chRelatedResearch];
			}
		}
		/// <summary>
		/// This is the back-reference to the owning research, and it is what places this mark in
		/// the parent's SportResearchMarks list.
		/// </summary>
		public SPORTS_FUNCTIONAL_RESEARCH SportsFunctionalResearch
		{
			get
			{
	      return (SPORTS_FUNCTIONAL_RESEARCH) Fields[pSportsFunctionalResearch].Value;
			}
			set
			{
				Fields[pSportsFunctionalResearch].Value = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="isNew">Создать новый объект в квартире</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static SPORT_RESEARCH_MARK GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SPORT_RESEARCH_MARK)GetInstance( _Entity, isNew );
			return (SPORT_RESEARCH_MARK)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="primaryKey">Первичный ключ объекта, инстанция которого запрашивается.</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static SPORT_RESEARCH_MARK GetInstance( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SPORT_RESEARCH_MARK)GetInstance( _Entity, primaryKey );
			return (SPORT_RESEARCH_MARK)apartment.GetInstance( _Entity, primaryKey );
		}


		#endregion
	}
	/// <summary>
	/// Links one underage examination to one disease that caused the disability. It has no
	/// calculated attributes, so every value is stored as set.
	/// </summary>
	[Serializable]
	public class UNDERAGE_DISABILITES : AKUZDataObject
	{
		#region InnerClasses
		#endregion

		#region Constants

		public const string aUnderageDisabilitesID = "UnderageDisabilitesID";
		public const string pUnderageExamination = "UnderageExamination";
		public const string pDisease = "Disease";
 		public const string ObjectDescription = "Заболевание, обусловившие инвалидность";
///<summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.UNDERAGE_DISABILITES";

		#endregion

		#region StepStrings
		public static readonly Expression.StepString siaUnderageDisabilitesID = new Expression.StepString(aUnderageDisabilitesID);
		public static readonly Expression.StepString sipUnderageExamination = new Expression.StepString(pUnderageExamination);
		public static readonly Expression.StepString sipDisease = new Expression.StepString(pDisease);

		#endregion

		#region Constructors

		/// <summary>
		/// Создает инстанцию сущности UNDERAGE_DISABILITES в квартире
		/// </summary>
		public UNDERAGE_DISABILITES() : base("AKUZ.UNDERAGE_DISABILITES")
		{}
		/// <summary>
		/// Создает инстанцию сущности с именем DataName
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected UNDERAGE_DISABILITES( string DataName ) : base(DataName)
		{}

		/// <summary>
		/// Конструктор создания инстанции из квартиры
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа нового объекта</param>
		protected UNDERAGE_DISABILITES( IObjectDescription od, Apartment apartment, object pkValue ) : base( od, apartment, pkValue ){}

		/// <summary>
		/// Constructor for Serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected UNDERAGE_DISABILITES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}

		#endregion

		#region AbstractMethodImplementation

		/// <summary>
		/// Creates an instance of the passed object with in the passed apartment having known its keys
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key value</param>
		/// <returns>New instance</returns>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
		    return new UNDERAGE_DISABILITES( od, apartment, pkValue );
		}
		/// <summary>
		/// Создает инстанцию UNDERAGE_DISABILITES
		/// </summary>
		/// <returns>Создает инстанцию</returns>
		protected override BaseObject KernelGetObject()
		{
		    return new UNDERAGE_DISABILITES( DataName );
		}

		#endregion

		#region Properties
		public GuidField UnderageDisabilitesID
		{
			get
			{
	      return (GuidField) Fields[aUnderageDisabilitesID];
			}
		}
		/// <summary>
		/// This is the owning examination. Rows for the same examination are told apart only by
		/// their own ID.
		/// </summary>
		public UNDERAGE_EXAMINATION UnderageExamination
		{
			get
			{
	      return (UNDERAGE_EXAMINATION) Fields[pUnderageExamination].Value;
			}
			set
			{
				Fields[pUnderageExamination].Value = value;
			}
		}
		/// <summary>
		/// The disease is an entity from the EHR namespace, and the getter casts whatever the field
		/// holds to that type.
		/// </summary>
		public EHR.Entities.EHR_RUS_MMC366 Disease
		{
			get
			{
	      return (EHR.Entities.EHR_RUS_MMC366) Fields[pDisease].Value;
			}
			set
			{
				Fields[pDisease].Value = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="isNew">Создать новый объект в квартире</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static UNDERAGE_DISABILITES GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
				return (UNDERAGE_DISABILITES)GetInstance( _Entity, isNew );
			return (UNDERAGE_DISABILITES)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Возвращает инстанцию с именем DataName объекта. 
		/// Если объект не найден, вызывает exception 
		/// </summary> 
		/// <param name="primaryKey">Первичный ключ объекта, инстанция которого запрашивается.</param> 
		/// <param name="apartment">Квартира для создания объекта</param> 
		/// <returns>Инстанция</returns>
		public static UNDERAGE_DISABILITES GetInstance( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
				return (UNDERAGE_DISABILITES)GetInstance( _Entity, primaryKey );
			return (UNDERAGE_DISABILITES)apartment.GetInstance( _Entity, primaryKey );
		}


		#endregion
	}
}
