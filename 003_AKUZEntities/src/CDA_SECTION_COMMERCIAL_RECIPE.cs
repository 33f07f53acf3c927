/*
 * Models a recipe section that links to one CDA_RECIPE and owns a child list of commercial recipe
 * entries. As in the other entities, string constants key the inherited Fields store and typed
 * properties cast its entries. The distinctive part is validation. When the context is a
 * ValidationContext, GetRequiredAttributes adds the required attributes of
 * AKUZ.CDA_COMMERCIAL_RECIPE under the collection path. InternalValidate then checks that the list
 * holds between one and three entries, and only in that case validates each entry.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using EHR.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_COMMERCIAL_RECIPE : AKUZDataObject
	{
		public CDA_SECTION_COMMERCIAL_RECIPE() 
            : base("AKUZ.CDA_SECTION_COMMERCIAL_RECIPE")
		{
		}


		protected CDA_SECTION_COMMERCIAL_RECIPE( string DataName )
			: base( DataName )
		{}

		protected CDA_SECTION_COMMERCIAL_RECIPE( IObjectDescription od, Apartment apartment, object pkValue ) 
            : base( od, apartment, pkValue )
		{}

		protected CDA_SECTION_COMMERCIAL_RECIPE( SerializationInfo info, StreamingContext context ) 
            : base( info, context )
		{}

		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new CDA_SECTION_COMMERCIAL_RECIPE( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_COMMERCIAL_RECIPE( DataName );
		}

		#region Fields
		public const string aCdaSectionCommercialRecipeID = "CdaSectionCommercialRecipeID";
			
		#endregion // Fields


		#region Associations
		public const string pCdaRecipe = "CdaRecipe";

		#endregion // Associations

		#region Collections
		public const string cCdaCommercialRecipes = "CdaCommercialRecipes";


		#endregion Collections
		
		#region Attributes
		public GuidField CdaSectionCommercialRecipeID 
		{ 
			get { return (GuidField)Fields[ aCdaSectionCommercialRecipeID]; } 
		}
		
		#endregion // Attributes		

		#region ObjectFields
		
		public CDA_RECIPE CdaRecipe 
		{
			get { return (CDA_RECIPE)Fields[pCdaRecipe ].Value; } 
			set { Fields[pCdaRecipe ].Value = value; } 
		}
		#endregion // ObjectFields


		/// <summary>
		/// Read-only property. The list object comes from Fields and is never replaced in this
		/// class.
		/// </summary>
		public ChildList CdaCommercialRecipes
		{
			get { return (ChildList)Fields[cCdaCommercialRecipes]; }
		}

		


		#region Object Info
		public const string ObjectDescription = "Секция рецепта для коммерческого рецепта";
		public const string _Entity = "AKUZ.CDA_SECTION_COMMERCIAL_RECIPE";

		public static CDA_SECTION_COMMERCIAL_RECIPE GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_COMMERCIAL_RECIPE)BaseObject.GetInstance(_Entity, isNew );

			return (CDA_SECTION_COMMERCIAL_RECIPE)apartment.GetInstance(_Entity, isNew );
		}

		public static CDA_SECTION_COMMERCIAL_RECIPE GetInstance( object primaryKey, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_COMMERCIAL_RECIPE)BaseObject.GetInstance(_Entity, primaryKey );

			return (CDA_SECTION_COMMERCIAL_RECIPE)apartment.GetInstance(_Entity, primaryKey );
		}


		public static readonly StepString
			siaCdaSectionCommercialRecipeID = new StepString( aCdaSectionCommercialRecipeID ),
			sipCdaRecipe = new StepString( pCdaRecipe ) ,
			sicCdaCommercialRecipes = new StepString( cCdaCommercialRecipes );

		#endregion

		/// <summary>
		/// Only a ValidationContext gets the extra nested paths, so any other context sees just the
		/// base requirements.
		/// </summary>
		public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
		{
			PathsCollection result = base.GetRequiredAttributes( context );

			if (context is ValidationContext)
			{
				result.GetCollection(sicCdaCommercialRecipes).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_COMMERCIAL_RECIPE", context));
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
		{
			// Base errors are collected first, and the count checks add at most one error for the
			// collection. Example: 0 entries gives the required-field message. 4 entries gives the
			// limit message and skips per-entry validation. 2 entries pass both checks, and each
			// entry is validated through Validate.
			ValidateErrorsCollection ve = base.InternalValidate( context );
		    if (CdaCommercialRecipes.Count == 0)
		    {
		        ve[this, sicCdaCommercialRecipes] = "Обязательное поле";
		    }
            else if (CdaCommercialRecipes.Count > 3)
		    {
		        ve[this, sicCdaCommercialRecipes] = "Количество назначенных препаратов не может больше 3";
		    }
		    else
		    {
                Validate(context, sicCdaCommercialRecipes, ve);
		    }

		    return ve;
		}
	}
}
