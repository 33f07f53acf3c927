/*
 * Defines the link entity whose rows each pair one RESOURCE_GROUP_RECORD with one SPECIALITY. It
 * mirrors the division link entity but targets SPECIALITY. Accessors read the inherited Fields
 * collection by the name constants. The ID is handed out as a GuidField, and the two references
 * are read and written through the field's Value with a cast on read. Static GetInstance overloads
 * fetch by key or obtain a new instance, using the supplied Apartment or falling back to
 * BaseObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities{
    [Serializable]
    public class RESOURCE_GROUP_RECORD_SPECIALITY_LINK : AKUZDataObject{
        public const string aResourceGroupRecordSpecialityLinkID = "ResourceGroupRecordSpecialityLinkID";
        /// <summary>
        /// The constant value matches pResourceGroupRecord in the division link, so both link kinds
        /// name their parent field identically.
        /// </summary>
        public const string pResourceGroupRecord = "ResourceGroupRecord";
        public const string pSpeciality = "Speciality";
        public const string ObjectDescription = "Связка между группой записи и специальностью";
        public const string _Entity = "AKUZ.RESOURCE_GROUP_RECORD_SPECIALITY_LINK";
        /// <summary>
        /// The literal matches _Entity, so a directly constructed object and one from GetInstance
        /// carry the same entity name.
        /// </summary>
        public RESOURCE_GROUP_RECORD_SPECIALITY_LINK() : base("AKUZ.RESOURCE_GROUP_RECORD_SPECIALITY_LINK") {
        }
        protected RESOURCE_GROUP_RECORD_SPECIALITY_LINK(string DataName) : 
                base(DataName) {
        }
        protected RESOURCE_GROUP_RECORD_SPECIALITY_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        protected RESOURCE_GROUP_RECORD_SPECIALITY_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        /// <summary>
        /// Factory hook override: base code that needs a fresh object for a description, apartment
        /// and key gets this class instead of a base type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new RESOURCE_GROUP_RECORD_SPECIALITY_LINK(od, apartment, pkValue);
        }
        /// <summary>
        /// The new object reuses this.DataName, so the data name set through the protected
        /// constructor carries over to the copy.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new RESOURCE_GROUP_RECORD_SPECIALITY_LINK(this.DataName);
        }
        public GuidField ResourceGroupRecordSpecialityLinkID {
            get {
                return ((GuidField)(this.Fields[aResourceGroupRecordSpecialityLinkID]));
            }
        }
        public RESOURCE_GROUP_RECORD ResourceGroupRecord {
            get {
                return ((RESOURCE_GROUP_RECORD)(this.Fields[pResourceGroupRecord].Value));
            }
            set {
                this.Fields[pResourceGroupRecord].Value = value;
            }
        }
        /// <summary>
        /// A null Value reads back as null; a value of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public SPECIALITY Speciality {
            get {
                return ((SPECIALITY)(this.Fields[pSpeciality].Value));
            }
            set {
                this.Fields[pSpeciality].Value = value;
            }
        }
        public static readonly StepString siaResourceGroupRecordSpecialityLinkID = new StepString("ResourceGroupRecordSpecialityLinkID");
        public static readonly StepString sipResourceGroupRecord = new StepString("ResourceGroupRecord");
        public static readonly StepString sipSpeciality = new StepString("Speciality");
        /// <summary>
        /// Key lookup goes to BaseObject.GetInstance when apartment is null, otherwise to
        /// apartment.GetInstance, both with _Entity.
        /// </summary>
        public static RESOURCE_GROUP_RECORD_SPECIALITY_LINK GetInstance(object primaryKey, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_GROUP_RECORD_SPECIALITY_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
                }
                else {
                    return ((RESOURCE_GROUP_RECORD_SPECIALITY_LINK)(apartment.GetInstance(_Entity, primaryKey)));
                }
            }
            /// <summary>
            /// With no arguments this overload is chosen and isNew defaults to true. A plain bool
            /// argument also binds here ahead of the object overload.
            /// </summary>
            public static RESOURCE_GROUP_RECORD_SPECIALITY_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_GROUP_RECORD_SPECIALITY_LINK)(BaseObject.GetInstance(_Entity, isNew)));
                }
                else {
                    return ((RESOURCE_GROUP_RECORD_SPECIALITY_LINK)(apartment.GetInstance(_Entity, isNew)));
                }
            }
    }
}
