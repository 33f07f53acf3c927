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

    #region CDAProcedureRenmezoObject
    /// <summary>
    /// Медицинская процедура.<br></br>
    /// <para>Таблица [dbo].[CDA_PROCEDURE_RENMEZO]</para>
    /// </summary>
    [Serializable]
    public class CDA_PROCEDURE_RENMEZO : AKUZDataObject //модификатор
    {

        #region Attributes
        /// <summary>
        /// Идентификатор записи.
        /// </summary>
        public const String aCdaProcedureRenmezoID = "CdaProcedureRenmezoID";

        /// <summary>
        /// Описание операции
        /// </summary>
        public const String aProcedureDescription = "ProcedureDescription";

        /// <summary>
        /// Дата операции
        /// </summary>
        public const String aOperationDate = "OperationDate";

        #endregion

        #region Relations
        /// <summary>
        /// Код операции (группы операций) по номенклатуре подразделения/организации, проводившего операцию
        /// </summary>
        public const String pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

        /// <summary>
        /// Способ анестезиологического обеспечения
        /// </summary>
        public const String pEhrRusNk0465 = "EhrRusNk0465";

        /// <summary>
        /// Код вида операции по характеру оперативного вмешательства
        /// </summary>
        public const String pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";

        /// <summary>
        /// Секция: Медицинские процедуры (роженица)
        /// </summary>
        public const String pCdaSectionProcedureRenmezo = "CdaSectionProcedureRenmezo";

        /// <summary>
        /// Секция: Медицинские процедуры (новорожденный)
        /// </summary>
        public const String pCdaProcedureNewbornRenmezo = "CdaProcedureNewbornRenmezo";

        #endregion

        #region Collections
        /// <summary>
        /// Ответственные исполнители назначений
        /// </summary>
        public const String cCdaExecutorAkeneos = "CdaExecutorAkeneos";

        /// <summary>
        /// Расширения, используемые при проведении операции и при травме
        /// </summary>
        public const String cCdaOperationExtensions = "CdaOperationExtensions";
        #endregion

        #region Constructors
        /// <summary>Public constructor</summary>
        public CDA_PROCEDURE_RENMEZO() : base(_Entity)
        {
        }

        /// <summary>Serialization constructor</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_PROCEDURE_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        /// <summary>Protected constructor</summary>
        /// <param name="DataName">Имя сущности</param>
        protected  CDA_PROCEDURE_RENMEZO(String DataName) : base(DataName)
        {
        }

        /// <summary>Internal build constructor</summary>
        /// <param name="od">Description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">Primary key value</param>
        protected CDA_PROCEDURE_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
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
            // key come back as this concrete type. The casts in GetInstance rely on that type.
            return new CDA_PROCEDURE_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Фабричный метод Builder.
        /// </summary>
        /// <returns>Возвращает экземпляр типизированного класса Builder.</returns>
        override protected PriteTra.Common.BaseObject KernelGetObject()
        {
            // Uses this instance's DataName, not _Entity, so a copy keeps the name given to the
            // protected constructor.
            return new CDA_PROCEDURE_RENMEZO(this.DataName);
        }

        #endregion

        #region Propeties
        /// <summary>
        /// Идентификатор записи.
        /// </summary>
        public GuidField CdaProcedureRenmezoID
        {
            // The lookups below use the a-, p- and c- constants as keys. The static sia/sip/sic
            // paths at the end of the class are built from the same strings, so each constant must
            // match the field name in the entity description.
            get { return (GuidField)Fields[aCdaProcedureRenmezoID]; }
        }

        /// <summary>
        /// Описание операции
        /// </summary>
        public StringField ProcedureDescription
        {
            get { return (StringField)Fields[aProcedureDescription]; }
        }

        /// <summary>
        /// Дата операции
        /// </summary>
        public DateTimeField OperationDate
        {
            get { return (DateTimeField)Fields[aOperationDate]; }
        }

        /// <summary>
        /// Код операции (группы операций) по номенклатуре подразделения/организации, проводившего операцию
        /// </summary>
        public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get { return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
            set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
        }

        /// <summary>
        /// Способ анестезиологического обеспечения
        /// </summary>
        public EHR_RUS_NK0465 EhrRusNk0465
        {
            get { return (EHR_RUS_NK0465)Fields[pEhrRusNk0465].Value; }
            set { Fields[pEhrRusNk0465].Value = value; }
        }

        /// <summary>
        /// Код вида операции по характеру оперативного вмешательства
        /// </summary>
        public EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
        {
            get { return (EHR_RUS_EC7L1A1ICM)Fields[pEhrRusEc7l1a1icm].Value; }
            set { Fields[pEhrRusEc7l1a1icm].Value = value; }
        }

        /// <summary>
        /// Секция: Медицинские процедуры (роженица)
        /// </summary>
        public CDA_SECTION_PROCEDURE_RENMEZO CdaSectionProcedureRenmezo
        {
            // This is the relation to the mother's section. InternalValidate reads the epicrisis
            // reference through it, and GetRequiredAttributes lists the same two-step path.
            get { return (CDA_SECTION_PROCEDURE_RENMEZO)Fields[pCdaSectionProcedureRenmezo].Value; }
            set { Fields[pCdaSectionProcedureRenmezo].Value = value; }
        }

        /// <summary>
        /// Секция: Медицинские процедуры (новорожденный)
        /// </summary>
        public CDA_PROCEDURE_NEWBORN_RENMEZO CdaProcedureNewbornRenmezo
        {
            // Any non-null value here makes at least one executor required when the object is
            // validated.
            get { return (CDA_PROCEDURE_NEWBORN_RENMEZO)Fields[pCdaProcedureNewbornRenmezo].Value; }
            set { Fields[pCdaProcedureNewbornRenmezo].Value = value; }
        }

        /// <summary>
        /// Ответственные исполнители назначений
        /// </summary>
        public ChildList CdaExecutorAkeneos
        {
            // An empty executor list is accepted unless one of the two conditions checked in
            // InternalValidate holds.
            get { return (ChildList)Fields[cCdaExecutorAkeneos]; }
        }

        /// <summary>
        /// Расширения, используемые при проведении операции и при травме
        /// </summary>
        public ChildList CdaOperationExtensions
        {
            get { return (ChildList)Fields[cCdaOperationExtensions]; }
        }

        #endregion

        #region Entity
        /// <summary>
        /// Имя сущности.
        /// </summary>
        public const String ObjectDescription = "Медицинская процедура";

        /// <summary>
        /// Имя сущности.
        /// </summary>
        public const String _Entity = "AKUZ.CDA_PROCEDURE_RENMEZO";
        #endregion

        #region Factories

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="isNew">если true, то новая копия, иначе - ссылка</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_PROCEDURE_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_PROCEDURE_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_PROCEDURE_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод фабрики
        /// </summary>
        /// <param name="primaryKey">ключ объекта в базе данных</param>
        /// <param name="apartment">Апартамент</param>
        static public CDA_PROCEDURE_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_PROCEDURE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PROCEDURE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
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
            // The base paths come first. The additions below apply only to a ValidationContext, so
            // other contexts get the base list unchanged.
            PathsCollection rc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Adds the required attributes of each child entity type under its collection
                // path, so executors and extensions are checked by their own rules.
                rc.GetCollection(sicCdaExecutorAkeneos).Add(GetRequiredAttributes(CDA_EXECUTOR_RENMEZO._Entity, context));
                rc.GetCollection(sicCdaOperationExtensions).Add(GetRequiredAttributes(CDA_OPERATION_EXTENSION._Entity, context));
                rc.GetCollection(sicCdaOperationExtensions).Add(GetRequiredAttributes(CDA_OPERATION_EXTENSION._Entity, context));
                // Lists the newborn-section relation and the section-to-epicrisis path. These are
                // the two values the executor rule in InternalValidate reads.
                rc.Add(sipCdaProcedureNewbornRenmezo);
                rc.Add(new Path(sipCdaSectionProcedureRenmezo, CDA_SECTION_PROCEDURE_RENMEZO.sipCdaMatherinityHospDischargeEpicrisisRenmezo));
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
            // Base checks run first and write into the same collection. Errors from this class are
            // added to the base errors, not in place of them.
            ValidateErrorsCollection result = base.InternalValidate(context);

            // Executors are required when the newborn section is set, or when the mother's section
            // is set and has an epicrisis. If the mother's section is set without an epicrisis and
            // there is no newborn section, they are not required. The section is tested for null
            // before its epicrisis is read, to avoid a NullReferenceException.
            if (CdaProcedureNewbornRenmezo != null || (CdaSectionProcedureRenmezo != null && CdaSectionProcedureRenmezo.CdaMatherinityHospDischargeEpicrisisRenmezo != null))
            {
                //Секция обязательна, если заполнен объект Медицинские процедуры (роженица) или Медицинские процедуры (новорожденный)
                if (CdaExecutorAkeneos.Count == 0)
                {
                    // The error is keyed by this object and the collection path, so it attaches to
                    // the executor list as a whole.
                    result[this, sicCdaExecutorAkeneos] = "Обязательное поле";
                }
            }
            // Executors are validated whenever any exist, whether or not they were required. An
            // empty list never triggers child validation.
            if (CdaExecutorAkeneos.Count > 0)
            {
                base.Validate(context, sicCdaExecutorAkeneos, result);
            }
            // Extensions are optional: none adds no error, and any present are checked against
            // their own rules.
            if (CdaOperationExtensions.Count > 0)
            {
                base.Validate(context, sicCdaOperationExtensions, result);
            }          
            // The collection is empty when every check passed.
            return result;
        }
        #endregion

        #region Statit Paths
        /// <summary>
        /// Идентификатор записи.
        /// </summary>
        public readonly static StepString siaCdaProcedureRenmezoID = new StepString(aCdaProcedureRenmezoID);

        /// <summary>
        /// Описание операции
        /// </summary>
        public readonly static StepString siaProcedureDescription = new StepString(aProcedureDescription);

        /// <summary>
        /// Дата операции
        /// </summary>
        public readonly static StepString siaOperationDate = new StepString(aOperationDate);

        /// <summary>
        /// Код операции (группы операций) по номенклатуре подразделения/организации, проводившего операцию
        /// </summary>
        public readonly static StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);

        /// <summary>
        /// Способ анестезиологического обеспечения
        /// </summary>
        public readonly static StepString sipEhrRusNk0465 = new StepString(pEhrRusNk0465);

        /// <summary>
        /// Код вида операции по характеру оперативного вмешательства
        /// </summary>
        public readonly static StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);

        /// <summary>
        /// Секция: Медицинские процедуры (роженица)
        /// </summary>
        public readonly static StepString sipCdaSectionProcedureRenmezo = new StepString(pCdaSectionProcedureRenmezo);

        /// <summary>
        /// Секция: Медицинские процедуры (новорожденный)
        /// </summary>
        public readonly static StepString sipCdaProcedureNewbornRenmezo = new StepString(pCdaProcedureNewbornRenmezo);

        /// <summary>
        /// Ответственные исполнители назначений
        /// </summary>
        public readonly static StepString sicCdaExecutorAkeneos = new StepString(cCdaExecutorAkeneos);

        /// <summary>
        /// Расширения, используемые при проведении операции и при травме
        /// </summary>
        public readonly static StepString sicCdaOperationExtensions = new StepString(cCdaOperationExtensions);
        #endregion
    }
    #endregion
}
#endregion
