namespace AKUZ.Entities
{
/// <summary>
/// CDA_SECTION_SUR_PREOR_EPICRIS
/// </summary>
    [System.Serializable]
    public class CDA_SECTION_SUR_PREOR_EPICRIS: AKUZDataObject
    {
        /// <summary>
        /// Идентификатор раздела оперативные вмешательства
        /// </summary>
        public const string aCdaSectionSurPreorEpicrisID = "CdaSectionSurPreorEpicrisID";
        /// <summary>
        /// Link to the parent pre-operative document. The text must match the Fields key and
        /// sipCdaDocPreopEpicris.
        /// </summary>
        public const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";
        /// <summary>
        /// Список операций для назначеных исследований
        /// </summary>
        public const string cCdaSurPreopEpicriss = "CdaSurPreopEpicriss";
        /// <summary>
        /// Представление объекта в UI
        /// </summary>
        public const string ObjectDescription = "Операции";
        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SUR_PREOR_EPICRIS";
        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_SUR_PREOR_EPICRIS(): base("AKUZ.CDA_SECTION_SUR_PREOR_EPICRIS")
        {
        }

        /// <summary>
        /// Создание объекта
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected CDA_SECTION_SUR_PREOR_EPICRIS(string DataName): base(DataName)
        {
        }
		/// <summary>
        /// Вызывается при загрузке данных БД
        /// </summary>
        protected CDA_SECTION_SUR_PREOR_EPICRIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

        /// <summary>
        /// Десириализация
        /// </summary>
        protected CDA_SECTION_SUR_PREOR_EPICRIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // The kernel calls this to materialise a stored record, so it must build this exact
            // class for the factory casts to work.
            return new CDA_SECTION_SUR_PREOR_EPICRIS(od, apartment, pkValue);
        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // The new blank instance keeps the DataName of the object it was created from.
            return new CDA_SECTION_SUR_PREOR_EPICRIS(DataName);
        }

        /// <summary>
        /// CdaSectionSurPreorEpicrisID
        /// Идентификатор раздела оперативные вмешательства
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionSurPreorEpicrisID
        {
            // The identifier field is exposed read-only. Its value changes through the returned
            // GuidField.
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionSurPreorEpicrisID]; }
        }
        
        /// <summary>
        /// CdaDocPreopEpicris
        /// </summary>
        public CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris
        {
		    // Null means no parent document is linked. A Value of another type makes the cast
		    // throw.
		    get { return (CDA_DOC_PREOP_EPICRIS)this.Fields[pCdaDocPreopEpicris].Value; }
            set { this.Fields[pCdaDocPreopEpicris].Value = value; }
        }
        
        /// <summary>
        /// CdaSurPreopEpicriss
        /// Список операций для назначеных исследований
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurPreopEpicriss
        {
            // The operations list is validated row by row in InternalValidate, but only when it
            // has rows.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurPreopEpicriss]; }
        }
        
      /// <summary>
        /// Создает экземпляр класса со свежесгенерированным идентификатором
        /// </summary>
        public static CDA_SECTION_SUR_PREOR_EPICRIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Either the global factory or the given apartment creates the instance. isNew is
            // passed on unchanged.
            if(apartment == null)
                return (CDA_SECTION_SUR_PREOR_EPICRIS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SUR_PREOR_EPICRIS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Создает экземпляр класса по первичному ключу
        /// </summary>
        public static CDA_SECTION_SUR_PREOR_EPICRIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A lookup by primary key. The cast throws if the kernel returns some other entity
            // type.
            if(apartment == null)
                return (CDA_SECTION_SUR_PREOR_EPICRIS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SUR_PREOR_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Получить атрибуты, необходимые для определенного контекста получения
        /// </summary>
        /// <param name="context">Тип контекста</param>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base set is kept, and for validation the child rows' attributes are added on top
            // of it.
            PriteTra.Expression.PathsCollection pcs = base.GetRequiredAttributes(context);
            // Only in a validation context are the child rows' attributes requested. Other
            // contexts get exactly the base set.
            if(context is PriteTra.ValidationContext)
            {
                // The child entity's required attributes are nested under the list step so they
                // are loaded before each row is validated. The name string must match that
                // entity's registered name.
                pcs.GetCollection((PriteTra.Expression.Step)sicCdaSurPreopEpicriss).Add(AKUZ.Entities.CDA_SUR_PREOP_EPICRIS.GetRequiredAttributes("AKUZ.CDA_SUR_PREOP_EPICRIS", context));
            }
            return pcs;
        }

        /// <summary>
        /// Внутренняя простая валидация
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // The base checks run first, and their errors are the collection the child errors are
            // added to.
            PriteTra.Common.ValidateErrorsCollection valResults = base.InternalValidate(context);
            // An empty list is accepted with no error. Child rows are checked only when at least
            // one is present.
            if(CdaSurPreopEpicriss.Count > 0)
            {
                // Each child row is validated through the list step. Errors are added to
                // valResults, not returned separately.
                Validate(context, (PriteTra.Expression.Step)sicCdaSurPreopEpicriss, valResults);
            }
            return valResults;
        }

        #region Шаги выражения для StepString
        /// <summary>
        /// CdaSectionSurPreorEpicrisID
        /// Идентификатор раздела оперативные вмешательства
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionSurPreorEpicrisID = new PriteTra.Expression.StepString("CdaSectionSurPreorEpicrisID");
        /// <summary>
        /// CdaDocPreopEpicris
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaDocPreopEpicris = new PriteTra.Expression.StepString("CdaDocPreopEpicris");
        /// <summary>
        /// CdaSurPreopEpicriss
        /// Список операций для назначеных исследований
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurPreopEpicriss = new PriteTra.Expression.StepString("CdaSurPreopEpicriss");
        #endregion 
    } 
}
