using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra;

namespace AKUZ.Entities {
    /// <summary>
    /// Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала
    /// </summary>
    [Serializable]
    public class CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL
        : CDA_DOCUMENT {
        // Наименования атрибутов и линков.
        /// <summary>
        /// Идентификатор документа «Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала»
        /// </summary>
        public const string aCdaOnkoAnatomicalExaminationProtocolID = "CdaOnkoAnatomicalExaminationProtocolID";
        /// <summary>
        /// Карта записи КЭШ
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Регистрационные данные прижизненного патолого-анатомического исследования
        /// </summary>
        public const string lCdaSectionGistcase = "CdaSectionGistcase";
        /// <summary>
        /// Информация об исследованных материалах
        /// </summary>
        public const string lCdaSectionGistspecimens = "CdaSectionGistspecimens";
        /// <summary>
        /// Результаты прижизненного патолого-анатомического исследования
        /// </summary>
        public const string lCdaSectionGistresult = "CdaSectionGistresult";
        /// <summary>
        /// Рекомендации
        /// </summary>
        public const string lCdaSectionRecother = "CdaSectionRecother";
        /// <summary>
        /// Медицинские услуги
        /// </summary>
        public const string lCdaSectionServicesSemd = "CdaSectionServicesSemd";
        /// <summary>
        /// СМС 7. Диагноз по заболеванию
        /// </summary>
        public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";
        /// <summary>
        /// Данные о медицинских картах пациента
        /// </summary>
        public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
        // Другие константы.

        /// <summary>
        /// Человеческое название сущности «Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала»
        /// </summary>
        public const string ObjectDescription = "Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала";
        /// <summary>
        /// Имя сущности «CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL»
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL";

        /// <summary>
        /// Создает экземпляр класса «Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала»
        /// </summary>
        public CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL() : base(_Entity) {
        }

        /// <summary>
        /// Создает экземпляр класса «Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала»
        /// </summary>
        protected CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL(string DataName) : base(DataName) {
        }
        /// <summary>
        /// The simple is constructor
        /// </summary>
        protected CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern. The formatter looks it up by
        /// this signature, so this [Serializable] type cannot be restored without it.
        /// </summary>
        protected CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL(SerializationInfo info, StreamingContext context)
            : base(info, context) {}

        /// <summary>
        /// Переопределяем метод создания экземпляра на возвращения экземпляра данного класса вместо Entity.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			// Objects loaded by the kernel are built here. Returning this class is what the casts
			// in GetInstance and in the section properties depend on.
			return new CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL(od, apartment, pkValue);
		}

        /// <summary>
        /// Переопределяем метод создания экземпляра на возвращения экземпляра данного класса вместо Entity.
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject() {
            // Keeps the entity name of the source instance by passing DataName instead of _Entity.
            return new CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL(this.DataName);
		}

		// Атрибуты.
		/// <summary>
		/// Идентификатор документа «Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала»
		/// </summary>
		public GuidField CdaOnkoAnatomicalExaminationProtocolID { get { return (GuidField)this.Fields[aCdaOnkoAnatomicalExaminationProtocolID]; } }
		/// <summary>
		/// Карта записи КЭШ
		/// </summary>
		public CN_CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL CardNote {
			// Throws InvalidCastException if the field holds another type. The setter assigns the
			// untyped Value.
			get { return (CN_CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}
		// Связанные объекты.
		/// <summary>
		/// Регистрационные данные прижизненного патолого-анатомического исследования
		/// </summary>
		public CDA_SECTION_GISTCASE CdaSectionGistcase {
			// The l-constant used here and the sil path used in validation and CdaSectionsPaths
			// hold the same string. They must be renamed together or they point at different
			// fields.
			get { return (CDA_SECTION_GISTCASE)this.Fields[lCdaSectionGistcase].Value; }
			set { this.Fields[lCdaSectionGistcase].Value = value; }
		}
		/// <summary>
		/// Информация об исследованных материалах
		/// </summary>
		public CDA_SECTION_GISTSPECIMENS CdaSectionGistspecimens {
			get { return (CDA_SECTION_GISTSPECIMENS)this.Fields[lCdaSectionGistspecimens].Value; }
			set { this.Fields[lCdaSectionGistspecimens].Value = value; }
		}
		/// <summary>
		/// Результаты прижизненного патолого-анатомического исследования
		/// </summary>
		public CDA_SECTION_GISTRESULT CdaSectionGistresult {
			get { return (CDA_SECTION_GISTRESULT)this.Fields[lCdaSectionGistresult].Value; }
			set { this.Fields[lCdaSectionGistresult].Value = value; }
		}
		/// <summary>
		/// Рекомендации
		/// </summary>
		public CDA_SECTION_RECOTHER CdaSectionRecother {
			get { return (CDA_SECTION_RECOTHER)this.Fields[lCdaSectionRecother].Value; }
			set { this.Fields[lCdaSectionRecother].Value = value; }
		}
		/// <summary>
		/// Медицинские услуги
		/// </summary>
		public CDA_SECTION_SERVICES_SEMD CdaSectionServicesSemd {
			get { return (CDA_SECTION_SERVICES_SEMD)this.Fields[lCdaSectionServicesSemd].Value; }
			set { this.Fields[lCdaSectionServicesSemd].Value = value; }
		}
		/// <summary>
		/// СМС 7. Диагноз по заболеванию
		/// </summary>
		public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn {
			get { return (CDA_ONKO_SECTION_DGN)this.Fields[lCdaOnkoSectionDgn].Value; }
			set { this.Fields[lCdaOnkoSectionDgn].Value = value; }
		}
		/// <summary>
		/// Данные о медицинских картах пациента
		/// </summary>
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard {
			get { return (VIMIS_SECTION_MEDICAL_CARD)this.Fields[lVimisSectionMedicalCard].Value; }
			set { this.Fields[lVimisSectionMedicalCard].Value = value; }
		}
		
		/// <summary>
		/// isNew defaults to true. A null apartment falls back to BaseObject.GetInstance, and the
		/// cast relies on KernelGetObject.
		/// </summary>
		public static CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL GetInstance(bool isNew=true, Apartment apartment = null)
		{
			if (apartment != null) return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
			else return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL) BaseObject.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// A bool argument binds to the overload above, so only non-bool keys reach this one unless
		/// typed as object.
		/// </summary>
		public static CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment != null) return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
			else return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL) BaseObject.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Выполняем проверку
		/// </summary>
		/// <returns></returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// This class does not override GetRequiredAttributes, so the validation selection
			// holds only what the base requires. Every section listed in CdaSectionsPaths is
			// mandatory here, and each missing one adds an entry keyed by this object and its
			// path.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Only a null link fails; a linked but empty section passes.
			if (this.GetAttribute(silCdaSectionGistcase) == null) {
				errors[this, silCdaSectionGistcase] = "Секция \"Регистрационные данные прижизненного патолого-анатомического исследования\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionGistspecimens) == null) {
				errors[this, silCdaSectionGistspecimens] = "Секция \"Информация об исследованных материалах\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionGistresult) == null) {
				errors[this, silCdaSectionGistresult] = "Секция \"Результаты прижизненного патолого-анатомического исследования\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionRecother) == null) {
				errors[this, silCdaSectionRecother] = "Секция \"Рекомендации\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionServicesSemd) == null) {
				errors[this, silCdaSectionServicesSemd] = "Секция \"Медицинские услуги\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaOnkoSectionDgn) == null) {
				errors[this, silCdaOnkoSectionDgn] = "Секция \"Диагноз\" обязательна к заполнению";
			}
			if (this.GetAttribute(silVimisSectionMedicalCard) == null) {
				errors[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
			}
			return errors;
		}

        /// <summary>
        /// Built once per instance on first read and stored in the instance field.
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                if (this.cdaSectionsPaths != null) {
                    return this.cdaSectionsPaths;
                }
                CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL item = this;
                PathsList paths = new PathsList();
				// The order of these Add calls is the order of the returned list and matches the
				// order of the checks in InternalValidate. A section added here stays optional
				// unless a check is added there too.
				paths.Add(CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL.silCdaSectionGistcase);
				paths.Add(CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL.silCdaSectionGistspecimens);
				paths.Add(CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL.silCdaSectionGistresult);
				paths.Add(CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL.silCdaSectionRecother);
				paths.Add(CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL.silCdaSectionServicesSemd);
				paths.Add(CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL.silCdaOnkoSectionDgn);
				paths.Add(CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL.silVimisSectionMedicalCard);
				// The cached list is returned as is, so changes a caller makes to it are seen by
				// every later read on this instance.
				item.cdaSectionsPaths = paths;
                return item.cdaSectionsPaths;
            }
        }
	// Наименования путей.
	// ReSharper disable InconsistentNaming
	/// <summary>
	/// Идентификатор документа «Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала»
	/// </summary>
	public static readonly StepString siaCdaOnkoAnatomicalExaminationProtocolID = new StepString("CdaOnkoAnatomicalExaminationProtocolID");
	/// <summary>
	/// Карта записи КЭШ
	/// </summary>
	public static readonly StepString sipCardNote = new StepString("CardNote");
	/// <summary>
	/// Регистрационные данные прижизненного патолого-анатомического исследования
	/// </summary>
	public static readonly StepString silCdaSectionGistcase = new StepString("CdaSectionGistcase");
	/// <summary>
	/// Информация об исследованных материалах
	/// </summary>
	public static readonly StepString silCdaSectionGistspecimens = new StepString("CdaSectionGistspecimens");
	/// <summary>
	/// Результаты прижизненного патолого-анатомического исследования
	/// </summary>
	public static readonly StepString silCdaSectionGistresult = new StepString("CdaSectionGistresult");
	/// <summary>
	/// Рекомендации
	/// </summary>
	public static readonly StepString silCdaSectionRecother = new StepString("CdaSectionRecother");
	/// <summary>
	/// Медицинские услуги
	/// </summary>
	public static readonly StepString silCdaSectionServicesSemd = new StepString("CdaSectionServicesSemd");
	/// <summary>
	/// СМС 7. Диагноз по заболеванию
	/// </summary>
	public static readonly StepString silCdaOnkoSectionDgn = new StepString("CdaOnkoSectionDgn");
	/// <summary>
	/// Данные о медицинских картах пациента
	/// </summary>
	public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
		// ReSharper restore InconsistentNaming
    }
}
