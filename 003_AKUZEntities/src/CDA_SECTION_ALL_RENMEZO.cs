/*
 * Models a pathological reactions section that belongs to either a hospital discharge epicrisis or
 * a maternity hospital discharge epicrisis and owns a list of pathological reaction rows. Fields
 * go through base.Fields keyed by the string constants, and StepString twins serve as path steps
 * and error keys. Under a ValidationContext, GetRequiredAttributes asks for both document links
 * and for the reaction rows' own required attributes. InternalValidate then checks that at least
 * one document link is set and validates rows only when there are any.
 */
using System;
using VCLib;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_ALL_RENMEZO : AKUZDataObject
    {
        /// <summary>
        /// Keys into base.Fields, mirrored by the StepString constants at the end of the class.
        /// </summary>
        public const string aCdaSectionAllRenmezoID = "CdaSectionAllRenmezoID";
        public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
        public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
        public const string cCdaPathologicalReactionAkeneos = "CdaPathologicalReactionAkeneos";

        /// <summary>
        /// Russian caption: pathological reactions.
        /// </summary>
        public const string ObjectDescription = "Патологические реакции";
        public const string _Entity = "AKUZ.CDA_SECTION_ALL_RENMEZO";

        public CDA_SECTION_ALL_RENMEZO() : base("AKUZ.CDA_SECTION_ALL_RENMEZO") { }
        protected CDA_SECTION_ALL_RENMEZO(string DataName) : base(DataName) { }
        protected CDA_SECTION_ALL_RENMEZO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_ALL_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Factory hooks the base calls so that created and loaded objects are of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_ALL_RENMEZO(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SECTION_ALL_RENMEZO(this.DataName); }

        public GuidField CdaSectionAllRenmezoID { get { return (GuidField)base.Fields[aCdaSectionAllRenmezoID]; } }

        /// <summary>
        /// Two alternative parent links. Neither setter clears the other, so both can be set at
        /// once, and validation accepts that.
        /// </summary>
        public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo { get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)base.Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; } set { base.Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; } }
        public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo { get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)base.Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; } set { base.Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; } }

        /// <summary>
        /// Reaction rows; the stored field object is returned, so edits apply to this entity.
        /// </summary>
        public ChildList CdaPathologicalReactionAkeneos { get { return (ChildList)base.Fields[cCdaPathologicalReactionAkeneos]; } }

        /// <summary>
        /// Create overload using either the apartment or the global BaseObject factory.
        /// </summary>
        public static CDA_SECTION_ALL_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SECTION_ALL_RENMEZO)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_SECTION_ALL_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Load-by-key overload with the same apartment-or-global choice.
        /// </summary>
        public static CDA_SECTION_ALL_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SECTION_ALL_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_SECTION_ALL_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Outside a ValidationContext the base paths come back unchanged. Both binding paths are
        /// listed, even though only one needs a value, because InternalValidate reads both.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicCdaPathologicalReactionAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PATHOLOGICAL_REACTION_RENMEZO", context));
                paths.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
                paths.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
            }
            return paths;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Only the case with both links null is an error, and it is always recorded under the
            // hospital epicrisis key. Example: hospital null and maternity set gives no error;
            // both null gives one 'no link to document' error.
            if (CdaHospitalDischargeEpicrisisRenmezo == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null) errors[this, sipCdaHospitalDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
            // Reaction rows are optional, so an empty list produces no error.
            if (CdaPathologicalReactionAkeneos.Count > 0) Validate(context, sicCdaPathologicalReactionAkeneos, errors);
            return errors;
        }
        #region Constants for attributes
        public readonly static StepString siaCdaSectionAllRenmezoID = new StepString("CdaSectionAllRenmezoID");
        #endregion
        #region Constants for binding
        /// <summary>
        /// sipCdaHospitalDischargeEpicrisisRenmezo also serves as the error key for a missing
        /// document link.
        /// </summary>
        public readonly static StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");
        public readonly static StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
        #endregion
        #region Constants for children
        public readonly static StepString sicCdaPathologicalReactionAkeneos = new StepString("CdaPathologicalReactionAkeneos");
        #endregion
    }
}
