namespace AKUZ.Entities
{
/// <summary>
/// CDA_SECTION_SUR_TICKET
/// </summary>
    [System.Serializable]
    public class CDA_SECTION_SUR_TICKET: AKUZDataObject
    {
        /// <summary>
        /// Идентификатор раздела оперативные вмешательства
        /// </summary>
        public const string aCdaSectionSurTicketID = "CdaSectionSurTicketID";
        /// <summary>
        /// Link to the parent ticket record. The text must match the Fields key and sipCdaTicket.
        /// </summary>
        public const string pCdaTicket = "CdaTicket";
        /// <summary>
        /// Сведения о результатах проведения оперативного вмешательства
        /// </summary>
        public const string cSvedenRezuljtProvedOperVmeshat = "SvedenRezuljtProvedOperVmeshat";
        /// <summary>
        /// Представление объекта в UI
        /// </summary>
        public const string ObjectDescription = "Оперативное вмешательство";
        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SUR_TICKET";
        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_SUR_TICKET(): base("AKUZ.CDA_SECTION_SUR_TICKET")
        {
        }

        /// <summary>
        /// Создание объекта
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected CDA_SECTION_SUR_TICKET(string DataName): base(DataName)
        {
        }
		/// <summary>
        /// Вызывается при загрузке данных БД
        /// </summary>
        protected CDA_SECTION_SUR_TICKET(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

        /// <summary>
        /// Десириализация
        /// </summary>
        protected CDA_SECTION_SUR_TICKET(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // This must build this class. The static factories cast whatever the kernel returns.
            return new CDA_SECTION_SUR_TICKET(od, apartment, pkValue);
        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // DataName is passed on so the blank copy stays under the same entity name.
            return new CDA_SECTION_SUR_TICKET(DataName);
        }

        /// <summary>
        /// CdaSectionSurTicketID
        /// Идентификатор раздела оперативные вмешательства
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionSurTicketID
        {
            // The identifier is exposed as the field object, so the property has no setter.
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionSurTicketID]; }
        }
        
        /// <summary>
        /// CdaTicket
        /// </summary>
        public CDA_TICKET CdaTicket
        {
		    // Null is returned when no ticket is linked. A Value of another type makes the cast
		    // throw.
		    get { return (CDA_TICKET)this.Fields[pCdaTicket].Value; }
            set { this.Fields[pCdaTicket].Value = value; }
        }
        
        /// <summary>
        /// SvedenRezuljtProvedOperVmeshat
        /// Сведения о результатах проведения оперативного вмешательства
        /// </summary>
        public PriteTra.Common.Collections.ChildList SvedenRezuljtProvedOperVmeshat
        {
            // InternalValidate rejects this record while the list is empty, so at least one row is
            // required.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cSvedenRezuljtProvedOperVmeshat]; }
        }
        
      /// <summary>
        /// Создает экземпляр класса со свежесгенерированным идентификатором
        /// </summary>
        public static CDA_SECTION_SUR_TICKET GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means the global factory is used. Otherwise the apartment creates
            // the object.
            if(apartment == null)
                return (CDA_SECTION_SUR_TICKET)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SUR_TICKET)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Создает экземпляр класса по первичному ключу
        /// </summary>
        public static CDA_SECTION_SUR_TICKET GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A lookup by primary key with the same apartment rule. The result is cast to this
            // class.
            if(apartment == null)
                return (CDA_SECTION_SUR_TICKET)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SUR_TICKET)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Получить атрибуты, необходимые для определенного контекста получения
        /// </summary>
        /// <param name="context">Тип контекста</param>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base set. For validation, the results list is added so its count is
            // available.
            PriteTra.Expression.PathsCollection pcs = base.GetRequiredAttributes(context);
            // Only validation needs the list. Other contexts return the base set unchanged.
            if(context is PriteTra.ValidationContext)
            {
                // Only the list step itself is added here, not its rows' attributes. The check in
                // InternalValidate reads Count alone.
                pcs.Add((PriteTra.Expression.Step)sicSvedenRezuljtProvedOperVmeshat);
            }
            return pcs;
        }

        /// <summary>
        /// Внутренняя простая валидация
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // The base checks run first, and the empty-list error is added to the same collection.
            PriteTra.Common.ValidateErrorsCollection valResults = base.InternalValidate(context);
			// Zero rows is an error; one or more passes. The rows themselves are not validated
			// here.
			if(SvedenRezuljtProvedOperVmeshat.Count == 0)
            {
                // The error is keyed by this object and the list step, so it is attached to the
                // results list field.
                valResults[this, (PriteTra.Expression.Step)sicSvedenRezuljtProvedOperVmeshat] = "Необходимо внести хотя бы один результат проведения оперативного вмешательства";
            }
            return valResults;
        }

        #region Шаги выражения для StepString
        /// <summary>
        /// CdaSectionSurTicketID
        /// Идентификатор раздела оперативные вмешательства
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionSurTicketID = new PriteTra.Expression.StepString("CdaSectionSurTicketID");
        /// <summary>
        /// CdaTicket
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaTicket = new PriteTra.Expression.StepString("CdaTicket");
        /// <summary>
        /// SvedenRezuljtProvedOperVmeshat
        /// Сведения о результатах проведения оперативного вмешательства
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicSvedenRezuljtProvedOperVmeshat = new PriteTra.Expression.StepString("SvedenRezuljtProvedOperVmeshat");
        #endregion 
    } 
}
