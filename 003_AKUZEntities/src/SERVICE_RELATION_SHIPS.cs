namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
	/// <summary>
	/// Связь между медицинской записью и услугой
	/// </summary>	
	[Serializable]
	public class SERVICE_RELATION_SHIPS : AKUZDataObject {	
		#region Constants
		/// <summary>
		/// имя атрибута ServiceRelationShipsID
		/// </summary>
		public const string aServiceRelationShipsID = "ServiceRelationShipsID";
		/// <summary>
		/// имя свойства RelationshipType (перечисляемое)
		/// </summary>
		public const string chRelationshipType = "RelationshipType";
		/// <summary>
		/// имя кабинет EventService указателя
		/// </summary>
		public const string pEventService = "EventService";
		/// <summary>
		/// имя кабинет MedicalRecord указателя
		/// </summary>
		public const string pMedicalRecord = "MedicalRecord";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Связь между медицинской записью и услугой";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.SERVICE_RELATION_SHIPS";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.SERVICE_RELATION_SHIPS
		/// </summary>
		public SERVICE_RELATION_SHIPS() : base("AKUZ.SERVICE_RELATION_SHIPS") {
			// The name passed to the base repeats _Entity exactly; keep the two equal, because
			// GetInstance asks for objects by _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected SERVICE_RELATION_SHIPS(string DataName) : base(DataName) {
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
		protected SERVICE_RELATION_SHIPS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected SERVICE_RELATION_SHIPS(SerializationInfo info, StreamingContext context) : base(info, context) { 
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
			// Always builds a SERVICE_RELATION_SHIPS; a subclass that does not override this again
			// gets instances of this class.
			return new SERVICE_RELATION_SHIPS(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity.
			return new SERVICE_RELATION_SHIPS(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.GuidField" /> по имени атрибута "ServiceRelationShipsID"
		/// </summary>
		public GuidField ServiceRelationShipsID {
			get {
				// This is a direct cast, so a field of another type under "ServiceRelationShipsID"
				// throws InvalidCastException.
				return (GuidField)this.Fields[aServiceRelationShipsID];
			}
		}
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.ChoiceField" /> по имени свойства RelationshipType (перечисляемое)
		/// </summary>
		public ChoiceField RelationshipType {
			get {
				// Holds one of the _RelationshipType values as an int; a new object holds _0 after
				// Initialize.
				return (ChoiceField)this.Fields[chRelationshipType];
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "EventService"
		/// Установить объект свойства "EventService"
		/// </summary>
		public EVENT_SERVICE EventService { 
			get{ 
				// A null Value comes back as null; a Value of another type throws
				// InvalidCastException.
				return (EVENT_SERVICE)this.Fields[pEventService].Value; 
			}
			set{ 
				// Any EVENT_SERVICE, null included, is stored without a check here.
				this.Fields[pEventService].Value = value;
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "MedicalRecord"
		/// Установить объект свойства "MedicalRecord"
		/// </summary>
		public MEDICAL_RECORD MedicalRecord { 
			get{ 
				// The same cast rule applies: null reads as null, another type throws.
				return (MEDICAL_RECORD)this.Fields[pMedicalRecord].Value; 
			}
			set{ 
				// Any MEDICAL_RECORD, null included, is stored without a check here.
				this.Fields[pMedicalRecord].Value = value;
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) SERVICE_RELATION_SHIPS.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>SERVICE_RELATION_SHIPS</returns>
		public static SERVICE_RELATION_SHIPS GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment uses the static lookup, and any other apartment does its own; the
			// result is cast directly, so another type throws.
			if (null == apartment) {
				// локальный
				return (SERVICE_RELATION_SHIPS)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (SERVICE_RELATION_SHIPS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр SERVICE_RELATION_SHIPS по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>SERVICE_RELATION_SHIPS</returns>
		public static SERVICE_RELATION_SHIPS GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload; only non-bool keys, or a bool typed as
			// object, reach this one.
			if (null == apartment) {
				// локальный
				return (SERVICE_RELATION_SHIPS)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (SERVICE_RELATION_SHIPS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Functions
		/// <summary>
		/// Изменяет объект после создания для достижения корректного состояния
		/// </summary>
		protected override void Initialize() {
			// The base runs first, so the RelationshipType written below wins over anything the
			// base set, and every new link starts at _0.
			base.Initialize();
			// установка значения по умолчанию для свойства RelationshipType
			this.RelationshipType.Value = (int)_RelationshipType._0;
		}
		#endregion Functions
		#region Fields Access
		#region Field Access Instance
		#region Fields
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaServiceRelationShipsID = new StepString("ServiceRelationShipsID");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sichRelationshipType = new StepString("RelationshipType");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipEventService = new StepString("EventService");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipMedicalRecord = new StepString("MedicalRecord");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		/// <summary>
		/// Поле RelationshipType (перечисляемое)
		/// </summary>
		public static class _RelationshipType {
			/// <summary>
			/// These are the only RelationshipType values defined here, and Initialize uses _0 as
			/// the default. Their meaning is not spelled out, so compare against these constants
			/// instead of literal numbers.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Named RelationshipType codes; Value is the stored code.
		/// </summary>
		public static class enServiceRelationShipTypeEnum
		{
			public sealed class Item
			{
				internal Item(int value) { Value = value; }
				public int Value { get; private set; }
			}
			/// <summary>The medical record is required for (precedes) the service.</summary>
			public static readonly Item Необходимое = new Item(_RelationshipType._1);
		}
		#endregion Fields
		#endregion Fields Access

	}
}
