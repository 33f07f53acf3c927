/*
 * Maps one stored record of the entity "AKUZ.CDA_SECTION_SURG_INTERVENTION_SERVICES" onto typed
 * accessors over the inherited Fields collection, each keyed by one of the string constants
 * declared at the top. Callers get objects through the static GetInstance overloads, which pass
 * the entity name either to the base object factory or to a given apartment. The framework gets
 * them through the KernelGetObject overrides, which call the matching protected constructors. The
 * StepString members repeat the same field names for building expression paths, so renaming a
 * constant changes which field entry its accessor looks up.
 */
namespace AKUZ.Entities
{
/// <summary>
/// CDA_SECTION_SURG_INTERVENTION_SERVICES
/// Оказанные услуги
/// </summary>
    [System.Serializable]
    public class CDA_SECTION_SURG_INTERVENTION_SERVICES: AKUZDataObject
    {
        /// <summary>
        /// Идентификатор раздела хирургические вмешательства и услуги
        /// </summary>
        public const string aCdaSectionSurgInterventionServicesID = "CdaSectionSurgInterventionServicesID";
        /// <summary>
        /// Key of the field that holds the referenced CDA_SURG_INTERVENTION_PROTOCOL object; its
        /// property returns the field's Value rather than the field itself.
        /// </summary>
        public const string pCdaSurgInterventionProtocol = "CdaSurgInterventionProtocol";
        /// <summary>
        /// Оказанные услуги
        /// </summary>
        public const string cCdaSurgInterventionServicesDetails = "CdaSurgInterventionServicesDetails";
        /// <summary>
        /// Представление объекта в UI
        /// </summary>
        public const string ObjectDescription = "Оказанные услуги";
        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_SERVICES";
        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_SERVICES(): base("AKUZ.CDA_SECTION_SURG_INTERVENTION_SERVICES")
        {
        }

        /// <summary>
        /// Создание объекта
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected CDA_SECTION_SURG_INTERVENTION_SERVICES(string DataName): base(DataName)
        {
        }
		/// <summary>
        /// Вызывается при загрузке данных БД
        /// </summary>
        protected CDA_SECTION_SURG_INTERVENTION_SERVICES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

        /// <summary>
        /// Десириализация
        /// </summary>
        protected CDA_SECTION_SURG_INTERVENTION_SERVICES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Used when a record is loaded for a known primary key; the description, apartment and
            // key go straight to the loading constructor, so the result keeps this derived type.
            return new CDA_SECTION_SURG_INTERVENTION_SERVICES(od, apartment, pkValue);
        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Builds a blank object under this instance's DataName rather than the fixed entity
            // name, so an object made with another name through the protected constructor yields
            // one with that same name.
            return new CDA_SECTION_SURG_INTERVENTION_SERVICES(DataName);
        }

        /// <summary>
        /// CdaSectionSurgInterventionServicesID
        /// Идентификатор раздела хирургические вмешательства и услуги
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionSurgInterventionServicesID
        {
            // Returns the field object itself, so callers read or write the Guid through
            // GuidField; the explicit cast throws InvalidCastException if the field has another
            // type.
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionSurgInterventionServicesID]; }
        }
        
        /// <summary>
        /// CdaSurgInterventionProtocol
        /// </summary>
        public CDA_SURG_INTERVENTION_PROTOCOL CdaSurgInterventionProtocol
        {
		    // Unwraps the field's Value and casts it; a null Value gives null, while a value of
		    // another type throws InvalidCastException.
		    get { return (CDA_SURG_INTERVENTION_PROTOCOL)this.Fields[pCdaSurgInterventionProtocol].Value; }
            // Stores the object in the same field entry the getter reads, so both sides must use
            // the same key constant.
            set { this.Fields[pCdaSurgInterventionProtocol].Value = value; }
        }
        
        /// <summary>
        /// CdaSurgInterventionServicesDetails
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurgInterventionServicesDetails
        {
            // There is no setter, so children are added to or removed from this returned list
            // rather than by replacing it.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurgInterventionServicesDetails]; }
        }
        
      /// <summary>
        /// Создает экземпляр класса со свежесгенерированным идентификатором
        /// </summary>
        public static CDA_SECTION_SURG_INTERVENTION_SERVICES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment the static BaseObject factory builds the object, otherwise the
            // given apartment does; isNew defaults to true, so GetInstance() asks for a new
            // object.
            if(apartment == null)
                return (CDA_SECTION_SURG_INTERVENTION_SERVICES)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SURG_INTERVENTION_SERVICES)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Создает экземпляр класса по первичному ключу
        /// </summary>
        public static CDA_SECTION_SURG_INTERVENTION_SERVICES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Same apartment choice as the overload above; a bool argument such as
            // GetInstance(true) binds to that overload, not to this one, because bool matches
            // exactly.
            if(apartment == null)
                return (CDA_SECTION_SURG_INTERVENTION_SERVICES)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SURG_INTERVENTION_SERVICES)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Шаги выражения для StepString
        /// <summary>
        /// CdaSectionSurgInterventionServicesID
        /// Идентификатор раздела хирургические вмешательства и услуги
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionSurgInterventionServicesID = new PriteTra.Expression.StepString("CdaSectionSurgInterventionServicesID");
        /// <summary>
        /// CdaSurgInterventionProtocol
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSurgInterventionProtocol = new PriteTra.Expression.StepString("CdaSurgInterventionProtocol");
        /// <summary>
        /// CdaSurgInterventionServicesDetails
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurgInterventionServicesDetails = new PriteTra.Expression.StepString("CdaSurgInterventionServicesDetails");
        #endregion 
    } 
}
