namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
	/// <summary>
	/// Ресурс - Мед.услуга
	/// </summary>	
	[Serializable]
	public class RESOURCE_SERVICE : AKUZDataObject {	
		#region Constants
		/// <summary>
		/// имя атрибута ResourceServiceID
		/// </summary>
		public const string aResourceServiceID = "ResourceServiceID";
		/// <summary>
		/// имя хранилища битов Permission
		/// </summary>
		public const string chPermission = "Permission";
		/// <summary>
		/// имя кабинет Resource указателя
		/// </summary>
		public const string pResource = "Resource";
		/// <summary>
		/// имя кабинет MedicalService указателя
		/// </summary>
		public const string pMedicalService = "MedicalService";
		
		/// <summary>
		/// имя коллекции FinanceRewards
		/// </summary>
		public const string cFinanceRewards = "FinanceRewards";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Ресурс - Мед.услуга";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.RESOURCE_SERVICE";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.RESOURCE_SERVICE
		/// </summary>
		public RESOURCE_SERVICE() : base("AKUZ.RESOURCE_SERVICE") {
			// The name passed to the base repeats _Entity exactly; keep the two equal, because
			// GetInstance asks for objects by _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected RESOURCE_SERVICE(string DataName) : base(DataName) {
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
		protected RESOURCE_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected RESOURCE_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) { 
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
			// Always builds a RESOURCE_SERVICE; a subclass that does not override this again gets
			// instances of this class.
			return new RESOURCE_SERVICE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity.
			return new RESOURCE_SERVICE(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.GuidField" /> по имени атрибута "ResourceServiceID"
		/// </summary>
		public GuidField ResourceServiceID {
			get {
				// This is a direct cast, so a field of another type under "ResourceServiceID"
				// throws InvalidCastException.
				return (GuidField)this.Fields[aResourceServiceID];
			}
		}
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.ChoiceField" /> по имени хранилища битов "Permission"
		/// </summary>
		public ChoiceField Permission {
			get {
				// Permission holds a set of bits tested with the _Permission masks, not a single
				// choice. Test it with PermissionAllowed instead of comparing the whole Value to
				// _Permission._1, which stops matching once any other bit is set.
				return (ChoiceField)this.Fields[chPermission];
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "Resource"
		/// Установить объект свойства "Resource"
		/// </summary>
		public RESOURCE Resource { 
			get{ 
				// A null Value comes back as null; a Value of another type throws
				// InvalidCastException.
				return (RESOURCE)this.Fields[pResource].Value; 
			}
			set{ 
				// Any RESOURCE, null included, is stored without a check here.
				this.Fields[pResource].Value = value;
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "MedicalService"
		/// Установить объект свойства "MedicalService"
		/// </summary>
		public MEDICAL_SERVICE MedicalService { 
			get{ 
				// The same cast rule as Resource applies: null passes through, another type
				// throws.
				return (MEDICAL_SERVICE)this.Fields[pMedicalService].Value; 
			}
			set{ 
				this.Fields[pMedicalService].Value = value;
			}
		}
		
		/// <summary>
		/// Получить коллекцию объектов <see cref="BaseObject" /> по имени коллекции "FinanceRewards"
		/// </summary>
		public ChildList FinanceRewards {
			get {
				// Returns the collection field itself, so changes made through it act on this
				// object's FinanceRewards; a field of another type throws.
				return (ChildList)this.Fields[cFinanceRewards];
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) RESOURCE_SERVICE.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>RESOURCE_SERVICE</returns>
		public static RESOURCE_SERVICE GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment uses the static lookup, and any other apartment does its own; the
			// result is cast directly, so an object of another type throws.
			if (null == apartment) {
				// локальный
				return (RESOURCE_SERVICE)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (RESOURCE_SERVICE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр RESOURCE_SERVICE по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>RESOURCE_SERVICE</returns>
		public static RESOURCE_SERVICE GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload; only non-bool keys, or a bool typed as
			// object, reach this one.
			if (null == apartment) {
				// локальный
				return (RESOURCE_SERVICE)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (RESOURCE_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Functions
		/// <summary>
		/// Изменяет объект после создания для достижения корректного состояния
		/// </summary>
		protected override void Initialize() {
			// The base runs first, so the Permission value written below is the one a new object
			// starts with, whatever the base set. The assignment replaces the whole value with 1
			// and clears every other bit rather than adding bit 1 to them.
			base.Initialize();
			// установка значений полей битового хранилища Permission 
			this.Permission.Value = (int)_Permission._1;
		}
		/// <summary>
		/// Значение поля Permission наличия доступа бит 1
		/// </summary>
		public bool PermissionAllowed {
			get {
				// True whenever bit 1 is set, regardless of the other bits: a Value of 3 gives 3 &
				// 1 = 1, which is true, and a Value of 2 gives 2 & 1 = 0, which is false. A
				// freshly initialised object reads true.
				return ((this.Permission.Value & (int)_Permission._1) > 0);
			}
		}
		#endregion Functions
		#region Fields Access
		#region Field Access Instance
		#region Fields
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaResourceServiceID = new StepString("ResourceServiceID");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sichPermission = new StepString("Permission");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipResource = new StepString("Resource");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sicFinanceRewards = new StepString("FinanceRewards");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		/// <summary>
		/// Поле Permission (битовое хранилище)
		/// </summary>
		public static class _Permission {
			/// <summary>
			/// бит 1 
			/// </summary>
			public const int _1 = 1;
		}
		#endregion Fields
		#endregion Fields Access

	}
}
