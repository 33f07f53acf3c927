/*
 * Defines a CDA document entity for a medical conclusion on whether a disease is present. It has a
 * card-note link and two Link sections, document information and linked documents, both flagged
 * ownerCascadeDelete. The document-information section is required only during validation:
 * GetRequiredAttributes adds its path for a ValidationContext, and InternalValidate adds a message
 * when it is null, so these two methods must stay in step. CdaSectionsPaths lists both sections,
 * and DefineCommands registers create, delete and open commands.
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
	[DefineObjectDescription( "Заключение медицинского учреждения о наличии (отсутствии) заболевания, препятствующего поступлению на государственную гражданскую службу Российской Федерации и муниципальную службу или ее прохождению" )]
	[MapTo( _Entity )]
	public class CDA_CONCLUSION_PRESENCE_DISEASE : CDA_DOCUMENT
	{
		public static readonly StepString siaCdaConclusionPresenceDiseaseID = new StepString( aCdaConclusionPresenceDiseaseID );
		public const string aCdaConclusionPresenceDiseaseID = "CdaConclusionPresenceDiseaseID"; // CdaConclusionPresenceDiseaseID     
		[Attribute]
		[NotNull]
		public GuidField CdaConclusionPresenceDiseaseID
		{
			// The getter returns the GuidField object, not the Guid, so the identifier has no
			// property setter.
			get { return (GuidField) Fields[aCdaConclusionPresenceDiseaseID]; }
		}
		
		public static readonly StepString sipCardNote = new StepString( pCardNote );
		public const string pCardNote = "CardNote"; // CN_CDA_CONCLUSION_PRESENCE_DISEASE

		/// <summary>
		/// Медицинская карта пациента для получения справок , заключений и иных медицинских документов
		/// </summary>
		[Property]
		[NotNull]
		[Navigator("AKUZ.CDA_CONCLUSION_PRESENCE_DISEASE", "CardNote", "AKUZ.CN_CDA_CONCLUSION_PRESENCE_DISEASE" )]
		public CN_CDA_CONCLUSION_PRESENCE_DISEASE CardNote
		{
			// The getter casts the stored value to the per-document card-note type. A value of
			// another type throws InvalidCastException.
			get { return (CN_CDA_CONCLUSION_PRESENCE_DISEASE) Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		
		/// <summary>
		/// Owner name passed to both Link attributes below. Each PathForm string begins with the
		/// same name. It has no StepString because it appears only in attribute arguments.
		/// </summary>
		public const string pCdaConclusionPresenceDisease = "CdaConclusionPresenceDisease";
		/// <summary>
		/// l-prefixed names mark Link properties. Their StepString paths are what the validation
		/// methods and CdaSectionsPaths work with.
		/// </summary>
		public static readonly StepString silCdaSectionDocumentInformationCivil = new StepString( lCdaSectionDocumentInformationCivil );
		public const string lCdaSectionDocumentInformationCivil = "CdaSectionDocumentInformationCivil";
		/// <summary>
		/// Секция "Сведения о документе"
		/// </summary>
		[NotNull]
		[Link( pCdaConclusionPresenceDisease, ownerCascadeDelete:true )]
		[PathForm( "CdaConclusionPresenceDisease.Card.CDA_DOCUMENT.CdaSectionDocumentInformationCivil.DocumentInformationForm.DOCUMENT_INFORMATION" )]
		public CDA_SECTION_DOCUMENT_INFORMATION_CIVIL CdaSectionDocumentInformationCivil
		{
			// A null value here fails InternalValidate. The linked-documents section below has no
			// such check and may stay empty.
			get { return (CDA_SECTION_DOCUMENT_INFORMATION_CIVIL) Fields[lCdaSectionDocumentInformationCivil].Value; }
			set { Fields[lCdaSectionDocumentInformationCivil].Value = value; }
		}
		
		
		public static readonly StepString silCdaSectionLinkdocsCivil = new StepString( lCdaSectionLinkdocsCivil );
		public const string lCdaSectionLinkdocsCivil = "CdaSectionLinkdocsCivil";
		/// <summary>
		/// Секция "Ссылка на связанные документы "
		/// </summary>
		[Link( pCdaConclusionPresenceDisease, ownerCascadeDelete:true )]
		[PathForm( "CdaConclusionPresenceDisease.Card.CDA_DOCUMENT.CdaSectionLinkdocsCivil.LinkdocsForm.LINKDOCS" )]
		public CDA_SECTION_LINKDOCS_CIVIL CdaSectionLinkdocsCivil
		{
			// The linked-documents section has no NotNull, and neither validation method refers to
			// it.
			get { return (CDA_SECTION_LINKDOCS_CIVIL) Fields[lCdaSectionLinkdocsCivil].Value; }
			set { Fields[lCdaSectionLinkdocsCivil].Value = value; }
		}
		
		
		public const string ObjectDescription = "Заключение медицинского учреждения о наличии (отсутствии) заболевания, препятствующего поступлению на государственную гражданскую службу Российской Федерации и муниципальную службу или ее прохождению";
		public const string _Entity = "AKUZ.CDA_CONCLUSION_PRESENCE_DISEASE";
		protected CDA_CONCLUSION_PRESENCE_DISEASE( string DataName ) : base( DataName ) {}
		
		public CDA_CONCLUSION_PRESENCE_DISEASE() : base( _Entity ) {}
		
		protected CDA_CONCLUSION_PRESENCE_DISEASE( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
		protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue )
		{
			return new CDA_CONCLUSION_PRESENCE_DISEASE( od, apartment, pkValue );
		}
		
		public static CDA_CONCLUSION_PRESENCE_DISEASE GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCLUSION_PRESENCE_DISEASE) GetInstance( _Entity, isNew );
			else
				return (CDA_CONCLUSION_PRESENCE_DISEASE) apartment.GetInstance( _Entity, isNew );
		}
		public static CDA_CONCLUSION_PRESENCE_DISEASE GetInstance( object primaryKey, PriteTra.Common.Apartment apartment=null )
		{
			if ( apartment == null )
				return (CDA_CONCLUSION_PRESENCE_DISEASE) GetInstance( _Entity, primaryKey );
			else
				return (CDA_CONCLUSION_PRESENCE_DISEASE) apartment.GetInstance( _Entity, primaryKey );
		}
		public override void DefineCommands( CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType )
		{
			// Create command: starts a list-create process for this entity's DataName in the
			// caller's context, with the Add icon.
			collection.AddToAll( ProcessCommand.CreateForEntity( NewObjectCommandName,
			  PriteTra.Processes.UI.ListCreateProcess.Create( DataName, true, context ) ),
			  "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			// Delete command bound to the object, using the COMMAND_DELETE process name and the
			// Delete purpose.
			collection.AddToAll( ProcessCommand.CreateForObject( DeleteObjectCommandName,
			  "COMMAND_DELETE", PriteTra.Common.ProcessCommandPurpose.Delete ), "VCLib.Client",
			  "VCLib.Client.DbControls.Icons.Remove.ico", true );
			// Default object command: opens this instance's form in the given context, marked with
			// the Open purpose.
			collection.AddToAll( ProcessCommand.CreateForObjectDefault( OpenFormCommandName,
			  PriteTra.Processes.UI.OpenFormProcess.Create( this, true, context ), PriteTra.Common.ProcessCommandPurpose.Open ),
			  "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		
		public override PathsCollection GetRequiredAttributes( PriteTra.RequiredAttributeContext context )
		{
			PathsCollection paths = base.GetRequiredAttributes( context );
			// The section path joins the required list only for validation. Other
			// RequiredAttributeContext kinds get the base list unchanged.
			if ( context is ValidationContext )
			{
				paths.Add( silCdaSectionDocumentInformationCivil );
			}
			return paths;
		}
		
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
		{
			ValidateErrorsCollection errors = base.InternalValidate( context );
			// Checks by path, matching the path added in GetRequiredAttributes. The indexer stores
			// the message under this object and that path, added to whatever the base returned.
			if ( GetAttribute( silCdaSectionDocumentInformationCivil ) == null )
				errors[this, silCdaSectionDocumentInformationCivil] = "Секция \"Сведения о документе\" обязательна к заполнению";
			return errors;
		}

		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				// Built lazily into the inherited cdaSectionsPaths field on first read and reused
				// afterwards. The order is document information, then linked documents.
				if ( cdaSectionsPaths == null )
				{
					cdaSectionsPaths = new PriteTra.Expression.PathsList {
						silCdaSectionDocumentInformationCivil,
						silCdaSectionLinkdocsCivil
					};
				}
				return cdaSectionsPaths;
			}
		}

		protected override BaseObject KernelGetObject()
		{
			// Recreates an instance under the current DataName.
			return new CDA_CONCLUSION_PRESENCE_DISEASE( DataName );
		}
		/// <summary>
		/// Deserialization constructor; it only forwards to the base.
		/// </summary>
		protected CDA_CONCLUSION_PRESENCE_DISEASE( SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}

	}
}
