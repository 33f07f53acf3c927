/*
 * Describes an equipment-or-device record: a GUID identifier, two text fields and a link to a
 * CDA_RESULTS_RESEARCH object. The static GetInstance overloads pass the _Entity name to
 * BaseObject or to a given Apartment, which calls back into the KernelGetObject overrides to build
 * this concrete class. Each property reads or writes through the inherited Fields collection,
 * keyed by the string constant declared beside it.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    ///<summary>
    ///Оборудование или устройство
    ///</summary>
    [Serializable]
    public class CDA_EQUIPMENT_DEVICE : AKUZDataObject
    {

        #region Constructors
        /// <summary>
        /// Passes the literal entity name, which must stay equal to _Entity so that objects made
        /// with new and those from GetInstance name the same entity.
        /// </summary>
        public CDA_EQUIPMENT_DEVICE()
            : base("AKUZ.CDA_EQUIPMENT_DEVICE")
        { }

        protected CDA_EQUIPMENT_DEVICE(string DataName)
            : base(DataName)
        { }

        protected CDA_EQUIPMENT_DEVICE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_EQUIPMENT_DEVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_EQUIPMENT_DEVICE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_EQUIPMENT_DEVICE(DataName);
        }
        #endregion

        #region Properties

        #region CdaEquipmentDeviceID
        /// <summary>
        /// The constant is the key into Fields and the StepString is built from it, so renaming the
        /// constant changes both the accessor's lookup and the path at once.
        /// </summary>
        public const string aCdaEquipmentDeviceID = "CdaEquipmentDeviceID";
        public readonly static StepString siaCdaEquipmentDeviceID = new StepString(aCdaEquipmentDeviceID);
        public GuidField CdaEquipmentDeviceID { get { return (GuidField)Fields[aCdaEquipmentDeviceID]; } }
        #endregion //CdaEquipmentDeviceID

        #region NameDevice
        public const string aNameDevice = "NameDevice";
        public readonly static StepString siaNameDevice = new StepString(aNameDevice);
        public StringField NameDevice { get { return (StringField)Fields[aNameDevice]; } }
        #endregion //NameDevice

        #region IDDevice
        public const string aIDDevice = "IDDevice";
        public readonly static StepString siaIDDevice = new StepString(aIDDevice);
        public StringField IDDevice { get { return (StringField)Fields[aIDDevice]; } }
        #endregion //IDDevice

        #region CdaResultsResearch
        /// <summary>
        /// Reference attribute: the property below goes through the field's Value and casts it, so
        /// a null Value reads as null and setting it replaces the linked object.
        /// </summary>
        public const string pCdaResultsResearch = "CdaResultsResearch";
        public readonly static StepString sipCdaResultsResearch = new StepString(pCdaResultsResearch);
        ///<summary>
        ///Результаты выполнения иследования
        ///</summary>
        public CDA_RESULTS_RESEARCH CdaResultsResearch { get { return (CDA_RESULTS_RESEARCH)Fields[pCdaResultsResearch].Value; } set { Fields[pCdaResultsResearch].Value = value; } }
        #endregion //CdaResultsResearch

        #endregion Properties

        #region Decalring static methods
        /// <summary>
        /// Calling GetInstance() with no arguments lands here with isNew = true; a null apartment
        /// routes to BaseObject, any other to that apartment. The cast throws InvalidCastException
        /// if the returned object is of another type.
        /// </summary>
        public static CDA_EQUIPMENT_DEVICE GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (CDA_EQUIPMENT_DEVICE)BaseObject.GetInstance(_Entity, isNew) : (CDA_EQUIPMENT_DEVICE)apartment.GetInstance(_Entity, isNew); }
        /// <summary>
        /// Looks up by key. A key whose static type is bool would bind to the isNew overload above,
        /// so such a key must be passed as object.
        /// </summary>
        public static CDA_EQUIPMENT_DEVICE GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (CDA_EQUIPMENT_DEVICE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_EQUIPMENT_DEVICE)apartment.GetInstance(_Entity, primaryKey); }

        #endregion
        public const string ObjectDescription = "Оборудование или устройство";

        public const string _Entity = "AKUZ.CDA_EQUIPMENT_DEVICE";

    }
}
