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
	public class CDA_SECTION_DOCINFO_HEIGHTWORK: AKUZDataObject	{

		#region Constants

		/// <summary>
		/// Работодатель
		/// </summary>
		public const string aEmployerName = "EmployerName";

		/// <summary>
		/// Структурное подразделение
		/// </summary>
		public const string aEmployerStructuralUnitName = "EmployerStructuralUnitName";

		/// <summary>
		/// Примечание
		/// </summary>
		public const string aComment = "Comment";

		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aCdaSectionDocinfoHeightworkID = "CdaSectionDocinfoHeightworkID";

		/// <summary>
		/// Сведения о докумкменте об обследовании (результаты предыдущих периодических осмотров)
		/// </summary>
		public const string pEhrRusPrp365 = "EhrRusPrp365";

		/// <summary>
		/// Сведения о документах (приложениях) - формы 25-вн
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";

		/// <summary>
		/// Сведения о документе клиернс-аудита - InfoClirensAudit2_2
		/// </summary>
		public const string pEhrRusAal651vaa0 = "EhrRusAal651vaa0";

		/// <summary>
		/// Сведения о документе заключения
		/// </summary>
		public const string pCdaDocumentHeightworkconclusion = "CdaDocumentHeightworkconclusion";

		/// <summary>
		/// Детальное описание результатов медицинских услуг
		/// </summary>
		public const string cCdaHeightworkPrf26Links = "CdaHeightworkPrf26Links";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";

		/// <summary>
		/// Полное имя дата-объекта
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_HEIGHTWORK";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор по умолчанию. Вызывает конструктор базового класса
		/// </summary>
		public CDA_SECTION_DOCINFO_HEIGHTWORK() : base(CDA_SECTION_DOCINFO_HEIGHTWORK._Entity) {}

		/// <summary>
		/// Lets a derived class keep this field layout under its own entity name; the public
		/// constructor always passes _Entity.
		/// </summary>
		protected CDA_SECTION_DOCINFO_HEIGHTWORK(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор заполнения данного объекта.
		/// </summary>
		/// <param name="od">Описание объекта данного класса.</param>
		/// <param name="apartment">Агент выборки.</param>
		/// <param name="pkValue">Ключ выборки.</param>
		protected CDA_SECTION_DOCINFO_HEIGHTWORK(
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
		protected CDA_SECTION_DOCINFO_HEIGHTWORK(
			SerializationInfo info,
			StreamingContext context
			) : base(info, context) {}

		#endregion

		#region Kernel methods

		/// <summary>
		/// Called by the base class to create a loaded instance, so the object it produces is of
		/// this concrete type and not a bare AKUZDataObject.
		/// </summary>
		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			object pkValue
			) {
			return new CDA_SECTION_DOCINFO_HEIGHTWORK(od, apartment, pkValue);
		}

		/// <summary>
		/// The new object gets this instance's DataName, not _Entity, so the entity name in use
		/// carries over to it.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_DOCINFO_HEIGHTWORK(base.DataName);
		}

		#endregion

		#region Propereties

		/// <summary>
		/// Работодатель
		/// </summary>
		public StringField EmployerName {
			get {
				return (StringField)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.aEmployerName];
			}
		}

		/// <summary>
		/// Структурное подразделение
		/// </summary>
		public StringField EmployerStructuralUnitName {
			get {
				return (StringField)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.aEmployerStructuralUnitName];
			}
		}

		/// <summary>
		/// Примечание
		/// </summary>
		public StringField Comment {
			get {
				return (StringField)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.aComment];
			}
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaSectionDocinfoHeightworkID {
			get {
				return (GuidField)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.aCdaSectionDocinfoHeightworkID];
			}
		}

		/// <summary>
		/// Сведения о докумкменте об обследовании (результаты предыдущих периодических осмотров)
		/// </summary>
		public EHR_RUS_PRP365 EhrRusPrp365 {
			get {
				// Reference properties read and write the field's Value; the getter yields null
				// when no document is linked, which InternalValidate relies on.
				return (EHR_RUS_PRP365)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.pEhrRusPrp365].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.pEhrRusPrp365].Value = value;
			}
		}

		/// <summary>
		/// Сведения о документах (приложениях) - формы 25-вн
		/// </summary>
		public EHR_RUS_876TV2P893 EhrRus876TV2P893 {
			get {
				return (EHR_RUS_876TV2P893)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.pEhrRus876TV2P893].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.pEhrRus876TV2P893].Value = value;
			}
		}

		/// <summary>
		/// Сведения о документе клиернс-аудита - InfoClirensAudit2_2
		/// </summary>
		public EHR_RUS_AAL651VAA0 EhrRusAal651vaa0 {
			get {
				return (EHR_RUS_AAL651VAA0)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.pEhrRusAal651vaa0].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.pEhrRusAal651vaa0].Value = value;
			}
		}

		/// <summary>
		/// Сведения о документе заключения
		/// </summary>
		public CDA_DOCUMENT_HEIGHTWORKCONCLUSION CdaDocumentHeightworkconclusion {
			get {
				return (CDA_DOCUMENT_HEIGHTWORKCONCLUSION)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.pCdaDocumentHeightworkconclusion].Value;
			}
			set {
				this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.pCdaDocumentHeightworkconclusion].Value = value;
			}
		}

		/// <summary>
		/// Детальное описание результатов медицинских услуг
		/// </summary>
		public ChildList CdaHeightworkPrf26Links {
			get {
				// The child list itself is returned, so entries are added to or removed from it
				// directly.
				return (ChildList)this.Fields[CDA_SECTION_DOCINFO_HEIGHTWORK.cCdaHeightworkPrf26Links];
			}
		}


		#endregion

		#region GetInstance

		/// <summary>
		/// With no apartment the global BaseObject factory creates the object, otherwise the given
		/// apartment does. The cast throws InvalidCastException if the factory returns another type
		/// for _Entity.
		/// </summary>
		public new static CDA_SECTION_DOCINFO_HEIGHTWORK GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null
				? (CDA_SECTION_DOCINFO_HEIGHTWORK)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SECTION_DOCINFO_HEIGHTWORK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same choice of factory as above, but the object is looked up by its primary key.
		/// </summary>
		public new static CDA_SECTION_DOCINFO_HEIGHTWORK GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null
				? (CDA_SECTION_DOCINFO_HEIGHTWORK)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_DOCINFO_HEIGHTWORK)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region GetRequiredAttributes

		/// <summary>
		/// Only a ValidationContext extends the base set; any other context gets the base paths
		/// unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection coll = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				// Each entry of the link list must carry the attributes that
				// AKUZ.CDA_HEIGHTWORK_PRF26_LINK requires in the same context.
				coll.GetCollection(sicCdaHeightworkPrf26Links).Add(
					BaseObject.GetRequiredAttributes("AKUZ.CDA_HEIGHTWORK_PRF26_LINK", context)
				);
				// The conclusion link is listed as required here, even though InternalValidate
				// waives it for one derived type.
				coll.Add(sipCdaDocumentHeightworkconclusion);
			}
			return coll;
		}

		#endregion

		#region Validate

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// An empty list gives one "required" error; the entries are checked one by one only
			// when there is at least one.
			if (this.CdaHeightworkPrf26Links.Count == 0) {
				errs[this, sicCdaHeightworkPrf26Links] = "Обязательное поле";
			} else {
				this.Validate(context, sicCdaHeightworkPrf26Links, errs);
			}
            // Instances of CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM need no conclusion link; every
            // other instance of this class must have one.
            if (!(this is CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM) && this.CdaDocumentHeightworkconclusion == null) {
                errs[this, sipCdaDocumentHeightworkconclusion] = "Отсутствует привязка к документу";
            }
			return errs;
		}

		#endregion

		#region Steps

		/// <summary>
		/// Step strings wrap the field names for use as paths in required attributes and error
		/// keys. Prefix sia is a plain field, sip a reference, sic a child list.
		/// </summary>
		public static readonly StepString siaEmployerName = new StepString(aEmployerName);
		public static readonly StepString siaEmployerStructuralUnitName = new StepString(aEmployerStructuralUnitName);
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString siaCdaSectionDocinfoHeightworkID = new StepString(aCdaSectionDocinfoHeightworkID);
		public static readonly StepString sipEhrRusPrp365 = new StepString(pEhrRusPrp365);
		public static readonly StepString sipEhrRus876TV2P893 = new StepString(pEhrRus876TV2P893);
		public static readonly StepString sipEhrRusAal651vaa0 = new StepString(pEhrRusAal651vaa0);
		public static readonly StepString sipCdaDocumentHeightworkconclusion = new StepString(pCdaDocumentHeightworkconclusion);
		public static readonly StepString sicCdaHeightworkPrf26Links = new StepString(cCdaHeightworkPrf26Links);
		
		#endregion

	} // End of CDA_SECTION_DOCINFO_HEIGHTWORK class
} // End of AKUZ.Entities namespace
