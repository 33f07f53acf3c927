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
	///   Медицинские услуги
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_SERVICES : AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		///   Идентификатор записи
		/// </summary>
		public const string aCdaOnkoSectionServicesID = "CdaOnkoSectionServicesID";
		#endregion
		#region Имена внешних ключей
		/// <summary>
		///   Эпикриз по результатам амбулаторного лечения в онкологии ()
		/// </summary>
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		/// <summary>
		///   цитологического исследования ()
		/// </summary>
		public const string pCdaOnkoCytologyResearchProtocol = "CdaOnkoCytologyResearchProtocol";

		#endregion
		#region Имена вложенных объектов
		/// <summary>
		///   Медицинскаяуслуга
		/// </summary>
		public const string cCdaOnkoServicess = "CdaOnkoServicess";
		#endregion
		/// <summary>
		///   Медицинские услуги
		/// </summary>
		public const string ObjectDescription = "Медицинские услуги";
		
		/// <summary>
		///   Сущностное имя
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_SERVICES";

		#region Конструкторы
		///<summary>
		///  Конструктор
		///</summary>
		public CDA_ONKO_SECTION_SERVICES()
			: base (_Entity)
		{
		}

		/// <summary>
		///   Конструктор
		/// </summary>
		/// <param name="DataName">Сущностное имя</param>
		protected CDA_ONKO_SECTION_SERVICES(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		///   Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <param name="pkValue">Первичный ключ. Если pkValue is DBNull.Value, то создается новый объект, иначе загрузка из БД.</param>
		protected CDA_ONKO_SECTION_SERVICES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		/// <param name="info">Данные сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_ONKO_SECTION_SERVICES(SerializationInfo info, StreamingContext context): base(info, context)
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
			// Returns this concrete class, because the casts in GetInstance assume objects of
			// entity _Entity are CDA_ONKO_SECTION_SERVICES.
			return new CDA_ONKO_SECTION_SERVICES(od, apartment, pkValue);
		}
		///<summary>
		///  Создать экземпляр объекта сущности
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so a derived entity name is
			// kept.
			return new CDA_ONKO_SECTION_SERVICES(DataName);
		}
		#endregion

		#region Атрибуты
		#region CdaOnkoSectionServicesID
		/// <summary>
		///   Идентификатор записи
		/// </summary>
		public GuidField CdaOnkoSectionServicesID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionServicesID]; }
		}
		#endregion
		#endregion

		#region Внешние ключи 
		#region CdaOnkoAmbulanceEpicrisis
		/// <summary>
		///   Эпикриз по результатам амбулаторного лечения в онкологии ()
		/// </summary>
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
		{
			get
			{
				return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value;
			}
			set
			{
				Fields[pCdaOnkoAmbulanceEpicrisis].Value = value;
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
				// Casts the stored Value. InternalValidate treats a null result as "no protocol
				// linked".
				return (CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)Fields[pCdaOnkoCytologyResearchProtocol].Value;
			}
			set
			{
				Fields[pCdaOnkoCytologyResearchProtocol].Value = value;
			}
		}
		#endregion
		#endregion

		#region Вложенные объекты
		#region CdaOnkoServicess
		/// <summary>
		///   Медицинскаяуслуга
		/// </summary>
		public ChildList CdaOnkoServicess
		{
			get
			{
				// This is the collection that InternalValidate counts and iterates and that
				// GetRequiredAttributes nests child requirements under.
				return (ChildList)Fields[cCdaOnkoServicess];
			}
		}
		#endregion
		#endregion

		#region Структуры данных
		#region Get-Методы объекта данных
		#region GetInstance
		/// <summary>
		///   Медицинские услуги
		/// </summary>
		/// <param name="isNew">Признак того, что сущность создается для новой записи</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <returns>Экземпляр сущности</returns>
		public static CDA_ONKO_SECTION_SERVICES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_ONKO_SECTION_SERVICES)BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_ONKO_SECTION_SERVICES)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		///   Медицинские услуги
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <returns>Экземпляр сущности</returns>
		public static CDA_ONKO_SECTION_SERVICES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_ONKO_SECTION_SERVICES)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_ONKO_SECTION_SERVICES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region GetRequiredAttributes
		/// <summary>
		/// Получить обязательные атрибуты
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attrs = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// The entity name string has to stay in step with CDA_ONKO_SERVICES, the type
				// InternalValidate casts children to.
				attrs.GetCollection(sicCdaOnkoServicess).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_SERVICES", context));
				// Both parent links are reported as required attributes during validation.
				attrs.Add(sipCdaOnkoAmbulanceEpicrisis);
				attrs.Add(sipCdaOnkoCytologyResearchProtocol);
			}
			return attrs;
		}
		#endregion
		#region InternalValidate
		/// <summary>
		/// Проверить значения атрибутов
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Коллекция ошибок</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and all further checks are added to the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// An empty list gives one required-field error on the list and skips child validation.
			// A non-empty list has each child validated instead.
			if (CdaOnkoServicess.Count == 0)
			{
				result[this, sicCdaOnkoServicess] = "Обязательное поле";
			}
			else
			{
				// Each item must be a CDA_ONKO_SERVICES, or the foreach cast throws
				// InvalidCastException.
				foreach (CDA_ONKO_SERVICES cdaOnkoServicess in CdaOnkoServicess)
				{
					result.Join(cdaOnkoServicess.Validate(context));
				}
			}
			// This check runs whether or not the list was empty, so both errors can be reported
			// together. Either the ambulatory epicrisis or the cytology protocol must be linked.
			if (CdaOnkoAmbulanceEpicrisis == null && CdaOnkoCytologyResearchProtocol == null)
			{
				// With neither parent linked, a single error is keyed to
				// sipCdaOnkoAmbulanceEpicrisis only.
				result[this,sipCdaOnkoAmbulanceEpicrisis] = "Отсутствует привязка к документу";
			}
			return result;
		}
		#endregion
		#endregion
		#endregion

		#region Declarations
		#region StepInfos
		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionServicesID = new StepString(aCdaOnkoSectionServicesID);
		/// <summary>
		/// Эпикриз по результатам амбулаторного лечения в онкологии
		/// </summary>
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString(pCdaOnkoAmbulanceEpicrisis);
		/// <summary>
		/// цитологического исследования
		/// </summary>
		public static readonly StepString sipCdaOnkoCytologyResearchProtocol = new StepString(pCdaOnkoCytologyResearchProtocol);
		/// <summary>
		/// Медицинскаяуслуга
		/// </summary>
		public static readonly StepString sicCdaOnkoServicess = new StepString(cCdaOnkoServicess);

		#endregion
		#endregion
	}
}
