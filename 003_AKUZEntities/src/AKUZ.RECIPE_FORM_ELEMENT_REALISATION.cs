/*
 * Models one realisation record of a recipe form element as a data object: an amount, an issue
 * date, a reference to a RECIPE_FORM_ELEMENT and a reference to a PHARM_USERS entry. Scalar
 * properties return typed field objects looked up in Fields by their name constants. Reference
 * properties read and write that field's Value. The static GetInstance overloads create or load
 * instances by entity name, either directly or through an Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region RECIPE_FORM_ELEMENT_REALISATION

	/// <summary>
	/// Поля, которые наследуются от объекта-предка AKUZ.BASE
	/// <para>RecipeFormElementRealisationID = Идентификатор объекта</para>
	/// <para>Amount = </para>
	/// <para>IssueDate = </para>
	/// <para>RecipeFormElement = Рецепт</para>
	/// <para>PharmUsers = Пользователи подразделения аптеки</para>
	/// </summary>
	[Serializable]
	public class RECIPE_FORM_ELEMENT_REALISATION : AKUZDataObject
	{
		#region Constants
		
        /// <summary>
        /// These constants are the keys the properties below pass to Fields. Constants prefixed
        /// with a feed the typed field properties, and constants prefixed with p feed the
        /// object-reference properties.
        /// </summary>
        public const string aRecipeFormElementRealisationID="RecipeFormElementRealisationID";
		public const string aAmount="Amount";
		public const string aIssueDate="IssueDate";
		public const string pRecipeFormElement="RecipeFormElement";
		public const string pPharmUsers="PharmUsers";
		public const string ObjectDescription="Реализация платного рецепта";
		/// <summary>
		/// Entity name passed to every GetInstance call below. It equals the string the public
		/// constructor builds from "AKUZ." plus the class name.
		/// </summary>
		public const string _Entity="AKUZ.RECIPE_FORM_ELEMENT_REALISATION";

		#endregion Constants
		
		#region Constructors

		public RECIPE_FORM_ELEMENT_REALISATION()
            : base("AKUZ." + "RECIPE_FORM_ELEMENT_REALISATION")
        { }

		/// <summary>
		/// Forwards an explicit data name to the base class, which KernelGetObject() uses to clone
		/// the current DataName.
		/// </summary>
		protected RECIPE_FORM_ELEMENT_REALISATION(string DataName): base(DataName)
        { }
		
		/// <summary>
		/// Binds the object to a description, an apartment and a primary-key value; the first
		/// KernelGetObject overload uses this.
		/// </summary>
		protected RECIPE_FORM_ELEMENT_REALISATION(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
        { }
		
		/// <summary>
		/// Deserialization constructor required by the [Serializable] pattern. It hands
		/// SerializationInfo to the base class to restore state.
		/// </summary>
		protected RECIPE_FORM_ELEMENT_REALISATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Factory override: the base class gets a new instance of this class, not of its own type,
        /// bound to the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECIPE_FORM_ELEMENT_REALISATION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_FORM_ELEMENT_REALISATION(base.DataName);
        }
		
		#endregion Constructors
	
		#region Public properties

		/// <summary>
		/// Guid. Идентификатор объекта. 
		/// </summary> 
		public GuidField RecipeFormElementRealisationID
		{
			// Returns the field object itself, not its value, so callers read or assign through
			// the field's own members.
			get { return ((GuidField)this.Fields[RECIPE_FORM_ELEMENT_REALISATION.aRecipeFormElementRealisationID]); }
		}

		/// <summary>
		/// С плавающей точкой. . 
		/// </summary> 
		public DecimalField Amount
		{
			get { return ((DecimalField)this.Fields[RECIPE_FORM_ELEMENT_REALISATION.aAmount]); }
		}

		/// <summary>
		/// Дата и время. . 
		/// </summary> 
		public DateTimeField IssueDate
		{
			get { return ((DateTimeField)this.Fields[RECIPE_FORM_ELEMENT_REALISATION.aIssueDate]); }
		}

		/// <summary>
		/// Объект. Рецепт. 
		///<para> Объект должен быть типа AKUZ.RECIPE_FORM_ELEMENT</para>
		/// </summary> 
		public RECIPE_FORM_ELEMENT RecipeFormElement
		{
			// Unlike the scalar properties, this getter casts the field's Value. A null Value
			// yields null, and an object of another type throws InvalidCastException.
			get { return ((RECIPE_FORM_ELEMENT)this.Fields[RECIPE_FORM_ELEMENT_REALISATION.pRecipeFormElement].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT_REALISATION.pRecipeFormElement].Value = value; }
		}

		/// <summary>
		/// Объект. Пользователи подразделения аптеки. 
		///<para> Объект должен быть типа AKUZ.PHARM_USERS</para>
		/// </summary> 
		public PHARM_USERS PharmUsers
		{
			get { return ((PHARM_USERS)this.Fields[RECIPE_FORM_ELEMENT_REALISATION.pPharmUsers].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT_REALISATION.pPharmUsers].Value = value; }
		}

		#endregion Public properties
	
	    #region Steps

		/// <summary>
		/// Step strings repeat the attribute names as path lexems. RECIPE_FORM_ELEMENT, for
		/// example, combines its own step strings into Path objects for required-attribute checks.
		/// </summary>
		public static readonly StepString siaRecipeFormElementRealisationID = new StepString("RecipeFormElementRealisationID");
		public static readonly StepString siaAmount = new StepString("Amount");
		public static readonly StepString siaIssueDate = new StepString("IssueDate");
		public static readonly StepString sipRecipeFormElement = new StepString("RecipeFormElement");
		public static readonly StepString sipPharmUsers = new StepString("PharmUsers");

		#endregion Steps

		#region Static methods

		/// <summary>
		/// Creates an instance by entity name. With no apartment it goes through
		/// BaseObject.GetInstance, otherwise through that Apartment. For example, GetInstance()
		/// becomes BaseObject.GetInstance(_Entity, true).
		/// </summary>
		public static RECIPE_FORM_ELEMENT_REALISATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    if (apartment == null)
		        return (RECIPE_FORM_ELEMENT_REALISATION)BaseObject.GetInstance(RECIPE_FORM_ELEMENT_REALISATION._Entity, isNew);
		    return (RECIPE_FORM_ELEMENT_REALISATION)apartment.GetInstance(RECIPE_FORM_ELEMENT_REALISATION._Entity, isNew);
            
		}

        /// <summary>
        /// Loads by primary key along the same two routes. A bool argument selects the other
        /// overload, because an exact bool match beats boxing to object.
        /// </summary>
        public static RECIPE_FORM_ELEMENT_REALISATION GetInstance(object primaryKey, Apartment apartment = null)
		{
		    if (apartment == null)
		        return (RECIPE_FORM_ELEMENT_REALISATION)BaseObject.GetInstance(RECIPE_FORM_ELEMENT_REALISATION._Entity, primaryKey);
		    return (RECIPE_FORM_ELEMENT_REALISATION)apartment.GetInstance(RECIPE_FORM_ELEMENT_REALISATION._Entity, primaryKey);
		}
		#endregion Static methods
	
	} // RECIPE_FORM_ELEMENT_REALISATION

	#endregion RECIPE_FORM_ELEMENT_REALISATION
}
