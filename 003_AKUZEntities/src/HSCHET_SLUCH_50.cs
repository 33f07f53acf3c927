/*
 * Declares a subtype of HSCHET_SLUCH that adds no fields, differing from the base only by its
 * entity name and description. Its constructors forward to the base, and the KernelGetObject
 * overrides make the base create this subtype. The static GetInstance overloads return typed
 * instances through the inherited lookup or through an Apartment.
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
    public class HSCHET_SLUCH_50 : HSCHET_SLUCH
    {
        #region Constants for HSCHET_SLUCH_50

        #endregion

        #region Declaration for HSCHET_SLUCH_50
        public const string ObjectDescription = "Реестр сведения о случае 50 (МО)";
        public const string _Entity = "AKUZ.HSCHET_SLUCH_50";
        #endregion

        #region Instance for HSCHET_SLUCH_50

        #endregion

        #region Constructors for HSCHET_SLUCH_50
        /// <summary>
        /// Passes the same text as _Entity; the two must not drift apart.
        /// </summary>
        public HSCHET_SLUCH_50()
            : base("AKUZ.HSCHET_SLUCH_50")
        {
        }

        protected HSCHET_SLUCH_50(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_SLUCH_50(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_SLUCH_50(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Overridden functions for HSCHET_SLUCH_50
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Creating HSCHET_SLUCH_50 here keeps objects built through this hook castable in
            // GetInstance.
            return new HSCHET_SLUCH_50(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_50(DataName);
        }
        #endregion

        #region Properties for HSCHET_SLUCH_50

        #endregion

        #region Static methods for HSCHET_SLUCH_50
        /// <summary>
        /// GetInstance() with no arguments resolves to this overload with isNew true. A boolean
        /// literal also binds here rather than to the primaryKey overload.
        /// </summary>
        public static HSCHET_SLUCH_50 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_50)GetInstance(_Entity, isNew) :
              (HSCHET_SLUCH_50)apartment.GetInstance(_Entity, isNew);
        }

        public static HSCHET_SLUCH_50 GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_50)GetInstance(_Entity, primaryKey) :
              (HSCHET_SLUCH_50)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
