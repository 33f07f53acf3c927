/*
 * Extends CDA_SECTION_SUR_LINKED_DOCS with a reference to one CDA_DOCUMENT_SUR_PROTOCOL and a
 * second child list of AKUZ.CDA_LINKDOCS_SUR_PROTOCOL items, both reached through base.Fields by
 * the keys declared below. The static GetInstance overloads fetch objects by entity name from a
 * given Apartment or the BaseObject registry, and the KernelGetObject overrides make the base
 * layer produce this subtype. Validation demands two non-empty lists: CdaSurLinkedDocs from the
 * base type and this type's own list. GetRequiredAttributes registers child attributes for both
 * paths, and InternalValidate turns each empty list into an error.
 */
#pragma warning disable 1591

namespace AKUZ.Entities {
	
	
	/// <summary>
	/// There are no comments for AKUZ.Entities.CDA_SECTION_LINKDOCS_SUR_PROTOCOL, AKUZ.Entities in the schema.
	/// </summary>
	[global::System.SerializableAttribute()]
	public partial class CDA_SECTION_LINKDOCS_SUR_PROTOCOL : CDA_SECTION_SUR_LINKED_DOCS {
		
		/// <summary>
		/// Field key for the owning CDA_DOCUMENT_SUR_PROTOCOL reference; it must match its
		/// StepString twin below.
		/// </summary>
		public const string pCdaDocumentSurProtocol = "CdaDocumentSurProtocol";
		
		/// <summary>
		/// Key of this type's own ChildList. The inherited CdaSurLinkedDocs list has its own path,
		/// declared on the base type.
		/// </summary>
		public const string cCdaLinkdocsSurProtocols = "CdaLinkdocsSurProtocols";
		
		public const string ObjectDescription = "Связанные документы";
		
		/// <summary>
		/// Entity name shared by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_SUR_PROTOCOL";
		
		public static readonly global::PriteTra.Expression.StepString sipCdaDocumentSurProtocol = new global::PriteTra.Expression.StepString("CdaDocumentSurProtocol");
		
		public static readonly global::PriteTra.Expression.StepString sicCdaLinkdocsSurProtocols = new global::PriteTra.Expression.StepString("CdaLinkdocsSurProtocols");
		
		public CDA_SECTION_LINKDOCS_SUR_PROTOCOL() : 
				base("AKUZ.CDA_SECTION_LINKDOCS_SUR_PROTOCOL") {
		}
		
		protected CDA_SECTION_LINKDOCS_SUR_PROTOCOL(string DataName) : 
				base(DataName) {
		}
		
		protected CDA_SECTION_LINKDOCS_SUR_PROTOCOL(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Serialization constructor; it forwards to the base unchanged.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_SUR_PROTOCOL(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_SECTION_LINKDOCS_SUR_PROTOCOL(od, apartment, pkValue);
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject() {
			// Keeps this object's DataName, so a copy of an object built with a custom name
			// carries that name.
			return new CDA_SECTION_LINKDOCS_SUR_PROTOCOL(this.DataName);
		}
		
		public CDA_DOCUMENT_SUR_PROTOCOL CdaDocumentSurProtocol {
			get {
				return ((CDA_DOCUMENT_SUR_PROTOCOL)(base.Fields[pCdaDocumentSurProtocol].Value));
			}
			set {
				base.Fields[pCdaDocumentSurProtocol].Value = value;
			}
		}
		
		public global::PriteTra.Common.Collections.ChildList CdaLinkdocsSurProtocols {
			get {
				return ((global::PriteTra.Common.Collections.ChildList)(base.Fields[cCdaLinkdocsSurProtocols]));
			}
		}
		
		/// <summary>
		/// Without an apartment, the static BaseObject.GetInstance is used. The cast throws if the
		/// registry returns an object of another type for this entity name.
		/// </summary>
		public static new CDA_SECTION_LINKDOCS_SUR_PROTOCOL GetInstance(bool isNew = true, global::PriteTra.Common.Apartment apartment = null) {
			if ((apartment == null)) {
				return ((CDA_SECTION_LINKDOCS_SUR_PROTOCOL)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((CDA_SECTION_LINKDOCS_SUR_PROTOCOL)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		/// <summary>
		/// Looks up an existing object by primary key, through the apartment when one is given.
		/// </summary>
		public static new CDA_SECTION_LINKDOCS_SUR_PROTOCOL GetInstance(object primaryKey, global::PriteTra.Common.Apartment apartment = null) {
			if ((apartment == null)) {
				return ((CDA_SECTION_LINKDOCS_SUR_PROTOCOL)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((CDA_SECTION_LINKDOCS_SUR_PROTOCOL)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		public override global::PriteTra.Expression.PathsCollection GetRequiredAttributes(global::PriteTra.RequiredAttributeContext context) {
			global::PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			// Both child entities are registered only under a ValidationContext: first
			// AKUZ.CDA_SUR_LINKED_DOC under the path from CDA_SECTION_SUR_LINKED_DOCS, then this
			// type's own child entity.
			if ((context is global::PriteTra.ValidationContext)) {
				requiredAttributes.GetCollection(CDA_SECTION_SUR_LINKED_DOCS.sicCdaSurLinkedDocs).Add(global::PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_LINKED_DOC", context));
				requiredAttributes.GetCollection(sicCdaLinkdocsSurProtocols).Add(global::PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_LINKDOCS_SUR_PROTOCOL", context));
			}
			return requiredAttributes;
		}
		
		protected override global::PriteTra.Common.ValidateErrorsCollection InternalValidate(global::PriteTra.ValidationContext context) {
			// Base errors are collected first; the two list checks below add to that same
			// collection.
			global::PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// The lists are checked separately. With both empty, two required-field errors are
			// set, one per path. With only one empty, that path errors and the other list is
			// validated.
			if ((this.CdaSurLinkedDocs.Count == 0)) {
				// The indexer stores the message against this object and the list's path.
				errors[((global::PriteTra.Common.BaseObject)(this)), CDA_SECTION_SUR_LINKED_DOCS.sicCdaSurLinkedDocs] = "Обязательное поле";
			}
			else {
				this.Validate(context, CDA_SECTION_SUR_LINKED_DOCS.sicCdaSurLinkedDocs, errors);
			}
			if ((this.CdaLinkdocsSurProtocols.Count == 0)) {
				errors[((global::PriteTra.Common.BaseObject)(this)), sicCdaLinkdocsSurProtocols] = "Обязательное поле";
			}
			else {
				this.Validate(context, sicCdaLinkdocsSurProtocols, errors);
			}
			return errors;
		}
	}
}

#pragma warning restore 1591
