/*
 * Declares the concomitant retro-diagnosis entity. It subclasses CDA_PLANSUR_DGN_CONCOM and adds
 * one navigable link to its diagnosis-records section. Values are kept in the inherited Fields
 * collection, keyed by attribute name. Instances come from the static GetInstance overloads, which
 * use an apartment when one is given and otherwise the inherited lookup keyed by _Entity.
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
	/// <summary>
	/// MapTo, the parameterless constructor and both GetInstance overloads all use _Entity, so
	/// renaming that constant moves all of them to another entity name.
	/// </summary>
	[Serializable]
	[DefineObjectDescription( "Диагноз сопутствующий" )]
	[MapTo( _Entity )]
	public class CDA_CONCOM_DNG_RETRO_DATA : CDA_PLANSUR_DGN_CONCOM
	{
		/// <summary>
		/// The StepString is built from a const declared below it. This works because consts are
		/// compile-time values, unlike static readonly fields, whose initializers run in textual
		/// order.
		/// </summary>
		public static readonly StepString sipCdaSectionDgnRetroData = new StepString( pCdaSectionDgnRetroData );
		public const string pCdaSectionDgnRetroData = "CdaSectionDgnRetroData"; // CDA_SECTION_DGN_RETRO_DATA
		
		/// <summary>
		/// Секция "Записи о диагнозе"
		/// </summary>
		[Property]
		[NotNull]
		[Navigator("AKUZ.CDA_CONCOM_DNG_RETRO_DATA", "CdaSectionDgnRetroData", "AKUZ.CDA_SECTION_DGN_RETRO_DATA" )]
		public CDA_SECTION_DGN_RETRO_DATA CdaSectionDgnRetroData
		{
			// The getter casts the field's stored value. A null value stays null, and a value of
			// another type throws InvalidCastException.
			get { return (CDA_SECTION_DGN_RETRO_DATA) Fields[pCdaSectionDgnRetroData].Value; }
			set { Fields[pCdaSectionDgnRetroData].Value = value; }
		}
		
		public const string ObjectDescription = "Диагноз сопутствующий";
		public const string _Entity = "AKUZ.CDA_CONCOM_DNG_RETRO_DATA";
		protected CDA_CONCOM_DNG_RETRO_DATA( string DataName ) : base( DataName ) {}
		
		public CDA_CONCOM_DNG_RETRO_DATA() : base( _Entity ) {}
		
		protected CDA_CONCOM_DNG_RETRO_DATA( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
		/// <summary>
		/// Base factory hook that returns this concrete type, passing the description, apartment
		/// and key straight through.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
		{
			return new CDA_CONCOM_DNG_RETRO_DATA( od, apartment, pkValue );
		}
		
		/// <summary>
		/// A call with no arguments lands here with isNew true. A plain bool argument also binds
		/// here rather than to the primary-key overload.
		/// </summary>
		public static CDA_CONCOM_DNG_RETRO_DATA GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCOM_DNG_RETRO_DATA) GetInstance( _Entity, isNew );
			else
				return (CDA_CONCOM_DNG_RETRO_DATA) apartment.GetInstance( _Entity, isNew );
		}
		public static CDA_CONCOM_DNG_RETRO_DATA GetInstance( object primaryKey, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCOM_DNG_RETRO_DATA) GetInstance( _Entity, primaryKey );
			else
				return (CDA_CONCOM_DNG_RETRO_DATA) apartment.GetInstance( _Entity, primaryKey );
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONCOM_DNG_RETRO_DATA( DataName );
		}
		/// <summary>
		/// Deserialization constructor; it forwards info and context unchanged to the base.
		/// </summary>
		protected CDA_CONCOM_DNG_RETRO_DATA( SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}

	}
}
