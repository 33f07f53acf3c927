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
	public class CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE: AKUZDataObject	{

		#region Constants

		/// <summary>
		/// У пациента имеется 
		/// </summary>
		public const string aRejectionReason = "RejectionReason";

		/// <summary>
		/// Документ
		/// </summary>
		public const string aDocument = "Document";

		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aCdaSectionDocinfoMedicsocialexamrefuseID = "CdaSectionDocinfoMedicsocialexamrefuseID";

		/// <summary>
		/// Сведения о документах (приложениях) - формы 25-вн
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";

		/// <summary>
		/// Сведения о документе об отказе сведений из ФРМО в ФРМР (Форма N 086-1/у-88 и N 086/у-88)
		/// </summary>
		public const string pCdaDocumentMedicsocialexamrefuse = "CdaDocumentMedicsocialexamrefuse";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";

		/// <summary>
		/// Полное имя дата-объекта
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор по умолчанию. Вызывает конструктор базового класса
		/// </summary>
		public CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE() : base(CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE._Entity) {}

		/// <summary>
		/// Lets a derived class keep this field layout under its own entity name.
		/// </summary>
		protected CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор заполнения данного объекта.
		/// </summary>
		/// <param name="od">Описание объекта данного класса.</param>
		/// <param name="apartment">Агент выборки.</param>
		/// <param name="pkValue">Ключ выборки.</param>
		protected CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE(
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
		protected CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE(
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
			return new CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE(od, apartment, pkValue);
		}

		/// <summary>
		/// The new object takes this instance's DataName rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE(base.DataName);
		}

		#endregion

		#region Propereties

		/// <summary>
		/// У пациента имеется 
		/// </summary>
		public StringField RejectionReason {
			get {
				return (StringField)this.Fields[CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE.aRejectionReason];
			}
		}

		/// <summary>
		/// Документ
		/// </summary>
		public StringField Document {
			get {
				return (StringField)this.Fields[CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE.aDocument];
			}
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaSectionDocinfoMedicsocialexamrefuseID {
			get {
				return (GuidField)this.Fields[CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE.aCdaSectionDocinfoMedicsocialexamrefuseID];
			}
		}

		/// <summary>
		/// Сведения о документах (приложениях) - формы 25-вн
		/// </summary>
		public EHR_RUS_876TV2P893 EhrRus876TV2P893 {
			get {
				// Reference properties store the linked object in the field's Value; null means no
				// link.
				return (EHR_RUS_876TV2P893)this.Fields[CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE.pEhrRus876TV2P893].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE.pEhrRus876TV2P893].Value = value;
			}
		}

		/// <summary>
		/// Сведения о документе об отказе сведений из ФРМО в ФРМР (Форма N 086-1/у-88 и N 086/у-88)
		/// </summary>
		public CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE CdaDocumentMedicsocialexamrefuse {
			get {
				return (CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE)this.Fields[CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE.pCdaDocumentMedicsocialexamrefuse].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE.pCdaDocumentMedicsocialexamrefuse].Value = value;
			}
		}


		#endregion

		#region GetInstance

		/// <summary>
		/// With no apartment the global BaseObject factory is used, otherwise the given apartment.
		/// The cast throws InvalidCastException if another type is returned for _Entity.
		/// </summary>
		public new static CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null
				? (CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, with the same choice of factory as above.
		/// </summary>
		public new static CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null
				? (CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Steps

		/// <summary>
		/// This class overrides neither GetRequiredAttributes nor InternalValidate, so only the
		/// base rules apply. This class itself does not require the
		/// CdaDocumentMedicsocialexamrefuse link. Prefix sia is a plain field and sip a reference.
		/// </summary>
		public static readonly StepString siaRejectionReason = new StepString(aRejectionReason);
		public static readonly StepString siaDocument = new StepString(aDocument);
		public static readonly StepString siaCdaSectionDocinfoMedicsocialexamrefuseID = new StepString(aCdaSectionDocinfoMedicsocialexamrefuseID);
		public static readonly StepString sipEhrRus876TV2P893 = new StepString(pEhrRus876TV2P893);
		public static readonly StepString sipCdaDocumentMedicsocialexamrefuse = new StepString(pCdaDocumentMedicsocialexamrefuse);
		
		#endregion

	} // End of CDA_SECTION_DOCINFO_MEDICSOCIALEXAMREFUSE class
} // End of AKUZ.Entities namespace
