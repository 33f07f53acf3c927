/*
 * Holds the details of one linked document: a note, an issue date, a number, two reference
 * strings, a document type typed as EHR_RUS_SLM365 from EHR.Entities, and a reference to a
 * CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM object. Scalar values are exposed as the typed field objects
 * themselves, while the two references are read and written through each entry's Value. Objects
 * come from GetInstance by entity name, either from the base class or from a given apartment. The
 * class overrides neither GetRequiredAttributes nor InternalValidate, so no field here is made
 * mandatory and validation is whatever the base class does.
 */
using System;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Информация о связанном документе
	/// </summary>
	[Serializable()]
	public class CDA_LINKDOCS_ADOPT_MED_EXAM : AKUZDataObject
	{
		#region Fields
		/// <summary>
		/// Keys for the scalar entries; each getter below indexes Fields with one of them and casts
		/// the entry to its field type.
		/// </summary>
		public const string aCdaLinkdocsAdoptMedExamID = "CdaLinkdocsAdoptMedExamID";
		
		public const string aDocumentNote = "DocumentNote";
		
		public const string aDocumentIssueDate = "DocumentIssueDate";
		
		public const string aDocumentNumber = "DocumentNumber";
		
		public const string aRefMisDoc = "RefMisDoc";
		
		public const string aRefMisDocExt = "RefMisDocExt";
		
		/// <summary>
		/// Keys for the two reference entries, whose getters and setters go through the entry's
		/// Value.
		/// </summary>
		public const string pDocumentType = "DocumentType";
		
		public const string pCdaSectionLinkdocsAdoptMedExam = "CdaSectionLinkdocsAdoptMedExam";
		
		public const string ObjectDescription = "Информация о связанном документе";
		
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LINKDOCS_ADOPT_MED_EXAM";
		#endregion
	
		#region Contructors
		public CDA_LINKDOCS_ADOPT_MED_EXAM() : base(_Entity) {}
	
		protected CDA_LINKDOCS_ADOPT_MED_EXAM(string DataName) : base(DataName) {}
	
		protected CDA_LINKDOCS_ADOPT_MED_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		/// <summary>
		/// Standard .NET deserialization constructor; everything is forwarded to the base.
		/// </summary>
		protected CDA_LINKDOCS_ADOPT_MED_EXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Creates a CDA_LINKDOCS_ADOPT_MED_EXAM from the given description, apartment and key, so
		/// this override yields the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINKDOCS_ADOPT_MED_EXAM(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject() {
			return new CDA_LINKDOCS_ADOPT_MED_EXAM(this.DataName); 
		}
		#endregion
	
		#region Properties
		public GuidField CdaLinkdocsAdoptMedExamID
		{
			get { return (GuidField)this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.aCdaLinkdocsAdoptMedExamID]; }
		}
		
		/// <summary>
		/// Returns the StringField object itself with no setter; the text is changed through the
		/// field, not by assigning the property.
		/// </summary>
		public StringField DocumentNote
		{
			get { return (StringField)this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.aDocumentNote]; }
		}
		
		/// <summary>
		/// Returns the DateTimeField entry as it is; a missing date is handled by that field type.
		/// </summary>
		public DateTimeField DocumentIssueDate
		{
			get { return (DateTimeField)this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.aDocumentIssueDate]; }
		}
		
		public StringField DocumentNumber
		{
			get { return (StringField)this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.aDocumentNumber]; }
		}
		
		public StringField RefMisDoc
		{
			get { return (StringField)this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.aRefMisDoc]; }
		}
		
		public StringField RefMisDocExt
		{
			get { return (StringField)this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.aRefMisDocExt]; }
		}
		
		/// <summary>
		/// Casts the entry's Value to EHR_RUS_SLM365; a stored object of another type throws
		/// InvalidCastException, and a null Value gives null.
		/// </summary>
		public EHR_RUS_SLM365 DocumentType
		{
			get { return (EHR_RUS_SLM365)this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.pDocumentType].Value; }
			set { this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.pDocumentType].Value = value; }
		}
		
		/// <summary>
		/// Reference to the section object, read and written through the entry's Value like
		/// DocumentType.
		/// </summary>
		public CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM CdaSectionLinkdocsAdoptMedExam
		{
			get { return (CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM)this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.pCdaSectionLinkdocsAdoptMedExam].Value; }
			set { this.Fields[CDA_LINKDOCS_ADOPT_MED_EXAM.pCdaSectionLinkdocsAdoptMedExam].Value = value; }
		}
		#endregion
	
		#region GetInstance
		/// <summary>
		/// Null apartment routes to the inherited static lookup by entity name; otherwise the
		/// apartment is asked. isNew passes through unchanged.
		/// </summary>
		public static CDA_LINKDOCS_ADOPT_MED_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LINKDOCS_ADOPT_MED_EXAM)GetInstance(CDA_LINKDOCS_ADOPT_MED_EXAM._Entity, isNew);
			return (CDA_LINKDOCS_ADOPT_MED_EXAM)apartment.GetInstance(CDA_LINKDOCS_ADOPT_MED_EXAM._Entity, isNew);
		}
	
		/// <summary>
		/// Key-based lookup with the same routing; a bool argument selects the isNew overload,
		/// because bool is a closer match than object.
		/// </summary>
		public static CDA_LINKDOCS_ADOPT_MED_EXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_LINKDOCS_ADOPT_MED_EXAM)GetInstance(CDA_LINKDOCS_ADOPT_MED_EXAM._Entity, primaryKey);
			return (CDA_LINKDOCS_ADOPT_MED_EXAM)apartment.GetInstance(CDA_LINKDOCS_ADOPT_MED_EXAM._Entity, primaryKey);
		}
		#endregion
		#region PropertySteps
		/// <summary>
		/// Path steps with the same text as the Fields keys; no validation in this class refers to
		/// them.
		/// </summary>
		public static readonly StepString siaCdaLinkdocsAdoptMedExamID = new StepString("CdaLinkdocsAdoptMedExamID");

		public static readonly StepString siaDocumentNote = new StepString("DocumentNote");

		public static readonly StepString siaDocumentIssueDate = new StepString("DocumentIssueDate");

		public static readonly StepString siaDocumentNumber = new StepString("DocumentNumber");

		public static readonly StepString siaRefMisDoc = new StepString("RefMisDoc");

		public static readonly StepString siaRefMisDocExt = new StepString("RefMisDocExt");

		public static readonly StepString sipDocumentType = new StepString("DocumentType");

		public static readonly StepString sipCdaSectionLinkdocsAdoptMedExam = new StepString("CdaSectionLinkdocsAdoptMedExam");
		#endregion
	
	}
}
