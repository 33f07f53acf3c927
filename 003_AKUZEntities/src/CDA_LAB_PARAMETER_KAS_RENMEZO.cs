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
	/// Лабораторный параметр КАС
	/// </summary>
	[Serializable]
	public class CDA_LAB_PARAMETER_KAS_RENMEZO: AKUZDataObject
	{
		/// <summary>
		/// CdaLabParameterNorviNexID (атрибут)
		/// </summary>
		public const string aCdaLabParameterNorviNexID = "CdaLabParameterNorviNexID";
		/// <summary>
		/// As with the other attributes, the field lookup uses the string and the validation paths
		/// use this step, so both must name the same attribute.
		/// </summary>
		public static readonly StepString siaCdaLabParameterNorviNexID = new StepString(aCdaLabParameterNorviNexID);
		/// <summary>
		/// ExecutionTime (атрибут)
		/// </summary>
		public const string aExecutionTime = "ExecutionTime";
		public static readonly StepString siaExecutionTime = new StepString(aExecutionTime);
		/// <summary>
		/// Result (атрибут)
		/// </summary>
		public const string aResult = "Result";
		public static readonly StepString siaResult = new StepString(aResult);
		/// <summary>
		/// RefIntervalDesc (атрибут)
		/// </summary>
		public const string aRefIntervalDesc = "RefIntervalDesc";
		public static readonly StepString siaRefIntervalDesc = new StepString(aRefIntervalDesc);
		/// <summary>
		/// RefLow (атрибут)
		/// </summary>
		public const string aRefLow = "RefLow";
		public static readonly StepString siaRefLow = new StepString(aRefLow);
		/// <summary>
		/// RefHigh (атрибут)
		/// </summary>
		public const string aRefHigh = "RefHigh";
		public static readonly StepString siaRefHigh = new StepString(aRefHigh);
		/// <summary>
		/// EhrRusTtn3rj4bcg (свойство)
		/// </summary>
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);
		/// <summary>
		/// ResultEhrRusS0JLHGTLBJ (свойство)
		/// </summary>
		public const string pResultEhrRusS0JLHGTLBJ = "ResultEhrRusS0JLHGTLBJ";
		public static readonly StepString sipResultEhrRusS0JLHGTLBJ = new StepString(pResultEhrRusS0JLHGTLBJ);
		/// <summary>
		/// RefEhrRusS0JLHGTLBJ (свойство)
		/// </summary>
		public const string pRefEhrRusS0JLHGTLBJ = "RefEhrRusS0JLHGTLBJ";
		public static readonly StepString sipRefEhrRusS0JLHGTLBJ = new StepString(pRefEhrRusS0JLHGTLBJ);
		/// <summary>
		/// CdaStudiedMatInfoNorviNex (свойство)
		/// </summary>
		public const string pCdaStudiedMatInfoNorviNex = "CdaStudiedMatInfoNorviNex";
		public static readonly StepString sipCdaStudiedMatInfoNorviNex = new StepString(pCdaStudiedMatInfoNorviNex);
		/// <summary>
		/// CdaAnalyserNorviNexLinks (коллекция)
		/// </summary>
		public const string cCdaAnalyserNorviNexLinks = "CdaAnalyserNorviNexLinks";
		public static readonly StepString sicCdaAnalyserNorviNexLinks = new StepString(cCdaAnalyserNorviNexLinks);
		/// <summary>
		/// Лабораторный параметр
		/// </summary>
		public const string ObjectDescription = "Лабораторный параметр";
		/// <summary>
		/// AKUZ.CDA_LAB_PARAMETER_KAS_RENMEZO
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LAB_PARAMETER_KAS_RENMEZO";

		/// <summary>
		/// Конструктор
		/// </summary>
		public CDA_LAB_PARAMETER_KAS_RENMEZO() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор для унаследованного класса
		/// </summary>
		/// <param name="DataName">тип объекта состояния</param>
		protected CDA_LAB_PARAMETER_KAS_RENMEZO(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для унаследованного класса считывания базового объекта
		/// </summary>
		/// <param name="od">описание объекта состояния</param>
		/// <param name="apartment">коллекция объектов</param>
		/// <param name="pkValue">значение первичного ключа</param>
		protected CDA_LAB_PARAMETER_KAS_RENMEZO( GD.IObjectDescription od, Apartment apartment, object pkValue):
			base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Данные для десериализации</param>
		/// <param name="context">Контекст</param>
		protected CDA_LAB_PARAMETER_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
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
			return new CDA_LAB_PARAMETER_KAS_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает пустой объект
		/// </summary>
		/// <returns>созданный объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// DataName keeps the entity name of a subclass that passed its own name to the
			// protected constructor.
			return new CDA_LAB_PARAMETER_KAS_RENMEZO(this.DataName);
		}



		/// <summary>
		/// CdaLabParameterNorviNexID
		/// </summary>
		public GuidField CdaLabParameterNorviNexID
		{
			get { return (GuidField)this.Fields[aCdaLabParameterNorviNexID]; }
		}
		/// <summary>
		/// ExecutionTime
		/// </summary>
		public DateTimeField ExecutionTime
		{
			get { return (DateTimeField)this.Fields[aExecutionTime]; }
		}
		/// <summary>
		/// Result
		/// </summary>
		public StringField Result
		{
			get { return (StringField)this.Fields[aResult]; }
		}
		/// <summary>
		/// RefIntervalDesc
		/// </summary>
		public StringField RefIntervalDesc
		{
			get { return (StringField)this.Fields[aRefIntervalDesc]; }
		}
		/// <summary>
		/// RefLow
		/// </summary>
		public StringField RefLow
		{
			get { return (StringField)this.Fields[aRefLow]; }
		}
		/// <summary>
		/// RefHigh
		/// </summary>
		public StringField RefHigh
		{
			get { return (StringField)this.Fields[aRefHigh]; }
		}
		/// <summary>
		/// EhrRusTtn3rj4bcg
		/// </summary>
		public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
		{
			get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)this.Fields[pEhrRusTtn3rj4bcg].Value; }
			set { this.Fields[pEhrRusTtn3rj4bcg].Value = value; }
		}
		/// <summary>
		/// ResultEhrRusS0JLHGTLBJ
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ ResultEhrRusS0JLHGTLBJ
		{
			// A null value means no unit is chosen, and InternalValidate reports that on this
			// property whenever Result is filled.
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pResultEhrRusS0JLHGTLBJ].Value; }
			set { this.Fields[pResultEhrRusS0JLHGTLBJ].Value = value; }
		}
		/// <summary>
		/// RefEhrRusS0JLHGTLBJ
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ RefEhrRusS0JLHGTLBJ
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pRefEhrRusS0JLHGTLBJ].Value; }
			set { this.Fields[pRefEhrRusS0JLHGTLBJ].Value = value; }
		}
		/// <summary>
		/// CdaStudiedMatInfoNorviNex
		/// </summary>
		public CDA_STUDIED_MAT_INFO_KAS_RENMEZO CdaStudiedMatInfoNorviNex
		{
			get { return (CDA_STUDIED_MAT_INFO_KAS_RENMEZO)this.Fields[pCdaStudiedMatInfoNorviNex].Value; }
			set { this.Fields[pCdaStudiedMatInfoNorviNex].Value = value; }
		}
		/// <summary>
		/// CdaAnalyserNorviNexLinks  (представляет FOREIGN KEY по отношению к CDA_ANALYSER_KAS_RENMEZO_LINK)
		/// </summary>
		public ChildList CdaAnalyserNorviNexLinks
		{
			get { return (ChildList)this.Fields[cCdaAnalyserNorviNexLinks]; }
		}

		/// <summary>
		/// Создает новый или загружает существующий объект
		/// </summary>
		/// <param name="isNew">true-создает новый объект, false-загружает последний созданный</param>
		/// <param name="apartment">коллекция объектов</param>
		/// <returns>созданный или существующий объект</returns>
		static public CDA_LAB_PARAMETER_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the global BaseObject factory is used; with one the object
			// lives in that apartment. The cast throws if _Entity yields another type.
			return apartment == null ?
				(CDA_LAB_PARAMETER_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew) :
				(CDA_LAB_PARAMETER_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Загружает существующий объект
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа типа GuidField</param>
		/// <param name="apartment">коллекция объектов</param>
		/// <returns>загруженный объект</returns>
		static public CDA_LAB_PARAMETER_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument selects the isNew overload above, so the key must be passed as a
			// non-bool value.
			return apartment == null ?
				(CDA_LAB_PARAMETER_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) :
				(CDA_LAB_PARAMETER_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Возвращает требуемые атрибуты для выполнения задаваемого контекста
		/// </summary>
		/// <returns>вычисленные атрибуты</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			// Only validation adds paths here: both unit references, the three reference interval
			// attributes, and each analyser link's own required attributes nested under its
			// collection.
			if (context is ValidationContext)
			{
				result.Add(sipResultEhrRusS0JLHGTLBJ);
				result.Add(sipRefEhrRusS0JLHGTLBJ);
				result.Add(siaRefHigh);
				result.Add(siaRefLow);
				result.Add(siaRefIntervalDesc);
				result.GetCollection(sicCdaAnalyserNorviNexLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ANALYSER_KAS_RENMEZO_LINK", context));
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
			ValidateErrorsCollection result = base.InternalValidate(context);

			// result - если заполнен, то обязательно нужно выбрать справочное значение
			if (!Result.IsEmpty && ResultEhrRusS0JLHGTLBJ == null)
			{
				// The error goes on the unit reference path, not on Result. Result = "5.2" with no
				// unit chosen fails only at sipResultEhrRusS0JLHGTLBJ.
				result[this, sipResultEhrRusS0JLHGTLBJ] = "Обязательное поле";
			}
			// (RefLow, RefHigh  - if filled, then reference value and reference value description are required)
			// Если RefLow, RefHigh - заполнено, то обязательно нужно выбрать справочное значение и заполнить описание
			if (!RefHigh.IsEmpty || !RefLow.IsEmpty)
			{
				// RefLow = "3.5" with RefHigh empty still requires both the unit and the
				// description. RefIntervalDesc filled alone raises nothing here, unlike the Renmezo
				// parameter, where a filled description on its own still demands the type code.
				if (RefEhrRusS0JLHGTLBJ == null)
				{
					result[this, sipRefEhrRusS0JLHGTLBJ] = "Обязательное поле";
				}
				if (RefIntervalDesc.IsEmpty)
				{
					result[this, siaRefIntervalDesc] = "Обязательное поле";
				}
			}
			// Analyser links are optional. An empty list raises no error, and children are
			// validated only when present.
			if (CdaAnalyserNorviNexLinks.Count > 0)
			{
				this.Validate(context, sicCdaAnalyserNorviNexLinks, result);
			}

			return result;
		}

	}
}
