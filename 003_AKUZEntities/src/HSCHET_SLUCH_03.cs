/*
 * Declares a subtype of HSCHET_SLUCH that adds one integer field, N_Z, to what the base record
 * already carries. The field is read by name from the inherited Fields collection. Typed instances
 * come from the two static GetInstance overloads, which go through the inherited lookup or through
 * a given Apartment. The KernelGetObject overrides make the base create further objects of this
 * same subtype.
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
    public class HSCHET_SLUCH_03 : HSCHET_SLUCH
    {
        #region Constants for HSCHET_SLUCH_03
        /// <summary>
        /// Key for N_Z in Fields. The StepString siaN_Z and the N_Z property use the same text, so
        /// a rename must change all three.
        /// </summary>
        public const string aN_Z = "N_Z";
        #endregion

        #region Declaration for HSCHET_SLUCH_03
        public const string ObjectDescription = "Реестр сведения о случае 03";
        public const string _Entity = "AKUZ.HSCHET_SLUCH_03";
        #endregion

        #region Instance for HSCHET_SLUCH_03
        public static readonly StepString siaN_Z = new StepString("N_Z");
        #endregion

        #region Constructors for HSCHET_SLUCH_03
        /// <summary>
        /// The literal entity name must stay identical to _Entity, because the GetInstance
        /// overloads look instances up by _Entity.
        /// </summary>
        public HSCHET_SLUCH_03()
            : base("AKUZ.HSCHET_SLUCH_03")
        {
        }

        protected HSCHET_SLUCH_03(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_SLUCH_03(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_SLUCH_03(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Overridden functions for HSCHET_SLUCH_03
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns a HSCHET_SLUCH_03 rather than a base object, so objects built through this
            // hook keep the N_Z property.
            return new HSCHET_SLUCH_03(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_03(DataName);
        }
        #endregion

        #region Properties for HSCHET_SLUCH_03
        /// <summary>
        /// The cast throws InvalidCastException if the field stored under "N_Z" is not an IntField.
        /// </summary>
        public IntField N_Z { get { return ((IntField)Fields[aN_Z]); } }
        #endregion

        #region Static methods for HSCHET_SLUCH_03
        public static HSCHET_SLUCH_03 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With a null apartment the inherited static lookup is used; otherwise the apartment
            // resolves the entity. In both branches the result is cast, so an object of any other
            // type throws InvalidCastException.
            return apartment == null ?
              (HSCHET_SLUCH_03)GetInstance(_Entity, isNew) :
              (HSCHET_SLUCH_03)apartment.GetInstance(_Entity, isNew);
        }

        public static HSCHET_SLUCH_03 GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_03)GetInstance(_Entity, primaryKey) :
              (HSCHET_SLUCH_03)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
