using System; 
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Common; 
using PriteTra.Common.Collections; 
using PriteTra.Common.Fields; 
using PriteTra.Description; 
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.SDProcessing;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Явка в карте диспансерного наблюдения ФРБТ
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_VISIT : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор явки диспансерного наблюдения ФРБТ
		/// </summary>
		public const string aFrbtTubDispVisitID = "FrbtTubDispVisitID";

		/// <summary>
		/// Плановая дата явки
		/// </summary>
		public const string aDatePlan = "DatePlan";

		/// <summary>
		/// Фактическая дата явки
		/// </summary>
		public const string aDateFact = "DateFact";

		/// <summary>
		/// Примечание
		/// </summary>
		public const string aNote = "Note";

		/// <summary>
		/// Код МКБ оценки состояния
		/// </summary>
		public const string aMkbCode = "MkbCode";

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public const string pFrbtTubDispRecord = "FrbtTubDispRecord";

		/// <summary>
		/// МКБ оценки состояния
		/// </summary>
		public const string pMkbCodeAsMkb308 = "MkbCodeAsMkb308";

		/// <summary>
		/// Форма оказания ТБ МП
		/// </summary>
		public const string pTubClinicFormId = "TubClinicFormId";

		/// <summary>
		/// Порядок медосмотра в ТБУ
		/// </summary>
		public const string pTubLocationId = "TubLocationId";

		/// <summary>
		/// Диспансерная группа
		/// </summary>
		public const string pDispGroupId = "DispGroupId";

		/// <summary>
		/// Сведения о фазах в карте диспансерного наблюдения ФРБТ
		/// </summary>
		public const string cFrbtTubDispVisitPhases = "FrbtTubDispVisitPhases";

		/// <summary>
		/// Рекомендации в явке карты диспансерного наблюдения ФРБТ
		/// </summary>
		public const string cFrbtTubDispVisitRecoms = "FrbtTubDispVisitRecoms";

		/// <summary>
		/// Осложнения в явке карты диспансерного наблюдения ФРБТ
		/// </summary>
		public const string cFrbtTubDispVisitCompls = "FrbtTubDispVisitCompls";

		/// <summary>
		/// Описание прикладного объекта
		/// </summary>
		public const string ObjectDescription = @"Явка в карте диспансерного наблюдения ФРБТ";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_VISIT";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_DISP_VISIT() : base(_Entity) { }

		/// <param name="DataName">Имя сущности</param>
		protected FRBT_TUB_DISP_VISIT(string DataName) : base(DataName) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		protected FRBT_TUB_DISP_VISIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <param name="info">Информация о сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected FRBT_TUB_DISP_VISIT(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Constructs this visit type so the casts in both GetInstance overloads succeed.
			return new FRBT_TUB_DISP_VISIT(od, apartment, pkValue);
		}

		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject()
		{
			// Uses the instance's DataName rather than _Entity, so an object created under another
			// name keeps it.
			return new FRBT_TUB_DISP_VISIT(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор явки диспансерного наблюдения ФРБТ
		/// </summary>
		public GuidField FrbtTubDispVisitID
		{
			get
			{
				return (GuidField)this.Fields[aFrbtTubDispVisitID];
			}
		}

		/// <summary>
		/// Плановая дата явки
		/// </summary>
		public DateTimeField DatePlan
		{
			get
			{
				// The planned visit date is stored apart from DateFact. Neither accessor compares
				// or derives one from the other.
				return (DateTimeField)this.Fields[aDatePlan];
			}
		}

		/// <summary>
		/// Фактическая дата явки
		/// </summary>
		public DateTimeField DateFact
		{
			get
			{
				// The actual visit date. It is a separate field, so setting it leaves DatePlan
				// unchanged.
				return (DateTimeField)this.Fields[aDateFact];
			}
		}

		/// <summary>
		/// Примечание
		/// </summary>
		public StringField Note
		{
			get
			{
				return (StringField)this.Fields[aNote];
			}
		}

		/// <summary>
		/// Код МКБ оценки состояния
		/// </summary>
		public StringField MkbCode
		{
			get
			{
				// Plain string form of the diagnosis code. It is not kept in step with
				// MkbCodeAsMkb308 by these accessors.
				return (StringField)this.Fields[aMkbCode];
			}
		}

		#endregion Поля

		#region Указатели

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public FRBT_TUB_DISP_RECORD FrbtTubDispRecord
		{
			get
			{
				// The parent registration, or null when unset. The record's FrbtTubDispVisits list
				// holds visits of this type.
				return (FRBT_TUB_DISP_RECORD)this.Fields[pFrbtTubDispRecord].Value;
			}
			set
			{
				// Sets only this reference. Nothing here adds the visit to the new record's child
				// list or removes it from the old one.
				this.Fields[pFrbtTubDispRecord].Value = value;
			}
		}

		/// <summary>
		/// МКБ оценки состояния
		/// </summary>
		public EHR_RUS_MKB308 MkbCodeAsMkb308
		{
			get
			{
				// The diagnosis reference, or null when unset. Reading it never consults the
				// MkbCode string.
				return (EHR_RUS_MKB308)this.Fields[pMkbCodeAsMkb308].Value;
			}
			set
			{
				// Writing the reference leaves MkbCode as it was.
				this.Fields[pMkbCodeAsMkb308].Value = value;
			}
		}

		/// <summary>
		/// Форма оказания ТБ МП
		/// </summary>
		public EHR_RUS_COEHTUJ36Q TubClinicFormId
		{
			get
			{
				// Null if no form of care is chosen, because casting an unset value yields null.
				return (EHR_RUS_COEHTUJ36Q)this.Fields[pTubClinicFormId].Value;
			}
			set
			{
				this.Fields[pTubClinicFormId].Value = value;
			}
		}

		/// <summary>
		/// Порядок медосмотра в ТБУ
		/// </summary>
		public EHR_RUS_TE628D99OP TubLocationId
		{
			get
			{
				// Null when unset.
				return (EHR_RUS_TE628D99OP)this.Fields[pTubLocationId].Value;
			}
			set
			{
				this.Fields[pTubLocationId].Value = value;
			}
		}

		/// <summary>
		/// Диспансерная группа
		/// </summary>
		public EHR_RUS_FO7KEQ1PGQ DispGroupId
		{
			get
			{
				// Null when no dispensary group is set. The setter below accepts null too.
				return (EHR_RUS_FO7KEQ1PGQ)this.Fields[pDispGroupId].Value;
			}
			set
			{
				this.Fields[pDispGroupId].Value = value;
			}
		}

		#endregion Указатели

		#region Дочерние объекты

		/// <summary>
		/// Сведения о фазах в карте диспансерного наблюдения ФРБТ
		/// </summary>
		public ChildList FrbtTubDispVisitPhases
		{
			get
			{
				// A framework-held list read from Fields. It can be changed through the returned
				// object but never replaced here.
				return (ChildList)this.Fields[cFrbtTubDispVisitPhases];
			}
		}

		/// <summary>
		/// Рекомендации в явке карты диспансерного наблюдения ФРБТ
		/// </summary>
		public ChildList FrbtTubDispVisitRecoms
		{
			get
			{
				return (ChildList)this.Fields[cFrbtTubDispVisitRecoms];
			}
		}

		/// <summary>
		/// Осложнения в явке карты диспансерного наблюдения ФРБТ
		/// </summary>
		public ChildList FrbtTubDispVisitCompls
		{
			get
			{
				// Each entry links back through FRBT_TUB_DISP_VISIT_COMPL.FrbtTubDispVisit.
				return (ChildList)this.Fields[cFrbtTubDispVisitCompls];
			}
		}

		#endregion Дочерние объекты

		#region static

		/// <param name="isNew">Признак создания новой записи (true) или удаления существующей записи (false)</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_VISIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a container the visit is created in it. Without one the base factory creates
			// it.
			if(apartment == null)
				return (FRBT_TUB_DISP_VISIT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_DISP_VISIT)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_VISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool key binds to the isNew overload, so pass it as object to look it up by key.
			if(apartment == null)
				return (FRBT_TUB_DISP_VISIT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_DISP_VISIT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion static

		#region StepInfo

		/// <summary>
		/// Идентификатор явки диспансерного наблюдения ФРБТ
		/// </summary>
		public static readonly StepString siaFrbtTubDispVisitID = new StepString(aFrbtTubDispVisitID);

		/// <summary>
		/// Плановая дата явки
		/// </summary>
		public static readonly StepString siaDatePlan = new StepString(aDatePlan);

		/// <summary>
		/// Фактическая дата явки
		/// </summary>
		public static readonly StepString siaDateFact = new StepString(aDateFact);

		/// <summary>
		/// Примечание
		/// </summary>
		public static readonly StepString siaNote = new StepString(aNote);

		/// <summary>
		/// Код МКБ оценки состояния
		/// </summary>
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString sipFrbtTubDispRecord = new StepString(pFrbtTubDispRecord);

		/// <summary>
		/// МКБ оценки состояния
		/// </summary>
		public static readonly StepString sipMkbCodeAsMkb308 = new StepString(pMkbCodeAsMkb308);

		/// <summary>
		/// Форма оказания ТБ МП
		/// </summary>
		public static readonly StepString sipTubClinicFormId = new StepString(pTubClinicFormId);

		/// <summary>
		/// Порядок медосмотра в ТБУ
		/// </summary>
		public static readonly StepString sipTubLocationId = new StepString(pTubLocationId);

		/// <summary>
		/// Диспансерная группа
		/// </summary>
		public static readonly StepString sipDispGroupId = new StepString(pDispGroupId);

		/// <summary>
		/// Сведения о фазах в карте диспансерного наблюдения ФРБТ
		/// </summary>
		public static readonly StepString sicFrbtTubDispVisitPhases = new StepString(cFrbtTubDispVisitPhases);

		/// <summary>
		/// Рекомендации в явке карты диспансерного наблюдения ФРБТ
		/// </summary>
		public static readonly StepString sicFrbtTubDispVisitRecoms = new StepString(cFrbtTubDispVisitRecoms);

		/// <summary>
		/// Осложнения в явке карты диспансерного наблюдения ФРБТ
		/// </summary>
		public static readonly StepString sicFrbtTubDispVisitCompls = new StepString(cFrbtTubDispVisitCompls);

		#endregion StepInfo

	} // FRBT_TUB_DISP_VISIT

} // AKUZ.Entities
