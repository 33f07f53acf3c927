/*
 * Defines a treatment stage object linked to a COVID_REGISTRY_REG record. Caption constants and
 * matching StepString statics name its attributes, one choice property, its links and five child
 * collections, and typed accessors fetch each of these from base.Fields. Initialize sets the two
 * boolean flags to false and fills the mo link from LocalConfiguration.LpuMain when a value is
 * present there. For a ValidationContext, GetRequiredAttributes lists the paths that
 * InternalValidate later reads. InternalValidate checks daily entries against stage_type, can
 * require Ppd, requires complication data unless the no-complication flag is set, and validates
 * the Exams and InstrExams children into the same result.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using EHR.Entities;

namespace AKUZ.Entities
{
	///<summary>Этап лечения в регистровой записи регистра COVID-19</summary>
	[Serializable]
	public class COVID_REGISTRY_STAGE : AKUZDataObject
	{
	
		#region Declaration



		// Капшены атрибутов
		public const string aCovidRegistryStageID = "CovidRegistryStageID";
		/// <summary>
		/// Caption strings are the keys the accessors pass to base.Fields and must stay equal to
		/// those field names.
		/// </summary>
		public const string aid = "id";
		public const string aapproved_date = "approved_date";
		public const string ahospitalization_date = "hospitalization_date";
		public const string adisease_outcome_date = "disease_outcome_date";
		public const string adiagnosis_main = "diagnosis_main";
		public const string adiagnosis_complication = "diagnosis_complication";
		/// <summary>
		/// psm_exam_refusing and diagnosis_hasnt_complication are the BoolFields that Initialize
		/// sets to false and that InternalValidate reads as switches for the Ppd and complication
		/// checks.
		/// </summary>
		public const string apsm_exam_refusing = "psm_exam_refusing";
		public const string adiagnosis_hasnt_complication = "diagnosis_hasnt_complication";


		// Капшены свойств
		public const string chpneumonia_confirmed_lansavoly = "pneumonia_confirmed_lansavoly";


		// Капшены ссылок
		public const string pCovidRegistryReg = "CovidRegistryReg";
		public const string pmo = "mo";
		public const string pstage_type = "stage_type";
		public const string pvariant = "variant";
		public const string pdisease_outcome = "disease_outcome";
		/// <summary>
		/// MainDiagnosisNosology and CompDiagnosisNosology are both typed as EHR_RUS_OOB2LCFLEB;
		/// only CompDiagnosisNosology is checked in InternalValidate.
		/// </summary>
		public const string pMainDiagnosisNosology = "MainDiagnosisNosology";
		public const string pCompDiagnosisNosology = "CompDiagnosisNosology";
		/// <summary>
		/// These l-prefixed links are typed as COVID_REGISTRY_FINAL_CLINICAL_DIAG,
		/// COVID_REGISTRY_STAGE_FPD and COVID_REGISTRY_STAGE_PPD; of the three, only Ppd can be
		/// required by InternalValidate.
		/// </summary>
		public const string lFinalClinicalDiag = "FinalClinicalDiag";
		public const string lFpd = "Fpd";
		public const string lPpd = "Ppd";


		// Капшены коллекций
		public const string cExams = "Exams";
		/// <summary>
		/// Validation uses three of the five collections: Dailies is scanned directly, while Exams
		/// and InstrExams get their own required attributes and child validation.
		/// </summary>
		public const string cDailies = "Dailies";
		public const string cAntivirals = "Antivirals";
		public const string cInstrExams = "InstrExams";
		public const string cDeathcerts = "Deathcerts";


		// Версия Description
		public const string ObjectDescription = "Этап лечения в регистровой записи регистра COVID-19";


		// Имя Entity
		public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE";


		#endregion



		#region Constructor



		///<summary>Конструктор COVID_REGISTRY_STAGE</summary>
		public COVID_REGISTRY_STAGE() : base(_Entity)
		{
		}


		///<summary>Конструктор COVID_REGISTRY_STAGE с заданным описанием</summary>
		///<param name="DataName">Имя экземпляра информационного объекта</param>
		protected COVID_REGISTRY_STAGE(string DataName) : base(DataName)
		{
		
		}


		///<summary>Конструктор COVID_REGISTRY_STAGE с заданным описанием</summary>
		///<param name="od">Описание информационного объекта</param>
		///<param name="apartment">Коллекция, частью которой будет информационный объект</param>
		///<param name="pkValue">Значение первичного ключа</param>
		protected COVID_REGISTRY_STAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){
		}


		///<summary>Конструктор COVID_REGISTRY_STAGE для десериализации</summary>
		///<param name="info">Данные десериализации</param>
		///<param name="context">Контекст сериализации</param>
		protected COVID_REGISTRY_STAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		///<summary>Создание экземпляра объекта c заданным описанием</summary>
		///<param name="od">Описание информационного объекта</param>
		///<param name="apartment">Коллекция, частью которой будет информационный объект</param>
		///<param name="pkValue">Значение первичного ключа</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new instance of this class for the given description, apartment and key,
			// so objects built through this override keep the stage type and its accessors.
			return new COVID_REGISTRY_STAGE(od, apartment, pkValue);
		}


		///<summary>Создание экземпляра объекта c тем же именем экземпляра объекта</summary>
		protected override BaseObject KernelGetObject()
		{
			// Builds a fresh object with the same DataName as this one, through the protected
			// string constructor.
			return new COVID_REGISTRY_STAGE(this.DataName);
		}


		#endregion



		#region Constraints
		/// <summary>
		/// Nothing in this class compares pneumonia_confirmed_lansavoly against these codes.
		/// </summary>
		public static class _pneumonia_confirmed_lansavoly //При поступлении клинически установлена пневмония, подтверждена дигностически.
		{
			public const int _0 = 0; //"0"  "0 - Нет"
			public const int _1 = 1; //"1"  "1 - Да"
		}
		#endregion


		#region Accessors (Attributes)


		///<summary>Свойство для атрибута CovidRegistryStageID</summary>
		public GuidField CovidRegistryStageID
		{
			get
			{
				// Accessors return the field object itself; the cast throws InvalidCastException
				// if base.Fields holds a different field type under this name.
				return (GuidField)base.Fields[aCovidRegistryStageID];
			}
		}
		
		
		///<summary>Свойство для атрибута id</summary>
		public StringField id
		{
			get
			{
				return (StringField)base.Fields[aid];
			}
		}
		
		
		///<summary>Свойство для атрибута approved_date</summary>
		public DateTimeField approved_date
		{
			get
			{
				return (DateTimeField)base.Fields[aapproved_date];
			}
		}
		
		
		///<summary>Свойство для атрибута hospitalization_date</summary>
		public DateTimeField hospitalization_date
		{
			get
			{
				return (DateTimeField)base.Fields[ahospitalization_date];
			}
		}
		
		
		///<summary>Свойство для атрибута disease_outcome_date</summary>
		public DateTimeField disease_outcome_date
		{
			get
			{
				return (DateTimeField)base.Fields[adisease_outcome_date];
			}
		}
		
		
		///<summary>Свойство для атрибута diagnosis_main</summary>
		public StringField diagnosis_main
		{
			get
			{
				return (StringField)base.Fields[adiagnosis_main];
			}
		}
		
		
		///<summary>Свойство для атрибута diagnosis_complication</summary>
		public StringField diagnosis_complication
		{
			get
			{
				return (StringField)base.Fields[adiagnosis_complication];
			}
		}
		
		
		///<summary>Свойство для атрибута psm_exam_refusing</summary>
		public BoolField psm_exam_refusing
		{
			get
			{
				// When true, InternalValidate drops the Ppd requirement that a disease_outcome
				// IdEHR of 1 would otherwise raise.
				return (BoolField)base.Fields[apsm_exam_refusing];
			}
		}
		
		
		///<summary>Свойство для атрибута diagnosis_hasnt_complication</summary>
		public BoolField diagnosis_hasnt_complication
		{
			get
			{
				// When false, InternalValidate requires both diagnosis_complication and
				// CompDiagnosisNosology.
				return (BoolField)base.Fields[adiagnosis_hasnt_complication];
			}
		}
		

		#endregion



		#region Accessors (Properties)


		///<summary>Свойство для свойства pneumonia_confirmed_lansavoly</summary>
		public ChoiceField pneumonia_confirmed_lansavoly
		{
			get
			{
				// Choice accessor for the property whose codes are listed in
				// _pneumonia_confirmed_lansavoly.
				return (ChoiceField)base.Fields[chpneumonia_confirmed_lansavoly];
			}
		}
		

		#endregion



		#region Accessors (Links)


		///<summary>Доступное свойство для ссылки CovidRegistryReg</summary>
		public COVID_REGISTRY_REG CovidRegistryReg
		{
			get
			{
				// Link getters unwrap the field's Value and cast it to the linked type, so a null
				// Value comes back as null; setters write the object into the same field.
				return (COVID_REGISTRY_REG)base.Fields[pCovidRegistryReg].Value;
			}
			set
			{
				base.Fields[pCovidRegistryReg].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки mo</summary>
		public EHR_RUS_MDR308 mo
		{
			get
			{
				// Initialize assigns this link through the setter below when LocalConfiguration
				// supplies a value.
				return (EHR_RUS_MDR308)base.Fields[pmo].Value;
			}
			set
			{
				base.Fields[pmo].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки stage_type</summary>
		public EHR_RUS_A4SV6A2T5D stage_type
		{
			get
			{
				// InternalValidate reads IdEHR on this link: values 1 and 3 make a filled ivl,
				// ekmo or orit in any daily an error.
				return (EHR_RUS_A4SV6A2T5D)base.Fields[pstage_type].Value;
			}
			set
			{
				base.Fields[pstage_type].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки variant</summary>
		public EHR_RUS_AKDSHS70RQ variant
		{
			get
			{
				return (EHR_RUS_AKDSHS70RQ)base.Fields[pvariant].Value;
			}
			set
			{
				base.Fields[pvariant].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки disease_outcome</summary>
		public EHR_RUS_361IUF0GP3 disease_outcome
		{
			get
			{
				// An IdEHR of 1 here, with psm_exam_refusing false, makes Ppd required.
				return (EHR_RUS_361IUF0GP3)base.Fields[pdisease_outcome].Value;
			}
			set
			{
				base.Fields[pdisease_outcome].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки MainDiagnosisNosology</summary>
		public EHR_RUS_OOB2LCFLEB MainDiagnosisNosology
		{
			get
			{
				return (EHR_RUS_OOB2LCFLEB)base.Fields[pMainDiagnosisNosology].Value;
			}
			set
			{
				base.Fields[pMainDiagnosisNosology].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки CompDiagnosisNosology</summary>
		public EHR_RUS_OOB2LCFLEB CompDiagnosisNosology
		{
			get
			{
				// Required by InternalValidate unless diagnosis_hasnt_complication is true.
				return (EHR_RUS_OOB2LCFLEB)base.Fields[pCompDiagnosisNosology].Value;
			}
			set
			{
				base.Fields[pCompDiagnosisNosology].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки FinalClinicalDiag</summary>
		public COVID_REGISTRY_FINAL_CLINICAL_DIAG FinalClinicalDiag
		{
			get
			{
				return (COVID_REGISTRY_FINAL_CLINICAL_DIAG)base.Fields[lFinalClinicalDiag].Value;
			}
			set
			{
				base.Fields[lFinalClinicalDiag].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки Fpd</summary>
		public COVID_REGISTRY_STAGE_FPD Fpd
		{
			get
			{
				return (COVID_REGISTRY_STAGE_FPD)base.Fields[lFpd].Value;
			}
			set
			{
				base.Fields[lFpd].Value = value;
			}
		}
		
		
		///<summary>Доступное свойство для ссылки Ppd</summary>
		public COVID_REGISTRY_STAGE_PPD Ppd
		{
			get
			{
				// A null Ppd is an error only under the disease_outcome and psm_exam_refusing
				// condition in InternalValidate.
				return (COVID_REGISTRY_STAGE_PPD)base.Fields[lPpd].Value;
			}
			set
			{
				base.Fields[lPpd].Value = value;
			}
		}
		

		#endregion
		
		
		
		#region Accessors (Collections)


		///<summary>Доступное свойство для коллекции Exams</summary>
		public ChildList Exams
		{
			get
			{
				// Entries are validated through Validate(context, sicExams, result), and their
				// required attributes are nested under this collection.
				return (ChildList)base.Fields[cExams];
			}
		}
		
		
		///<summary>Доступное свойство для коллекции Dailies</summary>
		public ChildList Dailies
		{
			get
			{
				// InternalValidate casts each entry to COVID_REGISTRY_STAGE_DAILY in its foreach,
				// so an entry of any other type would throw InvalidCastException there.
				return (ChildList)base.Fields[cDailies];
			}
		}
		
		
		///<summary>Доступное свойство для коллекции Antivirals</summary>
		public ChildList Antivirals
		{
			get
			{
				return (ChildList)base.Fields[cAntivirals];
			}
		}
		
		
		///<summary>Доступное свойство для коллекции InstrExams</summary>
		public ChildList InstrExams
		{
			get
			{
				return (ChildList)base.Fields[cInstrExams];
			}
		}
		
		
		///<summary>Доступное свойство для коллекции Deathcerts</summary>
		public ChildList Deathcerts
		{
			get
			{
				return (ChildList)base.Fields[cDeathcerts];
			}
		}
		

		#endregion



		#region Static



		///<summary>Создать экземпляр объекта</summary>
		public static COVID_REGISTRY_STAGE GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from the class-wide GetInstance keyed by
			// _Entity; with one, creation goes through that apartment.
			if (apartment == null) {
				return (COVID_REGISTRY_STAGE)COVID_REGISTRY_STAGE.GetInstance(_Entity, isNew);
			} else {
				return (COVID_REGISTRY_STAGE)apartment.GetInstance(_Entity, isNew);
			}
		}


		///<summary>Получить экземпляр объекта</summary>
		///<param name="primaryKey">Значение первичного ключа объекта</param>
		///<param name="apartment">Коллекция объекта</param>
		public static COVID_REGISTRY_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as the creating overload, but looks the object up by primaryKey.
			if (apartment == null) {
				return (COVID_REGISTRY_STAGE)COVID_REGISTRY_STAGE.GetInstance(_Entity, primaryKey);
			} else {
				return (COVID_REGISTRY_STAGE)apartment.GetInstance(_Entity, primaryKey);
			}
		}



		#endregion No steps


		#region Custom



		/// <summary>
		/// Gives both flags a definite false, so the tests on their .Value in InternalValidate
		/// start in the not-set state.
		/// </summary>
		protected override void Initialize()
		{
            // Calling the base first means the values assigned below are the ones that stay.
            base.Initialize();

            psm_exam_refusing.Value = false;
            diagnosis_hasnt_complication.Value = false;

            // mo is filled only when both LpuMain and its EhrRusMdr308 are present; the link
            // receives the result of GetTheSame() on that value, and otherwise the link keeps
            // whatever the base left.
            if (LocalConfiguration.LpuMain != null && LocalConfiguration.LpuMain.EhrRusMdr308 != null)
                this.mo = LocalConfiguration.LpuMain.EhrRusMdr308.GetTheSame();
            
        }


        /// <summary>
        /// Adds paths only when the context is a ValidationContext; other requests get just the
        /// base set.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // These paths mirror what InternalValidate reads: ivl, ekmo and orit of each
                // daily, the IdEHR of stage_type and disease_outcome, psm_exam_refusing, Ppd,
                // diagnosis_hasnt_complication, diagnosis_complication and CompDiagnosisNosology.
                // Keep the two methods in step when a check changes.
                result.Add(new Path(sicDailies, COVID_REGISTRY_STAGE_DAILY.sichivl));
                result.Add(new Path(sicDailies, COVID_REGISTRY_STAGE_DAILY.sichekmo));
                result.Add(new Path(sicDailies, COVID_REGISTRY_STAGE_DAILY.sichorit));
                result.Add(new Path(sipstage_type, EHR_RUS_A4SV6A2T5D.siaIdEHR));
                result.Add(new Path(sipdisease_outcome, EHR_RUS_361IUF0GP3.siaIdEHR));
                result.Add(siapsm_exam_refusing);
                result.Add(silPpd);
                result.Add(siadiagnosis_hasnt_complication);
                result.Add(siadiagnosis_complication);
                result.Add(sipCompDiagnosisNosology);
                // The required attributes of the child entity types are fetched by entity name and
                // nested under their collections, to match the child validation run at the end of
                // InternalValidate.
                result.GetCollection(sicExams).Add(BaseObject.GetRequiredAttributes("AKUZ.COVID_REGISTRY_STAGE_EXAM", context));
                result.GetCollection(sicInstrExams).Add(BaseObject.GetRequiredAttributes("AKUZ.COVID_REGISTRY_STAGE_INSTR_EXAM", context));
            }
            // Returns the base paths together with any validation paths added above.
            return result;
        }


        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base errors and only adds to them.
            ValidateErrorsCollection result = base.InternalValidate(context);

            // Becomes true as soon as any daily has ivl, ekmo or orit not null; an empty Dailies
            // leaves it false.
            bool hasValue = false;
            foreach (COVID_REGISTRY_STAGE_DAILY daily in Dailies)
            {
                if (!daily.ivl.IsNull || !daily.ekmo.IsNull || !daily.orit.IsNull)
                {
                    hasValue = true;
                    break;
                }
            }
            // The null checks come before reading .Value so that they guard it. Example: IdEHR 3
            // with one daily whose ekmo is set gives hasValue true and puts the error on
            // stage_type; IdEHR 2, a null link or a null IdEHR skip the check.
            if ((this.stage_type != null && !this.stage_type.IdEHR.IsNull && (this.stage_type.IdEHR.Value == 1 || this.stage_type.IdEHR.Value == 3)) && hasValue)
            {
                result[this, sipstage_type] = "Для амбулаторного этапа лечения и карантина запрещено заполнять поля ИВЛ, ЭКМО, ОРИТ в ежедневных наблюдениях.";
            }
            // All must hold: disease_outcome is set, its IdEHR is 1, psm_exam_refusing is false,
            // and Ppd is null. Example: IdEHR 1, flag false and no Ppd give the error; setting the
            // flag to true removes it.
            if (this.disease_outcome != null && !this.disease_outcome.IdEHR.IsNull && this.disease_outcome.IdEHR.Value == 1 && !this.psm_exam_refusing.Value && Ppd == null)
            {
                result[this, silPpd] = "Обязательное поле";
            }
            // Each missing item below gets its own error, so both can appear together.
            if (!this.diagnosis_hasnt_complication.Value)
            {
                if (this.diagnosis_complication.IsEmpty)
                {
                    result[this, siadiagnosis_complication] = "Обязательное поле";
                }
                if (this.CompDiagnosisNosology == null)
                {
                    result[this, sipCompDiagnosisNosology] = "Обязательное поле";
                }
            }
            // Validates the children in Exams and InstrExams into this same result; these are the
            // only collections passed on here.
            this.Validate(context, sicExams, result);
            this.Validate(context, sicInstrExams, result);

            // The result holds the base errors plus any stage and child errors found above.
            return result;
        }


        #endregion No custom steps



        #region Steps



        // Шаги атрибутов
        public static readonly StepString siaCovidRegistryStageID = new StepString("CovidRegistryStageID");
		/// <summary>
		/// Step names equal the caption constants and are used to build Path objects and to key
		/// validation errors.
		/// </summary>
		public static readonly StepString siaid = new StepString("id");
		public static readonly StepString siaapproved_date = new StepString("approved_date");
		public static readonly StepString siahospitalization_date = new StepString("hospitalization_date");
		public static readonly StepString siadisease_outcome_date = new StepString("disease_outcome_date");
		public static readonly StepString siadiagnosis_main = new StepString("diagnosis_main");
		public static readonly StepString siadiagnosis_complication = new StepString("diagnosis_complication");
		public static readonly StepString siapsm_exam_refusing = new StepString("psm_exam_refusing");
		public static readonly StepString siadiagnosis_hasnt_complication = new StepString("diagnosis_hasnt_complication");



		// Шаги свойств
		public static readonly StepString sichpneumonia_confirmed_lansavoly = new StepString("pneumonia_confirmed_lansavoly");


		// Шаги ссылок
		public static readonly StepString sipCovidRegistryReg = new StepString("CovidRegistryReg");
		/// <summary>
		/// Link step names; sipstage_type, sipdisease_outcome, sipCompDiagnosisNosology and silPpd
		/// are used as error keys and required paths above.
		/// </summary>
		public static readonly StepString sipmo = new StepString("mo");
		public static readonly StepString sipstage_type = new StepString("stage_type");
		public static readonly StepString sipvariant = new StepString("variant");
		public static readonly StepString sipdisease_outcome = new StepString("disease_outcome");
		public static readonly StepString sipMainDiagnosisNosology = new StepString("MainDiagnosisNosology");
		public static readonly StepString sipCompDiagnosisNosology = new StepString("CompDiagnosisNosology");
		public static readonly StepString silFinalClinicalDiag = new StepString("FinalClinicalDiag");
		public static readonly StepString silFpd = new StepString("Fpd");
		public static readonly StepString silPpd = new StepString("Ppd");



		// Шаги коллекций
		public static readonly StepString sicExams = new StepString("Exams");
		/// <summary>
		/// Collection step names; sicDailies, sicExams and sicInstrExams are used in
		/// GetRequiredAttributes and InternalValidate.
		/// </summary>
		public static readonly StepString sicDailies = new StepString("Dailies");
		public static readonly StepString sicAntivirals = new StepString("Antivirals");
		public static readonly StepString sicInstrExams = new StepString("InstrExams");
		public static readonly StepString sicDeathcerts = new StepString("Deathcerts");


		#endregion No steps
	}
}
