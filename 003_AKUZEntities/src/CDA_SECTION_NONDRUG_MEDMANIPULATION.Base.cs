/*
 * Maps AKUZ.CDA_SECTION_NONDRUG_MEDMANIPULATION onto the PriteTra object layer. It holds a Guid
 * key, a reference to one CDA_MEDMANIPULATION_PROTOCOL, and a list of
 * AKUZ.CDA_NONDRUG_MEDMANIPULATION children, each found in base.Fields under the constant keys
 * declared first. GetInstance returns new or existing objects by entity name, through a given
 * Apartment or otherwise through the BaseObject registry. The KernelGetObject overrides supply the
 * base layer with objects of this class. Validation requires at least one child:
 * GetRequiredAttributes adds the child entity's required attributes to the list path, and
 * InternalValidate flags an empty list or validates a filled one.
 */
namespace AKUZ.Entities {
	
	
	/// <summary>
	/// There are no comments for AKUZ.Entities.CDA_SECTION_NONDRUG_MEDMANIPULATION, AKUZ.Entities in the schema.
	/// </summary>
	[global::System.SerializableAttribute()]
	public partial class CDA_SECTION_NONDRUG_MEDMANIPULATION : AKUZDataObject {
		
		/// <summary>
		/// Key of the Guid identifier in base.Fields. The matching StepString must carry the same
		/// text.
		/// </summary>
		public const string aCdaSectionNondrugMedmanipulationID = "CdaSectionNondrugMedmanipulationID";
		
		/// <summary>
		/// Key of the field holding the owning CDA_MEDMANIPULATION_PROTOCOL.
		/// </summary>
		public const string pCdaMedmanipulationProtocol = "CdaMedmanipulationProtocol";
		
		/// <summary>
		/// Key of the child list. Its StepString form is the path for child attributes and list
		/// errors.
		/// </summary>
		public const string cCdaNondrugMedmanipulations = "CdaNondrugMedmanipulations";
		
		public const string ObjectDescription = "Немедикаментозное лечение/манипуляции";
		
		/// <summary>
		/// Name handed to GetInstance. The public constructor passes the same string as its data
		/// name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_NONDRUG_MEDMANIPULATION";
		
		public static readonly global::PriteTra.Expression.StepString siaCdaSectionNondrugMedmanipulationID = new global::PriteTra.Expression.StepString("CdaSectionNondrugMedmanipulationID");
		
		public static readonly global::PriteTra.Expression.StepString sipCdaMedmanipulationProtocol = new global::PriteTra.Expression.StepString("CdaMedmanipulationProtocol");
		
		public static readonly global::PriteTra.Expression.StepString sicCdaNondrugMedmanipulations = new global::PriteTra.Expression.StepString("CdaNondrugMedmanipulations");
		
		/// <summary>
		/// Public constructor that fixes the data name to this entity. The protected overload takes
		/// any name.
		/// </summary>
		public CDA_SECTION_NONDRUG_MEDMANIPULATION() : 
				base("AKUZ.CDA_SECTION_NONDRUG_MEDMANIPULATION") {
		}
		
		protected CDA_SECTION_NONDRUG_MEDMANIPULATION(string DataName) : 
				base(DataName) {
		}
		
		protected CDA_SECTION_NONDRUG_MEDMANIPULATION(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Serialization constructor, passing info and context straight to the base.
		/// </summary>
		protected CDA_SECTION_NONDRUG_MEDMANIPULATION(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_SECTION_NONDRUG_MEDMANIPULATION(od, apartment, pkValue);
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject() {
			// The copy inherits this.DataName, so a custom name from the protected constructor
			// carries over.
			return new CDA_SECTION_NONDRUG_MEDMANIPULATION(this.DataName);
		}
		
		public global::PriteTra.Common.Fields.GuidField CdaSectionNondrugMedmanipulationID {
			get {
				return ((global::PriteTra.Common.Fields.GuidField)(base.Fields[aCdaSectionNondrugMedmanipulationID]));
			}
		}
		
		public CDA_MEDMANIPULATION_PROTOCOL CdaMedmanipulationProtocol {
			get {
				// Yields null for a null Value. Any non-matching type throws InvalidCastException.
				return ((CDA_MEDMANIPULATION_PROTOCOL)(base.Fields[pCdaMedmanipulationProtocol].Value));
			}
			set {
				base.Fields[pCdaMedmanipulationProtocol].Value = value;
			}
		}
		
		public global::PriteTra.Common.Collections.ChildList CdaNondrugMedmanipulations {
			get {
				return ((global::PriteTra.Common.Collections.ChildList)(base.Fields[cCdaNondrugMedmanipulations]));
			}
		}
		
		public static new CDA_SECTION_NONDRUG_MEDMANIPULATION GetInstance(bool isNew = true, global::PriteTra.Common.Apartment apartment = null) {
			// With no apartment the static registry is used; isNew defaults to true, so
			// GetInstance() asks for a new object.
			if ((apartment == null)) {
				return ((CDA_SECTION_NONDRUG_MEDMANIPULATION)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((CDA_SECTION_NONDRUG_MEDMANIPULATION)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static new CDA_SECTION_NONDRUG_MEDMANIPULATION GetInstance(object primaryKey, global::PriteTra.Common.Apartment apartment = null) {
			// Fetches by primary key, through the apartment when one is given.
			if ((apartment == null)) {
				return ((CDA_SECTION_NONDRUG_MEDMANIPULATION)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((CDA_SECTION_NONDRUG_MEDMANIPULATION)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		public override global::PriteTra.Expression.PathsCollection GetRequiredAttributes(global::PriteTra.RequiredAttributeContext context) {
			global::PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			// Adds child attributes only under a ValidationContext; other contexts get the base
			// set unchanged.
			if ((context is global::PriteTra.ValidationContext)) {
				requiredAttributes.GetCollection(sicCdaNondrugMedmanipulations).Add(global::PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_NONDRUG_MEDMANIPULATION", context));
			}
			return requiredAttributes;
		}
		
		protected override global::PriteTra.Common.ValidateErrorsCollection InternalValidate(global::PriteTra.ValidationContext context) {
			global::PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// Zero children adds a required-field error on this object at the list path, and list
			// validation is skipped. Any children are validated into the same errors collection.
			if ((this.CdaNondrugMedmanipulations.Count == 0)) {
				errors[((global::PriteTra.Common.BaseObject)(this)), sicCdaNondrugMedmanipulations] = "Обязательное поле";
			}
			else {
				this.Validate(context, sicCdaNondrugMedmanipulations, errors);
			}
			return errors;
		}
	}
}
