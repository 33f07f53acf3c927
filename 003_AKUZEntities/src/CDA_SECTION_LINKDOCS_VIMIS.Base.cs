/*
 * Maps AKUZ.CDA_SECTION_LINKDOCS_VIMIS onto the PriteTra object layer. It has a Guid key, a
 * reference to one CDA_HOSPDISSUMMARY_INDIPROFILES, and a list of AKUZ.CDA_LINKDOC_VIMIS children,
 * each stored in base.Fields under the string keys declared first. GetInstance creates or loads
 * objects by entity name, through the given Apartment or the BaseObject registry when none is
 * passed. Validation requires the child list to hold at least one item: GetRequiredAttributes adds
 * the child entity's required attributes to the list path, and InternalValidate marks an empty
 * list or validates a filled one.
 */
#pragma warning disable 1591

namespace AKUZ.Entities {
	
	
	/// <summary>
	/// There are no comments for AKUZ.Entities.CDA_SECTION_LINKDOCS_VIMIS, AKUZ.Entities in the schema.
	/// </summary>
	[global::System.SerializableAttribute()]
	public partial class CDA_SECTION_LINKDOCS_VIMIS : AKUZDataObject {
		
		/// <summary>
		/// Key of the Guid identifier field; the StepString below repeats this text as a path step.
		/// </summary>
		public const string aCdaSectionLinkdocsVimisID = "CdaSectionLinkdocsVimisID";
		
		/// <summary>
		/// Key of the reference field that holds a CDA_HOSPDISSUMMARY_INDIPROFILES object.
		/// </summary>
		public const string pCdaHospdissummaryIndiprofiles = "CdaHospdissummaryIndiprofiles";
		
		/// <summary>
		/// Key of the child list; validation and required attributes use its StepString form.
		/// </summary>
		public const string cCdaLinkdocVimiss = "CdaLinkdocVimiss";
		
		public const string ObjectDescription = "Связанные документы";
		
		/// <summary>
		/// Passed to GetInstance; it equals the data name the public constructor gives the base.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_VIMIS";
		
		public static readonly global::PriteTra.Expression.StepString siaCdaSectionLinkdocsVimisID = new global::PriteTra.Expression.StepString("CdaSectionLinkdocsVimisID");
		
		public static readonly global::PriteTra.Expression.StepString sipCdaHospdissummaryIndiprofiles = new global::PriteTra.Expression.StepString("CdaHospdissummaryIndiprofiles");
		
		public static readonly global::PriteTra.Expression.StepString sicCdaLinkdocVimiss = new global::PriteTra.Expression.StepString("CdaLinkdocVimiss");
		
		public CDA_SECTION_LINKDOCS_VIMIS() : 
				base("AKUZ.CDA_SECTION_LINKDOCS_VIMIS") {
		}
		
		protected CDA_SECTION_LINKDOCS_VIMIS(string DataName) : 
				base(DataName) {
		}
		
		protected CDA_SECTION_LINKDOCS_VIMIS(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Serialization constructor forwarding to the base.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_VIMIS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_SECTION_LINKDOCS_VIMIS(od, apartment, pkValue);
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject() {
			// Reuses this.DataName, so a copy keeps whatever name this object was built with.
			return new CDA_SECTION_LINKDOCS_VIMIS(this.DataName);
		}
		
		public global::PriteTra.Common.Fields.GuidField CdaSectionLinkdocsVimisID {
			get {
				return ((global::PriteTra.Common.Fields.GuidField)(base.Fields[aCdaSectionLinkdocsVimisID]));
			}
		}
		
		public CDA_HOSPDISSUMMARY_INDIPROFILES CdaHospdissummaryIndiprofiles {
			get {
				// Returns null when the stored Value is null; a Value of another type throws
				// InvalidCastException.
				return ((CDA_HOSPDISSUMMARY_INDIPROFILES)(base.Fields[pCdaHospdissummaryIndiprofiles].Value));
			}
			set {
				base.Fields[pCdaHospdissummaryIndiprofiles].Value = value;
			}
		}
		
		public global::PriteTra.Common.Collections.ChildList CdaLinkdocVimiss {
			get {
				return ((global::PriteTra.Common.Collections.ChildList)(base.Fields[cCdaLinkdocVimiss]));
			}
		}
		
		public static new CDA_SECTION_LINKDOCS_VIMIS GetInstance(bool isNew = true, global::PriteTra.Common.Apartment apartment = null) {
			// A null apartment means the static registry. Otherwise the apartment is asked, with
			// isNew defaulting to true.
			if ((apartment == null)) {
				return ((CDA_SECTION_LINKDOCS_VIMIS)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((CDA_SECTION_LINKDOCS_VIMIS)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static new CDA_SECTION_LINKDOCS_VIMIS GetInstance(object primaryKey, global::PriteTra.Common.Apartment apartment = null) {
			// Loads by primary key. The cast fails if the registry maps the key to another type.
			if ((apartment == null)) {
				return ((CDA_SECTION_LINKDOCS_VIMIS)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((CDA_SECTION_LINKDOCS_VIMIS)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		public override global::PriteTra.Expression.PathsCollection GetRequiredAttributes(global::PriteTra.RequiredAttributeContext context) {
			global::PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			// The child attributes are added only when the context is a ValidationContext.
			if ((context is global::PriteTra.ValidationContext)) {
				requiredAttributes.GetCollection(sicCdaLinkdocVimiss).Add(global::PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_LINKDOC_VIMIS", context));
			}
			return requiredAttributes;
		}
		
		protected override global::PriteTra.Common.ValidateErrorsCollection InternalValidate(global::PriteTra.ValidationContext context) {
			global::PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// With zero children, a required-field error is set on this object at the list's path
			// and the list itself is not validated. With one or more, the list is validated into
			// the same collection.
			if ((this.CdaLinkdocVimiss.Count == 0)) {
				errors[((global::PriteTra.Common.BaseObject)(this)), sicCdaLinkdocVimiss] = "Обязательное поле";
			}
			else {
				this.Validate(context, sicCdaLinkdocVimiss, errors);
			}
			return errors;
		}
	}
}

#pragma warning restore 1591
