/*
 * Defines SCHET_B_DIAG as a typed view over its inherited field collection: integer, date and bool
 * attributes, the DIAG_TIP choice with codes 1 and 2, and a parent reference to SCHET_ONK_SL. Each
 * property reads this.Fields by a name constant that the matching StepString repeats, and the
 * parent property gets and sets the referenced object through the field's Value. KernelGetObject
 * and GetInstance follow the same creation path as the other entities, through an Apartment when
 * given, BaseObject otherwise; there are no defaults or checks here.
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
	/// <summary>
	/// The protected SerializationInfo constructor passes stored state to the base during
	/// deserialization.
	/// </summary>
	[Serializable]
	public class SCHET_B_DIAG : AKUZDataObject
	{
		#region Attribute Constants
		public const string aSchetBDiagID = "SchetBDiagID";
		public const string aDIAG_CODE = "DIAG_CODE";
		public const string aDIAG_RSLT = "DIAG_RSLT";
		public const string aDIAG_DATE = "DIAG_DATE";
		public const string aREC_RSLT = "REC_RSLT";
		#endregion

		#region Choice Constants
		public const string chDIAG_TIP = "DIAG_TIP";
		#endregion

		#region Parent Constants
		public const string pSchetOnkSl = "SchetOnkSl";
		#endregion

		#region ObjectDescription variables
		public const string ObjectDescription = "Диагностический блок";
		public const string _Entity = "AKUZ.SCHET_B_DIAG";
		#endregion
		public SCHET_B_DIAG(): base( "AKUZ.SCHET_B_DIAG" ) {}
		protected SCHET_B_DIAG( string DataName ): base( DataName ) {}
		protected SCHET_B_DIAG( IObjectDescription od , Apartment apartment, object pkValue ): base( od, apartment, pkValue ) {}
		protected SCHET_B_DIAG( SerializationInfo info, StreamingContext context ): base( info, context ) {}
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new SCHET_B_DIAG( od, apartment, pkValue );
		}
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_B_DIAG( this.DataName );
		}
		#region Attributes
		public GuidField SchetBDiagID
		{
			get { return ( GuidField )this.Fields[ SCHET_B_DIAG.aSchetBDiagID ]; }
		}
		/// <summary>
		/// DIAG_CODE and DIAG_RSLT are IntFields, so their values are integers, not text codes.
		/// </summary>
		public IntField DIAG_CODE
		{
			get { return ( IntField )this.Fields[ SCHET_B_DIAG.aDIAG_CODE ]; }
		}
		public IntField DIAG_RSLT
		{
			get { return ( IntField )this.Fields[ SCHET_B_DIAG.aDIAG_RSLT ]; }
		}
		public DateTimeField DIAG_DATE
		{
			get { return ( DateTimeField )this.Fields[ SCHET_B_DIAG.aDIAG_DATE ]; }
		}
		public BoolField REC_RSLT
		{
			get { return ( BoolField )this.Fields[ SCHET_B_DIAG.aREC_RSLT ]; }
		}
		#endregion
		#region Choices
		public ChoiceField DIAG_TIP
		{
			get { return ( ChoiceField )this.Fields[ SCHET_B_DIAG.chDIAG_TIP ]; }
		}
		#endregion
		#region Parents
		/// <summary>
		/// The setter stores the SCHET_ONK_SL object in the field's Value; the getter casts it
		/// back.
		/// </summary>
		public SCHET_ONK_SL SchetOnkSl
		{
			get { return ( SCHET_ONK_SL )this.Fields[ SCHET_B_DIAG.pSchetOnkSl ].Value; }
			set { this.Fields[ SCHET_B_DIAG.pSchetOnkSl ].Value = value; }
		}
		#endregion
		#region Steps
		public static readonly StepString siaSchetBDiagID = new StepString("SchetBDiagID");
		public static readonly StepString siaDIAG_CODE = new StepString("DIAG_CODE");
		public static readonly StepString siaDIAG_RSLT = new StepString("DIAG_RSLT");
		public static readonly StepString siaDIAG_DATE = new StepString("DIAG_DATE");
		public static readonly StepString siaREC_RSLT = new StepString("REC_RSLT");
		public static readonly StepString sichDIAG_TIP = new StepString("DIAG_TIP");
		public static readonly StepString sipSchetOnkSl = new StepString("SchetOnkSl");
		#endregion

		/// <summary>
		/// Only codes 1 and 2 are listed for DIAG_TIP; nothing in this type sets a default or
		/// rejects other values.
		/// </summary>
		public static class _DIAG_TIP
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#region ClassMethods
		/// <summary>
		/// A bool argument binds to this overload rather than the primaryKey one; both overloads
		/// cast the result to SCHET_B_DIAG, so _Entity must name this type.
		/// </summary>
		public static SCHET_B_DIAG GetInstance ( bool isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SCHET_B_DIAG)BaseObject.GetInstance( _Entity, isNew );
			else return ( SCHET_B_DIAG )apartment.GetInstance( _Entity, isNew );
		}
		public static SCHET_B_DIAG GetInstance ( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SCHET_B_DIAG)BaseObject.GetInstance( _Entity, primaryKey );
			else return ( SCHET_B_DIAG )apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion
	}
}
