/*
 * Defines an entity that records a blood transfusion given to a newborn: a transfusion time, a
 * Status flag, its identifier and a reference to a neonatal screening document, all read from the
 * base Fields store. Instances come from the BaseObject registry or an Apartment by the _Entity
 * name. Validation lists Status and TransfusionDateTime as required paths and adds a conditional
 * rule linking the two fields.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_NEWBORN_TRANSFUSION : AKUZDataObject
    {
        /// <summary>
        /// Uses _Entity, as GetInstance does, so a directly constructed object and a fetched one
        /// share the entity name.
        /// </summary>
        public CDA_SECTION_NEWBORN_TRANSFUSION() : base(_Entity) {}
        protected CDA_SECTION_NEWBORN_TRANSFUSION(string DataName) : base(DataName) { }
        protected CDA_SECTION_NEWBORN_TRANSFUSION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_NEWBORN_TRANSFUSION(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_NEWBORN_TRANSFUSION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_NEWBORN_TRANSFUSION(DataName);
        }

        public const string aTransfusionDateTime = "TransfusionDateTime";
        public DateTimeField TransfusionDateTime
        {
            get { return (DateTimeField)this.Fields[aTransfusionDateTime]; }
        }

        public const string aStatus = "Status";
        /// <summary>
        /// Nullable flag read through IsNull and Value; InternalValidate treats a null flag the
        /// same as false.
        /// </summary>
        public BoolField Status
        {
            get { return (BoolField)this.Fields[aStatus]; }
        }

        public const string aCdaSectionNewbornTransfusionID = "CdaSectionNewbornTransfusionID";
        public GuidField CdaSectionNewbornTransfusionID
        {
            get { return (GuidField)this.Fields[aCdaSectionNewbornTransfusionID]; }
        }
        public const string pCdaDocumentNeonatalScreening = "CdaDocumentNeonatalScreening";
        /// <summary>
        /// The getter casts the field's Value to the document type and returns null when that Value
        /// is null; the setter stores the reference directly.
        /// </summary>
        public CDA_DOCUMENT_NEONATAL_SCREENING CdaDocumentNeonatalScreening
        {
            get { return (CDA_DOCUMENT_NEONATAL_SCREENING)this.Fields[pCdaDocumentNeonatalScreening].Value; }
            set { this.Fields[pCdaDocumentNeonatalScreening].Value = value; }
        }

        public const string ObjectDescription = "Сведения о переливании крови новорожденному";
        public const string _Entity = "AKUZ.CDA_SECTION_NEWBORN_TRANSFUSION";

        /// <summary>
        /// Apartment null selects the default BaseObject registry; a bool argument binds to this
        /// overload, not the primaryKey one.
        /// </summary>
        public static CDA_SECTION_NEWBORN_TRANSFUSION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_NEWBORN_TRANSFUSION)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_SECTION_NEWBORN_TRANSFUSION)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_SECTION_NEWBORN_TRANSFUSION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_NEWBORN_TRANSFUSION)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_NEWBORN_TRANSFUSION)apartment.GetInstance(_Entity, primaryKey);
        }

        public static readonly StepString siaTransfusionDateTime = new StepString(aTransfusionDateTime);
        public static readonly StepString siaStatus = new StepString(aStatus);
        public static readonly StepString siaCdaSectionNewbornTransfusionID = new StepString(aCdaSectionNewbornTransfusionID);
        public static readonly StepString sipCdaDocumentNeonatalScreening = new StepString(pCdaDocumentNeonatalScreening);


        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Adds both paths only under a ValidationContext, on top of whatever the base returns.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                pc.Add(new Path(siaStatus));                
                pc.Add(new Path(siaTransfusionDateTime));
            }
            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var valColl = base.InternalValidate(context);

            // Status must be non-null and true for the date to be demanded: Status true with no
            // date records an error against TransfusionDateTime; Status false or null records
            // none.
            if (!Status.IsNull && Status.Value && TransfusionDateTime.IsNull)
                valColl[this, siaTransfusionDateTime] = "Обязательное поле";

            return valColl;
        }
    }
}
