/*
 * Declares persisted data objects for a post-vaccination complications clinical document: the
 * document itself, its linked-documents section with detail rows, a link object between the
 * document-info section and an EHR object, and two employee-link objects. Every class reads its
 * fields from the inherited Fields collection by string name. The same names are wrapped as
 * StepString paths, which validation, required-attribute lists and the section list use. Callers
 * get instances through static GetInstance overloads keyed by _Entity. The KernelGetObject
 * overrides make objects the base layer creates come back as the concrete class. Validation chains
 * through the classes: the document requires its document-info section, and the linked-documents
 * section checks its detail rows only when it has any.
 */
using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Document entity built on CDA_DOCUMENT. It carries a card note and two section references
	/// (document info and linked documents), registers its own create, delete and open commands,
	/// and refuses validation when the document-info section is missing.
	/// </summary>
	[Serializable()]
	public class CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT : CDA_DOCUMENT
	{
		/// <summary>
		/// The letter prefix follows how each property reads its field. "a" names are returned as
		/// typed field objects, "p" and "l" names are read and written through Field.Value, and "c"
		/// names are cast to ChildList. Each property indexes Fields by these exact strings, so
		/// renaming a constant breaks the lookup.
		/// </summary>
		public new const string aCdaPostvaccinationComplicationsDocumentID = "CdaPostvaccinationComplicationsDocumentID";
		public new const string pCardNote = "CardNote";
		public new const string lCdaPostvaccinationComplicationsDocinfo = "CdaPostvaccinationComplicationsDocinfo";
		public new const string lCdaPostvaccinationLinkdocs = "CdaPostvaccinationLinkdocs";
		public new const string ObjectDescription = "Заключение об установлении факта поствакцинального осложнения";
		/// <summary>
		/// Entity name handed to BaseObject.GetInstance or apartment.GetInstance; it is the same
		/// literal the public constructor passes to the base, and the two must stay equal for the
		/// casts in GetInstance to succeed.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT";

		/// <summary>
		/// Path objects wrapping the name constants; they key required-attribute entries,
		/// validation errors and the CdaSectionsPaths list.
		/// </summary>
		public static readonly StepString siaCdaPostvaccinationComplicationsDocumentID = new StepString(aCdaPostvaccinationComplicationsDocumentID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaPostvaccinationComplicationsDocinfo = new StepString(lCdaPostvaccinationComplicationsDocinfo);
		public static readonly StepString silCdaPostvaccinationLinkdocs = new StepString(lCdaPostvaccinationLinkdocs);

		/// <summary>
		/// The public constructor fixes the entity name. The DataName constructor serves
		/// KernelGetObject(), the descriptor constructor serves the KernelGetObject overload, and
		/// the last constructor passes serialization data through to the base.
		/// </summary>
		public CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT() : base("AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT") { }
		protected CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT(string DataName) : base(DataName) { }
		protected CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns this concrete type, so an object the base builds from a descriptor and key
		/// exposes this class's typed properties and overrides.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates the new object with this instance's DataName rather than the literal entity
		/// name, so the copy carries whatever name this object was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT(this.DataName);
		}

		/// <summary>
		/// Read-only accessor for the key field; the GuidField itself is returned and its value is
		/// read or set through it.
		/// </summary>
		public new GuidField CdaPostvaccinationComplicationsDocumentID
		{
			get
			{
				return (GuidField)this.Fields[aCdaPostvaccinationComplicationsDocumentID];
			}
		}

		/// <summary>
		/// The getter casts the stored value. A null value comes back as null, while a value of
		/// another type throws InvalidCastException.
		/// </summary>
		public new CN_CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT CardNote
		{
			get
			{
				return (CN_CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT)this.Fields[pCardNote].Value;
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}

		/// <summary>
		/// Document-info section reference; GetRequiredAttributes and InternalValidate below both
		/// treat it as mandatory.
		/// </summary>
		public new CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO CdaPostvaccinationComplicationsDocinfo
		{
			get
			{
				return (CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO)this.Fields[lCdaPostvaccinationComplicationsDocinfo].Value;
			}
			set
			{
				this.Fields[lCdaPostvaccinationComplicationsDocinfo].Value = value;
			}
		}

		/// <summary>
		/// Linked-documents section reference; it is the second entry in CdaSectionsPaths.
		/// </summary>
		public new CDA_POSTVACCINATION_LINKDOCS CdaPostvaccinationLinkdocs
		{
			get
			{
				return (CDA_POSTVACCINATION_LINKDOCS)this.Fields[lCdaPostvaccinationLinkdocs].Value;
			}
			set
			{
				this.Fields[lCdaPostvaccinationLinkdocs].Value = value;
			}
		}

		/// <summary>
		/// With no apartment, the request goes to BaseObject.GetInstance; otherwise the apartment's
		/// GetInstance is asked for the same entity. The cast throws if the object returned for
		/// _Entity is not of this class.
		/// </summary>
		public new static CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the isNew overload, but the object is requested by primary key.
		/// </summary>
		public new static CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Adds three commands to every group in the collection: "new" runs a list-create process
		/// for this DataName and context; "delete" is an object command with the Delete purpose;
		/// "open" is the default object command running an open-form process on this object. Icons
		/// are resources named from VCLib.Client.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open),"VCLib.Client","VCLib.Client.DbControls.Icons.Properties.ico");
		}

		/// <summary>
		/// Starts from the base requirements and adds the document-info path only when the context
		/// is a ValidationContext; any other context receives the base list as is.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.Add(silCdaPostvaccinationComplicationsDocinfo);

			}
			return result;
				
		}

		/// <summary>
		/// Base errors are gathered first, so this check only appends to them.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// GetAttribute by path returns null when the section is not set; in that case a
			// message is stored against this object and the document-info path, where a form can
			// attach it to that field.
			if (this.GetAttribute(silCdaPostvaccinationComplicationsDocinfo) == null)
            {
				// The message text names the "document information" section and states that it
				// must be filled in.
				result[this, silCdaPostvaccinationComplicationsDocinfo] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			
			return result;
		}

		/// <summary>
		/// Пути к секциям документа. Специфично для каждого вида документа
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and cached in the inherited cdaSectionsPaths
				// field, in the order document info, then linked documents. Filling a local list
				// first and assigning it whole means the field never holds a partly built list.
				if (cdaSectionsPaths == null)
				{
					PathsList temp = new PathsList();
					temp.Add(silCdaPostvaccinationComplicationsDocinfo);
					temp.Add(silCdaPostvaccinationLinkdocs);
					cdaSectionsPaths = temp;
				}
				return cdaSectionsPaths;
			}
		}
	}

	/// <summary>
	/// Link object pairing a document-info section with an EHR_RUS_HR3349F8GV object. It has no
	/// commands or validation of its own beyond what AKUZDataObject supplies.
	/// </summary>
	[Serializable()]
	public class CDA_POSTVACCINATION_COMPLICATIONS_LINK : AKUZDataObject
	{
		public new const string aCdaPostvaccinationComplicationsLinkID = "CdaPostvaccinationComplicationsLinkID";
		/// <summary>
		/// The same field name the document class uses under its "l" constant, here read as a plain
		/// reference.
		/// </summary>
		public new const string pCdaPostvaccinationComplicationsDocinfo = "CdaPostvaccinationComplicationsDocinfo";
		public new const string pEhrRusHr3349f8gv = "EhrRusHr3349f8gv";
		public new const string ObjectDescription = "Связка поствакцинальных осложнений со сведениями о документе";
		public new const string _Entity = "AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_LINK";

		public static readonly StepString siaCdaPostvaccinationComplicationsLinkID = new StepString(aCdaPostvaccinationComplicationsLinkID);
		public static readonly StepString sipCdaPostvaccinationComplicationsDocinfo = new StepString(pCdaPostvaccinationComplicationsDocinfo);
		public static readonly StepString sipEhrRusHr3349f8gv = new StepString(pEhrRusHr3349f8gv);

		public CDA_POSTVACCINATION_COMPLICATIONS_LINK() : base("AKUZ.CDA_POSTVACCINATION_COMPLICATIONS_LINK") { }
		protected CDA_POSTVACCINATION_COMPLICATIONS_LINK(string DataName) : base(DataName) { }
		protected CDA_POSTVACCINATION_COMPLICATIONS_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_POSTVACCINATION_COMPLICATIONS_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_POSTVACCINATION_COMPLICATIONS_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_POSTVACCINATION_COMPLICATIONS_LINK(this.DataName);
		}

		public new GuidField CdaPostvaccinationComplicationsLinkID
		{
			get
			{
				return (GuidField)this.Fields[aCdaPostvaccinationComplicationsLinkID];
			}
		}

		/// <summary>
		/// Reference to the document-info side of the link; null when unset.
		/// </summary>
		public new CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO CdaPostvaccinationComplicationsDocinfo
		{
			get
			{
				return (CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO)this.Fields[pCdaPostvaccinationComplicationsDocinfo].Value;
			}
			set
			{
				this.Fields[pCdaPostvaccinationComplicationsDocinfo].Value = value;
			}
		}

		/// <summary>
		/// Reference to the EhrRusHr3349f8gv side of the link, cast on read.
		/// </summary>
		public new EHR_RUS_HR3349F8GV EhrRusHr3349f8gv
		{
			get
			{
				return (EHR_RUS_HR3349F8GV)this.Fields[pEhrRusHr3349f8gv].Value;
			}
			set
			{
				this.Fields[pEhrRusHr3349f8gv].Value = value;
			}
		}

		/// <summary>
		/// Same apartment routing as the document class's GetInstance.
		/// </summary>
		public new static CDA_POSTVACCINATION_COMPLICATIONS_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POSTVACCINATION_COMPLICATIONS_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_POSTVACCINATION_COMPLICATIONS_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_POSTVACCINATION_COMPLICATIONS_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POSTVACCINATION_COMPLICATIONS_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_POSTVACCINATION_COMPLICATIONS_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

	}

	/// <summary>
	/// Linked-documents section. It points back to its document and owns a child list of
	/// CDA_POSTVACCINATION_LINKDOCS_DETAIL rows.
	/// </summary>
	[Serializable()]
	public class CDA_POSTVACCINATION_LINKDOCS : AKUZDataObject
	{
		public new const string aCdaPostvaccinationLinkdocsID = "CdaPostvaccinationLinkdocsID";
		public new const string pCdaPostvaccinationComplicationsDocument = "CdaPostvaccinationComplicationsDocument";
		public new const string cCdaPostvaccinationLinkdocsDetails = "CdaPostvaccinationLinkdocsDetails";
		public new const string ObjectDescription = "Связанные документы";
		public new const string _Entity = "AKUZ.CDA_POSTVACCINATION_LINKDOCS";

		public static readonly StepString siaCdaPostvaccinationLinkdocsID = new StepString(aCdaPostvaccinationLinkdocsID);
		public static readonly StepString sipCdaPostvaccinationComplicationsDocument = new StepString(pCdaPostvaccinationComplicationsDocument);
		public static readonly StepString sicCdaPostvaccinationLinkdocsDetails = new StepString(cCdaPostvaccinationLinkdocsDetails);

		public CDA_POSTVACCINATION_LINKDOCS() : base("AKUZ.CDA_POSTVACCINATION_LINKDOCS") { }
		protected CDA_POSTVACCINATION_LINKDOCS(string DataName) : base(DataName) { }
		protected CDA_POSTVACCINATION_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_POSTVACCINATION_LINKDOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_POSTVACCINATION_LINKDOCS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_POSTVACCINATION_LINKDOCS(this.DataName);
		}

		public new GuidField CdaPostvaccinationLinkdocsID
		{
			get
			{
				return (GuidField)this.Fields[aCdaPostvaccinationLinkdocsID];
			}
		}

		/// <summary>
		/// Back reference to the owning document; the document reaches this section through its
		/// CdaPostvaccinationLinkdocs property.
		/// </summary>
		public new CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT CdaPostvaccinationComplicationsDocument
		{
			get
			{
				return (CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT)this.Fields[pCdaPostvaccinationComplicationsDocument].Value;
			}
			set
			{
				this.Fields[pCdaPostvaccinationComplicationsDocument].Value = value;
			}
		}

		/// <summary>
		/// The ChildList field object itself is returned; InternalValidate reads its Count to
		/// decide whether to check the rows.
		/// </summary>
		public new ChildList CdaPostvaccinationLinkdocsDetails
		{
			get
			{
				return (ChildList)this.Fields[cCdaPostvaccinationLinkdocsDetails];
			}
		}

		public new static CDA_POSTVACCINATION_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POSTVACCINATION_LINKDOCS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_POSTVACCINATION_LINKDOCS)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_POSTVACCINATION_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POSTVACCINATION_LINKDOCS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_POSTVACCINATION_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// In a validation context, the requirements of the detail entity, looked up by its _Entity
		/// name, are added under the details child path, so rows are checked against the detail
		/// class's own required attributes. Other contexts get the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.GetCollection(sicCdaPostvaccinationLinkdocsDetails).Add(GetRequiredAttributes(CDA_POSTVACCINATION_LINKDOCS_DETAIL._Entity, context));
			}
			return result;

		}

		/// <summary>
		/// Child validation runs only when the list holds at least one row. An empty list adds no
		/// errors of its own, and the base errors are returned as they are.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if (CdaPostvaccinationLinkdocsDetails.Count > 0)
			{
				// Validates the rows under the details path and writes their errors into the same
				// result collection.
				Validate(context, sicCdaPostvaccinationLinkdocsDetails, result);
			}
			return result;
		}

	}

	/// <summary>
	/// Detail row for one related document: its creation date, series, number, issuing organisation
	/// and two unique identifiers, two EHR references, and a back reference to the linked-documents
	/// section that owns it.
	/// </summary>
	[Serializable()]
	public class CDA_POSTVACCINATION_LINKDOCS_DETAIL : AKUZDataObject
	{
		public new const string aCdaPostvaccinationLinkdocsDetailID = "CdaPostvaccinationLinkdocsDetailID";
		public new const string aDocCreationDate = "DocCreationDate";
		public new const string aDocSeries = "DocSeries";
		public new const string aDocNumber = "DocNumber";
		public new const string aDocIssueOrg = "DocIssueOrg";
		public new const string aUniqueMisId = "UniqueMisId";
		public new const string aUniqueRemdId = "UniqueRemdId";
		public new const string pEhrRusSlm365 = "EhrRusSlm365";
		public new const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
		public new const string pCdaPostvaccinationComplicationsLinkdocs = "CdaPostvaccinationComplicationsLinkdocs";
		public new const string ObjectDescription = "Сведения о связанном документе";
		public new const string _Entity = "AKUZ.CDA_POSTVACCINATION_LINKDOCS_DETAIL";

		/// <summary>
		/// Path objects for every field, including the scalar ones, for use in requirement and
		/// error lookups.
		/// </summary>
		public static readonly StepString siaCdaPostvaccinationLinkdocsDetailID = new StepString(aCdaPostvaccinationLinkdocsDetailID);
		public static readonly StepString siaDocCreationDate = new StepString(aDocCreationDate);
		public static readonly StepString siaDocSeries = new StepString(aDocSeries);
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public static readonly StepString siaDocIssueOrg = new StepString(aDocIssueOrg);
		public static readonly StepString siaUniqueMisId = new StepString(aUniqueMisId);
		public static readonly StepString siaUniqueRemdId = new StepString(aUniqueRemdId);
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
		public static readonly StepString sipEhrRusVjqd8ittoj = new StepString(pEhrRusVjqd8ittoj);
		public static readonly StepString sipCdaPostvaccinationComplicationsLinkdocs = new StepString(pCdaPostvaccinationComplicationsLinkdocs);

		public CDA_POSTVACCINATION_LINKDOCS_DETAIL() : base("AKUZ.CDA_POSTVACCINATION_LINKDOCS_DETAIL") { }
		protected CDA_POSTVACCINATION_LINKDOCS_DETAIL(string DataName) : base(DataName) { }
		protected CDA_POSTVACCINATION_LINKDOCS_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_POSTVACCINATION_LINKDOCS_DETAIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_POSTVACCINATION_LINKDOCS_DETAIL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_POSTVACCINATION_LINKDOCS_DETAIL(this.DataName);
		}

		public new GuidField CdaPostvaccinationLinkdocsDetailID
		{
			get
			{
				return (GuidField)this.Fields[aCdaPostvaccinationLinkdocsDetailID];
			}
		}

		/// <summary>
		/// The scalar accessors have no setters; values change through the returned DateTimeField
		/// or StringField.
		/// </summary>
		public new DateTimeField DocCreationDate
		{
			get
			{
				return (DateTimeField)this.Fields[aDocCreationDate];
			}
		}

		public new StringField DocSeries
		{
			get
			{
				return (StringField)this.Fields[aDocSeries];
			}
		}

		public new StringField DocNumber
		{
			get
			{
				return (StringField)this.Fields[aDocNumber];
			}
		}

		public new StringField DocIssueOrg
		{
			get
			{
				return (StringField)this.Fields[aDocIssueOrg];
			}
		}

		/// <summary>
		/// One of the two unique identifier fields, stored as a StringField; it has no format check
		/// in this class.
		/// </summary>
		public new StringField UniqueMisId
		{
			get
			{
				return (StringField)this.Fields[aUniqueMisId];
			}
		}

		public new StringField UniqueRemdId
		{
			get
			{
				return (StringField)this.Fields[aUniqueRemdId];
			}
		}

		/// <summary>
		/// EHR reference, cast to EHR_RUS_SLM365 on read; null when unset.
		/// </summary>
		public new EHR_RUS_SLM365 EhrRusSlm365
		{
			get
			{
				return (EHR_RUS_SLM365)this.Fields[pEhrRusSlm365].Value;
			}
			set
			{
				this.Fields[pEhrRusSlm365].Value = value;
			}
		}

		/// <summary>
		/// EHR reference, cast to EHR_RUS_VJQD8ITTOJ on read; null when unset.
		/// </summary>
		public new EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
		{
			get
			{
				return (EHR_RUS_VJQD8ITTOJ)this.Fields[pEhrRusVjqd8ittoj].Value;
			}
			set
			{
				this.Fields[pEhrRusVjqd8ittoj].Value = value;
			}
		}

		/// <summary>
		/// Parent reference to the owning section. The field name string is
		/// "CdaPostvaccinationComplicationsLinkdocs", which is not the owner's class name, and the
		/// lookup uses that string.
		/// </summary>
		public new CDA_POSTVACCINATION_LINKDOCS CdaPostvaccinationComplicationsLinkdocs
		{
			get
			{
				return (CDA_POSTVACCINATION_LINKDOCS)this.Fields[pCdaPostvaccinationComplicationsLinkdocs].Value;
			}
			set
			{
				this.Fields[pCdaPostvaccinationComplicationsLinkdocs].Value = value;
			}
		}

		/// <summary>
		/// Same apartment routing as the other GetInstance overloads, cast to the detail type.
		/// </summary>
		public new static CDA_POSTVACCINATION_LINKDOCS_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POSTVACCINATION_LINKDOCS_DETAIL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_POSTVACCINATION_LINKDOCS_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_POSTVACCINATION_LINKDOCS_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POSTVACCINATION_LINKDOCS_DETAIL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_POSTVACCINATION_LINKDOCS_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}

	}

	/// <summary>
	/// Employee link: a POST reference plus a reference to the CDA_SECTION_SPECIMENS_CYT_EXAM
	/// object the link belongs to.
	/// </summary>
	[Serializable()]
	public class CDA_POST_LINK : AKUZDataObject
	{
		public new const string aCdaPostLinkID = "CdaPostLinkID";
		/// <summary>
		/// The constant is "Post", the same field name the other employee link uses.
		/// </summary>
		public new const string pPost = "Post";
		public new const string pCdaSectionSpecimensCytExam = "CdaSectionSpecimensCytExam";
		public new const string ObjectDescription = "Ссылка на сотрудника";
		public new const string _Entity = "AKUZ.CDA_POST_LINK";

		public static readonly StepString siaCdaPostLinkID = new StepString(aCdaPostLinkID);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaSectionSpecimensCytExam = new StepString(pCdaSectionSpecimensCytExam);

		public CDA_POST_LINK() : base("AKUZ.CDA_POST_LINK") { }
		protected CDA_POST_LINK(string DataName) : base(DataName) { }
		protected CDA_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_POST_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_POST_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_POST_LINK(this.DataName);
		}

		public new GuidField CdaPostLinkID
		{
			get
			{
				return (GuidField)this.Fields[aCdaPostLinkID];
			}
		}

		/// <summary>
		/// Employee reference; the setter stores the object, and null is passed through unchanged.
		/// </summary>
		public new POST Post
		{
			get
			{
				return (POST)this.Fields[pPost].Value;
			}
			set
			{
				this.Fields[pPost].Value = value;
			}
		}

		/// <summary>
		/// Owner reference, cast to CDA_SECTION_SPECIMENS_CYT_EXAM on read.
		/// </summary>
		public new CDA_SECTION_SPECIMENS_CYT_EXAM CdaSectionSpecimensCytExam
		{
			get
			{
				return (CDA_SECTION_SPECIMENS_CYT_EXAM)this.Fields[pCdaSectionSpecimensCytExam].Value;
			}
			set
			{
				this.Fields[pCdaSectionSpecimensCytExam].Value = value;
			}
		}

		/// <summary>
		/// Routes through the apartment when one is given, otherwise through
		/// BaseObject.GetInstance.
		/// </summary>
		public new static CDA_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POST_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_POST_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POST_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

	}

	/// <summary>
	/// Same shape as CDA_POST_LINK but owned by a CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM. It shares the
	/// "Post" field name and the description text with it; only the entity name, key field and
	/// owner reference differ.
	/// </summary>
	[Serializable()]
	public class CDA_POST_LINK_RESLAB_CYT_EXAM : AKUZDataObject
	{
		public new const string aCdaPostLinkReslabCytExamID = "CdaPostLinkReslabCytExamID";
		public new const string pPost = "Post";
		public new const string pCdaCytologicalParameterCytExam = "CdaCytologicalParameterCytExam";
		public new const string ObjectDescription = "Ссылка на сотрудника";
		public new const string _Entity = "AKUZ.CDA_POST_LINK_RESLAB_CYT_EXAM";

		public static readonly StepString siaCdaPostLinkReslabCytExamID = new StepString(aCdaPostLinkReslabCytExamID);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaCytologicalParameterCytExam = new StepString(pCdaCytologicalParameterCytExam);

		public CDA_POST_LINK_RESLAB_CYT_EXAM() : base("AKUZ.CDA_POST_LINK_RESLAB_CYT_EXAM") { }
		protected CDA_POST_LINK_RESLAB_CYT_EXAM(string DataName) : base(DataName) { }
		protected CDA_POST_LINK_RESLAB_CYT_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_POST_LINK_RESLAB_CYT_EXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_POST_LINK_RESLAB_CYT_EXAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_POST_LINK_RESLAB_CYT_EXAM(this.DataName);
		}

		public new GuidField CdaPostLinkReslabCytExamID
		{
			get
			{
				return (GuidField)this.Fields[aCdaPostLinkReslabCytExamID];
			}
		}

		/// <summary>
		/// Employee reference, read through Field.Value and cast to POST.
		/// </summary>
		public new POST Post
		{
			get
			{
				return (POST)this.Fields[pPost].Value;
			}
			set
			{
				this.Fields[pPost].Value = value;
			}
		}

		/// <summary>
		/// Owner reference, cast to CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM on read; a value of another
		/// type throws on the cast.
		/// </summary>
		public new CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM CdaCytologicalParameterCytExam
		{
			get
			{
				return (CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM)this.Fields[pCdaCytologicalParameterCytExam].Value;
			}
			set
			{
				this.Fields[pCdaCytologicalParameterCytExam].Value = value;
			}
		}

		/// <summary>
		/// Returns a new or blank instance of this entity, through the apartment when one is given.
		/// </summary>
		public new static CDA_POST_LINK_RESLAB_CYT_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POST_LINK_RESLAB_CYT_EXAM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_POST_LINK_RESLAB_CYT_EXAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key with the same routing; the cast throws if _Entity resolves to
		/// another class.
		/// </summary>
		public new static CDA_POST_LINK_RESLAB_CYT_EXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_POST_LINK_RESLAB_CYT_EXAM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_POST_LINK_RESLAB_CYT_EXAM)apartment.GetInstance(_Entity, primaryKey);
		}

	}
}
