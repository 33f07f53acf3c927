/*
 * Defines the entity that links one RESOURCE to one RESOURCE_GROUP. Accessors look fields up in
 * the inherited Fields collection under the name constants declared here. The ID comes back as its
 * GuidField object, while the two references cast and assign the field's Value. Static GetInstance
 * overloads fetch an existing row by key or a new one, through the given Apartment or, when none
 * is passed, through BaseObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities{
    [Serializable]
    public class RESOURCE_GROUP_LINK : AKUZDataObject{
        /// <summary>
        /// These constants are the keys the accessors pass to Fields, and the StepString fields
        /// below are built from the same literal text, so a rename must change both.
        /// </summary>
        public const string aResourceGroupLinkID = "ResourceGroupLinkID";
        public const string pResource = "Resource";
        public const string pResourceGroup = "ResourceGroup";
        public const string ObjectDescription = "Связь ресурсов с группами ресурсов";
        public const string _Entity = "AKUZ.RESOURCE_GROUP_LINK";
        /// <summary>
        /// The literal passed here equals _Entity, so objects created with new and objects obtained
        /// through GetInstance use the same entity name.
        /// </summary>
        public RESOURCE_GROUP_LINK() : base("AKUZ.RESOURCE_GROUP_LINK") {
        }
        protected RESOURCE_GROUP_LINK(string DataName) : 
                base(DataName) {
        }
        protected RESOURCE_GROUP_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        protected RESOURCE_GROUP_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        /// <summary>
        /// Overrides the base factory hook so that base code asking for a new object gets this
        /// subclass, bound to the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new RESOURCE_GROUP_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject() {
            return new RESOURCE_GROUP_LINK(this.DataName);
        }
        public GuidField ResourceGroupLinkID {
            get {
                return ((GuidField)(this.Fields[aResourceGroupLinkID]));
            }
        }
        /// <summary>
        /// The explicit cast returns null when Value is null and throws InvalidCastException when
        /// Value holds an object of another type.
        /// </summary>
        public RESOURCE Resource {
            get {
                return ((RESOURCE)(this.Fields[pResource].Value));
            }
            set {
                this.Fields[pResource].Value = value;
            }
        }
        public RESOURCE_GROUP ResourceGroup {
            get {
                return ((RESOURCE_GROUP)(this.Fields[pResourceGroup].Value));
            }
            set {
                this.Fields[pResourceGroup].Value = value;
            }
        }
        public static readonly StepString siaResourceGroupLinkID = new StepString("ResourceGroupLinkID");
        public static readonly StepString sipResource = new StepString("Resource");
        public static readonly StepString sipResourceGroup = new StepString("ResourceGroup");
        /// <summary>
        /// When apartment is null, which is the default, the lookup goes to the static
        /// BaseObject.GetInstance with _Entity; otherwise the apartment resolves the key.
        /// </summary>
        public static RESOURCE_GROUP_LINK GetInstance(object primaryKey, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_GROUP_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
                }
                else {
                    return ((RESOURCE_GROUP_LINK)(apartment.GetInstance(_Entity, primaryKey)));
                }
            }
            /// <summary>
            /// A call to GetInstance() with no arguments binds here with isNew true, because the
            /// key overload gives primaryKey no default. A bool literal also binds here, so a key
            /// that is a bool must be typed as object.
            /// </summary>
            public static RESOURCE_GROUP_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_GROUP_LINK)(BaseObject.GetInstance(_Entity, isNew)));
                }
                else {
                    return ((RESOURCE_GROUP_LINK)(apartment.GetInstance(_Entity, isNew)));
                }
            }
    }
}
