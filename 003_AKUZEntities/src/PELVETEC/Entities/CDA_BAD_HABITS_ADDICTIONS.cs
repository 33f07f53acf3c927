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
    /// Вредные привычки и зависимости
    /// </summary>
    [Serializable()]
    public class CDA_BAD_HABITS_ADDICTIONS: AKUZDataObject
    {        
    	/// <summary>
    	/// Имя аттрибута: Идентификатор записи
    	/// </summary>
    	public const string aCdaBadHabitsAddictionsID = "CdaBadHabitsAddictionsID";
    	/// <summary>
    	/// Имя связи: Раздел "Данные о социальном анамнезе"
    	/// </summary>
    	public const string pCdaSectionSocialHistory = "CdaSectionSocialHistory";
    	/// <summary>
    	/// Имя связи: РУСЛБ-2.580-Н-Вредные привычки и зависимости(справочник)(РУСЛБ-2.580-Н)
    	/// </summary>
    	public const string pEhrRusHbt180 = "EhrRusHbt180";
    	/// <summary>
    	/// Вредные привычки и зависимости
    	/// </summary>
    	public const string ObjectDescription = @"Вредные привычки и зависимости";
    	/// <summary>
    	/// Вредные привычки и зависимости
    	/// </summary>
    	public const string _Entity = @"AKUZ.CDA_BAD_HABITS_ADDICTIONS";
    	
    	/// <summary>
    	/// конструктор для типа данных PELVETEC.CDA_BAD_HABITS_ADDICTIONS
    	/// </summary>
    	public CDA_BAD_HABITS_ADDICTIONS(): base(@"AKUZ.CDA_BAD_HABITS_ADDICTIONS")
        {
        }
        
        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BAD_HABITS_ADDICTIONS
        /// </summary>
        protected CDA_BAD_HABITS_ADDICTIONS(string DataName): base(DataName)
        {
        }

        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BAD_HABITS_ADDICTIONS
        /// </summary>
        protected CDA_BAD_HABITS_ADDICTIONS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// десериализация класса, производного от PELVETEC.CDA_BAD_HABITS_ADDICTIONS
        /// </summary>
        protected CDA_BAD_HABITS_ADDICTIONS(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the base build this concrete type from a description, workspace and key. A
            // derived class that does not override this again gets CDA_BAD_HABITS_ADDICTIONS
            // objects instead of its own type.
            return new CDA_BAD_HABITS_ADDICTIONS(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes this instance's DataName, not the fixed entity name, so when this instance is
            // a derived entity the new object carries the derived name.
            return new CDA_BAD_HABITS_ADDICTIONS(DataName);
        }

        /// <summary>
        /// атрибут: Идентификатор записи
        /// </summary>
        public GuidField CdaBadHabitsAddictionsID
        {
            get
            {
                // The field under aCdaBadHabitsAddictionsID must be a GuidField or this cast
                // throws InvalidCastException. There is no setter; the identifier is read and
                // written through the returned field.
                return (GuidField)Fields[aCdaBadHabitsAddictionsID];
            }
        }
        
    	/// <summary>
    	/// Связь:Раздел "Данные о социальном анамнезе"
    	/// </summary>
    	/// <remarks>
    	/// Вредные привычки и зависимости
    	/// </remarks>
    	public CDA_SECTION_SOCIAL_HISTORY CdaSectionSocialHistory
		{
			get
			{
				// A null Value passes the cast and comes back as null; a stored object of any
				// other type throws InvalidCastException.
				return (CDA_SECTION_SOCIAL_HISTORY) Fields[pCdaSectionSocialHistory].Value;
			}
			set
			{
				// No check of its own here; the section object goes straight into the field.
				Fields[pCdaSectionSocialHistory].Value = value;
			}
		}    	

    	/// <summary>
    	/// Связь:РУСЛБ-2.580-Н-Вредные привычки и зависимости(справочник)(РУСЛБ-2.580-Н)
    	/// </summary>
    	/// <remarks>
    	/// Вредные привычки и зависимости
    	/// </remarks>
    	public EHR_RUS_HBT180 EhrRusHbt180
		{
			get
			{
				// Same cast rule as the section link: null is returned as null, a foreign type
				// throws.
				return (EHR_RUS_HBT180) Fields[pEhrRusHbt180].Value;
			}
			set
			{
				Fields[pEhrRusHbt180].Value = value;
			}
		}    			
	
        /// <summary>
        /// Создать экземпляр объекта с заданным рабочим пространством.
        /// </summary>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <param name="isNew">Пометка вновь созданного объекта.</param>
        /// <returns>Вновь созданный объект.</returns>
        public static new CDA_BAD_HABITS_ADDICTIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from the shared BaseObject factory; pass an
            // apartment when the object has to belong to a given workspace.
            if (apartment == null)
                return (CDA_BAD_HABITS_ADDICTIONS)(BaseObject.GetInstance(_Entity, isNew));
            return (CDA_BAD_HABITS_ADDICTIONS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта.</param>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <returns>Объект ы рабочем пространстве, с заданным идентификатором.</returns>
        public static new CDA_BAD_HABITS_ADDICTIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key is passed on unchanged and looked up under the fixed _Entity name, in the
            // given apartment or through BaseObject when none is given.
            if (apartment == null)
                return (CDA_BAD_HABITS_ADDICTIONS)(BaseObject.GetInstance(_Entity, primaryKey));
            return (CDA_BAD_HABITS_ADDICTIONS)apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// способ адресации атрибута aCdaBadHabitsAddictionsID
		/// </summary>
		public static readonly StepString siaCdaBadHabitsAddictionsID = new StepString(aCdaBadHabitsAddictionsID);
		/// <summary>
		/// способ адресации связи  pCdaSectionSocialHistory
		/// </summary>
		public static readonly StepString sipCdaSectionSocialHistory = new StepString(pCdaSectionSocialHistory);
		/// <summary>
		/// способ адресации связи  pEhrRusHbt180
		/// </summary>
		public static readonly StepString sipEhrRusHbt180 = new StepString(pEhrRusHbt180);
    }
}
