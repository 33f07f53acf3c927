/*
 * Declares a subtype of HSCHET_SLUCH that adds no fields of its own and differs from the base only
 * by its entity name and description. Its constructors forward to the base, and the
 * KernelGetObject overrides make the base produce this subtype. The static GetInstance overloads
 * return a typed instance, found either through the inherited lookup or through an Apartment.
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
    public class HSCHET_SLUCH_06 : HSCHET_SLUCH
    {
        #region Constants for HSCHET_SLUCH_06

        #endregion

        #region Declaration for HSCHET_SLUCH_06
        public const string ObjectDescription = "Реестр сведения о случае 06 (Ингушетия)";
        public const string _Entity = "AKUZ.HSCHET_SLUCH_06";
        #endregion

        #region Instance for HSCHET_SLUCH_06

        #endregion

        #region Constructors for HSCHET_SLUCH_06
        /// <summary>
        /// The entity name literal must match _Entity, which both GetInstance overloads use for
        /// lookups.
        /// </summary>
        public HSCHET_SLUCH_06()
            : base("AKUZ.HSCHET_SLUCH_06")
        {
        }

        protected HSCHET_SLUCH_06(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_SLUCH_06(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_SLUCH_06(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Overridden functions for HSCHET_SLUCH_06
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_SLUCH_06(od, apartment, pkValue);
        }

        /// <summary>
        /// Reuses this object's DataName, so the new instance is bound to the same data name as the
        /// current one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_06(DataName);
        }
        #endregion

        #region Properties for HSCHET_SLUCH_06

        #endregion

        #region Static methods for HSCHET_SLUCH_06
        /// <summary>
        /// A call of GetInstance() with no arguments binds to this overload with isNew true. The
        /// primaryKey overload cannot be chosen because its first parameter has no default.
        /// </summary>
        public static HSCHET_SLUCH_06 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_06)GetInstance(_Entity, isNew) :
              (HSCHET_SLUCH_06)apartment.GetInstance(_Entity, isNew);
        }

        public static HSCHET_SLUCH_06 GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_06)GetInstance(_Entity, primaryKey) :
              (HSCHET_SLUCH_06)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
