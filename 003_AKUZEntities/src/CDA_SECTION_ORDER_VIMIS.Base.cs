/*
 * Maps AKUZ.CDA_SECTION_ORDER_VIMIS onto the PriteTra object layer. It has a Guid key, a reference
 * to one CDA_HOSPDISSUMMARY_INDIPROFILES under the same field key used by
 * CDA_SECTION_LINKDOCS_VIMIS, and a list of AKUZ.CDA_ORDER_VIMIS children. Each part is read from
 * base.Fields by a constant key. The static GetInstance overloads create or load objects by entity
 * name, from a given Apartment or from the BaseObject registry. Validation requires the list to be
 * non-empty: GetRequiredAttributes registers the child entity's required attributes under the list
 * path, and InternalValidate turns an empty list into an error.
 */
#pragma warning disable 1591

namespace AKUZ.Entities {
	
	
	/// <summary>
	/// There are no comments for AKUZ.Entities.CDA_SECTION_ORDER_VIMIS, AKUZ.Entities in the schema.
	/// </summary>
	[global::System.SerializableAttribute()]
	public partial class CDA_SECTION_ORDER_VIMIS : AKUZDataObject {
		
		/// <summary>
		/// Key of the Guid identifier; its StepString twin repeats the text.
		/// </summary>
		public const string aCdaSectionOrderVimisID = "CdaSectionOrderVimisID";
		
		/// <summary>
		/// Key of the CDA_HOSPDISSUMMARY_INDIPROFILES reference. It is spelled the same as in
		/// CDA_SECTION_LINKDOCS_VIMIS.
		/// </summary>
		public const string pCdaHospdissummaryIndiprofiles = "CdaHospdissummaryIndiprofiles";
		
		/// <summary>
		/// Key of the child list, also used as the path for required attributes and errors.
		/// </summary>
		public const string cCdaOrderVimiss = "CdaOrderVimiss";
		
		public const string ObjectDescription = "Сведения о выданных направлениях";
		
		/// <summary>
		/// Entity name used by GetInstance; it equals the public constructor's data name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ORDER_VIMIS";
		
		public static readonly global::PriteTra.Expression.StepString siaCdaSectionOrderVimisID = new global::PriteTra.Expression.StepString("CdaSectionOrderVimisID");
		
		public static readonly global::PriteTra.Expression.StepString sipCdaHospdissummaryIndiprofiles = new global::PriteTra.Expression.StepString("CdaHospdissummaryIndiprofiles");
		
		public static readonly global::PriteTra.Expression.StepString sicCdaOrderVimiss = new global::PriteTra.Expression.StepString("CdaOrderVimiss");
		
		public CDA_SECTION_ORDER_VIMIS() : 
				base("AKUZ.CDA_SECTION_ORDER_VIMIS") {
		}
		
		protected CDA_SECTION_ORDER_VIMIS(string DataName) : 
				base(DataName) {
		}
		
		protected CDA_SECTION_ORDER_VIMIS(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Serialization constructor forwarding to the base.
		/// </summary>
		protected CDA_SECTION_ORDER_VIMIS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_SECTION_ORDER_VIMIS(od, apartment, pkValue);
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject() {
			// Keeps this object's DataName for the new instance instead of using _Entity.
			return new CDA_SECTION_ORDER_VIMIS(this.DataName);
		}
		
		public global::PriteTra.Common.Fields.GuidField CdaSectionOrderVimisID {
			get {
				return ((global::PriteTra.Common.Fields.GuidField)(base.Fields[aCdaSectionOrderVimisID]));
			}
		}
		
		public CDA_HOSPDISSUMMARY_INDIPROFILES CdaHospdissummaryIndiprofiles {
			get {
				// A null Value returns null; a Value of another type throws InvalidCastException.
				return ((CDA_HOSPDISSUMMARY_INDIPROFILES)(base.Fields[pCdaHospdissummaryIndiprofiles].Value));
			}
			set {
				base.Fields[pCdaHospdissummaryIndiprofiles].Value = value;
			}
		}
		
		public global::PriteTra.Common.Collections.ChildList CdaOrderVimiss {
			get {
				return ((global::PriteTra.Common.Collections.ChildList)(base.Fields[cCdaOrderVimiss]));
			}
		}
		
		public static new CDA_SECTION_ORDER_VIMIS GetInstance(bool isNew = true, global::PriteTra.Common.Apartment apartment = null) {
			// A null apartment falls back to the static registry; otherwise the apartment supplies
			// the object.
			if ((apartment == null)) {
				return ((CDA_SECTION_ORDER_VIMIS)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((CDA_SECTION_ORDER_VIMIS)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static new CDA_SECTION_ORDER_VIMIS GetInstance(object primaryKey, global::PriteTra.Common.Apartment apartment = null) {
			// Primary-key lookup. The cast throws if the key resolves to a different type.
			if ((apartment == null)) {
				return ((CDA_SECTION_ORDER_VIMIS)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((CDA_SECTION_ORDER_VIMIS)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		public override global::PriteTra.Expression.PathsCollection GetRequiredAttributes(global::PriteTra.RequiredAttributeContext context) {
			global::PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			// Extends the required set only for a ValidationContext.
			if ((context is global::PriteTra.ValidationContext)) {
				requiredAttributes.GetCollection(sicCdaOrderVimiss).Add(global::PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_ORDER_VIMIS", context));
			}
			return requiredAttributes;
		}
		
		protected override global::PriteTra.Common.ValidateErrorsCollection InternalValidate(global::PriteTra.ValidationContext context) {
			global::PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty list gets a required-field error on this object at the list path, and the
			// list is not validated. With children present, the list is validated into the same
			// collection after the base errors.
			if ((this.CdaOrderVimiss.Count == 0)) {
				errors[((global::PriteTra.Common.BaseObject)(this)), sicCdaOrderVimiss] = "Обязательное поле";
			}
			else {
				this.Validate(context, sicCdaOrderVimiss, errors);
			}
			return errors;
		}
	}
}

#pragma warning restore 1591
