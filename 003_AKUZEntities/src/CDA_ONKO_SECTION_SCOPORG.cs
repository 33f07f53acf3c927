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
	///   Цель направления и медицинская организация, куда направлен пациент
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_SCOPORG : AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		///   Идентификатор записи
		/// </summary>
		public const string aCdaOnkoSectionScoporgID = "CdaOnkoSectionScoporgID";
		#endregion
		#region Имена внешних ключей
		/// <summary>
		///   Цель обращения ()
		/// </summary>
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		/// <summary>
		///   Направленная организация ()
		/// </summary>
		public const string pLpuMainTo = "LpuMainTo";
		/// <summary>
		///   Маршрутизация к медицинской услуге ()
		/// </summary>
		public const string pCdaOnkoRouteToMedicalService = "CdaOnkoRouteToMedicalService";

		#endregion
		#region Имена вложенных объектов
		/// <summary>
		///   Связь с медицинской услугой
		/// </summary>
		public const string cCdaOnkoScoporgServiceLinks = "CdaOnkoScoporgServiceLinks";
		#endregion
		/// <summary>
		///   Цель направления и медицинская организация, куда направлен пациент
		/// </summary>
		public const string ObjectDescription = "Цель направления и медицинская организация, куда направлен пациент";
		
		/// <summary>
		///   Сущностное имя
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_SCOPORG";

		#region Конструкторы
		///<summary>
		///  Конструктор
		///</summary>
		public CDA_ONKO_SECTION_SCOPORG()
			: base (_Entity)
		{
		}

		/// <summary>
		///   Конструктор
		/// </summary>
		/// <param name="DataName">Сущностное имя</param>
		protected CDA_ONKO_SECTION_SCOPORG(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		///   Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <param name="pkValue">Первичный ключ. Если pkValue is DBNull.Value, то создается новый объект, иначе загрузка из БД.</param>
		protected CDA_ONKO_SECTION_SCOPORG(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		/// <param name="info">Данные сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_ONKO_SECTION_SCOPORG(SerializationInfo info, StreamingContext context): base(info, context)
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
			// entity _Entity are CDA_ONKO_SECTION_SCOPORG.
			return new CDA_ONKO_SECTION_SCOPORG(od, apartment, pkValue);
		}
		///<summary>
		///  Создать экземпляр объекта сущности
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so a derived entity name is
			// kept.
			return new CDA_ONKO_SECTION_SCOPORG(DataName);
		}
		#endregion

		#region Атрибуты
		#region CdaOnkoSectionScoporgID
		/// <summary>
		///   Идентификатор записи
		/// </summary>
		public GuidField CdaOnkoSectionScoporgID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionScoporgID]; }
		}
		#endregion
		#endregion

		#region Внешние ключи 
		#region EhrRusUfv619e3su
		/// <summary>
		///   Цель обращения ()
		/// </summary>
		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get
			{
				// Casts the stored Value. Null stays null, and an object of another entity type
				// throws InvalidCastException.
				return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value;
			}
			set
			{
				Fields[pEhrRusUfv619e3su].Value = value;
			}
		}
		#endregion
		#region LpuMainTo
		/// <summary>
		///   Направленная организация ()
		/// </summary>
		public LPU_MAIN LpuMainTo
		{
			get
			{
				// The target organisation link is not required by GetRequiredAttributes or
				// InternalValidate here, so it may be left unset.
				return (LPU_MAIN)Fields[pLpuMainTo].Value;
			}
			set
			{
				Fields[pLpuMainTo].Value = value;
			}
		}
		#endregion
		#region CdaOnkoRouteToMedicalService
		/// <summary>
		///   Маршрутизация к медицинской услуге ()
		/// </summary>
		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CdaOnkoRouteToMedicalService
		{
			get
			{
				return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE)Fields[pCdaOnkoRouteToMedicalService].Value;
			}
			set
			{
				Fields[pCdaOnkoRouteToMedicalService].Value = value;
			}
		}
		#endregion
		#endregion

		#region Вложенные объекты
		#region CdaOnkoScoporgServiceLinks
		/// <summary>
		///   Связь с медицинской услугой
		/// </summary>
		public ChildList CdaOnkoScoporgServiceLinks
		{
			get
			{
				// This is the collection that InternalValidate iterates and that
				// GetRequiredAttributes nests child requirements under. Both rely on the
				// cCdaOnkoScoporgServiceLinks key.
				return (ChildList)Fields[cCdaOnkoScoporgServiceLinks];
			}
		}
		#endregion
		#endregion

		#region Структуры данных
		#region Get-Методы объекта данных
		#region GetInstance
		/// <summary>
		///   Цель направления и медицинская организация, куда направлен пациент
		/// </summary>
		/// <param name="isNew">Признак того, что сущность создается для новой записи</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <returns>Экземпляр сущности</returns>
		public static CDA_ONKO_SECTION_SCOPORG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_ONKO_SECTION_SCOPORG)BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_ONKO_SECTION_SCOPORG)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		///   Цель направления и медицинская организация, куда направлен пациент
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <returns>Экземпляр сущности</returns>
		public static CDA_ONKO_SECTION_SCOPORG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_ONKO_SECTION_SCOPORG)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_ONKO_SECTION_SCOPORG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region GetRequiredAttributes
		/// <summary>
		/// Получить обязательные атрибуты
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set, so base requirements are kept and only additions are made.
			// None of the three parent links is made required here.
			PathsCollection attrs = base.GetRequiredAttributes(context);
			// Child requirements are added only for a validation context; other contexts get the
			// base set unchanged.
			if (context is ValidationContext)
			{
				// The service-link entity's required attributes are nested under the child-list
				// step. The entity name string has to stay in step with
				// CDA_ONKO_SCOPORG_SERVICE_LINK, the type InternalValidate casts children to.
				attrs.GetCollection(sicCdaOnkoScoporgServiceLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_SCOPORG_SERVICE_LINK", context));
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
			// Base errors come first, and child errors are merged into the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// An empty list raises no error here, unlike in CDA_ONKO_SECTION_SERVICES. Each item
			// must be a CDA_ONKO_SCOPORG_SERVICE_LINK, or the foreach cast throws
			// InvalidCastException.
			foreach (CDA_ONKO_SCOPORG_SERVICE_LINK cdaOnkoScoporgServiceLinks in CdaOnkoScoporgServiceLinks)
			{
				// Each child is validated with the caller's context, and its errors are joined, so
				// they are reported together with the parent's.
				result.Join(cdaOnkoScoporgServiceLinks.Validate(context));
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
		public static readonly StepString siaCdaOnkoSectionScoporgID = new StepString(aCdaOnkoSectionScoporgID);
		/// <summary>
		/// Цель обращения
		/// </summary>
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		/// <summary>
		/// Направленная организация
		/// </summary>
		public static readonly StepString sipLpuMainTo = new StepString(pLpuMainTo);
		/// <summary>
		/// Маршрутизация к медицинской услуге
		/// </summary>
		public static readonly StepString sipCdaOnkoRouteToMedicalService = new StepString(pCdaOnkoRouteToMedicalService);
		/// <summary>
		/// Связь с медицинской услугой
		/// </summary>
		public static readonly StepString sicCdaOnkoScoporgServiceLinks = new StepString(cCdaOnkoScoporgServiceLinks);

		#endregion
		#endregion
	}
}
