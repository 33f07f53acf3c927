/*
 * Declares a persisted entity that ties one INTOXICATION_ACT_CHOICE to an INTOXICATION_CHECK_ACT
 * and an INTOXICATION_REJECTION, and carries a Guid key field. Each property reads or writes an
 * entry of the inherited Fields collection by a name constant. The static GetInstance overloads
 * return typed instances, either from BaseObject or from a supplied Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using System.Linq.Expressions;

namespace AKUZ.Entities
{
    [Serializable]
    public class INTOXICATION_ACT_CHOISE_LINK : AKUZDataObject
    {
        #region Objects

        /// <summary>
        /// These are built with nameof, so each key equals its property name and changes with a
        /// rename; the Fields lookups below depend on them.
        /// </summary>
        public const string aIntoxicationActChoiseLinkID = nameof(IntoxicationActChoiseLinkID);
        public const string pIntoxicationActChoice = nameof(IntoxicationActChoice);
        public const string pIntoxicationCheckAct = nameof(IntoxicationCheckAct);
        public const string pIntoxicationRejection = nameof(IntoxicationRejection);

        public const string ObjectDescription = "Связка чойса с актом";
        public const string _Entity = "AKUZ.INTOXICATION_ACT_CHOISE_LINK";

        public INTOXICATION_ACT_CHOISE_LINK() : base(_Entity) { }
        protected INTOXICATION_ACT_CHOISE_LINK(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_CHOISE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected INTOXICATION_ACT_CHOISE_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_CHOISE_LINK(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_CHOISE_LINK(DataName); }

        /// <summary>
        /// Returns the field object itself, not its value; the hard cast throws if the stored field
        /// is not a GuidField.
        /// </summary>
        public  GuidField IntoxicationActChoiseLinkID { get { return (GuidField)this.Fields[aIntoxicationActChoiseLinkID]; } }

        /// <summary>
        /// The property is typed as the base choice class, so any subclass, such as
        /// INTOXICATION_ACT_PLACE, can be assigned; a null Value casts to null on read.
        /// </summary>
        public  INTOXICATION_ACT_CHOICE IntoxicationActChoice { get { return (INTOXICATION_ACT_CHOICE)this.Fields[pIntoxicationActChoice].Value; } set { this.Fields[pIntoxicationActChoice].Value = value; } }

        public  INTOXICATION_CHECK_ACT IntoxicationCheckAct { get { return (INTOXICATION_CHECK_ACT)this.Fields[pIntoxicationCheckAct].Value; } set { this.Fields[pIntoxicationCheckAct].Value = value; } }

        public  INTOXICATION_REJECTION IntoxicationRejection { get { return (INTOXICATION_REJECTION)this.Fields[pIntoxicationRejection].Value; } set { this.Fields[pIntoxicationRejection].Value = value; } }

        /// <summary>
        /// GetInstance() with no arguments resolves to this overload, because the other one needs a
        /// key; a null apartment sends the request to BaseObject.
        /// </summary>
        public new static INTOXICATION_ACT_CHOISE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_CHOISE_LINK)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_CHOISE_LINK)apartment.GetInstance(_Entity, isNew);
        }

        public new static INTOXICATION_ACT_CHOISE_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_CHOISE_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_CHOISE_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// These hand-written literals repeat the property names; unlike the nameof constants
        /// above, they do not change when a property is renamed.
        /// </summary>
        public static readonly StepString siaIntoxicationActChoiseLinkID = new StepString("IntoxicationActChoiseLinkID");
        public static readonly StepString sipIntoxicationActChoice = new StepString("IntoxicationActChoice");
        public static readonly StepString sipIntoxicationCheckAct = new StepString("IntoxicationCheckAct");
        public static readonly StepString sipIntoxicationRejection = new StepString("IntoxicationRejection");
        #endregion Objects
    }
}
