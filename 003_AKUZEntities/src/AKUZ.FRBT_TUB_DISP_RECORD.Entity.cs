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
	/// Запись о постановке на учет в сведениях о диспансерном наблюдении ФРБТ
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_RECORD : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public const string aFrbtTubDispRecordID = "FrbtTubDispRecordID";

		/// <summary>
		/// Дата постановки на учет
		/// </summary>
		public const string aInDate = "InDate";

		/// <summary>
		/// (ОГРН) МО регистрации события
		/// </summary>
		public const string aInMoOid = "InMoOid";

		/// <summary>
		/// Тубдиспансер/противотуберкулезный диспансер
		/// </summary>
		public const string chInTubDeptId = "InTubDeptId";

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public const string pFrbtTubDisp = "FrbtTubDisp";

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public const string pInMoOidAsMdr308 = "InMoOidAsMdr308";

		/// <summary>
		/// Явки в записи дисп.наблюдения ФРБТ
		/// </summary>
		public const string cFrbtTubDispVisits = "FrbtTubDispVisits";

		/// <summary>
		/// Описание прикладного объекта
		/// </summary>
		public const string ObjectDescription = @"Запись о постановке на учет в сведениях о диспансерном наблюдении ФРБТ";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_RECORD";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_DISP_RECORD() : base(_Entity) { }

		/// <param name="DataName">Имя сущности</param>
		protected FRBT_TUB_DISP_RECORD(string DataName) : base(DataName) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		protected FRBT_TUB_DISP_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <param name="info">Информация о сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected FRBT_TUB_DISP_RECORD(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this concrete type. The casts in GetInstance throw InvalidCastException
			// for any other type.
			return new FRBT_TUB_DISP_RECORD(od, apartment, pkValue);
		}

		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, not _Entity, so an object built under another entity
			// name keeps it.
			return new FRBT_TUB_DISP_RECORD(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public GuidField FrbtTubDispRecordID
		{
			get
			{
				return (GuidField)this.Fields[aFrbtTubDispRecordID];
			}
		}

		/// <summary>
		/// Дата постановки на учет
		/// </summary>
		public DateTimeField InDate
		{
			get
			{
				// The registration date. Nothing in this class compares it with the visit dates
				// held in FrbtTubDispVisits.
				return (DateTimeField)this.Fields[aInDate];
			}
		}

		/// <summary>
		/// (ОГРН) МО регистрации события
		/// </summary>
		public StringField InMoOid
		{
			get
			{
				// The string code of the medical organization, held apart from the InMoOidAsMdr308
				// reference. Neither accessor copies one into the other.
				return (StringField)this.Fields[aInMoOid];
			}
		}

		/// <summary>
		/// Тубдиспансер/противотуберкулезный диспансер
		/// </summary>
		public ChoiceField InTubDeptId
		{
			get
			{
				// Expected values are the _InTubDeptId constants 1 to 4. This accessor does not
				// reject other numbers.
				return (ChoiceField)this.Fields[chInTubDeptId];
			}
		}

		#endregion Поля

		#region Указатели

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public FRBT_TUB_DISP FrbtTubDisp
		{
			get
			{
				// Returns null when no parent record is set, since a cast of null to a class type
				// does not throw.
				return (FRBT_TUB_DISP)this.Fields[pFrbtTubDisp].Value;
			}
			set
			{
				// Replaces the parent reference with the value given, null included, and does no
				// validation.
				this.Fields[pFrbtTubDisp].Value = value;
			}
		}

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public EHR_RUS_MDR308 InMoOidAsMdr308
		{
			get
			{
				// Reads only the reference field. A value in InMoOid alone leaves this null until
				// the reference itself is set.
				return (EHR_RUS_MDR308)this.Fields[pInMoOidAsMdr308].Value;
			}
			set
			{
				this.Fields[pInMoOidAsMdr308].Value = value;
			}
		}

		#endregion Указатели

		#region Дочерние объекты

		/// <summary>
		/// Явки в записи дисп.наблюдения ФРБТ
		/// </summary>
		public ChildList FrbtTubDispVisits
		{
			get
			{
				// Each visit links back to its registration through
				// FRBT_TUB_DISP_VISIT.FrbtTubDispRecord. The list is read from Fields and never
				// replaced here.
				return (ChildList)this.Fields[cFrbtTubDispVisits];
			}
		}

		#endregion Дочерние объекты

		#region static

		/// <param name="isNew">Признак создания новой записи (true) или удаления существующей записи (false)</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments resolves here, because the key overload has no
			// default for primaryKey.
			if(apartment == null)
				return (FRBT_TUB_DISP_RECORD)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_DISP_RECORD)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment falls back to the base factory. A given apartment loads the object
			// through that container.
			if(apartment == null)
				return (FRBT_TUB_DISP_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_DISP_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}

		#region _Attributes

		/// <summary>
		/// Тубдиспансер/противотуберкулезный диспансер
		/// </summary>
		public static class _InTubDeptId
		{
			/// <summary>
			/// Тубдиспансер
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Противотуберкулезный диспансер
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Филиал в образовательной организации высшего образования
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Филиал в учреждении УИС
			/// </summary>
			public const int _4 = 4;


		} // _InTubDeptId

		#endregion _Attributes

		#endregion static

		#region StepInfo

		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString siaFrbtTubDispRecordID = new StepString(aFrbtTubDispRecordID);

		/// <summary>
		/// Дата постановки на учет
		/// </summary>
		public static readonly StepString siaInDate = new StepString(aInDate);

		/// <summary>
		/// (ОГРН) МО регистрации события
		/// </summary>
		public static readonly StepString siaInMoOid = new StepString(aInMoOid);

		/// <summary>
		/// Тубдиспансер/противотуберкулезный диспансер
		/// </summary>
		public new static readonly StepString sichInTubDeptId = new StepString(chInTubDeptId);

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString sipFrbtTubDisp = new StepString(pFrbtTubDisp);

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public static readonly StepString sipInMoOidAsMdr308 = new StepString(pInMoOidAsMdr308);

		/// <summary>
		/// Явки в записи дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString sicFrbtTubDispVisits = new StepString(cFrbtTubDispVisits);

		#endregion StepInfo

	} // FRBT_TUB_DISP_RECORD

} // AKUZ.Entities
