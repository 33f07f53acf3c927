/*
 * Extends CDA_LINKDOCS_SANATORY_CARD with one more reference entry, to a
 * CDA_SECTION_LINKDOCS_CHILD_SAN_CARD object, and gives the result its own entity name. All other
 * fields and all validation come from the parent, because this class overrides only the two
 * KernelGetObject factories. GetInstance looks objects up under this class's entity name, through
 * the base class or a given apartment.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения о документе
	/// </summary>
	[Serializable()]
	public class CDA_LINKDOCS_CHILD_SAN_CARD : CDA_LINKDOCS_SANATORY_CARD
	{
		#region Fields
		/// <summary>
		/// Key of the added section reference; lookups use this exact text.
		/// </summary>
		public const string pCdaSectionLinkdocsChildSanCard = "CdaSectionLinkdocsChildSanCard";
		
		public const string ObjectDescription = "Сведения о документе";
		
		public const string _Entity = "AKUZ.CDA_LINKDOCS_CHILD_SAN_CARD";
		#endregion
	
		#region Contructors
		/// <summary>
		/// Passes this class's _Entity up the chain, so a parameterless instance carries this
		/// class's entity name, not one from the parent.
		/// </summary>
		public CDA_LINKDOCS_CHILD_SAN_CARD() : base(_Entity) {}
	
		protected CDA_LINKDOCS_CHILD_SAN_CARD(string DataName) : base(DataName) {}
	
		protected CDA_LINKDOCS_CHILD_SAN_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		protected CDA_LINKDOCS_CHILD_SAN_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Returns a CDA_LINKDOCS_CHILD_SAN_CARD rather than the parent type, so objects built
		/// through this override expose the extra section property.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINKDOCS_CHILD_SAN_CARD(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject() {
			return new CDA_LINKDOCS_CHILD_SAN_CARD(this.DataName); 
		}
		#endregion
	
		#region Properties
		/// <summary>
		/// Reads the entry's Value and casts it; an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public CDA_SECTION_LINKDOCS_CHILD_SAN_CARD CdaSectionLinkdocsChildSanCard
		{
			get { return (CDA_SECTION_LINKDOCS_CHILD_SAN_CARD)this.Fields[CDA_LINKDOCS_CHILD_SAN_CARD.pCdaSectionLinkdocsChildSanCard].Value; }
			set { this.Fields[CDA_LINKDOCS_CHILD_SAN_CARD.pCdaSectionLinkdocsChildSanCard].Value = value; }
		}
		#endregion
	
		#region GetInstance
		/// <summary>
		/// Same routing as the other entity classes: the inherited static lookup when apartment is
		/// null, otherwise the apartment, then a cast to this class.
		/// </summary>
		public static CDA_LINKDOCS_CHILD_SAN_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LINKDOCS_CHILD_SAN_CARD)GetInstance(CDA_LINKDOCS_CHILD_SAN_CARD._Entity, isNew);
			return (CDA_LINKDOCS_CHILD_SAN_CARD)apartment.GetInstance(CDA_LINKDOCS_CHILD_SAN_CARD._Entity, isNew);
		}
	
		/// <summary>
		/// Fetches an existing object by primary key under this class's entity name.
		/// </summary>
		public static CDA_LINKDOCS_CHILD_SAN_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_LINKDOCS_CHILD_SAN_CARD)GetInstance(CDA_LINKDOCS_CHILD_SAN_CARD._Entity, primaryKey);
			return (CDA_LINKDOCS_CHILD_SAN_CARD)apartment.GetInstance(CDA_LINKDOCS_CHILD_SAN_CARD._Entity, primaryKey);
		}
		#endregion
		#region PropertySteps
		/// <summary>
		/// Path step for the added reference, with the same text as its key constant.
		/// </summary>
		public static readonly StepString sipCdaSectionLinkdocsChildSanCard = new StepString("CdaSectionLinkdocsChildSanCard");
		#endregion
	
	}
}
