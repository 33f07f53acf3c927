/*
 * Supplies the benefits-data entity for PELRIVIO referrals by inheriting every field from
 * PATIENT_BENEFITS_DIRECTION_DATA and adding only construction, factory and typed lookup code.
 */
namespace AKUZ.Entities
{
    using PriteTra.Common;
    using PriteTra.Description;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Benefits data for a PELRIVIO referral. It declares no fields of its own. It only binds
    /// PATIENT_BENEFITS_DIRECTION_DATA to the "AKUZ.PELRIVIO_BENEFITS_DIRECTION_DATA" description, so
    /// _Entity must match that registered name.
    /// </summary>
    [Serializable]
    public class PELRIVIO_BENEFITS_DIRECTION_DATA : PATIENT_BENEFITS_DIRECTION_DATA
    {
        /// <summary>
        /// Russian display caption; of the two constants, the code in this class uses only _Entity.
        /// </summary>
        public const string ObjectDescription = "Данные о льготах направления в ВЗН Регистр";
        public const string _Entity = "AKUZ.PELRIVIO_BENEFITS_DIRECTION_DATA";

        /// <summary>
        /// The public constructor passes _Entity to the base; the string overload lets a subclass
        /// pass its own name.
        /// </summary>
        public PELRIVIO_BENEFITS_DIRECTION_DATA() : base(_Entity)
        {
        }

        protected PELRIVIO_BENEFITS_DIRECTION_DATA(string DataName) : base(DataName)
        {
        }

        protected PELRIVIO_BENEFITS_DIRECTION_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected PELRIVIO_BENEFITS_DIRECTION_DATA(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PELRIVIO_BENEFITS_DIRECTION_DATA(od, apartment, pkValue);
        }

        /// <summary>
        /// Carries base.DataName forward, so an object created under another name produces new
        /// objects under that same name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PELRIVIO_BENEFITS_DIRECTION_DATA(base.DataName);
        }

        /// <summary>
        /// Each GetInstance overload casts the lookup result, so it throws InvalidCastException if
        /// _Entity resolves to another class.
        /// </summary>
        public static PELRIVIO_BENEFITS_DIRECTION_DATA GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (PELRIVIO_BENEFITS_DIRECTION_DATA) apartment.GetInstance(_Entity, isNew);
            }
            return (PELRIVIO_BENEFITS_DIRECTION_DATA) BaseObject.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A null key binds to this overload, because null cannot convert to bool.
        /// </summary>
        public static PELRIVIO_BENEFITS_DIRECTION_DATA GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (PELRIVIO_BENEFITS_DIRECTION_DATA) apartment.GetInstance(_Entity, primaryKey);
            }
            return (PELRIVIO_BENEFITS_DIRECTION_DATA) BaseObject.GetInstance(_Entity, primaryKey);
        }
    }
}
