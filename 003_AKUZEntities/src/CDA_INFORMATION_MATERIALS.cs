using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс отображает "Информация об исследованных материалах"
    /// </summary>
    [Serializable]
    public class CDA_INFORMATION_MATERIALS : AKUZDataObject
    {

        #region Константы

        /// <summary>
        /// Идентификатор информации об исследованных материалах
        /// </summary>
        public const string aCdaInformationMaterialsID = "CdaInformationMaterialsID";
        /// <summary>
        /// Момент(дата, время) взятия
        /// </summary>
        public const string aPickUpTime = "PickUpTime";
        /// <summary>
        /// Способы кодирования информации о медицинских работниках
        /// </summary>
        public const string aHealthCareCoding = "HealthCareCoding";
        /// <summary>
        /// Клинико-лабораторные исследования
        /// </summary>
        public const string pCdaSectionResultLabStudies = "CdaSectionResultLabStudies";
        /// <summary>
        /// Должность
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// This link name must match sipEhrRus5p7qt9v2nb. No rule in this class requires or checks
        /// the link.
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// Способы кодирования описания образца биоматериала
        /// </summary>
        public const string cCdaStudySampleInfs = "CdaStudySampleInfs";
        /// <summary>
        /// Способы кодирования параметров исследования биоматериала
        /// </summary>
        public const string cCdaLabParamCodings = "CdaLabParamCodings";
        /// <summary>
        /// Like the other "c" constants, this names a ChildList. InternalValidate requires it to
        /// hold at least one element.
        /// </summary>
        public const string cCdaLink1Cods = "CdaLink1Cods";
        /// <summary>
        /// Описание данных
        /// </summary>
        public const string ObjectDescription = "Информация об исследованных материалах";
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_INFORMATION_MATERIALS";

        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_INFORMATION_MATERIALS()
            : base(CDA_INFORMATION_MATERIALS._Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INFORMATION_MATERIALS(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INFORMATION_MATERIALS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_INFORMATION_MATERIALS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Виртуальный метод, создающий экземпляр объекта с заданным описанием.
        /// Переопределяется в классах-наследниках.
        /// </summary>
        /// <param name="od">Описание объекта в БД</param>
        /// <param name="apartment">Рабочий апартамент</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Созданный экземпляр</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The base class builds stored objects through this override. The concrete type keeps
            // the GetInstance casts valid.
            return new CDA_INFORMATION_MATERIALS(od, apartment, pkValue);
        }

        /// <summary>
        /// Виртуальный метод, создающий экземпляр своего объекта.
        /// Переопределяется в классах потомках.
        /// </summary>
        /// <returns>Созданный экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            // This reuses base.DataName, so copies keep the data name this object was created
            // with.
            return new CDA_INFORMATION_MATERIALS(base.DataName);
        }

        #endregion

        #region Доступ к атрибутам класса
        /// <summary>
        /// Идентификатор информации об исследованных материалах
        /// </summary>
        public GuidField CdaInformationMaterialsID
        {
            get
            {
                return (GuidField)this.Fields[CDA_INFORMATION_MATERIALS.aCdaInformationMaterialsID];
            }
        }

        /// <summary>
        /// Момент(дата, время) взятия
        /// </summary>
        public DateTimeField PickUpTime
        {
            get
            {
                // The cast requires a DateTimeField under aPickUpTime. No rule in this class
                // requires a value.
                return (DateTimeField)this.Fields[CDA_INFORMATION_MATERIALS.aPickUpTime];
            }
        }

        /// <summary>
        /// Способы кодирования информации о медицинских работниках
        /// </summary>
        public IntField HealthCareCoding
        {
            get
            {
                // The cast requires an IntField. The stored number is not range-checked anywhere
                // in this class.
                return (IntField)this.Fields[CDA_INFORMATION_MATERIALS.aHealthCareCoding];
            }
        }

        #endregion

        #region Доступ к колонкам, хранящим "объекты целиком" (pin)

        /// <summary>
        /// Клинико-лабораторные исследования
        /// </summary>
        public global::AKUZ.Entities.CDA_SECTION_RESULT_LAB_STUDIES CdaSectionResultLabStudies
        {
            get
            {
                return (global::AKUZ.Entities.CDA_SECTION_RESULT_LAB_STUDIES)this.Fields[CDA_INFORMATION_MATERIALS.pCdaSectionResultLabStudies].Value;
            }
            set
            {
                this.Fields[CDA_INFORMATION_MATERIALS.pCdaSectionResultLabStudies].Value = value;
            }
        }

        /// <summary>
        /// Должность
        /// </summary>
        public global::AKUZ.Entities.POST Post
        {
            get
            {
                // Post is the only single-object link that is mandatory here. A null value
                // produces a validation error.
                return (global::AKUZ.Entities.POST)this.Fields[CDA_INFORMATION_MATERIALS.pPost].Value;
            }
            set
            {
                this.Fields[CDA_INFORMATION_MATERIALS.pPost].Value = value;
            }
        }
        public global::EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                return (global::EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[CDA_INFORMATION_MATERIALS.pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                this.Fields[CDA_INFORMATION_MATERIALS.pEhrRus5p7qt9v2nb].Value = value;
            }
        }



        #endregion

        #region Доступ к колонкам, хранящим наборы объектов (cin)

        /// <summary>
        /// Способы кодирования описания образца биоматериала
        /// </summary>
        public ChildList CdaStudySampleInfs
        {
            get
            {
                // An empty list is a validation error. With elements, each element is validated
                // against its own rules.
                return (ChildList)this.Fields[CDA_INFORMATION_MATERIALS.cCdaStudySampleInfs];
            }
        }
        /// <summary>
        /// Способы кодирования параметров исследования биоматериала
        /// </summary>
        public ChildList CdaLabParamCodings
        {
            get
            {
                // This follows the same rule as CdaStudySampleInfs: at least one element is
                // required, and each element is validated.
                return (ChildList)this.Fields[CDA_INFORMATION_MATERIALS.cCdaLabParamCodings];
            }
        }
        /// <summary>
        /// This follows the same rule as the other two lists: at least one element is required, and
        /// each element is validated.
        /// </summary>
        public ChildList CdaLink1Cods
        {
            get
            {
                return (ChildList)this.Fields[CDA_INFORMATION_MATERIALS.cCdaLink1Cods];
            }
        }

        #endregion

        #region Статический конструктор
        /// <summary>
        /// Возвращает экземпляр объекта "Информация об исследованных материалах"
        /// </summary>
        /// <param name="isNew">нужно ли создавать новый экземпляр или брать сохраненный (по умолчанию true - создавать новый)</param>
        /// <param name="apartment">Сессия, в которой создавать объект</param>
        /// <returns>Экземпляр объекта "Информация об исследованных материалах"</returns>
        public static CDA_INFORMATION_MATERIALS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_INFORMATION_MATERIALS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_INFORMATION_MATERIALS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта "Информация об исследованных материалах"
        /// </summary>
        /// <param name="primaryKey">значение ключа</param>
        /// <param name="apartment">Сессия, в которой создавать объект</param>
        /// <returns>Экземпляр объекта "Информация об исследованных материалах"</returns>
        public static CDA_INFORMATION_MATERIALS GetInstance(System.Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_INFORMATION_MATERIALS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_INFORMATION_MATERIALS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Методы для работы с требуемыми атрибутами

        /// <summary>
        /// Получить атрибуты рассматриваемого объекта, которые являются обязательными.
        /// </summary>
        /// <returns>Набор путей, обязательных для заполнения.</returns>
        /// <example>В теле данной функции можно указать обязательные атрибуты следующим образом:
        /// PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
        /// if (requiredAttributes == null)
        /// {
        /// 	requiredAttributes = new PathsCollection();
        /// }
        /// requiredAttributes.Add(new Path(
        /// 	new object[] {
        /// 		propOfThisObject,
        /// 		propOfChildObject }));
        /// requiredAttributes.GetCollection(collOfThisObject).Add(propOfChildObject);
        /// return requiredAttributes;
        /// </example>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Paths are added only for a ValidationContext. Other contexts get the base set
            // unchanged.
            if (context is ValidationContext)
            {
                // Post is listed as a whole link, not a path into it. InternalValidate matches
                // this with its null check.
                requiredAttributes.Add(sipPost);
                // The entity name string must equal CDA_STUDY_SAMPLE_INF's _Entity text, or the
                // nested set belongs to another entity.
                requiredAttributes.GetCollection(sicCdaStudySampleInfs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_STUDY_SAMPLE_INF", context));
                // The entity name string must equal CDA_LAB_PARAM_CODING's _Entity text.
                requiredAttributes.GetCollection(sicCdaLabParamCodings).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_LAB_PARAM_CODING", context));
                // The entity name string must equal CDA_LINK1_COD's _Entity text.
                requiredAttributes.GetCollection(sicCdaLink1Cods).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_LINK1_COD", context));
            }
            return requiredAttributes;
        }

        /// <summary>
        /// Проверка заполнения обязательных атрибутов и корректности данных в атрибутах
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first. Each check below adds at most one entry per key.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // A missing Post is reported under sipPost, so the message is attached to that link.
            if (Post == null)
            {
                errors[this, sipPost] = "Обязательное поле";
            }
            // The three lists share one pattern: with no elements, one error goes on the list key;
            // with elements, each one is validated. For example, zero samples give one "required"
            // error, and two samples give only the samples' own errors.
            if (CdaStudySampleInfs.Count > 0)
            {
                // base.Validate walks the elements of the named list and writes their errors into
                // the same collection.
                base.Validate(context, sicCdaStudySampleInfs, errors);
            }
            else
            {
                // The error is keyed on the list itself, because there is no element to attach it
                // to.
                errors[this, sicCdaStudySampleInfs] = "Обязательное поле";
            }
            if (CdaLabParamCodings.Count > 0)
            {
                base.Validate(context, sicCdaLabParamCodings, errors);
            }
            else
            {
                errors[this, sicCdaLabParamCodings] = "Обязательное поле";
            }
            if (CdaLink1Cods.Count > 0)
            {
                base.Validate(context, sicCdaLink1Cods, errors);
            }
            else
            {
                errors[this, sicCdaLink1Cods] = "Обязательное поле";
            }
            return errors;
        }
        #endregion

        #region Часто используемые сигнатуры


        /// <summary>
        /// Идентификатор информации об исследованных материалах
        /// </summary>
        public static readonly StepString siaCdaInformationMaterialsID = new StepString("CdaInformationMaterialsID");
        /// <summary>
        /// Момент(дата, время) взятия
        /// </summary>
        public static readonly StepString siaPickUpTime = new StepString("PickUpTime");
        /// <summary>
        /// Способы кодирования информации о медицинских работниках
        /// </summary>
        public static readonly StepString siaHealthCareCoding = new StepString("HealthCareCoding");
        /// <summary>
        /// Клинико-лабораторные исследования
        /// </summary>
        public static readonly StepString sipCdaSectionResultLabStudies = new StepString("CdaSectionResultLabStudies");
        /// <summary>
        /// Должность
        /// </summary>
        public static readonly StepString sipPost = new StepString("Post");
        /// <summary>
        /// The text must match pEhrRus5p7qt9v2nb.
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
        /// <summary>
        /// Способы кодирования описания образца биоматериала
        /// </summary>
        public static readonly StepString sicCdaStudySampleInfs = new StepString("CdaStudySampleInfs");
        /// <summary>
        /// Способы кодирования параметров исследования биоматериала
        /// </summary>
        public static readonly StepString sicCdaLabParamCodings = new StepString("CdaLabParamCodings");
        /// <summary>
        /// The text must match cCdaLink1Cods. It is used both as the nested-required key and as the
        /// error key.
        /// </summary>
        public static readonly StepString sicCdaLink1Cods = new StepString("CdaLink1Cods");

        #endregion

    }
}
