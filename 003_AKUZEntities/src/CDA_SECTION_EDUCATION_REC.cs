using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Образование
    /// </summary>
    [System.Serializable]
    public class CDA_SECTION_EDUCATION_REC : AKUZDataObject
    {
        /// <summary>
        /// Атрибут CdaSectionEducationRecID
        /// </summary>
        public const string aCdaSectionEducationRecID = "CdaSectionEducationRecID";

        /// <summary>
        /// Атрибут AdressEduc
        /// </summary>
        public const string aAdressEduc = "AdressEduc";

        /// <summary>
        /// Связь CdaSectionSocialHistory
        /// </summary>
        public const string pCdaSectionSocialHistory = "CdaSectionSocialHistory";

        /// <summary>
        /// Связь EhrRusJ5PHS5F9RA
        /// </summary>
        public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";

        /// <summary>
        /// Коллекция CdaEducationPatientRecs
        /// </summary>
        public const string cCdaEducationPatientRecs = "CdaEducationPatientRecs";

        /// <summary>
        /// Наименование атрибута CdaSectionEducationRecID
        /// </summary>
        public static readonly StepString siaCdaSectionEducationRecID = new StepString(aCdaSectionEducationRecID);

        /// <summary>
        /// Наименование атрибута AdressEduc
        /// </summary>
        public static readonly StepString siaAdressEduc = new StepString(aAdressEduc);

        /// <summary>
        /// Наименование связи CdaSectionSocialHistory
        /// </summary>
        public static readonly StepString sipCdaSectionSocialHistory = new StepString(pCdaSectionSocialHistory);

        /// <summary>
        /// Наименование связи EhrRusJ5PHS5F9RA
        /// </summary>
        public static readonly StepString sipEhrRusJ5PHS5F9RA = new StepString(pEhrRusJ5PHS5F9RA);

        /// <summary>
        /// Наименование коллекции CdaEducationPatientRecs
        /// </summary>
        public static readonly StepString sicCdaEducationPatientRecs = new StepString(cCdaEducationPatientRecs);

        /// <summary>
        /// Имя объекта
        /// </summary>
        public new const string ObjectDescription = "Образование";

        /// <summary>
        /// Сущность объекта
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_EDUCATION_REC";

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		public CDA_SECTION_EDUCATION_REC() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_EDUCATION_REC(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_EDUCATION_REC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
		protected CDA_SECTION_EDUCATION_REC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Заполняет объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_EDUCATION_REC(od, apartment, pkValue); }

        /// <summary>
        /// Создает объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() { return new CDA_SECTION_EDUCATION_REC(DataName); }

		/// <summary>
        /// Атрибут CdaSectionEducationRecID
		/// </summary>
        public GuidField CdaSectionEducationRecID
        {
            get { return (GuidField)Fields[aCdaSectionEducationRecID]; }
        }

		/// <summary>
        /// Атрибут AdressEduc
		/// </summary>
        public StringField AdressEduc
        {
            // Address of the education record. InternalValidate reports "Обязательное поле" when
            // it is null.
            get { return (StringField)Fields[aAdressEduc]; }
        }

		/// <summary>
        /// Связь CdaSectionSocialHistory
		/// </summary>
        public CDA_SECTION_SOCIAL_HISTORY CdaSectionSocialHistory
        {
            // The stored value must be a CDA_SECTION_SOCIAL_HISTORY or null for the cast to
            // succeed. This link is neither requested nor checked by validation here.
            get { return (CDA_SECTION_SOCIAL_HISTORY)Fields[pCdaSectionSocialHistory].Value; }
            set { Fields[pCdaSectionSocialHistory].Value = value; }
        }

		/// <summary>
        /// Связь EhrRusJ5PHS5F9RA
		/// </summary>
        public EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
        {
            // Required link. The stored value is cast on each read, and InternalValidate treats
            // null as missing.
            get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pEhrRusJ5PHS5F9RA].Value; }
            set { Fields[pEhrRusJ5PHS5F9RA].Value = value; }
        }

		/// <summary>
        /// Коллекция CdaEducationPatientRecs
		/// </summary>
        public ChildList CdaEducationPatientRecs
        {
            // Optional child records. An empty collection passes validation, and each present
            // record is validated into the parent's error collection.
            get { return ((ChildList)Fields[cCdaEducationPatientRecs]); }
        }

		/// <summary>
		/// Возвращает экземпляр объекта CDA_SECTION_EDUCATION_REC, в указанной системе аппартаментов
		/// </summary>
        public static CDA_SECTION_EDUCATION_REC GetInstance(bool isNew = true, Apartment apartment = null) { return (CDA_SECTION_EDUCATION_REC)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }

		/// <summary>
		/// Возвращает экземпляр объекта CDA_SECTION_EDUCATION_REC, с указанным первичным ключом
		/// </summary>
		public static CDA_SECTION_EDUCATION_REC GetInstance(object primaryKey, Apartment apartment = null) { return (CDA_SECTION_EDUCATION_REC)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }

        /// <summary>
        /// Возвращает необходимые для заполнения пути к атрибутам
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // In a validation context, requests AdressEduc, the EhrRusJ5PHS5F9RA link and, nested
            // under the collection, the required attributes of CDA_EDUCATION_PATIENT_REC, matching
            // what InternalValidate reads. Other contexts get only the base paths.
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.Add(siaAdressEduc);
                paths.Add(sipEhrRusJ5PHS5F9RA);
                paths.GetCollection(sicCdaEducationPatientRecs).Add(GetRequiredAttributes(CDA_EDUCATION_PATIENT_REC._Entity, context));
            }
            return paths;
        }

        /// <summary>
        /// Проверяет объект для сохранения
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are kept, and none of the checks below returns early. A record missing
            // both the address and the link therefore reports both errors together.
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);
            if (AdressEduc.IsNull)
                validateErrors[this, siaAdressEduc] = "Обязательное поле";

            if (ReferenceEquals(EhrRusJ5PHS5F9RA, null))
                validateErrors[this, sipEhrRusJ5PHS5F9RA] = "Обязательное поле";

            // Child records are validated only when present, so zero records is valid. This
            // differs from the surgery and vital sign sections, which require at least one and at
            // least three entries.
            if (CdaEducationPatientRecs.Count > 0)
                Validate(context, sicCdaEducationPatientRecs, validateErrors);
            return validateErrors;
        }
    }
}
