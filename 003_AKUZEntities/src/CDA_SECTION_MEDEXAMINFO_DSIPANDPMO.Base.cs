/*
 * Maps AKUZ.CDA_SECTION_MEDEXAMINFO_DSIPANDPMO onto the PriteTra object layer. It holds a Guid
 * key, a reference to one CDA_DSIPANDPMO_EPICRIS, and a child list of
 * AKUZ.CDA_MEDEXAMINFO_DSIPANDPMO items, all accessed through base.Fields by the constant keys.
 * Objects are obtained by entity name through the static GetInstance overloads, from a given
 * Apartment or from the BaseObject registry. The KernelGetObject overrides let the base layer
 * create objects of this type. Validation insists on at least one child: GetRequiredAttributes
 * adds the child entity's required attributes under the list path, and InternalValidate reports an
 * empty list.
 */
#pragma warning disable 1591

namespace AKUZ.Entities {
	
	
	/// <summary>
	/// There are no comments for AKUZ.Entities.CDA_SECTION_MEDEXAMINFO_DSIPANDPMO, AKUZ.Entities in the schema.
	/// </summary>
	[global::System.SerializableAttribute()]
	public partial class CDA_SECTION_MEDEXAMINFO_DSIPANDPMO : AKUZDataObject {
		
		/// <summary>
		/// Field key for the Guid identifier; it must stay equal to the text of its StepString
		/// twin.
		/// </summary>
		public const string aCdaSectionMedexaminfoDsipandpmoID = "CdaSectionMedexaminfoDsipandpmoID";
		
		/// <summary>
		/// Field key for the owning CDA_DSIPANDPMO_EPICRIS reference.
		/// </summary>
		public const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";
		
		/// <summary>
		/// Field key for the child list. Its StepString form is the path that errors and required
		/// attributes are filed under.
		/// </summary>
		public const string cCdaMedexaminfoDsipandpmos = "CdaMedexaminfoDsipandpmos";
		
		public const string ObjectDescription = "Мероприятия";
		
		/// <summary>
		/// Entity name that GetInstance passes to the registry or apartment. It matches the public
		/// constructor's data name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_MEDEXAMINFO_DSIPANDPMO";
		
		public static readonly global::PriteTra.Expression.StepString siaCdaSectionMedexaminfoDsipandpmoID = new global::PriteTra.Expression.StepString("CdaSectionMedexaminfoDsipandpmoID");
		
		public static readonly global::PriteTra.Expression.StepString sipCdaDsipandpmoEpicris = new global::PriteTra.Expression.StepString("CdaDsipandpmoEpicris");
		
		public static readonly global::PriteTra.Expression.StepString sicCdaMedexaminfoDsipandpmos = new global::PriteTra.Expression.StepString("CdaMedexaminfoDsipandpmos");
		
		public CDA_SECTION_MEDEXAMINFO_DSIPANDPMO() : 
				base("AKUZ.CDA_SECTION_MEDEXAMINFO_DSIPANDPMO") {
		}
		
		protected CDA_SECTION_MEDEXAMINFO_DSIPANDPMO(string DataName) : 
				base(DataName) {
		}
		
		protected CDA_SECTION_MEDEXAMINFO_DSIPANDPMO(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Serialization constructor; it only forwards to the base.
		/// </summary>
		protected CDA_SECTION_MEDEXAMINFO_DSIPANDPMO(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_SECTION_MEDEXAMINFO_DSIPANDPMO(od, apartment, pkValue);
		}
		
		protected override global::PriteTra.Common.BaseObject KernelGetObject() {
			// Builds the new object with this object's DataName, not the fixed entity name.
			return new CDA_SECTION_MEDEXAMINFO_DSIPANDPMO(this.DataName);
		}
		
		public global::PriteTra.Common.Fields.GuidField CdaSectionMedexaminfoDsipandpmoID {
			get {
				return ((global::PriteTra.Common.Fields.GuidField)(base.Fields[aCdaSectionMedexaminfoDsipandpmoID]));
			}
		}
		
		public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris {
			get {
				// Null stays null through the cast; any other stored type throws
				// InvalidCastException.
				return ((CDA_DSIPANDPMO_EPICRIS)(base.Fields[pCdaDsipandpmoEpicris].Value));
			}
			set {
				base.Fields[pCdaDsipandpmoEpicris].Value = value;
			}
		}
		
		public global::PriteTra.Common.Collections.ChildList CdaMedexaminfoDsipandpmos {
			get {
				return ((global::PriteTra.Common.Collections.ChildList)(base.Fields[cCdaMedexaminfoDsipandpmos]));
			}
		}
		
		public static new CDA_SECTION_MEDEXAMINFO_DSIPANDPMO GetInstance(bool isNew = true, global::PriteTra.Common.Apartment apartment = null) {
			// A null apartment uses BaseObject.GetInstance; a given apartment creates or supplies
			// the object itself.
			if ((apartment == null)) {
				return ((CDA_SECTION_MEDEXAMINFO_DSIPANDPMO)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
			}
			else {
				return ((CDA_SECTION_MEDEXAMINFO_DSIPANDPMO)(apartment.GetInstance(_Entity, isNew)));
			}
		}
		
		public static new CDA_SECTION_MEDEXAMINFO_DSIPANDPMO GetInstance(object primaryKey, global::PriteTra.Common.Apartment apartment = null) {
			// Primary-key lookup, routed the same way as the isNew overload.
			if ((apartment == null)) {
				return ((CDA_SECTION_MEDEXAMINFO_DSIPANDPMO)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
			}
			else {
				return ((CDA_SECTION_MEDEXAMINFO_DSIPANDPMO)(apartment.GetInstance(_Entity, primaryKey)));
			}
		}
		
		public override global::PriteTra.Expression.PathsCollection GetRequiredAttributes(global::PriteTra.RequiredAttributeContext context) {
			global::PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			// Only a ValidationContext extends the base attribute set. Other contexts return the
			// base set as is.
			if ((context is global::PriteTra.ValidationContext)) {
				requiredAttributes.GetCollection(sicCdaMedexaminfoDsipandpmos).Add(global::PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_MEDEXAMINFO_DSIPANDPMO", context));
			}
			return requiredAttributes;
		}
		
		protected override global::PriteTra.Common.ValidateErrorsCollection InternalValidate(global::PriteTra.ValidationContext context) {
			// The base errors are collected first, and the child check adds to them.
			global::PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty list yields one required-field error at the list path and skips list
			// validation. Otherwise the list is validated into the same collection.
			if ((this.CdaMedexaminfoDsipandpmos.Count == 0)) {
				errors[((global::PriteTra.Common.BaseObject)(this)), sicCdaMedexaminfoDsipandpmos] = "Обязательное поле";
			}
			else {
				this.Validate(context, sicCdaMedexaminfoDsipandpmos, errors);
			}
			return errors;
		}
	}
}

#pragma warning restore 1591
