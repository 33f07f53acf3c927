/*
 * Defines the air medical service vehicle entity, a data object whose attributes are read from the
 * inherited Fields collection by name. The attributes are an ID, a name, a tail number, a vehicle
 * type choice and an owning LPU_MAIN reference. Each attribute name is kept as a string constant,
 * paired with a StepString built from it, and a typed property casts the stored field to its
 * concrete field class. The static GetInstance overloads route the lookup by the _Entity name,
 * either to the inherited lookup or to a given Apartment. The KernelGetObject overrides let the
 * base class create further instances of this exact type.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    using PriteTra.Description;
    using System.Runtime.Serialization;

    /// <summary>
    /// Транспортное средство для санавиации
    /// </summary>
    [Serializable]
    public class AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE : AKUZDataObject
    {
        /// <summary>
        /// Each name constant is the key into Fields for one attribute, and the StepString beside
        /// it is built from that same constant, so both always name the same attribute.
        /// </summary>
        public const string aEmergencyVehicleID = @"EmergencyVehicleID";
        public static readonly PriteTra.Expression.StepString siaEmergencyVehicleID = new PriteTra.Expression.StepString(aEmergencyVehicleID);
        public const string aName = @"Name";
        public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);
        public const string aTailNumber = @"TailNumber";
        public static readonly PriteTra.Expression.StepString siaTailNumber = new PriteTra.Expression.StepString(aTailNumber);
        public const string chVehicleType = @"VehicleType";
        public static readonly PriteTra.Expression.StepString sichVehicleType = new PriteTra.Expression.StepString(chVehicleType);
        public const string pOwnerLpu = @"OwnerLpu";
        public static readonly PriteTra.Expression.StepString sipOwnerLpu = new PriteTra.Expression.StepString(pOwnerLpu);

        public const string ObjectDescription = @"Транспортное средство для санавиации";
        /// <summary>
        /// The GetInstance overloads pass this entity name to the lookup, and it equals the string
        /// the public constructor passes to the base.
        /// </summary>
        public const string _Entity = "AKUZ.AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE";

        #region constructors

        public AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE()
            : base("AKUZ.AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE")
        {
        }

        /// <summary>
        /// KernelGetObject() calls this to create a new object carrying the current object's
        /// DataName.
        /// </summary>
        protected AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// The KernelGetObject overload that receives a description, an apartment and a primary key
        /// value calls this constructor.
        /// </summary>
        protected AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// This is the ISerializable-style constructor, and it leaves all reading of serialized
        /// state to the base.
        /// </summary>
        protected AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE(DataName);
        }

        public GuidField EmergencyVehicleID
        {
            get { return (GuidField)Fields[aEmergencyVehicleID]; }
        }

        public StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }

        public StringField TailNumber
        {
            get { return (StringField)Fields[aTailNumber]; }
        }

        public ChoiceField VehicleType
        {
            get { return (ChoiceField)Fields[chVehicleType]; }
        }

        public LPU_MAIN OwnerLpu
        {     
          // Any null Value passes through the cast as null, but a Value of another type throws
          // InvalidCastException.
          get { return (LPU_MAIN)Fields[pOwnerLpu].Value; }
          set { Fields[pOwnerLpu].Value = value; } }

        public static AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the inherited static lookup is used, and otherwise the
            // apartment's GetInstance is used; either result is cast to this class.
            return (AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE)(apartment == null ? GetInstance(AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE._Entity, isNew) :
                apartment.GetInstance(AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE._Entity, isNew));
        }

        public static AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE)(apartment == null ? GetInstance(AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE._Entity, primaryKey) :
                apartment.GetInstance(AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE._Entity, primaryKey));
        }

        #region VehicleType choice enum
        /// <summary>
        /// These are the named integer values for the VehicleType choice field, to compare with
        /// VehicleType.Value.
        /// </summary>
        public static class _VehicleType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion VehicleType choice enum
    }
}
