/*
 * Stores one administered drug record as a metadata-driven data object. Every value lives in the
 * base Fields collection under the string names declared below, and the typed properties only cast
 * or assign those entries. The computed NeedMNN flag is worked out in CalculateAttribute from the
 * last character of the linked V032DrugGrReg group code and a lookup in V031_GROUP_DRUG.
 * InternalValidate reads that flag to decide whether the LekDose child must be present and whether
 * its errors are merged in. GetRequiredAttributes adds NeedMNN and the LekDose paths to the set
 * the base class builds.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra;

namespace AKUZ.Entities
{
    [Serializable]
    public class LEK_PREP : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// These names are the keys the typed properties below pass to Fields, so each must match
        /// the attribute name in the entity metadata.
        /// </summary>
        public const string aLekPrepID = "LekPrepID";
        public const string aDateInj = "DateInj";
        public const string aCodeMark = "CodeMark";

        #endregion Атрибуты

        #region Указатели

        public const string pV032DrugGrReg = "V032DrugGrReg";
        public const string pMovementResultLekPrepLink = "MovementResultLekPrepLink";
        public const string pN020OnkLekp = "N020OnkLekp";

        #endregion Указатели

        #region Дочерние объекты

        /// <summary>
        /// LekDose is a single child object held as a field value, not a ChildList, so it is read
        /// and assigned like a pointer.
        /// </summary>
        public const string lLekDose = "LekDose";

        #endregion Дочерние объекты

        #region Вычисляемые атрибуты

        /// <summary>
        /// NeedMNN is not stored; its value is produced on request by CalculateAttribute.
        /// </summary>
        public const string aNeedMNN = "NeedMNN";

        #endregion Вычисляемые атрибуты

        #region Вспомогательные идентификаторы

        #region ObjectDescription

        public const string ObjectDescription = "Сведения о введенном лекарственном препарате";

        #endregion ObjectDescription

        #region Entity

        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance call below.
        /// </summary>
        public const string _Entity = "AKUZ.LEK_PREP";

        #endregion Entity

        #region Лямбда выражения

        /// <summary>Лямбда выражение для атрибута LekPrepID</summary>
        public static readonly StepString siaLekPrepID = new StepString(aLekPrepID);
        /// <summary>Лямбда выражение для атрибута DateInj</summary>
        public static readonly StepString siaDateInj = new StepString(aDateInj);
        /// <summary>Лямбда выражение для атрибута CodeMark</summary>
        public static readonly StepString siaCodeMark = new StepString(aCodeMark);
        /// <summary>Лямбда выражение для указателя V032DrugGrReg</summary>
        public static readonly StepString sipV032DrugGrReg = new StepString(pV032DrugGrReg);
        /// <summary>Лямбда выражение для указателя MovementResultLekPrepLink</summary>
        public static readonly StepString sipMovementResultLekPrepLink = new StepString(pMovementResultLekPrepLink);
        /// <summary>Лямбда выражение для указателя N020OnkLekp</summary>
        public static readonly StepString sipN020OnkLekp = new StepString(pN020OnkLekp);
        /// <summary>Лямбда выражение для дочернего объекта LekDose</summary>
        public static readonly StepString silLekDose = new StepString(lLekDose);
        /// <summary>Лямбда выражение для вычисляемого атрибута NeedMNN</summary>
        public static readonly StepString siaNeedMNN = new StepString(aNeedMNN);

        #endregion Лямбда выражения

        #endregion Вспомогательные идентификаторы

        #region Конструкторы

        /// <summary>
        /// Public-конструктор из AkuzDataObject
        /// </summary>
        public LEK_PREP() :
            base(_Entity)
        {
        }

        /// <summary>
        /// Protected-конструктор LEK_PREP
        /// </summary>
        protected LEK_PREP(string DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Protected-конструктор LEK_PREP
        /// </summary>
        protected LEK_PREP(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        #endregion Конструкторы

        #region Конструктор сериализации
        /// <summary>
        /// Deserialization constructor for the Serializable pattern; all state is restored by the
        /// base class.
        /// </summary>
        protected LEK_PREP(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Конструктор сериализации

        #region KernelGetObject

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory override, so objects the base class creates for this entity are LEK_PREP
            // instances with this class's overrides.
            return new LEK_PREP(od, apartment, pkValue);
        }

        /// <summary>
        /// Функция возвращает объект с методами, соответствующими формуляру
        /// Перегрузка из BaseObject
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new LEK_PREP(DataName);
        }
        #endregion KernelGetObject

        #region Поля

        public GuidField LekPrepID
        {
            get { return (GuidField)Fields[LEK_PREP.aLekPrepID]; }
        }

        public DateTimeField DateInj
        {
            get { return (DateTimeField)Fields[LEK_PREP.aDateInj]; }
        }

        public StringField CodeMark
        {
            get { return (StringField)Fields[LEK_PREP.aCodeMark]; }
        }

        #endregion Поля

        #region Указатели

        public V032_DRUG_GR_REG V032DrugGrReg
        {
            set { Fields[pV032DrugGrReg].Value = value; }
            get { return (V032_DRUG_GR_REG)Fields[pV032DrugGrReg].Value; }
        }

        public MOVEMENT_RESULT_LEK_PREP_LINK MovementResultLekPrepLink
        {
            set { Fields[pMovementResultLekPrepLink].Value = value; }
            get { return (MOVEMENT_RESULT_LEK_PREP_LINK)Fields[pMovementResultLekPrepLink].Value; }
        }

        public N020_OnkLekp N020OnkLekp
        {
            set { Fields[pN020OnkLekp].Value = value; }
            get { return (N020_OnkLekp)Fields[pN020OnkLekp].Value; }
        }
        #endregion Указатели

        #region Дочерние объекты

        /// <summary>Дочерний объект LekDose</summary>
        public LEK_DOSE LekDose
        {
            set { Fields[lLekDose].Value = value; }
            get { return (LEK_DOSE)Fields[lLekDose].Value; }
        }

        #endregion Дочерние объекты

        #region Функции создания объекта

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="isNew">Создавать объект как новый или как загружаемый из БД</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LEK_PREP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the global BaseObject factory is used; otherwise the object is
            // created inside the given apartment. The cast relies on the factory returning a
            // LEK_PREP for this entity name, which KernelGetObject provides.
            return apartment == null ? (LEK_PREP)BaseObject.GetInstance(_Entity, isNew) : (LEK_PREP)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание экземпляра BaseObject с именем сущности, соответствующим текущему классу. Идентификатор сущности препятствует разрушению собранной библиотеки при переименовании сущности в метаданных
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Контекст объекта</param>
        public static LEK_PREP GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same dispatch as above, but the record is looked up by its primary key instead of
            // being created.
            return apartment == null ? (LEK_PREP)BaseObject.GetInstance(_Entity, primaryKey) : (LEK_PREP)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Функции создания объекта

        #region GetRequiredAttributes

        /// <summary>
        /// Adds NeedMNN and the LekDose attributes to the base set of required paths;
        /// InternalValidate reads both.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);

            // LEK_DOSE's own required attributes are nested under the LekDose step, so they
            // resolve relative to the child object.
            result.GetCollection(silLekDose).Add(GetRequiredAttributes(LEK_DOSE._Entity, context));
            result.Add(siaNeedMNN);
            return result;
        }

        #endregion GetRequiredAttributes

        #region Переопределенные методы

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var result = base.InternalValidate(context);

            // The cast assumes NeedMNN is a bool. CalculateAttribute first sets it to false and
            // only ever assigns booleans.
            if ((bool)GetAttribute(siaNeedMNN))
            {
                // When the flag is set, a missing dose is reported against the LekDose path. A
                // present dose is validated with the same context, and its errors are merged into
                // this result. When the flag is clear, the dose is not checked here.
                if (LekDose == null)
                    result[this, silLekDose] = "Обязательное поле";
                else
                    result.Join(LekDose.Validate(context));
            }

            return result;
        }

        #endregion Переопределенные методы

        #region Исчисляемые атрибуты

        /// <summary>
        /// Computes NeedMNN and passes every other calculated attribute to the base class.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if ((of.Description as IAttribute).Name == aNeedMNN)
            {
                // Default result: any condition below that fails leaves NeedMNN false.
                of.Value = false;
                var div_result = 0;
                // IsEmpty is tested before Substring, because the start index Length - 1 needs at
                // least one character. Only the last character is parsed. A code ending in "4"
                // gives div_result 4, while a code ending in a letter fails TryParse and leaves
                // the flag false.
                if (V032DrugGrReg != null && !V032DrugGrReg.ScheDrugGrCd.IsEmpty &&
                    Int32.TryParse(V032DrugGrReg.ScheDrugGrCd.Value.Substring(V032DrugGrReg.ScheDrugGrCd.Value.Length - 1), out div_result))
                {
                    // Requests at most one ManIndMNN value from V031_GROUP_DRUG rows whose
                    // DrugGroupCode equals the parsed digit.
                    var qv = new QueryValue {
                        EntityName = V031_GROUP_DRUG._Entity,
                        Value = V031_GROUP_DRUG.siaManIndMNN,
                        Top = 1,
                        Condition = new Criterion(new Path(V031_GROUP_DRUG.siaDrugGroupCode), new ConstOperand(div_result))
                    };
                    var result = qv.Run();
                    // The flag is true only when a row was found and its first cell is not null.
                    // No rows, or a null value, gives false.
                    of.Value = result.Count > 0 && result[0, 0] != null;
                }
            }
            else
                base.CalculateAttribute(of, step);
        }

        #endregion Исчисляемые атрибуты
    }

}
