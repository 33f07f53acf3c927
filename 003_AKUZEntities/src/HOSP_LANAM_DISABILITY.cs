using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
/// <summary>
/// Экземпляр класса AKUZ.Entities.HOSP_LANAM_DISABILITY
/// </summary>
[Serializable]
public class HOSP_LANAM_DISABILITY : AKUZDataObject
{
        #region Имена полей
        /// <summary>ID. Имя: HospLanamDisabilityID</summary>
        public const string aHospLanamDisabilityID = "HospLanamDisabilityID";

        /// <summary>Дата установления. Имя: DisabilityDate</summary>
        public const string aDisabilityDate = "DisabilityDate";

        /// <summary>Код МКБ. Имя: MkbCode</summary>
        /// <remark>Код МКБ из справочника mkb.10 по которому установлена инвалидность</remark>
        public const string aMkbCode = "MkbCode";

        /// <summary>Наименование МКБ. Имя: MkbDesc</summary>
        /// <remark>Наименование МКБ из справочника mkb.10 по которому установлена инвалидность</remark>
        public const string aMkbDesc = "MkbDesc";

        /// <summary>Степень стойкой утраты трудоспособности. Имя: WorkProAbilityLossDegree</summary>
        /// <remark>Степень утраты трудоспособности в исходе заболевания</remark>
        public const string aWorkProAbilityLossDegree = "WorkProAbilityLossDegree";

        #endregion
        #region Имена путей свойств
        /// <summary>pCdaHospLanamDisability</summary>
        public const string pCdaHospLanamDisability = "CdaHospLanamDisability";

        /// <summary>pEhrRusP360COA3OB</summary>
        public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";

        /// <summary>pEhrRusU1FH80PJ5V</summary>
        public const string pEhrRusU1FH80PJ5V = "EhrRusU1FH80PJ5V";

        /// <summary>pEhrRus2jp23rd3l4</summary>
        public const string pEhrRus2jp23rd3l4 = "EhrRus2jp23rd3l4";

        /// <summary>pEhrRus52JE1MN039</summary>
        public const string pEhrRus52JE1MN039 = "EhrRus52JE1MN039";

        /// <summary>pEhrRusHa8113kbqc</summary>
        public const string pEhrRusHa8113kbqc = "EhrRusHa8113kbqc";

        #endregion
        /// <summary>
        /// Описание сущности модели
        /// </summary>
        public const string ObjectDescription = "Инвалидность";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public new const string _Entity = "AKUZ.HOSP_LANAM_DISABILITY";

    #region Конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
    public HOSP_LANAM_DISABILITY() : base("AKUZ.HOSP_LANAM_DISABILITY")
    {
    }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
    protected HOSP_LANAM_DISABILITY(string DataName) : base(DataName)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        protected HOSP_LANAM_DISABILITY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
	protected HOSP_LANAM_DISABILITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}


        /// <summary>
	/// Создает экземпляр класса потомка по указанному описанию и квартире
        /// </summary>
        /// <param name="od">Описание объекта, указанное в модели</param>
        /// <param name="apartment">Квартира, в которой создан объект</param>
        /// <returns>Этот же объект</returns>
	protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
            // Must build HOSP_LANAM_DISABILITY, not a base type. Both GetInstance methods cast the
            // kernel result directly to this class and throw InvalidCastException for any other
            // type.
            return new HOSP_LANAM_DISABILITY(od, apartment, pkValue);
	}

        /// <summary>
	/// Создает экземпляр класса потомка
        /// </summary>
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
            // Keeps this instance's DataName rather than _Entity. The public constructor's literal
            // must stay equal to _Entity.
            return new HOSP_LANAM_DISABILITY(DataName);
	}
	#endregion

    #region Поля и пути свойств

        /// <summary>
        /// ID. Поле: HospLanamDisabilityID
        /// </summary>
        public GuidField HospLanamDisabilityID { get { return (GuidField)Fields[aHospLanamDisabilityID]; } }

        /// <summary>
        /// Дата установления. Поле: DisabilityDate
        /// </summary>
        public DateTimeField DisabilityDate { get { return (DateTimeField)Fields[aDisabilityDate]; } }

        /// <summary>
        /// Код МКБ. Поле: MkbCode
        /// </summary>
        public StringField MkbCode { get { return (StringField)Fields[aMkbCode]; } }

        /// <summary>
        /// Наименование МКБ. Поле: MkbDesc
        /// </summary>
        public StringField MkbDesc { get { return (StringField)Fields[aMkbDesc]; } }

        /// <summary>
        /// Степень стойкой утраты трудоспособности. Поле: WorkProAbilityLossDegree
        /// </summary>
        public IntField WorkProAbilityLossDegree { get { return (IntField)Fields[aWorkProAbilityLossDegree]; } }

        /// <summary>
        /// Заболевания с указанием инвалидности (ex Инвалидность)
        /// </summary>
        public CDA_HOSP_LANAM_DISABILITY CdaHospLanamDisability
        {
            // InternalValidate reads CdaSectionLanamDsipandpmo through this parent without testing
            // it for null. A record therefore has to be linked to its parent before validation, or
            // NullReferenceException is thrown there.
            get { return (CDA_HOSP_LANAM_DISABILITY)Fields[pCdaHospLanamDisability].Value; }
            set { Fields[pCdaHospLanamDisability].Value = value; }
        }

        /// <summary>
        /// Группы инвалидности
        /// </summary>
        public EHR.Entities.EHR_RUS_P360COA3OB EhrRusP360COA3OB
        {
            get { return (EHR.Entities.EHR_RUS_P360COA3OB)Fields[pEhrRusP360COA3OB].Value; }
            set { Fields[pEhrRusP360COA3OB].Value = value; }
        }

        /// <summary>
        /// Выявленные нарушения функций организма
        /// </summary>
        public EHR.Entities.EHR_RUS_U1FH80PJ5V EhrRusU1FH80PJ5V
        {
            // This link becomes mandatory whenever the parent's CdaSectionLanamDsipandpmo is null.
            // If it is null in that case, validation reports the error.
            get { return (EHR.Entities.EHR_RUS_U1FH80PJ5V)Fields[pEhrRusU1FH80PJ5V].Value; }
            set { Fields[pEhrRusU1FH80PJ5V].Value = value; }
        }

        /// <summary>
        /// Диагнозы
        /// </summary>
        public EHR.Entities.EHR_RUS_2JP23RD3L4 EhrRus2jp23rd3l4
        {
            get { return (EHR.Entities.EHR_RUS_2JP23RD3L4)Fields[pEhrRus2jp23rd3l4].Value; }
            set { Fields[pEhrRus2jp23rd3l4].Value = value; }
        }

        /// <summary>
        /// Степени утраты профессиональной трудоспособности
        /// </summary>
        public EHR.Entities.EHR_RUS_52JE1MN039 EhrRus52JE1MN039
        {
            get { return (EHR.Entities.EHR_RUS_52JE1MN039)Fields[pEhrRus52JE1MN039].Value; }
            set { Fields[pEhrRus52JE1MN039].Value = value; }
        }

        /// <summary>
        /// Записи об освидетельствовании
        /// </summary>
        public EHR.Entities.EHR_RUS_HA8113KBQC EhrRusHa8113kbqc
        {
            get { return (EHR.Entities.EHR_RUS_HA8113KBQC)Fields[pEhrRusHa8113kbqc].Value; }
            set { Fields[pEhrRusHa8113kbqc].Value = value; }
        }
        #endregion

        #region Статические методы

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="isNew">Будет ли экземпляр новым</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>Созданный экземпляр</returns>
        public static HOSP_LANAM_DISABILITY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
	    // GetInstance() with no arguments and any bool argument resolve here. A bool key must be
	    // passed as object to reach the primaryKey overload.
	    if (apartment == null) return (HOSP_LANAM_DISABILITY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
	    else return (HOSP_LANAM_DISABILITY)apartment.GetInstance(_Entity, isNew);
	}

        /// <summary>
        /// Создает экземпляр класса через поиск его по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
	/// <param name="apartment">Квартира, в которой необходимо создать компонент. По умолчанию основная квартира</param>
        /// <returns>BaseObject</returns>
        public static HOSP_LANAM_DISABILITY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
	    // A Guid or any other non-bool key binds to this overload.
	    if (apartment == null) return (HOSP_LANAM_DISABILITY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
	    else return (HOSP_LANAM_DISABILITY)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Ссылки на шаги
        /// <summary>ID. Шаг: HospLanamDisabilityID</summary>
        public static readonly PriteTra.Expression.StepString siaHospLanamDisabilityID = new PriteTra.Expression.StepString(aHospLanamDisabilityID);

        /// <summary>Дата установления. Шаг: DisabilityDate</summary>
        public static readonly PriteTra.Expression.StepString siaDisabilityDate = new PriteTra.Expression.StepString(aDisabilityDate);

        /// <summary>Код МКБ. Шаг: MkbCode</summary>
        public static readonly PriteTra.Expression.StepString siaMkbCode = new PriteTra.Expression.StepString(aMkbCode);

        /// <summary>Наименование МКБ. Шаг: MkbDesc</summary>
        public static readonly PriteTra.Expression.StepString siaMkbDesc = new PriteTra.Expression.StepString(aMkbDesc);

        /// <summary>Степень стойкой утраты трудоспособности. Шаг: WorkProAbilityLossDegree</summary>
        public static readonly PriteTra.Expression.StepString siaWorkProAbilityLossDegree = new PriteTra.Expression.StepString(aWorkProAbilityLossDegree);

        #endregion
        #region Ссылки на пути свойств

        /// <summary>pCdaHospLanamDisability</summary>
        public static readonly PriteTra.Expression.StepString sipCdaHospLanamDisability = new PriteTra.Expression.StepString(pCdaHospLanamDisability);

        /// <summary>pEhrRusP360COA3OB</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusP360COA3OB = new PriteTra.Expression.StepString(pEhrRusP360COA3OB);

        /// <summary>pEhrRusU1FH80PJ5V</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusU1FH80PJ5V = new PriteTra.Expression.StepString(pEhrRusU1FH80PJ5V);

        /// <summary>pEhrRus2jp23rd3l4</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRus2jp23rd3l4 = new PriteTra.Expression.StepString(pEhrRus2jp23rd3l4);

        /// <summary>pEhrRus52JE1MN039</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRus52JE1MN039 = new PriteTra.Expression.StepString(pEhrRus52JE1MN039);

        /// <summary>pEhrRusHa8113kbqc</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusHa8113kbqc = new PriteTra.Expression.StepString(pEhrRusHa8113kbqc);

        #endregion
                /// <summary>
                /// Получить список необходимых аттрибутов
                /// </summary>
                /// <param name="context">Контекст</param>
                /// <returns>Список необходимых аттрибутов</returns>
                public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
                {
                        // Starts from the base list and only adds to it, so whatever the base
                        // requires stays in.
                        PathsCollection required = base.GetRequiredAttributes(context);
                        // Only a ValidationContext gets the three extra paths. Any other context
                        // receives the base list unchanged.
                        if (context is PriteTra.ValidationContext)
                        {
                                // This is a two-step path: from this record to its parent, then to
                                // the parent's section through the step that LANAM_INNER_SECTION
                                // declares. InternalValidate reads exactly this value to decide
                                // whether the next two checks apply.
                                required.Add(new Path(sipCdaHospLanamDisability, LANAM_INNER_SECTION.sipCdaSectionLanamDsipandpmo));
                                // These two entries are the fields that InternalValidate may flag.
                                // When a check there is added or removed, this list has to change
                                // with it.
                                required.Add(sipEhrRusU1FH80PJ5V);
                                // The date is named by its attribute step (sia prefix), while the
                                // linked records use property-path steps (sip prefix).
                                required.Add(siaDisabilityDate);
                        }
                        return required;
                }

        /// <summary>
        /// Проверка аттрибутов объекта.
        /// </summary>
        /// <param name="context">Контекст проверки объекта.</param>
        /// <returns>Коллекция ошибок</returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
                // Errors from the base validation come first. The checks below only add entries to
                // the same collection.
                PriteTra.Common.ValidateErrorsCollection Result = base.InternalValidate(context);
                // If the parent has a CdaSectionLanamDsipandpmo, neither EhrRusU1FH80PJ5V nor
                // DisabilityDate is checked. If it has none, both are mandatory.
                if (this.CdaHospLanamDisability.CdaSectionLanamDsipandpmo == null)
                {
                        // The two checks are independent, so a record that lacks both gets two
                        // errors in a single pass.
                        if (this.EhrRusU1FH80PJ5V == null)
                        {
                                Result[this, sipEhrRusU1FH80PJ5V] = "Обязательное поле";
                        }
                        // DisabilityDate returns the field object itself, so an empty date is
                        // detected with IsNull rather than a null comparison.
                        if (this.DisabilityDate.IsNull)
                        {
                                Result[this, siaDisabilityDate] = "Обязательное поле";
                        }
                }
                // Callers receive the base errors and this rule's errors together in one
                // collection.
                return Result;
        }
}

}
