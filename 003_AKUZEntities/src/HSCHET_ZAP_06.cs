/*
 * Declares HSCHET_ZAP_06, an HSCHET_ZAP subtype stored under the entity name AKUZ.HSCHET_ZAP_06.
 * It adds no fields. It inherits the base record's calculated FIO values, colour styling and open
 * command, and overrides only the factory hooks and GetInstance methods so objects are created and
 * loaded as this type.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable, with the SerializationInfo constructor that deserialization needs.
    /// </summary>
    [Serializable()]
    public class HSCHET_ZAP_06 : HSCHET_ZAP
    {
        public const string ObjectDescription = "Запись счета 06 (Ингушетия)";
        public const string _Entity = "AKUZ.HSCHET_ZAP_06";

        public HSCHET_ZAP_06() : base(_Entity) { }
        protected HSCHET_ZAP_06(string DataName)
            : base(DataName) { }

        protected HSCHET_ZAP_06(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected HSCHET_ZAP_06(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Returns this subtype so objects made through this hook keep their entity type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_ZAP_06(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_ZAP_06(DataName);
        }

        #region Constructors

        /// <summary>
        /// Uses the apartment when given, otherwise the inherited static GetInstance, and casts the
        /// result.
        /// </summary>
        public new static HSCHET_ZAP_06 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_ZAP_06)GetInstance(_Entity, isNew);
            return (HSCHET_ZAP_06)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key using the same apartment routing and cast.
        /// </summary>
        public new static HSCHET_ZAP_06 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_ZAP_06)GetInstance(_Entity, primaryKey);
            return (HSCHET_ZAP_06)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Constructors
    }
}
