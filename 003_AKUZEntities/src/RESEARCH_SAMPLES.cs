namespace AKUZ.Entities {
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
	/// <summary>
	/// Образцы используемые в исследованиях
	/// </summary>	
	[Serializable]
	public class RESEARCH_SAMPLES : AKUZDataObject {	
		#region Constants
		/// <summary>
		/// имя атрибута ResearchSamplesID
		/// </summary>
		public const string aResearchSamplesID = "ResearchSamplesID";
		/// <summary>
		/// имя кабинет Research указателя
		/// </summary>
		public const string pResearch = "Research";
		/// <summary>
		/// имя кабинет SampleDiagnostics указателя
		/// </summary>
		public const string pSampleDiagnostics = "SampleDiagnostics";


		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Образцы используемые в исследованиях";
		
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.RESEARCH_SAMPLES";
		#endregion Constants
		
		#region Constructors
		/// <summary>
		/// Создает новый экземпляр класса AKUZ.RESEARCH_SAMPLES
		/// </summary>
		public RESEARCH_SAMPLES() : base("AKUZ.RESEARCH_SAMPLES") {
			// The name passed to the base repeats _Entity exactly; keep the two equal, because
			// GetInstance asks for objects by _Entity.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с именем описания
		/// </summary>
		/// <param name="DataName">Имя описания</param>
		protected RESEARCH_SAMPLES(string DataName) : base(DataName) {
			// Binds the object to a description name other than _Entity; KernelGetObject() uses
			// this constructor to carry DataName over to the new instance.
			; 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса на основе описания
		/// </summary>
		/// <param name="od">Описание</param>
		/// <param name="apartment">Контекст размещения объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected RESEARCH_SAMPLES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { 
		}
		
		/// <summary>
		/// Создает новый экземпляр класса с заполнением его из потока сериализации
		/// </summary>
		/// <param name="info">Сериализатор информации</param>
		/// <param name="context">Источник и пункт назначения потока</param>
		protected RESEARCH_SAMPLES(SerializationInfo info, StreamingContext context) : base(info, context) { 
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
			// Always builds a RESEARCH_SAMPLES; a subclass that does not override this again gets
			// instances of this class instead of its own.
			return new RESEARCH_SAMPLES(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр объекта, имя описания текущего записывается в создаваемый экземпляр
		/// </summary>
		/// <returns>Экземпляр производного класса</returns>
		protected override BaseObject KernelGetObject() {
			// Passing DataName keeps this instance's description name, which can differ from
			// _Entity when the object was made through the protected constructor.
			return new RESEARCH_SAMPLES(this.DataName);
		}
		
		#endregion implementation of abstract methods
		
		#region Properies
		
		/// <summary>
		/// Получить <see cref="PriteTra.Common.Fields.GuidField" /> по имени атрибута "ResearchSamplesID"
		/// </summary>
		public GuidField ResearchSamplesID {
			get {
				// This is a direct cast, so if the field stored under "ResearchSamplesID" is not a
				// GuidField this throws InvalidCastException rather than returning null.
				return (GuidField)this.Fields[aResearchSamplesID];
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "Research"
		/// Установить объект свойства "Research"
		/// </summary>
		public RESEARCH Research { 
			get{ 
				// A null Value comes back as null; a Value of any other type throws
				// InvalidCastException.
				return (RESEARCH)this.Fields[pResearch].Value; 
			}
			set{ 
				// Any RESEARCH, null included, is written straight into the field with no check
				// here.
				this.Fields[pResearch].Value = value;
			}
		}
		
		/// <summary>
		/// Прочитать объект свойства "SampleDiagnostics"
		/// Установить объект свойства "SampleDiagnostics"
		/// </summary>
		public SAMPLE_DIAGNOSTICS SampleDiagnostics { 
			get{ 
				// The same cast rule as Research applies: null passes through, another type
				// throws.
				return (SAMPLE_DIAGNOSTICS)this.Fields[pSampleDiagnostics].Value; 
			}
			set{ 
				this.Fields[pSampleDiagnostics].Value = value;
			}
		}
		
		#endregion Properies
		
		#region Instance
		/// <summary>
		/// Возвращает экземпляр новый (Entry) или первый (Context) RESEARCH_SAMPLES.
		/// </summary>
		/// <param name="isNew">Включает режим :true (для новых данных), false (для существующих данных).</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>RESEARCH_SAMPLES</returns>
		public static RESEARCH_SAMPLES GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment uses the static lookup, and any other apartment does its own
			// lookup. Either result is cast directly, so an object of another type throws instead
			// of giving null.
			if (null == apartment) {
				// локальный
				return (RESEARCH_SAMPLES)GetInstance(_Entity, isNew);
			}
			// контекстный
			return (RESEARCH_SAMPLES)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр RESEARCH_SAMPLES по первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта</param>
		/// <param name="apartment">Контекст создаваемого объекта (null - локальный, не null - контекст).</param>
		/// <returns>RESEARCH_SAMPLES</returns>
		public static RESEARCH_SAMPLES GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the other overload, so only non-bool keys, or a bool typed
			// as object, reach this one.
			if (null == apartment) {
				// локальный
				return (RESEARCH_SAMPLES)GetInstance(_Entity, primaryKey);
			}
			// контекстный
			return (RESEARCH_SAMPLES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Instance
		#region Fields Access
		#region Field Access Instance
		#region Fields
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString siaResearchSamplesID = new StepString("ResearchSamplesID");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipResearch = new StepString("Research");
			
		/// <summary>
		/// Выражение 
		/// </summary>
		public static readonly StepString sipSampleDiagnostics = new StepString("SampleDiagnostics");			
		#endregion Fields
		#endregion Field Access Instance
		#region Field Access Static
		#endregion Fields
		#endregion Fields Access

	}
}
