using System;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities {
	/// <summary>
	/// Запись об исследовании в карте курсов химиотерапии 1-3 режима
	/// "AKUZ.FRBT_TUB_CHEMO_STD_EXAM"
	/// </summary>
	[Serializable]
	public class FRBT_TUB_CHEMO_STD_EXAM : AKUZDataObject {


		/// <summary>
		/// Идентификатор исследования карты курсов химиотерапии 1-3 режима
		/// </summary>
		public const string aFrbtTubChemoStdExamID = "FrbtTubChemoStdExamID";
		/// <summary>
		/// Each field name is kept twice, as a const string used to index Fields and as a
		/// StepString. Both copies must hold the same text, or lookups by one name and by the other
		/// reach different fields.
		/// </summary>
		public static readonly StepString siaFrbtTubChemoStdExamID = new StepString("FrbtTubChemoStdExamID");

		/// <summary>
		/// Номер амбулаторной карты
		/// </summary>
		public const string aPatientCard = "PatientCard";
		public static readonly StepString siaPatientCard = new StepString("PatientCard");

		/// <summary>
		/// Номер карты курса химиотерапии 1-3 режима
		/// </summary>
		public const string aCardNumber = "CardNumber";
		public static readonly StepString siaCardNumber = new StepString("CardNumber");

		/// <summary>
		/// Лабораторный номер
		/// </summary>
		public const string aLabNum = "LabNum";
		public static readonly StepString siaLabNum = new StepString("LabNum");

		/// <summary>
		/// Дата взятия образца
		/// </summary>
		public const string aSampleDate = "SampleDate";
		public static readonly StepString siaSampleDate = new StepString("SampleDate");

		/// <summary>
		/// Количество микробактерий
		/// </summary>
		public const string aMicroCount = "MicroCount";
		public static readonly StepString siaMicroCount = new StepString("MicroCount");

		/// <summary>
		/// Дата флюорографии
		/// </summary>
		public const string aXrayDate = "XrayDate";
		public static readonly StepString siaXrayDate = new StepString("XrayDate");

		/// <summary>
		/// Вес (кг)
		/// </summary>
		public const string aWeight = "Weight";
		public static readonly StepString siaWeight = new StepString("Weight");

		/// <summary>
		/// Примечания
		/// </summary>
		public const string aNote = "Note";
		public static readonly StepString siaNote = new StepString("Note");

		/// <summary>
		/// Результат рентгенографии грудной клетки в заболевании<br/>
		/// Да
		/// 
		/// </summary>
		public const string aXrayResult = "XrayResult";
		public static readonly StepString siaXrayResult = new StepString("XrayResult");

		/// <summary>
		/// Месяц лечения
		/// </summary>
		public const string chTreatmentMonth = "TreatmentMonth";
		public static readonly StepString sichTreatmentMonth = new StepString("TreatmentMonth");
		#region Справочник TreatmentMonth - (Месяц лечения)
		/// <summary>
		/// The only month codes are 0, 1, 4, 5 and 100. The set has gaps, so a range check such as
		/// 0 to 100 would also accept 2 or 3, which are not codes here.
		/// </summary>
		public static class _TreatmentMonth {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _100 = 100;
		}
		#endregion Справочник TreatmentMonth - (Месяц лечения)

		/// <summary>
		/// Результат микроскопического исследования
		/// </summary>
		public const string pMicroResultId = "MicroResultId";
		public static readonly StepString sipMicroResultId = new StepString("MicroResultId");

		/// <summary>
		/// Результат измерения разницы напряжения скопления молекул в специализированном приборе (мкг В/ см2 )<br/>
		/// с расшифровкой в значения положительных, отрицательных и прочих результатов
		/// 
		/// </summary>
		public const string pMgmResultId = "MgmResultId";
		public static readonly StepString sipMgmResultId = new StepString("MgmResultId");

		/// <summary>
		/// Результат бактериологического исследования
		/// </summary>
		public const string pKultResultId = "KultResultId";
		public static readonly StepString sipKultResultId = new StepString("KultResultId");

		/// <summary>
		/// "Запись об исследовании в карте курсов химиотерапии 1-3 режима"
		/// </summary>
		public const string ObjectDescription = "Запись об исследовании в карте курсов химиотерапии 1-3 режима";

		/// <summary>
		/// "AKUZ.FRBT_TUB_CHEMO_STD_EXAM"
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_CHEMO_STD_EXAM";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_CHEMO_STD_EXAM()
			: base("AKUZ.FRBT_TUB_CHEMO_STD_EXAM") { }

		/// <summary>
		/// Builds the entity under a data name other than _Entity. KernelGetObject() uses it to
		/// carry the current DataName over to the new object.
		/// </summary>
		protected FRBT_TUB_CHEMO_STD_EXAM(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Binds a new instance to a description, an apartment and a primary-key value.
		/// KernelGetObject(od, apartment, pkValue) reaches it.
		/// </summary>
		protected FRBT_TUB_CHEMO_STD_EXAM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Serialization constructor that hands all state to the base class. The runtime looks for
		/// this signature on the concrete type, so every subclass keeps its own copy.
		/// </summary>
		protected FRBT_TUB_CHEMO_STD_EXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Returns this class rather than the base type, so callers that cast the base's result to
		/// FRBT_TUB_CHEMO_STD_EXAM succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new FRBT_TUB_CHEMO_STD_EXAM(od, apartment, pkValue);
		}
		/// <summary>
		/// The new object gets only the data name. No field values are copied.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new FRBT_TUB_CHEMO_STD_EXAM(this.DataName);
		}

		/// <summary>
		/// Идентификатор исследования карты курсов химиотерапии 1-3 режима
		/// </summary>
		public GuidField FrbtTubChemoStdExamID {
			// The cast throws InvalidCastException if the field stored under this name is of
			// another type.
			get { return ((GuidField)(this.Fields[aFrbtTubChemoStdExamID])); }
		}

		/// <summary>
		/// Номер амбулаторной карты
		/// </summary>
		public StringField PatientCard {
			get { return ((StringField)(this.Fields[aPatientCard])); }
		}

		/// <summary>
		/// Номер карты курса химиотерапии 1-3 режима
		/// </summary>
		public StringField CardNumber {
			get { return ((StringField)(this.Fields[aCardNumber])); }
		}

		/// <summary>
		/// Лабораторный номер
		/// </summary>
		public IntField LabNum {
			get { return ((IntField)(this.Fields[aLabNum])); }
		}

		/// <summary>
		/// Дата взятия образца
		/// </summary>
		public DateTimeField SampleDate {
			get { return ((DateTimeField)(this.Fields[aSampleDate])); }
		}

		/// <summary>
		/// Количество микробактерий
		/// </summary>
		public IntField MicroCount {
			get { return ((IntField)(this.Fields[aMicroCount])); }
		}

		/// <summary>
		/// Дата флюорографии
		/// </summary>
		public DateTimeField XrayDate {
			get { return ((DateTimeField)(this.Fields[aXrayDate])); }
		}

		/// <summary>
		/// Вес (кг)
		/// </summary>
		public IntField Weight {
			// An IntField, so the weight is whole kilograms. A value such as 62.5 cannot be
			// stored.
			get { return ((IntField)(this.Fields[aWeight])); }
		}

		/// <summary>
		/// Примечания
		/// </summary>
		public StringField Note {
			get { return ((StringField)(this.Fields[aNote])); }
		}

		/// <summary>
		/// Результат рентгенографии грудной клетки в заболевании<br/>
		/// Да
		/// 
		/// </summary>
		public BoolField XrayResult {
			// A BoolField, so the X-ray result is kept only as yes or no.
			get { return ((BoolField)(this.Fields[aXrayResult])); }
		}

		/// <summary>
		/// Месяц лечения
		/// </summary>
		public ChoiceField TreatmentMonth {
			// Holds one of the _TreatmentMonth codes as its value.
			get { return ((ChoiceField)(this.Fields[chTreatmentMonth])); }
		}


		/// <summary>
		/// Результат микроскопического исследования
		/// Ссылка на \Classifiers\EHR_RUS.xml#F1020@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_OUA5SFDD5P MicroResultId {
			get {
				// A null Value casts to null without error. A value of any other type throws
				// InvalidCastException.
				return (EHR.Entities.EHR_RUS_OUA5SFDD5P)(this.Fields[pMicroResultId].Value);
			}
			set { this.Fields[pMicroResultId].Value = value; }
		}

		/// <summary>
		/// Результат измерения разницы напряжения скопления молекул в специализированном приборе (мкг В/ см2 )<br/>
		/// с расшифровкой в значения положительных, отрицательных и прочих результатов
		/// Ссылка на \Classifiers\EHR_RUS.xml#F1217@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_OUA5SFDD5P MgmResultId {
			// MicroResultId, MgmResultId and KultResultId share one entity type. Assigning a
			// result meant for one to another compiles without complaint, and only the field names
			// tell them apart.
			get {
				return (EHR.Entities.EHR_RUS_OUA5SFDD5P)(this.Fields[pMgmResultId].Value);
			}
			set { this.Fields[pMgmResultId].Value = value; }
		}

		/// <summary>
		/// Результат бактериологического исследования
		/// Ссылка на \Classifiers\EHR_RUS.xml#F1021@version=2011-12-14
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_OUA5SFDD5P KultResultId {
			get {
				return (EHR.Entities.EHR_RUS_OUA5SFDD5P)(this.Fields[pKultResultId].Value);
			}
			set { this.Fields[pKultResultId].Value = value; }
		}


		// -------- Обращения к объекту через статический метод

		/// <summary>
		/// Statically returns the instance EntityObject FRBT_TUB_CHEMO_STD_EXAM
		/// Возвращает экземпляр сущности FRBT_TUB_CHEMO_STD_EXAM
		/// </summary>
		public static FRBT_TUB_CHEMO_STD_EXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// isNew defaults to true, so a bare GetInstance() asks for a new object. With an
			// apartment given, that apartment supplies the instance instead of BaseObject.
			return (FRBT_TUB_CHEMO_STD_EXAM)(((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Statically returns the instance EntityObject FRBT_TUB_CHEMO_STD_EXAM
		/// Возвращает экземпляр сущности FRBT_TUB_CHEMO_STD_EXAM
		/// </summary>
		/// <param name="primaryKey">singel value or struct of a primary key</param>
		public static FRBT_TUB_CHEMO_STD_EXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// primaryKey may be a single value or a key structure. The cast throws if _Entity
			// yields an object of another class.
			return (FRBT_TUB_CHEMO_STD_EXAM)(((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)));
		}

	}
}
