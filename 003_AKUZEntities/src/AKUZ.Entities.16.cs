using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.DataAccess;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;



namespace AKUZ.Entities
{
    #region класс AKUZ.CDA_STUDY_ART_REC

    /// <summary>
    /// Исследование для проведения ВРТ
    /// </summary>
    [Serializable]
    public class CDA_STUDY_ART_REC : AKUZDataObject
    {
        // объявление реляционных аттрибутов сущности
        public const string aCdaStudyArtRecID = "CdaStudyArtRecID";
        public const string aDateCompletionStudy = "DateCompletionStudy";
        public const string aResearchDirectionCreated = "ResearchDirectionCreated";

        // объявление навигационных свойств сущности
        public const string pCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";
        public const string pEhrRus4pp5sukil2 = "EhrRus4pp5sukil2";
        public const string pEhrRusC44006 = "EhrRusC44006";

        // описание сущности в целом
        public new const string ObjectDescription = "Исследование для проведения ВРТ";

        // многоуровневое имя сущности для использования в запросах
        public new const string _Entity = "AKUZ.CDA_STUDY_ART_REC";

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        public CDA_STUDY_ART_REC() : base(_Entity) { }

        /// <summary>
        /// конструктор класса для реализации наследования
        /// </summary>
        protected CDA_STUDY_ART_REC(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        protected CDA_STUDY_ART_REC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }


        /// <summary>
        /// This is the deserialization constructor for a [Serializable] type whose base reads from
        /// SerializationInfo. Without it, instances of this class cannot be deserialized.
        /// </summary>
        protected CDA_STUDY_ART_REC(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <inheritdoc />
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The framework creates objects through this factory, so each class must return its
            // own type; GetInstance casts the result to CDA_STUDY_ART_REC and would fail
            // otherwise.
            return new CDA_STUDY_ART_REC(od, apartment, pkValue);
        }

        /// <summary>
        /// This overload passes DataName on, so a derived entity keeps its own name instead of
        /// falling back to _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_STUDY_ART_REC(DataName);
        }

        /// <summary>
        /// получить exemplar класса CDA_STUDY_ART_REC
        /// </summary>
        /// <param name="isNew">создать новый объект, установив его в состояние ocInsert</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_STUDY_ART_REC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the default one is used; otherwise the object is created on the
            // given business server.
            if(apartment == null)
                return (CDA_STUDY_ART_REC) GetInstance(_Entity, isNew);
            return (CDA_STUDY_ART_REC) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// получить exemplar класса CDA_STUDY_ART_REC
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа объекта</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_STUDY_ART_REC GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload resolution goes by argument type, so a bool passed as a key binds to the
            // isNew overload above, not to this one.
            if(apartment == null)
                return (CDA_STUDY_ART_REC) GetInstance(_Entity, primaryKey);
            return (CDA_STUDY_ART_REC) apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// уникальный идентификатор записи исследования
        /// </summary>
        public GuidField CdaStudyArtRecID { get { return (GuidField) this.Fields[aCdaStudyArtRecID]; } }
        /// <summary>
        /// дата и время завершения исследования
        /// </summary>
        public DateTimeField DateCompletionStudy { get { return (DateTimeField) this.Fields[aDateCompletionStudy]; } }
        /// <summary>
        /// флаг выдачи направления на данное обследование
        /// </summary>
        public BoolField ResearchDirectionCreated { get { return (BoolField) this.Fields[aResearchDirectionCreated]; } }


        /// <summary>
        /// Использован ВСпомогательный репродуктивный тех.
        /// </summary>
        public CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
        {
            get { return (CDA_SECTION_USE_ASSIST_REP_TECH)this.Fields[pCdaSectionUseAssistRepTech].Value; }
            set { this.Fields[pCdaSectionUseAssistRepTech].Value = value; }
        }
        /// <summary>
        /// КЛГ.3.ДВЛ.1.БЛ.1.ПП.5.СУКИЛ.2
        /// </summary>
        public EHR.Entities.EHR_RUS_4PP5SUKIL2 EhrRus4pp5sukil2
        {
            get { return (EHR.Entities.EHR_RUS_4PP5SUKIL2)this.Fields[pEhrRus4pp5sukil2].Value; }
            set { this.Fields[pEhrRus4pp5sukil2].Value = value; }
        }
        /// <summary>
        /// ЭМД клинико- лабораторной услуги
        /// </summary>
        public EHR.Entities.EHR_RUS_C44006 EhrRusC44006
        {
            get { return (EHR.Entities.EHR_RUS_C44006)this.Fields[pEhrRusC44006].Value; }
            set { this.Fields[pEhrRusC44006].Value = value; }
        }
        /// <summary>
        /// These are precomputed path steps for expressions, required-attribute lists and error
        /// keys: sia for attributes and sip for navigation properties. Each must use the same name
        /// as its constant above.
        /// </summary>
        public static readonly StepString siaCdaStudyArtRecID = new StepString(aCdaStudyArtRecID);
        public static readonly StepString siaDateCompletionStudy = new StepString(aDateCompletionStudy);
        public static readonly StepString siaResearchDirectionCreated = new StepString(aResearchDirectionCreated);

        public static readonly StepString sipCdaSectionUseAssistRepTech = new StepString(pCdaSectionUseAssistRepTech);
        public static readonly StepString sipEhrRus4pp5sukil2 = new StepString(pEhrRus4pp5sukil2);
        public static readonly StepString sipEhrRusC44006 = new StepString(pEhrRusC44006);

        /// <summary>
        /// The validate.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <returns>
        /// The <see cref="ValidateErrorsCollection"/>.
        /// </returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errors = base.InternalValidate(context);

            // Only an unset flag fails, so false is an accepted answer.
            if(this.ResearchDirectionCreated.IsNull)
            {
                // The error is keyed by the step, so the message attaches to that field rather
                // than to the whole object.
                errors[this, siaResearchDirectionCreated] = @"Обязательное поле";
            }

            return errors;
        }

        /// <summary>
        /// Returns an expression of paths of all the required attributes.
        /// </summary>
        /// <param name="context">The context of the requiredness of attributes.</param>
        /// <returns>An expression of paths of all the required attributes.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);
            // This is the same rule that InternalValidate enforces, advertised only in validation
            // context so that other contexts do not mark the flag as required.
            if(context is ValidationContext)
            {
                paths.Add(siaResearchDirectionCreated);
            }

            return paths;
        }
    }

    #endregion

    #region класс AKUZ.CDA_STUDY_SAMPLE_INF

    /// <summary>
    /// Информация об образце исследования
    /// </summary>
    [Serializable]
    public class CDA_STUDY_SAMPLE_INF : AKUZDataObject
    {
        // объявление реляционных аттрибутов сущности
        public const string aCdaStudySampleInfID = "CdaStudySampleInfID";
        /// <summary>
        /// No validation or required attributes are declared for this entity, so MaterialQuantity
        /// and Barcode may stay empty.
        /// </summary>
        public const string aMaterialQuantity = "MaterialQuantity";
        public const string aBarcode = "Barcode";

        // объявление навигационных свойств сущности
        public const string pCdaInformationMaterials = "CdaInformationMaterials";
        public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

        // описание сущности в целом
        public new const string ObjectDescription = "Информация об образце исследования";

        // многоуровневое имя сущности для использования в запросах
        public new const string _Entity = "AKUZ.CDA_STUDY_SAMPLE_INF";

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        public CDA_STUDY_SAMPLE_INF() : base(_Entity) { }

        /// <summary>
        /// конструктор класса для реализации наследования
        /// </summary>
        protected CDA_STUDY_SAMPLE_INF(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        protected CDA_STUDY_SAMPLE_INF(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        protected CDA_STUDY_SAMPLE_INF(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <inheritdoc />
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This is the same factory rule as in the other entities: it returns this exact type
            // so the casts in GetInstance hold.
            return new CDA_STUDY_SAMPLE_INF(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_STUDY_SAMPLE_INF(DataName);
        }

        /// <summary>
        /// получить exemplar класса CDA_STUDY_SAMPLE_INF
        /// </summary>
        /// <param name="isNew">создать новый объект, установив его в состояние ocInsert</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_STUDY_SAMPLE_INF GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_STUDY_SAMPLE_INF) GetInstance(_Entity, isNew);
            return (CDA_STUDY_SAMPLE_INF) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// получить exemplar класса CDA_STUDY_SAMPLE_INF
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа объекта</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_STUDY_SAMPLE_INF GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_STUDY_SAMPLE_INF) GetInstance(_Entity, primaryKey);
            return (CDA_STUDY_SAMPLE_INF) apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// уникальный идентификатор блока Информация об образце исследования
        /// </summary>
        public GuidField CdaStudySampleInfID { get { return (GuidField) this.Fields[aCdaStudySampleInfID]; } }
        /// <summary>
        /// Сколько материала было забрано для исследования (размер пробки: количество капель сухой капли крови или объем пробирки) (нормированный список по представлению V016)
        /// </summary>
        public StringField MaterialQuantity { get { return (StringField) this.Fields[aMaterialQuantity]; } }
        /// <summary>
        /// Штрих-код
        /// </summary>
        public StringField Barcode { get { return (StringField) this.Fields[aBarcode]; } }


        /// <summary>
        /// Информация о материалах
        /// </summary>
        public CDA_INFORMATION_MATERIALS CdaInformationMaterials
        {
            get { return (CDA_INFORMATION_MATERIALS)this.Fields[pCdaInformationMaterials].Value; }
            set { this.Fields[pCdaInformationMaterials].Value = value; }
        }
        /// <summary>
        /// I.ПП.11.БЛ.0.СУ.И.2.ДВЛ.26.БЛ.0.ПП.4.СУ.И
        /// </summary>
        public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
        {
            get { return (EHR.Entities.EHR_RUS_NBPEONSBP4)this.Fields[pEhrRusNbpeonsbp4].Value; }
            set { this.Fields[pEhrRusNbpeonsbp4].Value = value; }
        }
        /// <summary>
        /// ЭМД образца для проведения микробиологических (инфекционных) исследований
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { this.Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }
        public static readonly StepString siaCdaStudySampleInfID = new StepString(aCdaStudySampleInfID);
        public static readonly StepString siaMaterialQuantity = new StepString(aMaterialQuantity);
        public static readonly StepString siaBarcode = new StepString(aBarcode);

        public static readonly StepString sipCdaInformationMaterials = new StepString(pCdaInformationMaterials);
        public static readonly StepString sipEhrRusNbpeonsbp4 = new StepString(pEhrRusNbpeonsbp4);
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
    }

    #endregion

    #region класс AKUZ.CDA_STUDY_SAMPLE_INFO

    /// <summary>
    /// Информация об образце исследования
    /// </summary>
    [Serializable]
    public class CDA_STUDY_SAMPLE_INFO : AKUZDataObject
    {
        // объявление реляционных аттрибутов сущности
        public const string aCdaStudySampleInfoID = "CdaStudySampleInfoID";
        public const string aSampleId_old = "SampleId_old";
        public const string aSampleIdExt = "SampleIdExt";
        public const string aNewbornDays = "NewbornDays";
        public const string aSamplingDateTime = "SamplingDateTime";
        public const string aReSamplingSign = "ReSamplingSign";

        // объявление навигационных свойств сущности
        public const string pCdaSectionMaterialsInfo = "CdaSectionMaterialsInfo";
        public const string pPost = "Post";
        public const string pLpuMain = "LpuMain";
        public const string pSendLpuMain = "SendLpuMain";

        /// <summary>
        /// This is declared apart from the relational attributes because SampleId is calculated in
        /// CalculateAttribute rather than exposed through a typed field property.
        /// </summary>
        public const string aSampleId = "SampleId";

        // описание сущности в целом
        public new const string ObjectDescription = "Информация об образце исследования";

        // многоуровневое имя сущности для использования в запросах
        public new const string _Entity = "AKUZ.CDA_STUDY_SAMPLE_INFO";

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        public CDA_STUDY_SAMPLE_INFO() : base(_Entity) { }

        /// <summary>
        /// конструктор класса для реализации наследования
        /// </summary>
        protected CDA_STUDY_SAMPLE_INFO(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        protected CDA_STUDY_SAMPLE_INFO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        protected CDA_STUDY_SAMPLE_INFO(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <inheritdoc />
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns CDA_STUDY_SAMPLE_INFO so that the framework's copies keep the SampleId
            // calculation and validation of this class.
            return new CDA_STUDY_SAMPLE_INFO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_STUDY_SAMPLE_INFO(DataName);
        }

        /// <summary>
        /// получить exemplar класса CDA_STUDY_SAMPLE_INFO
        /// </summary>
        /// <param name="isNew">создать новый объект, установив его в состояние ocInsert</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_STUDY_SAMPLE_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This creates a new object through the framework, so Initialize runs and
            // ReSamplingSign starts as false.
            if(apartment == null)
                return (CDA_STUDY_SAMPLE_INFO) GetInstance(_Entity, isNew);
            return (CDA_STUDY_SAMPLE_INFO) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// получить exemplar класса CDA_STUDY_SAMPLE_INFO
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа объекта</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_STUDY_SAMPLE_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_STUDY_SAMPLE_INFO) GetInstance(_Entity, primaryKey);
            return (CDA_STUDY_SAMPLE_INFO) apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// уникальный идентификатор блока Информация об образце исследования
        /// </summary>
        public GuidField CdaStudySampleInfoID { get { return (GuidField) this.Fields[aCdaStudySampleInfoID]; } }
        /// <summary>
        /// идентификатор пробирки (использовался до 25 февраля 2025 года, с 26 по 28 февраля 2025 устанавливаетсяв NULL)
        /// </summary>
        public StringField SampleId_old { get { return (StringField) this.Fields[aSampleId_old]; } }
        /// <summary>
        /// Идентификатор пробирки - штрих код - уникальный +- Для сдающего типизированное поле
        /// </summary>
        public StringField SampleIdExt { get { return (StringField) this.Fields[aSampleIdExt]; } }
        /// <summary>
        /// Возраст 
        /// </summary>
        public IntField NewbornDays { get { return (IntField) this.Fields[aNewbornDays]; } }
        /// <summary>
        /// Дата и время забора материала для исследования - задаем через дату рождения с 27 февраля 2025
        /// </summary>
        public DateTimeField SamplingDateTime { get { return (DateTimeField) this.Fields[aSamplingDateTime]; } }
        /// <summary>
        /// признак Повторного забора материала для исследования - флаг повторного забора
        /// </summary>
        public BoolField ReSamplingSign { get { return (BoolField) this.Fields[aReSamplingSign]; } }


        /// <summary>
        /// Информация об образце
        /// </summary>
        public CDA_SECTION_MATERIALS_INFO CdaSectionMaterialsInfo
        {
            get { return (CDA_SECTION_MATERIALS_INFO)this.Fields[pCdaSectionMaterialsInfo].Value; }
            set { this.Fields[pCdaSectionMaterialsInfo].Value = value; }
        }
        /// <summary>
        /// Кем выполнен забор - welcomer
        /// </summary>
        public POST Post
        {
            get { return (POST)this.Fields[pPost].Value; }
            set { this.Fields[pPost].Value = value; }
        }
        /// <summary>
        /// Где брали 
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)this.Fields[pLpuMain].Value; }
            set { this.Fields[pLpuMain].Value = value; }
        }
        /// <summary>
        /// Куда, в какую ЛПУ, направляем
        /// </summary>
        public LPU_MAIN SendLpuMain
        {
            get { return (LPU_MAIN)this.Fields[pSendLpuMain].Value; }
            set { this.Fields[pSendLpuMain].Value = value; }
        }

        public static readonly StepString siaCdaStudySampleInfoID = new StepString(aCdaStudySampleInfoID);
        public static readonly StepString siaSampleId_old = new StepString(aSampleId_old);
        public static readonly StepString siaSampleIdExt = new StepString(aSampleIdExt);
        public static readonly StepString siaNewbornDays = new StepString(aNewbornDays);
        public static readonly StepString siaSamplingDateTime = new StepString(aSamplingDateTime);
        public static readonly StepString siaReSamplingSign = new StepString(aReSamplingSign);

        public static readonly StepString sipCdaSectionMaterialsInfo = new StepString(pCdaSectionMaterialsInfo);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipSendLpuMain = new StepString(pSendLpuMain);

        /// <summary>
        /// The initialize.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // New samples start as first draws. The sample code therefore carries 1 until the flag
            // is set, and the required ReSamplingSign is never empty on a fresh object.
            this.ReSamplingSign.Value = false;
        }

        /// <summary>
        /// Returns an expression of paths of all the required attributes.
        /// </summary>
        /// <param name="context">The context of the requiredness of attributes.</param>
        /// <returns>An expression of paths of all the required attributes.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);
            // Requiredness is added only for validation; in any other context the base list is
            // returned unchanged.
            if(context is ValidationContext)
            {
                paths.Add(new Path(siaSamplingDateTime));
                paths.Add(new Path(siaReSamplingSign));
                // SampleId is calculated, so requiring it in effect requires its inputs: the draw
                // date and the newborn series and number listed below.
                paths.Add(new Path(siaSampleId));
                paths.Add(new Path(sipPost));
                paths.Add(new Path(sipLpuMain));
                paths.Add(new Path(sipSendLpuMain));
                paths.Add(new Path(sipSendLpuMain));
                // These paths run through the materials info and the screening document to the
                // newborn section, whose Series and Number feed the sample code.
                paths.Add(new Path(sipCdaSectionMaterialsInfo, CDA_SECTION_MATERIALS_INFO.sipCdaDocumentNeonatalScreening, CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData));
                paths.Add(new Path(sipCdaSectionMaterialsInfo, CDA_SECTION_MATERIALS_INFO.sipCdaDocumentNeonatalScreening, CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData, CDA_SECTION_NEWBORN_DATA.siaSeries));
                paths.Add(new Path(sipCdaSectionMaterialsInfo, CDA_SECTION_MATERIALS_INFO.sipCdaDocumentNeonatalScreening, CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData, CDA_SECTION_NEWBORN_DATA.siaNumber));
            }
            return paths;
        }

        /// <summary>
        /// This is static, so its position after the instance methods that use it makes no
        /// difference; it only needs aSampleId to match the name tested in CalculateAttribute.
        /// </summary>
        public static readonly StepString siaSampleId = new StepString(aSampleId);

        /// <summary>
        /// The calculate attribute.
        /// </summary>
        /// <param name="of">
        /// The of.
        /// </param>
        /// <param name="step">
        /// The step.
        /// </param>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // SampleId has no stored-field property. Its value is built here whenever the
            // framework recalculates it, and every other attribute falls through to the base
            // calculation.
            if (of.Description.Name == CDA_STUDY_SAMPLE_INFO.aSampleId)
            {
                // Without a draw date there is no date prefix, so the code is set to null rather
                // than keeping an earlier value.
                if (this.SamplingDateTime.IsNull)
                {
                    of.Value = null;
                    return;
                }

                // CdaSectionMaterialsInfo and its CdaDocumentNeonatalScreening are dereferenced
                // without a check, so both must be attached before SampleId is calculated or this
                // throws NullReferenceException. A missing newborn section is handled differently:
                // it is created and attached, so calculating the code can add a child object to
                // the document.
                if (this.CdaSectionMaterialsInfo.CdaDocumentNeonatalScreening.CdaSectionNewbornData == null)
                {
                    // The new section is created on this object's own apartment so that it lives
                    // on the same business server as the rest of the document.
                    this.CdaSectionMaterialsInfo.CdaDocumentNeonatalScreening.CdaSectionNewbornData = CDA_SECTION_NEWBORN_DATA.GetInstance(apartment: Apartment);
                }

                var newbornData = this.CdaSectionMaterialsInfo.CdaDocumentNeonatalScreening.CdaSectionNewbornData;
                // The digit after the date marks the draw: 1 for the first draw and 2 for a
                // repeat. Any value other than false takes the repeat branch.
                if (ReSamplingSign.Value == false)
                {
                    // The layout is yyMMdd of the draw date, then the draw digit, then series and
                    // number with no separators. For example, series AB and number 123456 on a
                    // first draw give the six date digits followed by 1AB123456. A repeat draw for
                    // the same child differs only in that digit, giving 2AB123456. Because nothing
                    // separates the parts, the code can be split back only if series and number
                    // have known lengths.
                    of.Value = $"{SamplingDateTime.Value.ToString("yyMMdd")}1{newbornData.Series.Value}{newbornData.Number.Value}";
                }
                else
                {
                    // This is the repeat-draw variant of the same layout, so changing the layout
                    // in one branch without the other would give first and repeat codes different
                    // shapes.
                    of.Value = $"{SamplingDateTime.Value.ToString("yyMMdd")}2{newbornData.Series.Value}{newbornData.Number.Value}";
                }
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
        }

        /// <summary>
        /// The validate.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <returns>
        /// The <see cref="ValidateErrorsCollection"/>.
        /// </returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errors = base.InternalValidate(context);

            // Only these four are reported here. SampleId, ReSamplingSign and the newborn series
            // and number appear in GetRequiredAttributes but produce no error from this method.
            if(this.SamplingDateTime.IsNull)
            {
                errors[this, siaSamplingDateTime] = @"Обязательное поле";
            }

            // Navigation properties are checked for a null reference, while attributes are checked
            // through IsNull.
            if(this.Post == null)
            {
                errors[this, sipPost] = @"Обязательное поле";
            }

            if(this.LpuMain == null)
            {
                errors[this, sipLpuMain] = @"Обязательное поле";
            }

            if(this.SendLpuMain == null)
            {
                errors[this, sipSendLpuMain] = @"Обязательное поле";
            }

            return errors;
        }
    }

    #endregion

    #region класс AKUZ.CDA_SUM_MEDICAMENT_V4

    /// <summary>
    /// Назначенные препараты
    /// </summary>
    [Serializable]
    public class CDA_SUM_MEDICAMENT_V4 : AKUZDataObject
    {
        // объявление реляционных аттрибутов сущности
        public const string aCdaSumMedicamentV4ID = "CdaSumMedicamentV4ID";
        /// <summary>
        /// No validation or required attributes are declared, so every field may stay empty, and
        /// DateBegin is not compared with DateEnd here.
        /// </summary>
        public const string aTreatmentScheme = "TreatmentScheme";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";

        // объявление навигационных свойств сущности
        public const string pCdaSectionSumV4 = "CdaSectionSumV4";
        public const string pEhrRusDvl105 = "EhrRusDvl105";

        // описание сущности в целом
        public new const string ObjectDescription = "Назначенные препараты";

        // многоуровневое имя сущности для использования в запросах
        public new const string _Entity = "AKUZ.CDA_SUM_MEDICAMENT_V4";

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        public CDA_SUM_MEDICAMENT_V4() : base(_Entity) { }

        /// <summary>
        /// конструктор класса для реализации наследования
        /// </summary>
        protected CDA_SUM_MEDICAMENT_V4(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        protected CDA_SUM_MEDICAMENT_V4(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        protected CDA_SUM_MEDICAMENT_V4(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <inheritdoc />
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This is the same factory rule: the result must be this type for the cast in
            // GetInstance.
            return new CDA_SUM_MEDICAMENT_V4(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUM_MEDICAMENT_V4(DataName);
        }

        /// <summary>
        /// получить exemplar класса CDA_SUM_MEDICAMENT_V4
        /// </summary>
        /// <param name="isNew">создать новый объект, установив его в состояние ocInsert</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_SUM_MEDICAMENT_V4 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_SUM_MEDICAMENT_V4) GetInstance(_Entity, isNew);
            return (CDA_SUM_MEDICAMENT_V4) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// получить exemplar класса CDA_SUM_MEDICAMENT_V4
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа объекта</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_SUM_MEDICAMENT_V4 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_SUM_MEDICAMENT_V4) GetInstance(_Entity, primaryKey);
            return (CDA_SUM_MEDICAMENT_V4) apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// уникальный идентификатор блока Назначенные препараты
        /// </summary>
        public GuidField CdaSumMedicamentV4ID { get { return (GuidField) this.Fields[aCdaSumMedicamentV4ID]; } }
        /// <summary>
        /// Схема лечения
        /// </summary>
        public StringField TreatmentScheme { get { return (StringField) this.Fields[aTreatmentScheme]; } }
        /// <summary>
        /// Дата начала применения
        /// </summary>
        public DateTimeField DateBegin { get { return (DateTimeField) this.Fields[aDateBegin]; } }
        /// <summary>
        /// Дата окончания применения
        /// </summary>
        public DateTimeField DateEnd { get { return (DateTimeField) this.Fields[aDateEnd]; } }


        /// <summary>
        /// Резюме обследований и лечения
        /// </summary>
        public CDA_SECTION_SUM_V4 CdaSectionSumV4
        {
            get { return (CDA_SECTION_SUM_V4)this.Fields[pCdaSectionSumV4].Value; }
            set { this.Fields[pCdaSectionSumV4].Value = value; }
        }
        /// <summary>
        /// КЛГ.3.ДВЛ.1.БЛ.1.ПП.5.СУКИЛ.1
        /// </summary>
        public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105
        {
            get { return (EHR.Entities.EHR_RUS_DVL105)this.Fields[pEhrRusDvl105].Value; }
            set { this.Fields[pEhrRusDvl105].Value = value; }
        }
        public static readonly StepString siaCdaSumMedicamentV4ID = new StepString(aCdaSumMedicamentV4ID);
        public static readonly StepString siaTreatmentScheme = new StepString(aTreatmentScheme);
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);

        public static readonly StepString sipCdaSectionSumV4 = new StepString(pCdaSectionSumV4);
        public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
    }

    #endregion

    #region класс AKUZ.CDA_SUM_NON_MEDICAMENT_V4

    /// <summary>
    /// Немедикаментозное лечение
    /// </summary>
    [Serializable]
    public class CDA_SUM_NON_MEDICAMENT_V4 : AKUZDataObject
    {
        // объявление реляционных аттрибутов сущности
        public const string aCdaSumNonMedicamentV4ID = "CdaSumNonMedicamentV4ID";
        /// <summary>
        /// As with prescribed drugs, nothing here is required or validated, and the begin and end
        /// dates are not compared with each other.
        /// </summary>
        public const string aProcedureName = "ProcedureName";
        /// <summary>
        /// These attribute names are the same as in CDA_SUM_MEDICAMENT_V4, so a path step built
        /// from one class's constant names the same attribute in the other.
        /// </summary>
        public const string aTreatmentScheme = "TreatmentScheme";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";

        // объявление навигационных свойств сущности
        public const string pCdaSectionSumV4 = "CdaSectionSumV4";

        // описание сущности в целом
        public new const string ObjectDescription = "Немедикаментозное лечение";

        // многоуровневое имя сущности для использования в запросах
        public new const string _Entity = "AKUZ.CDA_SUM_NON_MEDICAMENT_V4";

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        public CDA_SUM_NON_MEDICAMENT_V4() : base(_Entity) { }

        /// <summary>
        /// конструктор класса для реализации наследования
        /// </summary>
        protected CDA_SUM_NON_MEDICAMENT_V4(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// базовый конструктор класса
        /// </summary>
        protected CDA_SUM_NON_MEDICAMENT_V4(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        protected CDA_SUM_NON_MEDICAMENT_V4(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <inheritdoc />
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns CDA_SUM_NON_MEDICAMENT_V4 so the cast in GetInstance holds.
            return new CDA_SUM_NON_MEDICAMENT_V4(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUM_NON_MEDICAMENT_V4(DataName);
        }

        /// <summary>
        /// получить exemplar класса CDA_SUM_NON_MEDICAMENT_V4
        /// </summary>
        /// <param name="isNew">создать новый объект, установив его в состояние ocInsert</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_SUM_NON_MEDICAMENT_V4 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_SUM_NON_MEDICAMENT_V4) GetInstance(_Entity, isNew);
            return (CDA_SUM_NON_MEDICAMENT_V4) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// получить exemplar класса CDA_SUM_NON_MEDICAMENT_V4
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа объекта</param>
        /// <param name="apartment">бизнес-сервер, на котором сущность будет создана</param>
        /// <returns>новый экземпляр класса</returns>
        public static CDA_SUM_NON_MEDICAMENT_V4 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_SUM_NON_MEDICAMENT_V4) GetInstance(_Entity, primaryKey);
            return (CDA_SUM_NON_MEDICAMENT_V4) apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// уникальный идентификатор блока Немедикаментозное лечение
        /// </summary>
        public GuidField CdaSumNonMedicamentV4ID { get { return (GuidField) this.Fields[aCdaSumNonMedicamentV4ID]; } }
        /// <summary>
        /// Способ иммобилизации
        /// </summary>
        public StringField ProcedureName { get { return (StringField) this.Fields[aProcedureName]; } }
        /// <summary>
        /// Схема лечения
        /// </summary>
        public StringField TreatmentScheme { get { return (StringField) this.Fields[aTreatmentScheme]; } }
        /// <summary>
        /// Дата начала применения
        /// </summary>
        public DateTimeField DateBegin { get { return (DateTimeField) this.Fields[aDateBegin]; } }
        /// <summary>
        /// Дата окончания применения
        /// </summary>
        public DateTimeField DateEnd { get { return (DateTimeField) this.Fields[aDateEnd]; } }


        /// <summary>
        /// Резюме обследований и лечения
        /// </summary>
        public CDA_SECTION_SUM_V4 CdaSectionSumV4
        {
            get { return (CDA_SECTION_SUM_V4)this.Fields[pCdaSectionSumV4].Value; }
            set { this.Fields[pCdaSectionSumV4].Value = value; }
        }
        public static readonly StepString siaCdaSumNonMedicamentV4ID = new StepString(aCdaSumNonMedicamentV4ID);
        public static readonly StepString siaProcedureName = new StepString(aProcedureName);
        public static readonly StepString siaTreatmentScheme = new StepString(aTreatmentScheme);
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);

        public static readonly StepString sipCdaSectionSumV4 = new StepString(pCdaSectionSumV4);
    }

    #endregion
}
