using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities{
	/// <summary>
	/// Consultation protocol document. Unlike the other entities it derives from CDA_DOCUMENT,
	/// which supplies cdaSectionsPaths and the section-path contract overridden below. Each
	/// l-prefixed field links one section object.
	/// </summary>
	[Serializable()]
	public class CDA_CONSULTATION_PROTOCOL_RENMEZO : CDA_DOCUMENT
	{
		#region Определение имени сущности.
		/// <summary>Поле: Primary Key</summary>
		public const string aCdaConsultationProtocolRenmezoID = "CdaConsultationProtocolRenmezoID";

		/// <summary>Поле: Примечание к карте</summary>
		public const string pCardNote = "CardNote";

		/// <summary>Линки: Данные об аллергических реакциях, противопоказаниях, потребности в гемотрансфузиях</summary>
		public const string lCdaSectionSocanam = "CdaSectionSocanam";

		/// <summary>Линки: Документ</summary>
		public const string lCdaSectionDocinfoProtocolConsultation = "CdaSectionDocinfoProtocolConsultation";

		/// <summary>Линки: Параметры жизнедеятельности пациента (эпикриз)</summary>
		public const string lCdaSectionVitalparamEpicrisisRenmezo = "CdaSectionVitalparamEpicrisisRenmezo";

		/// <summary>Линки: Дополнительные сведения о консультации</summary>
		public const string lCdaSectionConsultationAddinfo = "CdaSectionConsultationAddinfo";

		/// <summary>Линки: Данные об акушерском анамнезе</summary>
		public const string lCdaSectionObstetricanamnRenmezo = "CdaSectionObstetricanamnRenmezo";

		/// <summary>Линки: Осмотр врачом-гинекологом</summary>
		public const string lCdaSectionConsultDocGynaecolRenmezo = "CdaSectionConsultDocGynaecolRenmezo";

		/// <summary>Линки: Диагноз</summary>
		public const string lCdaSectionDgnRenmezo = "CdaSectionDgnRenmezo";

		/// <summary>Линки: Информация об осмотре в Отделении неотложной гинекологии (Консультанта)</summary>
		public const string lCdaSectionLabodeliConsultRenmezo = "CdaSectionLabodeliConsultRenmezo";

		/// <summary>Линки: Результаты услуг</summary>
		public const string lCdaSectionResinfoRenmezo = "CdaSectionResinfoRenmezo";

		/// <summary>Линки: Приложения</summary>
		public const string lCdaSectionReferenceDocsRenmezo = "CdaSectionReferenceDocsRenmezo";

		/// <summary>Линки: Данные о медицинских картах пациента</summary>
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";

		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Протокол консультации";

		/// <summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.CDA_CONSULTATION_PROTOCOL_RENMEZO";
		#endregion

		#region Конструкторы.
		/// <summary>Конструктор</summary>
		public CDA_CONSULTATION_PROTOCOL_RENMEZO() : 
                base("AKUZ.CDA_CONSULTATION_PROTOCOL_RENMEZO"){}
		/// <summary>Конструктор</summary>
		protected CDA_CONSULTATION_PROTOCOL_RENMEZO(string DataName) : 
                base(DataName){}
		/// <summary>Конструктор</summary>
		protected CDA_CONSULTATION_PROTOCOL_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue){}
		/// <summary>Конструктор</summary>
		protected CDA_CONSULTATION_PROTOCOL_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context){}
        #endregion

        #region Создание экземпляра
		/// <summary>
        /// Внутренний конструктор получения сущности
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must produce this concrete class, because GetInstance and the document base both
            // treat the result as CDA_CONSULTATION_PROTOCOL_RENMEZO.
            return new CDA_CONSULTATION_PROTOCOL_RENMEZO(od, apartment, pkValue);
        }

        /// <summary>
        /// Внутренний конструктор получения сущности
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName instead of _Entity for the new object.
            return new CDA_CONSULTATION_PROTOCOL_RENMEZO(base.DataName);
        }
        #endregion

        #region Поля
		/// <summary>Поле: Primary Key</summary>
		public GuidField CdaConsultationProtocolRenmezoID
		{
			get
			{
				// Key field, read-only at property level.
				return (GuidField)(base.Fields[aCdaConsultationProtocolRenmezoID]);
			}
		}

		/// <summary>Поле: Примечание к карте</summary>
		public CN_CDA_CONSULTATION_PROTOCOL_RENMEZO CardNote
		{
			get
			{
				// Card note is a plain link. It is not a section and is absent from
				// CdaSectionsPaths.
				return (CN_CDA_CONSULTATION_PROTOCOL_RENMEZO)(this.Fields[pCardNote].Value);
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}

		/// <summary>Линки: Данные об аллергических реакциях, противопоказаниях, потребности в гемотрансфузиях</summary>
		public CDA_SECTION_SOCANAM CdaSectionSocanam
		{
			get
			{
				// Optional section. It appears in CdaSectionsPaths but in neither required check,
				// so null is accepted.
				return (CDA_SECTION_SOCANAM)(this.Fields[lCdaSectionSocanam].Value);
			}
			set
			{
				this.Fields[lCdaSectionSocanam].Value = value;
			}
		}

		/// <summary>Линки: Документ</summary>
		public CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION CdaSectionDocinfoProtocolConsultation
		{
			get
			{
				// One of four required sections. It must stay listed both in GetRequiredAttributes
				// and in InternalValidate.
				return (CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)(this.Fields[lCdaSectionDocinfoProtocolConsultation].Value);
			}
			set
			{
				this.Fields[lCdaSectionDocinfoProtocolConsultation].Value = value;
			}
		}

		/// <summary>Линки: Параметры жизнедеятельности пациента (эпикриз)</summary>
		public CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO CdaSectionVitalparamEpicrisisRenmezo
		{
			get
			{
				return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)(this.Fields[lCdaSectionVitalparamEpicrisisRenmezo].Value);
			}
			set
			{
				this.Fields[lCdaSectionVitalparamEpicrisisRenmezo].Value = value;
			}
		}

		/// <summary>Линки: Дополнительные сведения о консультации</summary>
		public CDA_SECTION_CONSULTATION_ADDINFO CdaSectionConsultationAddinfo
		{
			get
			{
				return (CDA_SECTION_CONSULTATION_ADDINFO)(this.Fields[lCdaSectionConsultationAddinfo].Value);
			}
			set
			{
				this.Fields[lCdaSectionConsultationAddinfo].Value = value;
			}
		}

		/// <summary>Линки: Данные об акушерском анамнезе</summary>
		public CDA_SECTION_OBSTETRICANAMN_RENMEZO CdaSectionObstetricanamnRenmezo
		{
			get
			{
				return (CDA_SECTION_OBSTETRICANAMN_RENMEZO)(this.Fields[lCdaSectionObstetricanamnRenmezo].Value);
			}
			set
			{
				this.Fields[lCdaSectionObstetricanamnRenmezo].Value = value;
			}
		}

		/// <summary>Линки: Осмотр врачом-гинекологом</summary>
		public CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO CdaSectionConsultDocGynaecolRenmezo
		{
			get
			{
				return (CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO)(this.Fields[lCdaSectionConsultDocGynaecolRenmezo].Value);
			}
			set
			{
				this.Fields[lCdaSectionConsultDocGynaecolRenmezo].Value = value;
			}
		}

		/// <summary>Линки: Диагноз</summary>
		public CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo
		{
			get
			{
				return (CDA_SECTION_DGN_RENMEZO)(this.Fields[lCdaSectionDgnRenmezo].Value);
			}
			set
			{
				this.Fields[lCdaSectionDgnRenmezo].Value = value;
			}
		}

		/// <summary>Линки: Информация об осмотре в Отделении неотложной гинекологии (Консультанта)</summary>
		public CDA_SECTION_LABODELI_CONSULT_RENMEZO CdaSectionLabodeliConsultRenmezo
		{
			get
			{
				return (CDA_SECTION_LABODELI_CONSULT_RENMEZO)(this.Fields[lCdaSectionLabodeliConsultRenmezo].Value);
			}
			set
			{
				this.Fields[lCdaSectionLabodeliConsultRenmezo].Value = value;
			}
		}

		/// <summary>Линки: Результаты услуг</summary>
		public CDA_SECTION_RESINFO_RENMEZO CdaSectionResinfoRenmezo
		{
			get
			{
				return (CDA_SECTION_RESINFO_RENMEZO)(this.Fields[lCdaSectionResinfoRenmezo].Value);
			}
			set
			{
				this.Fields[lCdaSectionResinfoRenmezo].Value = value;
			}
		}

		/// <summary>Линки: Приложения</summary>
		public CDA_SECTION_REFERENCE_DOCS_RENMEZO CdaSectionReferenceDocsRenmezo
		{
			get
			{
				return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)(this.Fields[lCdaSectionReferenceDocsRenmezo].Value);
			}
			set
			{
				this.Fields[lCdaSectionReferenceDocsRenmezo].Value = value;
			}
		}

		/// <summary>Линки: Данные о медицинских картах пациента</summary>
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
		{
			get
			{
				return (VIMIS_SECTION_MEDICAL_CARD)(this.Fields[lVimisSectionMedicalCard].Value);
			}
			set
			{
				this.Fields[lVimisSectionMedicalCard].Value = value;
			}
		}
		#endregion

		#region Прочее.
		#region GetInstance.
		/// <summary>Получить экземпляр класса</summary>
		/// <param name="isNew">True - если объект создаётся впервые, False - если объект загружается</param>
		/// <param name="apartment">Кеширующий экземпляр</param>
		public static CDA_CONSULTATION_PROTOCOL_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить экземпляр класса</summary>
		/// <param name="primaryKey">Ключ кеширования</param>
		/// <param name="apartment">Кеширующий экземпляр</param>
		public static CDA_CONSULTATION_PROTOCOL_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region GetRequiredAttributes
		/// <summary>
		/// Необходимо проверить на обязательность атрибутов
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Adds to the base document's required paths without replacing them.
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

			// The four required sections are declared only under a ValidationContext. For other
			// contexts the protocol reports just the base requirements.
			if(context is PriteTra.ValidationContext)
			{
				// These four paths mirror the null checks in InternalValidate. Adding or dropping
				// a required section means editing both places, or the declared and enforced rules
				// differ.
				result.Add(silCdaSectionDocinfoProtocolConsultation);
				result.Add(silCdaSectionConsultationAddinfo);
				result.Add(silCdaSectionDgnRenmezo);
				result.Add(silVimisSectionMedicalCard);
			}

			return result;
		}
		#endregion

		#region InternalValidate
		/// <summary>
		/// Проверка обязательных полей
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Each required link is checked on its own, so a protocol missing all four sections
			// gets four separate messages. Each message is keyed by this object and the section
			// path.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

			//Проверить поле Линки: Документ
			if(base.GetAttribute(silCdaSectionDocinfoProtocolConsultation) == null)
				result[this, silCdaSectionDocinfoProtocolConsultation] = "Секция \"Документ\" обязательна к заполнению";

			//Проверить поле Линки: Дополнительные сведения о консультации
			if(base.GetAttribute(silCdaSectionConsultationAddinfo) == null)
				result[this, silCdaSectionConsultationAddinfo] = "Секция \"Дополнительные сведения о консультации\" обязательна к заполнению";

			//Проверить поле Линки: Диагноз
			if(base.GetAttribute(silCdaSectionDgnRenmezo) == null)
				result[this, silCdaSectionDgnRenmezo] = "Секция \"Диагноз\" обязательна к заполнению";

			//Проверить поле Линки: Данные о медицинских картах пациента
			if(base.GetAttribute(silVimisSectionMedicalCard) == null)
				result[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";

			// Returns the base errors plus any missing-section messages. A null section is the
			// only condition checked here; a filled section's content is not inspected.
			return result;
		}
		#endregion

		#region CdaSectionsPaths
		/// <summary>
		/// Корневой список путей из всех секций 
		/// </summary>
		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get 
			{
				// Built lazily once per object and then reused. Later changes to this code do not
				// affect an already cached list for that object.
				if(cdaSectionsPaths == null)
				{
					// The list is filled in a local first, and the field is assigned only after
					// all eleven paths are added. This way the cached field never holds a
					// half-filled list.
					PathsList tempList = new PathsList();

					// Order follows this sequence and covers all eleven l-prefixed links. A new
					// section link has to be added here as well, or it is left out of the section
					// paths.
					tempList.Add(silCdaSectionSocanam);
					tempList.Add(silCdaSectionDocinfoProtocolConsultation);
					tempList.Add(silCdaSectionVitalparamEpicrisisRenmezo);
					tempList.Add(silCdaSectionConsultationAddinfo);
					tempList.Add(silCdaSectionObstetricanamnRenmezo);
					tempList.Add(silCdaSectionConsultDocGynaecolRenmezo);
					tempList.Add(silCdaSectionDgnRenmezo);
					tempList.Add(silCdaSectionLabodeliConsultRenmezo);
					tempList.Add(silCdaSectionResinfoRenmezo);
					tempList.Add(silCdaSectionReferenceDocsRenmezo);
					tempList.Add(silVimisSectionMedicalCard);

					cdaSectionsPaths = tempList;
				}
				// After the first call this always returns the same cached PathsList instance.
				return cdaSectionsPaths; 
			}
		}
		#endregion

		#region StepString
		/// <summary>Поле: Primary Key</summary>
		public static readonly PriteTra.Expression.StepString siaCdaConsultationProtocolRenmezoID = 
			new PriteTra.Expression.StepString(aCdaConsultationProtocolRenmezoID);
		/// <summary>Поле: Примечание к карте</summary>
		public static readonly PriteTra.Expression.StepString sipCardNote = 
			new PriteTra.Expression.StepString(pCardNote);
		/// <summary>Линк: Данные об аллергических реакциях, противопоказаниях, потребности в гемотрансфузиях</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionSocanam = 
			new PriteTra.Expression.StepString(lCdaSectionSocanam);
		/// <summary>Линк: Документ</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionDocinfoProtocolConsultation = 
			new PriteTra.Expression.StepString(lCdaSectionDocinfoProtocolConsultation);
		/// <summary>Линк: Параметры жизнедеятельности пациента (эпикриз)</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionVitalparamEpicrisisRenmezo = 
			new PriteTra.Expression.StepString(lCdaSectionVitalparamEpicrisisRenmezo);
		/// <summary>Линк: Дополнительные сведения о консультации</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionConsultationAddinfo = 
			new PriteTra.Expression.StepString(lCdaSectionConsultationAddinfo);
		/// <summary>Линк: Данные об акушерском анамнезе</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionObstetricanamnRenmezo = 
			new PriteTra.Expression.StepString(lCdaSectionObstetricanamnRenmezo);
		/// <summary>Линк: Осмотр врачом-гинекологом</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionConsultDocGynaecolRenmezo = 
			new PriteTra.Expression.StepString(lCdaSectionConsultDocGynaecolRenmezo);
		/// <summary>Линк: Диагноз</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionDgnRenmezo = 
			new PriteTra.Expression.StepString(lCdaSectionDgnRenmezo);
		/// <summary>Линк: Информация об осмотре в Отделении неотложной гинекологии (Консультанта)</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionLabodeliConsultRenmezo = 
			new PriteTra.Expression.StepString(lCdaSectionLabodeliConsultRenmezo);
		/// <summary>Линк: Результаты услуг</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionResinfoRenmezo = 
			new PriteTra.Expression.StepString(lCdaSectionResinfoRenmezo);
		/// <summary>Линк: Приложения</summary>
		public static readonly PriteTra.Expression.StepString silCdaSectionReferenceDocsRenmezo = 
			new PriteTra.Expression.StepString(lCdaSectionReferenceDocsRenmezo);
		/// <summary>Линк: Данные о медицинских картах пациента</summary>
		public static readonly PriteTra.Expression.StepString silVimisSectionMedicalCard = 
			new PriteTra.Expression.StepString(lVimisSectionMedicalCard);
		#endregion
		#endregion
	}
}
