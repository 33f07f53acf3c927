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
	public class CDA_SECTION_DOCINFO_INDICATIONS: AKUZDataObject	{

		#region Constants

		/// <summary>
		/// Примечание
		/// </summary>
		public const string aComment = "Comment";

		/// <summary>
		/// Дата начала действия документа
		/// </summary>
		public const string aDateStartDocument = "DateStartDocument";

		/// <summary>
		/// Дата окончания действия документа
		/// </summary>
		public const string aDateEndDocument = "DateEndDocument";

		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aCdaSectionDocinfoIndicationsID = "CdaSectionDocinfoIndicationsID";

		/// <summary>
		/// Доп. информация (справка) о действующих направлениях
		/// </summary>
		public const string pInformationEducationalInstitution = "InformationEducationalInstitution";

		/// <summary>
		/// Сведения о документе "БЛАНК ДИСПАНСЕРИЗАЦИИ (ОБСЛЕДОВАНИЯ, ПРОФИЛАКТИЧЕСКОГО МЕДИЦИНСКОГО ОСМОТРА) РЕБЕНКА (ФОРМА №030-ДО/У)"
		/// </summary>
		public const string pEhrRusC43005 = "EhrRusC43005";

		/// <summary>
		/// Сведения о документах (приложениях) - формы 25-вн
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";

		/// <summary>
		/// Медицинские показания к объему медицинской помощи несовершеннолетним детям в образовательном учреждении
		/// </summary>
		public const string pCdaMedicalIndicationsChild = "CdaMedicalIndicationsChild";

		/// <summary>
		/// Field name of the CdaSectionChildDgns child list, also wrapped by
		/// sicCdaSectionChildDgns.
		/// </summary>
		public const string cCdaSectionChildDgns = "CdaSectionChildDgns";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";

		/// <summary>
		/// Полное имя дата-объекта
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_INDICATIONS";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор по умолчанию. Вызывает конструктор базового класса
		/// </summary>
		public CDA_SECTION_DOCINFO_INDICATIONS() : base(CDA_SECTION_DOCINFO_INDICATIONS._Entity) {}

		/// <summary>
		/// Lets a derived class keep this field layout under its own entity name.
		/// </summary>
		protected CDA_SECTION_DOCINFO_INDICATIONS(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор заполнения данного объекта.
		/// </summary>
		/// <param name="od">Описание объекта данного класса.</param>
		/// <param name="apartment">Агент выборки.</param>
		/// <param name="pkValue">Ключ выборки.</param>
		protected CDA_SECTION_DOCINFO_INDICATIONS(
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
		protected CDA_SECTION_DOCINFO_INDICATIONS(
			SerializationInfo info,
			StreamingContext context
			) : base(info, context) {}

		#endregion

		#region Kernel methods

		/// <summary>
		/// Called by the base class to create a loaded instance of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			object pkValue
			) {
			return new CDA_SECTION_DOCINFO_INDICATIONS(od, apartment, pkValue);
		}

		/// <summary>
		/// The new object takes this instance's DataName rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_DOCINFO_INDICATIONS(base.DataName);
		}

		#endregion

		#region Propereties

		/// <summary>
		/// Примечание
		/// </summary>
		public StringField Comment {
			get {
				return (StringField)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.aComment];
			}
		}

        /// <summary>
        /// Дата начала действия документа
        /// </summary>
        public DateTimeField DateStartDocument {
            get {
                return (DateTimeField)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.aDateStartDocument];
            }
        }

        /// <summary>
        /// Дата окончания действия документа
        /// </summary>
        public DateTimeField DateEndDocument {
            get {
                return (DateTimeField)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.aDateEndDocument];
            }
        }

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaSectionDocinfoIndicationsID {
			get {
				return (GuidField)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.aCdaSectionDocinfoIndicationsID];
			}
		}

		/// <summary>
		/// Доп. информация (справка) о действующих направлениях
		/// </summary>
		public INFORMATION_EDUCATIONAL_INSTITUTION InformationEducationalInstitution {
			get {
				// Reference properties store the linked object in the field's Value; null means no
				// link.
				return (INFORMATION_EDUCATIONAL_INSTITUTION)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.pInformationEducationalInstitution].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.pInformationEducationalInstitution].Value = value;
			}
		}

		/// <summary>
		/// Сведения о документе "БЛАНК ДИСПАНСЕРИЗАЦИИ (ОБСЛЕДОВАНИЯ, ПРОФИЛАКТИЧЕСКОГО МЕДИЦИНСКОГО ОСМОТРА) РЕБЕНКА (ФОРМА №030-ДО/У)"
		/// </summary>
		public EHR_RUS_C43005 EhrRusC43005 {
			get {
				return (EHR_RUS_C43005)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.pEhrRusC43005].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.pEhrRusC43005].Value = value;
			}
		}

		/// <summary>
		/// Сведения о документах (приложениях) - формы 25-вн
		/// </summary>
		public EHR_RUS_876TV2P893 EhrRus876TV2P893 {
			get {
				return (EHR_RUS_876TV2P893)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.pEhrRus876TV2P893].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.pEhrRus876TV2P893].Value = value;
			}
		}

		/// <summary>
		/// Медицинские показания к объему медицинской помощи несовершеннолетним детям в образовательном учреждении
		/// </summary>
		public CDA_MEDICAL_INDICATIONS_CHILD CdaMedicalIndicationsChild {
			get {
				return (CDA_MEDICAL_INDICATIONS_CHILD)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.pCdaMedicalIndicationsChild].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.pCdaMedicalIndicationsChild].Value = value;
			}
		}

		/// <summary>
		/// Child list of this section. It may be empty, and its entries are checked only when it is
		/// not.
		/// </summary>
		public ChildList CdaSectionChildDgns {
			get {
				return (ChildList)this.Fields[CDA_SECTION_DOCINFO_INDICATIONS.cCdaSectionChildDgns];
			}
		}


		#endregion

		#region GetInstance

		/// <summary>
		/// With no apartment the global BaseObject factory is used, otherwise the given apartment.
		/// The cast throws InvalidCastException if another type is returned for _Entity.
		/// </summary>
		public new static CDA_SECTION_DOCINFO_INDICATIONS GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null
				? (CDA_SECTION_DOCINFO_INDICATIONS)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SECTION_DOCINFO_INDICATIONS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, with the same choice of factory as above.
		/// </summary>
		public new static CDA_SECTION_DOCINFO_INDICATIONS GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null
				? (CDA_SECTION_DOCINFO_INDICATIONS)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_DOCINFO_INDICATIONS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region GetRequiredAttributes

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection coll = base.GetRequiredAttributes(context);
			// Under a ValidationContext each entry must carry the attributes that
			// AKUZ.CDA_SECTION_CHILD_DGN requires. No reference link is added as required in this
			// class.
			if (context is ValidationContext) {
				coll.GetCollection(sicCdaSectionChildDgns).Add(
					BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_CHILD_DGN", context)
				);
			}
			return coll;
		}

		#endregion

		#region Validate

		/// <summary>
		/// An empty child list is allowed here. This class checks no reference links beyond
		/// whatever the base class checks.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// The entries are validated only when the list has at least one, so an empty list adds
			// no errors.
			if (this.CdaSectionChildDgns.Count > 0) {
				this.Validate(context, sicCdaSectionChildDgns, errs);
			}
			return errs;
		}

		#endregion

		#region Steps

		/// <summary>
		/// Step strings wrap the field names for paths and error keys. Prefix sia is a plain field,
		/// sip a reference, sic a child list.
		/// </summary>
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString siaDateStartDocument = new StepString(aDateStartDocument);
		public static readonly StepString siaDateEndDocument = new StepString(aDateEndDocument);
		public static readonly StepString siaCdaSectionDocinfoIndicationsID = new StepString(aCdaSectionDocinfoIndicationsID);
		public static readonly StepString sipInformationEducationalInstitution = new StepString(pInformationEducationalInstitution);
		public static readonly StepString sipEhrRusC43005 = new StepString(pEhrRusC43005);
		public static readonly StepString sipEhrRus876TV2P893 = new StepString(pEhrRus876TV2P893);
		public static readonly StepString sipCdaMedicalIndicationsChild = new StepString(pCdaMedicalIndicationsChild);
		public static readonly StepString sicCdaSectionChildDgns = new StepString(cCdaSectionChildDgns);
		
		#endregion

	} // End of CDA_SECTION_DOCINFO_INDICATIONS class
} // End of AKUZ.Entities namespace
