using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra;

namespace AKUZ.Entities {
    /// <summary>
    /// СМС 12 Оказание медицинской помощи в амбулаторных условиях
    /// </summary>
    [Serializable]
    public class CDA_ONKO_AMBULANCE_EPICRISIS
        : CDA_DOCUMENT {
        // Наименования атрибутов и линков.
        /// <summary>
        /// Идентификатор «СМС 12 Оказание медицинской помощи в амбулаторных условиях»
        /// </summary>
        public const string aCdaOnkoAmbulanceEpicrisisID = "CdaOnkoAmbulanceEpicrisisID";
        /// <summary>
        /// Карта записи КЭШ
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// СМС 7.Своведения о случае оказания медицинской помощи в амбулаторных условиях
        /// </summary>
        public const string lCdaOnkoSectionAmbs = "CdaOnkoSectionAmbs";
        /// <summary>
        /// СМС 7. Диагноз по заболеванию
        /// </summary>
        public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";
        /// <summary>
        /// СМС 8.Сведения о себе
        /// </summary>
        public const string lCdaOnkoSectionSocanam = "CdaOnkoSectionSocanam";
        /// <summary>
        /// СМС 5.Сведения об оказанной медицинской помощи в амбулаторных условиях
        /// </summary>
        public const string lCdaOnkoSectionAmbsv = "CdaOnkoSectionAmbsv";
        /// <summary>
        /// СМС 6.Сведения об аллергиях и непереносимостях
        /// </summary>
        public const string lCdaSectionAll = "CdaSectionAll";
        /// <summary>
        /// СМС 9.Витальные показатели
        /// </summary>
        public const string lCdaSectionVitalparam = "CdaSectionVitalparam";
        /// <summary>
        /// СМС 10.Сведения об осмотрах и диагностических исследованиях до госпитализации
        /// </summary>
        public const string lCdaOnkoSectionProc = "CdaOnkoSectionProc";
        /// <summary>
        /// СМС 11.Сведения о лекарственной терапии до госпитализации
        /// </summary>
        public const string lCdaSectionImm = "CdaSectionImm";
        /// <summary>
        /// СМС 12.Заключение
        /// </summary>
        public const string lCdaOnkoSectionSum = "CdaOnkoSectionSum";
        /// <summary>
        /// СМС 13.Противоопухолевое лекарственное лечение (заполняется, если указано "оперативное вмешательство")
        /// </summary>
        public const string lCdaOnkoSectionSur = "CdaOnkoSectionSur";
        /// <summary>
        /// СМС 13.Процедуры/Вмешательства
        /// </summary>
        public const string lCdaSectionProcedure = "CdaSectionProcedure";
        /// <summary>
        /// СМС 14.Сведения об услугах
        /// </summary>
        public const string lCdaOnkoSectionServices = "CdaOnkoSectionServices";
        /// <summary>
        /// Данные о медицинских картах пациента
        /// </summary>
        public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
        // Другие константы.

        /// <summary>
        /// Человеческое название сущности «СМС 12 Оказание медицинской помощи в амбулаторных условиях»
        /// </summary>
        public const string ObjectDescription = "СМС 12 Оказание медицинской помощи в амбулаторных условиях";
        /// <summary>
        /// Имя сущности «CDA_ONKO_AMBULANCE_EPICRISIS»
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_AMBULANCE_EPICRISIS";

        /// <summary>
        /// Создает экземпляр класса «СМС 12 Оказание медицинской помощи в амбулаторных условиях»
        /// </summary>
        public CDA_ONKO_AMBULANCE_EPICRISIS() : base(_Entity) {
        }

        /// <summary>
        /// Создает экземпляр класса «СМС 12 Оказание медицинской помощи в амбулаторных условиях»
        /// </summary>
        protected CDA_ONKO_AMBULANCE_EPICRISIS(string DataName) : base(DataName) {
        }
        /// <summary>
        /// The simple is constructor
        /// </summary>
        protected CDA_ONKO_AMBULANCE_EPICRISIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of the ISerializable pattern. The formatter finds it by this
        /// exact signature, so removing it or changing its parameters stops this [Serializable]
        /// type from being restored.
        /// </summary>
        protected CDA_ONKO_AMBULANCE_EPICRISIS(SerializationInfo info, StreamingContext context)
            : base(info, context) {}

        /// <summary>
        /// Переопределяем метод создания экземпляра на возвращения экземпляра данного класса вместо Entity.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			// The kernel creates loaded objects through this override. Returning this class rather
			// than a plain entity is what lets the casts in GetInstance and the typed section
			// properties work on objects read from storage.
			return new CDA_ONKO_AMBULANCE_EPICRISIS(od, apartment, pkValue);
		}

        /// <summary>
        /// Переопределяем метод создания экземпляра на возвращения экземпляра данного класса вместо Entity.
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject() {
            // Uses this.DataName rather than _Entity, so the new instance carries the same entity
            // name as the one it is made from.
            return new CDA_ONKO_AMBULANCE_EPICRISIS(this.DataName);
		}

		// Атрибуты.
		/// <summary>
		/// Идентификатор «СМС 12 Оказание медицинской помощи в амбулаторных условиях»
		/// </summary>
		public GuidField CdaOnkoAmbulanceEpicrisisID { get { return (GuidField)this.Fields[aCdaOnkoAmbulanceEpicrisisID]; } }
		/// <summary>
		/// Карта записи КЭШ
		/// </summary>
		public CN_CDA_ONKO_AMBULANCE_EPICRISIS CardNote {
			// The cast throws InvalidCastException if the field holds a value of any other type.
			// The setter writes the untyped Value of the same field.
			get { return (CN_CDA_ONKO_AMBULANCE_EPICRISIS)this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}
		// Связанные объекты.
		/// <summary>
		/// СМС 7.Своведения о случае оказания медицинской помощи в амбулаторных условиях
		/// </summary>
		public CDA_ONKO_SECTION_AMBS CdaOnkoSectionAmbs {
			// Each link property reads its field by the l-constant, while validation and
			// CdaSectionsPaths use the matching sil path. Both hold the same string, and renaming
			// one without the other makes them refer to different fields.
			get { return (CDA_ONKO_SECTION_AMBS)this.Fields[lCdaOnkoSectionAmbs].Value; }
			set { this.Fields[lCdaOnkoSectionAmbs].Value = value; }
		}
		/// <summary>
		/// СМС 7. Диагноз по заболеванию
		/// </summary>
		public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn {
			get { return (CDA_ONKO_SECTION_DGN)this.Fields[lCdaOnkoSectionDgn].Value; }
			set { this.Fields[lCdaOnkoSectionDgn].Value = value; }
		}
		/// <summary>
		/// СМС 8.Сведения о себе
		/// </summary>
		public CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam {
			get { return (CDA_ONKO_SECTION_SOCANAM)this.Fields[lCdaOnkoSectionSocanam].Value; }
			set { this.Fields[lCdaOnkoSectionSocanam].Value = value; }
		}
		/// <summary>
		/// СМС 5.Сведения об оказанной медицинской помощи в амбулаторных условиях
		/// </summary>
		public CDA_ONKO_SECTION_AMBSV CdaOnkoSectionAmbsv {
			get { return (CDA_ONKO_SECTION_AMBSV)this.Fields[lCdaOnkoSectionAmbsv].Value; }
			set { this.Fields[lCdaOnkoSectionAmbsv].Value = value; }
		}
		/// <summary>
		/// СМС 6.Сведения об аллергиях и непереносимостях
		/// </summary>
		public CDA_SECTION_ALL CdaSectionAll {
			get { return (CDA_SECTION_ALL)this.Fields[lCdaSectionAll].Value; }
			set { this.Fields[lCdaSectionAll].Value = value; }
		}
		/// <summary>
		/// СМС 9.Витальные показатели
		/// </summary>
		public CDA_SECTION_VITALPARAM CdaSectionVitalparam {
			get { return (CDA_SECTION_VITALPARAM)this.Fields[lCdaSectionVitalparam].Value; }
			set { this.Fields[lCdaSectionVitalparam].Value = value; }
		}
		/// <summary>
		/// СМС 10.Сведения об осмотрах и диагностических исследованиях до госпитализации
		/// </summary>
		public CDA_ONKO_SECTION_PROC CdaOnkoSectionProc {
			get { return (CDA_ONKO_SECTION_PROC)this.Fields[lCdaOnkoSectionProc].Value; }
			set { this.Fields[lCdaOnkoSectionProc].Value = value; }
		}
		/// <summary>
		/// СМС 11.Сведения о лекарственной терапии до госпитализации
		/// </summary>
		public CDA_SECTION_IMM CdaSectionImm {
			get { return (CDA_SECTION_IMM)this.Fields[lCdaSectionImm].Value; }
			set { this.Fields[lCdaSectionImm].Value = value; }
		}
		/// <summary>
		/// СМС 12.Заключение
		/// </summary>
		public CDA_ONKO_SECTION_SUM CdaOnkoSectionSum {
			get { return (CDA_ONKO_SECTION_SUM)this.Fields[lCdaOnkoSectionSum].Value; }
			set { this.Fields[lCdaOnkoSectionSum].Value = value; }
		}
		/// <summary>
		/// СМС 13.Противоопухолевое лекарственное лечение (заполняется, если указано "оперативное вмешательство")
		/// </summary>
		public CDA_ONKO_SECTION_SUR CdaOnkoSectionSur {
			// This section is listed in CdaSectionsPaths but is not checked in InternalValidate,
			// so a record without it still passes validation.
			get { return (CDA_ONKO_SECTION_SUR)this.Fields[lCdaOnkoSectionSur].Value; }
			set { this.Fields[lCdaOnkoSectionSur].Value = value; }
		}
		/// <summary>
		/// СМС 13.Процедуры/Вмешательства
		/// </summary>
		public CDA_SECTION_PROCEDURE CdaSectionProcedure {
			get { return (CDA_SECTION_PROCEDURE)this.Fields[lCdaSectionProcedure].Value; }
			set { this.Fields[lCdaSectionProcedure].Value = value; }
		}
		/// <summary>
		/// СМС 14.Сведения об услугах
		/// </summary>
		public CDA_ONKO_SECTION_SERVICES CdaOnkoSectionServices {
			get { return (CDA_ONKO_SECTION_SERVICES)this.Fields[lCdaOnkoSectionServices].Value; }
			set { this.Fields[lCdaOnkoSectionServices].Value = value; }
		}
		/// <summary>
		/// Данные о медицинских картах пациента
		/// </summary>
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard {
			get { return (VIMIS_SECTION_MEDICAL_CARD)this.Fields[lVimisSectionMedicalCard].Value; }
			set { this.Fields[lVimisSectionMedicalCard].Value = value; }
		}
		
		/// <summary>
		/// isNew defaults to true, so GetInstance() yields a new record. With an apartment the
		/// instance is made in that apartment, and with null it comes from BaseObject.GetInstance.
		/// Either way the cast relies on KernelGetObject returning this class.
		/// </summary>
		public static CDA_ONKO_AMBULANCE_EPICRISIS GetInstance(bool isNew=true, Apartment apartment = null)
		{
			if (apartment != null) return (CDA_ONKO_AMBULANCE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
			else return (CDA_ONKO_AMBULANCE_EPICRISIS) BaseObject.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// A call with a bool argument binds to the overload above. A key held in a bool variable
		/// only reaches this overload if it is typed as object first.
		/// </summary>
		public static CDA_ONKO_AMBULANCE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment != null) return (CDA_ONKO_AMBULANCE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
			else return (CDA_ONKO_AMBULANCE_EPICRISIS) BaseObject.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Для задания действующих условий при валидации / избежание множественных повторов в условиях requiredWhen
		/// Должен возвращать атрибуты, которые обязательно должны присутствовать в выборке при валидации объекта
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// Start from the base set so attributes the base requires stay in the selection.
			PathsCollection required = base.GetRequiredAttributes(context);
			// The three mandatory sections are added only for a ValidationContext; other contexts
			// get the base set unchanged. Keep this list equal to the checks in InternalValidate,
			// so every section those checks read is in the selection.
			if (context is ValidationContext) {
				required.Add(silCdaOnkoSectionAmbs);
				required.Add(silCdaOnkoSectionDgn);
				required.Add(silVimisSectionMedicalCard);
			}
			return required;
		}
		/// <summary>
		/// Выполняем проверку
		/// </summary>
		/// <returns></returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first. Each missing section then adds one entry keyed by this
			// object and its path.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Only a null link fails. A linked section with empty content passes this check.
			if (this.GetAttribute(silCdaOnkoSectionAmbs) == null) {
				errors[this, silCdaOnkoSectionAmbs] = "Секция \"Общие данные об обращении\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaOnkoSectionDgn) == null) {
				errors[this, silCdaOnkoSectionDgn] = "Секция \"Диагноз онко\" обязательна к заполнению";
			}
			if (this.GetAttribute(silVimisSectionMedicalCard) == null) {
				errors[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
			}
			return errors;
		}

        /// <summary>
        /// Built on first read and kept in the instance field, so later reads return the same list
        /// object.
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                if (this.cdaSectionsPaths != null) {
                    return this.cdaSectionsPaths;
                }
                CDA_ONKO_AMBULANCE_EPICRISIS item = this;
                PathsList paths = new PathsList();
				// The list order is the order of these Add calls, not the СМС numbers in the
				// comments; СМС 5 follows СМС 8 here. A new section needs a line here and, if it
				// is mandatory, a check in InternalValidate and a path in GetRequiredAttributes.
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionAmbs);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionDgn);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSocanam);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionAmbsv);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionAll);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionVitalparam);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionProc);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionImm);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSum);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSur);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionProcedure);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionServices);
				paths.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silVimisSectionMedicalCard);
				// The cached list itself is returned, so a caller that changes it changes what
				// every later read on this instance sees.
				item.cdaSectionsPaths = paths;
                return item.cdaSectionsPaths;
            }
        }
	// Наименования путей.
	// ReSharper disable InconsistentNaming
	/// <summary>
	/// Идентификатор «СМС 12 Оказание медицинской помощи в амбулаторных условиях»
	/// </summary>
	public static readonly StepString siaCdaOnkoAmbulanceEpicrisisID = new StepString("CdaOnkoAmbulanceEpicrisisID");
	/// <summary>
	/// Карта записи КЭШ
	/// </summary>
	public static readonly StepString sipCardNote = new StepString("CardNote");
	/// <summary>
	/// СМС 7.Своведения о случае оказания медицинской помощи в амбулаторных условиях
	/// </summary>
	public static readonly StepString silCdaOnkoSectionAmbs = new StepString("CdaOnkoSectionAmbs");
	/// <summary>
	/// СМС 7. Диагноз по заболеванию
	/// </summary>
	public static readonly StepString silCdaOnkoSectionDgn = new StepString("CdaOnkoSectionDgn");
	/// <summary>
	/// СМС 8.Сведения о себе
	/// </summary>
	public static readonly StepString silCdaOnkoSectionSocanam = new StepString("CdaOnkoSectionSocanam");
	/// <summary>
	/// СМС 5.Сведения об оказанной медицинской помощи в амбулаторных условиях
	/// </summary>
	public static readonly StepString silCdaOnkoSectionAmbsv = new StepString("CdaOnkoSectionAmbsv");
	/// <summary>
	/// СМС 6.Сведения об аллергиях и непереносимостях
	/// </summary>
	public static readonly StepString silCdaSectionAll = new StepString("CdaSectionAll");
	/// <summary>
	/// СМС 9.Витальные показатели
	/// </summary>
	public static readonly StepString silCdaSectionVitalparam = new StepString("CdaSectionVitalparam");
	/// <summary>
	/// СМС 10.Сведения об осмотрах и диагностических исследованиях до госпитализации
	/// </summary>
	public static readonly StepString silCdaOnkoSectionProc = new StepString("CdaOnkoSectionProc");
	/// <summary>
	/// СМС 11.Сведения о лекарственной терапии до госпитализации
	/// </summary>
	public static readonly StepString silCdaSectionImm = new StepString("CdaSectionImm");
	/// <summary>
	/// СМС 12.Заключение
	/// </summary>
	public static readonly StepString silCdaOnkoSectionSum = new StepString("CdaOnkoSectionSum");
	/// <summary>
	/// СМС 13.Противоопухолевое лекарственное лечение (заполняется, если указано "оперативное вмешательство")
	/// </summary>
	public static readonly StepString silCdaOnkoSectionSur = new StepString("CdaOnkoSectionSur");
	/// <summary>
	/// СМС 13.Процедуры/Вмешательства
	/// </summary>
	public static readonly StepString silCdaSectionProcedure = new StepString("CdaSectionProcedure");
	/// <summary>
	/// СМС 14.Сведения об услугах
	/// </summary>
	public static readonly StepString silCdaOnkoSectionServices = new StepString("CdaOnkoSectionServices");
	/// <summary>
	/// Данные о медицинских картах пациента
	/// </summary>
	public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
		// ReSharper restore InconsistentNaming
    }
}
