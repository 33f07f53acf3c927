/*
 * Defines the entity holding electronic prescription details on top of AKUZDataObject. It has
 * typed field accessors plus references to EHR documents and to a CDA_RECIPE, all stored in Fields
 * under the string constants declared at the top. Initialize sets both boolean flags to false
 * after base initialization, and instances come from the GetInstance overloads or the
 * KernelGetObject factory overrides. Validation branches on the recipe type read through
 * CdaRecipe: type 0 requires RecipeSeria, RecipeNumber and MkbCode, type 1 requires the commission
 * date and protocol number to be filled together, and any other type adds nothing.
 * GetRequiredAttributes lists exactly the paths those checks read.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using SELSARIA.Entities;
using STOR.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// CDA_SECTION_DOCINFO_RECIPE - сведения об электронном рецепте
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_DOCINFO_RECIPE : AKUZDataObject
    {
        /// <summary>
        /// These are the names of plain attributes. Each string indexes Fields in its accessor, and
        /// its StepString twin, built from the same text, is the path step and error key used by
        /// validation.
        /// </summary>
        public const string aSpecialPurpose = "SpecialPurpose";
        public static readonly StepString siaSpecialPurpose = new StepString(aSpecialPurpose);
        public const string aDateEndOfRecipe = "DateEndOfRecipe";
        public static readonly StepString siaDateEndOfRecipe = new StepString(aDateEndOfRecipe);
        public const string aRecipeSeria = "RecipeSeria";
        public static readonly StepString siaRecipeSeria = new StepString(aRecipeSeria);
        public const string aRecipeNumber = "RecipeNumber";
        public static readonly StepString siaRecipeNumber = new StepString(aRecipeNumber);
        public const string aMedicalComissionsProtocolNumber = "MedicalComissionsProtocolNumber";
        public static readonly StepString siaMedicalComissionsProtocolNumber = new StepString(aMedicalComissionsProtocolNumber);
        public const string aDateOfMedicalComission = "DateOfMedicalComission";
        public static readonly StepString siaDateOfMedicalComission = new StepString(aDateOfMedicalComission);
        public const string aTimeOfMedicalComission = "TimeOfMedicalComission";
        public static readonly StepString siaTimeOfMedicalComission = new StepString(aTimeOfMedicalComission);
        public const string aChronicIlness = "ChronicIlness";
        public static readonly StepString siaChronicIlness = new StepString(aChronicIlness);
        public const string aCdaSectionDocinfoRecipeID = "CdaSectionDocinfoRecipeID";
        public static readonly StepString siaCdaSectionDocinfoRecipeID = new StepString(aCdaSectionDocinfoRecipeID);
        public const string aMkbCode = "MkbCode";
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        /// <summary>
        /// These are reference names. Their accessors cast the stored Value to the referenced
        /// entity type, so a value of another type throws InvalidCastException on read.
        /// </summary>
        public const string pEhrRusJp1ngctvc7 = "EhrRusJp1ngctvc7";
        public static readonly StepString sipEhrRusJp1ngctvc7 = new StepString(pEhrRusJp1ngctvc7);
        public const string pEhrRusEjeo5hivnk = "EhrRusEjeo5hivnk";
        public static readonly StepString sipEhrRusEjeo5hivnk = new StepString(pEhrRusEjeo5hivnk);
        public const string pCdaRecipe = "CdaRecipe";
        public static readonly StepString sipCdaRecipe = new StepString(pCdaRecipe);
        
        /// <summary>
        /// Текстовое описание сущности
        /// </summary>
        public const string ObjectDescription = "сведения об электронном рецепте";
        
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_RECIPE";

        /// <summary>
        /// Passes the entity name written out literally, so it must stay equal to the value of
        /// _Entity.
        /// </summary>
        public CDA_SECTION_DOCINFO_RECIPE() : 
                base("AKUZ.CDA_SECTION_DOCINFO_RECIPE")
        {
        }

        /// <summary>
		/// Защищенный конструктор
		/// </summary>
		protected CDA_SECTION_DOCINFO_RECIPE(string DataName) : 
				base(DataName)
		{
		}

        /// <summary>
		/// Защищенный конструктор
		/// </summary>
		protected CDA_SECTION_DOCINFO_RECIPE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

        /// <summary>
		/// конструктор сериализации
		/// </summary>
		protected CDA_SECTION_DOCINFO_RECIPE(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

        /// <summary>
        /// Factory override that returns a new object of this class for the given description,
        /// apartment and primary key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        	return new CDA_SECTION_DOCINFO_RECIPE(od, apartment, pkValue);
        }
		
		/// <summary>
		/// Parameterless factory override that passes this object's DataName on, so an object made
		/// through the protected DataName constructor keeps its own name instead of the one in
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_RECIPE(DataName);
		}
	
		/// <summary>
		/// The accessors return the field objects themselves, so callers work through Value and
		/// IsNull, as InternalValidate does.
		/// </summary>
		public BoolField SpecialPurpose
        {
            get { return (BoolField)(Fields[aSpecialPurpose]); }
        }
		public DateTimeField DateEndOfRecipe
        {
            get { return (DateTimeField)(Fields[aDateEndOfRecipe]); }
        }
		public StringField RecipeSeria
        {
            get { return (StringField)(Fields[aRecipeSeria]); }
        }
		public StringField RecipeNumber
        {
            get { return (StringField)(Fields[aRecipeNumber]); }
        }
        /// <summary>
        /// Номер протокола ВК
        /// </summary>
        public StringField MedicalComissionsProtocolNumber
        {
            get { return (StringField)(Fields[aMedicalComissionsProtocolNumber]); }
        }
        /// <summary>
        /// Дата проведения ВК
        /// </summary>
        public DateTimeField DateOfMedicalComission
        {
            get { return (DateTimeField)(Fields[aDateOfMedicalComission]); }
        }
        /// <summary>
        /// Время проведения ВК
        /// </summary>
        public DateTimeField TimeOfMedicalComission
        {
            // The time is kept in a DateTimeField separate from the date. Validation checks only
            // the date and protocol number, never this field.
            get { return (DateTimeField)(Fields[aTimeOfMedicalComission]); }
        }
        /// <summary>
        /// Признак хронического характера
        /// </summary>
        public BoolField ChronicIlness
        {
            get { return (BoolField)(Fields[aChronicIlness]); }
        }
	
		/// <summary>
		/// Returns the primary key as the GuidField itself, so callers read or set it through the
		/// field.
		/// </summary>
		public GuidField CdaSectionDocinfoRecipeID
        {
            get { return (GuidField)(Fields[aCdaSectionDocinfoRecipeID]); }
        }
        /// <summary>
        /// Код МКБ
        /// </summary>
        public StringField MkbCode
        {
            get { return (StringField)(Fields[aMkbCode]); }
        }

        /// <summary>
        /// ЭМД Электронный рецепт, сформированный с ЭП МО
        /// </summary>
        public EHR.Entities.EHR_RUS_JP1NGCTVC7 EhrRusJp1ngctvc7
        {
            get { return (EHR.Entities.EHR_RUS_JP1NGCTVC7)Fields[pEhrRusJp1ngctvc7].Value; }
            set { Fields[pEhrRusJp1ngctvc7].Value = value; }
        }

        /// <summary>
        /// ЭМД Электронный рецепт
        /// </summary>
        public EHR.Entities.EHR_RUS_EJEO5HIVNK EhrRusEjeo5hivnk
        {
            get { return (EHR.Entities.EHR_RUS_EJEO5HIVNK)Fields[pEhrRusEjeo5hivnk].Value; }
            set { Fields[pEhrRusEjeo5hivnk].Value = value; }
        }

        /// <summary>
        /// Электронный рецепт
        /// </summary>
        public CDA_RECIPE CdaRecipe
        {
            // InternalValidate reads TypeOfRecipe through this reference to choose which checks
            // apply.
            get { return (CDA_RECIPE)Fields[pCdaRecipe].Value; }
            set { Fields[pCdaRecipe].Value = value; }
        }

        #region Статические методы получения экземпляра сущности
    	
		/// <summary>
		/// Возвращает новый экземпляр сущности. Если есть экземпляр сущности с primary key = null и установленным isNew, то возвращает его
		/// Необходимо использовать данный метод(а не стандартный конструктор) при создании сущности с последующей загрузкой данных.
		/// </summary>
		/// <param name="isNew">
		/// false - означает, что не нужно привязывать сущность к некоторому apartment. При попытке регистрации такого объекта вызовется исключение
		/// true - означает, что необходимо привязать сущность к apartment.
		/// </param>
		/// <param name="apartment">Путь для поиска</param>
		/// <returns>экземпляр сущности</returns>
		public static CDA_SECTION_DOCINFO_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the lookup goes through BaseObject by entity name; with one, the
			// apartment resolves it. Either result is cast to this class.
			return apartment == null ?
				(CDA_SECTION_DOCINFO_RECIPE)BaseObject.GetInstance(_Entity, isNew) :
				(CDA_SECTION_DOCINFO_RECIPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Метод возвращает экземпляр сущности. 
		/// </summary>
		/// <param name="primaryKey">primary key объекта</param>
		/// <param name="apartment">Путь для поиска</param>
		public static CDA_SECTION_DOCINFO_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Routes the same way as the other overload, but looks up an existing object by its
			// primary key.
			return apartment == null ?
				(CDA_SECTION_DOCINFO_RECIPE)BaseObject.GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_DOCINFO_RECIPE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
        
        /// <summary>
        /// Runs the type-specific checks only when base validation produced no errors, so a record
        /// with base errors shows only those until they are cleared.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (errors.Count == 0)
            {
                // The branch comes from the recipe type held on the referenced CdaRecipe, so
                // validation needs that reference and its TypeOfRecipe, which
                // GetRequiredAttributes requests.
                switch (CdaRecipe.TypeOfRecipe.Value)
                {
                    // For type 0, each of RecipeSeria, RecipeNumber and MkbCode that is null gets
                    // its own error. For example, a series set with number and code both null
                    // yields two errors, keyed to RecipeNumber and MkbCode.
                    case 0:
                        if (RecipeSeria.IsNull) errors[this, siaRecipeSeria] = "Обязательное поле";
                        if (RecipeNumber.IsNull) errors[this, siaRecipeNumber] = "Обязательное поле";
                        if (MkbCode.IsNull) errors[this, siaMkbCode] = "Обязательное поле";
                        break;
                    // For type 1, the date and protocol number must be both filled or both empty.
                    // A date without a number puts the error on the date field, and a number
                    // without a date puts it on the number field. Both empty or both set adds
                    // nothing.
                    case 1:
                        if (!DateOfMedicalComission.IsNull)
                        {
                            if (MedicalComissionsProtocolNumber.IsNull) errors[this, siaDateOfMedicalComission] = "При заполнении даты проведения врач. комисии, номер должен быть заполнен";
                        }
                        else if (!MedicalComissionsProtocolNumber.IsNull) errors[this, siaMedicalComissionsProtocolNumber] = "При номера протокола проведения врач. комисии, дата проведения должна быть заполнена";
                        break;
                    // Any other recipe type value adds no errors.
                    default:
                        break;
                }
            }
            return errors;
        }

        /// <summary>
        /// After base initialization, sets both flags to false so they start with a definite
        /// boolean value.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ChronicIlness.Value = false;
            SpecialPurpose.Value = false;
        }
        
        /// <summary>
        /// Only for a ValidationContext does it add each path that InternalValidate reads; any
        /// other context gets the base paths unchanged. Any new check in InternalValidate needs its
        /// path added here as well.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
        	PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Builds a two-step Path from this entity through the CdaRecipe reference to the
                // recipe-type attribute that the switch in InternalValidate reads.
                paths.Add(new Path(sipCdaRecipe, CDA_RECIPE.sichTypeOfRecipe));
                paths.Add(siaRecipeSeria);
                paths.Add(siaRecipeNumber);
                paths.Add(siaMkbCode);
                // The date and protocol number are listed for the type 1 pairing rule.
                // TimeOfMedicalComission is not read by validation and is not listed.
                paths.Add(siaDateOfMedicalComission);
                paths.Add(siaMedicalComissionsProtocolNumber);
            }
            return paths;
        }
    }
}
