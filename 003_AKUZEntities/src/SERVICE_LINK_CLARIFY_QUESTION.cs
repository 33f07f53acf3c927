namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
	/// <summary>
	/// Уточняющий вопрос к исследованию
	/// </summary>	
	[Serializable]
	public class SERVICE_LINK_CLARIFY_QUESTION : AKUZDataObject {	
		#region Constants
		/// <summary>
		/// имя атрибута ServiceLinkClarifyQuestionID
		/// </summary>
		public const string aServiceLinkClarifyQuestionID = "ServiceLinkClarifyQuestionID";
		/// <summary>
		/// имя кабинет MedicalService указателя
		/// </summary>
		public const string pMedicalService = "MedicalService";
		/// <summary>
		/// имя кабинет ServiceClarifyingQuestion указателя
		/// </summary>
		public const string pServiceClarifyingQuestion = "ServiceClarifyingQuestion";


		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Уточняющий вопрос к исследованию";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.SERVICE_LINK_CLARIFY_QUESTION";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.SERVICE_LINK_CLARIFY_QUESTION
		/// </summary>
		public SERVICE_LINK_CLARIFY_QUESTION() : base("AKUZ.SERVICE_LINK_CLARIFY_QUESTION") {
			// The name passed to the base repeats _Entity exactly; keep the two equal, because
			// GetInstance asks for objects by _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected SERVICE_LINK_CLARIFY_QUESTION(string DataName) : base(DataName) {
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
		protected SERVICE_LINK_CLARIFY_QUESTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected SERVICE_LINK_CLARIFY_QUESTION(SerializationInfo info, StreamingContext context) : base(info, context) { 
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
			// Always builds a SERVICE_LINK_CLARIFY_QUESTION; a subclass that does not override
			// this again gets instances of this class.
			return new SERVICE_LINK_CLARIFY_QUESTION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity.
			return new SERVICE_LINK_CLARIFY_QUESTION(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.GuidField" /> по имени атрибута "ServiceLinkClarifyQuestionID"
		/// </summary>
		public GuidField ServiceLinkClarifyQuestionID {
			get {
				// This is a direct cast, so a field of another type under
				// "ServiceLinkClarifyQuestionID" throws InvalidCastException.
				return (GuidField)this.Fields[aServiceLinkClarifyQuestionID];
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
				// Any MEDICAL_SERVICE or subclass, null included, is stored without a check here.
				this.Fields[pMedicalService].Value = value;
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "ServiceClarifyingQuestion"
		/// Установить объект свойства "ServiceClarifyingQuestion"
		/// </summary>
		public CLARIFYING_QUESTION_DICTIONARY ServiceClarifyingQuestion { 
			get{ 
				// The property name says ServiceClarifyingQuestion, but the stored Value must be a
				// CLARIFYING_QUESTION_DICTIONARY or this cast throws; null reads as null.
				return (CLARIFYING_QUESTION_DICTIONARY)this.Fields[pServiceClarifyingQuestion].Value; 
			}
			set{ 
				// Any CLARIFYING_QUESTION_DICTIONARY, null included, is stored without a check
				// here.
				this.Fields[pServiceClarifyingQuestion].Value = value;
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) SERVICE_LINK_CLARIFY_QUESTION.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>SERVICE_LINK_CLARIFY_QUESTION</returns>
		public static SERVICE_LINK_CLARIFY_QUESTION GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment uses the static lookup, and any other apartment does its own; the
			// result is cast directly, so another type throws.
			if (null == apartment) {
				// локальный
				return (SERVICE_LINK_CLARIFY_QUESTION)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (SERVICE_LINK_CLARIFY_QUESTION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр SERVICE_LINK_CLARIFY_QUESTION по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>SERVICE_LINK_CLARIFY_QUESTION</returns>
		public static SERVICE_LINK_CLARIFY_QUESTION GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload; only non-bool keys, or a bool typed as
			// object, reach this one.
			if (null == apartment) {
				// локальный
				return (SERVICE_LINK_CLARIFY_QUESTION)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (SERVICE_LINK_CLARIFY_QUESTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Fields Access
		#region Field Access Instance
		#region Fields
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaServiceLinkClarifyQuestionID = new StepString("ServiceLinkClarifyQuestionID");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipServiceClarifyingQuestion = new StepString("ServiceClarifyingQuestion");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		#endregion Fields
		#endregion Fields Access

	}
}
