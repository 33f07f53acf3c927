/*
 * Defines the child form of the sanatory-card diagnosis section by extending
 * CDA_SECTION_DGN_SANATORY_CARD. It adds a link to CDA_DOC_CHILD_SANATORY_CARD and a ChildList of
 * CDA_DGN_CHILD_SAN_CARD entries. GetRequiredAttributes and InternalValidate call the base
 * versions first and then add rules for that collection only, so the parent's rules apply as well.
 * Unlike the plain child section, this collection may be empty.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	
	/// <summary>
	/// Inherits the fields and rules of CDA_SECTION_DGN_SANATORY_CARD; passing this class's own
	/// _Entity to the base constructor gives instances the child card's entity name.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_CHILD_SAN_CARD : CDA_SECTION_DGN_SANATORY_CARD
	{
		#region Nested Fields Names
		#region Attributes
		#endregion
		#region Associations
		
		public const string pCdaDocChildSanatoryCard = "CdaDocChildSanatoryCard";
		public static readonly StepString sipCdaDocChildSanatoryCard = new StepString("CdaDocChildSanatoryCard");
		
		#endregion
		#region Collections
		
		public const string cCdaDgnChildSanCards = "CdaDgnChildSanCards";
		public static readonly StepString sicCdaDgnChildSanCards = new StepString("CdaDgnChildSanCards");
		
		#endregion
		
		#endregion
		
		#region Model
		
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_CHILD_SAN_CARD";
			
		public CDA_SECTION_DGN_CHILD_SAN_CARD() : base(_Entity)
		{

		}
		
		protected CDA_SECTION_DGN_CHILD_SAN_CARD(string DataName) : base(DataName)
		{

		}
		
		protected CDA_SECTION_DGN_CHILD_SAN_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		
		}

		protected CDA_SECTION_DGN_CHILD_SAN_CARD(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_CHILD_SAN_CARD(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_CHILD_SAN_CARD(DataName);
		}
		#region Attributes
		#endregion
		#region Associations
		
		public CDA_DOC_CHILD_SANATORY_CARD CdaDocChildSanatoryCard
		{
			get { return (CDA_DOC_CHILD_SANATORY_CARD)Fields[pCdaDocChildSanatoryCard].Value; }
			set { Fields[pCdaDocChildSanatoryCard].Value = value; }
		}
		
		#endregion
		#region Collections
		
		/// <summary>
		/// Read-only accessor; entries are changed through the returned ChildList.
		/// </summary>
		public ChildList CdaDgnChildSanCards{ get { return (ChildList)Fields[cCdaDgnChildSanCards]; } }
		
		#endregion
		
		#region Static methods
		
		public static CDA_SECTION_DGN_CHILD_SAN_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_CHILD_SAN_CARD)GetInstance(_Entity, isNew); 
			}
			else
			{
				return (CDA_SECTION_DGN_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public static CDA_SECTION_DGN_CHILD_SAN_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_CHILD_SAN_CARD)GetInstance(_Entity, primaryKey); 
			}
			else
			{
				return (CDA_SECTION_DGN_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		/// <summary>
		/// Under a ValidationContext, the paths required by CDA_DGN_CHILD_SAN_CARD are nested under
		/// the collection path returned by GetCollection, on top of whatever the sanatory-card base
		/// already requires.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				result.GetCollection(sicCdaDgnChildSanCards).Add(GetRequiredAttributes(CDA_DGN_CHILD_SAN_CARD._Entity, context));
			}
			return result;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection e = base.InternalValidate(context);
			// An empty collection raises no error, and entries are checked only when present. A
			// card with zero entries passes this step, while one with two entries has both passed
			// to Validate with the shared e.
			if(this.CdaDgnChildSanCards.Count > 0)				
				Validate(context, sicCdaDgnChildSanCards, e);
			return e;
		}
		
		#endregion
		
		#endregion
	}
}
