/*
 * Defines a resource group record entity with a name, an EntryPlace value held as bit flags, an
 * owning LPU_MAIN and two child lists. Accessors read the inherited Fields collection by the name
 * constants. Scalar and child-list fields come back as field objects, and LpuMain comes back as
 * its cast Value. GetInstance overloads load by key or create, through an Apartment or BaseObject.
 * Initialize fills the defaults: LpuMain from LocalConfiguration and a fixed flag mix for
 * EntryPlace.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
namespace AKUZ.Entities{
    [Serializable]
    public class RESOURCE_GROUP_RECORD : AKUZDataObject{
        public const string aResourceGroupRecordID = "ResourceGroupRecordID";
        public const string aName = "Name";
        public const string chEntryPlace = "EntryPlace";
        public const string pLpuMain = "LpuMain";
        /// <summary>
        /// The two c-prefixed keys name ChildList fields. RESOURCE_GROUP_RECORD_DIVISION_LINK and
        /// RESOURCE_GROUP_RECORD_SPECIALITY_LINK each hold a ResourceGroupRecord reference of this
        /// type.
        /// </summary>
        public const string cResourceGroupRecordDivisionLinks = "ResourceGroupRecordDivisionLinks";
        public const string cResourceGroupRecordSpecialityLinks = "ResourceGroupRecordSpecialityLinks";
        public const string ObjectDescription = "Группа ресурсов для записи";
        public const string _Entity = "AKUZ.RESOURCE_GROUP_RECORD";
        public RESOURCE_GROUP_RECORD() : base("AKUZ.RESOURCE_GROUP_RECORD") {
        }
        protected RESOURCE_GROUP_RECORD(string DataName) : 
                base(DataName) {
        }
        protected RESOURCE_GROUP_RECORD(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        protected RESOURCE_GROUP_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        /// <summary>
        /// Returning this concrete class lets base code that calls the hook create
        /// RESOURCE_GROUP_RECORD instances for a given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new RESOURCE_GROUP_RECORD(od, apartment, pkValue);
        }
        /// <summary>
        /// The new instance keeps this object's DataName rather than _Entity, which matters when it
        /// was built through the protected DataName constructor.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new RESOURCE_GROUP_RECORD(this.DataName);
        }
        // Справочники
        public static class _EntryPlace {
            /// <summary>
            /// Each constant is a distinct power of two, so any subset can be combined with | into
            /// one int and tested with &amp;. Values 1 to 512 occupy bits 0 to 9, and all ten
            /// together make 1023.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
            public const int _8 = 8;
            public const int _16 = 16;
            public const int _32 = 32;
            public const int _64 = 64;
            public const int _128 = 128;
            public const int _256 = 256;
            public const int _512 = 512;
        }
        // Свойства
        public GuidField ResourceGroupRecordID {
            get {
                return ((GuidField)(this.Fields[aResourceGroupRecordID]));
            }
        }
        public StringField Name {
            get {
                return ((StringField)(this.Fields[aName]));
            }
        }
        /// <summary>
        /// Its Value is meant to hold a bitwise OR of _EntryPlace constants rather than one of
        /// them, as Initialize shows.
        /// </summary>
        public ChoiceField EntryPlace {
            get {
                return ((ChoiceField)(this.Fields[chEntryPlace]));
            }
        }
        public LPU_MAIN LpuMain {
            get {
                return ((LPU_MAIN)(this.Fields[pLpuMain].Value));
            }
            set {
                this.Fields[pLpuMain].Value = value;
            }
        }
        /// <summary>
        /// The list has no setter, so callers change its entries through the returned ChildList
        /// object instead of replacing the list.
        /// </summary>
        public ChildList ResourceGroupRecordDivisionLinks {
            get {
                return ((ChildList)(this.Fields[cResourceGroupRecordDivisionLinks]));
            }
        }
        public ChildList ResourceGroupRecordSpecialityLinks {
            get {
                return ((ChildList)(this.Fields[cResourceGroupRecordSpecialityLinks]));
            }
        }
        public static readonly StepString siaResourceGroupRecordID = new StepString("ResourceGroupRecordID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString sichEntryPlace = new StepString("EntryPlace");
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
        public static readonly StepString sicResourceGroupRecordDivisionLinks = new StepString("ResourceGroupRecordDivisionLinks");
        public static readonly StepString sicResourceGroupRecordSpecialityLinks = new StepString("ResourceGroupRecordSpecialityLinks");
        /// <summary>
        /// With no apartment the key is resolved by BaseObject.GetInstance; the cast throws if the
        /// returned object is not this type.
        /// </summary>
        public static RESOURCE_GROUP_RECORD GetInstance(object primaryKey, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_GROUP_RECORD)(BaseObject.GetInstance(_Entity, primaryKey)));
                }
                else {
                    return ((RESOURCE_GROUP_RECORD)(apartment.GetInstance(_Entity, primaryKey)));
                }
            }
            /// <summary>
            /// Calling GetInstance() with no arguments lands here with isNew true, because the key
            /// overload has no default for primaryKey.
            /// </summary>
            public static RESOURCE_GROUP_RECORD GetInstance(bool isNew = true, Apartment apartment = null) {
                if (apartment == null) {
                    return ((RESOURCE_GROUP_RECORD)(BaseObject.GetInstance(_Entity, isNew)));
                }
                else {
                    return ((RESOURCE_GROUP_RECORD)(apartment.GetInstance(_Entity, isNew)));
                }
            }
            /// <summary>
            /// LpuMain takes whatever LocalConfiguration.LpuMain holds at the moment Initialize
            /// runs.
            /// </summary>
            protected override void Initialize() {
                // Устанавливаем значения свойств по умолчанию
                // Устанавливаем LpuMain
                this.LpuMain = LocalConfiguration.LpuMain;
                // Устанавливаем набор мест записи
                this.EntryPlace.Value = _EntryPlace._4 | _EntryPlace._16 | _EntryPlace._64 | _EntryPlace._256 | _EntryPlace._512;
            }
    }
}
