/*
 * Defines a connected-document entry. It holds a Guid identifier, issue date, description, series
 * and number, plus links to an EHR document reference, a general card note and a linked-documents
 * section. Plain attributes expose their field objects from the inherited Fields collection, and
 * the three links cast and assign field values. Instances come from GetInstance, either through a
 * given apartment or the inherited lookup keyed by _Entity.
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
	[DefineObjectDescription( "Связанный документ" )]
	[MapTo( _Entity )]
	public class CDA_CONNECTED_DOC : AKUZDataObject
	{
		public static readonly StepString siaCdaConnectedDocID = new StepString( aCdaConnectedDocID );
		public const string aCdaConnectedDocID = "CdaConnectedDocID"; // CdaConnectedDocID     
		[Attribute]
		[NotNull]
		public GuidField CdaConnectedDocID
		{
			get { return (GuidField) Fields[aCdaConnectedDocID]; }
		}
		
		/// <summary>
		/// Each StepString wraps the same name its const holds, so path-based and name-based access
		/// reach one field.
		/// </summary>
		public static readonly StepString siaIssueDate = new StepString( aIssueDate );
		public const string aIssueDate = "IssueDate"; // IssueDate     
		/// <summary>
		/// Дата выдачи документа
		/// </summary>
		[Attribute]
		[NotNull]
		public DateTimeField IssueDate
		{
			// The getter returns the DateTimeField itself, so there is no setter.
			get { return (DateTimeField) Fields[aIssueDate]; }
		}
		
		public static readonly StepString siaDocDescription = new StepString( aDocDescription );
		public const string aDocDescription = "DocDescription"; // DocDescription     
		/// <summary>
		/// Description is the only attribute here marked AttrRequired. Series and number are
		/// NotNull and carry Name attributes instead.
		/// </summary>
		[Attribute]
		[AttrRequired]
		public StringField DocDescription
		{
			get { return (StringField) Fields[aDocDescription]; }
		}
		
		public static readonly StepString siaDocSeries = new StepString( aDocSeries );
		public const string aDocSeries = "DocSeries"; // DocSeries     
		[Attribute]
		[NotNull]
		[Name("Серия документа")]
		public StringField DocSeries
		{
			// Series and number are both NotNull, with their display names set through Name.
			get { return (StringField) Fields[aDocSeries]; }
		}
		
		public static readonly StepString siaDocNumber = new StepString( aDocNumber );
		public const string aDocNumber = "DocNumber"; // DocNumber     
		[Attribute]
		[NotNull]
		[Name("Номер документа")]
		public StringField DocNumber
		{
			get { return (StringField) Fields[aDocNumber]; }
		}
		
		/// <summary>
		/// Like the other two links here, this one is NotNull. It targets an EHR entity, so its
		/// Navigator names EHR.EHR_RUS_SLM365.
		/// </summary>
		public static readonly StepString sipEhrRusSlm365 = new StepString( pEhrRusSlm365 );
		public const string pEhrRusSlm365 = "EhrRusSlm365"; // EHR_RUS_SLM365
		
		/// <summary>
		/// Ссылка на связанный документ
		/// </summary>
		[NotNull]
		[Property]
		[Navigator("AKUZ.CDA_CONNECTED_DOC", "EhrRusSlm365", "EHR.EHR_RUS_SLM365" )]
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			get { return (EHR.Entities.EHR_RUS_SLM365) Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}
		
		public static readonly StepString sipCardNote = new StepString( pCardNote );
		/// <summary>
		/// Links to the general CARD_NOTE entity, whereas the conclusion documents in this set use
		/// their own card-note types.
		/// </summary>
		public const string pCardNote = "CardNote"; // CARD_NOTE
		
		/// <summary>
		/// Медицинская карта пациента для получения справок , заключений и иных медицинских документов
		/// </summary>
		[Property]
		[NotNull]
		[Navigator("AKUZ.CDA_CONNECTED_DOC", "CardNote", "AKUZ.CARD_NOTE" )]
		public CARD_NOTE CardNote
		{
			get { return (CARD_NOTE) Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		
		/// <summary>
		/// The first two Navigator arguments equal _Entity and pCdaSectionLinkdocs, so renaming
		/// either leaves the Navigator pointing at the old name.
		/// </summary>
		public static readonly StepString sipCdaSectionLinkdocs = new StepString( pCdaSectionLinkdocs );
		public const string pCdaSectionLinkdocs = "CdaSectionLinkdocs"; // CDA_SECTION_LINKDOCS
		
		/// <summary>
		/// Секция "Связанные документы"
		/// </summary>
		[NotNull]
		[Property]
		[Navigator("AKUZ.CDA_CONNECTED_DOC", "CdaSectionLinkdocs", "AKUZ.CDA_SECTION_LINKDOCS" )]
		public CDA_SECTION_LINKDOCS CdaSectionLinkdocs
		{
			// The getter casts the stored value back to the section type. A null value reads as
			// null.
			get { return (CDA_SECTION_LINKDOCS) Fields[pCdaSectionLinkdocs].Value; }
			set { Fields[pCdaSectionLinkdocs].Value = value; }
		}
		
		public const string ObjectDescription = "Связанный документ";
		public const string _Entity = "AKUZ.CDA_CONNECTED_DOC";
		protected CDA_CONNECTED_DOC( string DataName ) : base( DataName ) {}
		
		public CDA_CONNECTED_DOC() : base( _Entity ) {}
		
		protected CDA_CONNECTED_DOC( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
		protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
		{
			return new CDA_CONNECTED_DOC( od, apartment, pkValue );
		}
		
		/// <summary>
		/// Example: GetInstance() creates with isNew true through the inherited lookup, while
		/// GetInstance(true, apt) asks apt instead.
		/// </summary>
		public static CDA_CONNECTED_DOC GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONNECTED_DOC) GetInstance( _Entity, isNew );
			else
				return (CDA_CONNECTED_DOC) apartment.GetInstance( _Entity, isNew );
		}
		/// <summary>
		/// A boxed bool passed as object reaches this overload, while a plain bool binds to the
		/// isNew overload above.
		/// </summary>
		public static CDA_CONNECTED_DOC GetInstance( object primaryKey, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONNECTED_DOC) GetInstance( _Entity, primaryKey );
			else
				return (CDA_CONNECTED_DOC) apartment.GetInstance( _Entity, primaryKey );
		}
		/// <summary>
		/// Recreates an instance under the current DataName rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONNECTED_DOC( DataName );
		}
		/// <summary>
		/// Deserialization constructor; it forwards info and context unchanged to the base.
		/// </summary>
		protected CDA_CONNECTED_DOC( SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}

	}
}
