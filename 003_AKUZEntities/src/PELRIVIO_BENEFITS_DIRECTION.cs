/*
 * Extends the patient benefits referral with workplace and post strings, a rationale, an integer
 * Number, the FedReg and LLOReg flags, FedRegCategoria, two coded choice fields and three POST
 * links. Initialize sets both flags to false after the base setup has run. Construction and lookup
 * use the same static GetInstance pair and factory overrides as the FRVZN entities, and each casts
 * its result to this type.
 */
namespace AKUZ.Entities
{
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Expression;
    using OBSC.Entities;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Referral entity bound to the "AKUZ.PELRIVIO_BENEFITS_DIRECTION" description. It adds its own
    /// fields to PATIENT_BENEFITS_DIRECTION, and every accessor reads them by name from
    /// base.Fields.
    /// </summary>
    [Serializable]
    public class PELRIVIO_BENEFITS_DIRECTION : PATIENT_BENEFITS_DIRECTION
    {
        public const string aWorkPlace = "WorkPlace";
        public const string aWorkPost = "WorkPost";
        public const string aRationaleForDirection = "RationaleForDirection";
        public const string aNumber = "Number";
        public const string aFedReg = "FedReg";
        public const string aFedRegCategoria = "FedRegCategoria";
        public const string aLLOReg = "LLOReg";
        public const string chExcludeReason = "ExcludeReason";
        public const string chInvalidity = "Invalidity";
        public const string pPost = "Post";
        public const string pHeadPost = "HeadPost";
        public const string pMedicalCommissionPost = "MedicalCommissionPost";
        public const string ObjectDescription = "Направление в Регистр людей с вызокозатратными нозологиями";
        public const string _Entity = "AKUZ.PELRIVIO_BENEFITS_DIRECTION";

        /// <summary>
        /// Only codes 1, 3 and 4 have constants here; code 2 has none, and this class does not
        /// check ExcludeReason.Value against any of them.
        /// </summary>
        public static class _ExcludeReason
        {
            public const int _1 = 1;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        /// <summary>
        /// Codes 1 to 4 for the Invalidity choice field; this class does not enforce them either.
        /// </summary>
        public static class _Invalidity
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        public static readonly StepString siaWorkPlace = new StepString("WorkPlace");
        public static readonly StepString siaWorkPost = new StepString("WorkPost");
        public static readonly StepString siaRationaleForDirection = new StepString("RationaleForDirection");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString siaFedReg = new StepString("FedReg");
        public static readonly StepString siaFedRegCategoria = new StepString("FedRegCategoria");
        public static readonly StepString siaLLOReg = new StepString("LLOReg");
        public static readonly StepString sichExcludeReason = new StepString("ExcludeReason");
        public static readonly StepString sichInvalidity = new StepString("Invalidity");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString sipHeadPost = new StepString("HeadPost");
        public static readonly StepString sipMedicalCommissionPost = new StepString("MedicalCommissionPost");

        /// <summary>
        /// Passes _Entity to the PATIENT_BENEFITS_DIRECTION constructor, so the object is created
        /// under this entity's name rather than the base entity's.
        /// </summary>
        public PELRIVIO_BENEFITS_DIRECTION() : base(_Entity)
        {
        }

        protected PELRIVIO_BENEFITS_DIRECTION(string DataName) : base(DataName)
        {
        }

        protected PELRIVIO_BENEFITS_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; this class adds no instance fields, so all serialized data
        /// goes to the base.
        /// </summary>
        protected PELRIVIO_BENEFITS_DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both factory overrides build PELRIVIO_BENEFITS_DIRECTION, so objects created through
        /// them expose the extra accessors declared here.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PELRIVIO_BENEFITS_DIRECTION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PELRIVIO_BENEFITS_DIRECTION(base.DataName);
        }

        public PriteTra.Common.Fields.StringField WorkPlace =>
            ((PriteTra.Common.Fields.StringField) base.Fields["WorkPlace"]);

        public PriteTra.Common.Fields.StringField WorkPost =>
            ((PriteTra.Common.Fields.StringField) base.Fields["WorkPost"]);

        public PriteTra.Common.Fields.StringField RationaleForDirection =>
            ((PriteTra.Common.Fields.StringField) base.Fields["RationaleForDirection"]);

        public PriteTra.Common.Fields.IntField Number =>
            ((PriteTra.Common.Fields.IntField) base.Fields["Number"]);

        public PriteTra.Common.Fields.BoolField FedReg =>
            ((PriteTra.Common.Fields.BoolField) base.Fields["FedReg"]);

        /// <summary>
        /// FedRegCategoria is an IntField, not a ChoiceField, so no nested code constants go with
        /// it.
        /// </summary>
        public PriteTra.Common.Fields.IntField FedRegCategoria =>
            ((PriteTra.Common.Fields.IntField) base.Fields["FedRegCategoria"]);

        public PriteTra.Common.Fields.BoolField LLOReg =>
            ((PriteTra.Common.Fields.BoolField) base.Fields["LLOReg"]);

        /// <summary>
        /// ExcludeReason and Invalidity come back as field objects; the nested classes above hold
        /// integer codes named after them.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField ExcludeReason =>
            ((PriteTra.Common.Fields.ChoiceField) base.Fields["ExcludeReason"]);

        public PriteTra.Common.Fields.ChoiceField Invalidity =>
            ((PriteTra.Common.Fields.ChoiceField) base.Fields["Invalidity"]);

        /// <summary>
        /// Post, HeadPost and MedicalCommissionPost are three separate POST links, each read and
        /// written through its own field name.
        /// </summary>
        public POST Post
        {
            get => 
                ((POST) base.Fields["Post"].Value);
            set => 
                base.Fields["Post"].Value = value;
        }

        public POST HeadPost
        {
            get => 
                ((POST) base.Fields["HeadPost"].Value);
            set => 
                base.Fields["HeadPost"].Value = value;
        }

        public POST MedicalCommissionPost
        {
            get => 
                ((POST) base.Fields["MedicalCommissionPost"].Value);
            set => 
                base.Fields["MedicalCommissionPost"].Value = value;
        }

        /// <summary>
        /// With default arguments this creates a new instance outside any apartment; the cast
        /// assumes that the lookup for _Entity yields this class.
        /// </summary>
        public static PELRIVIO_BENEFITS_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (PELRIVIO_BENEFITS_DIRECTION) apartment.GetInstance(_Entity, isNew);
            }
            return (PELRIVIO_BENEFITS_DIRECTION) BaseObject.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A key typed as object binds here even when it holds a boxed bool; only an argument whose
        /// static type is bool reaches the overload above.
        /// </summary>
        public static PELRIVIO_BENEFITS_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (PELRIVIO_BENEFITS_DIRECTION) apartment.GetInstance(_Entity, primaryKey);
            }
            return (PELRIVIO_BENEFITS_DIRECTION) BaseObject.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Runs base.Initialize first, so nothing the base setup does here can overwrite these
        /// defaults; FedReg and LLOReg then start as false rather than unset.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.FedReg.Value = false;
            this.LLOReg.Value = false;
        }
    }
}
