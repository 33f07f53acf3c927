using System;


using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Personal drug need attached to a registry record; its per-drug quantities live in the
	/// FrvznRecordNeedSpecs child list. All state sits in the base Fields table under the key
	/// strings declared here, so each key must match the field name in the entity description
	/// exactly.
	/// </summary>
	[Serializable]
	public class FRVZN_RECORD_NEED : AKUZDataObject
	{
		#region Описание сущности

		/// <summary>
		///  Описание атрибута "Идентификатор потребности"
		///  Field "Identifier cons"
		/// </summary>
		public const string aFrvznRecordNeedID = "FrvznRecordNeedID";

		/// <summary>
		///  Описание атрибута "Основание отказа от ПЛП"
		///  Field "Reason refusal"
		/// </summary>
		public const string aRejectionReason = "RejectionReason";

//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  ссылки на связанные объекты                                                               /
//	/____________________________________________________________________________________________/
		/// <summary>
		///  Описание атрибута "Запись регистра ФРВЗН"
		///  Field "Reg record FRLV"
		/// </summary>
		public const string pFrvznRecord = "FrvznRecord";

		/// <summary>
		///  Описание атрибута "Идентификатор потребности"
		///  Field "Need ID"
		/// </summary>
		public const string pNosGroupId = "NosGroupId";

		/// <summary>
		///  Описание атрибута "Статус записи"
		///  Field "Status"
		/// </summary>
		public const string pStatusId = "StatusId";

		/// <summary>
		///  Описание атрибута "Статус потребности"
		///  Field "Status cons"
		/// </summary>
		public const string pNeedStatus = "NeedStatus";

		/// <summary>
		///  Описание атрибута "Стандарт лечения"
		///  Field "Standard treatment"
		/// </summary>
		public const string pStandardId = "StandardId";

		/// <summary>
		/// Key for the AppEvent reference; like the other keys it must match the stored field name,
		/// and sipAppEvent is built from it.
		/// </summary>
		public const string pAppEvent = "AppEvent";

//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  дочерние объекты                                                                          /
//	/____________________________________________________________________________________________/
		/// <summary>
		///  Описание атрибута "Потребности по лп в регистре ФРВЗН"
		///  Field "Cons lp reg FRVZN"
		/// </summary>
		public const string cFrvznRecordNeedSpecs = "FrvznRecordNeedSpecs";

		/// <summary>
		/// Human-readable entity name; the lookups in this class go through _Entity, not through
		/// this text.
		/// </summary>
		public const string ObjectDescription = "Персонифицированная потребность препаратов по ФРВЗН";
		/// <summary>
		/// Must stay identical to the literal passed to base in the public constructor, otherwise
		/// GetInstance and new FRVZN_RECORD_NEED() would address different entities.
		/// </summary>
		public const string _Entity = "AKUZ.FRVZN_RECORD_NEED";
		#endregion

		/// <summary>
		/// Fixes the data name to this entity; the protected overload lets another data name
		/// through instead.
		/// </summary>
		public FRVZN_RECORD_NEED()
			: base("AKUZ.FRVZN_RECORD_NEED") { }

		protected FRVZN_RECORD_NEED(string DataName)
			: base(DataName) { }

		protected FRVZN_RECORD_NEED(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Standard signature for ISerializable deserialization, needed because the type is marked
		/// Serializable; everything is handed to the base.
		/// </summary>
		protected FRVZN_RECORD_NEED(System.Runtime.Serialization.SerializationInfo info,
											System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }



		/// <summary>
		/// Factory the base calls to materialise a loaded or tracked object; returning this
		/// concrete type keeps the casts in GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVZN_RECORD_NEED(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a blank object under the current DataName rather than the fixed entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRVZN_RECORD_NEED(DataName);
		}

		#region Наборы атрибутов, вычислимых, и идущих только на чтение
		/// <summary>
		///  Идентификатор потребности
		/// </summary>
		public GuidField FrvznRecordNeedID
		{
			get { return ((GuidField)Fields[aFrvznRecordNeedID]); }
		}

		/// <summary>
		///  Основание отказа от ПЛП
		/// </summary>
		public StringField RejectionReason
		{
			get { return ((StringField)Fields[aRejectionReason]); }
		}
		#endregion

		#region Объекты, ссылающиеся на данный информационный объект
//	______________________________________________________________________________________________
//	/                                                                                            /
//	/  ссылки на связанные объекты                                                               /
//	/____________________________________________________________________________________________/
		#region Ссылочные объекты
		/// <summary>
		///  Запись регистра ФРВЗН
		/// </summary>
		public FRVZN_RECORD FrvznRecord
		{
			// обращение к связанному объекту
			get { 
				    // Explicit cast: an empty field yields null, but a value of another type
				    // throws InvalidCastException on read.
				    return (FRVZN_RECORD)(Fields[pFrvznRecord].Value); 
			    }
			set { 
				    Fields[pFrvznRecord].Value = value; 
			    }
		}
		
		/// <summary>
		///  Идентификатор потребности
		/// </summary>
		public EHR_RUS_PELRIVIO438 NosGroupId
		{
			// обращение к связанному объекту
			get { 
				    // Shares its label with aFrvznRecordNeedID; only the key strings tell the two
				    // apart.
				    return (EHR_RUS_PELRIVIO438)(Fields[pNosGroupId].Value); 
			    }
			set { 
				    Fields[pNosGroupId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Статус записи
		/// </summary>
		public EHR_RUS_K4UKARBVF0 StatusId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_K4UKARBVF0)(Fields[pStatusId].Value); 
			    }
			set { 
				    Fields[pStatusId].Value = value; 
			    }
		}
		
		/// <summary>
		///  Статус потребности
		/// </summary>
		public EHR_RUS_V4UAGCBPFU NeedStatus
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_V4UAGCBPFU)(Fields[pNeedStatus].Value); 
			    }
			set { 
				    Fields[pNeedStatus].Value = value; 
			    }
		}
		
		/// <summary>
		///  Стандарт лечения
		/// </summary>
		public EHR_RUS_STN80 StandardId
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_STN80)(Fields[pStandardId].Value); 
			    }
			set { 
				    Fields[pStandardId].Value = value; 
			    }
		}
		
		public EHR_RUS_PELRIVIO17 AppEvent
		{
			// обращение к связанному объекту
			get { 
				    return (EHR_RUS_PELRIVIO17)(Fields[pAppEvent].Value); 
			    }
			set { 
				    Fields[pAppEvent].Value = value; 
			    }
		}
		#endregion

		#region Коллекции зависимых объектов
		/// <summary>
		///  Потребности по лп в регистре ФРВЗН
		/// </summary>
		public ChildList FrvznRecordNeedSpecs
		{
			// The field object is itself the child list; each child points back here through
			// FRVZN_RECORD_NEED_SPEC.FrvznRecordNeed.
			get { return ((ChildList)(Fields[cFrvznRecordNeedSpecs])); }
		}
		#endregion
		#endregion

		#region Получение экземпляра объекта
		/// <param name="apartment">Контейнер отслеживания</param>
		public static FRVZN_RECORD_NEED GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from BaseObject directly; with one, the
			// tracking container supplies it. A call with no arguments binds to this overload and
			// asks for a new object.
			return (apartment == null) ?
				 (FRVZN_RECORD_NEED)BaseObject.GetInstance(_Entity, isNew)
			:
				 (FRVZN_RECORD_NEED)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контейнер отслеживания</param>
		public static FRVZN_RECORD_NEED GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A primary key held in a bool-typed expression binds to the isNew overload instead;
			// pass it as object to reach this one.
			return (apartment == null) ?
				 (FRVZN_RECORD_NEED)BaseObject.GetInstance(_Entity, primaryKey)
			:
				 (FRVZN_RECORD_NEED)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строки описания выражений для обращения к атрибутам
		/// <summary>
		///  Идентификатор потребности
		/// </summary>
		public static readonly StepString siaFrvznRecordNeedID = new StepString(aFrvznRecordNeedID);
    
		/// <summary>
		///  Основание отказа от ПЛП
		/// </summary>
		public static readonly StepString siaRejectionReason = new StepString(aRejectionReason);

		/// <summary>
		///  Запись регистра ФРВЗН
		/// </summary>
		public static readonly StepString sipFrvznRecord = new StepString(pFrvznRecord);
		/// <summary>
		///  Идентификатор потребности
		/// </summary>
		public static readonly StepString sipNosGroupId = new StepString(pNosGroupId);
		/// <summary>
		///  Статус записи
		/// </summary>
		public static readonly StepString sipStatusId = new StepString(pStatusId);
		/// <summary>
		///  Статус потребности
		/// </summary>
		public static readonly StepString sipNeedStatus = new StepString(pNeedStatus);
		/// <summary>
		///  Стандарт лечения
		/// </summary>
		public static readonly StepString sipStandardId = new StepString(pStandardId);
		/// <summary>
		/// Expression step for the AppEvent reference, built from the same key as the property.
		/// </summary>
		public static readonly StepString sipAppEvent = new StepString(pAppEvent);

		/// <summary>
		///  Потребности по лп в регистре ФРВЗН
		/// </summary>
		public static readonly StepString sicFrvznRecordNeedSpecs = new StepString(cFrvznRecordNeedSpecs);
		#endregion
	}
}
