using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 66"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_66 : HSCHET_USL
    {
        #region Константы полей
            /// <summary>
            /// Constant associated to attribute "CEL"
            /// </summary>
            public const String aCEL = "CEL";

            /// <summary>
            /// Constant associated to attribute "GDE"
            /// </summary>
            public const String aGDE = "GDE";

            /// <summary>
            /// Constant associated to attribute "RAZDEL_USL"
            /// </summary>
            public const String aRAZDEL_USL = "RAZDEL_USL";

            /// <summary>
            /// Constant associated to attribute "DENTAL"
            /// </summary>
            public const String aDENTAL = "DENTAL";

            /// <summary>
            /// Constant associated to attribute "DENTAL_KPU"
            /// </summary>
            public const String aDENTAL_KPU = "DENTAL_KPU";

            /// <summary>
            /// Constant associated to attribute "DENTAL_KOL"
            /// </summary>
            public const String aDENTAL_KOL = "DENTAL_KOL";

            /// <summary>
            /// Constant associated to attribute "DENTAL_SIDE"
            /// </summary>
            public const String aDENTAL_SIDE = "DENTAL_SIDE";

            /// <summary>
            /// Constant associated to attribute "CLASS_BLACK"
            /// </summary>
            public const String aCLASS_BLACK = "CLASS_BLACK";

            /// <summary>
            /// Constant associated to attribute "NPR_DC_USL"
            /// </summary>
            public const String aNPR_DC_USL = "NPR_DC_USL";

            /// <summary>
            /// Constant associated to attribute "DST_MO"
            /// </summary>
            public const String aDST_MO = "DST_MO";

            /// <summary>
            /// Constant associated to attribute "PROFIL_K"
            /// </summary>
            public const String aPROFIL_K = "PROFIL_K";

            /// <summary>
            /// Constant associated to attribute "P_CEL"
            /// </summary>
            public const String aP_CEL = "P_CEL";

            /// <summary>
            /// Constant associated to attribute "TIME_IN"
            /// </summary>
            public const String aTIME_IN = "TIME_IN";

            /// <summary>
            /// Constant associated to attribute "TIME_OUT"
            /// </summary>
            public const String aTIME_OUT = "TIME_OUT";

            /// <summary>
            /// Constant associated to attribute "UP_ST"
            /// </summary>
            public const String aUP_ST = "UP_ST";

            /// <summary>
            /// Constant associated to attribute "LAMS"
            /// </summary>
            public const String aLAMS = "LAMS";

            /// <summary>
            /// Constant associated to choice "PERVP"
            /// </summary>
            public const String chPERVP = "PERVP";

            /// <summary>
            /// Constants that represent the values associated to choice PERVP:
            /// </summary>
            public static class _PERVP 
            {
                /// <summary>
                /// PERVP declares only the values 1 and 2. Each constant's name mirrors its stored
                /// integer, so _1 is the value 1, not an index. No zero value is declared for this
                /// choice.
                /// </summary>
                public const int _1 = 1;
                /// <summary>
                /// Any value added to this choice needs its own constant here, since callers
                /// compare the PERVP ChoiceField against these integers.
                /// </summary>
                public const int _2 = 2;
            }
        #endregion 
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 66"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_66"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_66 - Реестр услуг 66
        /// </summary>
        public HSCHET_USL_66() : base("AKUZ.HSCHET_USL_66") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_66 - Реестр услуг 66
        /// </summary>
        protected HSCHET_USL_66(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_66(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_66(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The framework calls this override for a given description, apartment and key.
            // Returning HSCHET_USL_66 is what lets the casts in GetInstance succeed and gives
            // callers the dental, timing and PERVP properties. Returning the base type instead
            // would make those casts throw InvalidCastException.
            return new HSCHET_USL_66(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This passes this.DataName instead of _Entity, so an instance created from a derived
            // data name keeps that name. The public constructor's literal "AKUZ.HSCHET_USL_66"
            // equals _Entity, and GetInstance looks records up by _Entity, so the two name the
            // same entity.
            return new HSCHET_USL_66(this.DataName);
        }
        #endregion
        #region Свойства для полей

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aCEL constant.
        /// Attribute mapped to table field CEL.
        /// </summary>
        public StringField CEL { get { return (StringField)this.Fields[aCEL]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aGDE constant.
        /// Attribute mapped to table field GDE.
        /// </summary>
        public StringField GDE { get { return (StringField)this.Fields[aGDE]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aRAZDEL_USL constant.
        /// Attribute mapped to table field RAZDEL_USL.
        /// </summary>
        public IntField RAZDEL_USL { get { return (IntField)this.Fields[aRAZDEL_USL]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aDENTAL constant.
        /// Attribute mapped to table field DENTAL.
        /// </summary>
        public IntField DENTAL { get { return (IntField)this.Fields[aDENTAL]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aDENTAL_KPU constant.
        /// Attribute mapped to table field DENTAL_KPU.
        /// </summary>
        public IntField DENTAL_KPU { get { return (IntField)this.Fields[aDENTAL_KPU]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aDENTAL_KOL constant.
        /// Attribute mapped to table field DENTAL_KOL.
        /// </summary>
        public IntField DENTAL_KOL { get { return (IntField)this.Fields[aDENTAL_KOL]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aDENTAL_SIDE constant.
        /// Attribute mapped to table field DENTAL_SIDE.
        /// </summary>
        public IntField DENTAL_SIDE { get { return (IntField)this.Fields[aDENTAL_SIDE]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aCLASS_BLACK constant.
        /// Attribute mapped to table field CLASS_BLACK.
        /// </summary>
        public IntField CLASS_BLACK { get { return (IntField)this.Fields[aCLASS_BLACK]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aNPR_DC_USL constant.
        /// Attribute mapped to table field NPR_DC_USL.
        /// </summary>
        public IntField NPR_DC_USL { get { return (IntField)this.Fields[aNPR_DC_USL]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aDST_MO constant.
        /// Attribute mapped to table field DST_MO.
        /// </summary>
        public StringField DST_MO { get { return (StringField)this.Fields[aDST_MO]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aPROFIL_K constant.
        /// Attribute mapped to table field PROFIL_K.
        /// </summary>
        public IntField PROFIL_K { get { return (IntField)this.Fields[aPROFIL_K]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aP_CEL constant.
        /// Attribute mapped to table field P_CEL.
        /// </summary>
        public IntField P_CEL { get { return (IntField)this.Fields[aP_CEL]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aTIME_IN constant.
        /// Attribute mapped to table field TIME_IN.
        /// </summary>
        public DateTimeField TIME_IN { get { return (DateTimeField)this.Fields[aTIME_IN]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aTIME_OUT constant.
        /// Attribute mapped to table field TIME_OUT.
        /// </summary>
        public DateTimeField TIME_OUT { get { return (DateTimeField)this.Fields[aTIME_OUT]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aUP_ST constant.
        /// Attribute mapped to table field UP_ST.
        /// </summary>
        public IntField UP_ST { get { return (IntField)this.Fields[aUP_ST]; } }

        /// <summary>
        /// Attribute that returns/set the value of field pointed to by aLAMS constant.
        /// Attribute mapped to table field LAMS.
        /// </summary>
        public IntField LAMS { get { return (IntField)this.Fields[aLAMS]; } }

        /// <summary>
        /// Property that returns the data type (ChoiceField) related to choice: PERVP.
        /// There is a set of static constants <see cref="AKUZ.Entities.HSCHET_USL_66._PERVP"/> 
        /// that can be used to retrive value of this choice.
        /// You can get the value of option "description", associated to a given constant in 
        /// the table HSCHET_USL_66 from class _PERVP
        /// </summary>
        public ChoiceField PERVP { get { return (ChoiceField)this.Fields[chPERVP]; } }

        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_66 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // (string, bool) matches neither of this class's overloads, so the call binds to the
            // inherited one taking the entity name and does not recurse. With no arguments it
            // creates a new record in the shared context. Passing an apartment makes the instance
            // belong to that apartment instead.
            return apartment == null ? (HSCHET_USL_66)GetInstance(_Entity, isNew) : (HSCHET_USL_66)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_66 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This loads by primary key through the inherited lookup. The call cannot bind back to
            // this method, because object has no implicit conversion to Apartment. If the object
            // returned for _Entity is not an HSCHET_USL_66, the cast throws instead of returning
            // null.
            return apartment == null ? (HSCHET_USL_66)GetInstance(_Entity, primaryKey) : (HSCHET_USL_66)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Ярлыки на параметры

        /// <summary>
        /// Ярлык на атрибут: CEL
        /// </summary>
        public static readonly StepString siaCEL = new StepString("CEL");

        /// <summary>
        /// Ярлык на атрибут: GDE
        /// </summary>
        public static readonly StepString siaGDE = new StepString("GDE");

        /// <summary>
        /// Ярлык на атрибут: RAZDEL_USL
        /// </summary>
        public static readonly StepString siaRAZDEL_USL = new StepString("RAZDEL_USL");

        /// <summary>
        /// Ярлык на атрибут: DENTAL
        /// </summary>
        public static readonly StepString siaDENTAL = new StepString("DENTAL");

        /// <summary>
        /// Ярлык на атрибут: DENTAL_KPU
        /// </summary>
        public static readonly StepString siaDENTAL_KPU = new StepString("DENTAL_KPU");

        /// <summary>
        /// Ярлык на атрибут: DENTAL_KOL
        /// </summary>
        public static readonly StepString siaDENTAL_KOL = new StepString("DENTAL_KOL");

        /// <summary>
        /// Ярлык на атрибут: DENTAL_SIDE
        /// </summary>
        public static readonly StepString siaDENTAL_SIDE = new StepString("DENTAL_SIDE");

        /// <summary>
        /// Ярлык на атрибут: CLASS_BLACK
        /// </summary>
        public static readonly StepString siaCLASS_BLACK = new StepString("CLASS_BLACK");

        /// <summary>
        /// Ярлык на атрибут: NPR_DC_USL
        /// </summary>
        public static readonly StepString siaNPR_DC_USL = new StepString("NPR_DC_USL");

        /// <summary>
        /// Ярлык на атрибут: DST_MO
        /// </summary>
        public static readonly StepString siaDST_MO = new StepString("DST_MO");

        /// <summary>
        /// Ярлык на атрибут: PROFIL_K
        /// </summary>
        public static readonly StepString siaPROFIL_K = new StepString("PROFIL_K");

        /// <summary>
        /// Ярлык на атрибут: P_CEL
        /// </summary>
        public static readonly StepString siaP_CEL = new StepString("P_CEL");

        /// <summary>
        /// Ярлык на атрибут: TIME_IN
        /// </summary>
        public static readonly StepString siaTIME_IN = new StepString("TIME_IN");

        /// <summary>
        /// Ярлык на атрибут: TIME_OUT
        /// </summary>
        public static readonly StepString siaTIME_OUT = new StepString("TIME_OUT");

        /// <summary>
        /// Ярлык на атрибут: UP_ST
        /// </summary>
        public static readonly StepString siaUP_ST = new StepString("UP_ST");

        /// <summary>
        /// Ярлык на атрибут: LAMS
        /// </summary>
        public static readonly StepString siaLAMS = new StepString("LAMS");

        /// <summary>
        /// Ярлык на атрибут: PERVP
        /// </summary>
        public static readonly StepString sichPERVP = new StepString("PERVP");

        #endregion
    }
}
