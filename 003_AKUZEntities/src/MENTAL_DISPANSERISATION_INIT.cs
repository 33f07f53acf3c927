/*
 * Defines the data record for observing a psychiatric-profile patient, as a subclass of
 * AMBULANCE_CARD_RECORD whose values live in the inherited Fields collection, keyed by the string
 * constants declared at the top. Typed properties read those entries and cast them, or read and
 * write their Value. The static GetInstance methods create or load records by the _Entity name,
 * either globally or through a given Apartment. The computed Status field is 2 once a
 * MentalDispanserisationEnd record is linked and 1 before that, and validation requires that end
 * record and merges in its own errors.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    /// <summary>
    /// Serializable, with a protected SerializationInfo constructor below, so instances can pass
    /// through .NET serialization.
    /// </summary>
    [Serializable]
    public class MENTAL_DISPANSERISATION_INIT : AMBULANCE_CARD_RECORD
    {
        //--FIELDS--
        public const string aMkb = "Mkb";
        /// <summary>
        /// Each field name constant is paired with a StepString built from the same text.
        /// GetRequiredAttributes builds a Path from one of these, so renaming a constant changes
        /// the key used both by Fields lookups and by paths.
        /// </summary>
        public static readonly StepString siaMkb = new StepString(aMkb);
        public const string aDiagnosis = "Diagnosis";
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public const string aCurrentMkb = "CurrentMkb";
        public static readonly StepString siaCurrentMkb = new StepString(aCurrentMkb);
        public const string aCurrentDiagnosis = "CurrentDiagnosis";
        public static readonly StepString siaCurrentDiagnosis = new StepString(aCurrentDiagnosis);

        //ChoiceFields
        public const string chLiving = "Living";
        public static readonly StepString sichLiving = new StepString(chLiving);
        public const string chResidenceState = "ResidenceState";
        public static readonly StepString sichResidenceState = new StepString(chResidenceState);
        public const string chEfficiency = "Efficiency";
        public static readonly StepString sichEfficiency = new StepString(chEfficiency);
        public const string chFamilyStatus = "FamilyStatus";
        public static readonly StepString sichFamilyStatus = new StepString(chFamilyStatus);
        public const string chEducation = "Education";
        public static readonly StepString sichEducation = new StepString(chEducation);
        public const string chGuardianship = "Guardianship";
        public static readonly StepString sichGuardianship = new StepString(chGuardianship);

        //ForeignKeys
        public const string pLpuFrom = "LpuFrom";
        public static readonly StepString sipLpuFrom = new StepString(pLpuFrom);

        //Objects
        public const string lMentalDispanserisationEnd = "MentalDispanserisationEnd";
        /// <summary>
        /// The MentalDispanserisationEnd reference drives both the computed Status value and the
        /// extra validation step further down.
        /// </summary>
        public static readonly StepString silMentalDispanserisationEnd = new StepString(lMentalDispanserisationEnd);
        public const string lCreationRekExpertise = "CreationRekExpertise";
        public static readonly StepString silCreationRekExpertise = new StepString(lCreationRekExpertise);
        public const string lEndingRekExpertise = "EndingRekExpertise";
        public static readonly StepString silEndingRekExpertise = new StepString(lEndingRekExpertise);

        //Collections
        public const string cMentalDispanserisationConcomitantDiseasess = "MentalDispanserisationConcomitantDiseasess";
        public static readonly StepString sicMentalDispanserisationConcomitantDiseasess = new StepString(cMentalDispanserisationConcomitantDiseasess);
        public const string cMentalDispanserisationMovenments = "MentalDispanserisationMovenments";
        public static readonly StepString sicMentalDispanserisationMovenments = new StepString(cMentalDispanserisationMovenments);
        public const string cMentalDispanserisationPresences = "MentalDispanserisationPresences";
        public static readonly StepString sicMentalDispanserisationPresences = new StepString(cMentalDispanserisationPresences);

        //ComplexFields
        public const string chStatus = "Status";
        /// <summary>
        /// Status is computed rather than stored: CalculateAttribute fills it from the presence of
        /// MentalDispanserisationEnd.
        /// </summary>
        public static readonly StepString sichStatus = new StepString(chStatus);

        //Validation values
        public static class _Education 
        {
            /// <summary>
            /// Allowed codes for the Education choice field, 0 through 5 in sequence.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        public static class _Efficiency 
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        public static class _FamilyStatus 
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            /// <summary>
            /// FamilyStatus codes are not contiguous: the set is 1, 2, 3, 4 and 8.
            /// </summary>
            public const int _8 = 8;
        }
        public static class _Guardianship 
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        public static class _Living 
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        public static class _ResidenceState 
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
        }
        public static class _Status 
        {
            /// <summary>
            /// These are the only two values CalculateAttribute ever assigns to Status.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
        }

        //--EXTENSIONS--
        public const string ObjectDescription = "Наблюдение за пациентом психиатрического профиля";
        /// <summary>
        /// Entity name passed to the base by the public constructor and used as the lookup key in
        /// both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.MENTAL_DISPANSERISATION_INIT";

        public bool FetchOutcomeOfMentalInspection { get; set; } = true;

        /// <summary>
        /// The public constructor always binds to _Entity. The protected constructors let
        /// subclasses supply their own DataName, and let the kernel and the deserializer build
        /// instances.
        /// </summary>
        public MENTAL_DISPANSERISATION_INIT() : base(_Entity) { }
        protected MENTAL_DISPANSERISATION_INIT(string DataName) : base(DataName) { }
        protected MENTAL_DISPANSERISATION_INIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MENTAL_DISPANSERISATION_INIT(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Both KernelGetObject overrides return this concrete type, so objects the base layer
        /// creates for this description come back as MENTAL_DISPANSERISATION_INIT rather than the
        /// base class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new MENTAL_DISPANSERISATION_INIT(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new MENTAL_DISPANSERISATION_INIT(DataName); }
        /// <summary>
        /// Each accessor casts the Fields entry on every call. If a field's runtime type differs
        /// from the cast, the call throws InvalidCastException instead of returning null.
        /// </summary>
        public StringField Mkb { get { return ((StringField)Fields[aMkb]); } }
        public StringField Diagnosis { get { return ((StringField)Fields[aDiagnosis]); } }
        public ChoiceField Living { get { return ((ChoiceField)Fields[chLiving]); } }
        public ChoiceField ResidenceState { get { return ((ChoiceField)Fields[chResidenceState]); } }
        public ChoiceField Efficiency { get { return ((ChoiceField)Fields[chEfficiency]); } }
        public ChoiceField FamilyStatus { get { return ((ChoiceField)Fields[chFamilyStatus]); } }
        public ChoiceField Education { get { return ((ChoiceField)Fields[chEducation]); } }
        public ChoiceField Guardianship { get { return ((ChoiceField)Fields[chGuardianship]); } }
        /// <summary>
        /// Reference properties go through the field's Value, so assigning null clears the link and
        /// reading an unset link yields null.
        /// </summary>
        public LPU_MAIN LpuFrom { get { return (LPU_MAIN)Fields[pLpuFrom].Value; } set { Fields[pLpuFrom].Value = value; } }
        public MENTAL_DISPANSERISATION_END MentalDispanserisationEnd { get { return (MENTAL_DISPANSERISATION_END)Fields[lMentalDispanserisationEnd].Value; } set { Fields[lMentalDispanserisationEnd].Value = value; } }
        public REK_EXPERTISE_MENTAL CreationRekExpertise { get { return (REK_EXPERTISE_MENTAL)Fields[lCreationRekExpertise].Value; } set { Fields[lCreationRekExpertise].Value = value; } }
        public REK_EXPERTISE_MENTAL EndingRekExpertise { get { return (REK_EXPERTISE_MENTAL)Fields[lEndingRekExpertise].Value; } set { Fields[lEndingRekExpertise].Value = value; } }
        public ChildList MentalDispanserisationConcomitantDiseasess { get { return ((ChildList)Fields[cMentalDispanserisationConcomitantDiseasess]); } }
        public ChildList MentalDispanserisationMovenments { get { return ((ChildList)Fields[cMentalDispanserisationMovenments]); } }
        public ChildList MentalDispanserisationPresences { get { return ((ChildList)Fields[cMentalDispanserisationPresences]); } }
        /// <summary>
        /// Marked new to hide the base GetInstance. With no apartment it uses the inherited static
        /// lookup, otherwise the apartment's own, and either result is cast to this type.
        /// </summary>
        public static new MENTAL_DISPANSERISATION_INIT GetInstance(bool isNew = true, Apartment apartment = null)
        { if (apartment == null) { return ((MENTAL_DISPANSERISATION_INIT)(GetInstance(_Entity, isNew))); } return ((MENTAL_DISPANSERISATION_INIT)(apartment.GetInstance(_Entity, isNew))); }
        /// <summary>
        /// Same branching as above, but an existing record is loaded by primary key instead of
        /// being created or chosen by the isNew flag.
        /// </summary>
        public static new MENTAL_DISPANSERISATION_INIT GetInstance(object primaryKey, Apartment apartment = null)
        { if (apartment == null) { return ((MENTAL_DISPANSERISATION_INIT)(GetInstance(_Entity, primaryKey))); } return ((MENTAL_DISPANSERISATION_INIT)(apartment.GetInstance(_Entity, primaryKey))); }
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Only the Status field is handled here; every other computed attribute falls through
            // to the base implementation.
            if (of.Description.Name == chStatus)
            {
                // For example, a record with no end record linked yields Status 1, and after
                // MentalDispanserisationEnd is set the next calculation yields 2.
                if (MentalDispanserisationEnd != null)
                {
                    of.Value = 2;
                }
                else
                {
                    of.Value = 1;
                }
            }
            else base.CalculateAttribute(of, step);
        }
        protected override void Initialize()
        {
            // Base initialization runs first, so the Post and PostingDate values below override
            // whatever it set.
            base.Initialize();
            Post = LocalConfiguration.CurrentPost;
            // Date drops the time component, so a record created at 14:30 gets a posting date at
            // midnight of the same day.
            PostingDate.Value = LocalConfiguration.GetDateTime().Date;
        }
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var collection = base.GetRequiredAttributes(context);
            // MentalDispanserisationEnd becomes required only when the context is a
            // ValidationContext; other required-attribute contexts get the base list unchanged.
            if (context is ValidationContext) { collection.Add(new Path(silMentalDispanserisationEnd)); }
            return collection;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var error = base.InternalValidate(context);
            // The linked end record is validated with the same context, and its errors are joined
            // into this record's collection. With no end record only the base errors are returned.
            if (MentalDispanserisationEnd != null)
            { error.Join(MentalDispanserisationEnd.Validate(context)); }
            return error;
        }
    }
}
