/*
 * Declares a subtype of HSCHET_SLUCH that adds one field, DN_DATE, read from the inherited Fields
 * collection by name. Constructors forward to the base, and the KernelGetObject overrides keep
 * objects built through the base of this subtype. The static GetInstance overloads return typed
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
    public class HSCHET_SLUCH_60 : HSCHET_SLUCH
    {
        #region Constants for HSCHET_SLUCH_60
        /// <summary>
        /// Key for DN_DATE. It must match siaDN_DATE and the field name stored in Fields.
        /// </summary>
        public const string aDN_DATE = "DN_DATE";
        #endregion

        #region Declaration for HSCHET_SLUCH_60
        public const string ObjectDescription = "Реестр сведения о случае 60";
        public const string _Entity = "AKUZ.HSCHET_SLUCH_60";
        #endregion

        #region Instance for HSCHET_SLUCH_60
        public static readonly StepString siaDN_DATE = new StepString("DN_DATE");
        #endregion

        #region Constructors for HSCHET_SLUCH_60
        /// <summary>
        /// The literal equals _Entity and must stay identical to it.
        /// </summary>
        public HSCHET_SLUCH_60()
            : base("AKUZ.HSCHET_SLUCH_60")
        {
        }

        protected HSCHET_SLUCH_60(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_SLUCH_60(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_SLUCH_60(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Overridden functions for HSCHET_SLUCH_60
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_SLUCH_60(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName on to the new instance.
            return new HSCHET_SLUCH_60(DataName);
        }
        #endregion

        #region Properties for HSCHET_SLUCH_60
        /// <summary>
        /// DN_DATE is a StringField, not a DateTimeField, so its value is handled as text and any
        /// conversion to a date happens outside this class. A field of another class under this key
        /// makes the cast throw.
        /// </summary>
        public StringField DN_DATE { get { return ((StringField)Fields[aDN_DATE]); } }
        #endregion

        #region Static methods for HSCHET_SLUCH_60
        public static HSCHET_SLUCH_60 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment selects the inherited lookup; otherwise the apartment resolves
            // _Entity. Either result must be a HSCHET_SLUCH_60 or the cast throws.
            return apartment == null ?
              (HSCHET_SLUCH_60)GetInstance(_Entity, isNew) :
              (HSCHET_SLUCH_60)apartment.GetInstance(_Entity, isNew);
        }

        public static HSCHET_SLUCH_60 GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_60)GetInstance(_Entity, primaryKey) :
              (HSCHET_SLUCH_60)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
