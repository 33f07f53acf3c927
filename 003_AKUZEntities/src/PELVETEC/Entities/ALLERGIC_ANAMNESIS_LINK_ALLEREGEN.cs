namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.DataAccess;
	using PriteTra.Expression;
	using EHR.Entities;
	using STOR.Entities;
	using PHARM.Entities;
	using OBSC.Entities;
	
	
	/// <summary>
	/// Link row between an allergy history and an entry of the allergen directory. Rows of
	/// ALLERGIC_ANAMNESIS.AllergicAnamnesisLinkAlleregens are cast to this type when the allergen
	/// summary is built.
	/// </summary>
	[Serializable()]
	public class ALLERGIC_ANAMNESIS_LINK_ALLEREGEN : AKUZDataObject
	{
		
		// Field guid "Уникальный идентификатор"
		public const string aAllergicAnamnesisLinkAlleregenID = "AllergicAnamnesisLinkAlleregenID";
		
		// Поле "Уникальный идентификатор"
		public static readonly StepString siaAllergicAnamnesisLinkAlleregenID = new StepString(aAllergicAnamnesisLinkAlleregenID);
	
		// Field pointer "Cправочник аллергенов"
		public const string pDirectoryOfAllergens = "DirectoryOfAllergens";
		
		// Указатель "Cправочник аллергенов"
		public static readonly StepString sipDirectoryOfAllergens = new StepString(pDirectoryOfAllergens);
	
		// Field pointer "Аллергологический анамнез"
		public const string pAllergicAnamnesis = "AllergicAnamnesis";
		
		// Указатель "Аллергологический анамнез"
		public static readonly StepString sipAllergicAnamnesis = new StepString(pAllergicAnamnesis);
	
		// Описание объекта "Связка с аллергенами"
		public const string ObjectDescription = "Связка с аллергенами";

		// DataName
		public const string _Entity = "AKUZ.ALLERGIC_ANAMNESIS_LINK_ALLEREGEN";
		
		/// <summary>
		/// The name passed to base must equal _Entity, because GetInstance looks the entity up by
		/// _Entity.
		/// </summary>
		public ALLERGIC_ANAMNESIS_LINK_ALLEREGEN() : 
				base("AKUZ.ALLERGIC_ANAMNESIS_LINK_ALLEREGEN")
		{
		}

		protected ALLERGIC_ANAMNESIS_LINK_ALLEREGEN(string DataName) : 
				base(DataName)
		{
		}

		protected ALLERGIC_ANAMNESIS_LINK_ALLEREGEN(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected ALLERGIC_ANAMNESIS_LINK_ALLEREGEN(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this through reflection, so it must return this exact type.
			// Otherwise the casts in GetInstance fail.
			return new ALLERGIC_ANAMNESIS_LINK_ALLEREGEN(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ALLERGIC_ANAMNESIS_LINK_ALLEREGEN(DataName);
		}
		
        /// <summary>
		/// Уникальный идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField AllergicAnamnesisLinkAlleregenID
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.GuidField)(this.Fields[aAllergicAnamnesisLinkAlleregenID]));
			}
        }
	
        /// <summary>
		/// Cправочник аллергенов
        /// </summary>
        public DIRECTORY_OF_ALLERGENS DirectoryOfAllergens
        {
		    get
		    {
			    // The allergen summary reads Allergen through this pointer without a null check,
			    // so a saved link is expected to have it set.
			    return ((DIRECTORY_OF_ALLERGENS)this.Fields[pDirectoryOfAllergens].Value);
			}
		    set
		    {
			    this.Fields[pDirectoryOfAllergens].Value = value;
			}
        }
	
        /// <summary>
		/// Аллергологический анамнез
        /// </summary>
        public ALLERGIC_ANAMNESIS AllergicAnamnesis
        {
		    get
		    {
			    // Back pointer to the owning allergy history record.
			    return ((ALLERGIC_ANAMNESIS)this.Fields[pAllergicAnamnesis].Value);
			}
		    set
		    {
			    this.Fields[pAllergicAnamnesis].Value = value;
			}
        }
	
        /// <summary>
        /// Создает экземпляр объекта
        /// </summary>
        /// <param name="isNew">True - создать, False - получить с сервера</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Созданный экземпляр объекта</returns>
        public new static ALLERGIC_ANAMNESIS_LINK_ALLEREGEN GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// With no apartment the object comes from the global BaseObject lookup. Otherwise it
			// is scoped to the given apartment.
			if (apartment == null)
			{
				return (ALLERGIC_ANAMNESIS_LINK_ALLEREGEN)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (ALLERGIC_ANAMNESIS_LINK_ALLEREGEN)apartment.GetInstance(_Entity, isNew);
			}
        }

        /// <summary>
        /// Поиск объекта по его первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ искомого объекта</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Экземпляр объекта</returns>
        public new static ALLERGIC_ANAMNESIS_LINK_ALLEREGEN GetInstance(object primaryKey, Apartment apartment = null)
        {
			// The hard cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if (apartment == null)
			{
				return (ALLERGIC_ANAMNESIS_LINK_ALLEREGEN)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (ALLERGIC_ANAMNESIS_LINK_ALLEREGEN)apartment.GetInstance(_Entity, primaryKey);
			}
        }
	}
}
