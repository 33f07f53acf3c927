using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Осмотр врачей-специалистов"
    /// </summary>
    [Serializable]
    public class CDA_SECTION_EXAMINFO_DOCVISIT : AKUZDataObject
    {

        #region Атрибуты

            /// <summary>
            /// JSONExammedPatie
            /// </summary>
            public const string aExamDatas = "ExamDatas";
            /// <summary>
            /// Код записи
            /// </summary>
            public const string aCdaSectionExaminfoDocvisitID = "CdaSectionExaminfoDocvisitID";

        #endregion
        #region Ссылки

            /// <summary>
            /// Проведенное исследование
            /// </summary>
            public const string pEhrRusC42010 = "EhrRusC42010";
            /// <summary>
            /// Результат осмотра
            /// </summary>
            public const string pEhrRus56K0JEA0JC = "EhrRus56K0JEA0JC";
            /// <summary>
            /// Документ приема(осмотра) врача
            /// </summary>
            public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
            /// <summary>
            /// Первичный\повторный осмотр неврологом
            /// </summary>
            public const string lCdaExaminfoDocvisitNeurology = "CdaExaminfoDocvisitNeurology";
            /// <summary>
            /// Первичный\повторный осмотр кардиологом
            /// </summary>
            public const string lCdaExaminfoDocvisitCardiology = "CdaExaminfoDocvisitCardiology";
            /// <summary>
            /// Первичный/ повторный осмотр онколога в дневном стационаре
            /// </summary>
            public const string lCdaExaminfoDocvisitOnko = "CdaExaminfoDocvisitOnko";
            /// <summary>
            /// Первичный и повторный осмотр акушера-гинеколога
            /// </summary>
            public const string lCdaExaminfoDocvisitObstetrics = "CdaExaminfoDocvisitObstetrics";

        #endregion


        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Осмотр врачей-специалистов";

        /// <summary>
        /// Название сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_EXAMINFO_DOCVISIT";

        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SECTION_EXAMINFO_DOCVISIT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="DataName">Название данных</param>
        protected CDA_SECTION_EXAMINFO_DOCVISIT(System.String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Область размещения</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_SECTION_EXAMINFO_DOCVISIT(
            IObjectDescription od,
            Apartment apartment,
            object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="info">Данные для сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_EXAMINFO_DOCVISIT(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Factory hook that returns this exact class, which the casts in GetInstance rely on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_EXAMINFO_DOCVISIT(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps this instance's DataName rather than _Entity, so an object made under a derived
        /// data name passes that name on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_EXAMINFO_DOCVISIT(DataName);
        }

        #region Атрибуты

        /// <summary>
        /// JSONExammedPatie
        /// </summary>
        public StringField ExamDatas { get { return (StringField)Fields[aExamDatas]; } }
        /// <summary>
        /// Код записи
        /// </summary>
        public GuidField CdaSectionExaminfoDocvisitID { get { return (GuidField)Fields[aCdaSectionExaminfoDocvisitID]; } }

        #endregion
        #region Ссылки

        /// <summary>
        /// Проведенное исследование
        /// </summary>
        public EHR.Entities.EHR_RUS_C42010 EhrRusC42010 { get { return (EHR.Entities.EHR_RUS_C42010)this.Fields[pEhrRusC42010].Value; } set { this.Fields[pEhrRusC42010].Value = value; } }
        /// <summary>
        /// Результат осмотра
        /// </summary>
        public EHR.Entities.EHR_RUS_56K0JEA0JC EhrRus56K0JEA0JC { get { return (EHR.Entities.EHR_RUS_56K0JEA0JC)this.Fields[pEhrRus56K0JEA0JC].Value; } set { this.Fields[pEhrRus56K0JEA0JC].Value = value; } }
        /// <summary>
        /// Документ приема(осмотра) врача
        /// </summary>
        public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit { get { return (CDA_DOCUMENT_DOCTOR_VISIT)this.Fields[pCdaDocumentDoctorVisit].Value; } set { this.Fields[pCdaDocumentDoctorVisit].Value = value; } }
        /// <summary>
        /// Первичный\повторный осмотр неврологом
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_NEUROLOGY CdaExaminfoDocvisitNeurology { get { return (CDA_EXAMINFO_DOCVISIT_NEUROLOGY)this.Fields[lCdaExaminfoDocvisitNeurology].Value; } set { this.Fields[lCdaExaminfoDocvisitNeurology].Value = value; } }
        /// <summary>
        /// Первичный\повторный осмотр кардиологом
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology { get { return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.Fields[lCdaExaminfoDocvisitCardiology].Value; } set { this.Fields[lCdaExaminfoDocvisitCardiology].Value = value; } }
        /// <summary>
        /// Первичный/ повторный осмотр онколога в дневном стационаре
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_ONKO CdaExaminfoDocvisitOnko { get { return (CDA_EXAMINFO_DOCVISIT_ONKO)this.Fields[lCdaExaminfoDocvisitOnko].Value; } set { this.Fields[lCdaExaminfoDocvisitOnko].Value = value; } }
        /// <summary>
        /// Первичный и повторный осмотр акушера-гинеколога
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_OBSTETRICS CdaExaminfoDocvisitObstetrics { get { return (CDA_EXAMINFO_DOCVISIT_OBSTETRICS)this.Fields[lCdaExaminfoDocvisitObstetrics].Value; } set { this.Fields[lCdaExaminfoDocvisitObstetrics].Value = value; } }

        #endregion

        /// <summary>
        /// Атрибут экземпляра "JSONExammedPatie"
        /// </summary>
        public static readonly StepString siaExamDatas = new StepString("ExamDatas");

        /// <summary>
        /// Атрибут экземпляра "Код записи"
        /// </summary>
        public static readonly StepString siaCdaSectionExaminfoDocvisitID = new StepString("CdaSectionExaminfoDocvisitID");
        /// <summary>
        /// Cсылка экземпляра "Проведенное исследование"
        /// </summary>
        public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");

        /// <summary>
        /// Cсылка экземпляра "Результат осмотра"
        /// </summary>
        public static readonly StepString sipEhrRus56K0JEA0JC = new StepString("EhrRus56K0JEA0JC");

        /// <summary>
        /// Cсылка экземпляра "Документ приема(осмотра) врача"
        /// </summary>
        public static readonly StepString sipCdaDocumentDoctorVisit = new StepString("CdaDocumentDoctorVisit");

        /// <summary>
        /// Локальная ссылка экземпляра "Первичный\повторный осмотр неврологом"
        /// </summary>
        public static readonly StepString silCdaExaminfoDocvisitNeurology = new StepString("CdaExaminfoDocvisitNeurology");

        /// <summary>
        /// Локальая ссылка экземпляра "Первичный\повторный осмотр кардиологом"
        /// </summary>
        public static readonly StepString silCdaExaminfoDocvisitCardiology = new StepString("CdaExaminfoDocvisitCardiology");

        /// <summary>
        /// Локальная ссылка экземпляра "Первичный/ повторный осмотр онколога в дневном стационаре"
        /// </summary>
        public static readonly StepString silCdaExaminfoDocvisitOnko = new StepString("CdaExaminfoDocvisitOnko");

        /// <summary>
        /// Локальая ссылка экземпляра "Первичный и повторный осмотр акушера-гинеколога"
        /// </summary>
        public static readonly StepString silCdaExaminfoDocvisitObstetrics = new StepString("CdaExaminfoDocvisitObstetrics");

        /// <summary>
        /// Возвращает экземпляр класса 
        /// </summary>
        public static CDA_SECTION_EXAMINFO_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static BaseObject lookup is used; otherwise the given
            // apartment resolves it. A non-null result of another type throws on the cast.
            if (apartment == null)
                return (CDA_SECTION_EXAMINFO_DOCVISIT)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_SECTION_EXAMINFO_DOCVISIT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр класса 
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Текущая область размещений</param>
        public static CDA_SECTION_EXAMINFO_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, so a key can never be a boolean through
            // this method.
            if (apartment == null)
                return (CDA_SECTION_EXAMINFO_DOCVISIT)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_EXAMINFO_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Registers the required attributes of the four specialist examination records. These are
        /// single local links, not lists, yet each is registered through GetCollection under its
        /// link path.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            
            // Only a validation context gets the nested paths; other contexts see the base paths
            // alone.
            if (context is ValidationContext) //контекст валидации
            {
                // All four paths are added every time, whichever of the links is set on this
                // record. Each entity name literal must match the class the link holds; the
                // compiler does not check it.
                result.GetCollection(silCdaExaminfoDocvisitNeurology).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXAMINFO_DOCVISIT_NEUROLOGY", context));
                result.GetCollection(silCdaExaminfoDocvisitCardiology).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY", context));
                result.GetCollection(silCdaExaminfoDocvisitOnko).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXAMINFO_DOCVISIT_ONKO", context));
                result.GetCollection(silCdaExaminfoDocvisitObstetrics).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXAMINFO_DOCVISIT_OBSTETRICS", context));
            }
            return result;
        }

        /// <summary>
        /// Runs the base checks, then validates each examination record that is linked. Unlike the
        /// list entities, this calls Validate on the linked object itself rather than through the
        /// Validate(context, path, result) form.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            
            // A missing link is skipped, so a visit with only one kind of specialist examination
            // validates only that one. The checks are independent, and any number of the four may
            // be set at once.
            if (CdaExaminfoDocvisitNeurology != null)
                CdaExaminfoDocvisitNeurology.Validate(context);
            if (CdaExaminfoDocvisitCardiology != null)
                CdaExaminfoDocvisitCardiology.Validate(context);
            if (CdaExaminfoDocvisitOnko != null)
                CdaExaminfoDocvisitOnko.Validate(context);
            if (CdaExaminfoDocvisitObstetrics != null)
                CdaExaminfoDocvisitObstetrics.Validate(context);
            // This is the collection built by base.InternalValidate; the linked Validate calls
            // above do not write into it here.
            return result;
        }

    }
}
