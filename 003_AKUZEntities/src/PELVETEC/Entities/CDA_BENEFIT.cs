namespace AKUZ.Entities
{
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using EHR.Entities;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Льготная категория населения
    /// </summary>
    [Serializable()]
    public class CDA_BENEFIT: AKUZDataObject
    {        
    	/// <summary>
    	/// Имя аттрибута: Идентификатор записи
    	/// </summary>
    	public const string aCdaBenefitID = "CdaBenefitID";
    	/// <summary>
    	/// Имя связи: РУСЛбл-2.209 Льготные категории(справочник)(РУСЛбл-2.209)
    	/// </summary>
    	public const string pEhrRusQjkk2uvpcu = "EhrRusQjkk2uvpcu";
    	/// <summary>
    	/// Имя связи: Раздел "Льготы"
    	/// </summary>
    	public const string pCdaSectionBenefits = "CdaSectionBenefits";
    	/// <summary>
    	/// Имя связи: Раздел "Льготы"
    	/// </summary>
    	public const string pCdaSectionBenefitsRecipe = "CdaSectionBenefitsRecipe";
    	/// <summary>
    	/// Льготная категория населения
    	/// </summary>
    	public const string ObjectDescription = @"Льготная категория населения";
    	/// <summary>
    	/// Льготная категория населения
    	/// </summary>
    	public const string _Entity = @"AKUZ.CDA_BENEFIT";
    	
    	/// <summary>
    	/// конструктор для типа данных PELVETEC.CDA_BENEFIT
    	/// </summary>
    	public CDA_BENEFIT(): base(@"AKUZ.CDA_BENEFIT")
        {
        }
        
        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BENEFIT
        /// </summary>
        protected CDA_BENEFIT(string DataName): base(DataName)
        {
        }

        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BENEFIT
        /// </summary>
        protected CDA_BENEFIT(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// десериализация класса, производного от PELVETEC.CDA_BENEFIT
        /// </summary>
        protected CDA_BENEFIT(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the base create CDA_BENEFIT for a description, workspace and key. A subclass
            // gets CDA_BENEFIT objects from here unless it overrides this again.
            return new CDA_BENEFIT(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Takes DataName from this instance, so a derived entity's name is kept rather than
            // replaced by _Entity.
            return new CDA_BENEFIT(DataName);
        }

        /// <summary>
        /// атрибут: Идентификатор записи
        /// </summary>
        public GuidField CdaBenefitID
        {
            get
            {
                // The field under aCdaBenefitID has to be a GuidField or the cast throws
                // InvalidCastException. There is no setter; the identifier is set through the
                // returned field.
                return (GuidField)Fields[aCdaBenefitID];
            }
        }
        
    	/// <summary>
    	/// Связь:РУСЛбл-2.209 Льготные категории(справочник)(РУСЛбл-2.209)
    	/// </summary>
    	/// <remarks>
    	/// Льготная категория населения
    	/// </remarks>
    	public EHR_RUS_QJKK2UVPCU EhrRusQjkk2uvpcu
		{
			get
			{
				// A null Value is returned as null; any other type in this field throws
				// InvalidCastException.
				return (EHR_RUS_QJKK2UVPCU) Fields[pEhrRusQjkk2uvpcu].Value;
			}
			set
			{
				Fields[pEhrRusQjkk2uvpcu].Value = value;
			}
		}    	

    	/// <summary>
    	/// Связь:Раздел "Льготы"
    	/// </summary>
    	/// <remarks>
    	/// Льготная категория населения
    	/// </remarks>
    	public CDA_SECTION_BENEFITS CdaSectionBenefits
		{
			get
			{
				// Null passes the cast; a stored object of another type throws.
				return (CDA_SECTION_BENEFITS) Fields[pCdaSectionBenefits].Value;
			}
			set
			{
				// The section is stored as given, with no check in this setter.
				Fields[pCdaSectionBenefits].Value = value;
			}
		}    	

    	/// <summary>
    	/// Связь:Раздел "Льготы"
    	/// </summary>
    	/// <remarks>
    	/// Льготная категория населения
    	/// </remarks>
    	public CDA_SECTION_BENEFITS_RECIPE CdaSectionBenefitsRecipe
		{
			get
			{
				// Shares the caption "Льготы" with CdaSectionBenefits but is a distinct field with
				// its own name and type. Code must tell the two apart by pCdaSectionBenefits and
				// pCdaSectionBenefitsRecipe. The same null rule applies.
				return (CDA_SECTION_BENEFITS_RECIPE) Fields[pCdaSectionBenefitsRecipe].Value;
			}
			set
			{
				// Writes only the CdaSectionBenefitsRecipe field; CdaSectionBenefits is left as it
				// was.
				Fields[pCdaSectionBenefitsRecipe].Value = value;
			}
		}    			
	
        /// <summary>
        /// Создать экземпляр объекта с заданным рабочим пространством.
        /// </summary>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <param name="isNew">Пометка вновь созданного объекта.</param>
        /// <returns>Вновь созданный объект.</returns>
        public static new CDA_BENEFIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment routes creation through BaseObject.GetInstance; otherwise the given
            // workspace creates and holds the object.
            if (apartment == null)
                return (CDA_BENEFIT)(BaseObject.GetInstance(_Entity, isNew));
            return (CDA_BENEFIT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта.</param>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <returns>Объект ы рабочем пространстве, с заданным идентификатором.</returns>
        public static new CDA_BENEFIT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key is passed through unchanged and looked up under the fixed _Entity name, with
            // the same apartment rule.
            if (apartment == null)
                return (CDA_BENEFIT)(BaseObject.GetInstance(_Entity, primaryKey));
            return (CDA_BENEFIT)apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// способ адресации атрибута aCdaBenefitID
		/// </summary>
		public static readonly StepString siaCdaBenefitID = new StepString(aCdaBenefitID);
		/// <summary>
		/// способ адресации связи  pEhrRusQjkk2uvpcu
		/// </summary>
		public static readonly StepString sipEhrRusQjkk2uvpcu = new StepString(pEhrRusQjkk2uvpcu);
		/// <summary>
		/// способ адресации связи  pCdaSectionBenefits
		/// </summary>
		public static readonly StepString sipCdaSectionBenefits = new StepString(pCdaSectionBenefits);
		/// <summary>
		/// способ адресации связи  pCdaSectionBenefitsRecipe
		/// </summary>
		public static readonly StepString sipCdaSectionBenefitsRecipe = new StepString(pCdaSectionBenefitsRecipe);
    }
}
