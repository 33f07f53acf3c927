/*
 * Defines the CDA document entity for a medical commission's conclusion on a veteran's need for
 * prostheses and orthopaedic items. It has a card-note link and three sections: document
 * information, veteran benefits and linked documents. The first two are owned through
 * CdaConclusionVeteranProstheses with ownerCascadeDelete set. The linked documents are keyed on
 * the card note through pRealKey, with cascade deletion off. Validation requires the first two
 * sections: GetRequiredAttributes adds their paths for a ValidationContext, and InternalValidate
 * reports each missing one. CdaSectionsPaths lists all three.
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
using VCLib.Processes;

namespace AKUZ.Entities
{
	[Serializable]
	[DefineObjectDescription( "Заключение врачебной комиссии медицинской организации, оказывающей лечебно-профилактическую помощь, о нуждаемости ветерана в обеспечении протезами (кроме зубных протезов), протезно-ортопедическими изделиями" )]
	[MapTo( _Entity )]
	public class CDA_CONCLUSION_VETERAN_PROSTHESES : CDA_DOCUMENT
	{
		public static readonly StepString siaCdaConclusionVeteranProsthesesID = new StepString( aCdaConclusionVeteranProsthesesID );
		public const string aCdaConclusionVeteranProsthesesID = "CdaConclusionVeteranProsthesesID"; // CdaConclusionVeteranProsthesesID     
		[Attribute]
		[NotNull]
		public GuidField CdaConclusionVeteranProsthesesID
		{
			// The getter returns the GuidField itself, which is why the identifier has no setter.
			get { return (GuidField) Fields[aCdaConclusionVeteranProsthesesID]; }
		}
		
		public static readonly StepString sipCardNote = new StepString( pCardNote );
		public const string pCardNote = "CardNote"; // CN_CDA_CONCLUSION_VETERAN_PROSTHESES

		/// <summary>
		/// Медицинская карта пациента для получения справок , заключений и иных медицинских документов
		/// </summary>
		[Property]
		[NotNull]
		[Navigator("AKUZ.CDA_CONCLUSION_VETERAN_PROSTHESES", "CardNote", "AKUZ.CN_CDA_CONCLUSION_VETERAN_PROSTHESES" )]
		public CN_CDA_CONCLUSION_VETERAN_PROSTHESES CardNote
		{
			// The getter casts the stored value to the per-document card-note type. pRealKey below
			// points at this same attribute name.
			get { return (CN_CDA_CONCLUSION_VETERAN_PROSTHESES) Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		
		/// <summary>
		/// Owner name for the first two Link attributes and the leading segment of every PathForm
		/// string here. The linked-documents link uses it as owner too, but keys on pRealKey.
		/// </summary>
		public const string pCdaConclusionVeteranProstheses = "CdaConclusionVeteranProstheses";
		/// <summary>
		/// The owner attribute the linked documents are keyed on: the card note, which outlives the
		/// conclusion's versions.
		/// </summary>
		public const string pRealKey = pCardNote;
		/// <summary>
		/// Each section has an l-prefixed name constant and a matching StepString path, used by
		/// validation and by CdaSectionsPaths.
		/// </summary>
		public static readonly StepString silCdaSectionDocumentInformation = new StepString( lCdaSectionDocumentInformation );
		public const string lCdaSectionDocumentInformation = "CdaSectionDocumentInformation";
		/// <summary>
		/// Секция "Сведения о документе"
		/// </summary>
		[NotNull]
		[Link( pCdaConclusionVeteranProstheses, ownerCascadeDelete:true )]
		[PathForm( "CdaConclusionVeteranProstheses.Card.CDA_DOCUMENT.CdaSectionDocumentInformation.DocumentInformationForm.DOCUMENT_INFORMATION" )]
		public CDA_SECTION_DOCUMENT_INFORMATION CdaSectionDocumentInformation
		{
			// A null value here adds the document-information error in InternalValidate.
			get { return (CDA_SECTION_DOCUMENT_INFORMATION) Fields[lCdaSectionDocumentInformation].Value; }
			set { Fields[lCdaSectionDocumentInformation].Value = value; }
		}
		
		
		public static readonly StepString silCdaSectionVeteranBenefits = new StepString( lCdaSectionVeteranBenefits );
		public const string lCdaSectionVeteranBenefits = "CdaSectionVeteranBenefits";
		/// <summary>
		/// Секция "Льготы ветерана"
		/// </summary>
		[NotNull]
		[Link( pCdaConclusionVeteranProstheses, ownerCascadeDelete:true )]
		[PathForm( "CdaConclusionVeteranProstheses.Card.CDA_DOCUMENT.CdaSectionVeteranBenefits.VeteranBenefitsForm.VETERAN_BENEFITS" )]
		public CDA_SECTION_VETERAN_BENEFITS CdaSectionVeteranBenefits
		{
			// Also required during validation. A null value adds its own error alongside any error
			// for document information.
			get { return (CDA_SECTION_VETERAN_BENEFITS) Fields[lCdaSectionVeteranBenefits].Value; }
			set { Fields[lCdaSectionVeteranBenefits].Value = value; }
		}
		
		
		/// <summary>
		/// Unlike the other two sections, this link passes keyFieldName: pRealKey and sets
		/// ownerCascadeDelete to false. It is marked NotNull, but neither GetRequiredAttributes nor
		/// InternalValidate checks it.
		/// </summary>
		public static readonly StepString silCdaVeteranLinkdocs = new StepString( lCdaVeteranLinkdocs );
		public const string lCdaVeteranLinkdocs = "CdaVeteranLinkdocs";
		/// <summary>
		/// Секция "Cвязанные документы"
		/// </summary>
		[Link( pCdaConclusionVeteranProstheses, keyFieldName: pRealKey, ownerCascadeDelete:false )]
		[NotNull]
		[PathForm( "CdaConclusionVeteranProstheses.Card.CDA_DOCUMENT.CdaVeteranLinkdocs.VeteranLinkdocsForm.VETERAN_LINKDOCS" )]
		public CDA_VETERAN_LINKDOCS CdaVeteranLinkdocs
		{
			get { return (CDA_VETERAN_LINKDOCS) Fields[lCdaVeteranLinkdocs].Value; }
			set { Fields[lCdaVeteranLinkdocs].Value = value; }
		}
		
		
		public const string ObjectDescription = "Заключение врачебной комиссии медицинской организации, оказывающей лечебно-профилактическую помощь, о нуждаемости ветерана в обеспечении протезами (кроме зубных протезов), протезно-ортопедическими изделиями";
		public const string _Entity = "AKUZ.CDA_CONCLUSION_VETERAN_PROSTHESES";
		protected CDA_CONCLUSION_VETERAN_PROSTHESES( string DataName ) : base( DataName ) {}
		
		public CDA_CONCLUSION_VETERAN_PROSTHESES() : base( _Entity ) {}
		
		protected CDA_CONCLUSION_VETERAN_PROSTHESES( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
		protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
		{
			return new CDA_CONCLUSION_VETERAN_PROSTHESES( od, apartment, pkValue );
		}
		
		public static CDA_CONCLUSION_VETERAN_PROSTHESES GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment=null )
		{
			// Example: GetInstance() creates with isNew true through the inherited lookup, while
			// GetInstance(false, apt) asks apt instead.
			if ( apartment == null )
				return (CDA_CONCLUSION_VETERAN_PROSTHESES) GetInstance( _Entity, isNew );
			else
				return (CDA_CONCLUSION_VETERAN_PROSTHESES) apartment.GetInstance( _Entity, isNew );
		}
		/// <summary>
		/// GetInstance(key, apt) asks apt for the entity by key. With apt null, the inherited
		/// lookup keyed by _Entity is used.
		/// </summary>
		public static CDA_CONCLUSION_VETERAN_PROSTHESES GetInstance( object primaryKey, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCLUSION_VETERAN_PROSTHESES) GetInstance( _Entity, primaryKey );
			else
				return (CDA_CONCLUSION_VETERAN_PROSTHESES) apartment.GetInstance( _Entity, primaryKey );
		}
		public override void DefineCommands( CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType )
		{
			// Registers three commands in a fixed order: create through a list-create process for
			// DataName, delete with the Delete purpose, and a default open-form command for this
			// instance.
			collection.AddToAll( ProcessCommand.CreateForEntity( NewObjectCommandName,
			  PriteTra.Processes.UI.ListCreateProcess.Create( DataName, true, context ) ),
			  "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll( ProcessCommand.CreateForObject( DeleteObjectCommandName,
			  "COMMAND_DELETE", PriteTra.Common.ProcessCommandPurpose.Delete ), "VCLib.Client",
			  "VCLib.Client.DbControls.Icons.Remove.ico", true );
			collection.AddToAll( ProcessCommand.CreateForObjectDefault( OpenFormCommandName,
			  PriteTra.Processes.UI.OpenFormProcess.Create( this, true, context ), PriteTra.Common.ProcessCommandPurpose.Open ),
			  "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		
		public override PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context )
		{
			PathsCollection paths = base.GetRequiredAttributes( context );
			// Only validation contexts get the two section paths added. Other contexts see the
			// base list alone.
			if ( context is ValidationContext )
			{
				paths.Add( silCdaSectionDocumentInformation );
				paths.Add( silCdaSectionVeteranBenefits );
			}
			return paths;
		}
		
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
		{
			ValidateErrorsCollection errors = base.InternalValidate( context );
			// The two checks are independent. A record missing both sections returns two errors,
			// one under each path, on top of any base errors.
			if ( GetAttribute( silCdaSectionDocumentInformation ) == null )
				errors[this, silCdaSectionDocumentInformation] = "Секция \"Сведения о документе\" обязательна к заполнению";
			if ( GetAttribute( silCdaSectionVeteranBenefits ) == null )
				errors[this, silCdaSectionVeteranBenefits] = "Секция \"Льготы\" обязательна к заполнению";
			return errors;
		}

		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				// Filled lazily on first access into the inherited field and returned unchanged
				// afterwards. The linked-documents path is listed here even though validation does
				// not check it.
				if ( cdaSectionsPaths == null )
				{
					cdaSectionsPaths = new PriteTra.Expression.PathsList {
						silCdaSectionDocumentInformation,
						silCdaSectionVeteranBenefits,
						silCdaVeteranLinkdocs
					};
				}
				return cdaSectionsPaths;
			}
		}

		/// <summary>
		/// Recreates the object under its current DataName, as passed through the protected string
		/// constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONCLUSION_VETERAN_PROSTHESES( DataName );
		}
		/// <summary>
		/// Deserialization constructor; it forwards info and context to the base.
		/// </summary>
		protected CDA_CONCLUSION_VETERAN_PROSTHESES( SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}

	}
}
