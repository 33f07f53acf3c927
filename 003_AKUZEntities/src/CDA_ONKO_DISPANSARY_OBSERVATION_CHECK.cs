namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	using System.Runtime.Serialization;
	using System.Linq.Expressions;

	using PriteTra.Expression;
	using AKUZ;
	/// <summary>
	/// Holds the scheduled time, actual time and next appointment of one patient visit. Each visit
	/// belongs to one CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK through a many-to-one relation.
	/// The string constants must match the field names in the data dictionary, because every
	/// accessor looks fields up by them.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_DISPANSARY_OBSERVATION_CHECK : AKUZDataObject
	{
		/// <summary>
		/// Свойство - Первичный ключ
		/// Имя в БД - GUID
		/// Имя в сущности - CdaOnkoDispansaryObservationCheckID
		/// </summary>
		public const string aCdaOnkoDispansaryObservationCheckID = "CdaOnkoDispansaryObservationCheckID";
		/// <summary>
		/// Свойство - Назначена явка на осмотр
		/// Имя в БД - APPOINTED_TO_APPEAR
		/// Имя в сущности - AppointedToAppear
		/// </summary>
		public const string aAppointedToAppear = "AppointedToAppear";
		/// <summary>
		/// Свойство - Явился
		/// Имя в БД - APPEARED
		/// Имя в сущности - Appeared
		/// </summary>
		public const string aAppeared = "Appeared";
		/// <summary>
		/// Свойство - Ссылка на протокол обращения за медицинской помощью (консультации)
		/// Имя в БД - CONSULTATION_PROTOCOL_LINK
		/// Имя в сущности - ConsultationProtocolLink
		/// </summary>
		public const string aConsultationProtocolLink = "ConsultationProtocolLink";
		/// <summary>
		/// Свойство - Назначена следующая явка на осмотр
		/// Имя в БД - NEXT_APPMT
		/// Имя в сущности - NextAppear
		/// </summary>
		public const string aNextAppear = "NextAppear";
		/// <summary>
		/// Связь - CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK
		/// Имя в БД - CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECKID
		/// Имя в сущности - CdaOnkoSectionDispansaryObservationCheck
		/// </summary>
		public const string pCdaOnkoSectionDispansaryObservationCheck = "CdaOnkoSectionDispansaryObservationCheck";
		/// <summary>
		/// Связь - EHR_RUS_VAERKAOH7M
		/// Имя в БД - EHR_RUS_VAERKAOH7MID
		/// Имя в сущности - EhrRusVaerkaoh7m
		/// </summary>
		public const string pEhrRusVaerkaoh7m = "EhrRusVaerkaoh7m";
		/// <summary>
		/// Связь - EHR_RUS_GRPL9DNVG8
		/// Имя в БД - EHR_RUS_GRPL9DNVG8ID
		/// Имя в сущности - EhrRusGrpl9dnvg8
		/// </summary>
		public const string pEhrRusGrpl9dnvg8 = "EhrRusGrpl9dnvg8";
		/// <summary>
		/// Связь - EHR_RUS_S34V9KPD7G
		/// Имя в БД - EHR_RUS_S34V9KPD7GID
		/// Имя в сущности - EhrRusS34V9KPD7G
		/// </summary>
		public const string pEhrRusS34V9KPD7G = "EhrRusS34V9KPD7G";
		/// <summary>
		/// Связь - EHR_RUS_NK0467
		/// Имя в БД - EHR_RUS_NK0467ID
		/// Имя в сущности - EhrRusNk0467
		/// </summary>
		public const string pEhrRusNk0467 = "EhrRusNk0467";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Данные о явках пациента на осмотр";
		/// <summary>
		/// Must equal the name passed to base by the default constructor. Both GetInstance
		/// overloads create objects by this name and cast the result to this class.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_ONKO_DISPANSARY_OBSERVATION_CHECK";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_ONKO_DISPANSARY_OBSERVATION_CHECK()
			: base("AKUZ.CDA_ONKO_DISPANSARY_OBSERVATION_CHECK")
        {
        }
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта в словаре данных</param>
		protected CDA_ONKO_DISPANSARY_OBSERVATION_CHECK(string DataName) : base(DataName)
        {
        }
		/// <summary>
		/// Конструктор, который используется фабрикой <see cref="PriteTra.Common.BaseObject.GetInstance(PriteTra.Description.IObjectDescription,PriteTra.Common.Apartment,object)"/>
		/// </summary>
		protected CDA_ONKO_DISPANSARY_OBSERVATION_CHECK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_ONKO_DISPANSARY_OBSERVATION_CHECK(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Фабрика для генерации дочерних объектов
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete type lets framework-loaded visits expose the typed fields
			// and relations below.
			return new CDA_ONKO_DISPANSARY_OBSERVATION_CHECK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
      // Passes on the current DataName, so the new object stays bound to the same dictionary
      // entity.
      return new CDA_ONKO_DISPANSARY_OBSERVATION_CHECK(this.DataName);
		}



		#region Fields
		/// <summary>
		/// CdaOnkoDispansaryObservationCheckID - Свойство - Первичный ключ (GUID)
		/// </summary>
		public GuidField CdaOnkoDispansaryObservationCheckID
		{
			get
			{
				return (GuidField) this.Fields[aCdaOnkoDispansaryObservationCheckID];
			}
		}
		/// <summary>
		/// AppointedToAppear - Свойство - Назначена явка на осмотр (Дата+время)
		/// </summary>
		public DateTimeField AppointedToAppear
		{
			get
			{
				// No check in this class ties AppointedToAppear, Appeared and NextAppear together.
				// Their order in time and whether each one is filled are not enforced here.
				return (DateTimeField) this.Fields[aAppointedToAppear];
			}
		}
		/// <summary>
		/// Appeared - Свойство - Явился (Дата+время)
		/// </summary>
		public DateTimeField Appeared
		{
			get
			{
				return (DateTimeField) this.Fields[aAppeared];
			}
		}
		/// <summary>
		/// ConsultationProtocolLink - Свойство - Ссылка на протокол обращения за медицинской помощью (консультации) (Строка)
		/// </summary>
		public StringField ConsultationProtocolLink
		{
			get
			{
				// Stored as a plain string. This class does not check its format or whether it is
				// filled.
				return (StringField) this.Fields[aConsultationProtocolLink];
			}
		}
		/// <summary>
		/// NextAppear - Свойство - Назначена следующая явка на осмотр (Дата+время)
		/// </summary>
		public DateTimeField NextAppear
		{
			get
			{
				return (DateTimeField) this.Fields[aNextAppear];
			}
		}
		#endregion Fields

		#region Properties
		/// <summary>
		/// CdaOnkoSectionDispansaryObservationCheck - Связь - CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK (Много к одному)
		/// </summary>
		public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK CdaOnkoSectionDispansaryObservationCheck
		{
			get
			{
				// Yields null when the visit is not attached to a section. The cast throws if the
				// field holds an object of another type.
				return ((CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK)(this.Fields[pCdaOnkoSectionDispansaryObservationCheck].Value));
			}
			set
			{
				this.Fields[pCdaOnkoSectionDispansaryObservationCheck].Value = value;
			}
		}

		/// <summary>
		/// EhrRusVaerkaoh7m - Связь - EHR_RUS_VAERKAOH7M (Много к одному)
		/// </summary>
		public EHR.Entities.EHR_RUS_VAERKAOH7M EhrRusVaerkaoh7m
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_VAERKAOH7M)(this.Fields[pEhrRusVaerkaoh7m].Value));
			}
			set
			{
				this.Fields[pEhrRusVaerkaoh7m].Value = value;
			}
		}

		/// <summary>
		/// EhrRusGrpl9dnvg8 - Связь - EHR_RUS_GRPL9DNVG8 (Много к одному)
		/// </summary>
		public EHR.Entities.EHR_RUS_GRPL9DNVG8 EhrRusGrpl9dnvg8
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_GRPL9DNVG8)(this.Fields[pEhrRusGrpl9dnvg8].Value));
			}
			set
			{
				this.Fields[pEhrRusGrpl9dnvg8].Value = value;
			}
		}

		/// <summary>
		/// EhrRusS34V9KPD7G - Связь - EHR_RUS_S34V9KPD7G (Много к одному)
		/// </summary>
		public EHR.Entities.EHR_RUS_S34V9KPD7G EhrRusS34V9KPD7G
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_S34V9KPD7G)(this.Fields[pEhrRusS34V9KPD7G].Value));
			}
			set
			{
				this.Fields[pEhrRusS34V9KPD7G].Value = value;
			}
		}

		/// <summary>
		/// EhrRusNk0467 - Связь - EHR_RUS_NK0467 (Много к одному)
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0467 EhrRusNk0467
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_NK0467)(this.Fields[pEhrRusNk0467].Value));
			}
			set
			{
				this.Fields[pEhrRusNk0467].Value = value;
			}
		}
		#endregion Properties

		#region Method GetInstance
		/// <summary>
		/// With no apartment, the global BaseObject factory is used. Otherwise the object is
		/// created inside the given apartment.
		/// </summary>
		public static CDA_ONKO_DISPANSARY_OBSERVATION_CHECK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_ONKO_DISPANSARY_OBSERVATION_CHECK) BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_DISPANSARY_OBSERVATION_CHECK) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, through the apartment when one is given and through the global
		/// factory otherwise.
		/// </summary>
		public static CDA_ONKO_DISPANSARY_OBSERVATION_CHECK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_ONKO_DISPANSARY_OBSERVATION_CHECK) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_DISPANSARY_OBSERVATION_CHECK) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Method GetInstance

		/// <summary>
		/// The texts must stay equal to the a/p constants above. A renamed constant without a
		/// matching change here would make paths point at a field that does not exist.
		/// </summary>
		public static readonly StepString siaCdaOnkoDispansaryObservationCheckID = new StepString("CdaOnkoDispansaryObservationCheckID");
		public static readonly StepString siaAppointedToAppear = new StepString("AppointedToAppear");
		public static readonly StepString siaAppeared = new StepString("Appeared");
		public static readonly StepString siaConsultationProtocolLink = new StepString("ConsultationProtocolLink");
		public static readonly StepString siaNextAppear = new StepString("NextAppear");
		public static readonly StepString sipCdaOnkoSectionDispansaryObservationCheck = new StepString("CdaOnkoSectionDispansaryObservationCheck");
		public static readonly StepString sipEhrRusVaerkaoh7m = new StepString("EhrRusVaerkaoh7m");
		public static readonly StepString sipEhrRusGrpl9dnvg8 = new StepString("EhrRusGrpl9dnvg8");
		public static readonly StepString sipEhrRusS34V9KPD7G = new StepString("EhrRusS34V9KPD7G");
		public static readonly StepString sipEhrRusNk0467 = new StepString("EhrRusNk0467");
	}
}
