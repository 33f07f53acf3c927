/*
 * Defines a newborn section entity whose typed properties read scalar fields, or the related
 * objects held in field values, from the base Fields store by name constant. The static
 * GetInstance methods obtain instances by the _Entity name, either from the default BaseObject
 * registry or from a given Apartment. During validation the class widens the base
 * required-attribute paths and error collection with those of its two linked subsections, so each
 * nested section present is checked as part of this one.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_NEWBORN_FIRST : AKUZDataObject
    {
        /// <summary>
        /// Binds a directly constructed object to _Entity, the same name GetInstance uses, so both
        /// routes create the same kind of entity.
        /// </summary>
        public CDA_SECTION_NEWBORN_FIRST() : base(_Entity) {}
        protected CDA_SECTION_NEWBORN_FIRST(string DataName) : base(DataName) { }
        protected CDA_SECTION_NEWBORN_FIRST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_NEWBORN_FIRST(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook: returns this concrete class, so objects the base builds from a
        /// description, apartment and key come back as CDA_SECTION_NEWBORN_FIRST and the casts in
        /// GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_NEWBORN_FIRST(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a fresh instance under the current DataName rather than _Entity, so an object
        /// created with another data name passes that name on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_NEWBORN_FIRST(DataName);
        }

        /// <summary>
        /// Each name constant is also the key into Fields, and its getter casts the stored field
        /// object; if the registered field type differs from the cast, the getter throws
        /// InvalidCastException.
        /// </summary>
        public const string aCdaSectionNewbornFirstID = "CdaSectionNewbornFirstID";
        public GuidField CdaSectionNewbornFirstID
        {
            get { return (GuidField)this.Fields[aCdaSectionNewbornFirstID]; }
        }

        public const string aFIONewborn = "FIONewborn";
        public StringField FIONewborn
        {
            get { return (StringField)this.Fields[aFIONewborn]; }
        }

        public const string aDateBirthNewborn = "DateBirthNewborn";
        public DateTimeField DateBirthNewborn
        {
            get { return (DateTimeField)this.Fields[aDateBirthNewborn]; }
        }
        /// <summary>
        /// From here on the properties read and write the field's Value, which holds a related
        /// entity, rather than returning the field itself; a null Value comes back as null, which
        /// InternalValidate checks for.
        /// </summary>
        public const string pCdaSectionPregnancyBirth = "CdaSectionPregnancyBirth";
        public CDA_SECTION_PREGNANCY_BIRTH CdaSectionPregnancyBirth
        {
            get { return (CDA_SECTION_PREGNANCY_BIRTH)this.Fields[pCdaSectionPregnancyBirth].Value; }
            set { this.Fields[pCdaSectionPregnancyBirth].Value = value; }
        }

        public const string pEhrRusNb5m9balpi = "EhrRusNb5m9balpi";
        public EHR.Entities.EHR_RUS_NB5M9BALPI EhrRusNb5m9balpi
        {
            get { return (EHR.Entities.EHR_RUS_NB5M9BALPI)this.Fields[pEhrRusNb5m9balpi].Value; }
            set { this.Fields[pEhrRusNb5m9balpi].Value = value; }
        }

        public const string pEhrRusC51007 = "EhrRusC51007";
        public EHR.Entities.EHR_RUS_C51007 EhrRusC51007
        {
            get { return (EHR.Entities.EHR_RUS_C51007)this.Fields[pEhrRusC51007].Value; }
            set { this.Fields[pEhrRusC51007].Value = value; }
        }

        public const string pEhrRusHvp675 = "EhrRusHvp675";
        public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
        {
            get { return (EHR.Entities.EHR_RUS_HVP675)this.Fields[pEhrRusHvp675].Value; }
            set { this.Fields[pEhrRusHvp675].Value = value; }
        }

        public const string pEhrRusFrn367 = "EhrRusFrn367";
        public EHR.Entities.EHR_RUS_FRN367 EhrRusFrn367
        {
            get { return (EHR.Entities.EHR_RUS_FRN367)this.Fields[pEhrRusFrn367].Value; }
            set { this.Fields[pEhrRusFrn367].Value = value; }
        }

        /// <summary>
        /// Only these two linked subsections take part in the nested required-attribute and
        /// validation steps below.
        /// </summary>
        public const string lCdaSectionVitalParamsNewbornFirst = "CdaSectionVitalParamsNewbornFirst";
        public CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST CdaSectionVitalParamsNewbornFirst
        {
            get { return (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST)this.Fields[lCdaSectionVitalParamsNewbornFirst].Value; }
            set { this.Fields[lCdaSectionVitalParamsNewbornFirst].Value = value; }
        }

        public const string lCdaSectionObjStateNewborn = "CdaSectionObjStateNewborn";
        public CDA_SECTION_OBJ_STATE_NEWBORN CdaSectionObjStateNewborn
        {
            get { return (CDA_SECTION_OBJ_STATE_NEWBORN)this.Fields[lCdaSectionObjStateNewborn].Value; }
            set { this.Fields[lCdaSectionObjStateNewborn].Value = value; }
        }

        public const string ObjectDescription = "Новорожденный";
        public const string _Entity = "AKUZ.CDA_SECTION_NEWBORN_FIRST";

        /// <summary>
        /// Uses the default BaseObject registry when apartment is null and the given Apartment
        /// otherwise; a call with a bool argument binds here rather than to the key overload,
        /// because bool matches exactly while object needs boxing.
        /// </summary>
        public static CDA_SECTION_NEWBORN_FIRST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_NEWBORN_FIRST)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_SECTION_NEWBORN_FIRST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads the instance identified by primaryKey from the same two sources; pass a key of a
        /// type other than bool, or the call resolves to the overload above.
        /// </summary>
        public static CDA_SECTION_NEWBORN_FIRST GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_NEWBORN_FIRST)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_NEWBORN_FIRST)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Path steps built from the name constants; GetRequiredAttributes uses them to address
        /// fields, so each must keep the same string as its constant.
        /// </summary>
        public static readonly StepString siaCdaSectionNewbornFirstID = new StepString(aCdaSectionNewbornFirstID);
        public static readonly StepString siaFIONewborn = new StepString(aFIONewborn);
        public static readonly StepString siaDateBirthNewborn = new StepString(aDateBirthNewborn);
        public static readonly StepString sipCdaSectionPregnancyBirth = new StepString(pCdaSectionPregnancyBirth);
        public static readonly StepString sipEhrRusNb5m9balpi = new StepString(pEhrRusNb5m9balpi);
        public static readonly StepString sipEhrRusC51007 = new StepString(pEhrRusC51007);
        public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
        public static readonly StepString sipEhrRusFrn367 = new StepString(pEhrRusFrn367);
        public static readonly StepString silCdaSectionVitalParamsNewbornFirst = new StepString(lCdaSectionVitalParamsNewbornFirst);
        public static readonly StepString silCdaSectionObjStateNewborn = new StepString(lCdaSectionObjStateNewborn);


        /// <summary>
        /// Starts from the base paths, then, only for a ValidationContext, adds each linked
        /// subsection's own required attributes under that subsection's path step; other contexts
        /// get the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                pc.GetCollection(silCdaSectionVitalParamsNewbornFirst).Add(CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST.GetRequiredAttributes("AKUZ.CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST", context));
                pc.GetCollection(silCdaSectionObjStateNewborn).Add(CDA_SECTION_OBJ_STATE_NEWBORN.GetRequiredAttributes("AKUZ.CDA_SECTION_OBJ_STATE_NEWBORN", context));
            }
            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var valColl = base.InternalValidate(context);
            // Each subsection is validated only when it is set, and its errors are joined into the
            // base result; an unset subsection adds no errors here.
            if (CdaSectionVitalParamsNewbornFirst != null)
                valColl.Join(CdaSectionVitalParamsNewbornFirst.Validate(context));
            if (CdaSectionObjStateNewborn != null)
                valColl.Join(CdaSectionObjStateNewborn.Validate(context));
            return valColl;
        }
    }
}
