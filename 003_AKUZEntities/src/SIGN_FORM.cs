/*
 * Defines the entity type registered under the key "AKUZ.SIGN_FORM", built on the shared file
 * entity. Its constructors only forward to the base class. The KernelGetObject overrides let the
 * framework create further objects of this same type. The static GetInstance helpers look up the
 * key either globally or in a given apartment and cast the result.
 */
namespace AKUZ.Entities {
    
    
    /// <summary>
    /// Форма подписи
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SIGN_FORM : global::VCLib.Entities.FILE {
        
        public const string ObjectDescription = "Форма подписи";

        public const string _Entity = "AKUZ.SIGN_FORM";

        /// <summary>
        /// This passes the same text as _Entity as a literal, so both must be changed together.
        /// </summary>
        public SIGN_FORM() : 
                base("AKUZ.SIGN_FORM") {
        }
        
        protected SIGN_FORM(string DataName) : 
                base(DataName) {
        }
        
        protected SIGN_FORM(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {

        }
        
        protected SIGN_FORM(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        protected override global::PriteTra.Common.BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue) {
            return new SIGN_FORM(od, apartment, pkValue);
        }
        
        protected override global::PriteTra.Common.BaseObject KernelGetObject() {
            // This reuses this object's DataName, so an object built with another name keeps it.
            return new SIGN_FORM(this.DataName);
        }
        
        /// <summary>
        /// The cast fails if the object returned for the key is not a SIGN_FORM.
        /// </summary>
        public static SIGN_FORM GetInstance(bool isNew = true, global::PriteTra.Common.Apartment apartment=null) {
            if ((apartment == null)) {
                return ((SIGN_FORM)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((SIGN_FORM)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// The new modifier hides the inherited static lookup, so callers get a typed result.
        /// </summary>
        public new static SIGN_FORM GetInstance(object primaryKey, global::PriteTra.Common.Apartment apartment=null) {
            if ((apartment == null)) {
                return ((SIGN_FORM)(global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((SIGN_FORM)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    }
}
