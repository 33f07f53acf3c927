/*
 * Declares a subtype of HSCHET_SLUCH that adds no fields and differs from the base only by its
 * entity name and description. Construction forwards to the base, and the KernelGetObject
 * overrides make the base create objects of this subtype. The static GetInstance overloads return
 * typed instances, through the inherited lookup or through an Apartment.
 */
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    // Реестр CВедения о случае
    [System.Serializable]
    public class HSCHET_SLUCH_13 : HSCHET_SLUCH
    {
        #region Constants for HSCHET_SLUCH_13

        #endregion

        #region Declaration for HSCHET_SLUCH_13
        public const string ObjectDescription = "Реестр сведения о случае 13 (Мордовия)";
        public const string _Entity = "AKUZ.HSCHET_SLUCH_13";
        #endregion

        #region Instance for HSCHET_SLUCH_13

        #endregion

        #region Constructors for HSCHET_SLUCH_13
        /// <summary>
        /// Must pass the same text as _Entity, since lookups in GetInstance use _Entity.
        /// </summary>
        public HSCHET_SLUCH_13()
            : base("AKUZ.HSCHET_SLUCH_13")
        {
        }

        protected HSCHET_SLUCH_13(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_SLUCH_13(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_SLUCH_13(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Overridden functions for HSCHET_SLUCH_13
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Creating HSCHET_SLUCH_13 here, not a base object, is what lets the casts in
            // GetInstance succeed for objects built through this hook.
            return new HSCHET_SLUCH_13(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_13(DataName);
        }
        #endregion

        #region Properties for HSCHET_SLUCH_13

        #endregion

        #region Static methods for HSCHET_SLUCH_13
        /// <summary>
        /// GetInstance() with no arguments picks this overload with isNew true. An int such as 7
        /// cannot convert to bool, so GetInstance(7) goes to the primaryKey overload.
        /// </summary>
        public static HSCHET_SLUCH_13 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_13)GetInstance(_Entity, isNew) :
              (HSCHET_SLUCH_13)apartment.GetInstance(_Entity, isNew);
        }

        public static HSCHET_SLUCH_13 GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_13)GetInstance(_Entity, primaryKey) :
              (HSCHET_SLUCH_13)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
