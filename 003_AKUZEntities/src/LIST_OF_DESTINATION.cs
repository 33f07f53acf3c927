using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Лист назначений
	/// </summary>
	[Serializable]
	public class LIST_OF_DESTINATION : AKUZDataObject
	{
		#region Объявление полей класса

		/// <summary>
		/// Удостоверение назначения в составе листа
		/// Атрибуты поля : NotNull ReadOnly 
		/// </summary>
		public const string aListOfDestinationID="ListOfDestinationID";

		/// <summary>
		/// Случай скорой медицинской  помощи
		/// Атрибуты поля : NotNull ReadOnly 
		/// </summary>
		public const string pAmbulanceEvent="AmbulanceEvent";

		/// <summary>
		/// Выполняемые назначения
		/// Атрибуты поля : NotNull ReadOnly 
		/// </summary>
		public const string cDestinations="Destinations";

		/// <summary>
		/// Запланированные даты выполнения назначений
		/// </summary>
		public const string cDestinationExecutionDates="DestinationExecutionDates";

		// [!!] Описание объекта.
		public const string ObjectDescription="Лист назначений";

		// [!!] Имя объекта.
		public const string _Entity="AKUZ.LIST_OF_DESTINATION";

		#endregion

		#region Конструкторы и деструкторы

		#region Конструкторы Serializable публичных классов

		/// <summary>
		///  Получение объекта ЛИСТ_НАЗНАЧЕНИЙ.
		/// </summary>
		///<seealso cref="LIST_OF_DESTINATION">LIST_OF_DESTINATION</seealso>
		//[!] Главные конструкторы -->
		public LIST_OF_DESTINATION() : base(_Entity)
		{
		}

		#endregion
		#region Конструкторы общие 

		/// <summary>
		/// Конструктор, наследник объекта LIST_OF_DESTINATION. 
		/// </summary>
		protected LIST_OF_DESTINATION(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Получение существующего объекта
		/// </summary>
		protected LIST_OF_DESTINATION(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации 
		/// </summary>
		protected LIST_OF_DESTINATION(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		#endregion
		#region Конструкторы-фабрики 

		/// <summary>
		/// Конструктор-фабрика для существующего объекта. 
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The framework builds loaded objects through this override, so it must return this
			// exact type. A subclass that does not override it again would get LIST_OF_DESTINATION
			// instances.
			return new LIST_OF_DESTINATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Конструктор-фабрика. 
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passing DataName keeps the entity name of the current instance, so a subclass
			// created through the protected name constructor keeps its own name.
			return new LIST_OF_DESTINATION(base.DataName);
		}

		#endregion

		#endregion

		/// <summary>
		/// Удостоверение назначения в составе листа
		/// Атрибуты поля : NotNull ReadOnly 
		/// </summary>
		public GuidField ListOfDestinationID 
		{ 
			get { return (GuidField) Fields[aListOfDestinationID]; } 
		}
		/// <summary>
		/// Случай скорой медицинской  помощи
		/// Атрибуты поля : NotNull ReadOnly 
		/// </summary>
		public AMBULANCE_EVENT AmbulanceEvent
		{
			// A null value casts to null, and a value that is not an AMBULANCE_EVENT throws
			// InvalidCastException. A MAINTENANCE_EVENT also fits here, since it derives from
			// AMBULANCE_EVENT.
			get { return (AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; }
			set { Fields[pAmbulanceEvent].Value = value; }
		}

		/// <summary>
		/// Выполняемые назначения
		/// Атрибуты поля : NotNull ReadOnly 
		/// </summary>
		public ChildList Destinations
		{
			// Unlike AmbulanceEvent, the field object itself is the collection, so this casts the
			// field and not its Value.
			get { return (ChildList)Fields[cDestinations]; }
		}

		/// <summary>
		/// Запланированные даты выполнения назначений
		/// </summary>
		public ChildList DestinationExecutionDates
		{
			get { return (ChildList)Fields[cDestinationExecutionDates]; }
		}

		#region [!] Work with Object -->
		
		/// <summary>
		/// Получение объекта LIST_OF_DESTINATION.
		/// </summary>
		public static LIST_OF_DESTINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{ 
			// A null apartment falls back to the global BaseObject lookup. An argument typed as
			// bool binds to this overload, so a key passed as a bool would create an object
			// instead of loading one.
			if (apartment == null)
			{
				return (LIST_OF_DESTINATION)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (LIST_OF_DESTINATION)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Получение объекта LIST_OF_DESTINATION.
		/// </summary>
		public static LIST_OF_DESTINATION GetInstance(object primaryKey, Apartment apartment = null)
		{ 
			if (apartment == null)
			{
				return (LIST_OF_DESTINATION)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (LIST_OF_DESTINATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
		#region StepStrings

		/// <summary>
		/// Each step string must spell the same name as its field constant above.
		/// </summary>
		public static readonly StepString siaListOfDestinationID  = new StepString("ListOfDestinationID");

		public static readonly StepString sipAmbulanceEvent  = new StepString("AmbulanceEvent");

		public static readonly StepString sicDestinations  = new StepString("Destinations");

		public static readonly StepString sicDestinationExecutionDates  = new StepString("DestinationExecutionDates");


		#endregion
	}
}
