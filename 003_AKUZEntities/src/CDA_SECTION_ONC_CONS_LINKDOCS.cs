/*
 * Defines a serializable data object for the entity named in _Entity, holding a Guid identifier
 * field, a CDA_ONC_CONS_PROTOCOL reference and a child list of detail records. Each property looks
 * up its field in the inherited Fields collection by a string constant, and the static StepString
 * values wrap those same names as path steps. GetInstance gets instances either from the inherited
 * static lookup or from a given Apartment. For a ValidationContext, the required-attribute paths
 * reach into the detail entity, and the child list is validated only when it holds at least one
 * item.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using EHR.Entities;
	using PriteTra.Common.Collections;

	#region CDA_SECTION_ONC_CONS_LINKDOCS

	[Serializable]
	public class CDA_SECTION_ONC_CONS_LINKDOCS : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The public constructor binds the object to the entity name in _Entity. The protected
		/// overloads pass a data name, a description with apartment and key, or serialized state
		/// straight to the base.
		/// </summary>
		public CDA_SECTION_ONC_CONS_LINKDOCS() : base( _Entity ) { }
		protected CDA_SECTION_ONC_CONS_LINKDOCS(string DataName) : base( DataName ) { }
		protected CDA_SECTION_ONC_CONS_LINKDOCS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		protected CDA_SECTION_ONC_CONS_LINKDOCS(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		#endregion Constructors
		
		#region Constants

		/// <summary>
		/// Each constant is the key under which the matching property finds its field, so it must
		/// equal a field name held by the base object or the lookup fails.
		/// </summary>
		public const string aCdaSectionOncConsLinkdocsID = "CdaSectionOncConsLinkdocsID";
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		public const string cCdaOncConsLinkdocsDetails = "CdaOncConsLinkdocsDetails";
		public const string ObjectDescription = "Связанные документы";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_LINKDOCS";

		#endregion Constants
		#region Methods

		/// <summary>
		/// These overrides create instances of this concrete type, so objects made through either
		/// hook can be cast back to this class.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_ONC_CONS_LINKDOCS(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{ 
			return new CDA_SECTION_ONC_CONS_LINKDOCS(this.DataName); 
		}

		#endregion Methods
		#region Type-safe access to base properties

		public GuidField CdaSectionOncConsLinkdocsID { get { return (GuidField)Fields[aCdaSectionOncConsLinkdocsID]; } }
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol { get { return (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value; } set { Fields[pCdaOncConsProtocol].Value = value; } }
		public ChildList CdaOncConsLinkdocsDetails { get { return (ChildList)Fields[cCdaOncConsLinkdocsDetails]; } }
		#endregion Type-safe access to base properties
		#region Static predefined steps

		public static readonly StepString siaCdaSectionOncConsLinkdocsID = new StepString(aCdaSectionOncConsLinkdocsID);
		public static readonly StepString sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);
		public static readonly StepString sicCdaOncConsLinkdocsDetails = new StepString(cCdaOncConsLinkdocsDetails);
		#endregion Static predefined steps

		#region GetInstance

		public static CDA_SECTION_ONC_CONS_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_LINKDOCS)GetInstance(_Entity,isNew);}
            return (CDA_SECTION_ONC_CONS_LINKDOCS)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_SECTION_ONC_CONS_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_LINKDOCS)GetInstance(_Entity, primaryKey);}
			return (CDA_SECTION_ONC_CONS_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion GetInstance
		#region ValidationContext

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes( context );
			if( context is PriteTra.ValidationContext )
			{
				// Nests the detail entity's own required attributes under the details step, so the
				// returned paths extend into every child record rather than stopping at the list.
				paths.GetCollection( sicCdaOncConsLinkdocsDetails ).Add( BaseObject.GetRequiredAttributes( CDA_ONC_CONS_LINKDOCS_DETAIL._Entity, context ) );
			}
			return paths;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate( PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection ValidationErrors = base.InternalValidate( context );
			// An empty detail list adds no child errors, and the result holds only what base
			// validation reported.
			if( this.CdaOncConsLinkdocsDetails.Count > 0 )
				Validate( context, sicCdaOncConsLinkdocsDetails, ValidationErrors );
			return ValidationErrors;
		}
		#endregion ValidationContext
	}
	#endregion CDA_SECTION_ONC_CONS_LINKDOCS
}
