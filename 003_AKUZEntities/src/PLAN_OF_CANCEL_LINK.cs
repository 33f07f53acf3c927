/*
 * Holds a record that points at a PLAN_OF_EVENT_LINK and stores a CloseReason text, a CloseDate
 * and a POST. Initialize stamps each new record with the current post and date-time that
 * LocalConfiguration reports, after the base defaults run. PLAN_OF_EVENT_LINK keeps the opposite
 * reference in its PlanOfCancelLink field. Nothing here sets that side, so the two ends are linked
 * separately.
 */
#pragma warning disable 0068
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class PLAN_OF_CANCEL_LINK : AKUZDataObject
    {
        /// <summary>
        /// Keys for the Fields lookup; the text must match the field names exactly.
        /// </summary>
        public const string aPlanOfCancelLinkID = "PlanOfCancelLinkID";
        public const string aCloseReason = "CloseReason";
        public const string aCloseDate = "CloseDate";
        public const string pPost = "Post";
        public const string pPlanOfEventLink = "PlanOfEventLink";
        new public const string ObjectDescription = "Отмена назначения";
        public const string _Entity = "AKUZ.PLAN_OF_CANCEL_LINK";

        public static readonly StepString siaPlanOfCancelLinkID = new StepString("PlanOfCancelLinkID");
        public static readonly StepString siaCloseReason = new StepString("CloseReason");
        public static readonly StepString siaCloseDate = new StepString("CloseDate");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString sipPlanOfEventLink = new StepString("PlanOfEventLink");

        public PLAN_OF_CANCEL_LINK() :
            base(_Entity)
        { }

        protected PLAN_OF_CANCEL_LINK(string DataName) :
            base(DataName)
        { }

        /// <summary>
        /// Used by KernelGetObject to bind an instance to a description, apartment and primary key.
        /// </summary>
        protected PLAN_OF_CANCEL_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }

        protected PLAN_OF_CANCEL_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory override, so instances the base creates for this entity have this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PLAN_OF_CANCEL_LINK(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PLAN_OF_CANCEL_LINK(DataName);
        }

        public new GuidField PlanOfCancelLinkID
        {
            get { return (GuidField)Fields[aPlanOfCancelLinkID]; }
        }

        /// <summary>
        /// CloseReason is free text here, unlike the numeric CancelReason choice on
        /// PHYSIOTHERAPY_OCCUPIED_PLACE.
        /// </summary>
        public new StringField CloseReason
        {
            get { return (StringField)Fields[aCloseReason]; }
        }

        public new DateTimeField CloseDate
        {
            get { return (DateTimeField)Fields[aCloseDate]; }
        }

        /// <summary>
        /// Reads and writes the field's Value; a null Value reads back as null.
        /// </summary>
        public new POST Post
        {
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        public new PLAN_OF_EVENT_LINK PlanOfEventLink
        {
            get { return (PLAN_OF_EVENT_LINK)Fields[pPlanOfEventLink].Value; }
            set { Fields[pPlanOfEventLink].Value = value; }
        }

        /// <summary>
        /// Uses the apartment when one is given, otherwise the inherited static lookup. The cast
        /// throws if the returned object is another type.
        /// </summary>
        public new static PLAN_OF_CANCEL_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (PLAN_OF_CANCEL_LINK)GetInstance(_Entity, isNew) : (PLAN_OF_CANCEL_LINK)apartment.GetInstance(_Entity, isNew);
        }

        public new static PLAN_OF_CANCEL_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (PLAN_OF_CANCEL_LINK)GetInstance(_Entity, primaryKey) : (PLAN_OF_CANCEL_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// base.Initialize runs first, so the post and date set below win over anything the base
        /// assigns. CloseDate therefore holds the time of initialisation unless it is changed
        /// later.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            Post = LocalConfiguration.CurrentPost;
            CloseDate.Value = LocalConfiguration.GetDateTime();
        }

    }
}
