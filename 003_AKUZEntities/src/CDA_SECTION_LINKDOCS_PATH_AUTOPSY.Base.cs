/*
 * Maps the AKUZ.CDA_SECTION_LINKDOCS_PATH_AUTOPSY entity onto the PriteTra object layer. Its data
 * is a Guid key field, a reference to one CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY, and a child list of
 * AKUZ.CDA_LINKDOCS_PATH_AUTOPSY items, each read from base.Fields by the string constants at the
 * top. Objects come from the static GetInstance overloads, which ask either a given Apartment or
 * the BaseObject registry for the name in _Entity; the KernelGetObject overrides let the base
 * layer build objects of this type. When validating, GetRequiredAttributes adds the child entity's
 * required attributes under the child-list path, and InternalValidate accepts an empty list.
 */
#pragma warning disable 1591

namespace AKUZ.Entities {
	
	
	/// <summary>
	/// There are no comments for AKUZ.Entities.CDA_SECTION_LINKDOCS_PATH_AUTOPSY, AKUZ.Entities in the schema.
	/// </summary>
	[global::System.SerializableAttribute()]
	public partial class CDA_SECTION_LINKDOCS_PATH_AUTOPSY : AKUZDataObject {
		
		/// <summary>
		/// Key into base.Fields for the Guid identifier. The matching StepString below holds the
		/// same text, so the two must change together.
		/// </summary>
		public const string aCdaSectionLinkdocsPathAutopsyID = "CdaSectionLinkdocsPathAutopsyID";
		
		/// <summary>
		/// Key of the field whose Value holds the owning CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY object;
		/// the property of the same name reads and writes it.
		/// </summary>
		public const string pCdaDocumentPathoanatomicAutopsy = "CdaDocumentPathoanatomicAutopsy";
		
		/// <summary>
		/// Key of the ChildList field. Its StepString twin is the path used for child required
		/// attributes and child validation.
		/// </summary>
		public const string cCdaLinkdocsPathAutopsys = "CdaLinkdocsPathAutopsys";
		
		public const string ObjectDescription = "Связанные документы";
		
		/// <summary>
		/// Name passed to both GetInstance routes. It equals the string the public constructor
		/// hands to the base, so both routes name the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_PATH_AUTOPSY";
		
		public static readonly global::PriteTra.Expression.StepString siaCdaSectionLinkdocsPathAutopsyID = new global::PriteTra.Expression.StepString("CdaSectionLinkdocsPathAutopsyID");
		
		public static readonly global::PriteTra.Expression.StepString sipCdaDocumentPathoanatomicAutopsy = new global::PriteTra.Expression.StepString("CdaDocumentPathoanatomicAutopsy");
		
		public static readonly global::PriteTra.Expression.StepString sicCdaLinkdocsPathAutopsys = new global::PriteTra.Expression.StepString("CdaLinkdocsPathAutopsys");
		
		public CDA_SECTION_LINKDOCS_PATH_AUTOPSY() : 
				base("AKUZ.CDA_SECTION_LINKDOCS_PATH_AUTOPSY") {
		}
		
		protected CDA_SECTION_LINKDOCS_PATH_AUTOPSY(string DataName) : 
				base(DataName) {
		}
		
		protected CDA_SECTION_LINKDOCS_PATH_AUTOPSY(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Serialization constructor. It only forwards info and context to the base.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_PATH_AUTOPSY(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_SECTION_LINKDOCS_PATH_AUTOPSY(od, apartment, pkValue);
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject() {
			// The fresh object gets this object's DataName rather than _Entity. An object made
			// through the protected name constructor therefore yields a copy with that same name.
			return new CDA_SECTION_LINKDOCS_PATH_AUTOPSY(this.DataName);
		}
		
		public global::PriteTra.Common.Fields.GuidField CdaSectionLinkdocsPathAutopsyID {
			get {
				return ((global::PriteTra.Common.Fields.GuidField)(base.Fields[aCdaSectionLinkdocsPathAutopsyID]));
			}
		}
		
		public CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY CdaDocumentPathoanatomicAutopsy {
			get {
				// A null Value casts to null. A Value of any other type throws
				// InvalidCastException.
				return ((CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)(base.Fields[pCdaDocumentPathoanatomicAutopsy].Value));
			}
			set {
				base.Fields[pCdaDocumentPathoanatomicAutopsy].Value = value;
			}
		}
		
		public global::PriteTra.Common.Collections.ChildList CdaLinkdocsPathAutopsys {
			get {
				return ((global::PriteTra.Common.Collections.ChildList)(base.Fields[cCdaLinkdocsPathAutopsys]));
			}
		}
		
		public static new CDA_SECTION_LINKDOCS_PATH_AUTOPSY GetInstance(bool isNew = true, global::PriteTra.Common.Apartment apartment = null) {
			// A null apartment, the default, falls back to the static BaseObject registry;
			// otherwise the given apartment supplies the object. GetInstance() with no arguments
			// asks for a new object because isNew defaults to true.
			if ((apartment == null)) {
				return ((CDA_SECTION_LINKDOCS_PATH_AUTOPSY)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((CDA_SECTION_LINKDOCS_PATH_AUTOPSY)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static new CDA_SECTION_LINKDOCS_PATH_AUTOPSY GetInstance(object primaryKey, global::PriteTra.Common.Apartment apartment = null) {
			if ((apartment == null)) {
				return ((CDA_SECTION_LINKDOCS_PATH_AUTOPSY)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((CDA_SECTION_LINKDOCS_PATH_AUTOPSY)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		public override global::PriteTra.Expression.PathsCollection GetRequiredAttributes(global::PriteTra.RequiredAttributeContext context) {
			global::PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			// Only a ValidationContext gets the child attributes. Any other
			// RequiredAttributeContext receives the base set unchanged.
			if ((context is global::PriteTra.ValidationContext)) {
				requiredAttributes.GetCollection(sicCdaLinkdocsPathAutopsys).Add(global::PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_LINKDOCS_PATH_AUTOPSY", context));
			}
			return requiredAttributes;
		}
		
		protected override global::PriteTra.Common.ValidateErrorsCollection InternalValidate(global::PriteTra.ValidationContext context) {
			global::PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty child list adds no error here. With one or more children, the list is
			// validated under its path into the same errors collection, after the base errors.
			if ((this.CdaLinkdocsPathAutopsys.Count > 0)) {
				this.Validate(context, sicCdaLinkdocsPathAutopsys, errors);
			}
			return errors;
		}
	}
}

#pragma warning restore 1591
