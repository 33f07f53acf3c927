/*
 * Defines a link record between a questionnaire protocol and an MKB entry: a GUID key, the code
 * and description as strings, and one reference to a CDA_SECTION_FORM. Values live in the
 * inherited Fields collection. The name constants, StepString statics and properties all index it
 * with the same string, so they must stay in step. Callers obtain instances through GetInstance,
 * which picks the global or apartment factory and casts the result to this class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.SDProcessing;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class QUESTIONNAIRE_PROTOCOL_MKB_LINK: AKUZDataObject
	{
		#region  Interface
		/// <summary>
		/// The a-prefixed keys return typed field objects. pCdaSectionForm instead stores the
		/// linked entity in its field's Value.
		/// </summary>
		public const string aQuestionnaireProtocolMkbLinkID = "QuestionnaireProtocolMkbLinkID";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDescription = "MkbDescription";
		public const string pCdaSectionForm = "CdaSectionForm";
		/// <summary>
		/// These hide the base constants through new, so the value seen depends on the static type
		/// used to read them.
		/// </summary>
		public new const string ObjectDescription = "Связка Анкета профилактика - МКБ";
		public new const string _Entity = "AKUZ.QUESTIONNAIRE_PROTOCOL_MKB_LINK";

		/// <summary>
		/// Must match _Entity, since the GetInstance overloads resolve the entity by that constant.
		/// </summary>
		public QUESTIONNAIRE_PROTOCOL_MKB_LINK() : base("AKUZ.QUESTIONNAIRE_PROTOCOL_MKB_LINK") { }
		protected QUESTIONNAIRE_PROTOCOL_MKB_LINK( string DataName): base( DataName) { }
		protected QUESTIONNAIRE_PROTOCOL_MKB_LINK( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base( od, apartment, pkValue) { }
		protected QUESTIONNAIRE_PROTOCOL_MKB_LINK( System.Runtime.Serialization.SerializationInfo info, StreamingContext context): base( info, context) { }
		/// <summary>
		/// Base creation hook: returns a fresh object of this class so factory-built instances are
		/// not of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new QUESTIONNAIRE_PROTOCOL_MKB_LINK( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new QUESTIONNAIRE_PROTOCOL_MKB_LINK( this.DataName); }

		public static readonly StepString siaQuestionnaireProtocolMkbLinkID = new StepString("QuestionnaireProtocolMkbLinkID");
		public GuidField QuestionnaireProtocolMkbLinkID
		{
			get { return (GuidField)Fields[aQuestionnaireProtocolMkbLinkID]; }
		}

		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		public static readonly StepString siaMkbDescription = new StepString("MkbDescription");
		public StringField MkbDescription
		{
			get { return (StringField)Fields[aMkbDescription]; }
		}

		public static readonly StepString sipCdaSectionForm = new StepString("CdaSectionForm");
		public CDA_SECTION_FORM CdaSectionForm
		{
			// Null when no section is linked. The setter writes straight to the field with no
			// check of the value.
			get { return (CDA_SECTION_FORM) Fields[pCdaSectionForm].Value; }
			set { Fields[pCdaSectionForm].Value = value; }
		}

		/// <summary>
		/// A null apartment routes to BaseObject's global factory; a given apartment builds the
		/// object itself. isNew defaults to true.
		/// </summary>
		public static new QUESTIONNAIRE_PROTOCOL_MKB_LINK GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return (QUESTIONNAIRE_PROTOCOL_MKB_LINK)((apartment == null)? BaseObject.GetInstance( _Entity, isNew)
				: apartment.GetInstance( _Entity, isNew));
		}

		/// <summary>
		/// Loads by primary key through the same routing. The cast fails if the key belongs to a
		/// different entity class.
		/// </summary>
		public static new QUESTIONNAIRE_PROTOCOL_MKB_LINK GetInstance( object primaryKey, Apartment apartment = null)
		{
			return (QUESTIONNAIRE_PROTOCOL_MKB_LINK)((apartment == null)? BaseObject.GetInstance( _Entity, primaryKey)
				: apartment.GetInstance( _Entity, primaryKey));
		}
		#endregion
	}
}
