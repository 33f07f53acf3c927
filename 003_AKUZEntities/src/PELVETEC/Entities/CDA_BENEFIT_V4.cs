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
    /// Льгота
    /// </summary>
    [Serializable()]
    public class CDA_BENEFIT_V4: AKUZDataObject
    {        
    	/// <summary>
    	/// Имя аттрибута: Идентификатор записи
    	/// </summary>
    	public const string aCdaBenefitV4ID = "CdaBenefitV4ID";
    	/// <summary>
    	/// Имя аттрибута: Дата
    	/// </summary>
    	public const string aBeginDate = "BeginDate";
    	/// <summary>
    	/// Имя аттрибута: Дата
    	/// </summary>
    	public const string aEndDate = "EndDate";
    	/// <summary>
    	/// Имя связи: Сведения о льготах пациента - Документ версии 4.0 (CDA_SECTION_BENEFITS_V4)
    	/// </summary>
    	public const string pCdaSectionBenefitsV4 = "CdaSectionBenefitsV4";
    	/// <summary>
    	/// Имя связи: Справочник Льгота (enum)
    	/// </summary>
    	public const string pEhrRusSdo8u3n5ro = "EhrRusSdo8u3n5ro";
    	/// <summary>
    	/// Льгота
    	/// </summary>
    	public const string ObjectDescription = @"Льгота";
    	/// <summary>
    	/// Льгота
    	/// </summary>
    	public const string _Entity = @"AKUZ.CDA_BENEFIT_V4";
    	
    	/// <summary>
    	/// конструктор для типа данных PELVETEC.CDA_BENEFIT_V4
    	/// </summary>
    	public CDA_BENEFIT_V4(): base(@"AKUZ.CDA_BENEFIT_V4")
        {
        }
        
        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BENEFIT_V4
        /// </summary>
        protected CDA_BENEFIT_V4(string DataName): base(DataName)
        {
        }

        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BENEFIT_V4
        /// </summary>
        protected CDA_BENEFIT_V4(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// десериализация класса, производного от PELVETEC.CDA_BENEFIT_V4
        /// </summary>
        protected CDA_BENEFIT_V4(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the base build CDA_BENEFIT_V4 from a description, workspace and key. Without a
            // further override, a subclass gets objects of this class.
            return new CDA_BENEFIT_V4(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses this instance's DataName, so if it is a derived entity the new object keeps the
            // derived name.
            return new CDA_BENEFIT_V4(DataName);
        }

        /// <summary>
        /// атрибут: Идентификатор записи
        /// </summary>
        public GuidField CdaBenefitV4ID
        {
            get
            {
                // The field under aCdaBenefitV4ID must be a GuidField or the cast throws
                // InvalidCastException. Only a getter exists; the value is changed through the
                // field.
                return (GuidField)Fields[aCdaBenefitV4ID];
            }
        }
        /// <summary>
        /// атрибут: Дата
        /// </summary>
        public DateTimeField BeginDate
        {
            get
            {
                // Both date attributes share the caption "Дата", so code must tell them apart by
                // aBeginDate and aEndDate. The field under aBeginDate must be a DateTimeField.
                return (DateTimeField)Fields[aBeginDate];
            }
        }
        /// <summary>
        /// атрибут: Дата
        /// </summary>
        public DateTimeField EndDate
        {
            get
            {
                // Must be a DateTimeField as well. It is a separate field from BeginDate, and this
                // getter reads only EndDate.
                return (DateTimeField)Fields[aEndDate];
            }
        }
        
    	/// <summary>
    	/// Связь:Сведения о льготах пациента - Документ версии 4.0 (CDA_SECTION_BENEFITS_V4)
    	/// </summary>
    	/// <remarks>
    	/// Льгота
    	/// </remarks>
    	public CDA_SECTION_BENEFITS_V4 CdaSectionBenefitsV4
		{
			get
			{
				// A null Value is returned as null; an object of another type throws
				// InvalidCastException.
				return (CDA_SECTION_BENEFITS_V4) Fields[pCdaSectionBenefitsV4].Value;
			}
			set
			{
				// The section object is stored as given, with no check in this setter.
				Fields[pCdaSectionBenefitsV4].Value = value;
			}
		}    	

    	/// <summary>
    	/// Связь:Справочник Льгота (enum)
    	/// </summary>
    	/// <remarks>
    	/// Льгота
    	/// </remarks>
    	public EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro
		{
			get
			{
				// The same cast rule applies to the reference entry: null passes, a foreign type
				// throws.
				return (EHR_RUS_SDO8U3N5RO) Fields[pEhrRusSdo8u3n5ro].Value;
			}
			set
			{
				Fields[pEhrRusSdo8u3n5ro].Value = value;
			}
		}    			
	
        /// <summary>
        /// Создать экземпляр объекта с заданным рабочим пространством.
        /// </summary>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <param name="isNew">Пометка вновь созданного объекта.</param>
        /// <returns>Вновь созданный объект.</returns>
        public static new CDA_BENEFIT_V4 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment sends creation to BaseObject.GetInstance. Otherwise the given
            // workspace creates the object and holds it.
            if (apartment == null)
                return (CDA_BENEFIT_V4)(BaseObject.GetInstance(_Entity, isNew));
            return (CDA_BENEFIT_V4)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта.</param>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <returns>Объект ы рабочем пространстве, с заданным идентификатором.</returns>
        public static new CDA_BENEFIT_V4 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key is forwarded untouched and looked up under the fixed _Entity name, with the
            // same apartment rule.
            if (apartment == null)
                return (CDA_BENEFIT_V4)(BaseObject.GetInstance(_Entity, primaryKey));
            return (CDA_BENEFIT_V4)apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// способ адресации атрибута aCdaBenefitV4ID
		/// </summary>
		public static readonly StepString siaCdaBenefitV4ID = new StepString(aCdaBenefitV4ID);
		/// <summary>
		/// способ адресации атрибута aBeginDate
		/// </summary>
		public static readonly StepString siaBeginDate = new StepString(aBeginDate);
		/// <summary>
		/// способ адресации атрибута aEndDate
		/// </summary>
		public static readonly StepString siaEndDate = new StepString(aEndDate);
		/// <summary>
		/// способ адресации связи  pCdaSectionBenefitsV4
		/// </summary>
		public static readonly StepString sipCdaSectionBenefitsV4 = new StepString(pCdaSectionBenefitsV4);
		/// <summary>
		/// способ адресации связи  pEhrRusSdo8u3n5ro
		/// </summary>
		public static readonly StepString sipEhrRusSdo8u3n5ro = new StepString(pEhrRusSdo8u3n5ro);
    }
}
