/*
 * Declares a subtype of HSCHET_SLUCH with thirteen value fields, one choice field and one child
 * list on top of the base record. Every property reads its field from the inherited Fields
 * collection by a string key and casts it to the expected field class. Each key is kept as a const
 * string and also as a StepString with the same text. In this file the constant prefixes follow
 * the field kind: "a" for value fields, "ch" for the ChoiceField and "c" for the ChildList.
 * Instances come from the static GetInstance overloads, and the KernelGetObject overrides keep
 * objects built by the base of this subtype.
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
    public class HSCHET_SLUCH_116 : HSCHET_SLUCH
    {
        #region SubEntities for HSCHET_SLUCH_116
        /// <summary>
        /// Integer constants 1 to 6, each equal to the number in its name, grouped under the same
        /// name as the RB choice field. They let code write _RB._4 instead of a bare 4.
        /// </summary>
        public static class _RB
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
        }
        #endregion

        #region Constants for HSCHET_SLUCH_116
        /// <summary>
        /// Keys into Fields, one per property below. Each key must match the text given to the
        /// matching StepString, and the name of the field object the framework stores.
        /// </summary>
        public const string aPROFK = "PROFK";
        public const string aDAT_P0 = "DAT_P0";
        public const string aDAT_P1 = "DAT_P1";
        public const string aPRI_G = "PRI_G";
        public const string aCEL = "CEL";
        public const string aTIMRV1 = "TIMRV1";
        public const string aTIMRV2 = "TIMRV2";
        public const string aDNEV = "DNEV";
        public const string aGDE = "GDE";
        public const string aCRIT = "CRIT";
        public const string aDENT_KSG = "DENT_KSG";
        public const string aDENT_SIDE = "DENT_SIDE";
        public const string aDENT = "DENT";
        /// <summary>
        /// Uses the "ch" prefix because the property it keys, RB, is a ChoiceField rather than a
        /// value field.
        /// </summary>
        public const string chRB = "RB";
        /// <summary>
        /// Key of the child collection returned by SchetLs116s. It uses the "c" prefix that this
        /// file gives to the ChildList.
        /// </summary>
        public const string cSchetLs116s = "SchetLs116s";
        #endregion

        #region Declaration for HSCHET_SLUCH_116
        public const string ObjectDescription = "Реестр сведения о случае 16 (Татарстан)";
        public const string _Entity = "AKUZ.HSCHET_SLUCH_116";
        #endregion

        #region Instance for HSCHET_SLUCH_116
        /// <summary>
        /// Each StepString is built from the same text as the const of the same suffix above.
        /// Changing one spelling without the other makes the two refer to different names.
        /// </summary>
        public static readonly StepString siaPROFK = new StepString("PROFK");
        public static readonly StepString siaDAT_P0 = new StepString("DAT_P0");
        public static readonly StepString siaDAT_P1 = new StepString("DAT_P1");
        public static readonly StepString siaPRI_G = new StepString("PRI_G");
        public static readonly StepString siaCEL = new StepString("CEL");
        public static readonly StepString siaTIMRV1 = new StepString("TIMRV1");
        public static readonly StepString siaTIMRV2 = new StepString("TIMRV2");
        public static readonly StepString siaDNEV = new StepString("DNEV");
        public static readonly StepString siaGDE = new StepString("GDE");
        public static readonly StepString siaCRIT = new StepString("CRIT");
        public static readonly StepString siaDENT_KSG = new StepString("DENT_KSG");
        public static readonly StepString siaDENT_SIDE = new StepString("DENT_SIDE");
        public static readonly StepString siaDENT = new StepString("DENT");
        public static readonly StepString sichRB = new StepString("RB");
        public static readonly StepString sicSchetLs116s = new StepString("SchetLs116s");
        #endregion

        #region Constructors for HSCHET_SLUCH_116
        /// <summary>
        /// The literal passed to the base equals _Entity, and the two must be kept identical.
        /// </summary>
        public HSCHET_SLUCH_116()
            : base("AKUZ.HSCHET_SLUCH_116")
        {
        }

        protected HSCHET_SLUCH_116(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_SLUCH_116(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_SLUCH_116(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Overridden functions for HSCHET_SLUCH_116
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns a HSCHET_SLUCH_116, so objects the base builds through this hook expose the
            // typed properties below.
            return new HSCHET_SLUCH_116(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName so the new object shares this object's data name.
            return new HSCHET_SLUCH_116(DataName);
        }
        #endregion

        #region Properties for HSCHET_SLUCH_116
        public StringField PROFK { get { return ((StringField)Fields[aPROFK]); } }
        /// <summary>
        /// DAT_P0, DAT_P1, TIMRV1 and TIMRV2 are read as DateTimeFields, and DNEV, DENT_SIDE and
        /// DENT as IntFields. If the field object stored under a key has a different class, that
        /// getter throws InvalidCastException.
        /// </summary>
        public DateTimeField DAT_P0 { get { return ((DateTimeField)Fields[aDAT_P0]); } }
        public DateTimeField DAT_P1 { get { return ((DateTimeField)Fields[aDAT_P1]); } }
        public StringField PRI_G { get { return ((StringField)Fields[aPRI_G]); } }
        public StringField CEL { get { return ((StringField)Fields[aCEL]); } }
        public DateTimeField TIMRV1 { get { return ((DateTimeField)Fields[aTIMRV1]); } }
        public DateTimeField TIMRV2 { get { return ((DateTimeField)Fields[aTIMRV2]); } }
        public IntField DNEV { get { return ((IntField)Fields[aDNEV]); } }
        public StringField GDE { get { return ((StringField)Fields[aGDE]); } }
        public StringField CRIT { get { return ((StringField)Fields[aCRIT]); } }
        public StringField DENT_KSG { get { return ((StringField)Fields[aDENT_KSG]); } }
        public IntField DENT_SIDE { get { return ((IntField)Fields[aDENT_SIDE]); } }
        public IntField DENT { get { return ((IntField)Fields[aDENT]); } }
        /// <summary>
        /// Cast to ChoiceField, unlike the value fields above. The _RB constants give names to the
        /// integers 1 to 6.
        /// </summary>
        public ChoiceField RB { get { return ((ChoiceField)Fields[chRB]); } }
        /// <summary>
        /// Returns the ChildList held under cSchetLs116s, the only child collection this class
        /// adds.
        /// </summary>
        public ChildList SchetLs116s { get { return ((ChildList)Fields[cSchetLs116s]); } }
        #endregion

        #region Static methods for HSCHET_SLUCH_116
        public static HSCHET_SLUCH_116 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the inherited static lookup is used; with one, the apartment
            // resolves _Entity. The cast throws if either path yields an object of another type.
            return apartment == null ?
              (HSCHET_SLUCH_116)GetInstance(_Entity, isNew) :
              (HSCHET_SLUCH_116)apartment.GetInstance(_Entity, isNew);
        }

        public static HSCHET_SLUCH_116 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // primaryKey is passed on unchanged. A bool argument binds to the overload above, so a
            // key of type bool reaches this overload only when it is typed as object.
            return apartment == null ?
              (HSCHET_SLUCH_116)GetInstance(_Entity, primaryKey) :
              (HSCHET_SLUCH_116)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
