using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс данных для объекта "Мероприятия диспансеризации / ПМО / углубленной диспансеризации" (CDA_MEDEXAMINFO_DSIPANDPMO).
    /// </summary>
    [Serializable]
    public class CDA_MEDEXAMINFO_DSIPANDPMO : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// These names are the keys passed to Fields, so each must equal the attribute name in the
        /// object description. The step strings at the end of the class are built from them too.
        /// </summary>
        public const string aCdaMedexaminfoDsipandpmoID = "CdaMedexaminfoDsipandpmoID"; // "Ид ДВН/ПМО/УД"
        public const string aConductDate = "ConductDate"; // "Дата проведения"
        public const string aIsMedIndicationIdentified = "IsMedIndicationIdentified"; // "Выявлены показания к применению методов лечения"
        public const string aIsPathologicalCondition = "IsPathologicalCondition"; // "Состояния, требующие диспансерного наблюдения"
        public const string aIsMedRefIssued = "IsMedRefIssued"; // "Выданы направления на обследование/консультации"

        #endregion

        #region Имена родительских свойств

        /// <summary>
        /// Parent reference names. The parent properties below use them as keys into Fields.
        /// </summary>
        public const string pCdaSectionMedexaminfoDsipandpmo = "CdaSectionMedexaminfoDsipandpmo"; // "Секция диспансеризации/ПМО/углубленной диспансеризации"
        public const string pEhrRusP6NDSKTKOB = "EhrRusP6NDSKTKOB"; // "ВИД ДИСПАНСЕРИЗАЦИИ"
        public const string pEhrRusC44006 = "EhrRusC44006"; // "РЕЗУЛЬТАТ ТАРГЕТИРОВАННОГО МОНИТОРИНГА"

        #endregion

        #region Имена дочерних свойств

        /// <summary>
        /// Child collection names. Their step strings select these collections when required
        /// attributes are gathered and when children are validated.
        /// </summary>
        public const string cProcServicesDsips = "ProcServicesDsips"; // "Участие специалистов в проведении мероприятий диспансеризации/ПМО"
        public const string cCdaMedexaminfoMkbLinks = "CdaMedexaminfoMkbLinks"; // "Выявленная патология"
        public const string cCdaMedexaminfoDirections = "CdaMedexaminfoDirections"; // "Выданные направления"

        #endregion

        public const string ObjectDescription = "Мероприятия диспансеризации / ПМО / углубленной диспансеризации"; // "Мероприятия диспансеризации / ПМО / углубленной диспансеризации"
        /// <summary>
        /// Both GetInstance overloads pass this name to the framework. It is the same string the
        /// public constructor hands to the base, and the casts in GetInstance expect this class
        /// back for it.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MEDEXAMINFO_DSIPANDPMO"; // "AKUZ.CDA_MEDEXAMINFO_DSIPANDPMO"

        #region Конструкторы

        /// <summary>
        /// Конструктор для создания и работы с основной сущностью объекта
        /// </summary>
        public CDA_MEDEXAMINFO_DSIPANDPMO() : base("AKUZ.CDA_MEDEXAMINFO_DSIPANDPMO")
        {
        }

        /// <summary>
        /// Конструктор для создания и работы с наследуемой сущностью объекта
        /// </summary>
        /// <param name="DataName">Внешнее имя объекта</param>
        protected CDA_MEDEXAMINFO_DSIPANDPMO(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания объекта из кэша
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_MEDEXAMINFO_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для создания объекта при десериализации (для распределенных приложений)
        /// </summary>
        /// <param name="info">Контейнер для сериализации</param>
        /// <param name="context">Описание потока, в который будет осуществляться запись или из которого будет осуществляться чтение данных</param>
        protected CDA_MEDEXAMINFO_DSIPANDPMO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Создание объекта/коллекции объектов

        /// <summary>
        /// Создает объект для работы с наследуемой сущностью объекта
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Сессия</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Объект, унаследованный от данного объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning this class from the cache path keeps the casts in GetInstance valid.
            return new CDA_MEDEXAMINFO_DSIPANDPMO(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект для работы с наследуемой сущностью объекта
        /// </summary>
        /// <returns>Объект, унаследованный от данного объекта</returns>
        protected override BaseObject KernelGetObject()
        {
            // DataName is passed on, so a derived entity built this way keeps its own name.
            return new CDA_MEDEXAMINFO_DSIPANDPMO(DataName);
        }

        #endregion

        #region Поля

        /// <summary>
        /// Возвращает поле "Ид ДВН/ПМО/УД"
        /// </summary>
        public GuidField CdaMedexaminfoDsipandpmoID => (GuidField)Fields[aCdaMedexaminfoDsipandpmoID];

        /// <summary>
        /// Возвращает поле "Дата проведения"
        /// </summary>
        public DateTimeField ConductDate => (DateTimeField)Fields[aConductDate];

        /// <summary>
        /// Возвращает поле "Выявлены показания к применению методов лечения"
        /// </summary>
        public BoolField IsMedIndicationIdentified => (BoolField)Fields[aIsMedIndicationIdentified];

        /// <summary>
        /// Возвращает поле "Состояния, требующие диспансерного наблюдения"
        /// </summary>
        public BoolField IsPathologicalCondition => (BoolField)Fields[aIsPathologicalCondition];

        /// <summary>
        /// Возвращает поле "Выданы направления на обследование/консультации"
        /// </summary>
        public BoolField IsMedRefIssued => (BoolField)Fields[aIsMedRefIssued];

        #endregion

        #region Родительские свойства

        /// <summary>
        /// Возвращает и устанавливает свойство "Секция диспансеризации/ПМО/углубленной диспансеризации"
        /// </summary>
        public CDA_SECTION_MEDEXAMINFO_DSIPANDPMO CdaSectionMedexaminfoDsipandpmo
        {
            get { return (CDA_SECTION_MEDEXAMINFO_DSIPANDPMO)Fields[pCdaSectionMedexaminfoDsipandpmo].Value; }
            set { Fields[pCdaSectionMedexaminfoDsipandpmo].Value = value; }
        }

        /// <summary>
        /// Возвращает и устанавливает свойство "ВИД ДИСПАНСЕРИЗАЦИИ"
        /// </summary>
        public EHR_RUS_P6NDSKTKOB EhrRusP6NDSKTKOB
        {
            get { return (EHR_RUS_P6NDSKTKOB)Fields[pEhrRusP6NDSKTKOB].Value; }
            set { Fields[pEhrRusP6NDSKTKOB].Value = value; }
        }

        /// <summary>
        /// Возвращает и устанавливает свойство "РЕЗУЛЬТАТ ТАРГЕТИРОВАННОГО МОНИТОРИНГА"
        /// </summary>
        public EHR_RUS_C44006 EhrRusC44006
        {
            get { return (EHR_RUS_C44006)Fields[pEhrRusC44006].Value; }
            set { Fields[pEhrRusC44006].Value = value; }
        }

        #endregion

        #region Дочерние сущности

        /// <summary>
        /// Возвращает дочернюю коллекцию (запись таблицы "Участие специалистов в проведении мероприятий диспансеризации/ПМО" (PROC_SERVICES_DSIP))
        /// </summary>
        public ChildList ProcServicesDsips => (ChildList)Fields[cProcServicesDsips];

        /// <summary>
        /// Возвращает дочернюю коллекцию (запись таблицы "Выявленная патология" (CDA_MEDEXAMINFO_MKB_LINK))
        /// </summary>
        public ChildList CdaMedexaminfoMkbLinks => (ChildList)Fields[cCdaMedexaminfoMkbLinks];

        /// <summary>
        /// Возвращает дочернюю коллекцию (запись таблицы "Выданные направления" (CDA_MEDEXAMINFO_DIRECTION))
        /// </summary>
        public ChildList CdaMedexaminfoDirections => (ChildList)Fields[cCdaMedexaminfoDirections];

        #endregion

        #region GetInstance

        /// <summary>
        /// Метод получения объекта "Мероприятия диспансеризации / ПМО / углубленной диспансеризации" (CDA_MEDEXAMINFO_DSIPANDPMO)
        /// </summary>
        /// <param name="isNew">Передавать в данном параметре "true" для создания нового объекта, а "false" - для подгрузки из БД</param>
        /// <param name="apartment">Сессия, необходимая для создания объекта</param>
        /// <returns>Объект "Мероприятия диспансеризации / ПМО / углубленной диспансеризации" (CDA_MEDEXAMINFO_DSIPANDPMO)</returns>
        public static CDA_MEDEXAMINFO_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without a session the base static lookup is used. With one, that session creates or
            // loads the object.
            if (apartment == null)
                return (CDA_MEDEXAMINFO_DSIPANDPMO)GetInstance(_Entity, isNew);
            return (CDA_MEDEXAMINFO_DSIPANDPMO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод получения объекта "Мероприятия диспансеризации / ПМО / углубленной диспансеризации" (CDA_MEDEXAMINFO_DSIPANDPMO)
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Сессия, необходимая для создания объекта</param>
        /// <returns>Объект "Мероприятия диспансеризации / ПМО / углубленной диспансеризации" (CDA_MEDEXAMINFO_DSIPANDPMO)</returns>
        public static CDA_MEDEXAMINFO_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MEDEXAMINFO_DSIPANDPMO)GetInstance(_Entity, primaryKey);
            return (CDA_MEDEXAMINFO_DSIPANDPMO)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        /// <summary>
        /// Base initialization runs first, then the three flags are set to false instead of being
        /// left empty. A new record therefore starts with every flag answered "no".
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            IsMedIndicationIdentified.Value = false;
            IsPathologicalCondition.Value = false;
            IsMedRefIssued.Value = false;
        }
        /// <summary>
        /// Outside a ValidationContext only the base set is returned. During validation the
        /// required paths of all three child record types are added, along with the monitoring
        /// result's IdEHR and ConductDate.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                res.GetCollection(sicProcServicesDsips).Add(GetRequiredAttributes(PROC_SERVICES_DSIP._Entity, context));
                res.GetCollection(sicCdaMedexaminfoMkbLinks).Add(GetRequiredAttributes(CDA_MEDEXAMINFO_MKB_LINK._Entity, context));
                res.GetCollection(sicCdaMedexaminfoDirections).Add(GetRequiredAttributes(CDA_MEDEXAMINFO_DIRECTION._Entity, context));
                // This is a two-step path: first the linked monitoring result, then its IdEHR.
                res.Add(new Path(new ILexem[] { sipEhrRusC44006, EHR_RUS_C44006.siaIdEHR }));
                // ConductDate is listed for any validation, while InternalValidate raises an error
                // on it only when the monitoring result's IdEHR is 1.
                res.Add(siaConductDate);
            }
            return res;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Children are validated only when present, so an empty collection adds no errors
            // here.
            if (ProcServicesDsips.Count > 0)
                Validate(context, sicProcServicesDsips, res);
            if (CdaMedexaminfoMkbLinks.Count > 0)
                Validate(context, sicCdaMedexaminfoMkbLinks, res);
            if (CdaMedexaminfoDirections.Count > 0)
                Validate(context, sicCdaMedexaminfoDirections, res);
            // With no monitoring result linked, the ?. yields null and the comparison is false, so
            // neither check below runs.
            if (EhrRusC44006?.IdEHR.Value == 1)
            {
                // Errors are keyed by the same steps listed in GetRequiredAttributes, so they
                // attach to those members.
                if (ConductDate.IsNull)
                    res[this, siaConductDate] = "Обязательное поле";
                // In this case at least one specialist participation record is needed.
                if (ProcServicesDsips.Count == 0)
                    res[this, sicProcServicesDsips] = "Обязательное поле";
            }

            return res;
        }

        #region Шаги путей

        /// <summary>
        /// These static steps are shared by all instances, and each wraps the matching name
        /// constant above.
        /// </summary>
        public static readonly StepString siaCdaMedexaminfoDsipandpmoID = new StepString(aCdaMedexaminfoDsipandpmoID);
        public static readonly StepString siaConductDate = new StepString(aConductDate);
        public static readonly StepString siaIsMedIndicationIdentified = new StepString(aIsMedIndicationIdentified);
        public static readonly StepString siaIsPathologicalCondition = new StepString(aIsPathologicalCondition);
        public static readonly StepString siaIsMedRefIssued = new StepString(aIsMedRefIssued);
        public static readonly StepString sipCdaSectionMedexaminfoDsipandpmo = new StepString(pCdaSectionMedexaminfoDsipandpmo);
        public static readonly StepString sipEhrRusP6NDSKTKOB = new StepString(pEhrRusP6NDSKTKOB);
        public static readonly StepString sipEhrRusC44006 = new StepString(pEhrRusC44006);
        public static readonly StepString sicProcServicesDsips = new StepString(cProcServicesDsips);
        public static readonly StepString sicCdaMedexaminfoMkbLinks = new StepString(cCdaMedexaminfoMkbLinks);
        public static readonly StepString sicCdaMedexaminfoDirections = new StepString(cCdaMedexaminfoDirections);

        #endregion
    }

}
