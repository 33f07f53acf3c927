/*
 * Defines a persisted file entity whose attributes are read and written by name through the
 * inherited Fields collection. String constants name each plain attribute, the choice field, the
 * object references and the child lists, and StepString wrappers of the same names sit beside
 * them. New or stored instances come from GetInstance, either through BaseObject or through a
 * given Apartment, while the KernelGetObject overrides give back objects of this class. The
 * computed Signers text is built in CalculateAttribute, from this object's SignerInfoLinks when
 * TargetCardNote is null and otherwise from the signatures on the target note's file. SetContent
 * always stores content zipped, and GetContent reads it back according to the Zipped flag.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CARD_NOTE_ASSOCIATION:FILE
	{
		/// <summary>
		/// Integer codes for the AssociationType choice field.
		/// </summary>
		public static class _AssociationType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Each "a" name must match an attribute of the entity, because the typed properties below
		/// index Fields with it.
		/// </summary>
		public const string aTarget = "Target";
		public const string aDocumentVersion = "DocumentVersion";
		public const string aKind = "Kind";
		public const string aSystemName = "SystemName";
		public const string aRegion = "Region";
		public const string aOrganization = "Organization";
		public const string aDepartmentLocalId = "DepartmentLocalId";
		public const string aDepartmentName = "DepartmentName";
		public const string aDocumentNumber = "DocumentNumber";
		public const string aCreationDateTime = "CreationDateTime";
		public const string aStoreTillDate = "StoreTillDate";
		public const string aPatientSnils = "PatientSnils";
		public const string aRegistrationDateTime = "RegistrationDateTime";
		public const string aPatientLocalId = "PatientLocalId";
		public const string aContentType = "ContentType";
		public const string aTimeToLoad = "TimeToLoad";
		public const string aReceiveInfoError = "ReceiveInfoError";
		public const string aZipped = "Zipped";

		/// <summary>
		/// The prefix marks the kind of member: "ch" is a choice field, "p" a reference to another
		/// object, and "c" a child list.
		/// </summary>
		public const string chAssociationType = "AssociationType";

		public const string pCardNote = "CardNote";
		public const string pTargetCardNote = "TargetCardNote";
		public const string pEhrRusMdr308 = "EhrRusMdr308";
		public const string pEhrRusS2DLJAP3QT = "EhrRusS2DLJAP3QT";
		public const string pCardNoteAssociation = "CardNoteAssociation";

		public const string cSignerInfoLinks = "SignerInfoLinks";
		public const string cCardNoteAssociations = "CardNoteAssociations";

		/// <summary>
		/// Signers has no typed property, and CalculateAttribute fills its value.
		/// </summary>
		public const string aSigners = "Signers";

		public const string ObjectDescription = "Связи документов";
		/// <summary>
		/// Used by GetInstance, and must equal the literal passed by the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CARD_NOTE_ASSOCIATION";


		
		/// <summary>
		/// StepString forms of the names, built once. GetAttribute and CalculateAttribute take
		/// names in this form.
		/// </summary>
		public static readonly StepString siaTarget = new StepString(aTarget);
		public static readonly StepString siaDocumentVersion = new StepString(aDocumentVersion);
		public static readonly StepString siaKind = new StepString(aKind);
		public static readonly StepString siaSystemName = new StepString(aSystemName);
		public static readonly StepString siaRegion = new StepString(aRegion);
		public static readonly StepString siaOrganization = new StepString(aOrganization);
		public static readonly StepString siaDepartmentLocalId = new StepString(aDepartmentLocalId);
		public static readonly StepString siaDepartmentName = new StepString(aDepartmentName);
		public static readonly StepString siaDocumentNumber = new StepString(aDocumentNumber);
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public static readonly StepString siaStoreTillDate = new StepString(aStoreTillDate);
		public static readonly StepString siaPatientSnils = new StepString(aPatientSnils);
		public static readonly StepString siaRegistrationDateTime = new StepString(aRegistrationDateTime);
		public static readonly StepString siaPatientLocalId = new StepString(aPatientLocalId);
		public static readonly StepString siaContentType = new StepString(aContentType);
		public static readonly StepString siaTimeToLoad = new StepString(aTimeToLoad);
		public static readonly StepString siaReceiveInfoError = new StepString(aReceiveInfoError);
		public static readonly StepString siaZipped = new StepString(aZipped);

		public static readonly StepString sichAssociationType = new StepString(chAssociationType);

		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString sipTargetCardNote = new StepString(pTargetCardNote);
		public static readonly StepString sipEhrRusMdr308 = new StepString(pEhrRusMdr308);
		public static readonly StepString sipEhrRusS2DLJAP3QT = new StepString(pEhrRusS2DLJAP3QT);
		public static readonly StepString sipCardNoteAssociation = new StepString(pCardNoteAssociation);

		public static readonly StepString sicSignerInfoLinks = new StepString(cSignerInfoLinks);
		public static readonly StepString sicCardNoteAssociations = new StepString(cCardNoteAssociations);

		public static readonly StepString siaSigners = new StepString(aSigners);

		public CARD_NOTE_ASSOCIATION()
			: base("AKUZ.CARD_NOTE_ASSOCIATION")
		{
		}

		/// <summary>
		/// Protected constructors are reached from KernelGetObject and from serialization.
		/// </summary>
		protected CARD_NOTE_ASSOCIATION(string DataName)
				: base(DataName)
		{
		}

		protected CARD_NOTE_ASSOCIATION(IObjectDescription od, Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Together with [Serializable], this constructor lets instances be serialized.
		/// </summary>
		protected CARD_NOTE_ASSOCIATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
		{
		}

		/// <summary>
		/// Builds an object of this class from a description, an apartment and a key, so objects
		/// made through this hook have this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CARD_NOTE_ASSOCIATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds a fresh instance with the same DataName as this one.
			return new CARD_NOTE_ASSOCIATION(DataName);
		}

		public StringField Target
		{
		    // Each typed getter casts the named field, so an attribute of another field type
		    // throws InvalidCastException.
		    get { return (StringField)Fields[aTarget]; }
		}
		public IntField DocumentVersion
		{
		    get { return (IntField)Fields[aDocumentVersion]; }
		}
		public StringField Kind
		{
		    get { return (StringField)Fields[aKind]; }
		}
		public StringField SystemName
		{
		    get { return (StringField)Fields[aSystemName]; }
		}
		public StringField Region
		{
		    get { return (StringField)Fields[aRegion]; }
		}
		public StringField Organization
		{
		    get { return (StringField)Fields[aOrganization]; }
		}
		public StringField DepartmentLocalId
		{
		    get { return (StringField)Fields[aDepartmentLocalId]; }
		}
		public StringField DepartmentName
		{
		    get { return (StringField)Fields[aDepartmentName]; }
		}
		public StringField DocumentNumber
		{
		    get { return (StringField)Fields[aDocumentNumber]; }
		}
		public DateTimeField CreationDateTime
		{
		    get { return (DateTimeField)Fields[aCreationDateTime]; }
		}
		public DateTimeField StoreTillDate
		{
		    get { return (DateTimeField)Fields[aStoreTillDate]; }
		}
		public StringField PatientSnils
		{
		    get { return (StringField)Fields[aPatientSnils]; }
		}
		public DateTimeField RegistrationDateTime
		{
		    get { return (DateTimeField)Fields[aRegistrationDateTime]; }
		}
		public StringField PatientLocalId
		{
		    get { return (StringField)Fields[aPatientLocalId]; }
		}
		public StringField ContentType
		{
		    get { return (StringField)Fields[aContentType]; }
		}
		public DateTimeField TimeToLoad
		{
		    get { return (DateTimeField)Fields[aTimeToLoad]; }
		}
		public StringField ReceiveInfoError
		{
		    get { return (StringField)Fields[aReceiveInfoError]; }
		}
		public BoolField Zipped
		{
		    get { return (BoolField)Fields[aZipped]; }
		}

		/// <summary>
		/// Holds one of the _AssociationType codes.
		/// </summary>
		public ChoiceField AssociationType
		{
		    get { return (ChoiceField)Fields[chAssociationType]; }
		}

		public CARD_NOTE CardNote
		{
		    // Reference properties pass the object itself through the field's Value. The getter
		    // gives null when that Value is null.
		    get { return (CARD_NOTE)Fields[pCardNote].Value; }
		    set { Fields[pCardNote].Value = value; }
		}
		public CARD_NOTE TargetCardNote
		{
		    get { return (CARD_NOTE)Fields[pTargetCardNote].Value; }
		    set { Fields[pTargetCardNote].Value = value; }
		}
		public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308
		{
		    get { return (EHR.Entities.EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; }
		    set { Fields[pEhrRusMdr308].Value = value; }
		}
		public EHR.Entities.EHR_RUS_S2DLJAP3QT EhrRusS2DLJAP3QT
		{
		    get { return (EHR.Entities.EHR_RUS_S2DLJAP3QT)Fields[pEhrRusS2DLJAP3QT].Value; }
		    set { Fields[pEhrRusS2DLJAP3QT].Value = value; }
		}
		public CARD_NOTE_ASSOCIATION CardNoteAssociation
		{
		    get { return (CARD_NOTE_ASSOCIATION)Fields[pCardNoteAssociation].Value; }
		    set { Fields[pCardNoteAssociation].Value = value; }
		}

		public ChildList SignerInfoLinks
		{
		    // Enumerated as SIGNER_INFO_LINK items when Signers is computed.
		    get { return (ChildList)Fields[cSignerInfoLinks]; }
		}
		public ChildList CardNoteAssociations
		{
		    get { return (ChildList)Fields[cCardNoteAssociations]; }
		}

		/// <summary>
		/// Without an apartment the global BaseObject factory is used, otherwise the apartment's.
		/// isNew is passed through unchanged.
		/// </summary>
		public static CARD_NOTE_ASSOCIATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CARD_NOTE_ASSOCIATION) BaseObject.GetInstance(_Entity, isNew);
				else return (CARD_NOTE_ASSOCIATION) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same choice of factory, but an existing object is looked up by primary key.
		/// </summary>
		public static CARD_NOTE_ASSOCIATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CARD_NOTE_ASSOCIATION) BaseObject.GetInstance(_Entity, primaryKey);
				else return (CARD_NOTE_ASSOCIATION) apartment.GetInstance(_Entity, primaryKey);
		}

		#region calc attributes
		/// <summary>
		/// Only the Signers attribute is computed here, and every other attribute goes to the base
		/// class. Each entry ends in "; ", including the last one, so a post P with names A and B
		/// gives "P: A; B; ". If nothing matches, the value is an empty string.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == aSigners)
			{
				string	strSigners = string.Empty;

				// With no target note, the text comes from this object's own signer links.
				if (TargetCardNote == null)
				{
					foreach (SIGNER_INFO_LINK link in this.SignerInfoLinks)
					{
						// Links with no AssotiatedDocSignerInfo add nothing.
						if (link.AssotiatedDocSignerInfo != null)
						{
							// The post name and ": " come first only when EhrRusLs9r0q4vr4 is set.
							// The FIO attribute follows in both cases.
							strSigners += (link.AssotiatedDocSignerInfo.EhrRusLs9r0q4vr4!=null?
								link.AssotiatedDocSignerInfo.EhrRusLs9r0q4vr4.NameEHR.Value + ": ":
								string.Empty) + link.AssotiatedDocSignerInfo.GetAttribute(ASSOTIATED_DOC_SIGNER_INFO.siaFIO) + "; ";
						}
					}
					of.Value = strSigners;
				}
				else
				{
					// With a target note, the text comes from the signatures on its CardNoteFile,
					// so that file must be set.
					foreach (CARD_NOTE_SIGNATURE noteSig in TargetCardNote.CardNoteFile.CardNoteSignatures)
					{
						// Only signatures whose SignType equals the _0 code are listed.
						if (noteSig.SignType.Value == CARD_NOTE_SIGNATURE._SignType._0)
						{
							// The post prefix needs every link from Post down to NameEHR.Value to
							// be non-null. Otherwise only last, first and father names appear, as
							// "L F M; ".
							if ((noteSig != null) && (noteSig.Post?.EhrRusLS9R0Q4VR4?.NameEHR.Value != null))
							{
								strSigners += (noteSig.Post.EhrRusLS9R0Q4VR4.NameEHR.Value + ": " + noteSig.LastName.Value + " " + noteSig.FirstName.Value + " " + noteSig.FatherName.Value + "; ");
							}
							else
							{
								strSigners += (noteSig.LastName.Value + " " + noteSig.FirstName.Value + " " + noteSig.FatherName.Value + "; ");
							}

						}
					}
					of.Value = strSigners;
				}
				// Returning here skips the base calculation, so the value just set is kept.
				return;
			}
			base.CalculateAttribute(of, step);
		}



		#endregion

		/// <summary>
		/// Content is always zipped, whatever the caller passes, and the flag is raised so
		/// GetContent unzips it.
		/// </summary>
		public override void SetContent(byte[] content, LexemList parameters = null)
		{
			base.SetZippedContent(content, parameters);
			Zipped.Value = true;
		}

		public byte[] GetContent()
		{
			// The "as" cast gives null when the stored Content is not a byte array.
			if (Zipped.Value) return base.GetZippedContent();
			else return this.Content.Value as byte[];
		}

		protected override void Initialize()
		{
			// Runs after the base defaults, so the values below override them.
			base.Initialize();

			// Local time, not UTC.
			CreateDateTime.Value = DateTime.Now;
			Zipped.Value = true;
			// New objects use the _1 storage location code.
			SaveFileLocation.Value = FILE._SaveFileLocation._1;
		}

		/// <summary>
		/// Prefers the value from the target note's EmdrDocType, which must then be non-null, and
		/// falls back to this object's own reference.
		/// </summary>
		public EHR.Entities.EHR_RUS_S2DLJAP3QT EhrRusS2DLJAP3QTField
		{
			get
			{
				if (TargetCardNote != null) return TargetCardNote.EmdrDocType.EhrRusS2DLJAP3QT;
				return EhrRusS2DLJAP3QT;
			}
		}

		/// <summary>
		/// With a target note its PostingDate is used, otherwise this object's CreationDateTime.
		/// </summary>
		public DateTime CreationDateTimeField
		{
			get
			{
				if (TargetCardNote != null) return TargetCardNote.PostingDate.Value;
				return CreationDateTime.Value;
			}
		}

	}
}
