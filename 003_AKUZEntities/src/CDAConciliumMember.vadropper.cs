/*
 * Describes a member of a medical commission or consilium as an entity with a Guid identifier and
 * three navigable links: its consilium-members section, an EHR document reference and a post. Each
 * attribute pairs a name constant with a StepString path and a property over the matching entry of
 * the inherited Fields collection. Instances are obtained through the static GetInstance
 * overloads, either from a given apartment or from the inherited lookup keyed by _Entity.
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
	[DefineObjectDescription( "Данные о члене врачебной комиссии (консилиума врачей)" )]
	[MapTo( _Entity )]
	public class CDA_CONCILIUM_MEMBER : AKUZDataObject
	{
		/// <summary>
		/// Names follow a prefix pattern: a for plain attributes, p for navigable properties, and
		/// si plus that prefix for the StepString form of the same name.
		/// </summary>
		public static readonly StepString siaCdaConciliumMemberID = new StepString( aCdaConciliumMemberID );
		public const string aCdaConciliumMemberID = "CdaConciliumMemberID"; // CdaConciliumMemberID     
		[Attribute]
		[NotNull]
		public GuidField CdaConciliumMemberID
		{
			// The getter returns the field object itself rather than its value, which is why this
			// property has no setter.
			get { return (GuidField) Fields[aCdaConciliumMemberID]; }
		}
		
		
		public static readonly StepString sipCdaSectionConciliumMembers = new StepString( pCdaSectionConciliumMembers );
		public const string pCdaSectionConciliumMembers = "CdaSectionConciliumMembers"; // CDA_SECTION_CONCILIUM_MEMBERS
		
		/// <summary>
		/// Секция "Информация о врачах-специалистах (консилиуме)"
		/// </summary>
		[Property]
		[AttrRequired]
		[NotNull]
		[Navigator("AKUZ.CDA_CONCILIUM_MEMBER", "CdaSectionConciliumMembers", "AKUZ.CDA_SECTION_CONCILIUM_MEMBERS" )]
		public CDA_SECTION_CONCILIUM_MEMBERS CdaSectionConciliumMembers
		{
			// The setter writes the field's Value directly. The getter casts it back, so a null
			// value reads as null.
			get { return (CDA_SECTION_CONCILIUM_MEMBERS) Fields[pCdaSectionConciliumMembers].Value; }
			set { Fields[pCdaSectionConciliumMembers].Value = value; }
		}
		
		public static readonly StepString sipEhrRusRl682 = new StepString( pEhrRusRl682 );
		public const string pEhrRusRl682 = "EhrRusRl682"; // EHR_RUS_RL682
		
		/// <summary>
		/// Ссылка документа в ЭМК
		/// </summary>
		[Property]
		[NotNull]
		[Navigator("AKUZ.CDA_CONCILIUM_MEMBER", "EhrRusRl682", "EHR.EHR_RUS_RL682" )]
		public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
		{
			// Unlike the section and post links, this reference targets an entity outside AKUZ, so
			// its Navigator names EHR.EHR_RUS_RL682 as the target.
			get { return (EHR.Entities.EHR_RUS_RL682) Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}
		
		public static readonly StepString sipPost = new StepString( pPost );
		public const string pPost = "Post"; // POST
		
		/// <summary>
		/// Профиль лечащего врача
		/// </summary>
		[Property]
		[AttrRequired]
		[Navigator("AKUZ.CDA_CONCILIUM_MEMBER", "Post", "AKUZ.POST" )]
		public POST Post
		{
			// Post carries AttrRequired but not NotNull, the reverse of the EHR reference above.
			// The section link carries both.
			get { return (POST) Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		
		public const string ObjectDescription = "Данные о члене врачебной комиссии (консилиума врачей)";
		public const string _Entity = "AKUZ.CDA_CONCILIUM_MEMBER";
		protected CDA_CONCILIUM_MEMBER( string DataName ) : base( DataName ) {}
		
		public CDA_CONCILIUM_MEMBER() : base( _Entity ) {}
		
		protected CDA_CONCILIUM_MEMBER( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
		protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
		{
			return new CDA_CONCILIUM_MEMBER( od, apartment, pkValue );
		}
		
		/// <summary>
		/// Without an apartment the inherited static lookup is used; with one, the apartment
		/// resolves the entity name. Either result is cast back to this class.
		/// </summary>
		public static CDA_CONCILIUM_MEMBER GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCILIUM_MEMBER) GetInstance( _Entity, isNew );
			else
				return (CDA_CONCILIUM_MEMBER) apartment.GetInstance( _Entity, isNew );
		}
		/// <summary>
		/// Passing a boxed bool as object reaches this overload, while an unboxed bool binds to the
		/// isNew overload above.
		/// </summary>
		public static CDA_CONCILIUM_MEMBER GetInstance( object primaryKey, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCILIUM_MEMBER) GetInstance( _Entity, primaryKey );
			else
				return (CDA_CONCILIUM_MEMBER) apartment.GetInstance( _Entity, primaryKey );
		}
		/// <summary>
		/// Factory hook that keeps the current DataName. The protected string constructor lets a
		/// subclass pass a name other than _Entity, and this hook preserves it.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONCILIUM_MEMBER( DataName );
		}
		protected CDA_CONCILIUM_MEMBER( SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}

	}
}
