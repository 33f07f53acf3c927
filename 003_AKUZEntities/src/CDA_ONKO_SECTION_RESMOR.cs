using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	///   Результаты цитологического исследования
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_RESMOR : AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		///   Цитограмма: результаты
		/// </summary>
		public const string aCytogramResult = "CytogramResult";
		/// <summary>
		///   Цитограмма: без особенностей
		/// </summary>
		public const string aCytogramWithoutFeatures = "CytogramWithoutFeatures";
		/// <summary>
		///   Цитограмма: характеристика
		/// </summary>
		public const string aCytogramDescription = "CytogramDescription";
		/// <summary>
		///   Цитограмма: степень выраженности
		/// </summary>
		public const string aCytogramDegreeManifest = "CytogramDegreeManifest";
		/// <summary>
		///   Цитограмма: этиологический фактор
		/// </summary>
		public const string aCytogramEtiologicalFactor = "CytogramEtiologicalFactor";
		/// <summary>
		///   Цитограмма: другие заключения
		/// </summary>
		public const string aCytogramOtherConclusions = "CytogramOtherConclusions";
		/// <summary>
		///   Цитограмма: дополнение
		/// </summary>
		public const string aCytogramAddition = "CytogramAddition";
		/// <summary>
		///   Идентификатор записи
		/// </summary>
		public const string aCdaOnkoSectionResmorID = "CdaOnkoSectionResmorID";
		#endregion
		#region Имена внешних ключей
		/// <summary>
		///   Цитологическое исследование ()
		/// </summary>
		public const string pEhrRus20A5U0BDTP = "EhrRus20A5U0BDTP";
		/// <summary>
		///   Гистология ()
		/// </summary>
		public const string pEhrRus66GI5L9389 = "EhrRus66GI5L9389";
		/// <summary>
		///   Результаты цитологического исследования ()
		/// </summary>
		public const string pEhrRusCor8jl3lbh = "EhrRusCor8jl3lbh";
		/// <summary>
		///   цитологического исследования ()
		/// </summary>
		public const string pCdaOnkoCytologyResearchProtocol = "CdaOnkoCytologyResearchProtocol";

		#endregion
		/// <summary>
		///   Результаты цитологического исследования
		/// </summary>
		public const string ObjectDescription = "Результаты цитологического исследования";
		
		/// <summary>
		///   Сущностное имя
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_RESMOR";

		#region Конструкторы
		///<summary>
		///  Конструктор
		///</summary>
		public CDA_ONKO_SECTION_RESMOR()
			: base (_Entity)
		{
		}

		/// <summary>
		///   Конструктор
		/// </summary>
		/// <param name="DataName">Сущностное имя</param>
		protected CDA_ONKO_SECTION_RESMOR(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		///   Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <param name="pkValue">Первичный ключ. Если pkValue is DBNull.Value, то создается новый объект, иначе загрузка из БД.</param>
		protected CDA_ONKO_SECTION_RESMOR(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		/// <param name="info">Данные сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_ONKO_SECTION_RESMOR(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		///<summary>
		///  Создать экземпляр объекта сущности
		///</summary>
		///<param name="od">Описание объекта</param>
		///<param name="apartment">Квартира, в которой создается объект</param>
		///<param name="pkValue">Первичный ключ. Если pkValue is DBNull.Value, то создается новый объект, иначе загрузка из БД.</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class. The casts in GetInstance assume that objects created
			// for entity _Entity are CDA_ONKO_SECTION_RESMOR.
			return new CDA_ONKO_SECTION_RESMOR(od, apartment, pkValue);
		}
		///<summary>
		///  Создать экземпляр объекта сущности
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so an object created under a
			// derived entity name keeps that name.
			return new CDA_ONKO_SECTION_RESMOR(DataName);
		}
		#endregion

		#region Атрибуты
		#region CytogramResult
		/// <summary>
		///   Цитограмма: результаты
		/// </summary>
		public StringField CytogramResult
		{
			// Every field accessor looks up Fields by the attribute-name constant and casts the
			// result. Changing a constant's value changes the key looked up, and changing the
			// field type makes the cast throw InvalidCastException on first access.
			get { return (StringField)Fields[aCytogramResult]; }
		}
		#endregion
		#region CytogramWithoutFeatures
		/// <summary>
		///   Цитограмма: без особенностей
		/// </summary>
		public StringField CytogramWithoutFeatures
		{
			get { return (StringField)Fields[aCytogramWithoutFeatures]; }
		}
		#endregion
		#region CytogramDescription
		/// <summary>
		///   Цитограмма: характеристика
		/// </summary>
		public StringField CytogramDescription
		{
			get { return (StringField)Fields[aCytogramDescription]; }
		}
		#endregion
		#region CytogramDegreeManifest
		/// <summary>
		///   Цитограмма: степень выраженности
		/// </summary>
		public StringField CytogramDegreeManifest
		{
			get { return (StringField)Fields[aCytogramDegreeManifest]; }
		}
		#endregion
		#region CytogramEtiologicalFactor
		/// <summary>
		///   Цитограмма: этиологический фактор
		/// </summary>
		public StringField CytogramEtiologicalFactor
		{
			get { return (StringField)Fields[aCytogramEtiologicalFactor]; }
		}
		#endregion
		#region CytogramOtherConclusions
		/// <summary>
		///   Цитограмма: другие заключения
		/// </summary>
		public StringField CytogramOtherConclusions
		{
			get { return (StringField)Fields[aCytogramOtherConclusions]; }
		}
		#endregion
		#region CytogramAddition
		/// <summary>
		///   Цитограмма: дополнение
		/// </summary>
		public StringField CytogramAddition
		{
			get { return (StringField)Fields[aCytogramAddition]; }
		}
		#endregion
		#region CdaOnkoSectionResmorID
		/// <summary>
		///   Идентификатор записи
		/// </summary>
		public GuidField CdaOnkoSectionResmorID
		{
			// The record key is a GUID field, unlike the text fields above. The
			// GetInstance(object) overload takes the primary key.
			get { return (GuidField)Fields[aCdaOnkoSectionResmorID]; }
		}
		#endregion
		#endregion

		#region Внешние ключи 
		#region EhrRus20A5U0BDTP
		/// <summary>
		///   Цитологическое исследование ()
		/// </summary>
		public EHR.Entities.EHR_RUS_20A5U0BDTP EhrRus20A5U0BDTP
		{
			get
			{
				// The link getters read the field's Value rather than the field itself, so they
				// return the linked entity object. A null Value gives null, and an object of
				// another entity type throws InvalidCastException.
				return (EHR.Entities.EHR_RUS_20A5U0BDTP)Fields[pEhrRus20A5U0BDTP].Value;
			}
			set
			{
				// This class overrides neither GetRequiredAttributes nor InternalValidate. A
				// record with none of its four parent links set passes this class's own checks.
				Fields[pEhrRus20A5U0BDTP].Value = value;
			}
		}
		#endregion
		#region EhrRus66GI5L9389
		/// <summary>
		///   Гистология ()
		/// </summary>
		public EHR.Entities.EHR_RUS_66GI5L9389 EhrRus66GI5L9389
		{
			get
			{
				return (EHR.Entities.EHR_RUS_66GI5L9389)Fields[pEhrRus66GI5L9389].Value;
			}
			set
			{
				Fields[pEhrRus66GI5L9389].Value = value;
			}
		}
		#endregion
		#region EhrRusCor8jl3lbh
		/// <summary>
		///   Результаты цитологического исследования ()
		/// </summary>
		public EHR.Entities.EHR_RUS_COR8JL3LBH EhrRusCor8jl3lbh
		{
			get
			{
				return (EHR.Entities.EHR_RUS_COR8JL3LBH)Fields[pEhrRusCor8jl3lbh].Value;
			}
			set
			{
				Fields[pEhrRusCor8jl3lbh].Value = value;
			}
		}
		#endregion
		#region CdaOnkoCytologyResearchProtocol
		/// <summary>
		///   цитологического исследования ()
		/// </summary>
		public CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL CdaOnkoCytologyResearchProtocol
		{
			get
			{
				return (CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)Fields[pCdaOnkoCytologyResearchProtocol].Value;
			}
			set
			{
				Fields[pCdaOnkoCytologyResearchProtocol].Value = value;
			}
		}
		#endregion
		#endregion

		#region Структуры данных
		#region Get-Методы объекта данных
		#region GetInstance
		/// <summary>
		///   Результаты цитологического исследования
		/// </summary>
		/// <param name="isNew">Признак того, что сущность создается для новой записи</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <returns>Экземпляр сущности</returns>
		public static CDA_ONKO_SECTION_RESMOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used; with one, the object is
			// created through that apartment.
			if (apartment == null)
			{
				// GetInstance() with no arguments binds to this overload with isNew = true,
				// because primaryKey in the other overload has no default.
				return (CDA_ONKO_SECTION_RESMOR)BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_ONKO_SECTION_RESMOR)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		///   Результаты цитологического исследования
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <returns>Экземпляр сущности</returns>
		public static CDA_ONKO_SECTION_RESMOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) binds here, because null cannot convert to bool, and passes a null
			// key. A bool held in an object-typed variable also lands here and is used as a key.
			if (apartment == null)
			{
				return (CDA_ONKO_SECTION_RESMOR)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_ONKO_SECTION_RESMOR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#endregion
		#endregion

		#region Declarations
		#region StepInfos
		/// <summary>
		/// Цитограмма: результаты
		/// </summary>
		public static readonly StepString siaCytogramResult = new StepString(aCytogramResult);
		/// <summary>
		/// Цитограмма: без особенностей
		/// </summary>
		public static readonly StepString siaCytogramWithoutFeatures = new StepString(aCytogramWithoutFeatures);
		/// <summary>
		/// Цитограмма: характеристика
		/// </summary>
		public static readonly StepString siaCytogramDescription = new StepString(aCytogramDescription);
		/// <summary>
		/// Цитограмма: степень выраженности
		/// </summary>
		public static readonly StepString siaCytogramDegreeManifest = new StepString(aCytogramDegreeManifest);
		/// <summary>
		/// Цитограмма: этиологический фактор
		/// </summary>
		public static readonly StepString siaCytogramEtiologicalFactor = new StepString(aCytogramEtiologicalFactor);
		/// <summary>
		/// Цитограмма: другие заключения
		/// </summary>
		public static readonly StepString siaCytogramOtherConclusions = new StepString(aCytogramOtherConclusions);
		/// <summary>
		/// Цитограмма: дополнение
		/// </summary>
		public static readonly StepString siaCytogramAddition = new StepString(aCytogramAddition);
		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionResmorID = new StepString(aCdaOnkoSectionResmorID);
		/// <summary>
		/// Цитологическое исследование
		/// </summary>
		public static readonly StepString sipEhrRus20A5U0BDTP = new StepString(pEhrRus20A5U0BDTP);
		/// <summary>
		/// Гистология
		/// </summary>
		public static readonly StepString sipEhrRus66GI5L9389 = new StepString(pEhrRus66GI5L9389);
		/// <summary>
		/// Результаты цитологического исследования
		/// </summary>
		public static readonly StepString sipEhrRusCor8jl3lbh = new StepString(pEhrRusCor8jl3lbh);
		/// <summary>
		/// цитологического исследования
		/// </summary>
		public static readonly StepString sipCdaOnkoCytologyResearchProtocol = new StepString(pCdaOnkoCytologyResearchProtocol);

		#endregion
		#endregion
	}
}
