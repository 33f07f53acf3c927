/*
 * Models a template for commercial recipes as a data object: a name, an MKB code string, a link to
 * a USERS record and a child list stored under RecipeFormTemplateElementss. Properties fetch typed
 * fields by their name constants, and the Users reference reads and writes the field's Value. The
 * static GetInstance overloads create or load templates by entity name, directly or through an
 * Apartment.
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
	#region RECIPE_FORM_TEMPLATE

	/// <summary>
	/// Поля, которые наследуются от объекта-предка AKUZ.BASE
	/// <para>RecipeFormTemplateID = Идентификатор объекта</para>
	/// <para>Name = Имя шаблона</para>
	/// <para>MKBCode = Код заболевания по МКБ10</para>
	/// <para>Users = Привязка пользователей</para>
	/// <para>RecipeFormTemplateElementss = No description</para>
	/// </summary>
	[Serializable]
	public class RECIPE_FORM_TEMPLATE : AKUZDataObject
	{
		#region Constants
		
        /// <summary>
        /// Keys into Fields. The a prefix marks scalar attributes, p the object reference and c the
        /// child collection.
        /// </summary>
        public const string aRecipeFormTemplateID="RecipeFormTemplateID";
		public const string aName="Name";
		public const string aMKBCode="MKBCode";
		public const string pUsers="Users";
		public const string cRecipeFormTemplateElementss="RecipeFormTemplateElementss";
		public const string ObjectDescription="Шаблон для коммерческих рецептов";
		/// <summary>
		/// Entity name used by both GetInstance overloads; it matches the name the public
		/// constructor assembles.
		/// </summary>
		public const string _Entity="AKUZ.RECIPE_FORM_TEMPLATE";

		#endregion Constants
		
		#region Constructors

		/// <summary>
		/// Parameterless constructor binds to the same entity name as _Entity.
		/// </summary>
		public RECIPE_FORM_TEMPLATE()
            : base("AKUZ." + "RECIPE_FORM_TEMPLATE")
        { }

		protected RECIPE_FORM_TEMPLATE(string DataName): base(DataName)
        { }
		
		/// <summary>
		/// Used by the first KernelGetObject override to build a template tied to a description, an
		/// apartment and a key.
		/// </summary>
		protected RECIPE_FORM_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
        { }
		
		/// <summary>
		/// Deserialization constructor; state comes back through the base class.
		/// </summary>
		protected RECIPE_FORM_TEMPLATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Lets the base class create instances of this class rather than of its own type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECIPE_FORM_TEMPLATE(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a copy bound only to the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_FORM_TEMPLATE(base.DataName);
        }
		
		#endregion Constructors
	
		#region Public properties

		/// <summary>
		/// Guid. Идентификатор объекта. 
		/// </summary> 
		public GuidField RecipeFormTemplateID
		{
			get { return ((GuidField)this.Fields[RECIPE_FORM_TEMPLATE.aRecipeFormTemplateID]); }
		}

		/// <summary>
		/// Строковый. Имя шаблона. 
		/// </summary> 
		public StringField Name
		{
			get { return ((StringField)this.Fields[RECIPE_FORM_TEMPLATE.aName]); }
		}

		/// <summary>
		/// Строковый. Код заболевания по МКБ10. 
		/// </summary> 
		public StringField MKBCode
		{
			get { return ((StringField)this.Fields[RECIPE_FORM_TEMPLATE.aMKBCode]); }
		}

		/// <summary>
		/// Объект. Привязка пользователей. 
		///<para> Объект должен быть типа VCLib.USERS</para>
		/// </summary> 
		public USERS Users
		{
			// Casts the field's Value, so null stays null and a non-USERS object throws.
			get { return ((USERS)this.Fields[RECIPE_FORM_TEMPLATE.pUsers].Value); }
			set { this.Fields[RECIPE_FORM_TEMPLATE.pUsers].Value = value; }
		}

		/// <summary>
		/// Дочерняя коллекция. No description. 
		///<para> Дочерняя коллекция должны быть типа AKUZ.RECIPE_FORM_TEMPLATE_ELEMENTS</para>
		/// </summary> 
		public ChildList RecipeFormTemplateElementss
		{
			// Returns the ChildList field itself; elements are added or read through that list.
			get { return ((ChildList)this.Fields[RECIPE_FORM_TEMPLATE.cRecipeFormTemplateElementss]); }
		}

		#endregion Public properties
	
	    #region Steps

		/// <summary>
		/// Path lexems with the same names as the constants, for building Path expressions.
		/// </summary>
		public static readonly StepString siaRecipeFormTemplateID = new StepString("RecipeFormTemplateID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		public static readonly StepString sipUsers = new StepString("Users");
		public static readonly StepString sicRecipeFormTemplateElementss = new StepString("RecipeFormTemplateElementss");

		#endregion Steps

		#region Static methods

		/// <summary>
		/// Without an apartment the call goes to BaseObject.GetInstance, otherwise to
		/// apartment.GetInstance. isNew defaults to true.
		/// </summary>
		public static RECIPE_FORM_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    if (apartment == null)
		        return (RECIPE_FORM_TEMPLATE)BaseObject.GetInstance(RECIPE_FORM_TEMPLATE._Entity, isNew);
		    return (RECIPE_FORM_TEMPLATE)apartment.GetInstance(RECIPE_FORM_TEMPLATE._Entity, isNew);
            
		}

        /// <summary>
        /// Same two routes, but looks the template up by primary key.
        /// </summary>
        public static RECIPE_FORM_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
		    if (apartment == null)
		        return (RECIPE_FORM_TEMPLATE)BaseObject.GetInstance(RECIPE_FORM_TEMPLATE._Entity, primaryKey);
		    return (RECIPE_FORM_TEMPLATE)apartment.GetInstance(RECIPE_FORM_TEMPLATE._Entity, primaryKey);
		}
		#endregion Static methods
	
	} // RECIPE_FORM_TEMPLATE

	#endregion RECIPE_FORM_TEMPLATE
}
