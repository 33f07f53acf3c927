using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;

#region RENLANEX-AKUZ version 3.2.0.0


namespace AKUZ.Entities
{

    #region CDAPrognosticScaleRenmezoObject
    /// <summary>
    /// Прогностическая шкала.<br></br>
    /// <para>Таблица [dbo].[CDA_PROGNOSTIC_SCALE_RENMEZO]</para>
    /// </summary>
    [Serializable]
    public class CDA_PROGNOSTIC_SCALE_RENMEZO : AKUZDataObject //модификатор
    {

        #region Attributes
        /// <summary>
        /// Идентификатор записи.
        /// </summary>
        public const String aCdaPrognosticScaleRenmezoID = "CdaPrognosticScaleRenmezoID";

        /// <summary>
        /// Описание результата
        /// </summary>
        public const String aResultDesc = "ResultDesc";

        /// <summary>
        /// Дата и время прогностической шкалы
        /// </summary>
        public const String aPrognosticScaleDateTime = "PrognosticScaleDateTime";

        #endregion

        #region Relations
        /// <summary>
        /// Код результата, полученного с помощью шкалы APGAR для новорожденного
        /// </summary>
        public const String pEhrRusEhndeh99si = "EhrRusEhndeh99si";

        /// <summary>
        /// Код результата, полученного с помощью шкалы Вебстера 
        /// </summary>
        public const String pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";

        /// <summary>
        /// Секция: Шкалы КАС
        /// </summary>
        public const String pCdaSectionScoresNorviNex = "CdaSectionScoresNorviNex";

        /// <summary>
        /// Секция: Консультации
        /// </summary>
        public const String pCdaSectionPatobjConsultation = "CdaSectionPatobjConsultation";

        #endregion

        #region Collections
        /// <summary>
        /// Параметры шкалы
        /// </summary>
        public const String cCdaClinicalScaleParameterAkeneos = "CdaClinicalScaleParameterAkeneos";
        #endregion

        #region Constructors
        /// <summary>Public constructor</summary>
        public CDA_PROGNOSTIC_SCALE_RENMEZO() : base(_Entity)
        {
        }

        /// <summary>Serialization constructor</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_PROGNOSTIC_SCALE_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        /// <summary>Protected constructor</summary>
        /// <param name="DataName">Имя сущности</param>
        protected  CDA_PROGNOSTIC_SCALE_RENMEZO(String DataName) : base(DataName)
        {
        }

        /// <summary>Internal build constructor</summary>
        /// <param name="od">Description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">Primary key value</param>
        protected CDA_PROGNOSTIC_SCALE_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Факторный метод Builder.
        /// </summary>
        /// <param name="od">Description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">Primary key value</param>
        /// <returns>Возвращает экземпляр типизированного класса Builder.</returns>
        override protected PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Overrides the builder hook so that objects created from a description, apartment and
            // key come back as this concrete type. The casts in GetInstance throw
            // InvalidCastException otherwise.
            return new CDA_PROGNOSTIC_SCALE_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Фабричный метод Builder.
        /// </summary>
        /// <returns>Возвращает экземпляр типизированного класса Builder.</returns>
        override protected PriteTra.Common.BaseObject KernelGetObject()
        {
            // Uses this instance's DataName rather than _Entity, so a copy keeps the name the
            // instance was built with.
            return new CDA_PROGNOSTIC_SCALE_RENMEZO(this.DataName);
        }

        #endregion

        #region Propeties
        /// <summary>
        /// Идентификатор записи.
        /// </summary>
        public GuidField CdaPrognosticScaleRenmezoID
        {
            get { return (GuidField)Fields[aCdaPrognosticScaleRenmezoID]; }
        }

        /// <summary>
        /// Описание результата
        /// </summary>
        public StringField ResultDesc
        {
            // The result text is not required by this class, and neither is the date in
            // PrognosticScaleDateTime. A scale with both empty passes the checks defined here.
            get { return (StringField)Fields[aResultDesc]; }
        }

        /// <summary>
        /// Дата и время прогностической шкалы
        /// </summary>
        public DateTimeField PrognosticScaleDateTime
        {
            get { return (DateTimeField)Fields[aPrognosticScaleDateTime]; }
        }

        /// <summary>
        /// Код результата, полученного с помощью шкалы APGAR для новорожденного
        /// </summary>
        public EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
        {
            // The APGAR and Webster result codes are independent relations. Nothing in this class
            // requires either one or checks one against the other, so both may be set or both may
            // be null.
            get { return (EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
            set { Fields[pEhrRusEhndeh99si].Value = value; }
        }

        /// <summary>
        /// Код результата, полученного с помощью шкалы Вебстера 
        /// </summary>
        public EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
        {
            get { return (EHR_RUS_BL1Q5AR6FU)Fields[pEhrRusBl1q5ar6fu].Value; }
            set { Fields[pEhrRusBl1q5ar6fu].Value = value; }
        }

        /// <summary>
        /// Секция: Шкалы КАС
        /// </summary>
        public CDA_SECTION_SCORES_KAS_RENMEZO CdaSectionScoresNorviNex
        {
            // A scale can link to a KAS scores section, a consultations section, both or neither.
            // InternalValidate requires none of them.
            get { return (CDA_SECTION_SCORES_KAS_RENMEZO)Fields[pCdaSectionScoresNorviNex].Value; }
            set { Fields[pCdaSectionScoresNorviNex].Value = value; }
        }

        /// <summary>
        /// Секция: Консультации
        /// </summary>
        public CDA_SECTION_PATOBJ_CONSULTATION CdaSectionPatobjConsultation
        {
            get { return (CDA_SECTION_PATOBJ_CONSULTATION)Fields[pCdaSectionPatobjConsultation].Value; }
            set { Fields[pCdaSectionPatobjConsultation].Value = value; }
        }

        /// <summary>
        /// Параметры шкалы
        /// </summary>
        public ChildList CdaClinicalScaleParameterAkeneos
        {
            // An empty parameter list is valid. Parameters that are present are validated in
            // InternalValidate.
            get { return (ChildList)Fields[cCdaClinicalScaleParameterAkeneos]; }
        }

        #endregion

        #region Entity
        /// <summary>
        /// Имя сущности.
        /// </summary>
        public const String ObjectDescription = "Прогностическая шкала";

        /// <summary>
        /// Имя сущности.
        /// </summary>
        public const String _Entity = "AKUZ.CDA_PROGNOSTIC_SCALE_RENMEZO";
        #endregion

        #region Factories

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="isNew">если true, то новая копия, иначе - ссылка</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_PROGNOSTIC_SCALE_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the global BaseObject factory is used; otherwise the given
            // apartment creates the object. GetInstance() with no arguments binds here with isNew
            // = true.
            if (apartment == null)
                return (CDA_PROGNOSTIC_SCALE_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PROGNOSTIC_SCALE_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="primaryKey">ключ объекта в базе данных</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_PROGNOSTIC_SCALE_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument always binds to the other overload, so GetInstance(false) asks for a
            // referenced instance rather than for the object with key false.
            if (apartment == null)
                return (CDA_PROGNOSTIC_SCALE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PROGNOSTIC_SCALE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region GetRequiredAttributes
        /// <summary>
        /// Метод, возвращающий список полей, необходимых для корректного выполнения как
        /// текущего метода, так и объекта в целом.<br></br>
        /// Перекрывается во всех потомках AKUZDataObject, если должен вычисляться по другим правилам.
        /// <br></br>
        /// Если при проверке объекта context является таким, что попадаются поля нижнего уровня, то
        /// процедура Validate автоматически вызывает методы GetRequiredAttributes всех своих потомков,
        /// таких для которых выполняются условия:<br></br>
        /// 1. require certainCollection Contains BaseObject, если в вызове не был задан certainCollection;<br></br>
        /// 2. require certainCollection == null || certainCollection == BaseObject, если certainCollection был задан (т.е. не null).<br></br>
        /// <para>Параметры:</para>
        /// <list type="number">
        /// <item>Contains — содержит.</item>
        /// <item>certainCollection — определённая коллекция.</item>
        /// <item>null — нуль, ничто, пусто.</item>
        /// <item>BaseObject — базовый объект.</item>
        /// </list>
        /// </summary>
        /// <param name="context">Контекст, применительно к которому возвращаются поля.</param>
        /// <returns>
        /// Возвращается список полей в виде <see cref="PriteTra.Expression"/>.PathsCollection.
        /// </returns>
        /// <seealso cref="AKUZDataObject.Validate(PriteTra.ValidationContext, PriteTra.Expression.PathsCollection)"/>
        /// <seealso cref="AKUZDataObject.Validate(PriteTra.ValidationContext, StepSequence, ValidateErrorsCollection)"/>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base paths come first. Only for a ValidationContext are the required attributes
            // of CDA_CLINICAL_SCALE_PARAMETER_RENMEZO added under the parameter collection path, so
            // each parameter is checked by its own rules. Other contexts get the base list
            // unchanged.
            PathsCollection rc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                rc.GetCollection(sicCdaClinicalScaleParameterAkeneos).Add(GetRequiredAttributes(CDA_CLINICAL_SCALE_PARAMETER_RENMEZO._Entity, context));
            }
            return rc;
        }
        #endregion

        #region InternalValidate
        /// <summary>
        /// Внутренняя процедура, которая проводит первичную проверку полноты и корректности всех полей класса.
        /// Результат проверки формируется в виде контейнера ValidateErrorsCollection, содержащего ошибки, которые
        /// привели к неуспешному результату. Если проверка была успешной, то и контейнер ValidateErrorsCollection
        /// так же вернется пустым.
        /// Все проверки рекомендуется выносить во внутренние процедуры, т.к. непосредственно Validate может
        /// быть перекрыт в каждом отдельно взятом классе, и тогда будут утеряна функциональность первичной проверки объекта.
        /// </summary>
        /// <param name="context">Контекст выполнения проверки объекта</param>
        /// <returns>Результирующий контейнер ошибок</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base checks run first and write into the same collection, so errors from this class
            // are added to them.
            ValidateErrorsCollection result = base.InternalValidate(context);
            // Parameters are validated only when at least one exists. A scale with zero parameters
            // passes this step and gains no error.
            if (CdaClinicalScaleParameterAkeneos.Count > 0)
                base.Validate(context, sicCdaClinicalScaleParameterAkeneos, result);
            // The collection is empty when every check passed.
            return result;
        }
        #endregion

        #region Statit Paths
        /// <summary>
        /// Идентификатор записи.
        /// </summary>
        public readonly static StepString siaCdaPrognosticScaleRenmezoID = new StepString(aCdaPrognosticScaleRenmezoID);

        /// <summary>
        /// Описание результата
        /// </summary>
        public readonly static StepString siaResultDesc = new StepString(aResultDesc);

        /// <summary>
        /// Дата и время прогностической шкалы
        /// </summary>
        public readonly static StepString siaPrognosticScaleDateTime = new StepString(aPrognosticScaleDateTime);

        /// <summary>
        /// Код результата, полученного с помощью шкалы APGAR для новорожденного
        /// </summary>
        public readonly static StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);

        /// <summary>
        /// Код результата, полученного с помощью шкалы Вебстера 
        /// </summary>
        public readonly static StepString sipEhrRusBl1q5ar6fu = new StepString(pEhrRusBl1q5ar6fu);

        /// <summary>
        /// Секция: Шкалы КАС
        /// </summary>
        public readonly static StepString sipCdaSectionScoresNorviNex = new StepString(pCdaSectionScoresNorviNex);

        /// <summary>
        /// Секция: Консультации
        /// </summary>
        public readonly static StepString sipCdaSectionPatobjConsultation = new StepString(pCdaSectionPatobjConsultation);

        /// <summary>
        /// Параметры шкалы
        /// </summary>
        public readonly static StepString sicCdaClinicalScaleParameterAkeneos = new StepString(cCdaClinicalScaleParameterAkeneos);
        #endregion
    }
    #endregion
}
#endregion
