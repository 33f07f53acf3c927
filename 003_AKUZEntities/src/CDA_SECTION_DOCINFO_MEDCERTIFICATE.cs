/*
 * Describes a document-information record whose values live in the base class's Fields collection,
 * keyed by the string constants below. Properties read those entries by name: plain attributes
 * return the field object itself, references cast or assign the field's Value, and child
 * collections return a ChildList. GetInstance and the two KernelGetObject overrides create typed
 * instances. Under a ValidationContext, GetRequiredAttributes lists the reference paths and child
 * attributes that matter, and InternalValidate adds this class's own checks after the base checks.
 */
namespace AKUZ.Entities {
	#region Using directives

	using System;
	using System.Runtime.Serialization;

	using EHR.Entities;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;

	#endregion

	/// <summary>
	/// Сведения о документе
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_MEDCERTIFICATE: AKUZDataObject	{

		#region Constants

		/// <summary>
		/// Заключение
		/// </summary>
		public const string aConclusion = "Conclusion";

		/// <summary>
		/// Примечание
		/// </summary>
		public const string aComment = "Comment";

		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aCdaSectionDocinfoMedcertificateID = "CdaSectionDocinfoMedcertificateID";

		/// <summary>
		/// Each a-, p- and c-prefixed constant is the key used both for the Fields lookup and for
		/// the matching StepString below, so changing a value changes both the lookup and the error
		/// path.
		/// </summary>
		public const string pEhrRusSlm365 = "EhrRusSlm365";

		/// <summary>
		/// Сведения о документах (приложениях) - формы 25-вн
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";

		/// <summary>
		/// Сведения о документе стандарта COMP_REG1
		/// </summary>
		public const string pEhrRusCtg435 = "EhrRusCtg435";

		/// <summary>
		/// Сведения об обращении - LendMK
		/// </summary>
		public const string pEhrRusSvk277 = "EhrRusSvk277";

		/// <summary>
		/// Медицинская карта
		/// </summary>
		public const string pCdaMedcertificate = "CdaMedcertificate";

		/// <summary>
		/// Reference key for the second document link; InternalValidate accepts either this link or
		/// CdaMedcertificate.
		/// </summary>
		public const string pCdaElectrmeddoc = "CdaElectrmeddoc";

		/// <summary>
		/// Keys of the three child collections; only CdaImmunbioldrugMedcertificates is checked in
		/// validation, and the other two lists get no check here.
		/// </summary>
		public const string cCdaMedcertificateWorkplaceLinks = "CdaMedcertificateWorkplaceLinks";

		public const string cCdaOtherInformationMedcertificates = "CdaOtherInformationMedcertificates";

		public const string cCdaImmunbioldrugMedcertificates = "CdaImmunbioldrugMedcertificates";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";

		/// <summary>
		/// Полное имя дата-объекта
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_MEDCERTIFICATE";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор по умолчанию. Вызывает конструктор базового класса
		/// </summary>
		public CDA_SECTION_DOCINFO_MEDCERTIFICATE() : base(CDA_SECTION_DOCINFO_MEDCERTIFICATE._Entity) {}

		/// <summary>
		/// Passes on a caller-supplied data name so that KernelGetObject() can build an empty copy
		/// under the name of the instance it is called on.
		/// </summary>
		protected CDA_SECTION_DOCINFO_MEDCERTIFICATE(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор заполнения данного объекта.
		/// </summary>
		/// <param name="od">Описание объекта данного класса.</param>
		/// <param name="apartment">Агент выборки.</param>
		/// <param name="pkValue">Ключ выборки.</param>
		protected CDA_SECTION_DOCINFO_MEDCERTIFICATE(
			IObjectDescription od,
			Apartment apartment,
			object pkValue
			) : base(od, apartment, pkValue) {}

		#endregion

		#region Serialization

		/// <summary>
		/// Десериализация объекта данного класса с помощью <see cref="System.Runtime.Serialization.ISerializable"/>.
		/// </summary>
        /// <param name="info">Данные, необходимые для десиарилизации объекта.</param>
		/// <param name="context">Контекст сериализации.</param>
		protected CDA_SECTION_DOCINFO_MEDCERTIFICATE(
			SerializationInfo info,
			StreamingContext context
			) : base(info, context) {}

		#endregion

		#region Kernel methods

		/// <summary>
		/// Factory override for an object tied to an apartment and a primary key, handed straight
		/// to the matching protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			object pkValue
			) {
			return new CDA_SECTION_DOCINFO_MEDCERTIFICATE(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty instance that reuses base.DataName rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_DOCINFO_MEDCERTIFICATE(base.DataName);
		}

		#endregion

		#region Propereties

		/// <summary>
		/// Заключение
		/// </summary>
		public StringField Conclusion {
			get {
				// Returns the field object rather than its value, so callers read or write the
				// text through the StringField.
				return (StringField)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.aConclusion];
			}
		}

		/// <summary>
		/// Примечание
		/// </summary>
		public StringField Comment {
			get {
				return (StringField)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.aComment];
			}
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaSectionDocinfoMedcertificateID {
			get {
				return (GuidField)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.aCdaSectionDocinfoMedcertificateID];
			}
		}

		public EHR_RUS_SLM365 EhrRusSlm365 {
			get {
				// The cast on Value throws InvalidCastException if the field holds an object of
				// another type; a null Value gives null.
				return (EHR_RUS_SLM365)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pEhrRusSlm365].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pEhrRusSlm365].Value = value;
			}
		}

		/// <summary>
		/// Сведения о документах (приложениях) - формы 25-вн
		/// </summary>
		public EHR_RUS_876TV2P893 EhrRus876TV2P893 {
			get {
				return (EHR_RUS_876TV2P893)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pEhrRus876TV2P893].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pEhrRus876TV2P893].Value = value;
			}
		}

		/// <summary>
		/// Сведения о документе стандарта COMP_REG1
		/// </summary>
		public EHR_RUS_CTG435 EhrRusCtg435 {
			get {
				return (EHR_RUS_CTG435)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pEhrRusCtg435].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pEhrRusCtg435].Value = value;
			}
		}

		/// <summary>
		/// Сведения об обращении - LendMK
		/// </summary>
		public EHR_RUS_SVK277 EhrRusSvk277 {
			get {
				return (EHR_RUS_SVK277)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pEhrRusSvk277].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pEhrRusSvk277].Value = value;
			}
		}

		/// <summary>
		/// Медицинская карта
		/// </summary>
		public CDA_MEDCERTIFICATE CdaMedcertificate {
			get {
				return (CDA_MEDCERTIFICATE)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pCdaMedcertificate].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pCdaMedcertificate].Value = value;
			}
		}

		/// <summary>
		/// Second document link; when both this and CdaMedcertificate are null, validation reports
		/// a missing link.
		/// </summary>
		public CDA_ELECTRMEDDOC CdaElectrmeddoc {
			get {
				return (CDA_ELECTRMEDDOC)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pCdaElectrmeddoc].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.pCdaElectrmeddoc].Value = value;
			}
		}

		/// <summary>
		/// Read-only access to the ChildList; items are added or removed through the list itself,
		/// since there is no setter.
		/// </summary>
		public ChildList CdaMedcertificateWorkplaceLinks {
			get {
				return (ChildList)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.cCdaMedcertificateWorkplaceLinks];
			}
		}

		public ChildList CdaOtherInformationMedcertificates {
			get {
				return (ChildList)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.cCdaOtherInformationMedcertificates];
			}
		}

		public ChildList CdaImmunbioldrugMedcertificates {
			get {
				return (ChildList)this.Fields[CDA_SECTION_DOCINFO_MEDCERTIFICATE.cCdaImmunbioldrugMedcertificates];
			}
		}


		#endregion

		#region GetInstance

		public new static CDA_SECTION_DOCINFO_MEDCERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null) {
			// With no apartment, the static BaseObject.GetInstance creates the object; otherwise
			// the given apartment does. In both cases the result is cast to this class.
			return apartment == null
				? (CDA_SECTION_DOCINFO_MEDCERTIFICATE)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SECTION_DOCINFO_MEDCERTIFICATE)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_SECTION_DOCINFO_MEDCERTIFICATE GetInstance(object primaryKey, Apartment apartment = null) {
			// Same split as the isNew overload, but it looks the object up by primary key instead
			// of creating a new one.
			return apartment == null
				? (CDA_SECTION_DOCINFO_MEDCERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_DOCINFO_MEDCERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region GetRequiredAttributes

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection coll = base.GetRequiredAttributes(context);
			// Adds paths only for validation contexts; any other context gets just the base
			// collection.
			if (context is ValidationContext) {
				// Nests the required attributes of the immunobiological-drug child entity under
				// this object's child path, so each child's own requirements travel with the
				// parent.
				coll.GetCollection(sicCdaImmunbioldrugMedcertificates).Add(
					BaseObject.GetRequiredAttributes("AKUZ.CDA_IMMUNBIOLDRUG_MEDCERTIFICATE", context)
				);
                // Both document links are listed as required paths here, although InternalValidate
                // needs only one of them to be set.
                coll.Add(
                    CDA_SECTION_DOCINFO_MEDCERTIFICATE.sipCdaElectrmeddoc
                );
                coll.Add(
                    CDA_SECTION_DOCINFO_MEDCERTIFICATE.sipCdaMedcertificate
                );	
			}
			return coll;
		}

		#endregion

		#region Validate

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			// Base validation runs first; the checks below add to the same errors collection.
			ValidateErrorsCollection errs = base.InternalValidate(context);

            // An error is raised only when both links are null, and it is recorded against the
            // CdaMedcertificate path. For example, CdaElectrmeddoc set and CdaMedcertificate null
            // gives no error.
            if (this.CdaElectrmeddoc == null && this.CdaMedcertificate == null) {
                errs[this, CDA_SECTION_DOCINFO_MEDCERTIFICATE.sipCdaMedcertificate] = "Отсутствует привязка к документу";
            }
			
			if (this.CdaImmunbioldrugMedcertificates.Count > 0) {
				// Each child is cast to CDA_IMMUNBIOLDRUG_MEDCERTIFICATE, so an item of another
				// type in this list would throw InvalidCastException.
				foreach (CDA_IMMUNBIOLDRUG_MEDCERTIFICATE CdaImmunbioldrugMedcertificates in this.CdaImmunbioldrugMedcertificates) {
					// Each child is validated on its own, and its errors are merged into this
					// object's collection.
					errs.Join(CdaImmunbioldrugMedcertificates.Validate(context));
				} // End of 'foreach' statement
			}
			return errs;
		}

		#endregion

		#region Steps

		/// <summary>
		/// Static path steps built from the name constants; they are the keys for errs[this, step]
		/// and for PathsCollection entries. The sia, sip and sic prefixes mirror the a, p and c
		/// constants.
		/// </summary>
		public static readonly StepString siaConclusion = new StepString(aConclusion);
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString siaCdaSectionDocinfoMedcertificateID = new StepString(aCdaSectionDocinfoMedcertificateID);
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
		public static readonly StepString sipEhrRus876TV2P893 = new StepString(pEhrRus876TV2P893);
		public static readonly StepString sipEhrRusCtg435 = new StepString(pEhrRusCtg435);
		public static readonly StepString sipEhrRusSvk277 = new StepString(pEhrRusSvk277);
        public static readonly StepString sipCdaMedcertificate = new StepString(pCdaMedcertificate);
        public static readonly StepString sipCdaElectrmeddoc = new StepString(pCdaElectrmeddoc);
		public static readonly StepString sicCdaMedcertificateWorkplaceLinks = new StepString(cCdaMedcertificateWorkplaceLinks);
		public static readonly StepString sicCdaOtherInformationMedcertificates = new StepString(cCdaOtherInformationMedcertificates);
		public static readonly StepString sicCdaImmunbioldrugMedcertificates = new StepString(cCdaImmunbioldrugMedcertificates);
		
		#endregion

	} // End of CDA_SECTION_DOCINFO_MEDCERTIFICATE class
} // End of AKUZ.Entities namespace
