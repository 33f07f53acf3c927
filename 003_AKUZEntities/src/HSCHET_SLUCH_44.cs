/*
 * Declares a subtype of HSCHET_SLUCH that adds thirteen fields, all named with a T_ prefix. Four
 * of them are string fields, five are integer fields and four are decimal fields. Each property
 * fetches its field object from the inherited Fields collection by a const key and casts it to one
 * of these field classes. The keys are also held as StepString instances with the same text. Typed
 * instances come from the static GetInstance overloads, and the KernelGetObject overrides make the
 * base produce this subtype.
 */
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    // Реестр сведения о случае
    [System.Serializable]
    public class HSCHET_SLUCH_44 : HSCHET_SLUCH
    {
        #region Constants for HSCHET_SLUCH_44
        /// <summary>
        /// Keys into Fields, one per property below. Each must match the text of the StepString
        /// with the same suffix.
        /// </summary>
        public const string aT_IDMO = "T_IDMO";
        public const string aT_PRVD = "T_PRVD";
        public const string aT_USL_OK = "T_USL_OK";
        public const string aT_KTG_KOL = "T_KTG_KOL";
        public const string aT_STATUS = "T_STATUS";
        public const string aT_KLOW = "T_KLOW";
        public const string aT_KSG = "T_KSG";
        public const string aT_STOM_K = "T_STOM_K";
        public const string aT_KUR_K = "T_KUR_K";
        public const string aT_UPR_K = "T_UPR_K";
        public const string aT_KD = "T_KD";
        public const string aT_VOZR = "T_VOZR";
        public const string aT_TIME = "T_TIME";
        #endregion

        #region Declaration for HSCHET_SLUCH_44
        public const string ObjectDescription = "Реестр сведения о случае 44";
        public const string _Entity = "AKUZ.HSCHET_SLUCH_44";
        #endregion

        #region Instance for HSCHET_SLUCH_44
        /// <summary>
        /// Built from the same text as the const keys above, so each pair must be renamed together.
        /// </summary>
        public static readonly StepString siaT_IDMO = new StepString("T_IDMO");
        public static readonly StepString siaT_PRVD = new StepString("T_PRVD");
        public static readonly StepString siaT_USL_OK = new StepString("T_USL_OK");
        public static readonly StepString siaT_KTG_KOL = new StepString("T_KTG_KOL");
        public static readonly StepString siaT_STATUS = new StepString("T_STATUS");
        public static readonly StepString siaT_KLOW = new StepString("T_KLOW");
        public static readonly StepString siaT_KSG = new StepString("T_KSG");
        public static readonly StepString siaT_STOM_K = new StepString("T_STOM_K");
        public static readonly StepString siaT_KUR_K = new StepString("T_KUR_K");
        public static readonly StepString siaT_UPR_K = new StepString("T_UPR_K");
        public static readonly StepString siaT_KD = new StepString("T_KD");
        public static readonly StepString siaT_VOZR = new StepString("T_VOZR");
        public static readonly StepString siaT_TIME = new StepString("T_TIME");
        #endregion

        #region Constructors for HSCHET_SLUCH_44
        /// <summary>
        /// The literal entity name equals _Entity and must be kept in step with it.
        /// </summary>
        public HSCHET_SLUCH_44()
            : base("AKUZ.HSCHET_SLUCH_44")
        {
        }

        protected HSCHET_SLUCH_44(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_SLUCH_44(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_SLUCH_44(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Overridden functions for HSCHET_SLUCH_44
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this subtype so objects built through the hook expose the T_ properties.
            return new HSCHET_SLUCH_44(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes on this object's DataName, so the copy-style creation keeps the same data
            // name.
            return new HSCHET_SLUCH_44(DataName);
        }
        #endregion

        #region Properties for HSCHET_SLUCH_44
        /// <summary>
        /// T_IDMO, T_KLOW, T_KSG and T_TIME are StringFields, so their values are handled as text
        /// even where the name suggests a code or a time.
        /// </summary>
        public StringField T_IDMO { get { return ((StringField)Fields[aT_IDMO]); } }
        /// <summary>
        /// T_PRVD, T_USL_OK, T_STATUS, T_KD and T_VOZR are cast to IntField. A field object of
        /// another class under the same key makes the getter throw InvalidCastException.
        /// </summary>
        public IntField T_PRVD { get { return ((IntField)Fields[aT_PRVD]); } }
        public IntField T_USL_OK { get { return ((IntField)Fields[aT_USL_OK]); } }
        /// <summary>
        /// T_KTG_KOL, T_STOM_K, T_KUR_K and T_UPR_K are the DecimalFields in this class. Their
        /// values keep decimal precision instead of being rounded to an integer.
        /// </summary>
        public DecimalField T_KTG_KOL { get { return ((DecimalField)Fields[aT_KTG_KOL]); } }
        public IntField T_STATUS { get { return ((IntField)Fields[aT_STATUS]); } }
        public StringField T_KLOW { get { return ((StringField)Fields[aT_KLOW]); } }
        public StringField T_KSG { get { return ((StringField)Fields[aT_KSG]); } }
        public DecimalField T_STOM_K { get { return ((DecimalField)Fields[aT_STOM_K]); } }
        public DecimalField T_KUR_K { get { return ((DecimalField)Fields[aT_KUR_K]); } }
        public DecimalField T_UPR_K { get { return ((DecimalField)Fields[aT_UPR_K]); } }
        public IntField T_KD { get { return ((IntField)Fields[aT_KD]); } }
        public IntField T_VOZR { get { return ((IntField)Fields[aT_VOZR]); } }
        public StringField T_TIME { get { return ((StringField)Fields[aT_TIME]); } }
        #endregion

        #region Static methods for HSCHET_SLUCH_44
        /// <summary>
        /// With no apartment, the inherited static lookup is used; with one, the apartment resolves
        /// _Entity. GetInstance() alone binds here with isNew true.
        /// </summary>
        public static HSCHET_SLUCH_44 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
              (HSCHET_SLUCH_44)GetInstance(_Entity, isNew) :
              (HSCHET_SLUCH_44)apartment.GetInstance(_Entity, isNew);
        }

        public static HSCHET_SLUCH_44 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by key through the same two paths. The cast throws if the object found is
            // not a HSCHET_SLUCH_44.
            return apartment == null ?
              (HSCHET_SLUCH_44)GetInstance(_Entity, primaryKey) :
              (HSCHET_SLUCH_44)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
