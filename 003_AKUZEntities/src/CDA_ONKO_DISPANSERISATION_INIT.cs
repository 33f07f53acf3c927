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
	/// Dispensary follow-up protocol document built on CDA_DOCUMENT. It links nine sections and a
	/// card note. Four of the sections are required at validation, and the rest may stay null.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_DISPANSERISATION_INIT : CDA_DOCUMENT
	{
		/// <summary>
		/// Свойство - Первичный ключ
		/// Имя в БД - GUID
		/// Имя в сущности - CdaOnkoDispanserisationInitID
		/// </summary>
		public const string aCdaOnkoDispanserisationInitID = "CdaOnkoDispanserisationInitID";
		/// <summary>
		/// Ссылка на CN_CDA_ONKO_DISPANSERISATION_INIT
		/// Имя в БД - CN_CDA_ONKO_DISPANSERISATION_INIT_ID
		/// Имя в сущности - CardNote
		/// </summary>
		public const string pCardNote = "CardNote";
		/// <summary>
		/// Ссылка на CDA_ONKO_SECTION_SOCANAM
		/// Имя в БД - CDA_ONKO_SECTION_SOCANAM_I
		/// Имя в сущности - CdaOnkoSectionSocanam
		/// </summary>
		public const string lCdaOnkoSectionSocanam = "CdaOnkoSectionSocanam";
		/// <summary>
		/// Ссылка на CDA_ONKO_SECTION_DGN
		/// Имя в БД - CDA_ONKO_SECTION_DGN_I
		/// Имя в сущности - CdaOnkoSectionDgn
		/// </summary>
		public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";
		/// <summary>
		/// Ссылка на CDA_ONKO_SECTION_DISPANSARY_OBSERVATION
		/// Имя в БД - CDA_ONKO_SECT_DISP_OBS_I
		/// Имя в сущности - CdaOnkoSectionDispansaryObservation
		/// </summary>
		public const string lCdaOnkoSectionDispansaryObservation = "CdaOnkoSectionDispansaryObservation";
		/// <summary>
		/// Ссылка на CDA_SECTION_SERVICES_RENMEZO
		/// Имя в БД - CDA_SECTION_SERVICES_RENMEZO_
		/// Имя в сущности - CdaSectionServicesRenmezo
		/// </summary>
		public const string lCdaSectionServicesRenmezo = "CdaSectionServicesRenmezo";
		/// <summary>
		/// Ссылка на CDA_ONKO_SECTION_SUM
		/// Имя в БД - CDA_ONKO_SECTION_SUM_I
		/// Имя в сущности - CdaOnkoSectionSum
		/// </summary>
		public const string lCdaOnkoSectionSum = "CdaOnkoSectionSum";
		/// <summary>
		/// Ссылка на CDA_ONKO_SECTION_SUR
		/// Имя в БД - CDA_ONKO_SECTION_SUR_IN
		/// Имя в сущности - CdaOnkoSectionSur
		/// </summary>
		public const string lCdaOnkoSectionSur = "CdaOnkoSectionSur";
		/// <summary>
		/// Ссылка на CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK
		/// Имя в БД - CDA_ONKO_SECT_DISP_OBS_CHCK_I
		/// Имя в сущности - CdaOnkoSectionDispansaryObservationCheck
		/// </summary>
		public const string lCdaOnkoSectionDispansaryObservationCheck = "CdaOnkoSectionDispansaryObservationCheck";
		/// <summary>
		/// Ссылка на CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD
		/// Имя в БД - CDA_ONKO_SECT_DISP_OBS_PER_I
		/// Имя в сущности - CdaOnkoSectionDispansaryObservationPeriod
		/// </summary>
		public const string lCdaOnkoSectionDispansaryObservationPeriod = "CdaOnkoSectionDispansaryObservationPeriod";
		/// <summary>
		/// Ссылка на VIMIS_SECTION_MEDICAL_CARD
		/// Имя в БД - VIMIS_SECT_MED_CARD_I
		/// Имя в сущности - VimisSectionMedicalCard
		/// </summary>
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"СМС 7 Документ протокола диспансерного наблюдения";
		/// <summary>
		/// Must equal the name passed to base by the default constructor. Both GetInstance
		/// overloads cast objects created under this name to this class.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_ONKO_DISPANSERISATION_INIT";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_ONKO_DISPANSERISATION_INIT()
			: base("AKUZ.CDA_ONKO_DISPANSERISATION_INIT")
        {
        }
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта в словаре данных</param>
		protected CDA_ONKO_DISPANSERISATION_INIT(string DataName) : base(DataName)
        {
        }
		/// <summary>
		/// Конструктор, который используется фабрикой <see cref="PriteTra.Common.BaseObject.GetInstance(PriteTra.Description.IObjectDescription,PriteTra.Common.Apartment,object)"/>
		/// </summary>
		protected CDA_ONKO_DISPANSERISATION_INIT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_ONKO_DISPANSERISATION_INIT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Фабрика для генерации дочерних объектов
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete type lets the framework build documents that expose the
			// section links and the validation below.
			return new CDA_ONKO_DISPANSERISATION_INIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
      // Passes on the current DataName, so a subclass using the protected DataName constructor
      // keeps its own entity name.
      return new CDA_ONKO_DISPANSERISATION_INIT(this.DataName);
		}



		#region Fields
		/// <summary>
		/// CdaOnkoDispanserisationInitID - Свойство - Первичный ключ (GUID)
		/// </summary>
		public GuidField CdaOnkoDispanserisationInitID
		{
			get
			{
				return (GuidField) this.Fields[aCdaOnkoDispanserisationInitID];
			}
		}
		#endregion Fields

		#region Properties
		/// <summary>
		/// CardNote - Ссылка на CN_CDA_ONKO_DISPANSERISATION_INIT (Один ко многим)
		/// </summary>
		public CN_CDA_ONKO_DISPANSERISATION_INIT CardNote
		{
			get
			{
				// CardNote is not listed in CdaSectionsPaths, so it is never treated as a document
				// section.
				return ((CN_CDA_ONKO_DISPANSERISATION_INIT)(this.Fields[pCardNote].Value));
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}

		/// <summary>
		/// CdaOnkoSectionSocanam - Ссылка на CDA_ONKO_SECTION_SOCANAM (Один ко многим)
		/// </summary>
		public CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam
		{
			get
			{
				// This section is neither required nor validated here, so a document without it
				// passes InternalValidate.
				return ((CDA_ONKO_SECTION_SOCANAM)(this.Fields[lCdaOnkoSectionSocanam].Value));
			}
			set
			{
				this.Fields[lCdaOnkoSectionSocanam].Value = value;
			}
		}

		/// <summary>
		/// CdaOnkoSectionDgn - Ссылка на CDA_ONKO_SECTION_DGN (Один ко многим)
		/// </summary>
		public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
		{
			get
			{
				return ((CDA_ONKO_SECTION_DGN)(this.Fields[lCdaOnkoSectionDgn].Value));
			}
			set
			{
				this.Fields[lCdaOnkoSectionDgn].Value = value;
			}
		}

		/// <summary>
		/// CdaOnkoSectionDispansaryObservation - Ссылка на CDA_ONKO_SECTION_DISPANSARY_OBSERVATION (Один ко многим)
		/// </summary>
		public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION CdaOnkoSectionDispansaryObservation
		{
			get
			{
				return ((CDA_ONKO_SECTION_DISPANSARY_OBSERVATION)(this.Fields[lCdaOnkoSectionDispansaryObservation].Value));
			}
			set
			{
				this.Fields[lCdaOnkoSectionDispansaryObservation].Value = value;
			}
		}

		/// <summary>
		/// CdaSectionServicesRenmezo - Ссылка на CDA_SECTION_SERVICES_RENMEZO (Один ко многим)
		/// </summary>
		public CDA_SECTION_SERVICES_RENMEZO CdaSectionServicesRenmezo
		{
			get
			{
				return ((CDA_SECTION_SERVICES_RENMEZO)(this.Fields[lCdaSectionServicesRenmezo].Value));
			}
			set
			{
				this.Fields[lCdaSectionServicesRenmezo].Value = value;
			}
		}

		/// <summary>
		/// CdaOnkoSectionSum - Ссылка на CDA_ONKO_SECTION_SUM (Один ко многим)
		/// </summary>
		public CDA_ONKO_SECTION_SUM CdaOnkoSectionSum
		{
			get
			{
				return ((CDA_ONKO_SECTION_SUM)(this.Fields[lCdaOnkoSectionSum].Value));
			}
			set
			{
				this.Fields[lCdaOnkoSectionSum].Value = value;
			}
		}

		/// <summary>
		/// CdaOnkoSectionSur - Ссылка на CDA_ONKO_SECTION_SUR (Один ко многим)
		/// </summary>
		public CDA_ONKO_SECTION_SUR CdaOnkoSectionSur
		{
			get
			{
				return ((CDA_ONKO_SECTION_SUR)(this.Fields[lCdaOnkoSectionSur].Value));
			}
			set
			{
				this.Fields[lCdaOnkoSectionSur].Value = value;
			}
		}

		/// <summary>
		/// CdaOnkoSectionDispansaryObservationCheck - Ссылка на CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK (Один ко многим)
		/// </summary>
		public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK CdaOnkoSectionDispansaryObservationCheck
		{
			get
			{
				return ((CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK)(this.Fields[lCdaOnkoSectionDispansaryObservationCheck].Value));
			}
			set
			{
				this.Fields[lCdaOnkoSectionDispansaryObservationCheck].Value = value;
			}
		}

		/// <summary>
		/// CdaOnkoSectionDispansaryObservationPeriod - Ссылка на CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD (Один ко многим)
		/// </summary>
		public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD CdaOnkoSectionDispansaryObservationPeriod
		{
			get
			{
				return ((CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD)(this.Fields[lCdaOnkoSectionDispansaryObservationPeriod].Value));
			}
			set
			{
				this.Fields[lCdaOnkoSectionDispansaryObservationPeriod].Value = value;
			}
		}

		/// <summary>
		/// VimisSectionMedicalCard - Ссылка на VIMIS_SECTION_MEDICAL_CARD (Один ко многим)
		/// </summary>
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
		{
			get
			{
				return ((VIMIS_SECTION_MEDICAL_CARD)(this.Fields[lVimisSectionMedicalCard].Value));
			}
			set
			{
				this.Fields[lVimisSectionMedicalCard].Value = value;
			}
		}
		#endregion Properties

		#region Method GetInstance
		public static CDA_ONKO_DISPANSERISATION_INIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_ONKO_DISPANSERISATION_INIT) BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_DISPANSERISATION_INIT) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_DISPANSERISATION_INIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_ONKO_DISPANSERISATION_INIT) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_DISPANSERISATION_INIT) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Method GetInstance

		/// <summary>
		/// Определяет необходимые атрибуты, которые должны быть заполнены.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// определяет путь, который необходимо заполнить, для верификации данных.
			PathsCollection result = base.GetRequiredAttributes(context);

			// добавляем свойства в результат только при необходимости
			if (context is ValidationContext)
			{
				// These paths are added only for a ValidationContext. Any other context gets just
				// the base set. The four paths must stay the same as the four checked in
				// InternalValidate, or the declared required set and the reported errors drift
				// apart.
				result.Add(silCdaOnkoSectionDgn);
				result.Add(silCdaOnkoSectionDispansaryObservation);
				result.Add(silCdaOnkoSectionDispansaryObservationCheck);
				result.Add(silVimisSectionMedicalCard);
			}
			return result;
		}

		/// <summary>
		/// Верификация. Обязательность полей
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are collected first, so checks made by CDA_DOCUMENT are kept, and the
			// section errors are added to the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);

      // A null from GetAttribute means the section link is not filled. The four checks are
      // independent, so a document with no sections reports all four messages at once. Each error
      // is keyed by this object and the section path.
      if (this.GetAttribute(silCdaOnkoSectionDgn) == null)
        result[this, silCdaOnkoSectionDgn] = "Секция \"Диагноз\" обязательна к заполнению";

      if (this.GetAttribute(silCdaOnkoSectionDispansaryObservation) == null)
        result[this, silCdaOnkoSectionDispansaryObservation] = "Секция \"Информация о диспансерном наблюдении\" обязательна к заполнению";

      if (this.GetAttribute(silCdaOnkoSectionDispansaryObservationCheck) == null)
        result[this, silCdaOnkoSectionDispansaryObservationCheck] = "Секция \"Информация о явках пациента на осмотр\" обязательна к заполнению";

      if (this.GetAttribute(silVimisSectionMedicalCard) == null)
        result[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";

			return result;
		}


		/// <summary>
		/// Lists every section of the document in output order, including optional ones that may be
		/// null.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get 
			{
				// Built on first read and cached in cdaSectionsPaths. No shown code clears the
				// cache, so an object keeps this list for its whole lifetime.
				if (this.cdaSectionsPaths == null) 
				{

					CDA_ONKO_DISPANSERISATION_INIT self = this;
					PathsList result = new PathsList();

					// The order of these Add calls is the section order of the document.
					// Reordering them changes the order in which consumers of CdaSectionsPaths see
					// the sections.
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silCdaOnkoSectionSocanam);
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silCdaOnkoSectionDgn);
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silCdaOnkoSectionDispansaryObservation);
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silCdaSectionServicesRenmezo);
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silCdaOnkoSectionSum);
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silCdaOnkoSectionSur);
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silCdaOnkoSectionDispansaryObservationCheck);
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silCdaOnkoSectionDispansaryObservationPeriod);
					result.Add(CDA_ONKO_DISPANSERISATION_INIT.silVimisSectionMedicalCard);

					// Caches the list on this instance, so later reads skip the rebuild.
					self.cdaSectionsPaths = result;
				}

				// Every read returns the same list object, so a caller that changes it changes it
				// for all later reads on this document.
				return cdaSectionsPaths;
			}
		}

		/// <summary>
		/// The texts must stay equal to the a/p/l constants above. The sil steps are the paths used
		/// by GetRequiredAttributes, InternalValidate and CdaSectionsPaths.
		/// </summary>
		public static readonly StepString siaCdaOnkoDispanserisationInitID = new StepString("CdaOnkoDispanserisationInitID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaOnkoSectionSocanam = new StepString("CdaOnkoSectionSocanam");
		public static readonly StepString silCdaOnkoSectionDgn = new StepString("CdaOnkoSectionDgn");
		public static readonly StepString silCdaOnkoSectionDispansaryObservation = new StepString("CdaOnkoSectionDispansaryObservation");
		public static readonly StepString silCdaSectionServicesRenmezo = new StepString("CdaSectionServicesRenmezo");
		public static readonly StepString silCdaOnkoSectionSum = new StepString("CdaOnkoSectionSum");
		public static readonly StepString silCdaOnkoSectionSur = new StepString("CdaOnkoSectionSur");
		public static readonly StepString silCdaOnkoSectionDispansaryObservationCheck = new StepString("CdaOnkoSectionDispansaryObservationCheck");
		public static readonly StepString silCdaOnkoSectionDispansaryObservationPeriod = new StepString("CdaOnkoSectionDispansaryObservationPeriod");
		public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
	}
}
