namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
	/// <summary>
	/// Группа заболевания
	/// </summary>	
	[Serializable]
	public class SICKNESS_GROUP : AKUZDataObject {	
		#region Constants
		/// <summary>
		/// имя атрибута ZAB
		/// </summary>
		public const string aZAB = "ZAB";
		/// <summary>
		/// имя атрибута MKBN
		/// </summary>
		public const string aMKBN = "MKBN";
		/// <summary>
		/// имя атрибута MKBK
		/// </summary>
		public const string aMKBK = "MKBK";
		/// <summary>
		/// имя атрибута SicknessGroupID
		/// </summary>
		public const string aSicknessGroupID = "SicknessGroupID";
		/// <summary>
		/// имя кабинет Benefits указателя
		/// </summary>
		public const string pBenefits = "Benefits";


		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Группа заболевания";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.SICKNESS_GROUP";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.SICKNESS_GROUP
		/// </summary>
		public SICKNESS_GROUP() : base("AKUZ.SICKNESS_GROUP") {
			// The name passed to the base repeats _Entity exactly; keep the two equal, because
			// GetInstance asks for objects by _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected SICKNESS_GROUP(string DataName) : base(DataName) {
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
		protected SICKNESS_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected SICKNESS_GROUP(SerializationInfo info, StreamingContext context) : base(info, context) { 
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
			// Always builds a SICKNESS_GROUP; a subclass that does not override this again gets
			// instances of this class.
			return new SICKNESS_GROUP(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity.
			return new SICKNESS_GROUP(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.StringField" /> по имени атрибута "ZAB"
		/// </summary>
		public StringField ZAB {
			get {
				// The key aZAB holds the same text as siaZAB; change both together. A field of
				// another type throws on this cast.
				return (StringField)this.Fields[aZAB];
			}
		}
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.StringField" /> по имени атрибута "MKBN"
		/// </summary>
		public StringField MKBN {
			get {
				// The key aMKBN holds the same text as siaMKBN; change both together. A
				// non-StringField throws on this cast.
				return (StringField)this.Fields[aMKBN];
			}
		}
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.StringField" /> по имени атрибута "MKBK"
		/// </summary>
		public StringField MKBK {
			get {
				// The key aMKBK holds the same text as siaMKBK; change both together. A
				// non-StringField throws on this cast.
				return (StringField)this.Fields[aMKBK];
			}
		}
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.GuidField" /> по имени атрибута "SicknessGroupID"
		/// </summary>
		public GuidField SicknessGroupID {
			get {
				// This is a direct cast, so a field of another type under "SicknessGroupID" throws
				// InvalidCastException.
				return (GuidField)this.Fields[aSicknessGroupID];
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "Benefits"
		/// Установить объект свойства "Benefits"
		/// </summary>
		public BENEFITS Benefits { 
			get{ 
				// A null Value comes back as null; a Value of another type throws
				// InvalidCastException.
				return (BENEFITS)this.Fields[pBenefits].Value; 
			}
			set{ 
				// Any BENEFITS, null included, is stored without a check here.
				this.Fields[pBenefits].Value = value;
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) SICKNESS_GROUP.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>SICKNESS_GROUP</returns>
		public static SICKNESS_GROUP GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment uses the static lookup, and any other apartment does its own; the
			// result is cast directly, so another type throws.
			if (null == apartment) {
				// локальный
				return (SICKNESS_GROUP)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (SICKNESS_GROUP)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр SICKNESS_GROUP по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>SICKNESS_GROUP</returns>
		public static SICKNESS_GROUP GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload; only non-bool keys, or a bool typed as
			// object, reach this one.
			if (null == apartment) {
				// локальный
				return (SICKNESS_GROUP)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (SICKNESS_GROUP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Commands
		/// <summary>
		/// The body is empty and does not call base.DefineCommands, so this entity adds no commands
		/// of its own and whatever the base version would add is skipped as well.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) { 

		}
		#endregion Commands
		#region Fields Access
		#region Field Access Instance
		#region Fields
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaZAB = new StepString("ZAB");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaMKBN = new StepString("MKBN");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaMKBK = new StepString("MKBK");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaSicknessGroupID = new StepString("SicknessGroupID");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipBenefits = new StepString("Benefits");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		#endregion Fields
		#endregion Fields Access

	}
}
