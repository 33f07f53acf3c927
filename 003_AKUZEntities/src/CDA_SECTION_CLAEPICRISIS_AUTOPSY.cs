/*
 * Describes one persisted entity of the AKUZ data model with a GUID key, a text field named
 * KlinikEpikr and a link to a CDA_AUTOPSY object. All values live in the inherited Fields store,
 * looked up by the string constants below, and the typed properties only cast those entries.
 * Instances come from the static GetInstance helpers, which use either the global BaseObject
 * registry or a given Apartment, or from the base class calling the KernelGetObject overrides.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using EHR.Entities;






namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_CLAEPICRISIS_AUTOPSY : AKUZDataObject
	{
		public CDA_SECTION_CLAEPICRISIS_AUTOPSY() 
            : base("AKUZ.CDA_SECTION_CLAEPICRISIS_AUTOPSY")
		{
		}


		protected CDA_SECTION_CLAEPICRISIS_AUTOPSY( string DataName )
			: base( DataName )
		{}

		protected CDA_SECTION_CLAEPICRISIS_AUTOPSY( IObjectDescription od, Apartment apartment, object pkValue ) 
            : base( od, apartment, pkValue )
		{}

		protected CDA_SECTION_CLAEPICRISIS_AUTOPSY( SerializationInfo info, StreamingContext context ) 
            : base( info, context )
		{}

		/// <summary>
		/// Factory override that lets the base class build an object of this concrete type, bound
		/// to a description, apartment and key, instead of a plain AKUZDataObject.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new CDA_SECTION_CLAEPICRISIS_AUTOPSY( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_CLAEPICRISIS_AUTOPSY( DataName );
		}

		#region Fields
		/// <summary>
		/// The 'a' constants key scalar Fields entries. The 'p' constant keys an association whose
		/// Value is another entity.
		/// </summary>
		public const string aCdaSectionClaepicrisisAutopsyID = "CdaSectionClaepicrisisAutopsyID";
		public const string aKlinikEpikr = "KlinikEpikr";
			
		#endregion // Fields


		#region Associations
		public const string pCdaAutopsy = "CdaAutopsy";

		#endregion // Associations

		#region Attributes
		public GuidField CdaSectionClaepicrisisAutopsyID 
		{ 
			get { return (GuidField)Fields[ aCdaSectionClaepicrisisAutopsyID]; } 
		}
		
		public StringField KlinikEpikr 
		{ 
			get { return (StringField)Fields[ aKlinikEpikr]; } 
		}
		
		#endregion // Attributes		

		#region ObjectFields
		
		public CDA_AUTOPSY CdaAutopsy 
		{
			get { return (CDA_AUTOPSY)Fields[pCdaAutopsy ].Value; } 
			set { Fields[pCdaAutopsy ].Value = value; } 
		}
		
		#endregion // ObjectFields



		

		#region Object Info
		public const string ObjectDescription = "Клинико-патолого-анатомический эпикриз";
		public const string _Entity = "AKUZ.CDA_SECTION_CLAEPICRISIS_AUTOPSY";

		/// <summary>
		/// With no apartment, the object comes from the global BaseObject registry; otherwise the
		/// given apartment supplies it. The cast throws InvalidCastException if the returned object
		/// for _Entity is of another type.
		/// </summary>
		public static CDA_SECTION_CLAEPICRISIS_AUTOPSY GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_CLAEPICRISIS_AUTOPSY)BaseObject.GetInstance(_Entity, isNew );

			return (CDA_SECTION_CLAEPICRISIS_AUTOPSY)apartment.GetInstance(_Entity, isNew );
		}

		public static CDA_SECTION_CLAEPICRISIS_AUTOPSY GetInstance( object primaryKey, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_CLAEPICRISIS_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey );

			return (CDA_SECTION_CLAEPICRISIS_AUTOPSY)apartment.GetInstance(_Entity, primaryKey );
		}


		/// <summary>
		/// Path steps wrapping each name constant, for framework calls that take a StepString
		/// rather than a raw name.
		/// </summary>
		public static readonly StepString
			siaCdaSectionClaepicrisisAutopsyID = new StepString( aCdaSectionClaepicrisisAutopsyID ),
			siaKlinikEpikr = new StepString( aKlinikEpikr ),
			sipCdaAutopsy = new StepString( pCdaAutopsy ) ;

		#endregion
	}
}
