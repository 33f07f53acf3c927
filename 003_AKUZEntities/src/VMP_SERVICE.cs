namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
	/// <summary>
	/// ВМП
	/// </summary>	
	[Serializable]
	public class VMP_SERVICE : MEDICAL_SERVICE {	
		#region Constants
		/// <summary>
		/// имя коллекции MesVmpServiceLinks
		/// </summary>
		public const string cMesVmpServiceLinks = "MesVmpServiceLinks";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "ВМП";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.VMP_SERVICE";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.VMP_SERVICE
		/// </summary>
		public VMP_SERVICE() : base("AKUZ.VMP_SERVICE") {
			// Passes this class's entity name up through MEDICAL_SERVICE's name-taking
			// constructor; keep it equal to _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected VMP_SERVICE(string DataName) : base(DataName) {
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
		protected VMP_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected VMP_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) { 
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
			// creation yields a VMP_SERVICE; a further subclass must override again.
			return new VMP_SERVICE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity.
			return new VMP_SERVICE(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить коллекцию объектов <see cref="BaseObject" /> по имени коллекции "MesVmpServiceLinks"
		/// </summary>
		public ChildList MesVmpServiceLinks {
			get {
				// Returns the collection field itself, so changes made through it act on this
				// object; a field of another type under "MesVmpServiceLinks" throws.
				return (ChildList)this.Fields[cMesVmpServiceLinks];
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) VMP_SERVICE.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>VMP_SERVICE</returns>
		public static VMP_SERVICE GetInstance(bool isNew = true, Apartment apartment = null) {
			// _Entity here hides MEDICAL_SERVICE's constant, so lookups ask for this entity; the
			// result is cast directly, so another type throws.
			if (null == apartment) {
				// локальный
				return (VMP_SERVICE)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (VMP_SERVICE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр VMP_SERVICE по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>VMP_SERVICE</returns>
		public static VMP_SERVICE GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload; only non-bool keys, or a bool typed as
			// object, reach this one.
			if (null == apartment) {
				// локальный
				return (VMP_SERVICE)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (VMP_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Commands
		/// <summary>
		/// The body is empty and does not call base.DefineCommands, so commands the MEDICAL_SERVICE
		/// version would define are not added for this type.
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
		public static readonly StepString sicMesVmpServiceLinks = new StepString("MesVmpServiceLinks");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		#endregion Fields
		#endregion Fields Access

	}
}
