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
	/// Запись об иммунодиагностике в сведениях о диспансерном наблюдении ФРБТ
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_PROBE : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public const string aFrbtTubDispProbeID = "FrbtTubDispProbeID";

		/// <summary>
		/// Дата пробы
		/// </summary>
		public const string aProbeDate = "ProbeDate";

		/// <summary>
		/// Доза
		/// </summary>
		public const string aDosage = "Dosage";

		/// <summary>
		/// Размер папулы (мм2)
		/// </summary>
		public const string aPapuleSize = "PapuleSize";

		/// <summary>
		/// (ОГРН) МО, создавший регистр
		/// </summary>
		public const string aCreatorMoOid = "CreatorMoOid";

		/// <summary>
		/// Результат пробы
		/// </summary>
		public const string pProbeId = "ProbeId";

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public const string pCreatorMoOidAsMdr308 = "CreatorMoOidAsMdr308";

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public const string pFrbtTubDisp = "FrbtTubDisp";

		/// <summary>
		/// Описание прикладного объекта
		/// </summary>
		public const string ObjectDescription = @"Запись об иммунодиагностике в сведениях о диспансерном наблюдении ФРБТ";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_PROBE";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_DISP_PROBE() : base(_Entity) { }

		/// <param name="DataName">Имя сущности</param>
		protected FRBT_TUB_DISP_PROBE(string DataName) : base(DataName) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		protected FRBT_TUB_DISP_PROBE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <param name="info">Информация о сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected FRBT_TUB_DISP_PROBE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this concrete type for the given description, container and key, so the casts
			// in both GetInstance overloads hold for objects the framework creates.
			return new FRBT_TUB_DISP_PROBE(od, apartment, pkValue);
		}

		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity, so the new object keeps the
			// entity name this one was built with.
			return new FRBT_TUB_DISP_PROBE(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public GuidField FrbtTubDispProbeID
		{
			get
			{
				// Looked up by the aFrbtTubDispProbeID name; the cast throws InvalidCastException
				// if the stored field is not a GuidField.
				return (GuidField)this.Fields[aFrbtTubDispProbeID];
			}
		}

		/// <summary>
		/// Дата пробы
		/// </summary>
		public DateTimeField ProbeDate
		{
			get
			{
				return (DateTimeField)this.Fields[aProbeDate];
			}
		}

		/// <summary>
		/// Доза
		/// </summary>
		public IntField Dosage
		{
			get
			{
				return (IntField)this.Fields[aDosage];
			}
		}

		/// <summary>
		/// Размер папулы (мм2)
		/// </summary>
		public IntField PapuleSize
		{
			get
			{
				// Whole numbers only. Per the field description the unit is square millimetres, so
				// a 7.5 mm2 papule cannot be stored exactly.
				return (IntField)this.Fields[aPapuleSize];
			}
		}

		/// <summary>
		/// (ОГРН) МО, создавший регистр
		/// </summary>
		public StringField CreatorMoOid
		{
			get
			{
				return (StringField)this.Fields[aCreatorMoOid];
			}
		}

		#endregion Поля

		#region Указатели

		/// <summary>
		/// Результат пробы
		/// </summary>
		public EHR_RUS_2VQ9B7M6E5 ProbeId
		{
			get
			{
				// If the reference is unset, Value is null and the cast yields null without
				// throwing, so callers must check for null.
				return (EHR_RUS_2VQ9B7M6E5)this.Fields[pProbeId].Value;
			}
			set
			{
				// Writes the reference as given, null included; nothing here checks it against
				// CreatorMoOid or any other field.
				this.Fields[pProbeId].Value = value;
			}
		}

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public EHR_RUS_MDR308 CreatorMoOidAsMdr308
		{
			get
			{
				// Independent of the CreatorMoOid string field. This accessor reads only the
				// reference, and the string is not updated from it here.
				return (EHR_RUS_MDR308)this.Fields[pCreatorMoOidAsMdr308].Value;
			}
			set
			{
				this.Fields[pCreatorMoOidAsMdr308].Value = value;
			}
		}

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public FRBT_TUB_DISP FrbtTubDisp
		{
			get
			{
				return (FRBT_TUB_DISP)this.Fields[pFrbtTubDisp].Value;
			}
			set
			{
				this.Fields[pFrbtTubDisp].Value = value;
			}
		}

		#endregion Указатели

		#region static

		/// <param name="isNew">Признак создания новой записи (true) или удаления существующей записи (false)</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_PROBE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no container the base factory builds the object. Otherwise the given container
			// builds it, so the object is tied to that container.
			if(apartment == null)
				return (FRBT_TUB_DISP_PROBE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_DISP_PROBE)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_PROBE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool key binds to the isNew overload instead, because an exact bool match beats
			// conversion to object. Pass it as (object)key to reach this one.
			if(apartment == null)
				return (FRBT_TUB_DISP_PROBE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_DISP_PROBE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion static

		#region StepInfo

		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString siaFrbtTubDispProbeID = new StepString(aFrbtTubDispProbeID);

		/// <summary>
		/// Дата пробы
		/// </summary>
		public static readonly StepString siaProbeDate = new StepString(aProbeDate);

		/// <summary>
		/// Доза
		/// </summary>
		public static readonly StepString siaDosage = new StepString(aDosage);

		/// <summary>
		/// Размер папулы (мм2)
		/// </summary>
		public static readonly StepString siaPapuleSize = new StepString(aPapuleSize);

		/// <summary>
		/// (ОГРН) МО, создавший регистр
		/// </summary>
		public static readonly StepString siaCreatorMoOid = new StepString(aCreatorMoOid);

		/// <summary>
		/// Результат пробы
		/// </summary>
		public static readonly StepString sipProbeId = new StepString(pProbeId);

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public static readonly StepString sipCreatorMoOidAsMdr308 = new StepString(pCreatorMoOidAsMdr308);

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString sipFrbtTubDisp = new StepString(pFrbtTubDisp);

		#endregion StepInfo

	} // FRBT_TUB_DISP_PROBE

} // AKUZ.Entities
