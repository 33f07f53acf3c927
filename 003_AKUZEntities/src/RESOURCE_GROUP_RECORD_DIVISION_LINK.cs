/*
 * Defines the link entity whose rows each pair one RESOURCE_GROUP_RECORD with one DIVISION. Each
 * accessor reads the inherited Fields collection by a name constant. The GUID ID is returned as
 * its field object, and the two references are returned as their cast Value, with setters that
 * write Value back. GetInstance overloads load an existing link by key or obtain a new one,
 * through the passed Apartment or, by default, BaseObject. The KernelGetObject overrides let base
 * code create this concrete type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities{
    [Serializable]
    public class RESOURCE_GROUP_RECORD_DIVISION_LINK : AKUZDataObject{
        public const string aResourceGroupRecordDivisionLinkID = "ResourceGroupRecordDivisionLinkID";
        /// <summary>
        /// The key text is the same as the one in RESOURCE_GROUP_RECORD_SPECIALITY_LINK, so
        /// sipResourceGroupRecord in either class carries the same field name.
        /// </summary>
        public const string pResourceGroupRecord = "ResourceGroupRecord";
        public const string pDivision = "Division";
        public const string ObjectDescription = "Связка между группой записи и отделением";
        public const string _Entity = "AKUZ.RESOURCE_GROUP_RECORD_DIVISION_LINK";
        public RESOURCE_GROUP_RECORD_DIVISION_LINK() : base("AKUZ.RESOURCE_GROUP_RECORD_DIVISION_LINK") {
        }
        protected RESOURCE_GROUP_RECORD_DIVISION_LINK(string DataName) : 
                base(DataName) {
        }
        /// <summary>
        /// Used by the three-argument KernelGetObject to build an instance bound to an apartment
        /// and key; it only forwards to the base.
        /// </summary>
        protected RESOURCE_GROUP_RECORD_DIVISION_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        protected RESOURCE_GROUP_RECORD_DIVISION_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new RESOURCE_GROUP_RECORD_DIVISION_LINK(od, apartment, pkValue);
        }
        /// <summary>
        /// The copy keeps this object's DataName instead of _Entity, so an instance made through
        /// the protected DataName constructor reproduces that name.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new RESOURCE_GROUP_RECORD_DIVISION_LINK(this.DataName);
        }
        public GuidField ResourceGroupRecordDivisionLinkID {
            get {
                return ((GuidField)(this.Fields[aResourceGroupRecordDivisionLinkID]));
            }
        }
        /// <summary>
        /// The getter yields null for an empty field and throws InvalidCastException if the field
        /// holds something other than a RESOURCE_GROUP_RECORD.
        /// </summary>
        public RESOURCE_GROUP_RECORD ResourceGroupRecord {
            get {
                return ((RESOURCE_GROUP_RECORD)(this.Fields[pResourceGroupRecord].Value));
            }
            set {
                this.Fields[pResourceGroupRecord].Value = value;
            }
        }
        public DIVISION Division {
            get {
                return ((DIVISION)(this.Fields[pDivision].Value));
            }
            set {
                this.Fields[pDivision].Value = value;
            }
        }
        public static readonly StepString siaResourceGroupRecordDivisionLinkID = new StepString("ResourceGroupRecordDivisionLinkID");
        public static readonly StepString sipResourceGroupRecord = new StepString("ResourceGroupRecord");
        public static readonly StepString sipDivision = new StepString("Division");
        /// <summary>
        /// A null apartment, the default, sends the key to BaseObject.GetInstance with _Entity; a
        /// given apartment resolves it itself.
        /// </summary>
        public static RESOURCE_GROUP_RECORD_DIVISION_LINK GetInstance(object primaryKey, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_GROUP_RECORD_DIVISION_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
                }
                else {
                    return ((RESOURCE_GROUP_RECORD_DIVISION_LINK)(apartment.GetInstance(_Entity, primaryKey)));
                }
            }
            /// <summary>
            /// A bare GetInstance() binds here with isNew true. A bool argument also prefers this
            /// overload over the object key overload, so a bool key must be cast to object.
            /// </summary>
            public static RESOURCE_GROUP_RECORD_DIVISION_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_GROUP_RECORD_DIVISION_LINK)(BaseObject.GetInstance(_Entity, isNew)));
                }
                else {
                    return ((RESOURCE_GROUP_RECORD_DIVISION_LINK)(apartment.GetInstance(_Entity, isNew)));
                }
            }
    }
}
