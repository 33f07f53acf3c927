/*
 * Defines the follow-up observation record, a kind of ambulance card record that holds the
 * diagnosis code and text, the check-up groups, a link to an end record, and child lists of
 * movements, presences, events and related diseases. Typed properties read and write the named
 * slots in Fields. The static StepString values give the same names as path steps, for expressions
 * and for the required-attribute lists. CalculateAttribute derives Status, NextVisitDate,
 * GroupActual, CurrentMkb and CurrentDiagnosis from the record's own data and its child lists.
 * Initialize fills the post, the attending post, the posting date and the periodicity on creation.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Диспансерное наблюдение
    /// </summary>
    [Serializable()]
    public class DISPANSERISATION_INIT : AMBULANCE_CARD_RECORD
    {
        /// <summary>
        /// Attribute names, used as keys into Fields. In this class the prefix follows the accessor
        /// kind: a for plain value fields, ch for choice fields, p and l for linked objects, c for
        /// child lists. CurrentMkb, CurrentDiagnosis, GroupActual, Status and NextVisitDate have no
        /// typed property and are filled by CalculateAttribute.
        /// </summary>
        public const string aMkb = "Mkb";
        public const string aDiagnosis = "Diagnosis";
        public const string aPeriodicity = "Periodicity";
        public const string aCurrentMkb = "CurrentMkb";
        public const string aCurrentDiagnosis = "CurrentDiagnosis";
        public const string aDateDiagnosis = "DateDiagnosis";
        public const string chDiseaseRevealed = "DiseaseRevealed";
        public const string pCheckUpStatusBegin = "CheckUpStatusBegin";
        public const string pCheckUpGroup = "CheckUpGroup";
        public const string pLpuMain = "LpuMain";
        public const string pCurrentCheckUpGroup = "CurrentCheckUpGroup";
        public const string pDispMkbGroup = "DispMkbGroup";
        public const string pMedicalExaminationData = "MedicalExaminationData";
        public const string pAttendingPost = "AttendingPost";
        public const string lDispanserisationEnd = "DispanserisationEnd";
        public const string cDispanserisationMovenments = "DispanserisationMovenments";
        public const string cDispanserisationPresences = "DispanserisationPresences";
        public const string cDispanserisationEventss = "DispanserisationEventss";
        public const string cConcomitantDiseasess = "ConcomitantDiseasess";
        public const string cMessageToPortavitas = "MessageToPortavitas";
        public const string cMedicalExaminationDatas = "MedicalExaminationDatas";
        public const string cAssociatedAndComplicationDiseases = "AssociatedAndComplicationDiseases";
        public const string aGroupActual = "GroupActual";
        public const string chStatus = "Status";
        public const string aNextVisitDate = "NextVisitDate";
        public const string ObjectDescription = "Диспансерное наблюдение";
        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance lookup, so it must
        /// match the name the object description is registered under.
        /// </summary>
        public const string _Entity = "AKUZ.DISPANSERISATION_INIT";

        /// <summary>
        /// The public constructor always binds to _Entity. The protected ones let a subclass pass
        /// its own data name.
        /// </summary>
        public DISPANSERISATION_INIT() : base(_Entity) { }

        protected DISPANSERISATION_INIT(string DataName)
            : base(DataName)
        { }

        protected DISPANSERISATION_INIT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Deserialization constructor needed by the Serializable attribute. It hands the state
        /// straight to the base class.
        /// </summary>
        protected DISPANSERISATION_INIT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
        { }

        /// <summary>
        /// Factory overrides return this concrete class, with the same description, apartment and
        /// key or data name, so objects built through the base class come back as
        /// DISPANSERISATION_INIT.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DISPANSERISATION_INIT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DISPANSERISATION_INIT(DataName);
        }

        /// <summary>
        /// Accessors cast the Fields entry to a fixed type. A mismatch between the description and
        /// these casts shows up as an invalid cast at the point of access.
        /// </summary>
        public StringField Mkb { get { return (StringField)Fields[aMkb]; } }

        public StringField Diagnosis { get { return (StringField)Fields[aDiagnosis]; } }

        public IntField Periodicity { get { return (IntField)Fields[aPeriodicity]; } }

        public DateTimeField DateDiagnosis { get { return (DateTimeField)Fields[aDateDiagnosis]; } }

        public ChoiceField DiseaseRevealed { get { return (ChoiceField)Fields[chDiseaseRevealed]; } }

        /// <summary>
        /// Linked-object properties store and return the object itself through the field's Value.
        /// Assigning null clears the link.
        /// </summary>
        public ENUMS CheckUpStatusBegin
        {
            get { return (ENUMS)Fields[pCheckUpStatusBegin].Value; }
            set { Fields[pCheckUpStatusBegin].Value = value; }
        }

        public ENUMS CheckUpGroup
        {
            get { return (ENUMS)Fields[pCheckUpGroup].Value; }
            set { Fields[pCheckUpGroup].Value = value; }
        }

        public ENUMS CurrentCheckUpGroup
        {
            get { return (ENUMS)Fields[pCurrentCheckUpGroup].Value; }
            set { Fields[pCurrentCheckUpGroup].Value = value; }
        }

        public DISP_MKB_GROUP DispMkbGroup
        {
            get { return (DISP_MKB_GROUP)Fields[pDispMkbGroup].Value; }
            set { Fields[pDispMkbGroup].Value = value; }
        }

        public MEDICAL_EXAMINATION_DATA MedicalExaminationData
        {
            get { return (MEDICAL_EXAMINATION_DATA)Fields[pMedicalExaminationData].Value; }
            set { Fields[pMedicalExaminationData].Value = value; }
        }

        public POST AttendingPost
        {
            get { return (POST)Fields[pAttendingPost].Value; }
            set { Fields[pAttendingPost].Value = value; }
        }

        /// <summary>
        /// Unlike the other links, this one is read-only and goes through GetAttribute with the
        /// sipLpuMain path rather than through Fields directly.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)GetAttribute(sipLpuMain); }
        }

        public DISPANSERISATION_END DispanserisationEnd
        {
            get { return (DISPANSERISATION_END)Fields[lDispanserisationEnd].Value; }
            set { Fields[lDispanserisationEnd].Value = value; }
        }

        /// <summary>
        /// Child lists are returned as the field object itself, so a Sort called on one reorders
        /// the list that every caller sees.
        /// </summary>
        public PriteTra.Common.Collections.ChildList DispanserisationMovenments
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cDispanserisationMovenments]; }
        }

        public PriteTra.Common.Collections.ChildList DispanserisationPresences
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cDispanserisationPresences]; }
        }

        public PriteTra.Common.Collections.ChildList DispanserisationEventss
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cDispanserisationEventss]; }
        }

        public PriteTra.Common.Collections.ChildList ConcomitantDiseasess
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cConcomitantDiseasess]; }
        }

        public PriteTra.Common.Collections.ChildList MessageToPortavitas
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cMessageToPortavitas]; }
        }

        public PriteTra.Common.Collections.ChildList MedicalExaminationDatas
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cMedicalExaminationDatas]; }
        }

        public PriteTra.Common.Collections.ChildList AssociatedAndComplicationDiseases
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cAssociatedAndComplicationDiseases]; }
        }

        /// <summary>
        /// Path steps built once from the attribute names above. For example, sipLpuMain feeds the
        /// LpuMain getter and silDispanserisationEnd feeds GetRequiredAttributes.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaMkb = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.aMkb);
        public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.aDiagnosis);
        public static readonly PriteTra.Expression.StepString siaPeriodicity = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.aPeriodicity);
        public static readonly PriteTra.Expression.StepString siaCurrentMkb = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.aCurrentMkb);
        public static readonly PriteTra.Expression.StepString siaCurrentDiagnosis = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.aCurrentDiagnosis);
        public static readonly PriteTra.Expression.StepString siaDateDiagnosis = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.aDateDiagnosis);
        public static readonly PriteTra.Expression.StepString sichDiseaseRevealed = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.chDiseaseRevealed);
        public static readonly PriteTra.Expression.StepString sipCheckUpStatusBegin = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.pCheckUpStatusBegin);
        public static readonly PriteTra.Expression.StepString sipCheckUpGroup = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.pCheckUpGroup);
        public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.pLpuMain);
        public static readonly PriteTra.Expression.StepString sipCurrentCheckUpGroup = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.pCurrentCheckUpGroup);
        public static readonly PriteTra.Expression.StepString sipDispMkbGroup = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.pDispMkbGroup);
        public static readonly PriteTra.Expression.StepString sipMedicalExaminationData = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.pMedicalExaminationData);
        public static readonly PriteTra.Expression.StepString sipAttendingPost = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.pAttendingPost);
        public static readonly PriteTra.Expression.StepString silDispanserisationEnd = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.lDispanserisationEnd);
        public static readonly PriteTra.Expression.StepString sicDispanserisationMovenments = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.cDispanserisationMovenments);
        public static readonly PriteTra.Expression.StepString sicDispanserisationPresences = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.cDispanserisationPresences);
        public static readonly PriteTra.Expression.StepString sicDispanserisationEventss = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.cDispanserisationEventss);
        public static readonly PriteTra.Expression.StepString sicConcomitantDiseasess = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.cConcomitantDiseasess);
        public static readonly PriteTra.Expression.StepString sicMessageToPortavitas = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.cMessageToPortavitas);
        public static readonly PriteTra.Expression.StepString sicMedicalExaminationDatas = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.cMedicalExaminationDatas);
        public static readonly PriteTra.Expression.StepString sicAssociatedAndComplicationDiseases = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.cAssociatedAndComplicationDiseases);
        public static readonly PriteTra.Expression.StepString siaGroupActual = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.aGroupActual);
        public static readonly PriteTra.Expression.StepString sichStatus = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.chStatus);
        public static readonly PriteTra.Expression.StepString siaNextVisitDate = new PriteTra.Expression.StepString(DISPANSERISATION_INIT.aNextVisitDate);
        #region Типизированные перечисления
        /// <summary>
        /// Integer codes for the DiseaseRevealed choice.
        /// </summary>
        public static class _DiseaseRevealed
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }
        /// <summary>
        /// Integer codes for Status. CalculateAttribute writes these same numbers: 1, 2 or 3.
        /// </summary>
        public static class _Status
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        #endregion Типизированные перечисления

        /// <summary>
        /// With no apartment, the instance comes from the global BaseObject lookup. Otherwise it
        /// comes from the given apartment. isNew defaults to true.
        /// </summary>
        public static DISPANSERISATION_INIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISPANSERISATION_INIT)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (DISPANSERISATION_INIT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key, scoped to the apartment when one is given.
        /// </summary>
        public static DISPANSERISATION_INIT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISPANSERISATION_INIT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (DISPANSERISATION_INIT)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// During validation only, the attributes that DISPANSERISATION_END needs are added under
        /// the DispanserisationEnd link path. The linked end record then has its data available
        /// when InternalValidate validates it.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                result.GetCollection(silDispanserisationEnd).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.DISPANSERISATION_END", context));
            }
            return result;
        }

        /// <summary>
        /// Base validation runs first. If an end record is linked, its own errors are merged into
        /// the same collection, so one Validate call reports both objects.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
            if (DispanserisationEnd != null)
            {
                result.Join((DispanserisationEnd as PriteTra.Common.BaseObject).Validate(context));
            }
            return result;
        }

        /// <summary>
        /// Each branch matches the requested attribute by name and writes of.Value. Names that
        /// match none of them fall through to the base class.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
        {
            // Status is 1 while the record is new. Once saved, it is 3 if an end record is linked
            // and 2 if not.
            if (of.Description.Name == chStatus)
            {
                if (this.IsNew)
                {
                    of.Value = 1;
                }
                else
                {
                    if (DispanserisationEnd != null)
                    {
                        of.Value = 3;
                    }
                    else
                    {
                        of.Value = 2;
                    }
                }
            }
            else if (of.Description.Name == aNextVisitDate)
            {
                // After sorting the presences by AppointmentDate with the flag true, the date at
                // index 0 is used. An empty list gives null. The sort reorders
                // DispanserisationPresences in place.
                if (DispanserisationPresences.Count > 0)
                {
                    DispanserisationPresences.Sort(new PriteTra.Expression.LexemList(new PriteTra.Expression.Path(DISPANSERISATION_PRESENCE.siaAppointmentDate)), new bool[] { true });
                    of.Value = ((DISPANSERISATION_PRESENCE)DispanserisationPresences[0]).AppointmentDate.Value;
                }
                else
                {
                    of.Value = null;
                }
            }
            else if (of.Description.Name == aGroupActual)
            {
                // Starts from the current check-up group's name, or null when none is set. A
                // linked end record overrides it with the end record's group name.
                string value = CurrentCheckUpGroup != null ? CurrentCheckUpGroup.Name.Value : null;
                if (DispanserisationEnd != null)
                {
                    value = DispanserisationEnd.CheckUpGroup.Name.Value;

                }
                of.Value = value;
            }
            else if (of.Description.Name == aCurrentMkb)
            {
                // Falls back to the record's own Mkb. After sorting movements by DateEditing with
                // the flag false, the loop keeps overwriting mn, so the result comes from
                // whichever movement ends up last. For example, with two movements that sort as A
                // then B, B's Mkb is returned.
                string mn = Mkb.Value;
                DispanserisationMovenments.Sort(new PriteTra.Expression.LexemList(new PriteTra.Expression.Path(DISPANSERISATION_MOVENMENT.siaDateEditing)), new bool[] { false });
                foreach (PriteTra.Common.BaseObject movenment in DispanserisationMovenments)
                {
                    mn = ((DISPANSERISATION_MOVENMENT)movenment).Mkb.Value;
                }
                of.Value = mn;
            }
            else if (of.Description.Name == aCurrentDiagnosis)
            {
                // Uses the same last-after-sort rule as CurrentMkb. The starting value is the
                // record's Diagnosis if it is not empty, otherwise an empty string, never null.
                string dg = string.Empty;
                if (!Diagnosis.IsEmpty)
                {
                    dg = Diagnosis.Value;
                }
                // Sorts again because the list may have been reordered since the CurrentMkb branch
                // ran, for example by another caller.
                DispanserisationMovenments.Sort(new PriteTra.Expression.LexemList(new PriteTra.Expression.Path(DISPANSERISATION_MOVENMENT.siaDateEditing)), new bool[] { false });
                foreach (PriteTra.Common.BaseObject movenment in DispanserisationMovenments)
                {
                    dg = (movenment as DISPANSERISATION_MOVENMENT).Diagnosis.Value;
                }
                of.Value = dg;
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
        }

        /// <summary>
        /// Runs base initialization first, then stamps the current post as both Post and
        /// AttendingPost. PostingDate gets only the date part of the configured clock, and
        /// Periodicity starts at 0.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Post = LocalConfiguration.CurrentPost;
            AttendingPost = Post;
            PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            Periodicity.Value = 0;
            
        }
    }
}
