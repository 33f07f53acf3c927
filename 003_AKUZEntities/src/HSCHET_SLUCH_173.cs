/*
 * Declares a subtype of HSCHET_SLUCH that adds a single integer field, TMK, read from the
 * inherited Fields collection by name. Constructors forward to the base, and the KernelGetObject
 * overrides keep objects created through the base of this subtype. The static GetInstance
 * overloads return a typed instance from the inherited lookup or from a given Apartment.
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
    public class HSCHET_SLUCH_173 : HSCHET_SLUCH
    {
        #region Constants for HSCHET_SLUCH_173
        /// <summary>
        /// Key for TMK. It must equal the text of siaTMK and the name of the field stored in
        /// Fields.
        /// </summary>
        public const string aTMK = "TMK";
        #endregion

        #region Declaration for HSCHET_SLUCH_173
        public const string ObjectDescription = "Реестр сведения о случае 73 (Ульяновск)";
        public const string _Entity = "AKUZ.HSCHET_SLUCH_173";
        #endregion

        #region Instance for HSCHET_SLUCH_173
        public static readonly StepString siaTMK = new StepString("TMK");
        #endregion

        #region Constructors for HSCHET_SLUCH_173
        /// <summary>
        /// The literal must stay equal to _Entity, which GetInstance uses.
        /// </summary>
        public HSCHET_SLUCH_173()
            : base("AKUZ.HSCHET_SLUCH_173")
        {
        }

        protected HSCHET_SLUCH_173(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_SLUCH_173(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_SLUCH_173(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Overridden functions for HSCHET_SLUCH_173
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_SLUCH_173(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Carries the current DataName over to the new instance.
            return new HSCHET_SLUCH_173(DataName);
        }
        #endregion

        #region Properties for HSCHET_SLUCH_173
        /// <summary>
        /// Throws InvalidCastException if the field under "TMK" is not an IntField.
        /// </summary>
        public IntField TMK { get { return ((IntField)Fields[aTMK]); } }
        #endregion

        #region Static methods for HSCHET_SLUCH_173
        public static HSCHET_SLUCH_173 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment selects the inherited lookup; otherwise the apartment resolves
            // _Entity. In both cases a result of another type fails the cast.
            return apartment == null ?
              (HSCHET_SLUCH_173)GetInstance(_Entity, isNew) :
              (HSCHET_SLUCH_173)apartment.GetInstance(_Entity, isNew);
        }

        public static HSCHET_SLUCH_173 GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_173)GetInstance(_Entity, primaryKey) :
              (HSCHET_SLUCH_173)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
