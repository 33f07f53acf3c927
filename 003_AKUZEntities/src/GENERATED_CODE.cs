/*
 * Declares four entity classes that keep their values in a `Fields` table keyed by name.
 * `CDA_REF_MEDICAL_SERVICES` is a document built on `CDA_DOCUMENT`; it references eight sections
 * and requires seven of them when validated. `CDA_RELATIVES_PATIENT_BAD_HABITS` holds two child
 * lists, and at least one entry is required in its coding list. `CDA_RELATIVE_BAD_HABITS` points
 * back to a `CDA_RELATIVES_PATIENT_BAD_HABITS` and to a habit reference.
 * `CDA_RELATED_DOCUMENT_DETAILS` is a plain record with no rules of its own. Every class follows
 * one pattern: name constants paired with `StepString` paths, typed properties that cast `Fields`
 * entries, `KernelGetObject` factory overrides, and static `GetInstance` methods that use an
 * `Apartment` when one is given.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using EHR.Entities;
using PHARM.Entities;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
	#region CDA_REF_MEDICAL_SERVICES

	/// <summary>
	/// A document entity whose properties all read and write `this.Fields` by the constant names
	/// below. A constant's text is the key used at runtime, so changing it changes which field is
	/// read, not just what the constant is called.
	/// </summary>
	[Serializable]
    public class CDA_REF_MEDICAL_SERVICES : CDA_DOCUMENT
    {

		#region Members

		#region Attribute members

		/// <summary>
		/// Each name is kept twice. The `const string` indexes `Fields` in the properties, and the
		/// `StepString` with the same text is the path used in required-attribute lists,
		/// `GetAttribute` and validation error keys. The two texts must stay equal.
		/// </summary>
		public const string aCdaRefMedicalServicesID = "CdaRefMedicalServicesID";

		public static readonly StepString siaCdaRefMedicalServicesID = new StepString("CdaRefMedicalServicesID");

		#endregion

		#region Reference members

		/// <summary>
		/// `CardNote` is the only reference here that is left out of `CdaSectionsPaths` and out of
		/// the required and validated lists. The other eight constants name the document's
		/// sections.
		/// </summary>
		public const string pCardNote = "CardNote";
		public const string lCdaScoporgRefMedicalServiceSection = "CdaScoporgRefMedicalServiceSection";
		public const string lCdaSectionRefMedicalServices = "CdaSectionRefMedicalServices";
		public const string lCdaSectionBenefits = "CdaSectionBenefits";
		public const string lCdaSectionWork = "CdaSectionWork";
		public const string lCdaSectionDgn = "CdaSectionDgn";
		public const string lCdaSectionElu = "CdaSectionElu";
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
		public const string lCdaSectionReferenceDocsRenmezo = "CdaSectionReferenceDocsRenmezo";

		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaScoporgRefMedicalServiceSection = new StepString("CdaScoporgRefMedicalServiceSection");
		public static readonly StepString silCdaSectionRefMedicalServices = new StepString("CdaSectionRefMedicalServices");
		public static readonly StepString silCdaSectionBenefits = new StepString("CdaSectionBenefits");
		public static readonly StepString silCdaSectionWork = new StepString("CdaSectionWork");
		public static readonly StepString silCdaSectionDgn = new StepString("CdaSectionDgn");
		public static readonly StepString silCdaSectionElu = new StepString("CdaSectionElu");
		public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
		public static readonly StepString silCdaSectionReferenceDocsRenmezo = new StepString("CdaSectionReferenceDocsRenmezo");

		#endregion

		#region Collection members

		#endregion
		#endregion
		#region Constructors

		/// <summary>
		/// `_Entity` is the entity name passed to the static `GetInstance` lookups.
		/// `ObjectDescription` is only a human-readable description.
		/// </summary>
		public const string ObjectDescription = "Направление на оказание медицинских услуг в формате CDA";
		public const string _Entity = "AKUZ.CDA_REF_MEDICAL_SERVICES";

		/// <summary>
		/// The base name is written as a literal rather than as `_Entity`. The two texts must
		/// match, because `GetInstance` looks up by `_Entity` and casts the result to this class.
		/// </summary>
		public CDA_REF_MEDICAL_SERVICES() : base("AKUZ.CDA_REF_MEDICAL_SERVICES")
		{
		}

		/// <summary>
		/// Конструктор для созданий интерна класса
		/// </summary>
		/// <param name="DataName">Имя класса</param>
		protected CDA_REF_MEDICAL_SERVICES(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для загрузки объекта из источника данных
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на набор сущностей</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CDA_REF_MEDICAL_SERVICES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для обеспечения сериализации/десериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_REF_MEDICAL_SERVICES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}
		#endregion
		#region Initializator

		/// <summary>
		/// This factory hook returns a new object of this exact class, so base code that creates
		/// objects through an existing instance gets `CDA_REF_MEDICAL_SERVICES` rather than a base
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_REF_MEDICAL_SERVICES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passing `this.DataName` gives the new object the name of the instance it was called
			// on, which may differ from `_Entity` when the protected name constructor was used.
			return new CDA_REF_MEDICAL_SERVICES(this.DataName);
		}

		#endregion

		#region Attribute properties

		/// <summary>
		/// The property returns the field object itself and has no setter. Callers change the key
		/// through the returned `GuidField`, and the cast throws if the entry under this name is
		/// another field type.
		/// </summary>
		public GuidField CdaRefMedicalServicesID
		{
			get
			{
				return (GuidField) this.Fields[aCdaRefMedicalServicesID];
			}
		}
		#endregion

		#region Reference properties

		/// <summary>
		/// The getter casts `Fields[name].Value` to the declared type. A null value comes back as
		/// null, and a value of another type throws `InvalidCastException`. The setter stores
		/// whatever it is given, with no check here.
		/// </summary>
		public CN_CDA_REF_MEDICAL_SERVICES CardNote
		{
			get
			{
				return (CN_CDA_REF_MEDICAL_SERVICES) this.Fields[pCardNote].Value;
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}

		/// <summary>
		/// Секция Scoporg направления в формате CDA (Обеспечение схемы с делегированными полномочиями организации, выдавшей направление)
		/// </summary>
		public CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION CdaScoporgRefMedicalServiceSection
		{
			get
			{
				return (CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION) this.Fields[lCdaScoporgRefMedicalServiceSection].Value;
			}
			set
			{
				this.Fields[lCdaScoporgRefMedicalServiceSection].Value = value;
			}
		}

		/// <summary>
		/// Секция: Варианты услуги, рекомендованные к оказанию
		/// </summary>
		public CDA_SECTION_REF_MEDICAL_SERVICES CdaSectionRefMedicalServices
		{
			get
			{
				return (CDA_SECTION_REF_MEDICAL_SERVICES) this.Fields[lCdaSectionRefMedicalServices].Value;
			}
			set
			{
				this.Fields[lCdaSectionRefMedicalServices].Value = value;
			}
		}

		public CDA_SECTION_BENEFITS CdaSectionBenefits
		{
			get
			{
				return (CDA_SECTION_BENEFITS) this.Fields[lCdaSectionBenefits].Value;
			}
			set
			{
				this.Fields[lCdaSectionBenefits].Value = value;
			}
		}

		public CDA_SECTION_WORK CdaSectionWork
		{
			get
			{
				return (CDA_SECTION_WORK) this.Fields[lCdaSectionWork].Value;
			}
			set
			{
				this.Fields[lCdaSectionWork].Value = value;
			}
		}

		/// <summary>
		/// Секция диагнозов направления в формате CDA
		/// </summary>
		public CDA_SECTION_DGN CdaSectionDgn
		{
			get
			{
				return (CDA_SECTION_DGN) this.Fields[lCdaSectionDgn].Value;
			}
			set
			{
				this.Fields[lCdaSectionDgn].Value = value;
			}
		}

		public CDA_SECTION_ELU CdaSectionElu
		{
			get
			{
				return (CDA_SECTION_ELU) this.Fields[lCdaSectionElu].Value;
			}
			set
			{
				this.Fields[lCdaSectionElu].Value = value;
			}
		}

		/// <summary>
		/// Секция &quot;Данные о медицинских картах пациента&quot; заявки на оформление направления
		/// </summary>
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
		{
			get
			{
				return (VIMIS_SECTION_MEDICAL_CARD) this.Fields[lVimisSectionMedicalCard].Value;
			}
			set
			{
				this.Fields[lVimisSectionMedicalCard].Value = value;
			}
		}

		/// <summary>
		/// Секция &quot;Документы в ЭМК&quot; направления в формате CDA
		/// </summary>
		public CDA_SECTION_REFERENCE_DOCS_RENMEZO CdaSectionReferenceDocsRenmezo
		{
			get
			{
				return (CDA_SECTION_REFERENCE_DOCS_RENMEZO) this.Fields[lCdaSectionReferenceDocsRenmezo].Value;
			}
			set
			{
				this.Fields[lCdaSectionReferenceDocsRenmezo].Value = value;
			}
		}

		#endregion

		#region Child properties
		#endregion

		#region GetInstance

		/// <summary>
		/// Статический метод для получения интерна CDA_REF_MEDICAL_SERVICES
		/// </summary>
		/// <param name="isNew">Создавать новый интернный объект</param>
		/// <param name="apartment">Ссылка на набор сущностей, может быть пустой</param>
		/// <returns>CDA_REF_MEDICAL_SERVICES объект</returns>
		public static CDA_REF_MEDICAL_SERVICES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null `apartment` sends the lookup to `BaseObject`'s static lookup; otherwise the
			// given apartment resolves it. `GetInstance()` and `GetInstance(false)` bind to this
			// overload. `GetInstance(someGuid)` binds to the primary-key overload, because a
			// `Guid` does not convert to `bool`.
			if (apartment == null)
				return (CDA_REF_MEDICAL_SERVICES) BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_REF_MEDICAL_SERVICES) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Статический метод для получения CDA_REF_MEDICAL_SERVICES
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Ссылка на набор сущностей, может быть пустой</param>
		/// <returns>CDA_REF_MEDICAL_SERVICES объект</returns>
		public static CDA_REF_MEDICAL_SERVICES GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed on unchanged. If the object returned for `_Entity` is not a
			// `CDA_REF_MEDICAL_SERVICES`, the cast throws rather than returning null.
			if (apartment == null)
				return (CDA_REF_MEDICAL_SERVICES) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_REF_MEDICAL_SERVICES) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region GetRequiredAttributes

		/// <summary>
		/// Starts from the base set and adds the seven section paths only when `context` is a
		/// `ValidationContext`. Any other context gets the base set unchanged. `CardNote` is never
		/// added.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				result.Add(silCdaScoporgRefMedicalServiceSection);
				result.Add(silCdaSectionRefMedicalServices);
				result.Add(silCdaSectionBenefits);
				result.Add(silCdaSectionWork);
				result.Add(silCdaSectionDgn);
				result.Add(silCdaSectionElu);
				result.Add(silVimisSectionMedicalCard);
			}
			return result;
		}

		#endregion

		#region InternalValidate

		/// <summary>
		/// Base errors are gathered first, then one message is added for each missing section,
		/// keyed by this object and that section's path. The seven checks mirror the seven paths in
		/// `GetRequiredAttributes`, so a section added to one needs the same entry in the other.
		/// Example: if only the `Dgn` and `Elu` sections are null, two entries are added on top of
		/// whatever the base returned.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			// `GetAttribute` takes the `StepString` path. Null means no section object is
			// referenced, which is the only condition checked here; an empty section still passes.
			if (this.GetAttribute(silCdaScoporgRefMedicalServiceSection) == null)
				result[this, silCdaScoporgRefMedicalServiceSection] = "Секция \"Цели назначения и МО\" обязательна к заполнению";

			if (this.GetAttribute(silCdaSectionRefMedicalServices) == null)
				result[this, silCdaSectionRefMedicalServices] = "Секция \"Услуги\" обязательна к заполнению";

			if (this.GetAttribute(silCdaSectionBenefits) == null)
				result[this, silCdaSectionBenefits] = "Секция \"Льготы\" обязательна к заполнению";

			if (this.GetAttribute(silCdaSectionWork) == null)
				result[this, silCdaSectionWork] = "Секция \"Место работы и должность, условия труда\" обязательна к заполнению";

			if (this.GetAttribute(silCdaSectionDgn) == null)
				result[this, silCdaSectionDgn] = "Секция \"Диагнозы\" обязательна к заполнению";

			if (this.GetAttribute(silCdaSectionElu) == null)
				result[this, silCdaSectionElu] = "Секция \"Описание и обоснование направления\" обязательна к заполнению";

			if (this.GetAttribute(silVimisSectionMedicalCard) == null)
				result[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";

			return result;
		}

		#endregion


		#region CdaSectionsPaths        

        /// <summary>
        /// Lists all eight sections of the document, including CdaSectionReferenceDocsRenmezo.
        /// GetRequiredAttributes and InternalValidate leave that section out, so it is carried with
        /// the document but may be empty. A new section needs an entry here, and also in those two
        /// methods if it is mandatory.
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // The list is built on first read and cached, so later reads return the same
                // `PathsList` instance, and changes made to it by a caller stay in the cache.
                if (this.cdaSectionsPaths == null)
                {
					// The cached field is assigned only after all eight adds, so code reading
					// `cdaSectionsPaths` sees either null or the full list, never a partly filled
					// one.
					PathsList tmpCdaSectionsPaths = new PathsList();
					tmpCdaSectionsPaths.Add(silCdaScoporgRefMedicalServiceSection);
					tmpCdaSectionsPaths.Add(silCdaSectionRefMedicalServices);
					tmpCdaSectionsPaths.Add(silCdaSectionBenefits);
					tmpCdaSectionsPaths.Add(silCdaSectionWork);
					tmpCdaSectionsPaths.Add(silCdaSectionDgn);
					tmpCdaSectionsPaths.Add(silCdaSectionElu);
					tmpCdaSectionsPaths.Add(silVimisSectionMedicalCard);
					tmpCdaSectionsPaths.Add(silCdaSectionReferenceDocsRenmezo);
                    this.cdaSectionsPaths = tmpCdaSectionsPaths;
                }

                return this.cdaSectionsPaths;
            }
        }

		#endregion
	}

	#endregion

	#region CDA_RELATED_DOCUMENT_DETAILS

	/// <summary>
	/// Unlike the document class above, this derives from `AKUZDataObject`. It overrides neither
	/// `GetRequiredAttributes` nor `InternalValidate`, so its required fields and errors come only
	/// from the base.
	/// </summary>
	[Serializable]
    public class CDA_RELATED_DOCUMENT_DETAILS : AKUZDataObject
    {

		#region Members

		#region Attribute members

		/// <summary>
		/// Five data attributes plus the key. Each has a `StepString` twin below with the same text
		/// for use as a path.
		/// </summary>
		public const string aCdaRelatedDocumentDetailsID = "CdaRelatedDocumentDetailsID";
		public const string aDocumentDetails = "DocumentDetails";
		public const string aDateIssue = "DateIssue";
		public const string aDocumentNumber = "DocumentNumber";
		public const string aUQmis = "UQmis";
		public const string aUQremd = "UQremd";

		public static readonly StepString siaCdaRelatedDocumentDetailsID = new StepString("CdaRelatedDocumentDetailsID");
		public static readonly StepString siaDocumentDetails = new StepString("DocumentDetails");
		public static readonly StepString siaDateIssue = new StepString("DateIssue");
		public static readonly StepString siaDocumentNumber = new StepString("DocumentNumber");
		public static readonly StepString siaUQmis = new StepString("UQmis");
		public static readonly StepString siaUQremd = new StepString("UQremd");

		#endregion

		#region Reference members

		/// <summary>
		/// Two references: the linked-docs section and an `EHR_RUS_SLM365` value from the
		/// `EHR.Entities` namespace.
		/// </summary>
		public const string pCdaSectionLinkedDocs = "CdaSectionLinkedDocs";
		public const string pEhrRusSlm365 = "EhrRusSlm365";

		public static readonly StepString sipCdaSectionLinkedDocs = new StepString("CdaSectionLinkedDocs");
		public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");

		#endregion

		#region Collection members

		#endregion
		#endregion
		#region Constructors

		public const string ObjectDescription = "Сведения о связанном документе";
		public const string _Entity = "AKUZ.CDA_RELATED_DOCUMENT_DETAILS";

		public CDA_RELATED_DOCUMENT_DETAILS() : base("AKUZ.CDA_RELATED_DOCUMENT_DETAILS")
		{
		}

		/// <summary>
		/// Конструктор для созданий интерна класса
		/// </summary>
		/// <param name="DataName">Имя класса</param>
		protected CDA_RELATED_DOCUMENT_DETAILS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для загрузки объекта из источника данных
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на набор сущностей</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CDA_RELATED_DOCUMENT_DETAILS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для обеспечения сериализации/десериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_RELATED_DOCUMENT_DETAILS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}
		#endregion
		#region Initializator

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RELATED_DOCUMENT_DETAILS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RELATED_DOCUMENT_DETAILS(this.DataName);
		}

		#endregion

		#region Attribute properties

		public GuidField CdaRelatedDocumentDetailsID
		{
			get
			{
				return (GuidField) this.Fields[aCdaRelatedDocumentDetailsID];
			}
		}

		/// <summary>
		/// Typed field accessors: the cast to `StringField` or `DateTimeField` throws if the entry
		/// registered under the name is of another field type. The value itself is read and set
		/// through the returned field.
		/// </summary>
		public StringField DocumentDetails
		{
			get
			{
				return (StringField) this.Fields[aDocumentDetails];
			}
		}

		public DateTimeField DateIssue
		{
			get
			{
				return (DateTimeField) this.Fields[aDateIssue];
			}
		}

		public StringField DocumentNumber
		{
			get
			{
				return (StringField) this.Fields[aDocumentNumber];
			}
		}

		public StringField UQmis
		{
			get
			{
				return (StringField) this.Fields[aUQmis];
			}
		}

		public StringField UQremd
		{
			get
			{
				return (StringField) this.Fields[aUQremd];
			}
		}

		#endregion

		#region Reference properties

		/// <summary>
		/// Секция с информацией о связанных документах
		/// </summary>
		public CDA_SECTION_LINKED_DOCS CdaSectionLinkedDocs
		{
			get
			{
				// The cast target must match the type stored under `CdaSectionLinkedDocs`. Null
				// passes through.
				return (CDA_SECTION_LINKED_DOCS) this.Fields[pCdaSectionLinkedDocs].Value;
			}
			set
			{
				this.Fields[pCdaSectionLinkedDocs].Value = value;
			}
		}

		public EHR_RUS_SLM365 EhrRusSlm365
		{
			get
			{
				return (EHR_RUS_SLM365) this.Fields[pEhrRusSlm365].Value;
			}
			set
			{
				this.Fields[pEhrRusSlm365].Value = value;
			}
		}

		#endregion

		#region Child properties
		#endregion

		#region GetInstance

		/// <summary>
		/// Статический метод для получения интерна CDA_RELATED_DOCUMENT_DETAILS
		/// </summary>
		/// <param name="isNew">Создавать новый интернный объект</param>
		/// <param name="apartment">Ссылка на набор сущностей, может быть пустой</param>
		/// <returns>CDA_RELATED_DOCUMENT_DETAILS объект</returns>
		public static CDA_RELATED_DOCUMENT_DETAILS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Same lookup rule as the other classes: the global lookup when `apartment` is null,
			// the apartment's lookup otherwise, and the result is cast to this class.
			if (apartment == null)
				return (CDA_RELATED_DOCUMENT_DETAILS) BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_RELATED_DOCUMENT_DETAILS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Статический метод для получения CDA_RELATED_DOCUMENT_DETAILS
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Ссылка на набор сущностей, может быть пустой</param>
		/// <returns>CDA_RELATED_DOCUMENT_DETAILS объект</returns>
		public static CDA_RELATED_DOCUMENT_DETAILS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primary key goes to the lookup unchanged. An object of another class under
			// `_Entity` makes the cast throw.
			if (apartment == null)
				return (CDA_RELATED_DOCUMENT_DETAILS) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_RELATED_DOCUMENT_DETAILS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}

	#endregion

	#region CDA_RELATIVES_PATIENT_BAD_HABITS

	/// <summary>
	/// An entity with one reference and two child collections. Its validation requires at least one
	/// entry in `CdaCodingDiseaseRelativePatients` and treats `CdaRelativeBadHabitss` as optional.
	/// </summary>
	[Serializable]
    public class CDA_RELATIVES_PATIENT_BAD_HABITS : AKUZDataObject
    {

		#region Members

		#region Attribute members

		public const string aCdaRelativesPatientBadHabitsID = "CdaRelativesPatientBadHabitsID";

		public static readonly StepString siaCdaRelativesPatientBadHabitsID = new StepString("CdaRelativesPatientBadHabitsID");

		#endregion

		#region Reference members

		public const string pCdaSectionFamilyHistory = "CdaSectionFamilyHistory";

		public static readonly StepString sipCdaSectionFamilyHistory = new StepString("CdaSectionFamilyHistory");

		#endregion

		#region Collection members

		/// <summary>
		/// Collection names are used as written, including the double "s" in
		/// `CdaRelativeBadHabitss`. The text is the `Fields` key and the validation path, so it
		/// must not be "corrected" on one side only.
		/// </summary>
		public const string cCdaRelativeBadHabitss = "CdaRelativeBadHabitss";
		public const string cCdaCodingDiseaseRelativePatients = "CdaCodingDiseaseRelativePatients";

		public static readonly StepString sicCdaRelativeBadHabitss = new StepString("CdaRelativeBadHabitss");
		public static readonly StepString sicCdaCodingDiseaseRelativePatients = new StepString("CdaCodingDiseaseRelativePatients");

		#endregion
		#endregion
		#region Constructors

		public const string ObjectDescription = "Родственники пациента, имеющие заболевания или вредные привычки и зависимости";
		public const string _Entity = "AKUZ.CDA_RELATIVES_PATIENT_BAD_HABITS";

		public CDA_RELATIVES_PATIENT_BAD_HABITS() : base("AKUZ.CDA_RELATIVES_PATIENT_BAD_HABITS")
		{
		}

		/// <summary>
		/// Конструктор для созданий интерна класса
		/// </summary>
		/// <param name="DataName">Имя класса</param>
		protected CDA_RELATIVES_PATIENT_BAD_HABITS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для загрузки объекта из источника данных
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на набор сущностей</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CDA_RELATIVES_PATIENT_BAD_HABITS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для обеспечения сериализации/десериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_RELATIVES_PATIENT_BAD_HABITS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}
		#endregion
		#region Initializator

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RELATIVES_PATIENT_BAD_HABITS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RELATIVES_PATIENT_BAD_HABITS(this.DataName);
		}

		#endregion

		#region Attribute properties

		public GuidField CdaRelativesPatientBadHabitsID
		{
			get
			{
				return (GuidField) this.Fields[aCdaRelativesPatientBadHabitsID];
			}
		}
		#endregion

		#region Reference properties

		/// <summary>
		/// Секция  &quot;Семейный анамнез&quot; в формате СDA
		/// </summary>
		public CDA_SECTION_FAMILY_HISTORY CdaSectionFamilyHistory
		{
			get
			{
				return (CDA_SECTION_FAMILY_HISTORY) this.Fields[pCdaSectionFamilyHistory].Value;
			}
			set
			{
				this.Fields[pCdaSectionFamilyHistory].Value = value;
			}
		}

		#endregion

		#region Child properties

		/// <summary>
		/// For collections the `Fields` entry is itself the list, so the property casts the field
		/// rather than its `Value`, and there is no setter; entries are added to the returned
		/// `ChildList`.
		/// </summary>
		public ChildList CdaRelativeBadHabitss
		{
			get
			{
				return (ChildList) this.Fields[cCdaRelativeBadHabitss];
			}
		}

		public ChildList CdaCodingDiseaseRelativePatients
		{
			get
			{
				return (ChildList) this.Fields[cCdaCodingDiseaseRelativePatients];
			}
		}

		#endregion

		#region GetInstance

		/// <summary>
		/// Статический метод для получения интерна CDA_RELATIVES_PATIENT_BAD_HABITS
		/// </summary>
		/// <param name="isNew">Создавать новый интернный объект</param>
		/// <param name="apartment">Ссылка на набор сущностей, может быть пустой</param>
		/// <returns>CDA_RELATIVES_PATIENT_BAD_HABITS объект</returns>
		public static CDA_RELATIVES_PATIENT_BAD_HABITS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_RELATIVES_PATIENT_BAD_HABITS) BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_RELATIVES_PATIENT_BAD_HABITS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Статический метод для получения CDA_RELATIVES_PATIENT_BAD_HABITS
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Ссылка на набор сущностей, может быть пустой</param>
		/// <returns>CDA_RELATIVES_PATIENT_BAD_HABITS объект</returns>
		public static CDA_RELATIVES_PATIENT_BAD_HABITS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_RELATIVES_PATIENT_BAD_HABITS) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_RELATIVES_PATIENT_BAD_HABITS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region GetRequiredAttributes

		/// <summary>
		/// Required attributes nest here: under each collection path the set of the child entity is
		/// added, so the base object has to include the child requirements too.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Child entities are named by literal strings. `"AKUZ.CDA_RELATIVE_BAD_HABITS"`
				// equals `_Entity` of the class below, and a rename there must be repeated here or
				// the wrong requirement set is added.
				result.GetCollection(sicCdaCodingDiseaseRelativePatients).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CODING_DISEASE_RELATIVE_PATIENT", context));
				result.GetCollection(sicCdaRelativeBadHabitss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_RELATIVE_BAD_HABITS", context));
			}
			return result;
		}

		#endregion

		#region InternalValidate

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first; collection errors are added to the same `result`.
			ValidateErrorsCollection result = base.InternalValidate(context);

			// A non-empty coding list is validated entry by entry through `base.Validate`. An
			// empty list adds one "Обязательное поле" error keyed by the collection path. Example:
			// zero coding entries and two bad-habit entries give one error here, and both habit
			// entries are still validated below.
			if (this.CdaCodingDiseaseRelativePatients.Count > 0)
				base.Validate(context, sicCdaCodingDiseaseRelativePatients, result);
			else
				result[this, sicCdaCodingDiseaseRelativePatients] = "Обязательное поле";

			// The bad-habits list has no else branch: empty is allowed, and entries are validated
			// only when present.
			if (this.CdaRelativeBadHabitss.Count > 0)
				base.Validate(context, sicCdaRelativeBadHabitss, result);

			return result;
		}

		#endregion
	}

	#endregion

	#region CDA_RELATIVE_BAD_HABITS

	/// <summary>
	/// One entry of a relative's bad habits, with no validation rules of its own. Its entity name
	/// is the one `CDA_RELATIVES_PATIENT_BAD_HABITS` uses when nesting required attributes for
	/// `CdaRelativeBadHabitss`.
	/// </summary>
	[Serializable]
    public class CDA_RELATIVE_BAD_HABITS : AKUZDataObject
    {

		#region Members

		#region Attribute members

		public const string aCdaRelativeBadHabitsID = "CdaRelativeBadHabitsID";

		public static readonly StepString siaCdaRelativeBadHabitsID = new StepString("CdaRelativeBadHabitsID");

		#endregion

		#region Reference members

		/// <summary>
		/// Two references: one back to a `CDA_RELATIVES_PATIENT_BAD_HABITS` and one to an
		/// `EHR_RUS_HBT180` value.
		/// </summary>
		public const string pCdaRelativeBadHabits = "CdaRelativeBadHabits";
		public const string pEhrRusHbt180 = "EhrRusHbt180";

		public static readonly StepString sipCdaRelativeBadHabits = new StepString("CdaRelativeBadHabits");
		public static readonly StepString sipEhrRusHbt180 = new StepString("EhrRusHbt180");

		#endregion

		#region Collection members

		#endregion
		#endregion
		#region Constructors

		public const string ObjectDescription = "Вредные привычки и зависимости родственника";
		public const string _Entity = "AKUZ.CDA_RELATIVE_BAD_HABITS";

		public CDA_RELATIVE_BAD_HABITS() : base("AKUZ.CDA_RELATIVE_BAD_HABITS")
		{
		}

		/// <summary>
		/// Конструктор для созданий интерна класса
		/// </summary>
		/// <param name="DataName">Имя класса</param>
		protected CDA_RELATIVE_BAD_HABITS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для загрузки объекта из источника данных
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Ссылка на набор сущностей</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CDA_RELATIVE_BAD_HABITS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для обеспечения сериализации/десериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_RELATIVE_BAD_HABITS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}
		#endregion
		#region Initializator

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RELATIVE_BAD_HABITS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// As in the other classes, the new object takes the caller's `DataName`, not the fixed
			// `_Entity`.
			return new CDA_RELATIVE_BAD_HABITS(this.DataName);
		}

		#endregion

		#region Attribute properties

		public GuidField CdaRelativeBadHabitsID
		{
			get
			{
				return (GuidField) this.Fields[aCdaRelativeBadHabitsID];
			}
		}
		#endregion

		#region Reference properties

		/// <summary>
		/// Родственник пациента, к которому относятся вредные привычки и зависимости
		/// </summary>
		public CDA_RELATIVES_PATIENT_BAD_HABITS CdaRelativeBadHabits
		{
			// Points to a `CDA_RELATIVES_PATIENT_BAD_HABITS`. Setting it stores the object in this
			// entry's `Fields` only; nothing here adds this entry to that object's
			// `CdaRelativeBadHabitss` list.
			get
			{
				return (CDA_RELATIVES_PATIENT_BAD_HABITS) this.Fields[pCdaRelativeBadHabits].Value;
			}
			set
			{
				this.Fields[pCdaRelativeBadHabits].Value = value;
			}
		}

		/// <summary>
		/// Вредные привычки и зависимости
		/// </summary>
		public EHR_RUS_HBT180 EhrRusHbt180
		{
			get
			{
				// The cast throws if the stored value is not an `EHR_RUS_HBT180`. Null passes
				// through, since this class does not check for it in validation.
				return (EHR_RUS_HBT180) this.Fields[pEhrRusHbt180].Value;
			}
			set
			{
				this.Fields[pEhrRusHbt180].Value = value;
			}
		}

		#endregion

		#region Child properties
		#endregion

		#region GetInstance

		/// <summary>
		/// Статический метод для получения интерна CDA_RELATIVE_BAD_HABITS
		/// </summary>
		/// <param name="isNew">Создавать новый интернный объект</param>
		/// <param name="apartment">Ссылка на набор сущностей, может быть пустой</param>
		/// <returns>CDA_RELATIVE_BAD_HABITS объект</returns>
		public static CDA_RELATIVE_BAD_HABITS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from `BaseObject`'s global lookup; with one it
			// comes from that apartment.
			if (apartment == null)
				return (CDA_RELATIVE_BAD_HABITS) BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_RELATIVE_BAD_HABITS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Статический метод для получения CDA_RELATIVE_BAD_HABITS
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Ссылка на набор сущностей, может быть пустой</param>
		/// <returns>CDA_RELATIVE_BAD_HABITS объект</returns>
		public static CDA_RELATIVE_BAD_HABITS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// With a primary key the lookup loads by key. As with the other classes, the result is
			// cast to this class and throws on a mismatch.
			if (apartment == null)
				return (CDA_RELATIVE_BAD_HABITS) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_RELATIVE_BAD_HABITS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}

	#endregion
}
