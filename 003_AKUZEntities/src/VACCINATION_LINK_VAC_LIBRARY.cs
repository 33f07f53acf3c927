namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
	/// <summary>
	/// Включенный вид вакцинопрофилактики
	/// </summary>	
	[Serializable]
	public class VACCINATION_LINK_VAC_LIBRARY : AKUZDataObject {	
		#region Constants
		/// <summary>
		/// имя атрибута VaccinationLinkVacLibraryID
		/// </summary>
		public const string aVaccinationLinkVacLibraryID = "VaccinationLinkVacLibraryID";
		/// <summary>
		/// имя кабинет VaccineLibrary указателя
		/// </summary>
		public const string pVaccineLibrary = "VaccineLibrary";
		/// <summary>
		/// имя кабинет VaccineService указателя
		/// </summary>
		public const string pVaccineService = "VaccineService";


		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Включенный вид вакцинопрофилактики";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATION_LINK_VAC_LIBRARY";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.VACCINATION_LINK_VAC_LIBRARY
		/// </summary>
		public VACCINATION_LINK_VAC_LIBRARY() : base("AKUZ.VACCINATION_LINK_VAC_LIBRARY") {
			// The name passed to the base repeats _Entity exactly; keep the two equal, because
			// GetInstance asks for objects by _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected VACCINATION_LINK_VAC_LIBRARY(string DataName) : base(DataName) {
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
		protected VACCINATION_LINK_VAC_LIBRARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected VACCINATION_LINK_VAC_LIBRARY(SerializationInfo info, StreamingContext context) : base(info, context) { 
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
			// Always builds a VACCINATION_LINK_VAC_LIBRARY; a subclass that does not override this
			// again gets instances of this class.
			return new VACCINATION_LINK_VAC_LIBRARY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity.
			return new VACCINATION_LINK_VAC_LIBRARY(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.GuidField" /> по имени атрибута "VaccinationLinkVacLibraryID"
		/// </summary>
		public GuidField VaccinationLinkVacLibraryID {
			get {
				// This is a direct cast, so a field of another type under
				// "VaccinationLinkVacLibraryID" throws InvalidCastException.
				return (GuidField)this.Fields[aVaccinationLinkVacLibraryID];
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "VaccineLibrary"
		/// Установить объект свойства "VaccineLibrary"
		/// </summary>
		public VACCINE_LIBRARY VaccineLibrary { 
			get{ 
				// A null Value comes back as null; a Value of another type throws
				// InvalidCastException.
				return (VACCINE_LIBRARY)this.Fields[pVaccineLibrary].Value; 
			}
			set{ 
				// Any VACCINE_LIBRARY, null included, is stored without a check here.
				this.Fields[pVaccineLibrary].Value = value;
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "VaccineService"
		/// Установить объект свойства "VaccineService"
		/// </summary>
		public VACCINE_SERVICE VaccineService { 
			get{ 
				// VACCINE_SERVICE derives from MEDICAL_SERVICE, so a plain MEDICAL_SERVICE stored
				// in this field makes the getter throw InvalidCastException; null reads as null.
				return (VACCINE_SERVICE)this.Fields[pVaccineService].Value; 
			}
			set{ 
				// Any VACCINE_SERVICE, null included, is stored without a check here.
				this.Fields[pVaccineService].Value = value;
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) VACCINATION_LINK_VAC_LIBRARY.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>VACCINATION_LINK_VAC_LIBRARY</returns>
		public static VACCINATION_LINK_VAC_LIBRARY GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment uses the static lookup, and any other apartment does its own; the
			// result is cast directly, so another type throws.
			if (null == apartment) {
				// локальный
				return (VACCINATION_LINK_VAC_LIBRARY)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (VACCINATION_LINK_VAC_LIBRARY)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр VACCINATION_LINK_VAC_LIBRARY по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>VACCINATION_LINK_VAC_LIBRARY</returns>
		public static VACCINATION_LINK_VAC_LIBRARY GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload; only non-bool keys, or a bool typed as
			// object, reach this one.
			if (null == apartment) {
				// локальный
				return (VACCINATION_LINK_VAC_LIBRARY)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (VACCINATION_LINK_VAC_LIBRARY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Fields Access
		#region Field Access Instance
		#region Fields
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaVaccinationLinkVacLibraryID = new StepString("VaccinationLinkVacLibraryID");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipVaccineLibrary = new StepString("VaccineLibrary");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipVaccineService = new StepString("VaccineService");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		#endregion Fields
		#endregion Fields Access

	}
}
