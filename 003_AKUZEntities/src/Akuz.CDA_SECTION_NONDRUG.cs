/*
 * Defines a non-drug treatment section: the procedure description, separate start and end dates
 * and times, frequency, service count, complications flag and comment, plus references to other
 * entities and three child lists of codings. Typed properties read the base Fields store by name
 * constant, and instances come from the BaseObject registry or an Apartment by the _Entity name.
 * Under validation each child list contributes its item type's required attributes, and only
 * non-empty lists are handed to the base validator, so an empty list adds nothing.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_NONDRUG : AKUZDataObject
    {
        /// <summary>
        /// Binds to _Entity, matching the name GetInstance resolves.
        /// </summary>
        public CDA_SECTION_NONDRUG() : base(_Entity) { }
        protected CDA_SECTION_NONDRUG(string DataName) : base(DataName) { }
        protected CDA_SECTION_NONDRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_NONDRUG(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook returning this concrete type, so the casts in GetInstance succeed for
        /// objects the base builds.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_NONDRUG(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_NONDRUG(DataName);
        }

        public const string aMedicalProcedureDescription = "MedicalProcedureDescription";
        public StringField MedicalProcedureDescription
        {
            get { return (StringField)this.Fields[aMedicalProcedureDescription]; }
        }

        public const string aDateOfStartProcedure = "DateOfStartProcedure";
        public DateTimeField DateOfStartProcedure
        {
            get { return (DateTimeField)this.Fields[aDateOfStartProcedure]; }
        }

        /// <summary>
        /// Date and time of the start, and of the end below, are kept in separate DateTimeFields,
        /// so code that needs a single moment must combine the pair itself.
        /// </summary>
        public const string aTimeOfStartProcedure = "TimeOfStartProcedure";
        public DateTimeField TimeOfStartProcedure
        {
            get { return (DateTimeField)this.Fields[aTimeOfStartProcedure]; }
        }

        public const string aDateOfEndProcedure = "DateOfEndProcedure";
        public DateTimeField DateOfEndProcedure
        {
            get { return (DateTimeField)this.Fields[aDateOfEndProcedure]; }
        }

        public const string aTimeOfEndProcedure = "TimeOfEndProcedure";
        public DateTimeField TimeOfEndProcedure
        {
            get { return (DateTimeField)this.Fields[aTimeOfEndProcedure]; }
        }

        public const string aFrequencyOfProcedure = "FrequencyOfProcedure";
        public StringField FrequencyOfProcedure
        {
            get { return (StringField)this.Fields[aFrequencyOfProcedure]; }
        }

        public const string aMedicalServiceCount = "MedicalServiceCount";
        /// <summary>
        /// IntField holding the service count; no range is enforced in this class.
        /// </summary>
        public IntField MedicalServiceCount
        {
            get { return (IntField)this.Fields[aMedicalServiceCount]; }
        }

        public const string aAvailabilityComplications = "AvailabilityComplications";
        /// <summary>
        /// Nullable flag; nothing in this class ties it to CdaComplicationsCodings.
        /// </summary>
        public BoolField AvailabilityComplications
        {
            get { return (BoolField)this.Fields[aAvailabilityComplications]; }
        }

        public const string aComment = "Comment";
        public StringField Comment
        {
            get { return (StringField)this.Fields[aComment]; }
        }

        public const string aCdaSectionNondrugID = "CdaSectionNondrugID";
        public GuidField CdaSectionNondrugID
        {
            get { return (GuidField)this.Fields[aCdaSectionNondrugID]; }
        }

        /// <summary>
        /// These properties read and write the field's Value, holding a related entity; a null
        /// Value reads back as null.
        /// </summary>
        public const string pEhrRusE1RHAHJLUC = "EhrRusE1RHAHJLUC";
        public EHR.Entities.EHR_RUS_E1RHAHJLUC EhrRusE1RHAHJLUC
        {
            get { return (EHR.Entities.EHR_RUS_E1RHAHJLUC)this.Fields[pEhrRusE1RHAHJLUC].Value; }
            set { this.Fields[pEhrRusE1RHAHJLUC].Value = value; }
        }

        public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
        public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
        {
            get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value; }
            set { this.Fields[pEhrRusEc7l1a1icm].Value = value; }
        }

        public const string pCdaMedicalManipulationProtocol = "CdaMedicalManipulationProtocol";
        public CDA_MEDICAL_MANIPULATION_PROTOCOL CdaMedicalManipulationProtocol
        {
            get { return (CDA_MEDICAL_MANIPULATION_PROTOCOL)this.Fields[pCdaMedicalManipulationProtocol].Value; }
            set { this.Fields[pCdaMedicalManipulationProtocol].Value = value; }
        }

        /// <summary>
        /// The ChildList properties return the list field itself, so callers add or remove items on
        /// it directly; there is no setter.
        /// </summary>
        public const string cCdaMedicalServiceCodes = "CdaMedicalServiceCodes";
        public ChildList CdaMedicalServiceCodes
        {
            get { return (ChildList)this.Fields[cCdaMedicalServiceCodes]; }
        }

        public const string cCdaUsingMaterialCodings = "CdaUsingMaterialCodings";
        public ChildList CdaUsingMaterialCodings
        {
            get { return (ChildList)this.Fields[cCdaUsingMaterialCodings]; }
        }

        public const string cCdaComplicationsCodings = "CdaComplicationsCodings";
        public ChildList CdaComplicationsCodings
        {
            get { return (ChildList)this.Fields[cCdaComplicationsCodings]; }
        }

        public const string ObjectDescription = "Немедикаментозное лечение";
        public const string _Entity = "AKUZ.CDA_SECTION_NONDRUG";

        /// <summary>
        /// Apartment null selects the default BaseObject registry; a bool argument binds here
        /// instead of the primaryKey overload.
        /// </summary>
        public static CDA_SECTION_NONDRUG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_NONDRUG)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_SECTION_NONDRUG)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an existing instance by primary key from the same two sources.
        /// </summary>
        public static CDA_SECTION_NONDRUG GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_NONDRUG)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_NONDRUG)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Path steps built from the name constants; the sic steps address the child lists in
        /// GetRequiredAttributes and InternalValidate, so their strings must match the list keys.
        /// </summary>
        public static readonly StepString siaMedicalProcedureDescription = new StepString(aMedicalProcedureDescription);
        public static readonly StepString siaDateOfStartProcedure = new StepString(aDateOfStartProcedure);
        public static readonly StepString siaTimeOfStartProcedure = new StepString(aTimeOfStartProcedure);
        public static readonly StepString siaDateOfEndProcedure = new StepString(aDateOfEndProcedure);
        public static readonly StepString siaTimeOfEndProcedure = new StepString(aTimeOfEndProcedure);
        public static readonly StepString siaFrequencyOfProcedure = new StepString(aFrequencyOfProcedure);
        public static readonly StepString siaMedicalServiceCount = new StepString(aMedicalServiceCount);
        public static readonly StepString siaAvailabilityComplications = new StepString(aAvailabilityComplications);
        public static readonly StepString siaComment = new StepString(aComment);
        public static readonly StepString siaCdaSectionNondrugID = new StepString(aCdaSectionNondrugID);
        public static readonly StepString sipEhrRusE1RHAHJLUC = new StepString(pEhrRusE1RHAHJLUC);
        public static readonly StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);
        public static readonly StepString sipCdaMedicalManipulationProtocol = new StepString(pCdaMedicalManipulationProtocol);
        public static readonly StepString sicCdaMedicalServiceCodes = new StepString(cCdaMedicalServiceCodes);
        public static readonly StepString sicCdaUsingMaterialCodings = new StepString(cCdaUsingMaterialCodings);
        public static readonly StepString sicCdaComplicationsCodings = new StepString(cCdaComplicationsCodings);


        /// <summary>
        /// Only under a ValidationContext does each child list's path collection receive the
        /// required attributes of its item type, looked up by that type's entity name; other
        /// contexts return the base paths untouched.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                pc.GetCollection(sicCdaComplicationsCodings).Add(CDA_COMPLICATIONS_CODING.GetRequiredAttributes("AKUZ.CDA_COMPLICATIONS_CODING", context));
                pc.GetCollection(sicCdaMedicalServiceCodes).Add(CDA_MEDICAL_SERVICE_CODE.GetRequiredAttributes("AKUZ.CDA_MEDICAL_SERVICE_CODE", context));
                pc.GetCollection(sicCdaUsingMaterialCodings).Add(CDA_USING_MATERIAL_CODING.GetRequiredAttributes("AKUZ.CDA_USING_MATERIAL_CODING", context));
            }
            return pc;
        }

        /// <summary>
        /// Starts from the base errors, then passes each non-empty child list's path and the same
        /// valColl to the base Validate overload, so all results end up in the one collection
        /// returned.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var valColl = base.InternalValidate(context);
            // Count above zero gates each call: a list with three codings is validated, an empty
            // list is skipped entirely.
            if (CdaMedicalServiceCodes.Count > 0)
                base.Validate(context, sicCdaMedicalServiceCodes, valColl);

            if (CdaUsingMaterialCodings.Count > 0)
                base.Validate(context, sicCdaUsingMaterialCodings, valColl);

            if (CdaComplicationsCodings.Count > 0)
                base.Validate(context, sicCdaComplicationsCodings, valColl);

            return valColl;
        }
    }
}
