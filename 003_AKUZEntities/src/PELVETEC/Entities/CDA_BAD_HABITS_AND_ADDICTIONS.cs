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
    public class CDA_BAD_HABITS_AND_ADDICTIONS: AKUZDataObject
    {        
    	/// <summary>
    	/// Имя аттрибута: Идентификатор записи
    	/// </summary>
    	public const string aCdaBadHabitsAndAddictionsID = "CdaBadHabitsAndAddictionsID";
    	/// <summary>
    	/// Имя связи: Справочник РУСЛБ-2.580 "Вредные привычки и зависимости"
    	/// </summary>
    	public const string pEhrRusHbt180 = "EhrRusHbt180";
    	/// <summary>
    	/// Имя связи: Раздел "Сведения о ланамнезе, первичные для данного поступления"
    	/// </summary>
    	public const string pCdaSectionLanam = "CdaSectionLanam";
    	/// <summary>
    	/// Вредные привычки и зависимости
    	/// </summary>
    	public const string ObjectDescription = @"Вредные привычки и зависимости";
    	/// <summary>
    	/// Вредные привычки и зависимости
    	/// </summary>
    	public const string _Entity = @"AKUZ.CDA_BAD_HABITS_AND_ADDICTIONS";
    	
    	/// <summary>
    	/// конструктор для типа данных PELVETEC.CDA_BAD_HABITS_AND_ADDICTIONS
    	/// </summary>
    	public CDA_BAD_HABITS_AND_ADDICTIONS(): base(@"AKUZ.CDA_BAD_HABITS_AND_ADDICTIONS")
        {
        }
        
        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BAD_HABITS_AND_ADDICTIONS
        /// </summary>
        protected CDA_BAD_HABITS_AND_ADDICTIONS(string DataName): base(DataName)
        {
        }

        /// <summary>
        /// конструктор для типа данных, производных от PELVETEC.CDA_BAD_HABITS_AND_ADDICTIONS
        /// </summary>
        protected CDA_BAD_HABITS_AND_ADDICTIONS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// десериализация класса, производного от PELVETEC.CDA_BAD_HABITS_AND_ADDICTIONS
        /// </summary>
        protected CDA_BAD_HABITS_AND_ADDICTIONS(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Lets the base create CDA_BAD_HABITS_AND_ADDICTIONS for a given description,
            // workspace and key. A subclass has to override this again to get its own type back.
            return new CDA_BAD_HABITS_AND_ADDICTIONS(od, apartment, pkValue);
        }

        /// <summary>
        /// Вызов конструктора, нужного типа
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses this instance's DataName, so if it is a derived entity the new object keeps the
            // derived name rather than _Entity.
            return new CDA_BAD_HABITS_AND_ADDICTIONS(DataName);
        }

        /// <summary>
        /// атрибут: Идентификатор записи
        /// </summary>
        public GuidField CdaBadHabitsAndAddictionsID
        {
            get
            {
                // Throws InvalidCastException if the field under aCdaBadHabitsAndAddictionsID is
                // not a GuidField. The property is read-only; the value itself is changed through
                // the returned field.
                return (GuidField)Fields[aCdaBadHabitsAndAddictionsID];
            }
        }
        
    	/// <summary>
    	/// Связь:Справочник РУСЛБ-2.580 "Вредные привычки и зависимости"
    	/// </summary>
    	/// <remarks>
    	/// Вредные привычки и зависимости
    	/// </remarks>
    	public EHR_RUS_HBT180 EhrRusHbt180
		{
			get
			{
				// A null Value is returned as null; an object of another type in this field makes
				// the cast throw.
				return (EHR_RUS_HBT180) Fields[pEhrRusHbt180].Value;
			}
			set
			{
				// The reference entry is stored as given; nothing here checks it.
				Fields[pEhrRusHbt180].Value = value;
			}
		}    	

    	/// <summary>
    	/// Связь:Раздел "Сведения о ланамнезе, первичные для данного поступления"
    	/// </summary>
    	/// <remarks>
    	/// Вредные привычки и зависимости
    	/// </remarks>
    	public CDA_SECTION_LANAM CdaSectionLanam
		{
			get
			{
				// Same rule for the section link: null passes the cast, any other type throws
				// InvalidCastException.
				return (CDA_SECTION_LANAM) Fields[pCdaSectionLanam].Value;
			}
			set
			{
				Fields[pCdaSectionLanam].Value = value;
			}
		}    			
	
        /// <summary>
        /// Создать экземпляр объекта с заданным рабочим пространством.
        /// </summary>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <param name="isNew">Пометка вновь созданного объекта.</param>
        /// <returns>Вновь созданный объект.</returns>
        public static new CDA_BAD_HABITS_AND_ADDICTIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment sends creation to BaseObject.GetInstance. Otherwise the given
            // workspace creates the object, so it belongs to that apartment.
            if (apartment == null)
                return (CDA_BAD_HABITS_AND_ADDICTIONS)(BaseObject.GetInstance(_Entity, isNew));
            return (CDA_BAD_HABITS_AND_ADDICTIONS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр объекта.
        /// </summary>
        /// <param name="primaryKey">Идентификатор объекта.</param>
        /// <param name="apartment">Рабочее пространство.</param>
        /// <returns>Объект ы рабочем пространстве, с заданным идентификатором.</returns>
        public static new CDA_BAD_HABITS_AND_ADDICTIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Lookup by key follows the same apartment rule. The key is forwarded untouched, with
            // the entity name fixed to _Entity.
            if (apartment == null)
                return (CDA_BAD_HABITS_AND_ADDICTIONS)(BaseObject.GetInstance(_Entity, primaryKey));
            return (CDA_BAD_HABITS_AND_ADDICTIONS)apartment.GetInstance(_Entity, primaryKey);
        }

		/// <summary>
		/// способ адресации атрибута aCdaBadHabitsAndAddictionsID
		/// </summary>
		public static readonly StepString siaCdaBadHabitsAndAddictionsID = new StepString(aCdaBadHabitsAndAddictionsID);
		/// <summary>
		/// способ адресации связи  pEhrRusHbt180
		/// </summary>
		public static readonly StepString sipEhrRusHbt180 = new StepString(pEhrRusHbt180);
		/// <summary>
		/// способ адресации связи  pCdaSectionLanam
		/// </summary>
		public static readonly StepString sipCdaSectionLanam = new StepString(pCdaSectionLanam);
    }
}
