/*
 * Defines SCHET_B_PROT as a typed view over its inherited field collection, with an integer PROT,
 * a date D_PROT and a parent reference to SCHET_ONK_SL. Properties read this.Fields by name
 * constants that the StepStrings repeat, and the parent property gets and sets the referenced
 * object through the field's Value. Instances come from GetInstance through an Apartment when
 * given, BaseObject otherwise, with no defaults or validation here.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_B_PROT : AKUZDataObject
	{
		#region Attribute Constants
		public const string aSchetBProtID = "SchetBProtID";
		public const string aPROT = "PROT";
		public const string aD_PROT = "D_PROT";
		#endregion

		#region Parent Constants
		public const string pSchetOnkSl = "SchetOnkSl";
		#endregion

		#region ObjectDescription variables
		public const string ObjectDescription = "Сведения об имеющихся противопоказаниях и отказах";
		public const string _Entity = "AKUZ.SCHET_B_PROT";
		#endregion
		/// <summary>
		/// The DataName passed here equals _Entity, so renaming one needs the other.
		/// </summary>
		public SCHET_B_PROT(): base( "AKUZ.SCHET_B_PROT" ) {}
		protected SCHET_B_PROT( string DataName ): base( DataName ) {}
		protected SCHET_B_PROT( IObjectDescription od , Apartment apartment, object pkValue ): base( od, apartment, pkValue ) {}
		protected SCHET_B_PROT( SerializationInfo info, StreamingContext context ): base( info, context ) {}
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new SCHET_B_PROT( od, apartment, pkValue );
		}
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_B_PROT( this.DataName );
		}
		#region Attributes
		public GuidField SchetBProtID
		{
			get { return ( GuidField )this.Fields[ SCHET_B_PROT.aSchetBProtID ]; }
		}
		/// <summary>
		/// PROT is an IntField; this type places no range on its value.
		/// </summary>
		public IntField PROT
		{
			get { return ( IntField )this.Fields[ SCHET_B_PROT.aPROT ]; }
		}
		public DateTimeField D_PROT
		{
			get { return ( DateTimeField )this.Fields[ SCHET_B_PROT.aD_PROT ]; }
		}
		#endregion
		#region Parents
		/// <summary>
		/// Same parent pattern as SCHET_B_DIAG: the referenced SCHET_ONK_SL sits in the field's
		/// Value.
		/// </summary>
		public SCHET_ONK_SL SchetOnkSl
		{
			get { return ( SCHET_ONK_SL )this.Fields[ SCHET_B_PROT.pSchetOnkSl ].Value; }
			set { this.Fields[ SCHET_B_PROT.pSchetOnkSl ].Value = value; }
		}
		#endregion
		#region Steps
		public static readonly StepString siaSchetBProtID = new StepString("SchetBProtID");
		public static readonly StepString siaPROT = new StepString("PROT");
		public static readonly StepString siaD_PROT = new StepString("D_PROT");
		public static readonly StepString sipSchetOnkSl = new StepString("SchetOnkSl");
		#endregion

		#region ClassMethods
		/// <summary>
		/// With no apartment BaseObject builds the object, otherwise the apartment does; a bool
		/// argument binds here, not to the primaryKey overload.
		/// </summary>
		public static SCHET_B_PROT GetInstance ( bool isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SCHET_B_PROT)BaseObject.GetInstance( _Entity, isNew );
			else return ( SCHET_B_PROT )apartment.GetInstance( _Entity, isNew );
		}
		public static SCHET_B_PROT GetInstance ( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SCHET_B_PROT)BaseObject.GetInstance( _Entity, primaryKey );
			else return ( SCHET_B_PROT )apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion
	}
}
