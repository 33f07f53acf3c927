using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities {
    /// <summary>
    /// Информация об исследованных материалах.
    /// </summary>
    [Serializable]
    public class PROC_RESLAB_INFO : AKUZDataObject {
        /// <summary>
        /// ИД. Constant for field Идентификатор.
        /// </summary>
        public const string aProcReslabInfoID = "ProcReslabInfoID";
        /// <summary>
        /// Вид(ы) исследования. Constant for field Вид(ы) исследования.
        /// </summary>
        public const string aResearchsName = "ResearchsName";
        /// <summary>
        /// Идентификатор оригинала документа (файла). Constant for field Идентификатор оригинала документа (файла).
        /// </summary>
        public const string aOriginalDocId = "OriginalDocId";
        /// <summary>
        /// Расширение оригинала документа (файла). Constant for field Расширение оригинала документа (файла).
        /// </summary>
        public const string aOriginalDocExtension = "OriginalDocExtension";
        /// <summary>
        /// Дата-время взятия. Constant for field Дата-время взятия.
        /// </summary>
        public const string aPickUpTime = "PickUpTime";
        /// <summary>
        /// Дата-время до - необходимо для указания интервального периода взятия материалов на исследования. Constant for field Дата-время до - необходимо для указания интервального периода взятия материалов на исследования.
        /// </summary>
        public const string aPickUpTimeTo = "PickUpTimeTo";
        /// <summary>
        /// Количество услуг, выполняемых в рамках Исследования. Constant for field Количество услуг, выполняемых в рамках Исследования.
        /// </summary>
        public const string aMedServicesCount = "MedServicesCount";
        /// <summary>
        /// Параметры исследования. Constant for field Параметры исследования.
        /// </summary>
        public const string pDepartinfoProcReslabInfo = "DepartinfoProcReslabInfo";
        /// <summary>
        /// Отправка результатов лабораторных исследований. Constant for field Отправка результатов лабораторных исследований.
        /// </summary>
        public const string pEhrRusRl682 = "EhrRusRl682";
        /// <summary>
        /// Должность заведующего ЛПУ. Constant for field Должность заведующего ЛПУ.
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// Средства измерений, применяемые при измерении лабораторных показателей.. Constant for field Средства измерений, применяемые при измерении лабораторных показателей..
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// Материал(ы) исследования. Constant for field Материал(ы) исследования.
        /// </summary>
        public const string cProcReslabInfoSamples = "ProcReslabInfoSamples";
        /// <summary>
        /// Лабораторные параметры. Constant for field Лабораторные параметры.
        /// </summary>
        public const string cProcReslabInfoLabparams = "ProcReslabInfoLabparams";
        /// <summary>
        /// Состав подразделения по выполняемым медицинским услугам. Constant for field Состав подразделения по выполняемым медицинским услугам.
        /// </summary>
        public const string cProcSectionsMedservices = "ProcSectionsMedservices";
        /// <summary>
        /// Constant for Description of object Информация об исследованных материалах.
        /// </summary>
        public const string ObjectDescription = "Информация об исследованных материалах";
        /// <summary>
        /// Constant for EntityType.
        /// </summary>
        public const string _Entity = "AKUZ.PROC_RESLAB_INFO";
        /// <summary>
        /// ИД. Identifier of field Идентификатор.
        /// </summary>
        public static readonly StepString siaProcReslabInfoID = new StepString("ProcReslabInfoID");
        /// <summary>
        /// Вид(ы) исследования. Identifier of field Вид(ы) исследования.
        /// </summary>
        public static readonly StepString siaResearchsName = new StepString("ResearchsName");
        /// <summary>
        /// Идентификатор оригинала документа (файла). Identifier of field Идентификатор оригинала документа (файла).
        /// </summary>
        public static readonly StepString siaOriginalDocId = new StepString("OriginalDocId");
        /// <summary>
        /// Расширение оригинала документа (файла). Identifier of field Расширение оригинала документа (файла).
        /// </summary>
        public static readonly StepString siaOriginalDocExtension = new StepString("OriginalDocExtension");
        /// <summary>
        /// Дата-время взятия. Identifier of field Дата-время взятия.
        /// </summary>
        public static readonly StepString siaPickUpTime = new StepString("PickUpTime");
        /// <summary>
        /// Дата-время до - необходимо для указания интервального периода взятия материалов на исследования. Identifier of field Дата-время до - необходимо для указания интервального периода взятия материалов на исследования.
        /// </summary>
        public static readonly StepString siaPickUpTimeTo = new StepString("PickUpTimeTo");
        /// <summary>
        /// Количество услуг, выполняемых в рамках Исследования. Identifier of field Количество услуг, выполняемых в рамках Исследования.
        /// </summary>
        public static readonly StepString siaMedServicesCount = new StepString("MedServicesCount");
        /// <summary>
        /// Параметры исследования. Identifier of field Параметры исследования.
        /// </summary>
        public static readonly StepString sipDepartinfoProcReslabInfo = new StepString("DepartinfoProcReslabInfo");
        /// <summary>
        /// Отправка результатов лабораторных исследований. Identifier of field Отправка результатов лабораторных исследований.
        /// </summary>
        public static readonly StepString sipEhrRusRl682 = new StepString("EhrRusRl682");
        /// <summary>
        /// Должность заведующего ЛПУ. Identifier of field Должность заведующего ЛПУ.
        /// </summary>
        public static readonly StepString sipPost = new StepString("Post");
        /// <summary>
        /// Средства измерений, применяемые при измерении лабораторных показателей.. Identifier of field Средства измерений, применяемые при измерении лабораторных показателей..
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
        /// <summary>
        /// Материал(ы) исследования. Identifier of field Материал(ы) исследования.
        /// </summary>
        public static readonly StepString sicProcReslabInfoSamples = new StepString("ProcReslabInfoSamples");
        /// <summary>
        /// Лабораторные параметры. Identifier of field Лабораторные параметры.
        /// </summary>
        public static readonly StepString sicProcReslabInfoLabparams = new StepString("ProcReslabInfoLabparams");
        /// <summary>
        /// Состав подразделения по выполняемым медицинским услугам. Identifier of field Состав подразделения по выполняемым медицинским услугам.
        /// </summary>
        public static readonly StepString sicProcSectionsMedservices = new StepString("ProcSectionsMedservices");
        /// <summary>
        /// Default constructor of Информация об исследованных материалах
        /// </summary>
        public PROC_RESLAB_INFO()
            : base(_Entity) {
        }
        /// <summary>
        /// Derived type constructor of Информация об исследованных материалах
        /// </summary>
        protected PROC_RESLAB_INFO(string DataName) : base(DataName) {
        }

        /// <summary>
        /// Constructor of Информация об исследованных материалах
        /// </summary>
        protected PROC_RESLAB_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of Информация об исследованных материалах
        /// </summary>
        protected PROC_RESLAB_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Get typed object for provided parameters
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new PROC_RESLAB_INFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Get typed object
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new PROC_RESLAB_INFO(DataName);
        }

        /// <summary>
        /// ИД. Field Идентификатор.
        /// </summary>
        public PriteTra.Common.Fields.GuidField ProcReslabInfoID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aProcReslabInfoID]); } }
        /// <summary>
        /// Вид(ы) исследования. Field Вид(ы) исследования.
        /// </summary>
        public PriteTra.Common.Fields.StringField ResearchsName { get { return ((PriteTra.Common.Fields.StringField)Fields[aResearchsName]); } }
        /// <summary>
        /// Идентификатор оригинала документа (файла). Field Идентификатор оригинала документа (файла).
        /// </summary>
        public PriteTra.Common.Fields.StringField OriginalDocId { get { return ((PriteTra.Common.Fields.StringField)Fields[aOriginalDocId]); } }
        /// <summary>
        /// Расширение оригинала документа (файла). Field Расширение оригинала документа (файла).
        /// </summary>
        public PriteTra.Common.Fields.StringField OriginalDocExtension { get { return ((PriteTra.Common.Fields.StringField)Fields[aOriginalDocExtension]); } }
        /// <summary>
        /// Дата-время взятия. Field Дата-время взятия.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField PickUpTime { get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aPickUpTime]); } }
        /// <summary>
        /// Дата-время до - необходимо для указания интервального периода взятия материалов на исследования. Field Дата-время до - необходимо для указания интервального периода взятия материалов на исследования.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField PickUpTimeTo { get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aPickUpTimeTo]); } }
        /// <summary>
        /// Количество услуг, выполняемых в рамках Исследования. Field Количество услуг, выполняемых в рамках Исследования.
        /// </summary>
        public PriteTra.Common.Fields.IntField MedServicesCount { get { return ((PriteTra.Common.Fields.IntField)Fields[aMedServicesCount]); } }
        /// <summary>
        /// Параметры исследования.
        /// </summary>
        public DEPARTINFO_PROC_RESLAB_INFO DepartinfoProcReslabInfo { get { return ((DEPARTINFO_PROC_RESLAB_INFO)Fields[pDepartinfoProcReslabInfo].Value); } set { Fields[pDepartinfoProcReslabInfo].Value = (object)value; } }
        /// <summary>
        /// Отправка результатов лабораторных исследований.
        /// </summary>
        public EHR.Entities.EHR_RUS_RL682 EhrRusRl682 { get { return ((EHR.Entities.EHR_RUS_RL682)Fields[pEhrRusRl682].Value); } set { Fields[pEhrRusRl682].Value = (object)value; } }
        /// <summary>
        /// Должность заведующего ЛПУ.
        /// </summary>
        public POST Post { get { return ((POST)Fields[pPost].Value); } set { Fields[pPost].Value = (object)value; } }
        /// <summary>
        /// Средства измерений, применяемые при измерении лабораторных показателей..
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return ((EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value); } set { Fields[pEhrRus5p7qt9v2nb].Value = (object)value; } }
        /// <summary>
        /// Материал(ы) исследования.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ProcReslabInfoSamples { get { return ((PriteTra.Common.Collections.ChildList)Fields[cProcReslabInfoSamples]); } }
        /// <summary>
        /// Лабораторные параметры.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ProcReslabInfoLabparams { get { return ((PriteTra.Common.Collections.ChildList)Fields[cProcReslabInfoLabparams]); } }
        /// <summary>
        /// Состав подразделения по выполняемым медицинским услугам.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ProcSectionsMedservices { get { return ((PriteTra.Common.Collections.ChildList)Fields[cProcSectionsMedservices]); } }
        /// <summary>
        /// Get instance of Информация об исследованных материалах.
        /// </summary>
        /// <param name="isNew">If true, new instance object will be used. Otherwise instance can be taken from storage.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_RESLAB_INFO GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) { return (PROC_RESLAB_INFO)BaseObject.GetInstance(_Entity, isNew); }
            return (PROC_RESLAB_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get instance of Информация об исследованных материалах.
        /// </summary>
        /// <param name="primaryKey">Primary key identifying instance.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_RESLAB_INFO GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) { return (PROC_RESLAB_INFO)BaseObject.GetInstance(_Entity, primaryKey); }
            return (PROC_RESLAB_INFO)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Fills the default for EhrRusRl682 after the base initialization. base.Initialize() runs
        /// first so the field collection exists before the property setter writes to it.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();

            // Runs a query against "EHR.EHR_RUS_RL682" for the row whose CodeEHR equals the
            // constant "AUTHOR". The code string must match the stored value exactly, or no
            // default is set.
            Query query1 = new Query("EHR.EHR_RUS_RL682");
            query1.Condition = new Criterion(EHR.Entities.EHR_RUS_RL682.siaCodeEHR, new ConstOperand("AUTHOR"));
            // Top = 1 returns at most one row. No ordering is set, so if several rows share the
            // code, which one becomes the default depends on the query's natural order.
            query1.Top = 1;

            QueryResult qr1 = query1.Run();
            // When nothing matches, EhrRusRl682 stays unset and no error is raised here. If the
            // field is required, validation reports it later.
            if (qr1.Count > 0) {
                // The "as" cast yields null for a row of another type, and that row is skipped
                // instead of throwing.
                EHR.Entities.EHR_RUS_RL682 default_EhrRusRl682 = qr1[0] as EHR.Entities.EHR_RUS_RL682;
                if (default_EhrRusRl682 != null) {
                    EhrRusRl682 = default_EhrRusRl682;
                }
            }
        }

        /// <summary>
        /// Outside a ValidationContext only the base paths are returned. Inside one, each child
        /// list also gets the required attributes of its child entity.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                // The entity names passed here must match the children's _Entity values, or the
                // required paths are looked up for the wrong type.
                pc.GetCollection(sicProcReslabInfoSamples).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.PROC_RESLAB_INFO_SAMPLE", context));
                pc.GetCollection(sicProcReslabInfoLabparams).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.PROC_RESLAB_INFO_LABPARAM", context));
                pc.GetCollection(sicProcSectionsMedservices).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.PROC_SECTIONS_MEDSERVICE", context));
            }
            return pc;
        }
        /// <summary>
        /// The three child lists are all required. An empty list adds the error "Обязательное поле"
        /// under that list's key, and its children are then not validated. A non-empty list has its
        /// children validated into the same errors collection. There is no early return, so errors
        /// from all three checks add up. For example, empty Samples with two Labparams and one
        /// Medservice gives one required error plus whatever the three children report.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (ProcReslabInfoSamples.Count == 0) {
                errors[this, sicProcReslabInfoSamples] = "Обязательное поле";
            }
            else {
                // Validates each sample child under the sicProcReslabInfoSamples key, adding to
                // the same errors collection.
                Validate(context, sicProcReslabInfoSamples, errors);
            }
            // Same rule for lab parameters: at least one is required.
            if (ProcReslabInfoLabparams.Count == 0) {
                errors[this, sicProcReslabInfoLabparams] = "Обязательное поле";
            }
            else {
                Validate(context, sicProcReslabInfoLabparams, errors);
            }
            // Same rule for the medical-services composition: at least one is required.
            if (ProcSectionsMedservices.Count == 0) {
                errors[this, sicProcSectionsMedservices] = "Обязательное поле";
            }
            else {
                Validate(context, sicProcSectionsMedservices, errors);
            }
            return errors;
        }
    }
}
