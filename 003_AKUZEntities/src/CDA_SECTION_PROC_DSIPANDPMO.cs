/*
 * Holds a section of study results as a serializable data object with an identifier, one plain
 * reference, two required linked objects and one child list, all read from the inherited Fields
 * indexer by the name constants at the top. Static GetInstance overloads obtain it through a given
 * Apartment or through BaseObject. Validation requires the child list to be non-empty and both
 * linked objects to be set, and it validates each of these only when the requirement is met.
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
    /// <summary>
    /// Результат проведения конкретной процедуры и ее прикрепленные физиологические или иные результаты, такие как ИМТ
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PROC_DSIPANDPMO: AKUZDataObject
    {


        /// <summary>
        /// Name constants key the Fields entries and are reused to build the StepString paths
        /// below.
        /// </summary>
        public const string aCdaSectionProcDsipandpmoID = "CdaSectionProcDsipandpmoID";

        /// <summary>
        /// The p-prefixed reference is not required by validation, while the two l-prefixed links
        /// below are reported when null.
        /// </summary>
        public const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";
        public const string lCdaSectionPatobjDsipandpmo = "CdaSectionPatobjDsipandpmo";
        public const string lCdaProcServicesDsip = "CdaProcServicesDsip";

        /// <summary>
        /// The only child list; InternalValidate reports it when empty.
        /// </summary>
        public const string cCdaProcVitalparamDsips = "CdaProcVitalparamDsips";

        public const string ObjectDescription = @"Результаты исследований на первом этапе диспансеризации / на пмо";
        public const string _Entity = "AKUZ.CDA_SECTION_PROC_DSIPANDPMO";


        #region ' Constructor' 

        /// <summary>
        /// The public constructor uses _Entity; the parameterless KernelGetObject passes this
        /// instance's DataName to the protected constructor instead.
        /// </summary>
        public CDA_SECTION_PROC_DSIPANDPMO(): base(_Entity) {}
        protected CDA_SECTION_PROC_DSIPANDPMO(string DataName) : base(DataName) { }
        protected CDA_SECTION_PROC_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_PROC_DSIPANDPMO(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Both hooks return a new CDA_SECTION_PROC_DSIPANDPMO, so created objects keep this
        /// concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PROC_DSIPANDPMO(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PROC_DSIPANDPMO(this.DataName);
        }
        #endregion



        #region 'Fields'

        /// <summary>
        /// Cda section proc dsipandpmo id
        /// </summary>
        public GuidField CdaSectionProcDsipandpmoID
        {
            get { return (GuidField)Fields[aCdaSectionProcDsipandpmoID]; }
        }

        public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris
        {
            // Casting a null reference yields null, so this getter and the two below return null
            // when nothing is set, which is what the null checks in InternalValidate test.
            get { return (CDA_DSIPANDPMO_EPICRIS) Fields[pCdaDsipandpmoEpicris].Value; }
            set { Fields[pCdaDsipandpmoEpicris].Value = value; }
        }

        public CDA_SECTION_PATOBJ_DSIPANDPMO CdaSectionPatobjDsipandpmo
        {
            get { return (CDA_SECTION_PATOBJ_DSIPANDPMO) Fields[lCdaSectionPatobjDsipandpmo].Value; }
            set { Fields[lCdaSectionPatobjDsipandpmo].Value = value; }
        }

        public CDA_PROC_SERVICES_DSIP CdaProcServicesDsip
        {
            get { return (CDA_PROC_SERVICES_DSIP) Fields[lCdaProcServicesDsip].Value; }
            set { Fields[lCdaProcServicesDsip].Value = value; }
        }

        public ChildList CdaProcVitalparamDsips
        {
            // Returns the ChildList field object itself, so changes go to the list held by this
            // object.
            get { return (ChildList) Fields[cCdaProcVitalparamDsips]; }
        }


        #endregion

        #region ' Segments'
        /// <summary>
        /// Built once per type; the sil and sic paths serve as both required-attribute keys and
        /// error keys in validation.
        /// </summary>
        public static readonly StepString siaCdaSectionProcDsipandpmoID = new StepString(aCdaSectionProcDsipandpmoID);
        public static readonly StepString sipCdaDsipandpmoEpicris = new StepString(pCdaDsipandpmoEpicris);
        public static readonly StepString silCdaSectionPatobjDsipandpmo = new StepString(lCdaSectionPatobjDsipandpmo);
        public static readonly StepString silCdaProcServicesDsip = new StepString(lCdaProcServicesDsip);
        public static readonly StepString sicCdaProcVitalparamDsips = new StepString(cCdaProcVitalparamDsips);
        #endregion

        #region 'static'

        /// <summary>
        /// No argument or a bool selects this overload; an object-typed argument selects the
        /// primary-key overload below.
        /// </summary>
        public static CDA_SECTION_PROC_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PROC_DSIPANDPMO) BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PROC_DSIPANDPMO) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key through the apartment when one is given, otherwise through
        /// BaseObject; the cast throws if a different type is returned.
        /// </summary>
        public static CDA_SECTION_PROC_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PROC_DSIPANDPMO) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PROC_DSIPANDPMO) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region ' Validation '


        /// <summary>
        /// Only for a ValidationContext, adds the required attributes of the child item type and of
        /// both linked entity types under their paths; other contexts return the base result
        /// unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection ret = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                ret.GetCollection(sicCdaProcVitalparamDsips).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PROC_VITALPARAM_DSIP", context));
                ret.GetCollection(silCdaSectionPatobjDsipandpmo).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_PATOBJ_DSIPANDPMO", context));
                ret.GetCollection(silCdaProcServicesDsip).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PROC_SERVICES_DSIP", context));
            }

            return ret;
        }



        /// <summary>
        /// Base errors are gathered first, then the list and the two links are checked in that
        /// order, all adding to one collection. Example: an empty list and a null services link add
        /// two required-field messages, while a set patobj link runs its own Validate.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {

            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (CdaProcVitalparamDsips.Count == 0) errors[this, sicCdaProcVitalparamDsips] = @"Обязательное поле"; else
                Validate(context, sicCdaProcVitalparamDsips, errors);
            // A linked object is checked differently from a list: null gets the required-field
            // message, otherwise Validate is called on the linked object itself with the same
            // context.
            if (CdaSectionPatobjDsipandpmo == null) errors[this, silCdaSectionPatobjDsipandpmo] = @"Обязательное поле"; else
                CdaSectionPatobjDsipandpmo.Validate(context);
            if (CdaProcServicesDsip == null) errors[this, silCdaProcServicesDsip] = @"Обязательное поле"; else
                CdaProcServicesDsip.Validate(context);
            return errors;
        }



        #endregion
    }
}
