/*
 * Extends AMBULANCE_CARD_RECORD with a record that has begin and end times, an examination text
 * stored in a GZipStringField, two choice columns and references to a DIVISION and a DIAGNOSIS. As
 * in the other entities, each column is named by a StepString and a string constant, and
 * properties fetch the matching entry from Fields. GetInstance obtains objects through BaseObject
 * or through an Apartment, and KernelGetObject returns the concrete CLR_PROTOCOL. The class has no
 * Initialize override, so any starting values come from its base classes.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;
using OBSC.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CLR_PROTOCOL: AMBULANCE_CARD_RECORD
    {
        public static readonly StepString siaDateTimeBegin = new StepString("DateTimeBegin");
        public const string aDateTimeBegin = "DateTimeBegin";

        public static readonly StepString siaDateTimeEnd = new StepString("DateTimeEnd");
        public const string aDateTimeEnd = "DateTimeEnd";

        public static readonly StepString siaExamination = new StepString("Examination");
        public const string aExamination = "Examination";

        public static readonly StepString sichCLRPlace = new StepString("CLRPlace");
        public const string chCLRPlace = "CLRPlace";

        public static readonly StepString sichCLREffect = new StepString("CLREffect");
        public const string chCLREffect = "CLREffect";

        public static readonly StepString sipDivision = new StepString("Division");
        public const string pDivision = "Division";

        public static readonly StepString sipDiagnosis = new StepString("Diagnosis");
        public const string pDiagnosis = "Diagnosis";

        #region Constant values definitions
        /// <summary>
        /// Integer values for the CLRPlace choice, 0 through 4.
        /// </summary>
        public static class _CLRPlace
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        /// <summary>
        /// Integer values 0 and 1 for the CLREffect choice.
        /// </summary>
        public static class _CLREffect
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion

        public const string ObjectDescription = "Протокол сердечно-легочной реанимации";
        public const string _Entity = "AKUZ.CLR_PROTOCOL";

        #region Constructors
        /// <summary>
        /// Passes the fixed data name to the AMBULANCE_CARD_RECORD constructor; the literal must
        /// stay equal to _Entity.
        /// </summary>
        public CLR_PROTOCOL()
            : base("AKUZ.CLR_PROTOCOL")
        {
        }

        protected CLR_PROTOCOL(string DataName)
            : base(DataName)
        {
        }

        protected CLR_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CLR_PROTOCOL(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CLR_PROTOCOL(od, apartment, pkValue);
        }
        /// <summary>
        /// Returns a blank CLR_PROTOCOL carrying this instance's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CLR_PROTOCOL(DataName);
        }
        public DateTimeField DateTimeBegin
        {
            get
            {
                return (DateTimeField)this.Fields[aDateTimeBegin];
            }
        }
        public DateTimeField DateTimeEnd
        {
            get
            {
                return (DateTimeField)this.Fields[aDateTimeEnd];
            }
        }
        /// <summary>
        /// Typed as GZipStringField rather than StringField; the cast throws InvalidCastException
        /// if the stored entry has another type.
        /// </summary>
        public GZipStringField Examination
        {
            get
            {
                return (GZipStringField)this.Fields[aExamination];
            }
        }
        public ChoiceField CLRPlace
        {
            get
            {
                return (ChoiceField)this.Fields[chCLRPlace];
            }
        }
        public ChoiceField CLREffect
        {
            get
            {
                return (ChoiceField)this.Fields[chCLREffect];
            }
        }
        /// <summary>
        /// Division and Diagnosis return null when Value is null and throw InvalidCastException if
        /// the stored Value is of another type.
        /// </summary>
        public DIVISION Division
        {
            get
            {
                return (DIVISION)this.Fields[pDivision].Value;
            }
            set
            {
                this.Fields[pDivision].Value = value;
            }
        }
        public DIAGNOSIS Diagnosis
        {
            get
            {
                return (DIAGNOSIS)this.Fields[pDiagnosis].Value;
            }
            set
            {
                this.Fields[pDiagnosis].Value = value;
            }
        }
        #region Get Instance methods

        /// <summary>
        /// Without an apartment the static BaseObject.GetInstance is used, otherwise the
        /// apartment's own; the cast fails with InvalidCastException if the returned object is not
        /// a CLR_PROTOCOL.
        /// </summary>
        public static CLR_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CLR_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CLR_PROTOCOL)apartment.GetInstance(_Entity, isNew);
        }

        public static CLR_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CLR_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CLR_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
