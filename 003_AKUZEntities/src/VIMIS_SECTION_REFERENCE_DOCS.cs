/*
 * Defines a data object bound to the entity name "AKUZ.VIMIS_SECTION_REFERENCE_DOCS". It holds a
 * GUID field, one reference to a VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT and a child list of
 * reference documents, all read through the inherited Fields indexer by string key. The factories
 * and KernelGetObject overrides follow the same apartment-or-inherited pattern as the other
 * section entities. Validation treats the child list as optional: the children are checked only
 * when there are any, and the document reference is never required.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
	[Serializable]
	public class VIMIS_SECTION_REFERENCE_DOCS : AKUZDataObject {
	
		
		/// <summary>
		/// These keys must match the text of the StepString fields of the same suffix, because
		/// accessors and validation paths refer to the same fields.
		/// </summary>
		public const string aVimisSectionReferenceDocsID = "VimisSectionReferenceDocsID";
		public const string pVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";
		public const string cVimisInstrResReferenceDocs = "VimisInstrResReferenceDocs";
		
		/// <summary>
		/// The Russian text describes the section as linked documents, meaning a previously
		/// performed study used for comparison with the current protocol's results.
		/// </summary>
		public const string ObjectDescription = "Связанные документы (Ранее выполненное исследование, для сравнения результатов текущего протокола)";
		public const string _Entity = "AKUZ.VIMIS_SECTION_REFERENCE_DOCS";
		
		public VIMIS_SECTION_REFERENCE_DOCS() : base("AKUZ.VIMIS_SECTION_REFERENCE_DOCS") {}
		protected VIMIS_SECTION_REFERENCE_DOCS(string DataName) : base(DataName) {}
		protected VIMIS_SECTION_REFERENCE_DOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		
		#region Serialization-Deserialization
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VIMIS_SECTION_REFERENCE_DOCS"/> class.
		/// </summary>
		protected VIMIS_SECTION_REFERENCE_DOCS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		#endregion
		
		#region Virtual methods
		
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ return new VIMIS_SECTION_REFERENCE_DOCS(od, apartment, pkValue); }
		
		protected override BaseObject KernelGetObject() { return new VIMIS_SECTION_REFERENCE_DOCS(DataName); }
		
		#endregion
		
		#region Accessors
		
		public GuidField VimisSectionReferenceDocsID { get { return (GuidField)Fields[aVimisSectionReferenceDocsID]; } }
		
		/// <summary>
		/// The cast returns null for an empty field and throws InvalidCastException for a value of
		/// another type. Neither GetRequiredAttributes nor InternalValidate checks this reference.
		/// </summary>
		public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument { get { return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pVimisInstrumentalResearchDocument].Value; } set { Fields[pVimisInstrumentalResearchDocument].Value = value; } }
		
		public ChildList VimisInstrResReferenceDocs { get { return (ChildList)Fields[cVimisInstrResReferenceDocs]; } }
		
		#endregion
		
		#region GetInstance()
		
		
		/// <summary>
		/// With no apartment, this uses the inherited static GetInstance by entity name. A call
		/// with no arguments, or with any bool, binds to this overload rather than to the primary
		/// key one.
		/// </summary>
		public static VIMIS_SECTION_REFERENCE_DOCS GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null)
				return (VIMIS_SECTION_REFERENCE_DOCS)GetInstance(_Entity, isNew);
			else
				return (VIMIS_SECTION_REFERENCE_DOCS)apartment.GetInstance(_Entity, isNew);
		}
		
		public static VIMIS_SECTION_REFERENCE_DOCS GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null)
				return (VIMIS_SECTION_REFERENCE_DOCS)GetInstance(_Entity, primaryKey);
			else
				return (VIMIS_SECTION_REFERENCE_DOCS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
		#region GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		/// <summary>
		/// Only under a ValidationContext does it add the required paths of
		/// VIMIS_INSTR_RES_REFERENCE_DOC, nested under the child collection. Any other context gets
		/// the base result unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			if(context is ValidationContext) {
				ret.GetCollection(sicVimisInstrResReferenceDocs).Add(VIMIS_INSTR_RES_REFERENCE_DOC.GetRequiredAttributes("AKUZ.VIMIS_INSTR_RES_REFERENCE_DOC", context));
			}
			return ret;
		}
		#endregion
		#region InternalValidate(PriteTra.Common.ValidationContext context)
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection ret = base.InternalValidate(context);
			// An empty list is allowed: it adds no error, and the inherited Validate is not called
			// for the children.
			if (VimisInstrResReferenceDocs.Count > 0) {
				Validate(context, sicVimisInstrResReferenceDocs, ret);
			}
			
				
			return ret;
		}
		#endregion
		
		#region Steps
		
		public static readonly StepString siaVimisSectionReferenceDocsID = new StepString("VimisSectionReferenceDocsID");
		public static readonly StepString sipVimisInstrumentalResearchDocument = new StepString("VimisInstrumentalResearchDocument");
		public static readonly StepString sicVimisInstrResReferenceDocs = new StepString("VimisInstrResReferenceDocs");
		
		#endregion
	}
}
