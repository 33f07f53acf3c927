using System;
using PriteTra.Common;
using System.Data.SqlClient;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// Диагноз с указанием нозологической единицы
	/// </summary>
	/// <remarks>Универсальный источник агрегации для структуры представления клинических онкологических данных - ФЭР: CDA</remarks>
	[Serializable]
	public class CDA_ALL_DISEASE_ONKO : AKUZDataObject
	{
		#region объявление констант
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaAllDiseaseOnkoID"
		/// </summary>
		public const string aCdaAllDiseaseOnkoID = "CdaAllDiseaseOnkoID";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "ClinicalDiagnosis"
		/// </summary>
		public const string aClinicalDiagnosis = "ClinicalDiagnosis";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "DiagnosisDate"
		/// </summary>
		public const string aDiagnosisDate = "DiagnosisDate";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "MkbCode"
		/// </summary>
		public const string aMkbCode = "MkbCode";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "MkbDescription"
		/// </summary>
		public const string aMkbDescription = "MkbDescription";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "CdaDgnOnkoProc"
		/// </summary>
		public const string pCdaDgnOnkoProc = "CdaDgnOnkoProc";
		/// <summary>
		/// ClientCode - уникальный идентификатор: последовательность латинских букв и цифр был "EhrRusMk291qg5ln"
		/// </summary>
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		/// <summary>
		/// ObjectDescription - описание сущности
		/// </summary>
		public const string ObjectDescription = "Диагноз с указанием нозологической единицы";
		/// <summary>
		/// Entity - фактическое имя сущности был AKUZ.CDA_ALL_DISEASE_ONKO
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ALL_DISEASE_ONKO";
		#endregion
		#region конструкторы
		/// <summary>
		/// Конструктор создания сущности CDA_ALL_DISEASE_ONKO
		/// Конструктор создания сущности CDA_ALL_DISEASE_ONKO
		/// </summary>
		public CDA_ALL_DISEASE_ONKO() : base("AKUZ.CDA_ALL_DISEASE_ONKO")
		{
		}
		/// <summary>
		/// Конструктор наследников создания сущности CDA_ALL_DISEASE_ONKO
		/// </summary>
		protected CDA_ALL_DISEASE_ONKO(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// конструктор для создания сущности CDA_ALL_DISEASE_ONKO по его первичному ключу
		/// конструктор для создания сущности CDA_ALL_DISEASE_ONKO по его первичному ключу
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Менеджер коллекции сущностей</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected CDA_ALL_DISEASE_ONKO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Создания экземпляра сущности для сериализации. 
		/// Служит только для сериализации объекта может использоваться только при работе приложения через Remoting. 
		/// </summary>
		/// <param name="info">sterializ info</param>
		/// <param name="context">streaming context</param>
		protected CDA_ALL_DISEASE_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// создает экземпляр сущности для фрэймворка элементов данных. 
		/// (примечание. добавляет объект из этой функции в apartment по его первичному ключу, 
		/// для параллельной работы механизма загрузки данных и использования ссылочной целостности)
		/// создает экземпляр сущности для фрэймворка элементов данных.
		/// </summary>
		/// <param name="od">описание сущности</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The framework builds every keyed object through this factory, so it must return this
			// concrete type; the typed GetInstance overloads and the property casts elsewhere
			// depend on it. A subclass that does not override it receives CDA_ALL_DISEASE_ONKO
			// instances, not its own type.
			return new CDA_ALL_DISEASE_ONKO(od, apartment, pkValue);
		}
		/// <summary>
		/// то же что и выше
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this object's DataName rather than _Entity. An instance made through the
			// inheritors' constructor under another entity name therefore produces new objects
			// under that same name.
			return new CDA_ALL_DISEASE_ONKO(DataName);
		}
		#endregion
		#region Поля

		/// <summary>
		/// Номер записи CDA_ALL_DISEASE_ONKO
		/// не может содержать неопределенное значение
		/// </summary>
	    public GuidField CdaAllDiseaseOnkoID   { get { return (GuidField)Fields[aCdaAllDiseaseOnkoID]; } }
		/// <summary>
		/// Описание клинического диагноза
		/// </summary>
	    public StringField ClinicalDiagnosis   { get { return (StringField)Fields[aClinicalDiagnosis]; } }
		/// <summary>
		/// Дата установки диагноза
		/// </summary>
	    public DateTimeField DiagnosisDate   { get { return (DateTimeField)Fields[aDiagnosisDate]; } }
		/// <summary>
		/// Код МКБ клинически выставленного диагноза
		/// </summary>
	    public StringField MkbCode   { get { return (StringField)Fields[aMkbCode]; } }
		/// <summary>
		/// Текст кода МКБ
		/// </summary>
	    public StringField MkbDescription   { get { return (StringField)Fields[aMkbDescription]; } }


		/// <summary>
		/// Информация об онкологической услуге сведения об оказанной услуге, связанные с диагнозом
		/// Родительской является сущность типа CDA_DGN_ONKO_PROC. 
		/// Свойство называется CdaDgnOnkoProc. 
		/// Свойство обязательно для заполнения, так как определяет внешний ключ сущности. 
		/// Тип связи - агрегация, 
		/// Тип отношения - существование.
		/// Обязательна в связке
		/// </summary>
	    public CDA_DGN_ONKO_PROC CdaDgnOnkoProc   { 
			get { 
				// The explicit cast returns null when Value is null, but throws
				// InvalidCastException if the field holds an object of any other type. The key
				// pCdaDgnOnkoProc must match the field name in the entity description, and
				// sipCdaDgnOnkoProc repeats the same literal, so the two change together.
				return (CDA_DGN_ONKO_PROC)Fields[pCdaDgnOnkoProc].Value; 
			} 
			set {
				// The upcast to BaseObject cannot fail, and null is stored as null. This setter
				// does not enforce the foreign-key requirement described in the summary.
				Fields[pCdaDgnOnkoProc].Value = (BaseObject)value;
            } 
		}

		/// <summary>
		/// Нозологическая единица (регистр РМК291 МКБ-Х для ввода)
		/// Поставляемая сущность. Родительской является поставляемая сущность типа EHR_RUS_MK291QG5LN. 
		/// Свойство называется EhrRusMk291qg5ln. 
		/// Свойство имеет значение только при модели интеграционного взаимодействия ИЭМК, в иных моделях свойство не устанавливается.
		/// В нотации UML данный тип связи обозначается как Association
		/// </summary>
	    public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln   { 
			get { 
				// Same cast rule as CdaDgnOnkoProc: a null Value comes back as null, and a value
				// of another type throws. The target type lives in EHR.Entities, so renaming it
				// there breaks this property.
				return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; 
			} 
			set {
				Fields[pEhrRusMk291qg5ln].Value = (BaseObject)value;
            } 
		}
	
		#endregion // of Fields
		#region Дополнительные функции класса

		/// <summary>
		/// Получить сущность. 
		/// Функция возвращает уже типизированную сущность.
		/// Функция всегда создает новый экземпляр объекта, никогда не использует ранее связанный объект
		/// </summary>
		/// <param name="isNew">параметр true - указывает что после создания объекта он будет находится в состояни Modified (Создан). Значение по умолчанию True</param>
		/// <param name="apartment">один из нескольких managers  карта в памяти для данной сущности - (по умолчанию GetInstance())</param>
		/// <returns>созданный экземпляр объекта</returns>
		public static CDA_ALL_DISEASE_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the inherited static GetInstance creates the object; otherwise
			// the given apartment does. A call with no arguments binds here with isNew = true. A
			// primary key whose static type is bool also binds here, so pass it as object to reach
			// the key overload.
			return (CDA_ALL_DISEASE_ONKO)(apartment == null
					? GetInstance(_Entity, isNew)
					: apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Получить сущность по первичному ключу
		/// Функция возвращает уже типизированную сущность.
		/// Функция создает новый экземпляр объекта только в том случае если объект не был создан ранее.
		/// </summary>
		/// <param name="primaryKey">первичный ключ</param>
		/// <param name="apartment">один из нескольких managers  карта в памяти для данной сущности - (по умолчанию GetInstance())</param>
		/// <returns>созданный экземпляр объекта</returns>
		public static CDA_ALL_DISEASE_ONKO GetInstance(object primaryKey, Apartment apartment = null) 
		{
			// Uses the same apartment fallback as the overload above. The cast throws
			// InvalidCastException if the object returned for _Entity is not CDA_ALL_DISEASE_ONKO.
			return (CDA_ALL_DISEASE_ONKO)(apartment == null
					? GetInstance(_Entity, primaryKey)
					: apartment.GetInstance(_Entity, primaryKey));
		} 
		
		/// <summary>
		/// Ссылка на поле объекта CDA_ALL_DISEASE_ONKO.CdaAllDiseaseOnkoID
		/// (см. описание свойства CdaAllDiseaseOnkoID)
		/// </summary>
		public static readonly StepString siaCdaAllDiseaseOnkoID = new StepString("CdaAllDiseaseOnkoID");
		/// <summary>
		/// Ссылка на поле объекта CDA_ALL_DISEASE_ONKO.ClinicalDiagnosis
		/// (см. описание свойства ClinicalDiagnosis)
		/// </summary>
		public static readonly StepString siaClinicalDiagnosis = new StepString("ClinicalDiagnosis");
		/// <summary>
		/// Ссылка на поле объекта CDA_ALL_DISEASE_ONKO.DiagnosisDate
		/// (см. описание свойства DiagnosisDate)
		/// </summary>
		public static readonly StepString siaDiagnosisDate = new StepString("DiagnosisDate");
		/// <summary>
		/// Ссылка на поле объекта CDA_ALL_DISEASE_ONKO.MkbCode
		/// (см. описание свойства MkbCode)
		/// </summary>
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		/// <summary>
		/// Ссылка на поле объекта CDA_ALL_DISEASE_ONKO.MkbDescription
		/// (см. описание свойства MkbDescription)
		/// </summary>
		public static readonly StepString siaMkbDescription = new StepString("MkbDescription");
		/// <summary>
		/// Ссылка на поле объекта CDA_ALL_DISEASE_ONKO.CdaDgnOnkoProc
		/// (см. описание свойства CdaDgnOnkoProc)
		/// </summary>
		public static readonly StepString sipCdaDgnOnkoProc = new StepString("CdaDgnOnkoProc");
		/// <summary>
		/// Ссылка на поле объекта CDA_ALL_DISEASE_ONKO.EhrRusMk291qg5ln
		/// (см. описание свойства EhrRusMk291qg5ln)
		/// </summary>
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");

		#endregion
	}
}
