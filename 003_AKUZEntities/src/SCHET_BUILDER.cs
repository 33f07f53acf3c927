/*
 * Defines SCHET_BUILDER as a typed view over its inherited field collection, with string and Guid
 * attributes and two parent references, Schet and Entities, whose properties get and set the
 * referenced object through the field's Value. As in SCHET, each name constant, property and
 * StepString must spell the same field name, the KernelGetObject overrides hand SCHET_BUILDER
 * instances to the base machinery, and GetInstance creates or loads an object through an Apartment
 * when given, BaseObject otherwise. The type adds no defaults and no validation of its own.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_BUILDER : AKUZDataObject
	{
		#region Attribute Constants
		public const string aSchetBuilderID = "SchetBuilderID";
		public const string aCondition = "Condition";
		public const string aWarrantyProgramGroupId = "WarrantyProgramGroupId";
        public const string aHiddenFilter = "HiddenFilter";
		#endregion

		#region Parent Constants
		/// <summary>
		/// Schet holds a SCHET reference; SCHET in turn exposes a child list named SchetBuilders.
		/// </summary>
		public const string pSchet = "Schet";
		public const string pEntities = "Entities";
		#endregion

		#region ObjectDescription variables
		public const string ObjectDescription = "Составитель счет-реестра";
		public const string _Entity = "AKUZ.SCHET_BUILDER";
		#endregion
		/// <summary>
		/// The DataName passed here equals _Entity, which GetInstance uses, so the two must change
		/// together.
		/// </summary>
		public SCHET_BUILDER(): base( "AKUZ.SCHET_BUILDER" ) {}
		protected SCHET_BUILDER( string DataName ): base( DataName ) {}
		protected SCHET_BUILDER( IObjectDescription od , Apartment apartment, object pkValue ): base( od, apartment, pkValue ) {}
		protected SCHET_BUILDER( SerializationInfo info, StreamingContext context ): base( info, context ) {}
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new SCHET_BUILDER( od, apartment, pkValue );
		}
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_BUILDER( this.DataName );
		}
		#region Attributes
		public GuidField SchetBuilderID
		{
			get { return ( GuidField )this.Fields[ SCHET_BUILDER.aSchetBuilderID ]; }
		}
		/// <summary>
		/// Condition and HiddenFilter are plain string fields; nothing in this type parses or
		/// checks their text.
		/// </summary>
		public StringField Condition
		{
			get { return ( StringField )this.Fields[ SCHET_BUILDER.aCondition ]; }
		}
		/// <summary>
		/// WarrantyProgramGroupId is kept as a Guid value, not as a parent reference, so no typed
		/// getter or sip step leads from it to a related object.
		/// </summary>
		public GuidField WarrantyProgramGroupId
		{
			get { return ( GuidField )this.Fields[ SCHET_BUILDER.aWarrantyProgramGroupId ]; }
		}
		public StringField HiddenFilter
		{
			get { return ( StringField )this.Fields[ SCHET_BUILDER.aHiddenFilter ]; }
		}
		#endregion
		#region Parents
		public SCHET Schet
		{
			get { return ( SCHET )this.Fields[ SCHET_BUILDER.pSchet ].Value; }
			set { this.Fields[ SCHET_BUILDER.pSchet ].Value = value; }
		}
		public ENTITIES Entities
		{
			get { return ( ENTITIES )this.Fields[ SCHET_BUILDER.pEntities ].Value; }
			set { this.Fields[ SCHET_BUILDER.pEntities ].Value = value; }
		}
		#endregion
		#region Steps
		public static readonly StepString siaSchetBuilderID = new StepString("SchetBuilderID");
		public static readonly StepString siaCondition = new StepString("Condition");
		public static readonly StepString siaWarrantyProgramGroupId = new StepString("WarrantyProgramGroupId");
        public static readonly StepString siaHiddenFilter = new StepString("HiddenFilter");
		public static readonly StepString sipSchet = new StepString("Schet");
		public static readonly StepString sipEntities = new StepString("Entities");
		#endregion

		#region ClassMethods
		/// <summary>
		/// With no apartment BaseObject builds the object, otherwise the apartment does; a bool
		/// argument binds here, not to the primaryKey overload.
		/// </summary>
		public static SCHET_BUILDER GetInstance ( bool isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SCHET_BUILDER)BaseObject.GetInstance( _Entity, isNew );
			else return ( SCHET_BUILDER )apartment.GetInstance( _Entity, isNew );
		}
		public static SCHET_BUILDER GetInstance ( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SCHET_BUILDER)BaseObject.GetInstance( _Entity, primaryKey );
			else return ( SCHET_BUILDER )apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion
	}
}
