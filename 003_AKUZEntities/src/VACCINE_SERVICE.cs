namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
	/// <summary>
	/// Услуга по вакцинопрофилактике
	/// </summary>	
	[Serializable]
	public class VACCINE_SERVICE : MEDICAL_SERVICE {	
		#region Constants
		/// <summary>
		/// имя свойства VaccinationType (перечисляемое)
		/// </summary>
		public const string chVaccinationType = "VaccinationType";
		
		/// <summary>
		/// имя коллекции VaccinationLinkVacLibrarys
		/// </summary>
		public const string cVaccinationLinkVacLibrarys = "VaccinationLinkVacLibrarys";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Услуга по вакцинопрофилактике";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.VACCINE_SERVICE";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.VACCINE_SERVICE
		/// </summary>
		public VACCINE_SERVICE() : base("AKUZ.VACCINE_SERVICE") {
			// Passes this class's entity name up through MEDICAL_SERVICE's name-taking
			// constructor; keep it equal to _Entity, which hides the base's _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected VACCINE_SERVICE(string DataName) : base(DataName) {
			// Binds the object to a description name other than _Entity; KernelGetObject() uses
			// this constructor to keep DataName.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса на основе описания
		/// </summary>
		/// <param name="od">Описание</param>
		/// <param name="apartment">Контекст размещения объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected VACCINE_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected VACCINE_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) { 
		}

		#endregion Constructors
		
		#region implementation of abstract methods
		
		/// <summary>
		/// Создает экземпляр на основе описания
		/// </summary>
		/// <param name="od">Описание</param>
		/// <param name="apartment">Контекст размещения объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			// This replaces the version inherited from MEDICAL_SERVICE so that description-based
			// creation yields a VACCINE_SERVICE; a further subclass must override again.
			return new VACCINE_SERVICE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity.
			return new VACCINE_SERVICE(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.ChoiceField" /> по имени свойства VaccinationType (перечисляемое)
		/// </summary>
		public ChoiceField VaccinationType {
			get {
				// Holds one of the _VaccinationType values as an int; a field of another type
				// throws on this cast.
				return (ChoiceField)this.Fields[chVaccinationType];
			}
		}
		
		/// <summary>
		/// Получить коллекцию объектов <see cref="BaseObject" /> по имени коллекции "VaccinationLinkVacLibrarys"
		/// </summary>
		public ChildList VaccinationLinkVacLibrarys {
			get {
				// Returns the collection field itself, so changes made through it act on this
				// object's links.
				return (ChildList)this.Fields[cVaccinationLinkVacLibrarys];
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) VACCINE_SERVICE.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>VACCINE_SERVICE</returns>
		public static VACCINE_SERVICE GetInstance(bool isNew = true, Apartment apartment = null) {
			// _Entity here hides MEDICAL_SERVICE's constant, so lookups ask for this entity. A
			// null apartment uses the static lookup, and the result is cast directly.
			if (null == apartment) {
				// локальный
				return (VACCINE_SERVICE)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (VACCINE_SERVICE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр VACCINE_SERVICE по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>VACCINE_SERVICE</returns>
		public static VACCINE_SERVICE GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload; only non-bool keys, or a bool typed as
			// object, reach this one.
			if (null == apartment) {
				// локальный
				return (VACCINE_SERVICE)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (VACCINE_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Fields Access
		#region Field Access Instance
		#region Fields
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sichVaccinationType = new StepString("VaccinationType");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sicVaccinationLinkVacLibrarys = new StepString("VaccinationLinkVacLibrarys");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		/// <summary>
		/// Поле VaccinationType (перечисляемое)
		/// </summary>
		public static class _VaccinationType {
			/// <summary>
			/// These are the only VaccinationType values defined here. This class sets no default
			/// for the field, unlike RelationshipType in SERVICE_RELATION_SHIPS.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion Fields
		#endregion Fields Access

	}
}
