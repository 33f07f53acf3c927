using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using GD = PriteTra.Description;

using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Лабораторный параметр на основании Renmezo
	/// </summary>
	[Serializable]
	public class CDA_LAB_PARAMETER_RENMEZO: AKUZDataObject
	{
		/// <summary>
		/// Лабораторный параметр на основании Renmezo (атрибут)
		/// </summary>
		public const string aCdaLabParameterRenmezoID = "CdaLabParameterRenmezoID";
		/// <summary>
		/// The getters look fields up by the string constant, and this step is built from the same
		/// constant. Renaming one without the other makes the validation paths and the field
		/// lookups name different attributes.
		/// </summary>
		public static readonly StepString siaCdaLabParameterRenmezoID = new StepString(aCdaLabParameterRenmezoID);
		/// <summary>
		/// Дата и время выполнения исследования (атрибут)
		/// </summary>
		public const string aLaboratoryResearchTime = "LaboratoryResearchTime";
		public static readonly StepString siaLaboratoryResearchTime = new StepString(aLaboratoryResearchTime);
		/// <summary>
		/// результат выполнения исследования (атрибут)
		/// </summary>
		public const string aResult = "Result";
		public static readonly StepString siaResult = new StepString(aResult);
		/// <summary>
		/// код метода интерпретации результатов исследования (атрибут)
		/// </summary>
		public const string aResInterpolationCode = "ResInterpolationCode";
		public static readonly StepString siaResInterpolationCode = new StepString(aResInterpolationCode);
		/// <summary>
		/// Значения границы диапазона нормальных значений лабораторного показателя (атрибут)
		/// </summary>
		public const string aReferenceIntervalLow = "ReferenceIntervalLow";
		public static readonly StepString siaReferenceIntervalLow = new StepString(aReferenceIntervalLow);
		/// <summary>
		/// Значения границы диапазона нормальных значений лабораторного показателя (атрибут)
		/// </summary>
		public const string aReferenceIntervalHigh = "ReferenceIntervalHigh";
		public static readonly StepString siaReferenceIntervalHigh = new StepString(aReferenceIntervalHigh);
		/// <summary>
		/// Описание диапазона нормальных значений лабораторного показателя (атрибут)
		/// </summary>
		public const string aReferenceIntervalTypeCode = "ReferenceIntervalTypeCode";
		public static readonly StepString siaReferenceIntervalTypeCode = new StepString(aReferenceIntervalTypeCode);
		/// <summary>
		/// Описание диапазона нормальных значений лабораторного показателя (атрибут)
		/// </summary>
		public const string aReferenceIntervalDesc = "ReferenceIntervalDesc";
		public static readonly StepString siaReferenceIntervalDesc = new StepString(aReferenceIntervalDesc);
		/// <summary>
		/// Транспортное уведомление-подтверждение о доставке МИ на ЛИ (свойство)
		/// </summary>
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);
		/// <summary>
		/// Лабораторное исследование на основе avaKK (свойство)
		/// </summary>
		public const string pCdaLabResearchRenmezo = "CdaLabResearchRenmezo";
		public static readonly StepString sipCdaLabResearchRenmezo = new StepString(pCdaLabResearchRenmezo);
		/// <summary>
		/// ЕИ ПД - Ед<b />иница <b />измерения (<b />результат исследования) (свойство)
		/// </summary>
		public const string pResultUnit = "ResultUnit";
		public static readonly StepString sipResultUnit = new StepString(pResultUnit);
		/// <summary>
		/// ЕИ ПД - Ед<b />иница <b />измерения (<b />верхняя граница диапазона интервала нормы) (свойство)
		/// </summary>
		public const string pHighIntervalUnit = "HighIntervalUnit";
		public static readonly StepString sipHighIntervalUnit = new StepString(pHighIntervalUnit);
		/// <summary>
		/// ЕИ ПД - Ед<b />иница <b />измерения (<b />нижняя граница диапазона интервала нормы) (свойство)
		/// </summary>
		public const string pLowIntervalUnit = "LowIntervalUnit";
		public static readonly StepString sipLowIntervalUnit = new StepString(pLowIntervalUnit);
		/// <summary>
		/// Ссылка на анализируемую пробу на основании Renmezo (коллекция)
		/// </summary>
		public const string cReferenceToSampleAkeneos = "ReferenceToSampleAkeneos";
		public static readonly StepString sicReferenceToSampleAkeneos = new StepString(cReferenceToSampleAkeneos);
		/// <summary>
		/// Ссылка на работника КДЛ на основании Renmezo (коллекция)
		/// </summary>
		public const string cReferenceToLabEmployeeAkeneos = "ReferenceToLabEmployeeAkeneos";
		public static readonly StepString sicReferenceToLabEmployeeAkeneos = new StepString(cReferenceToLabEmployeeAkeneos);
		/// <summary>
		/// Лабораторный анализатор на основании Renmezo (коллекция)
		/// </summary>
		public const string cCdaReferenceToAnalyserAkeneos = "CdaReferenceToAnalyserAkeneos";
		public static readonly StepString sicCdaReferenceToAnalyserAkeneos = new StepString(cCdaReferenceToAnalyserAkeneos);
		/// <summary>
		/// Ссылка на расходный материал на основании Renmezo (коллекция)
		/// </summary>
		public const string cReferenceToConsumableAkeneos = "ReferenceToConsumableAkeneos";
		public static readonly StepString sicReferenceToConsumableAkeneos = new StepString(cReferenceToConsumableAkeneos);
		/// <summary>
		/// Лабораторный параметр
		/// </summary>
		public const string ObjectDescription = "Лабораторный параметр";
		/// <summary>
		/// Название сущности на основании Renmezo
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LAB_PARAMETER_RENMEZO";

		/// <summary>
		/// Конструктор
		/// </summary>
		public CDA_LAB_PARAMETER_RENMEZO() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор для унаследованного класса
		/// </summary>
		/// <param name="DataName">тип объекта состояния</param>
		protected CDA_LAB_PARAMETER_RENMEZO(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для унаследованного класса считывания базового объекта
		/// </summary>
		/// <param name="od">описание объекта состояния</param>
		/// <param name="apartment">коллекция объектов</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected CDA_LAB_PARAMETER_RENMEZO( GD.IObjectDescription od, Apartment apartment, object pkValue):
			base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Данные для десериализации</param>
		/// <param name="context">Контекст</param>
		protected CDA_LAB_PARAMETER_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{

		}


		/// <summary>
		/// Создает объект на основании описания
		/// </summary>
		/// <param name="od">описание объекта состояния</param>
		/// <param name="apartment">коллекция объектов</param>
		/// <param name="pkValue">значение первичного ключа</param>
		/// <returns>созданный объект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// A subclass built through the protected constructors has to override both
			// KernelGetObject methods. Otherwise these methods create an instance of this class
			// instead of the subclass.
			return new CDA_LAB_PARAMETER_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает пустой объект
		/// </summary>
		/// <returns>созданный объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed rather than _Entity, so an empty object made from a subclass
			// instance keeps that subclass's entity name.
			return new CDA_LAB_PARAMETER_RENMEZO(this.DataName);
		}



		/// <summary>
		/// Лабораторный параметр на основании Renmezo
		/// </summary>
		public GuidField CdaLabParameterRenmezoID
		{
			// The Fields entry is cast, not converted. If the field stored under this name is not
			// a GuidField, the getter throws InvalidCastException, and the same holds for every
			// attribute getter below.
			get { return (GuidField)this.Fields[aCdaLabParameterRenmezoID]; }
		}
		/// <summary>
		/// Дата и время выполнения исследования
		/// </summary>
		public DateTimeField LaboratoryResearchTime
		{
			get { return (DateTimeField)this.Fields[aLaboratoryResearchTime]; }
		}
		/// <summary>
		/// результат выполнения исследования
		/// </summary>
		public StringField Result
		{
			get { return (StringField)this.Fields[aResult]; }
		}
		/// <summary>
		/// код метода интерпретации результатов исследования
		/// </summary>
		public StringField ResInterpolationCode
		{
			get { return (StringField)this.Fields[aResInterpolationCode]; }
		}
		/// <summary>
		/// Значения границы диапазона нормальных значений лабораторного показателя
		/// </summary>
		public StringField ReferenceIntervalLow
		{
			get { return (StringField)this.Fields[aReferenceIntervalLow]; }
		}
		/// <summary>
		/// Значения границы диапазона нормальных значений лабораторного показателя
		/// </summary>
		public StringField ReferenceIntervalHigh
		{
			get { return (StringField)this.Fields[aReferenceIntervalHigh]; }
		}
		/// <summary>
		/// Описание диапазона нормальных значений лабораторного показателя
		/// </summary>
		public StringField ReferenceIntervalTypeCode
		{
			get { return (StringField)this.Fields[aReferenceIntervalTypeCode]; }
		}
		/// <summary>
		/// Описание диапазона нормальных значений лабораторного показателя
		/// </summary>
		public StringField ReferenceIntervalDesc
		{
			get { return (StringField)this.Fields[aReferenceIntervalDesc]; }
		}
		/// <summary>
		/// Транспортное уведомление-подтверждение о доставке МИ на ЛИ
		/// </summary>
		public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
		{
			// Reference properties return the linked object from the field's Value, while
			// attribute properties return the field itself. A null Value means no link, and the
			// cast throws if an object of another type was stored.
			get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)this.Fields[pEhrRusTtn3rj4bcg].Value; }
			set { this.Fields[pEhrRusTtn3rj4bcg].Value = value; }
		}
		/// <summary>
		/// Лабораторное исследование на основе avaKK
		/// </summary>
		public CDA_LAB_RESEARCH_RENMEZO CdaLabResearchRenmezo
		{
			get { return (CDA_LAB_RESEARCH_RENMEZO)this.Fields[pCdaLabResearchRenmezo].Value; }
			set { this.Fields[pCdaLabResearchRenmezo].Value = value; }
		}
		/// <summary>
		/// ЕИ ПД - Ед<b />иница <b />измерения (<b />результат исследования)
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ ResultUnit
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pResultUnit].Value; }
			set { this.Fields[pResultUnit].Value = value; }
		}
		/// <summary>
		/// ЕИ ПД - Ед<b />иница <b />измерения (<b />верхняя граница диапазона интервала нормы)
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ HighIntervalUnit
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pHighIntervalUnit].Value; }
			set { this.Fields[pHighIntervalUnit].Value = value; }
		}
		/// <summary>
		/// ЕИ ПД - Ед<b />иница <b />измерения (<b />нижняя граница диапазона интервала нормы)
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ LowIntervalUnit
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pLowIntervalUnit].Value; }
			set { this.Fields[pLowIntervalUnit].Value = value; }
		}
		/// <summary>
		/// Ссылка на анализируемую пробу на основании Renmezo  (представляет FOREIGN KEY по отношению к REFERENCE_TO_SAMPLE_RENMEZO)
		/// </summary>
		public ChildList ReferenceToSampleAkeneos
		{
			// InternalValidate reads Count on these lists directly, so each collection field has
			// to exist on the entity.
			get { return (ChildList)this.Fields[cReferenceToSampleAkeneos]; }
		}
		/// <summary>
		/// Ссылка на работника КДЛ на основании Renmezo  (представляет FOREIGN KEY по отношению к REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)
		/// </summary>
		public ChildList ReferenceToLabEmployeeAkeneos
		{
			get { return (ChildList)this.Fields[cReferenceToLabEmployeeAkeneos]; }
		}
		/// <summary>
		/// Лабораторный анализатор на основании Renmezo  (представляет FOREIGN KEY по отношению к CDA_REFERENCE_TO_ANALYSER_RENMEZO)
		/// </summary>
		public ChildList CdaReferenceToAnalyserAkeneos
		{
			get { return (ChildList)this.Fields[cCdaReferenceToAnalyserAkeneos]; }
		}
		/// <summary>
		/// Ссылка на расходный материал на основании Renmezo  (представляет FOREIGN KEY по отношению к REFERENCE_TO_CONSUMABLE_RENMEZO)
		/// </summary>
		public ChildList ReferenceToConsumableAkeneos
		{
			get { return (ChildList)this.Fields[cReferenceToConsumableAkeneos]; }
		}

		/// <summary>
		/// Создает новый или загружает существующий объект
		/// </summary>
		/// <param name="isNew">true-создает новый объект, false-загружает последний созданный</param>
		/// <param name="apartment">коллекция объектов</param>
		/// <returns>созданный или существующий объект</returns>
		static public CDA_LAB_PARAMETER_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from the global BaseObject factory; with one
			// it is created or loaded inside that apartment. Either way the result is cast to this
			// class, which throws if _Entity yields some other type.
			return apartment == null ?
				(CDA_LAB_PARAMETER_RENMEZO)BaseObject.GetInstance(_Entity, isNew) :
				(CDA_LAB_PARAMETER_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Загружает существующий объект
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа типа GuidField</param>
		/// <param name="apartment">коллекция объектов</param>
		/// <returns>загруженный объект</returns>
		static public CDA_LAB_PARAMETER_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload above, not to this one. The key must be
			// passed as a non-bool value, such as the Guid of CdaLabParameterRenmezoID.
			return apartment == null ?
				(CDA_LAB_PARAMETER_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) :
				(CDA_LAB_PARAMETER_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Возвращает требуемые атрибуты для выполнения задаваемого контекста
		/// </summary>
		/// <returns>вычисленные атрибуты</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			// Validation needs the child collections and the four interval attributes loaded. Any
			// other context gets only what the base class requires.
			if (context is ValidationContext)
			{
				// Each child entity's own required attributes are nested under its collection
				// path, because InternalValidate validates the children through these collections.
				result.GetCollection(sicReferenceToSampleAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_SAMPLE_RENMEZO", context));
				result.GetCollection(sicReferenceToLabEmployeeAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO", context));
				result.GetCollection(sicCdaReferenceToAnalyserAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_REFERENCE_TO_ANALYSER_RENMEZO", context));
				result.GetCollection(sicReferenceToConsumableAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_CONSUMABLE_RENMEZO", context));

				// All four interval attributes are listed because InternalValidate checks IsEmpty
				// on each of them, even though only the description and the type code can produce
				// an error.
				result.Add(siaReferenceIntervalTypeCode);
				result.Add(siaReferenceIntervalDesc);
				result.Add(siaReferenceIntervalHigh);
				result.Add(siaReferenceIntervalLow);
			}
			return result;
		}

		/// <summary>
		/// Внутренняя проверка объекта на корректность введенных данных.
		/// </summary>
		/// <param name="context">контекст, в котором происходит проверка объекта</param>
		/// <returns>Коллекция ошибок проверки</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and the checks below add to the same collection instead of
			// replacing it.
			ValidateErrorsCollection result = base.InternalValidate(context);

			// Sample and lab employee links are mandatory. An empty list gets a required-field
			// error on the collection path and no child validation, while a non-empty list has
			// every child validated.
			if (ReferenceToSampleAkeneos.Count == 0)
			{
				result[this, sicReferenceToSampleAkeneos] = "Обязательное поле";
			}
			else
			{
				this.Validate(context, sicReferenceToSampleAkeneos, result);
			}
			if (ReferenceToLabEmployeeAkeneos.Count == 0)
			{
				result[this, sicReferenceToLabEmployeeAkeneos] = "Обязательное поле";
			}
			else
			{
				this.Validate(context, sicReferenceToLabEmployeeAkeneos, result);
			}
			// Analyser and consumable links are optional, so an empty list raises no error, and
			// children are validated only when there are some.
			if (CdaReferenceToAnalyserAkeneos.Count > 0)
			{
				this.Validate(context, sicCdaReferenceToAnalyserAkeneos, result);
			}
			if (ReferenceToConsumableAkeneos.Count > 0)
			{
				this.Validate(context, sicReferenceToConsumableAkeneos, result);
			}

			// Filling any one of the four interval fields makes the description and the type code
			// required, while the low and high bounds never are. For example, ReferenceIntervalLow
			// = "3.5" alone gives two errors, on the description and on the type code. A filled
			// description alone gives one error, on the type code.
			if (!ReferenceIntervalHigh.IsEmpty || !ReferenceIntervalLow.IsEmpty || !ReferenceIntervalTypeCode.IsEmpty || !ReferenceIntervalDesc.IsEmpty)
			{
				if (ReferenceIntervalDesc.IsEmpty)
				{
					result[this, siaReferenceIntervalDesc] = "Обязательное поле";
				}
				if (ReferenceIntervalTypeCode.IsEmpty)
				{
					result[this, siaReferenceIntervalTypeCode] = "Обязательное поле";
				}
			}

			return result;
		}

	}
}
