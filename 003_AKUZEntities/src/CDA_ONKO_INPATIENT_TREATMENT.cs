using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Expression;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// СМС 8 Лечение в условиях стационара (дневного стационара)
    /// </summary>
	[Serializable]
	public class CDA_ONKO_INPATIENT_TREATMENT : CDA_DOCUMENT
	{
		#region Internal

		/// <summary>
		/// Потребность в анестезиологическом пособии
		/// </summary>
		public const string aNeedNarcoticAnesthesia = "NeedNarcoticAnesthesia";

		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aCdaOnkoInpatientTreatmentID = "CdaOnkoInpatientTreatmentID";
		/// <summary>
		/// Учетный документ ДС
		/// </summary>
		public const string pCardNote = "CardNote";

		#region Секции

		/// <summary>
		/// Секция "Общие сведения" ()
		/// </summary>
		public const string lCdaOnkoSectionHosp = "CdaOnkoSectionHosp";
		/// <summary>
		/// Секция "Диагноз" ()
		/// </summary>
		public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";
		/// <summary>
		/// Секция "Факторы" ()
		/// </summary>
		public const string lCdaOnkoSectionSocanam = "CdaOnkoSectionSocanam";
		/// <summary>
		/// Секция "Состояние при поступлении" ()
		/// </summary>
		public const string lCdaOnkoSectionStateadm = "CdaOnkoSectionStateadm";
		/// <summary>
		/// Секция "Состояние при выписке" ()
		/// </summary>
		public const string lCdaOnkoSectionStatedis = "CdaOnkoSectionStatedis";
		/// <summary>
		/// Секция "Результаты шкал" ()
		/// </summary>
		public const string lCdaOnkoSectionScores = "CdaOnkoSectionScores";
		/// <summary>
		/// Секция "Аллергии и реакции непереносимости" ()
		/// </summary>
		public const string lCdaSectionAll = "CdaSectionAll";
		/// <summary>
		/// Секция "Витальные параметры" ()
		/// </summary>
		public const string lCdaSectionVitalparam = "CdaSectionVitalparam";
		/// <summary>
		/// Секция "Процедуры" ()
		/// </summary>
		public const string lCdaOnkoSectionProc = "CdaOnkoSectionProc";
		/// <summary>
		/// Секция "Иммунопрофилактика" ()
		/// </summary>
		public const string lCdaSectionImm = "CdaSectionImm";
		/// <summary>
		/// Секция "Ход заболевания/Анамнез жизни" ()
		/// </summary>
		public const string lCdaOnkoSectionSum = "CdaOnkoSectionSum";
		/// <summary>
		/// Секция "Хирургические вмешательства" ()
		/// </summary>
		public const string lCdaOnkoSectionSur = "CdaOnkoSectionSur";
		/// <summary>
		/// Секция "Заключение эксперта ВМП (ЭКМП)" ()
		/// </summary>
		public const string lCdaSectionProcedure = "CdaSectionProcedure";
		/// <summary>
		/// Секция "Рекомендации" ()
		/// </summary>
		public const string lCdaSectionRegime = "CdaSectionRegime";
		/// <summary>
		/// Секция "Услуги, предоставленные в рамках СЭМД" ()
		/// </summary>
		public const string lCdaSectionServicesSemd = "CdaSectionServicesSemd";
		/// <summary>
		/// Секция "Текстовое описание данных о лечении" (1)
		/// </summary>
		public const string lCdaOnkoSectionEpicrisisDaily = "CdaOnkoSectionEpicrisisDaily";
		/// <summary>
		/// Секция "Данные о перемещениях пациента в медицинской организации в рамках текущей госпитализации" (1)
		/// </summary>
		public const string lVimisSectionEpicrisisDepartments = "VimisSectionEpicrisisDepartments";
		/// <summary>
		/// Секция "Справочная медицинская информация" ()
		/// </summary>
		public const string lCdaOnkoSectionReferenceDocs = "CdaOnkoSectionReferenceDocs";
		/// <summary>
		/// Секция "Данные о медицинских картах пациента" (1)
		/// </summary>
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
		#endregion
        #endregion

        #region message text
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "СМС 8 Лечение в условиях стационара (дневного стационара)";
        /// <summary>
        /// AKUZ.CDA_ONKO_INPATIENT_TREATMENT
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_INPATIENT_TREATMENT";
        #endregion

        #region Constructor
        /// <summary>
        /// The name passed here equals _Entity; keep the two in step if the entity is renamed.
        /// </summary>
        public CDA_ONKO_INPATIENT_TREATMENT() : base("AKUZ.CDA_ONKO_INPATIENT_TREATMENT")
		{
		}
		/// <summary>
		/// Lets a copy keep the data name of the instance it came from; KernelGetObject() uses it.
		/// </summary>
		protected CDA_ONKO_INPATIENT_TREATMENT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to bind a new instance to a description, apartment and primary
		/// key.
		/// </summary>
		protected CDA_ONKO_INPATIENT_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ 
		}
		#endregion

		/// <summary>
		/// Restores an instance from SerializationInfo. Deserialization looks for exactly this
		/// signature, so it stays even though it adds nothing to the base.
		/// </summary>
		protected CDA_ONKO_INPATIENT_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds this class rather than the base document for a given description, apartment and
		/// key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_INPATIENT_TREATMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the DataName of this instance rather than _Entity, so an object created under
		/// another name yields new objects under that name too.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_ONKO_INPATIENT_TREATMENT(this.DataName);
		}
		#region Properties

		/// <summary>
		/// Потребность в анестезиологическом пособии
		/// </summary>
		public BoolField NeedNarcoticAnesthesia
		{
			// Returns the field object, not its value. With no setter, the flag is changed through
			// NeedNarcoticAnesthesia.Value.
			get{return (BoolField)this.Fields[aNeedNarcoticAnesthesia];}
		}
		/// <summary>
		/// Each StepString below spells the same name as its constant above. If they drift apart,
		/// validation and the section list point at a different field from the one the property
		/// reads.
		/// </summary>
		public static readonly StepString siaNeedNarcoticAnesthesia = new StepString("NeedNarcoticAnesthesia");


		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaOnkoInpatientTreatmentID
		{
			get{return (GuidField)this.Fields[aCdaOnkoInpatientTreatmentID];}
		}
		public static readonly StepString siaCdaOnkoInpatientTreatmentID = new StepString("CdaOnkoInpatientTreatmentID");

		/// <summary>
		/// Учетный документ ДС
		/// </summary>
		public CN_CDA_ONKO_INPATIENT_TREATMENT CardNote
		{
			// Casting a null Value gives null, so a document with no card note returns null here.
			// A Value of another type throws InvalidCastException.
			get { return (CN_CDA_ONKO_INPATIENT_TREATMENT)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		public static readonly StepString sipCardNote = new StepString("CardNote");


		#region Секции

		/// <summary>
		/// Секция "Общие сведения" ()
		/// </summary>
		public CDA_ONKO_SECTION_HOSP CdaOnkoSectionHosp
		{
			// Each section property reads and writes the Value of the field named by its constant.
			// An unset section reads as null. Assigning null to a section that
			// GetRequiredAttributes lists makes validation fail for it.
			get { return (CDA_ONKO_SECTION_HOSP)Fields[lCdaOnkoSectionHosp].Value; }
			set { Fields[lCdaOnkoSectionHosp].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionHosp = new StepString("CdaOnkoSectionHosp");
		/// <summary>
		/// Секция "Диагноз" ()
		/// </summary>
		public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
		{
			get { return (CDA_ONKO_SECTION_DGN)Fields[lCdaOnkoSectionDgn].Value; }
			set { Fields[lCdaOnkoSectionDgn].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionDgn = new StepString("CdaOnkoSectionDgn");
		/// <summary>
		/// Секция "Факторы" ()
		/// </summary>
		public CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam
		{
			get { return (CDA_ONKO_SECTION_SOCANAM)Fields[lCdaOnkoSectionSocanam].Value; }
			set { Fields[lCdaOnkoSectionSocanam].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionSocanam = new StepString("CdaOnkoSectionSocanam");
		/// <summary>
		/// Секция "Состояние при поступлении" ()
		/// </summary>
		public CDA_ONKO_SECTION_STATEADM CdaOnkoSectionStateadm
		{
			get { return (CDA_ONKO_SECTION_STATEADM)Fields[lCdaOnkoSectionStateadm].Value; }
			set { Fields[lCdaOnkoSectionStateadm].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionStateadm = new StepString("CdaOnkoSectionStateadm");
		/// <summary>
		/// Секция "Состояние при выписке" ()
		/// </summary>
		public CDA_ONKO_SECTION_STATEDIS CdaOnkoSectionStatedis
		{
			get { return (CDA_ONKO_SECTION_STATEDIS)Fields[lCdaOnkoSectionStatedis].Value; }
			set { Fields[lCdaOnkoSectionStatedis].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionStatedis = new StepString("CdaOnkoSectionStatedis");
		/// <summary>
		/// Секция "Результаты шкал" ()
		/// </summary>
		public CDA_ONKO_SECTION_SCORES CdaOnkoSectionScores
		{
			get { return (CDA_ONKO_SECTION_SCORES)Fields[lCdaOnkoSectionScores].Value; }
			set { Fields[lCdaOnkoSectionScores].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionScores = new StepString("CdaOnkoSectionScores");
		/// <summary>
		/// Секция "Аллергии и реакции непереносимости" ()
		/// </summary>
		public CDA_SECTION_ALL CdaSectionAll
		{
			get { return (CDA_SECTION_ALL)Fields[lCdaSectionAll].Value; }
			set { Fields[lCdaSectionAll].Value = value; }
		}
		public static readonly StepString silCdaSectionAll = new StepString("CdaSectionAll");
		/// <summary>
		/// Секция "Витальные параметры" ()
		/// </summary>
		public CDA_SECTION_VITALPARAM CdaSectionVitalparam
		{
			get { return (CDA_SECTION_VITALPARAM)Fields[lCdaSectionVitalparam].Value; }
			set { Fields[lCdaSectionVitalparam].Value = value; }
		}
		public static readonly StepString silCdaSectionVitalparam = new StepString("CdaSectionVitalparam");
		/// <summary>
		/// Секция "Процедуры" ()
		/// </summary>
		public CDA_ONKO_SECTION_PROC CdaOnkoSectionProc
		{
			get { return (CDA_ONKO_SECTION_PROC)Fields[lCdaOnkoSectionProc].Value; }
			set { Fields[lCdaOnkoSectionProc].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionProc = new StepString("CdaOnkoSectionProc");
		/// <summary>
		/// Секция "Иммунопрофилактика" ()
		/// </summary>
		public CDA_SECTION_IMM CdaSectionImm
		{
			get { return (CDA_SECTION_IMM)Fields[lCdaSectionImm].Value; }
			set { Fields[lCdaSectionImm].Value = value; }
		}
		public static readonly StepString silCdaSectionImm = new StepString("CdaSectionImm");
		/// <summary>
		/// Секция "Ход заболевания/Анамнез жизни" ()
		/// </summary>
		public CDA_ONKO_SECTION_SUM CdaOnkoSectionSum
		{
			get { return (CDA_ONKO_SECTION_SUM)Fields[lCdaOnkoSectionSum].Value; }
			set { Fields[lCdaOnkoSectionSum].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionSum = new StepString("CdaOnkoSectionSum");
		/// <summary>
		/// Секция "Хирургические вмешательства" ()
		/// </summary>
		public CDA_ONKO_SECTION_SUR CdaOnkoSectionSur
		{
			get { return (CDA_ONKO_SECTION_SUR)Fields[lCdaOnkoSectionSur].Value; }
			set { Fields[lCdaOnkoSectionSur].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionSur = new StepString("CdaOnkoSectionSur");
		/// <summary>
		/// Секция "Заключение эксперта ВМП (ЭКМП)" ()
		/// </summary>
		public CDA_SECTION_PROCEDURE CdaSectionProcedure
		{
			get { return (CDA_SECTION_PROCEDURE)Fields[lCdaSectionProcedure].Value; }
			set { Fields[lCdaSectionProcedure].Value = value; }
		}
		public static readonly StepString silCdaSectionProcedure = new StepString("CdaSectionProcedure");
		/// <summary>
		/// Секция "Рекомендации" ()
		/// </summary>
		public CDA_SECTION_REGIME CdaSectionRegime
		{
			get { return (CDA_SECTION_REGIME)Fields[lCdaSectionRegime].Value; }
			set { Fields[lCdaSectionRegime].Value = value; }
		}
		public static readonly StepString silCdaSectionRegime = new StepString("CdaSectionRegime");
		/// <summary>
		/// Секция "Услуги, предоставленные в рамках СЭМД" ()
		/// </summary>
		public CDA_SECTION_SERVICES_SEMD CdaSectionServicesSemd
		{
			get { return (CDA_SECTION_SERVICES_SEMD)Fields[lCdaSectionServicesSemd].Value; }
			set { Fields[lCdaSectionServicesSemd].Value = value; }
		}
		public static readonly StepString silCdaSectionServicesSemd = new StepString("CdaSectionServicesSemd");
		/// <summary>
		/// Секция "Текстовое описание данных о лечении" (1)
		/// </summary>
		public CDA_ONKO_SECTION_EPICRISIS_DAILY CdaOnkoSectionEpicrisisDaily
		{
			get { return (CDA_ONKO_SECTION_EPICRISIS_DAILY)Fields[lCdaOnkoSectionEpicrisisDaily].Value; }
			set { Fields[lCdaOnkoSectionEpicrisisDaily].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionEpicrisisDaily = new StepString("CdaOnkoSectionEpicrisisDaily");
		/// <summary>
		/// Секция "Данные о перемещениях пациента в медицинской организации в рамках текущей госпитализации" (1)
		/// </summary>
		public VIMIS_SECTION_EPICRISIS_DEPARTMENTS VimisSectionEpicrisisDepartments
		{
			get { return (VIMIS_SECTION_EPICRISIS_DEPARTMENTS)Fields[lVimisSectionEpicrisisDepartments].Value; }
			set { Fields[lVimisSectionEpicrisisDepartments].Value = value; }
		}
		public static readonly StepString silVimisSectionEpicrisisDepartments = new StepString("VimisSectionEpicrisisDepartments");
		/// <summary>
		/// Секция "Справочная медицинская информация" ()
		/// </summary>
		public CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs
		{
			get { return (CDA_ONKO_SECTION_REFERENCE_DOCS)Fields[lCdaOnkoSectionReferenceDocs].Value; }
			set { Fields[lCdaOnkoSectionReferenceDocs].Value = value; }
		}
		public static readonly StepString silCdaOnkoSectionReferenceDocs = new StepString("CdaOnkoSectionReferenceDocs");
		/// <summary>
		/// Секция "Данные о медицинских картах пациента" (1)
		/// </summary>
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
		{
			get { return (VIMIS_SECTION_MEDICAL_CARD)Fields[lVimisSectionMedicalCard].Value; }
			set { Fields[lVimisSectionMedicalCard].Value = value; }
		}
		public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
        #endregion

        #endregion

        /// <summary>
        /// With no apartment, the static lookup is used; otherwise the given apartment supplies the
        /// object. GetInstance() with no arguments binds here, because every parameter is optional
        /// and the other overload needs a key. The cast throws InvalidCastException if the entity
        /// name yields an object of another class.
        /// </summary>
        public static CDA_ONKO_INPATIENT_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ONKO_INPATIENT_TREATMENT)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_ONKO_INPATIENT_TREATMENT)apartment.GetInstance(_Entity, isNew);
            }
                    
        }
        /// <summary>
        /// Loads an existing document by key. The overload is chosen by the static type of the
        /// argument: GetInstance(true) binds to the isNew overload, while GetInstance((object)true)
        /// comes here.
        /// </summary>
        public static CDA_ONKO_INPATIENT_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ONKO_INPATIENT_TREATMENT)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ONKO_INPATIENT_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
            }
                    
        }

        /// <summary>
        /// The default is assigned after base.Initialize, so it overrides anything the base
        /// initialization sets. A new document starts with the flag at false.
        /// </summary>
        protected override void Initialize()
		{
			base.Initialize ();
											 NeedNarcoticAnesthesia.Value = false;
									}

		/// <summary>
		/// Marks seven sections as required, and only for a ValidationContext. Any other context
		/// gets the base list unchanged. Keep this set identical to the null checks in
		/// InternalValidate, or the required markers and the reported errors will disagree.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
								
				// Sections not added here, such as CdaOnkoSectionHosp, stay optional. They appear
				// in CdaSectionsPaths but produce no validation error when null.
				result.Add(silCdaOnkoSectionDgn);
				result.Add(silCdaOnkoSectionStateadm);
				result.Add(silCdaOnkoSectionStatedis);
				result.Add(silCdaOnkoSectionSur);
				result.Add(silCdaSectionRegime);
				result.Add(silVimisSectionEpicrisisDepartments);
				result.Add(silVimisSectionMedicalCard);
			}
			return result;
		}

		/// <summary>
		/// Starts from the base errors and adds one entry per missing section, keyed by this object
		/// and the section path. Each check stands alone, so a document missing three sections gets
		/// three errors in one pass. Only null counts as missing. A section that is present but
		/// empty is not reported here.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			if (GetAttribute(silCdaOnkoSectionDgn) == null)
			{
				errors[this, silCdaOnkoSectionDgn] = "Секция \"Диагноз\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionStateadm) == null)
			{
				errors[this, silCdaOnkoSectionStateadm] = "Секция \"Состояние при поступлении\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionStatedis) == null)
			{
				errors[this, silCdaOnkoSectionStatedis] = "Секция \"Состояние при выписке\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionSur) == null)
			{
				errors[this, silCdaOnkoSectionSur] = "Секция \"Хирургические вмешательства\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionRegime) == null)
			{
				errors[this, silCdaSectionRegime] = "Секция \"Рекомендации\" обязательна к заполнению";
			}
			if (GetAttribute(silVimisSectionEpicrisisDepartments) == null)
			{
				errors[this, silVimisSectionEpicrisisDepartments] = "Секция \"Данные о перемещениях пациента в медицинской организации в рамках текущей госпитализации\" обязательна к заполнению";
			}
			if (GetAttribute(silVimisSectionMedicalCard) == null)
			{
				errors[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
			}
			return errors;
		}

		/// <summary>
		/// Built on first read and then held in cdaSectionsPaths, so every later read on the same
		/// instance returns that same list. It names all nineteen sections, required or not, in the
		/// order they are added below.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths == null)
				{
					CDA_ONKO_INPATIENT_TREATMENT t = this;
					PathsList pathsList = new PathsList();
					// Общие сведения
					pathsList.Add(silCdaOnkoSectionHosp);
					// Диагноз
					pathsList.Add(silCdaOnkoSectionDgn);
					// Факторы
					pathsList.Add(silCdaOnkoSectionSocanam);
					// Состояние при поступлении
					pathsList.Add(silCdaOnkoSectionStateadm);
					// Состояние при выписке
					pathsList.Add(silCdaOnkoSectionStatedis);
					// Результаты шкал
					pathsList.Add(silCdaOnkoSectionScores);
					// Аллергии и реакции непереносимости
					pathsList.Add(silCdaSectionAll);
					// Витальные параметры
					pathsList.Add(silCdaSectionVitalparam);
					// Процедуры
					pathsList.Add(silCdaOnkoSectionProc);
					// Иммунопрофилактика
					pathsList.Add(silCdaSectionImm);
					// Ход заболевания/Анамнез жизни
					pathsList.Add(silCdaOnkoSectionSum);
					// Хирургические вмешательства
					pathsList.Add(silCdaOnkoSectionSur);
					// Заключение эксперта ВМП (ЭКМП)
					pathsList.Add(silCdaSectionProcedure);
					// Рекомендации
					pathsList.Add(silCdaSectionRegime);
					// Услуги, предоставленные в рамках СЭМД
					pathsList.Add(silCdaSectionServicesSemd);
					// Текстовое описание данных о лечении
					pathsList.Add(silCdaOnkoSectionEpicrisisDaily);
					// Данные о перемещениях пациента в медицинской организации в рамках текущей госпитализации
					pathsList.Add(silVimisSectionEpicrisisDepartments);
					// Справочная медицинская информация
					pathsList.Add(silCdaOnkoSectionReferenceDocs);
					// Данные о медицинских картах пациента
					pathsList.Add(silVimisSectionMedicalCard);
					t.cdaSectionsPaths = pathsList;
				}
				return cdaSectionsPaths;
			}
		}
    }
}
