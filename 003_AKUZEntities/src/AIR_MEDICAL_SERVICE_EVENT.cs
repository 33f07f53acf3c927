/*
 * Extends DISEASE_EVENT with one child collection, AirMedicalServiceCalls, which is read from the
 * inherited Fields collection under its name constant. It re-declares _Entity and the static
 * GetInstance overloads with new. As a result, lookups through this class name the air medical
 * event entity and return it already cast, through either the inherited lookup or a supplied
 * Apartment. The KernelGetObject overrides let the base create further instances of this type
 * rather than of DISEASE_EVENT.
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
    /// Первичный случай обращения для санавиации
    /// </summary>
    [Serializable]
    public class AIR_MEDICAL_SERVICE_EVENT : DISEASE_EVENT
    {
        public const string cAirMedicalServiceCalls = @"AirMedicalServiceCalls";
        public static readonly PriteTra.Expression.StepString sicAirMedicalServiceCalls = new PriteTra.Expression.StepString(cAirMedicalServiceCalls);

        public const string ObjectDescription = @"Первичный случай обращения для санавиации";
        /// <summary>
        /// This constant hides the base _Entity, so DISEASE_EVENT._Entity still yields the base
        /// entity name and only this class's constant reaches this entity.
        /// </summary>
        public new const string _Entity = "AKUZ.AIR_MEDICAL_SERVICE_EVENT";

        #region constructors

        public AIR_MEDICAL_SERVICE_EVENT()
            : base("AKUZ.AIR_MEDICAL_SERVICE_EVENT")
        {
        }

        protected AIR_MEDICAL_SERVICE_EVENT(string DataName)
            : base(DataName)
        {
        }

        protected AIR_MEDICAL_SERVICE_EVENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected AIR_MEDICAL_SERVICE_EVENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        /// <summary>
        /// This returns a new object of this class rather than of DISEASE_EVENT, for the given
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new AIR_MEDICAL_SERVICE_EVENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new AIR_MEDICAL_SERVICE_EVENT(DataName);
        }

        public ChildList AirMedicalServiceCalls
        {
            // The field is hard-cast, so a field of another kind under this name throws
            // InvalidCastException.
            get { return (ChildList)Fields[cAirMedicalServiceCalls]; }
        }

        /// <summary>
        /// This hides the base GetInstance, so a call made through DISEASE_EVENT looks up the base
        /// entity name instead of this one.
        /// </summary>
        public static new AIR_MEDICAL_SERVICE_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (AIR_MEDICAL_SERVICE_EVENT)(apartment == null ? GetInstance(AIR_MEDICAL_SERVICE_EVENT._Entity, isNew) :
                apartment.GetInstance(AIR_MEDICAL_SERVICE_EVENT._Entity, isNew));
        }

        /// <summary>
        /// The key lookup is cast to this class, so a result of another type throws
        /// InvalidCastException.
        /// </summary>
        public static new AIR_MEDICAL_SERVICE_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (AIR_MEDICAL_SERVICE_EVENT)(apartment == null ? GetInstance(AIR_MEDICAL_SERVICE_EVENT._Entity, primaryKey) :
                apartment.GetInstance(AIR_MEDICAL_SERVICE_EVENT._Entity, primaryKey));
        }
    }
}
