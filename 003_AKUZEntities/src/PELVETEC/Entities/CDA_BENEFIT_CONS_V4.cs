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
    /// Льготная категория
    /// </summary>
    [Serializable()]
    public class CDA_BENEFIT_CONS_V4: AKUZDataObject
    {        
    	/// <summary>
    	/// Имя аттрибута: Идентификатор записи
    	/// </summary>
    	public const string aCdaBenefitConsV4ID = "CdaBenefitConsV4ID";
    	/// <summary>
    	/// Имя связи: Льготные категории граждан
    	/// </summary>
    	public const string pCdaSectionBenefitsConsV4 = "CdaSectionBenefitsConsV4";
    	/// <summary>
    	/// Имя связи: РУСЛБ-2.528 "Льготная категория" (справочник)
    	/// </summary>
    	public const string pEhrRusSdo8u3n5ro = "EhrRusSdo8u3n5ro";
    	/// <summary>
    	/// Льготная категория
    	/// </summary>
    	public const string ObjectDescription = @"Льготная категория";
    	/// <summary>
    	/// Льготная категория
    	/// </summary>
    	public const string _Entity = @"AKUZ.CDA_BENEFIT_CONS_V4";
    	
    	/// <summary>
    	/// конструктор для типа данных PELVETEC.CDA_BENEFIT_CONS_V4
    	/// </summary>
    	public CDA_BENEFIT_CONS_V4(): base(@"AKUZ.CDA_BENEFIT_CONS_V4")
        {
        }
        
        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BENEFIT_CONS_V4
        /// </summary>
        protected CDA_BENEFIT_CONS_V4(string DataName): base(DataName)
        {
        }

        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BENEFIT_CONS_V4
        /// </summary>
        protected CDA_BENEFIT_CONS_V4(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// десериализация класса, производного от PELVETEC.CDA_BENEFIT_CONS_V4
        /// </summary>
        protected CDA_BENEFIT_CONS_V4(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the base produce CDA_BENEFIT_CONS_V4 from a description, workspace and key. A
            // derived class must override this again to get its own type.
            return new CDA_BENEFIT_CONS_V4(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes this instance's DataName, so a derived entity keeps its own name on the new
            // object.
            return new CDA_BENEFIT_CONS_V4(DataName);
        }

        /// <summary>
        /// атрибут: Идентификатор записи
        /// </summary>
        public GuidField CdaBenefitConsV4ID
        {
            get
            {
                // Throws InvalidCastException unless the field under aCdaBenefitConsV4ID is a
                // GuidField. The property is read-only; the identifier is changed through the
                // field.
                return (GuidField)Fields[aCdaBenefitConsV4ID];
            }
        }
        
    	/// <summary>
    	/// Связь:Льготные категории граждан
    	/// </summary>
    	/// <remarks>
    	/// Льготная категория
    	/// </remarks>
    	public CDA_SECTION_BENEFITS_CONS_V4 CdaSectionBenefitsConsV4
		{
			get
			{
				// A null Value comes back as null; an object of another type makes the cast throw.
				return (CDA_SECTION_BENEFITS_CONS_V4) Fields[pCdaSectionBenefitsConsV4].Value;
			}
			set
			{
				// The section object is stored as given, with no check here.
				Fields[pCdaSectionBenefitsConsV4].Value = value;
			}
		}    	

    	/// <summary>
    	/// Связь:РУСЛБ-2.528 "Льготная категория" (справочник)
    	/// </summary>
    	/// <remarks>
    	/// Льготная категория
    	/// </remarks>
    	public EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro
		{
			get
			{
				// The reference entry follows the same rule: null passes, any other type throws
				// InvalidCastException.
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
        public static new CDA_BENEFIT_CONS_V4 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the shared BaseObject factory creates the object. Otherwise the
            // given workspace does, so it belongs to that apartment.
            if (apartment == null)
                return (CDA_BENEFIT_CONS_V4)(BaseObject.GetInstance(_Entity, isNew));
            return (CDA_BENEFIT_CONS_V4)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта.</param>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <returns>Объект ы рабочем пространстве, с заданным идентификатором.</returns>
        public static new CDA_BENEFIT_CONS_V4 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key goes on unchanged and is resolved under _Entity, in the given apartment or
            // through BaseObject when apartment is null.
            if (apartment == null)
                return (CDA_BENEFIT_CONS_V4)(BaseObject.GetInstance(_Entity, primaryKey));
            return (CDA_BENEFIT_CONS_V4)apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// способ адресации атрибута aCdaBenefitConsV4ID
		/// </summary>
		public static readonly StepString siaCdaBenefitConsV4ID = new StepString(aCdaBenefitConsV4ID);
		/// <summary>
		/// способ адресации связи  pCdaSectionBenefitsConsV4
		/// </summary>
		public static readonly StepString sipCdaSectionBenefitsConsV4 = new StepString(pCdaSectionBenefitsConsV4);
		/// <summary>
		/// способ адресации связи  pEhrRusSdo8u3n5ro
		/// </summary>
		public static readonly StepString sipEhrRusSdo8u3n5ro = new StepString(pEhrRusSdo8u3n5ro);
    }
}
