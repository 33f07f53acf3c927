/*
 * Defines a concomitant-disease entry: a Guid identifier, a diagnosis code with two optional
 * descriptions, and a link to a CdaSectionDgnSanatorium section. Plain attributes return their
 * field objects from the inherited Fields collection. The section link reads and writes the
 * field's value. Instances come from the GetInstance overloads, through a given apartment or
 * through the inherited lookup keyed by _Entity.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	[DefineObjectDescription( "Сопутствующее заболевание" )]
	[MapTo( _Entity )]
	public class CDA_CONCOMITANT_DISEASES : AKUZDataObject
	{
		public static readonly StepString siaCdaConcomitantDiseasesID = new StepString( aCdaConcomitantDiseasesID );
		public const string aCdaConcomitantDiseasesID = "CdaConcomitantDiseasesID"; // CdaConcomitantDiseasesID     
		[Attribute]
		[NotNull]
		public GuidField CdaConcomitantDiseasesID
		{
			// The getter returns the GuidField object, not its Guid, so the property has no
			// setter.
			get { return (GuidField) Fields[aCdaConcomitantDiseasesID]; }
		}
		
		public static readonly StepString siaDgnDesc = new StepString( aDgnDesc );
		public const string aDgnDesc = "DgnDesc"; // DgnDesc     
		/// <summary>
		/// Описание диагноза (если код не найден)
		/// </summary>
		[Attribute]
		public StringField DgnDesc
		{
			// Carries neither NotNull nor AttrRequired, unlike MKBCode below.
			get { return (StringField) Fields[aDgnDesc]; }
		}
		
		public static readonly StepString siaMKBCode = new StepString( aMKBCode );
		public const string aMKBCode = "MKBCode"; // MKBCode     
		/// <summary>
		/// MKBCode is the only attribute here marked AttrRequired. MKBDesc beside it carries no
		/// constraint.
		/// </summary>
		[Attribute]
		[AttrRequired]
		public StringField MKBCode
		{
			// The getter returns the StringField object, not its string, which is why the property
			// has no setter.
			get { return (StringField) Fields[aMKBCode]; }
		}
		
		public static readonly StepString siaMKBDesc = new StepString( aMKBDesc );
		public const string aMKBDesc = "MKBDesc"; // MKBDesc     
		[Attribute]
		public StringField MKBDesc
		{
			get { return (StringField) Fields[aMKBDesc]; }
		}
		
		public static readonly StepString sipCdaSectionDgnSanatorium = new StepString( pCdaSectionDgnSanatorium );
		public const string pCdaSectionDgnSanatorium = "CdaSectionDgnSanatorium"; // CDA_SECTION_DGN_SANATORIUM
		
		/// <summary>
		/// Секция "Направительный диагноз"
		/// </summary>
		[Property]
		[NotNull]
		[Navigator("AKUZ.CDA_CONCOMITANT_DISEASES", "CdaSectionDgnSanatorium", "AKUZ.CDA_SECTION_DGN_SANATORIUM" )]
		public CDA_SECTION_DGN_SANATORIUM CdaSectionDgnSanatorium
		{
			// The getter casts the stored value. A null value stays null, and a value of another
			// type throws InvalidCastException.
			get { return (CDA_SECTION_DGN_SANATORIUM) Fields[pCdaSectionDgnSanatorium].Value; }
			set { Fields[pCdaSectionDgnSanatorium].Value = value; }
		}
		
		public const string ObjectDescription = "Сопутствующее заболевание";
		public const string _Entity = "AKUZ.CDA_CONCOMITANT_DISEASES";
		protected CDA_CONCOMITANT_DISEASES( string DataName ) : base( DataName ) {}
		
		public CDA_CONCOMITANT_DISEASES() : base( _Entity ) {}
		
		protected CDA_CONCOMITANT_DISEASES( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
		protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
		{
			return new CDA_CONCOMITANT_DISEASES( od, apartment, pkValue );
		}
		
		/// <summary>
		/// With apartment null, the inherited static lookup is used; otherwise the apartment
		/// resolves _Entity. The result is cast to this class.
		/// </summary>
		public static CDA_CONCOMITANT_DISEASES GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCOMITANT_DISEASES) GetInstance( _Entity, isNew );
			else
				return (CDA_CONCOMITANT_DISEASES) apartment.GetInstance( _Entity, isNew );
		}
		/// <summary>
		/// A plain bool argument binds to the overload above, so a bool key must be passed boxed as
		/// object to reach this one.
		/// </summary>
		public static CDA_CONCOMITANT_DISEASES GetInstance( object primaryKey, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCOMITANT_DISEASES) GetInstance( _Entity, primaryKey );
			else
				return (CDA_CONCOMITANT_DISEASES) apartment.GetInstance( _Entity, primaryKey );
		}
		/// <summary>
		/// Factory hook returning this concrete type under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONCOMITANT_DISEASES( DataName );
		}
		/// <summary>
		/// Deserialization constructor; it only forwards to the base.
		/// </summary>
		protected CDA_CONCOMITANT_DISEASES( SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}

	}
}
