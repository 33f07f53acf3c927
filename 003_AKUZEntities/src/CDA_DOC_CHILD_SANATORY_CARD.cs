/*
 * Models a child sanatorium card document as a persistent entity derived from CDA_DOCUMENT. Field
 * values live in the inherited Fields collection, which the typed properties read and write by the
 * name constants, casting each value. The GetInstance factories create or load a card either
 * through the static base GetInstance or through a given Apartment. In a ValidationContext,
 * GetRequiredAttributes marks seven section paths as required, and InternalValidate adds an error
 * for each of those sections that is missing. CdaSectionsPaths lists all eight sections, including
 * the benefits section, which is never required, and caches that list on first read.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_DOC_CHILD_SANATORY_CARD: CDA_DOCUMENT
	{
		#region Constants
		/// <summary>
		/// Field names used as keys into Fields; each must match a field name in the entity
		/// description, or the property lookups below fail.
		/// </summary>
		public const string aCdaDocChildSanatoryCardID = "CdaDocChildSanatoryCardID";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfoChildSanCard = "CdaSectionDocinfoChildSanCard";
		public const string lCdaSectionBenefitsChildSanCard = "CdaSectionBenefitsChildSanCard";
		public const string lCdaSectionLanamChildSanCard = "CdaSectionLanamChildSanCard";
		public const string lCdaSectionComplntsChildSanCard = "CdaSectionComplntsChildSanCard";
		public const string lCdaSectionAnamChildSanCard = "CdaSectionAnamChildSanCard";
		public const string lCdaSectionLinkdocsChildSanCard = "CdaSectionLinkdocsChildSanCard";
		public const string lCdaSectionDgnChildSanCard = "CdaSectionDgnChildSanCard";
		public const string lCdaSectionResinfoChildSanCard = "CdaSectionResinfoChildSanCard";
		public const string ObjectDescription = "Санаторно-курортная карта для детей";
		/// <summary>
		/// Hides the base constant with new, so the GetInstance factories below ask for this entity
		/// rather than the base document; it matches the literal passed by the public constructor.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_DOC_CHILD_SANATORY_CARD";
		#endregion
		#region Step references
		/// <summary>
		/// Path objects with the same text as the name constants; GetRequiredAttributes,
		/// InternalValidate and CdaSectionsPaths take these rather than plain strings.
		/// </summary>
		public static readonly StepString siaCdaDocChildSanatoryCardID = new StepString("CdaDocChildSanatoryCardID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionDocinfoChildSanCard = new StepString("CdaSectionDocinfoChildSanCard");
		public static readonly StepString silCdaSectionBenefitsChildSanCard = new StepString("CdaSectionBenefitsChildSanCard");
		public static readonly StepString silCdaSectionLanamChildSanCard = new StepString("CdaSectionLanamChildSanCard");
		public static readonly StepString silCdaSectionComplntsChildSanCard = new StepString("CdaSectionComplntsChildSanCard");
		public static readonly StepString silCdaSectionAnamChildSanCard = new StepString("CdaSectionAnamChildSanCard");
		public static readonly StepString silCdaSectionLinkdocsChildSanCard = new StepString("CdaSectionLinkdocsChildSanCard");
		public static readonly StepString silCdaSectionDgnChildSanCard = new StepString("CdaSectionDgnChildSanCard");
		public static readonly StepString silCdaSectionResinfoChildSanCard = new StepString("CdaSectionResinfoChildSanCard");
		#endregion
		public CDA_DOC_CHILD_SANATORY_CARD()
			: base("AKUZ.CDA_DOC_CHILD_SANATORY_CARD")
		{
															
		}
		/// <summary>
		/// The protected constructors serve KernelGetObject and binary deserialization; the
		/// serialization one is needed because the class is marked Serializable.
		/// </summary>
		protected CDA_DOC_CHILD_SANATORY_CARD(string DataName) : base(DataName) {}
		protected CDA_DOC_CHILD_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
			
		}
		protected CDA_DOC_CHILD_SANATORY_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}
		/// <summary>
		/// Lets the base class produce instances of this derived type when it materialises an
		/// object for a description and key, instead of a plain base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOC_CHILD_SANATORY_CARD(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOC_CHILD_SANATORY_CARD(DataName);
		}
		// Object members
		
		public GuidField CdaDocChildSanatoryCardID
		{
			// Returns the GuidField itself rather than its value, so callers read or set the key
			// through the field object; the property has no setter.
			get { return (GuidField) Fields[aCdaDocChildSanatoryCardID]; }
		}
		// end of CdaDocChildSanatoryCardID
		
		public CN_CDA_DOC_CHILD_SANATORY_CARD CardNote
		{
			// The cast lets a null value through but throws InvalidCastException if the field
			// holds any other type; every section property below behaves the same way.
			get { return (CN_CDA_DOC_CHILD_SANATORY_CARD) Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		// end of CardNote
		
		public CDA_SECTION_DOCINFO_CHILD_SAN_CARD CdaSectionDocinfoChildSanCard
		{
			get { return (CDA_SECTION_DOCINFO_CHILD_SAN_CARD) Fields[lCdaSectionDocinfoChildSanCard].Value; }
			set { Fields[lCdaSectionDocinfoChildSanCard].Value = value; }
		}
		// end of CdaSectionDocinfoChildSanCard
		
		public CDA_SECTION_BENEFITS_CHILD_SAN_CARD CdaSectionBenefitsChildSanCard
		{
			get { return (CDA_SECTION_BENEFITS_CHILD_SAN_CARD) Fields[lCdaSectionBenefitsChildSanCard].Value; }
			set { Fields[lCdaSectionBenefitsChildSanCard].Value = value; }
		}
		// end of CdaSectionBenefitsChildSanCard
		
		public CDA_SECTION_LANAM_CHILD_SAN_CARD CdaSectionLanamChildSanCard
		{
			get { return (CDA_SECTION_LANAM_CHILD_SAN_CARD) Fields[lCdaSectionLanamChildSanCard].Value; }
			set { Fields[lCdaSectionLanamChildSanCard].Value = value; }
		}
		// end of CdaSectionLanamChildSanCard
		
		public CDA_SECTION_COMPLNTS_CHILD_SAN_CARD CdaSectionComplntsChildSanCard
		{
			get { return (CDA_SECTION_COMPLNTS_CHILD_SAN_CARD) Fields[lCdaSectionComplntsChildSanCard].Value; }
			set { Fields[lCdaSectionComplntsChildSanCard].Value = value; }
		}
		// end of CdaSectionComplntsChildSanCard
		
		public CDA_SECTION_ANAM_CHILD_SAN_CARD CdaSectionAnamChildSanCard
		{
			get { return (CDA_SECTION_ANAM_CHILD_SAN_CARD) Fields[lCdaSectionAnamChildSanCard].Value; }
			set { Fields[lCdaSectionAnamChildSanCard].Value = value; }
		}
		// end of CdaSectionAnamChildSanCard
		
		public CDA_SECTION_LINKDOCS_CHILD_SAN_CARD CdaSectionLinkdocsChildSanCard
		{
			get { return (CDA_SECTION_LINKDOCS_CHILD_SAN_CARD) Fields[lCdaSectionLinkdocsChildSanCard].Value; }
			set { Fields[lCdaSectionLinkdocsChildSanCard].Value = value; }
		}
		// end of CdaSectionLinkdocsChildSanCard
		
		public CDA_SECTION_DGN_CHILD_SAN_CARD CdaSectionDgnChildSanCard
		{
			get { return (CDA_SECTION_DGN_CHILD_SAN_CARD) Fields[lCdaSectionDgnChildSanCard].Value; }
			set { Fields[lCdaSectionDgnChildSanCard].Value = value; }
		}
		// end of CdaSectionDgnChildSanCard
		
		public CDA_SECTION_RESINFO_CHILD_SAN_CARD CdaSectionResinfoChildSanCard
		{
			get { return (CDA_SECTION_RESINFO_CHILD_SAN_CARD) Fields[lCdaSectionResinfoChildSanCard].Value; }
			set { Fields[lCdaSectionResinfoChildSanCard].Value = value; }
		}
		// end of CdaSectionResinfoChildSanCard
		
		public static CDA_DOC_CHILD_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static base GetInstance; otherwise the
			// given apartment creates or finds the object.
			if (apartment == null)
			return (CDA_DOC_CHILD_SANATORY_CARD) GetInstance(_Entity, isNew);
			else
			return (CDA_DOC_CHILD_SANATORY_CARD) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Overload resolution chooses between the factories: GetInstance(true) binds to the bool
		/// overload, while a Guid or any other key argument binds here.
		/// </summary>
		public static CDA_DOC_CHILD_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DOC_CHILD_SANATORY_CARD) GetInstance(_Entity, primaryKey);
			else
				return (CDA_DOC_CHILD_SANATORY_CARD) apartment.GetInstance(_Entity, primaryKey);
		}
		
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base result so that requirements inherited from CDA_DOCUMENT are
			// kept.
			PathsCollection result = base.GetRequiredAttributes(context);
			
			// Other context types receive only the base requirements.
			if (context is PriteTra.ValidationContext)
			{
				// The benefits section is left out, so a card validates without it even though
				// CdaSectionsPaths lists it.
				result.Add(silCdaSectionDocinfoChildSanCard);
				result.Add(silCdaSectionLanamChildSanCard);
				result.Add(silCdaSectionComplntsChildSanCard);
				result.Add(silCdaSectionAnamChildSanCard);
				result.Add(silCdaSectionLinkdocsChildSanCard);
				result.Add(silCdaSectionDgnChildSanCard);
				result.Add(silCdaSectionResinfoChildSanCard);
			}
			return result;
		}
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Keeps the errors the base class found and then adds one per missing section.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

			// Each check is independent, so a card missing, say, both the complaints and diagnosis
			// sections returns two errors, each keyed by this object and the section path, rather
			// than stopping at the first.
			if (GetAttribute(silCdaSectionDocinfoChildSanCard) == null)
			{
				result[this, silCdaSectionDocinfoChildSanCard] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionLanamChildSanCard) == null)
			{
				result[this, silCdaSectionLanamChildSanCard] = "Секция \"Анамнез жизни\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionComplntsChildSanCard) == null)
			{
				result[this, silCdaSectionComplntsChildSanCard] = "Секция \"Жалобы\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionAnamChildSanCard) == null)
			{
				result[this, silCdaSectionAnamChildSanCard] = "Секция \"Анамнез заболевания\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionLinkdocsChildSanCard) == null)
			{
				result[this, silCdaSectionLinkdocsChildSanCard] = "Секция \"Связанные документы\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDgnChildSanCard) == null)
			{
				result[this, silCdaSectionDgnChildSanCard] = "Секция \"Диагнозы\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionResinfoChildSanCard) == null)
			{
				result[this, silCdaSectionResinfoChildSanCard] = "Секция \"Заключение\" обязательна к заполнению";
			}
			return result;
		}
		
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			base.DefineCommands(collection, bo, context, requestType);
			// Adds a new-object command that runs a list-create process for this entity's
			// DataName, with its icon taken as a resource from the VCLib.Client assembly.
			collection.AddToAll(
				ProcessCommand.CreateForEntity(
					NewObjectCommandName,
					PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)), 
					"VCLib.Client",
					@"VCLib.Client.DbControls.Icons.Add.ico");
		}
		
		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and kept in the inherited cdaSectionsPaths
				// field; later reads return the same list, and the order of the Add calls sets the
				// section order.
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList();
					cdaSectionsPaths.Add(silCdaSectionDocinfoChildSanCard);
					cdaSectionsPaths.Add(silCdaSectionBenefitsChildSanCard);
					cdaSectionsPaths.Add(silCdaSectionLanamChildSanCard);
					cdaSectionsPaths.Add(silCdaSectionComplntsChildSanCard);
					cdaSectionsPaths.Add(silCdaSectionAnamChildSanCard);
					cdaSectionsPaths.Add(silCdaSectionLinkdocsChildSanCard);
					cdaSectionsPaths.Add(silCdaSectionDgnChildSanCard);
					cdaSectionsPaths.Add(silCdaSectionResinfoChildSanCard);
				}
				return cdaSectionsPaths;
			}
		}
	}
}
