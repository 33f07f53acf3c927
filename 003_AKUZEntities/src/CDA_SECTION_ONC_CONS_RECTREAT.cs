/*
 * Defines a serializable data object for the entity named in _Entity, holding a Guid identifier
 * field, a CDA_SECTION_ONC_CONS_REGIME reference and a child list of treatment detail records.
 * Each property looks up its field in the inherited Fields collection by a name constant, and the
 * StepString values wrap the same names as path steps. Instances come from GetInstance, through
 * the inherited static lookup or a supplied Apartment. For a ValidationContext, the required paths
 * reach into the detail entity, and the child list is validated only when it is not empty.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	#region CDA_SECTION_ONC_CONS_RECTREAT

	[Serializable]
	public class CDA_SECTION_ONC_CONS_RECTREAT : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The public constructor binds the object to the entity name in _Entity, and the protected
		/// overloads pass their arguments straight to the base.
		/// </summary>
		public CDA_SECTION_ONC_CONS_RECTREAT() : base( _Entity ) { }
		protected CDA_SECTION_ONC_CONS_RECTREAT(string DataName) : base( DataName ) { }
		protected CDA_SECTION_ONC_CONS_RECTREAT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		protected CDA_SECTION_ONC_CONS_RECTREAT(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		#endregion Constructors
		
		#region Constants

		public const string aCdaSectionOncConsRectreatID = "CdaSectionOncConsRectreatID";
		public const string pCdaSectionOncConsRegime = "CdaSectionOncConsRegime";
		/// <summary>
		/// The c prefix marks the child-list field, which the property returns as a ChildList
		/// object rather than through Value.
		/// </summary>
		public const string cCdaOncConsRectreatDetails = "CdaOncConsRectreatDetails";
		public const string ObjectDescription = "Рекомендованное лечение";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_RECTREAT";

		#endregion Constants
		#region Methods

		/// <summary>
		/// These overrides make instances created through either hook objects of this concrete
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_ONC_CONS_RECTREAT(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{ 
			return new CDA_SECTION_ONC_CONS_RECTREAT(this.DataName); 
		}

		#endregion Methods
		#region Type-safe access to base properties

		public GuidField CdaSectionOncConsRectreatID { get { return (GuidField)Fields[aCdaSectionOncConsRectreatID]; } }
		public CDA_SECTION_ONC_CONS_REGIME CdaSectionOncConsRegime { get { return (CDA_SECTION_ONC_CONS_REGIME)Fields[pCdaSectionOncConsRegime].Value; } set { Fields[pCdaSectionOncConsRegime].Value = value; } }
		public ChildList CdaOncConsRectreatDetails { get { return (ChildList)Fields[cCdaOncConsRectreatDetails]; } }
		#endregion Type-safe access to base properties
		#region Static predefined steps

		public static readonly StepString siaCdaSectionOncConsRectreatID = new StepString(aCdaSectionOncConsRectreatID);
		public static readonly StepString sipCdaSectionOncConsRegime = new StepString(pCdaSectionOncConsRegime);
		public static readonly StepString sicCdaOncConsRectreatDetails = new StepString(cCdaOncConsRectreatDetails);
		#endregion Static predefined steps

		#region GetInstance

		/// <summary>
		/// A null apartment uses the inherited static lookup by entity name. A bool argument picks
		/// this overload and any other key type the primary-key overload.
		/// </summary>
		public static CDA_SECTION_ONC_CONS_RECTREAT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_RECTREAT)GetInstance(_Entity,isNew);}
            return (CDA_SECTION_ONC_CONS_RECTREAT)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_SECTION_ONC_CONS_RECTREAT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_RECTREAT)GetInstance(_Entity, primaryKey);}
			return (CDA_SECTION_ONC_CONS_RECTREAT)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion GetInstance
		#region ValidationContext

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes( context );
			if( context is PriteTra.ValidationContext )
			{
				// Nests the required attributes of CDA_ONC_CONS_RECTREAT_DETAIL under the details
				// step, so the paths cover every child record. Any context other than
				// ValidationContext keeps the base paths.
				paths.GetCollection( sicCdaOncConsRectreatDetails ).Add( BaseObject.GetRequiredAttributes( CDA_ONC_CONS_RECTREAT_DETAIL._Entity, context ) );
			}
			return paths;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate( PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection ValidationErrors = base.InternalValidate( context );
			// Child validation runs only for a non-empty list and writes its errors into the same
			// collection as the base errors.
			if( this.CdaOncConsRectreatDetails.Count > 0 )
				Validate( context, sicCdaOncConsRectreatDetails, ValidationErrors );
			return ValidationErrors;
		}
		#endregion ValidationContext
	}
	#endregion CDA_SECTION_ONC_CONS_RECTREAT
}
