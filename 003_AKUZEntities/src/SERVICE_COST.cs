namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
	/// <summary>
	/// Стоимость услуги
	/// </summary>	
	[Serializable]
	public class SERVICE_COST : AKUZDataObject {	
		#region Constants
		/// <summary>
		/// имя атрибута ServiceCostID
		/// </summary>
		public const string aServiceCostID = "ServiceCostID";
		/// <summary>
		/// имя атрибута Date
		/// </summary>
		public const string aDate = "Date";
		/// <summary>
		/// имя атрибута Uet
		/// </summary>
		public const string aUet = "Uet";
		/// <summary>
		/// имя кабинет MedicalService указателя
		/// </summary>
		public const string pMedicalService = "MedicalService";
		/// <summary>
		/// имя кабинет AgeGroup указателя
		/// </summary>
		public const string pAgeGroup = "AgeGroup";


		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Стоимость услуги";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.SERVICE_COST";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.SERVICE_COST
		/// </summary>
		public SERVICE_COST() : base("AKUZ.SERVICE_COST") {
			// The name passed to the base repeats _Entity exactly; keep the two equal, because
			// GetInstance asks for objects by _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected SERVICE_COST(string DataName) : base(DataName) {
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
		protected SERVICE_COST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected SERVICE_COST(SerializationInfo info, StreamingContext context) : base(info, context) { 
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
			// Always builds a SERVICE_COST; a subclass that does not override this again gets
			// instances of this class.
			return new SERVICE_COST(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity.
			return new SERVICE_COST(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.GuidField" /> по имени атрибута "ServiceCostID"
		/// </summary>
		public GuidField ServiceCostID {
			get {
				// This is a direct cast, so a field of another type under "ServiceCostID" throws
				// InvalidCastException.
				return (GuidField)this.Fields[aServiceCostID];
			}
		}
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.DateTimeField" /> по имени атрибута "Date"
		/// </summary>
		public DateTimeField Date {
			get {
				// The field under "Date" must be a DateTimeField, or this cast throws.
				return (DateTimeField)this.Fields[aDate];
			}
		}
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.DecimalField" /> по имени атрибута "Uet"
		/// </summary>
		public DecimalField Uet {
			get {
				// Uet is read as a DecimalField; if the field registered under "Uet" has another
				// type, the cast throws InvalidCastException.
				return (DecimalField)this.Fields[aUet];
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "MedicalService"
		/// Установить объект свойства "MedicalService"
		/// </summary>
		public MEDICAL_SERVICE MedicalService { 
			get{ 
				// A null Value comes back as null; a Value of another type throws
				// InvalidCastException.
				return (MEDICAL_SERVICE)this.Fields[pMedicalService].Value; 
			}
			set{ 
				this.Fields[pMedicalService].Value = value;
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "AgeGroup"
		/// Установить объект свойства "AgeGroup"
		/// </summary>
		public AGE_GROUP AgeGroup { 
			get{ 
				// The same cast rule applies: a null AgeGroup reads as null, another type throws.
				return (AGE_GROUP)this.Fields[pAgeGroup].Value; 
			}
			set{ 
				// Any AGE_GROUP, null included, is stored without a check here.
				this.Fields[pAgeGroup].Value = value;
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) SERVICE_COST.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>SERVICE_COST</returns>
		public static SERVICE_COST GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment uses the static lookup, and any other apartment does its own; the
			// result is cast directly, so another type throws.
			if (null == apartment) {
				// локальный
				return (SERVICE_COST)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (SERVICE_COST)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр SERVICE_COST по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>SERVICE_COST</returns>
		public static SERVICE_COST GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload; only non-bool keys, or a bool typed as
			// object, reach this one.
			if (null == apartment) {
				// локальный
				return (SERVICE_COST)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (SERVICE_COST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Functions
		/// <summary>
		/// Изменяет объект после создания для достижения корректного состояния
		/// </summary>
		protected override void Initialize() {
			// This only calls the base. Date, Uet, MedicalService and AgeGroup get no defaults in
			// this class, so they hold only what the base or the caller puts there.
			base.Initialize();
		}
		#endregion Functions
		#region Fields Access
		#region Field Access Instance
		#region Fields
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaServiceCostID = new StepString("ServiceCostID");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaDate = new StepString("Date");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaUet = new StepString("Uet");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipAgeGroup = new StepString("AgeGroup");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		#endregion Fields
		#endregion Fields Access

	}
}
