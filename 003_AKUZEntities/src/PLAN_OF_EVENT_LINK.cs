/*
 * Holds a record that points to a PLAN_OF_EVENTS, a POST and optionally a PLAN_OF_CANCEL_LINK. It
 * carries a Name, a DateFrom, a CreationDate, a count, a NeedToAdd flag and Type and ProgressState
 * choices, and it owns a ChildList named PlanOfEventTalons. Properties look up the inherited
 * Fields collection by the name constants. Reference properties go through Value, while the child
 * list is returned as the field object. Initialize stamps new records with zeroed progress and
 * count, NeedToAdd true and the current post and time, and InternalValidate extends the base
 * checks to the talon children.
 */
#pragma warning disable 0068
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class PLAN_OF_EVENT_LINK : AKUZDataObject
    {
        /// <summary>
        /// Keys for the Fields lookup. The text must match the field name exactly, so a key and its
        /// property change together.
        /// </summary>
        public const string aPlanOfEventLinkID = "PlanOfEventLinkID";
        public const string aComlidedCount = "ComlidedCount";
        public const string aName = "Name";
        public const string aDateFrom = "DateFrom";
        public const string aNeedToAdd = "NeedToAdd";
        public const string aCreationDate = "CreationDate";
        public const string chProgressState = "ProgressState";
        public const string chType = "Type";
        public const string pPlanOfEvents = "PlanOfEvents";
        public const string pPost = "Post";
        /// <summary>
        /// Names the reference to PLAN_OF_CANCEL_LINK, whose own PlanOfEventLink field points back
        /// here.
        /// </summary>
        public const string lPlanOfCancelLink = "PlanOfCancelLink";
        public const string cPlanOfEventTalons = "PlanOfEventTalons";
        new public const string ObjectDescription = "Связка плана мероприятий с календарем назначений";
        public const string _Entity = "AKUZ.PLAN_OF_EVENT_LINK";

        /// <summary>
        /// StepString counterparts of the keys; sicPlanOfEventTalons is the one InternalValidate
        /// passes to Validate.
        /// </summary>
        public static readonly StepString siaPlanOfEventLinkID = new StepString("PlanOfEventLinkID");
        public static readonly StepString siaComlidedCount = new StepString("ComlidedCount");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaDateFrom = new StepString("DateFrom");
        public static readonly StepString siaNeedToAdd = new StepString("NeedToAdd");
        public static readonly StepString siaCreationDate = new StepString("CreationDate");
        public static readonly StepString sichProgressState = new StepString("ProgressState");
        public static readonly StepString sichType = new StepString("Type");
        public static readonly StepString sipPlanOfEvents = new StepString("PlanOfEvents");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString silPlanOfCancelLink = new StepString("PlanOfCancelLink");
        public static readonly StepString sicPlanOfEventTalons = new StepString("PlanOfEventTalons");

        /// <summary>
        /// Choice values for Type, 0 through 5.
        /// </summary>
        public static class _Type
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }

        /// <summary>
        /// Choice values for ProgressState; Initialize sets a new record to 0.
        /// </summary>
        public static class _ProgressState
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        public PLAN_OF_EVENT_LINK() :
            base(_Entity)
        { }

        protected PLAN_OF_EVENT_LINK(string DataName) :
            base(DataName)
        { }

        /// <summary>
        /// Used by KernelGetObject to bind an instance to a description, apartment and primary key.
        /// </summary>
        protected PLAN_OF_EVENT_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }

        protected PLAN_OF_EVENT_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory override, so instances the base creates for this entity have this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PLAN_OF_EVENT_LINK(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PLAN_OF_EVENT_LINK(DataName);
        }

        public new GuidField PlanOfEventLinkID
        {
            get { return (GuidField)Fields[aPlanOfEventLinkID]; }
        }

        /// <summary>
        /// Integer count field that Initialize sets to 0 on a new record.
        /// </summary>
        public new IntField ComlidedCount
        {
            get { return (IntField)Fields[aComlidedCount]; }
        }

        public new StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }

        public new DateTimeField DateFrom
        {
            get { return (DateTimeField)Fields[aDateFrom]; }
        }

        public new BoolField NeedToAdd
        {
            get { return (BoolField)Fields[aNeedToAdd]; }
        }

        public new DateTimeField CreationDate
        {
            get { return (DateTimeField)Fields[aCreationDate]; }
        }

        public new ChoiceField ProgressState
        {
            get { return (ChoiceField)Fields[chProgressState]; }
        }

        public new ChoiceField Type
        {
            get { return (ChoiceField)Fields[chType]; }
        }

        /// <summary>
        /// Parent plan reference; PLAN_OF_EVENTS also has a PlanOfEventLinks child list, and this
        /// setter alone does not touch that list.
        /// </summary>
        public new PLAN_OF_EVENTS PlanOfEvents
        {
            get { return (PLAN_OF_EVENTS)Fields[pPlanOfEvents].Value; }
            set { Fields[pPlanOfEvents].Value = value; }
        }

        public new POST Post
        {
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        /// <summary>
        /// Reading returns the stored Value cast to PLAN_OF_CANCEL_LINK, or null when none is
        /// stored.
        /// </summary>
        public new PLAN_OF_CANCEL_LINK PlanOfCancelLink
        {
            get { return (PLAN_OF_CANCEL_LINK)Fields[lPlanOfCancelLink].Value; }
            set { Fields[lPlanOfCancelLink].Value = value; }
        }

        /// <summary>
        /// Returns the field object itself as a ChildList, and this same field is what
        /// InternalValidate checks.
        /// </summary>
        public new ChildList PlanOfEventTalons
        {
            get { return (ChildList)Fields[cPlanOfEventTalons]; }
        }

        /// <summary>
        /// Uses the apartment when one is given, otherwise the inherited static lookup. The cast
        /// throws if another type comes back.
        /// </summary>
        public new static PLAN_OF_EVENT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (PLAN_OF_EVENT_LINK)GetInstance(_Entity, isNew) : (PLAN_OF_EVENT_LINK)apartment.GetInstance(_Entity, isNew);
        }

        public new static PLAN_OF_EVENT_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (PLAN_OF_EVENT_LINK)GetInstance(_Entity, primaryKey) : (PLAN_OF_EVENT_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// base.Initialize runs first, so these values overwrite anything it assigns. A link
        /// created now starts with ProgressState 0, ComlidedCount 0, NeedToAdd true, Post from
        /// LocalConfiguration.CurrentPost and CreationDate from LocalConfiguration.GetDateTime().
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            ProgressState.Value = 0;
            ComlidedCount.Value = 0;
            NeedToAdd.Value = true;

            Post = LocalConfiguration.CurrentPost;
            CreationDate.Value = LocalConfiguration.GetDateTime();
        }

        /// <summary>
        /// Starts from the base validation result, then calls Validate for the PlanOfEventTalons
        /// children with that same collection. Any errors recorded for the children are returned
        /// together with the base errors in one result.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

            Validate(context, sicPlanOfEventTalons, result);

            return result;
        }
    }
}
