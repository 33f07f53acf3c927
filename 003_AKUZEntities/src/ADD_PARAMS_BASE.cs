using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
	{
	/// <summary>
	/// Класс ADD_PARAMS_BASE определяет структуру данных и бизнес-логику для объекта "Базовый объект сущности параметров" (ADD_PARAMS_BASE)
	/// <div lang="ru">Класс ADD_PARAMS_BASE определяет структуру данных и бизнес-логику для объекта "Базовый объект сущности параметров" (ADD_PARAMS_BASE)</div><div lang="en">The ADD_PARAMS_BASE metadata class defines data structure and business logics for object of type "Базовый объект сущности параметров" (ADD_PARAMS_BASE) </div>
	/// </summary>
	[Serializable]
	public class ADD_PARAMS_BASE : AKUZDataObject
		{
		///<summary>
		/// "Код атрибута" - "AddParamsBaseID" атрибута объекта ADD_PARAMS_BASE
		///<div lang="en">"Code of the attribute" - "AddParamsBaseID" attribut of object ADD_PARAMS_BASE</div>
		///</summary>
		public const string aAddParamsBaseID = "AddParamsBaseID";
		///<summary>
		/// "Название обратной связи" - "RouteToDiagnostics" объекта ADD_PARAMS_BASE
		///<div lang="en">"Code of the attribute" - "RouteToDiagnostics" attribut of object ADD_PARAMS_BASE</div>
		///</summary>
		public const string pRouteToDiagnostics = "RouteToDiagnostics";
		///<summary>
		///Псевдоним объекта "Базовый объект сущности параметров" (англ: "Базовый объект сущности параметров") класса ADD_PARAMS_BASE по умолчанию
		///<div lang="en">Alias "ADD_PARAMS_BASE" for object "Базовый объект сущности параметров" (eng: "Базовый объект сущности параметров") as default </div>
		///</summary>
		public const string ObjectDescription = "Базовый объект сущности параметров";

		///<summary>
		///Псевдоним сущности "AKUZ.ADD_PARAMS_BASE" класса ADD_PARAMS_BASE по умолчанию
		///<div lang="en">Alias "AKUZ.ADD_PARAMS_BASE" for entity as default </div>
		///</summary>
		public const string _Entity = "AKUZ.ADD_PARAMS_BASE";

		/// <summary>
		/// Конструктор. Создает экземпляр класса ADD_PARAMS_BASE на основе мета-класса AKUZ.ADD_PARAMS_BASE
		/// <div lang="ru">Создает экземпляр класса ADD_PARAMS_BASE на основе имени сущности</div><div lang="en">Create ADD_PARAMS_BASE class instance for specified entity name</div>
		/// </summary>
		public ADD_PARAMS_BASE() : base ("AKUZ.ADD_PARAMS_BASE")
		{
		}


		/// <summary>
		/// Конструктор. Создает экземпляр класса ADD_PARAMS_BASE с именем DataName и описанием объекта на основе имени сущности
		/// <div lang="ru">Создает экземпляр класса ADD_PARAMS_BASE на основе имени сущности</div><div lang="en">Create ADD_PARAMS_BASE class instance for specified entity name</div>
		/// </summary>
		protected ADD_PARAMS_BASE(string DataName) : base (DataName) 
		{
		}


		/// <summary>
		/// Конструктор класса ADD_PARAMS_BASE. 
		/// </summary>
		protected ADD_PARAMS_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
			{
			}


		/// <summary>
		/// Deserialization entry point; it adds no serialized state beyond the base.
		/// </summary>
		protected ADD_PARAMS_BASE(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}


		/// <summary>
		/// Returns ADD_PARAMS_BASE, so a derived entity has to override this again to be built as
		/// its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADD_PARAMS_BASE(od, apartment, pkValue);
		}


		/// <summary>
		/// Passes the current DataName on, so a derived entity name set through the protected
		/// constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ADD_PARAMS_BASE(DataName);
		}



		///<summary>
		/// Код "AddParamsBaseID" (англ. "AddParamsBaseID") атрибута ADD_PARAMS_BASE
		///<div lang="en">Code "AddParamsBaseID" for attribute ADD_PARAMS_BASE</div>
		///</summary>
		public GuidField AddParamsBaseID => (GuidField)Fields[aAddParamsBaseID];
		/// <summary>
		/// Код, англ. "RouteToDiagnostics" свойства ADD_PARAMS_BASE
		/// <div lang="en">Code "RouteToDiagnostics" for property ADD_PARAMS_BASE</div>
		/// </summary>
		public ROUTE_TO_DIAGNOSTICS RouteToDiagnostics
			{
 			// Direct cast: null comes back as null, and an object of another type throws
 			// InvalidCastException.
 			get{ return (ROUTE_TO_DIAGNOSTICS)Fields[pRouteToDiagnostics].Value;}
			set{ Fields[pRouteToDiagnostics].Value = value;}
			}

		/// <summary>
		/// ADD_PARAMS_BASEAccessor - позволяет получить статический доступ к объекту "Базовый объект сущности параметров" (англ. "ADD_PARAMS_BASE") напрямую, не создавая экземпляр класса ADD_PARAMS_BASE
		/// <div lang="en"> ADD_PARAMS_BASEAccessor - allow to access to object "Базовый объект сущности параметров" (англ. "ADD_PARAMS_BASE") statically, whithout unhesitatingly ADD_PARAMS_BASEclass instance creation</div>
		/// </summary>
		public static ADD_PARAMS_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global lookup, otherwise that apartment's. isNew defaults
			// to true, and the cast throws for another class.
			if(apartment == null)
				{
				return (ADD_PARAMS_BASE)BaseObject.GetInstance(_Entity, isNew);
				}
			else
				{
				return (ADD_PARAMS_BASE)apartment.GetInstance(_Entity, isNew);
				}
		}

		/// <summary>
		/// Key lookup. A bool key has to be passed as object, or the overload above is chosen.
		/// </summary>
		public static ADD_PARAMS_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				{
				return (ADD_PARAMS_BASE)BaseObject.GetInstance(_Entity, primaryKey);
				}
			else
				{
				return (ADD_PARAMS_BASE)apartment.GetInstance(_Entity, primaryKey);
				}
		}


		/// <summary>
		/// Adds the disease stage path to whatever the base requires. Subclasses that keep this
		/// override, or call it through base, load the linked disease stage as well.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Base paths come first; returning a fresh collection instead would drop them.
			PathsCollection ret = base.GetRequiredAttributes(context);
			// Path, step by step: RouteToDiagnostics, its AmbulanceEvent, that event's movement
			// card links, and then each link narrowed by StepAs to
			// ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK so OnkMovementCard can be followed. The last
			// step is the card's DiseaseStage. The step names come from other entities' constants,
			// so renaming one of those changes this path.
			ret.Add(new Path(sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichDiseaseStage)	            );			                 
			return ret;
		}


		///<summary>
		/// Псевдоним "AddParamsBaseID" ("AddParamsBaseID") атрибута ADD_PARAMS_BASE
		///<div lang="en">Alias "AddParamsBaseID" for attribute ADD_PARAMS_BASE</div>
		///</summary>
		public static readonly StepString siaAddParamsBaseID = new StepString(aAddParamsBaseID);
		///<summary>
		/// Псевдоним свойства ADD_PARAMS_BASE
		///<div lang="en">Alias for property ADD_PARAMS_BASE</div>
		///</summary>
		public static readonly StepString sipRouteToDiagnostics = new StepString(pRouteToDiagnostics);

		}


	}
