/*
 * Defines a serializable data object for the entity named in _Entity that links one protocol to
 * four result sections: CDA_SECTION_ONC_CONS_RESCONS, RESINSTR, RESLAB and GISTRESULT. Each
 * property reads or writes the Value of a field found by its name constant, and the StepString
 * values wrap those names as paths. Instances come from GetInstance, through the inherited static
 * lookup or a supplied Apartment. For a ValidationContext, all four links are added as required
 * paths, and each linked object that is present is validated and its errors merged into this
 * object's result.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	#region CDA_SECTION_ONC_CONS_PROC

	[Serializable]
	public class CDA_SECTION_ONC_CONS_PROC : AKUZDataObject
	{
		#region Constructors

		public CDA_SECTION_ONC_CONS_PROC() : base( _Entity ) { }
		protected CDA_SECTION_ONC_CONS_PROC(string DataName) : base( DataName ) { }
		protected CDA_SECTION_ONC_CONS_PROC(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		protected CDA_SECTION_ONC_CONS_PROC(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		#endregion Constructors
		
		#region Constants

		/// <summary>
		/// The l-prefixed constants name the four linked result sections. Like the others, each
		/// must match a field name held by the base object.
		/// </summary>
		public const string aCdaSectionOncConsProcID = "CdaSectionOncConsProcID";
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		public const string lCdaSectionOncConsRescons = "CdaSectionOncConsRescons";
		public const string lCdaSectionOncConsResinstr = "CdaSectionOncConsResinstr";
		public const string lCdaSectionOncConsReslab = "CdaSectionOncConsReslab";
		public const string lCdaSectionOncConsGistresult = "CdaSectionOncConsGistresult";
		public const string ObjectDescription = "Исследования и процедуры";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_PROC";

		#endregion Constants
		#region Methods

		/// <summary>
		/// These overrides keep objects created through the base hooks of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_ONC_CONS_PROC(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{ 
			return new CDA_SECTION_ONC_CONS_PROC(this.DataName); 
		}

		#endregion Methods
		#region Type-safe access to base properties

		public GuidField CdaSectionOncConsProcID { get { return (GuidField)Fields[aCdaSectionOncConsProcID]; } }
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol { get { return (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value; } set { Fields[pCdaOncConsProtocol].Value = value; } }
		/// <summary>
		/// All four linked properties read the field's Value and cast it, so an unset link reads as
		/// null, which InternalValidate relies on to skip it.
		/// </summary>
		public CDA_SECTION_ONC_CONS_RESCONS CdaSectionOncConsRescons { get { return (CDA_SECTION_ONC_CONS_RESCONS)Fields[lCdaSectionOncConsRescons].Value; } set { Fields[lCdaSectionOncConsRescons].Value = value; } }
		public CDA_SECTION_ONC_CONS_RESINSTR CdaSectionOncConsResinstr { get { return (CDA_SECTION_ONC_CONS_RESINSTR)Fields[lCdaSectionOncConsResinstr].Value; } set { Fields[lCdaSectionOncConsResinstr].Value = value; } }
		public CDA_SECTION_ONC_CONS_RESLAB CdaSectionOncConsReslab { get { return (CDA_SECTION_ONC_CONS_RESLAB)Fields[lCdaSectionOncConsReslab].Value; } set { Fields[lCdaSectionOncConsReslab].Value = value; } }
		public CDA_SECTION_ONC_CONS_GISTRESULT CdaSectionOncConsGistresult { get { return (CDA_SECTION_ONC_CONS_GISTRESULT)Fields[lCdaSectionOncConsGistresult].Value; } set { Fields[lCdaSectionOncConsGistresult].Value = value; } }
		#endregion Type-safe access to base properties
		#region Static predefined steps

		public static readonly StepString siaCdaSectionOncConsProcID = new StepString(aCdaSectionOncConsProcID);
		public static readonly StepString sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);
		public static readonly StepString silCdaSectionOncConsRescons = new StepString(lCdaSectionOncConsRescons);
		public static readonly StepString silCdaSectionOncConsResinstr = new StepString(lCdaSectionOncConsResinstr);
		public static readonly StepString silCdaSectionOncConsReslab = new StepString(lCdaSectionOncConsReslab);
		public static readonly StepString silCdaSectionOncConsGistresult = new StepString(lCdaSectionOncConsGistresult);
		#endregion Static predefined steps

		#region GetInstance

		/// <summary>
		/// A null apartment falls back to the inherited static lookup by entity name. A bool
		/// argument picks this overload, while a key of any other type goes to the primary-key
		/// overload.
		/// </summary>
		public static CDA_SECTION_ONC_CONS_PROC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_PROC)GetInstance(_Entity,isNew);}
            return (CDA_SECTION_ONC_CONS_PROC)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_SECTION_ONC_CONS_PROC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_PROC)GetInstance(_Entity, primaryKey);}
			return (CDA_SECTION_ONC_CONS_PROC)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion GetInstance
		#region ValidationContext

		/// <summary>
		/// Only a ValidationContext adds the four link steps, as plain paths rather than nested
		/// collections, and any other context returns the base paths unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes( context );
			if( context is PriteTra.ValidationContext )
			{
				// The link steps are added one by one, so a new linked section needs its own line
				// here and its own null-checked block in InternalValidate.
				paths.Add( silCdaSectionOncConsRescons );
				paths.Add( silCdaSectionOncConsResinstr );
				paths.Add( silCdaSectionOncConsReslab );
				paths.Add( silCdaSectionOncConsGistresult );
			}
			return paths;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate( PriteTra.ValidationContext context)
		{
			// Base errors come first, and then each linked section's errors are joined in a fixed
			// order: Rescons, Resinstr, Reslab, Gistresult.
			PriteTra.Common.ValidateErrorsCollection ValidationErrors = base.InternalValidate( context );
			// A missing link is skipped rather than reported. For example, with only Reslab set,
			// the result holds the base errors plus those from Reslab.Validate.
			if( this.CdaSectionOncConsRescons != null )
			{
				ValidationErrors.Join( this.CdaSectionOncConsRescons.Validate( context ) );
			}
			if( this.CdaSectionOncConsResinstr != null )
			{
				ValidationErrors.Join( this.CdaSectionOncConsResinstr.Validate( context ) );
			}
			if( this.CdaSectionOncConsReslab != null )
			{
				ValidationErrors.Join( this.CdaSectionOncConsReslab.Validate( context ) );
			}
			if( this.CdaSectionOncConsGistresult != null )
			{
				ValidationErrors.Join( this.CdaSectionOncConsGistresult.Validate( context ) );
			}
			return ValidationErrors;
		}
		#endregion ValidationContext
	}
	#endregion CDA_SECTION_ONC_CONS_PROC
}
