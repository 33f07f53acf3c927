/*
 * Defines one movement between check-up groups within a follow-up observation, as a medical record
 * with its own diagnosis code and text, the edit date, the old and new group, and a back link to
 * DISPANSERISATION_INIT. DISPANSERISATION_INIT sorts these records by DateEditing and reads Mkb
 * and Diagnosis from them to derive its current code and diagnosis. CalculateAttribute builds a
 * display text of the group change. Initialize stamps the post and the edit date.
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
    /// Движение по Д-группам
    /// </summary>
    [Serializable()]
    public class DISPANSERISATION_MOVENMENT : MEDICAL_RECORD
    {
        public const string aMkb = "Mkb";
        public const string aDateEditing = "DateEditing";
        public const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// Back link to the owning follow-up record.
        /// </summary>
        public const string pDispanserisationInit = "DispanserisationInit";
        public const string pCheckUpGroup = "CheckUpGroup";
        public const string pNewCheckUpGroup = "NewCheckUpGroup";
        /// <summary>
        /// Computed attribute with no typed property. It is filled by CalculateAttribute.
        /// </summary>
        public const string aDGroupMovText = "DGroupMovText";
        public const string ObjectDescription = "Движение по Д-группам";
        public const string _Entity = "AKUZ.DISPANSERISATION_MOVENMENT";

        /// <summary>
        /// The public constructor binds to _Entity. The factory overrides below return this
        /// concrete class.
        /// </summary>
        public DISPANSERISATION_MOVENMENT() : base(_Entity) { }

        protected DISPANSERISATION_MOVENMENT(string DataName)
            : base(DataName)
        { }

        protected DISPANSERISATION_MOVENMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected DISPANSERISATION_MOVENMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
        { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DISPANSERISATION_MOVENMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DISPANSERISATION_MOVENMENT(DataName);
        }

        public StringField Mkb { get { return (StringField)Fields[aMkb]; } }

        /// <summary>
        /// The edit date is the sort key that DISPANSERISATION_INIT uses to pick the movement its
        /// current Mkb and Diagnosis come from. Changing how it is set changes which movement wins.
        /// </summary>
        public DateTimeField DateEditing { get { return (DateTimeField)Fields[aDateEditing]; } }

        public StringField Diagnosis { get { return (StringField)Fields[aDiagnosis]; } }

        public DISPANSERISATION_INIT DispanserisationInit
        {
            get { return (DISPANSERISATION_INIT)Fields[pDispanserisationInit].Value; }
            set { Fields[pDispanserisationInit].Value = value; }
        }

        public ENUMS CheckUpGroup
        {
            get { return (ENUMS)Fields[pCheckUpGroup].Value; }
            set { Fields[pCheckUpGroup].Value = value; }
        }

        public ENUMS NewCheckUpGroup
        {
            get { return (ENUMS)Fields[pNewCheckUpGroup].Value; }
            set { Fields[pNewCheckUpGroup].Value = value; }
        }

        public static readonly PriteTra.Expression.StepString siaMkb = new PriteTra.Expression.StepString(DISPANSERISATION_MOVENMENT.aMkb);
        public static readonly PriteTra.Expression.StepString siaDateEditing = new PriteTra.Expression.StepString(DISPANSERISATION_MOVENMENT.aDateEditing);
        public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString(DISPANSERISATION_MOVENMENT.aDiagnosis);
        public static readonly PriteTra.Expression.StepString sipDispanserisationInit = new PriteTra.Expression.StepString(DISPANSERISATION_MOVENMENT.pDispanserisationInit);
        public static readonly PriteTra.Expression.StepString sipCheckUpGroup = new PriteTra.Expression.StepString(DISPANSERISATION_MOVENMENT.pCheckUpGroup);
        public static readonly PriteTra.Expression.StepString sipNewCheckUpGroup = new PriteTra.Expression.StepString(DISPANSERISATION_MOVENMENT.pNewCheckUpGroup);
        public static readonly PriteTra.Expression.StepString siaDGroupMovText = new PriteTra.Expression.StepString(DISPANSERISATION_MOVENMENT.aDGroupMovText);

        /// <summary>
        /// Uses the global lookup when no apartment is given, otherwise the apartment's lookup.
        /// Creates a new object by default.
        /// </summary>
        public static DISPANSERISATION_MOVENMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISPANSERISATION_MOVENMENT)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (DISPANSERISATION_MOVENMENT)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static DISPANSERISATION_MOVENMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DISPANSERISATION_MOVENMENT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (DISPANSERISATION_MOVENMENT)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// DGroupMovText joins the display names as "old--&gt;new" when a new group is set, for
        /// example "X--&gt;Y". Otherwise it shows only the old group's display name. Other
        /// attributes go to the base class.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
        {
            if (of.Description.Name == aDGroupMovText)
            {
                string value = string.Empty;
                if(NewCheckUpGroup!=null)
                {
                    value = CheckUpGroup.DisplayName + "-->" + NewCheckUpGroup.DisplayName;
                }
                else
                {
                    value = CheckUpGroup.DisplayName;
                }
                of.Value = value;
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
        }

        /// <summary>
        /// Post and DateEditing, which holds the date part of the configured clock, are assigned
        /// before base.Initialize, so the base initialization runs with them already set.
        /// </summary>
        protected override void Initialize()
        {
            Post = LocalConfiguration.CurrentPost;
            DateEditing.Value = LocalConfiguration.GetDateTime().Date;
            base.Initialize();
        }
    }
}
