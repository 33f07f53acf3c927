/*
 * Declares a SCHET_SLUCH subtype stored under the entity name AKUZ.SCHET_SLUCH_116 that adds
 * thirteen scalar fields, the RB choice field and the SchetLs116s child list. Each field has three
 * matching members. A name constant is used as the key, a typed property reads the field by that
 * key from the inherited Fields collection and casts it, and a static StepString is built from the
 * same name. Instances come from the static GetInstance factories, either globally or through a
 * given Apartment. The KernelGetObject overrides make objects created by inherited code of this
 * subtype.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
    [Serializable()]
    public class SCHET_SLUCH_116: SCHET_SLUCH
    {

        /// <summary>
        /// These are the keys into Fields. Renaming one changes both the property's lookup key and
        /// the StepString built from it.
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
        /// This name has a ch prefix rather than a, marking the one choice field. The codes
        /// declared for it are in _RB.
        /// </summary>
        public const string chRB = "RB";


        public const string cSchetLs116s = "SchetLs116s";

        public const string ObjectDescription = "Реестр сведения о случае 16 (Татарстан)";
        public const string _Entity = "AKUZ.SCHET_SLUCH_116";

        public SCHET_SLUCH_116() : base(_Entity)
        {
        }

        protected SCHET_SLUCH_116(string DataName) : base(DataName)
        {
        }

        protected SCHET_SLUCH_116(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected SCHET_SLUCH_116(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new SCHET_SLUCH_116 bound to the given description, apartment and primary key,
        /// so objects made through this overridden hook keep the subtype.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_SLUCH_116(od, apartment, pkValue);
        }

        /// <summary>
        /// For the parameterless hook, the copy reuses this object's DataName rather than _Entity,
        /// so it stays bound to the name this instance was created with.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new SCHET_SLUCH_116(DataName);
        }

        /// <summary>
        /// If a Fields entry holds a different field class, the cast throws InvalidCastException.
        /// DNEV, DENT_SIDE and DENT are IntField, and DAT_P0, DAT_P1, TIMRV1 and TIMRV2 are
        /// DateTimeField.
        /// </summary>
        public StringField PROFK { get { return (StringField)Fields[aPROFK]; } }
        public DateTimeField DAT_P0 { get { return (DateTimeField)Fields[aDAT_P0]; } }
        public DateTimeField DAT_P1 { get { return (DateTimeField)Fields[aDAT_P1]; } }
        public StringField PRI_G { get { return (StringField)Fields[aPRI_G]; } }
        public StringField CEL { get { return (StringField)Fields[aCEL]; } }
        public DateTimeField TIMRV1 { get { return (DateTimeField)Fields[aTIMRV1]; } }
        public DateTimeField TIMRV2 { get { return (DateTimeField)Fields[aTIMRV2]; } }
        public IntField DNEV { get { return (IntField)Fields[aDNEV]; } }
        public StringField GDE { get { return (StringField)Fields[aGDE]; } }
        public StringField CRIT { get { return (StringField)Fields[aCRIT]; } }
        public StringField DENT_KSG { get { return (StringField)Fields[aDENT_KSG]; } }
        public IntField DENT_SIDE { get { return (IntField)Fields[aDENT_SIDE]; } }
        public IntField DENT { get { return (IntField)Fields[aDENT]; } }
        public ChoiceField RB { get { return (ChoiceField)Fields[chRB]; } }

        /// <summary>
        /// Integer codes 1 to 6 for the RB choice field, named only by their numbers.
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

        public ChildList SchetLs116s { get { return (ChildList)Fields[cSchetLs116s]; } }

        public static readonly StepString siaPROFK = new StepString(aPROFK);
        public static readonly StepString siaDAT_P0 = new StepString(aDAT_P0);
        public static readonly StepString siaDAT_P1 = new StepString(aDAT_P1);
        public static readonly StepString siaPRI_G = new StepString(aPRI_G);
        public static readonly StepString siaCEL = new StepString(aCEL);
        public static readonly StepString siaTIMRV1 = new StepString(aTIMRV1);
        public static readonly StepString siaTIMRV2 = new StepString(aTIMRV2);
        public static readonly StepString siaDNEV = new StepString(aDNEV);
        public static readonly StepString siaGDE = new StepString(aGDE);
        public static readonly StepString siaCRIT = new StepString(aCRIT);
        public static readonly StepString siaDENT_KSG = new StepString(aDENT_KSG);
        public static readonly StepString siaDENT_SIDE = new StepString(aDENT_SIDE);
        public static readonly StepString siaDENT = new StepString(aDENT);

        public static readonly StepString sichRB = new StepString(chRB);

        public static readonly StepString sicSchetLs116s = new StepString(cSchetLs116s);

        /// <summary>
        /// With a null apartment, the inherited static GetInstance resolves _Entity; otherwise the
        /// apartment does. A null result passes through the cast and is returned as null.
        /// </summary>
        public static SCHET_SLUCH_116 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (SCHET_SLUCH_116)GetInstance(_Entity, isNew)
                : (SCHET_SLUCH_116)apartment.GetInstance(_Entity, isNew);
        }

        public static SCHET_SLUCH_116 GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (SCHET_SLUCH_116)GetInstance(_Entity, primaryKey)
                : (SCHET_SLUCH_116)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
