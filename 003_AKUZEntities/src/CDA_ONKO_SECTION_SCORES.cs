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
	///   Объективизированная оценка состояния больного
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_SCORES : AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		///   Значение
		/// </summary>
		public const string aVLI = "VLI";
		/// <summary>
		///   Баллы
		/// </summary>
		public const string aPoints = "Points";
		/// <summary>
		///   Описание
		/// </summary>
		public const string aDescription = "Description";
		/// <summary>
		///   Идентификатор записи
		/// </summary>
		public const string aCdaOnkoSectionScoresID = "CdaOnkoSectionScoresID";
		/// <summary>
		///   Шкала
		/// </summary>
		public const string chScale = "Scale";
		#endregion
		#region Имена внешних ключей
		/// <summary>
		///   шкале КЛИМЕНТС ()
		/// </summary>
		public const string pEhrRusGrpl9dnvg8 = "EhrRusGrpl9dnvg8";
		/// <summary>
		///   Шкала риска переломов Ламет I ()
		/// </summary>
		public const string pEhrRusS34V9KPD7G = "EhrRusS34V9KPD7G";
		/// <summary>
		///   ю ()
		/// </summary>
		public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
		/// <summary>
		///   Объективизированная оценка состояния больного ()
		/// </summary>
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";

		#endregion
		/// <summary>
		///   Объективизированная оценка состояния больного
		/// </summary>
		public const string ObjectDescription = "Объективизированная оценка состояния больного";
		
		/// <summary>
		///   Сущностное имя
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_SCORES";

		#region Конструкторы
		///<summary>
		///  Конструктор
		///</summary>
		public CDA_ONKO_SECTION_SCORES()
			: base (_Entity)
		{
		}

		/// <summary>
		///   Конструктор
		/// </summary>
		/// <param name="DataName">Сущностное имя</param>
		protected CDA_ONKO_SECTION_SCORES(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		///   Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <param name="pkValue">Первичный ключ. Если pkValue is DBNull.Value, то создается новый объект, иначе загрузка из БД.</param>
		protected CDA_ONKO_SECTION_SCORES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		/// <param name="info">Данные сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_ONKO_SECTION_SCORES(SerializationInfo info, StreamingContext context): base(info, context)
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
			// entity _Entity are CDA_ONKO_SECTION_SCORES.
			return new CDA_ONKO_SECTION_SCORES(od, apartment, pkValue);
		}
		///<summary>
		///  Создать экземпляр объекта сущности
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so a derived entity name is
			// kept.
			return new CDA_ONKO_SECTION_SCORES(DataName);
		}
		#endregion

		#region Атрибуты
		#region VLI
		/// <summary>
		///   Значение
		/// </summary>
		public DecimalField VLI
		{
			// Value is a decimal while Points is an integer. They are separate fields, and nothing
			// here derives one from the other.
			get { return (DecimalField)Fields[aVLI]; }
		}
		#endregion
		#region Points
		/// <summary>
		///   Баллы
		/// </summary>
		public IntField Points
		{
			get { return (IntField)Fields[aPoints]; }
		}
		#endregion
		#region Description
		/// <summary>
		///   Описание
		/// </summary>
		public StringField Description
		{
			get { return (StringField)Fields[aDescription]; }
		}
		#endregion
		#region CdaOnkoSectionScoresID
		/// <summary>
		///   Идентификатор записи
		/// </summary>
		public GuidField CdaOnkoSectionScoresID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionScoresID]; }
		}
		#endregion
		#region Scale
		/// <summary>
		///   Шкала
		/// </summary>
		public ChoiceField Scale
		{
			// Holds one of the _Scale constants, 0, 1 or 2. This class adds no range check of its
			// own.
			get { return (ChoiceField)Fields[chScale]; }
		}
		#endregion
		#endregion

		#region Внешние ключи 
		#region EhrRusGrpl9dnvg8
		/// <summary>
		///   шкале КЛИМЕНТС ()
		/// </summary>
		public EHR.Entities.EHR_RUS_GRPL9DNVG8 EhrRusGrpl9dnvg8
		{
			get
			{
				// Casts the stored Value. Null stays null, and an object of another entity type
				// throws InvalidCastException.
				return (EHR.Entities.EHR_RUS_GRPL9DNVG8)Fields[pEhrRusGrpl9dnvg8].Value;
			}
			set
			{
				Fields[pEhrRusGrpl9dnvg8].Value = value;
			}
		}
		#endregion
		#region EhrRusS34V9KPD7G
		/// <summary>
		///   Шкала риска переломов Ламет I ()
		/// </summary>
		public EHR.Entities.EHR_RUS_S34V9KPD7G EhrRusS34V9KPD7G
		{
			get
			{
				return (EHR.Entities.EHR_RUS_S34V9KPD7G)Fields[pEhrRusS34V9KPD7G].Value;
			}
			set
			{
				Fields[pEhrRusS34V9KPD7G].Value = value;
			}
		}
		#endregion
		#region CdaHospitalEpicris
		/// <summary>
		///    ю ()
		/// </summary>
		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
		{
			get
			{
				// InternalValidate relies on this getter returning null when no epicrisis is
				// linked.
				return (CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value;
			}
			set
			{
				Fields[pCdaHospitalEpicris].Value = value;
			}
		}
		#endregion
		#region CdaOnkoInpatientTreatment
		/// <summary>
		///   Объективизированная оценка состояния больного ()
		/// </summary>
		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get
			{
				return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value;
			}
			set
			{
				Fields[pCdaOnkoInpatientTreatment].Value = value;
			}
		}
		#endregion
		#endregion

		#region Структуры данных
		#region Get-Методы объекта данных
		#region GetInstance
		/// <summary>
		///   Объективизированная оценка состояния больного
		/// </summary>
		/// <param name="isNew">Признак того, что сущность создается для новой записи</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <returns>Экземпляр сущности</returns>
		public static CDA_ONKO_SECTION_SCORES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_ONKO_SECTION_SCORES)BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_ONKO_SECTION_SCORES)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		///   Объективизированная оценка состояния больного
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира, в которой создается объект</param>
		/// <returns>Экземпляр сущности</returns>
		public static CDA_ONKO_SECTION_SCORES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_ONKO_SECTION_SCORES)BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_ONKO_SECTION_SCORES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Initialize
		/// <summary>
		/// Инициализация дополнительных полей
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first, so the Scale default is applied after whatever the
			// base sets.
			base.Initialize();
			// A new record starts at _Scale._0. A record where no scale was chosen therefore still
			// reads as 0, not empty.
			Scale.Value = _Scale._0;
		}
		#endregion
		#region GetRequiredAttributes
		/// <summary>
		/// Получить обязательные атрибуты
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base set is kept, and the parent links are added to it.
			PathsCollection attrs = base.GetRequiredAttributes(context);
			// The parent links are added only for a validation context.
			if (context is ValidationContext)
			{
				// Both parent links are reported as required attributes during validation.
				attrs.Add(sipCdaHospitalEpicris);
				attrs.Add(sipCdaOnkoInpatientTreatment);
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
			// Base errors come first, and the parent-link check is added to the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// At least one of the two parent documents must be linked. Both set is accepted, and
			// neither set gives exactly one error.
			if (CdaHospitalEpicris == null && CdaOnkoInpatientTreatment == null)
			{
				// The error is keyed to sipCdaHospitalEpicris only, even though linking the
				// inpatient treatment instead would also satisfy the rule.
				result[this,sipCdaHospitalEpicris] = "Отсутствует привязка к документу";
			}
			return result;
		}
		#endregion
		#endregion
		#endregion

		#region Declarations
		#region StepInfos
		/// <summary>
		/// Значение
		/// </summary>
		public static readonly StepString siaVLI = new StepString(aVLI);
		/// <summary>
		/// Баллы
		/// </summary>
		public static readonly StepString siaPoints = new StepString(aPoints);
		/// <summary>
		/// Описание
		/// </summary>
		public static readonly StepString siaDescription = new StepString(aDescription);
		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionScoresID = new StepString(aCdaOnkoSectionScoresID);
		/// <summary>
		/// Шкала
		/// </summary>
		public static readonly StepString sichScale = new StepString(chScale);
		/// <summary>
		/// шкале КЛИМЕНТС
		/// </summary>
		public static readonly StepString sipEhrRusGrpl9dnvg8 = new StepString(pEhrRusGrpl9dnvg8);
		/// <summary>
		/// Шкала риска переломов Ламет I
		/// </summary>
		public static readonly StepString sipEhrRusS34V9KPD7G = new StepString(pEhrRusS34V9KPD7G);
		/// <summary>
		/// ю
		/// </summary>
		public static readonly StepString sipCdaHospitalEpicris = new StepString(pCdaHospitalEpicris);
		/// <summary>
		/// Объективизированная оценка состояния больного
		/// </summary>
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString(pCdaOnkoInpatientTreatment);

		#endregion
		#region Scale ChoiceEnum
		/// <summary>
		/// Шкала
		/// </summary>
		public static class _Scale
		{
			/// <summary>
			/// Климента
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Ламет I
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Ламет 2
			/// </summary>
			public const int _2 = 2;
		}
		#endregion
		#endregion
	}
}
