/*
 * Models a section listing the analysers and consumables used for a laboratory protocol. Fields
 * are reached through base.Fields by the string constants, and StepString twins give the path
 * steps and error keys. When validating, GetRequiredAttributes adds each child row type's required
 * attributes. InternalValidate then requires at least one analyser and validates consumables only
 * if any exist. The protocol link is exposed as a property but is neither listed as required nor
 * checked here.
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
    public class CDA_SECTION_ANALYSERS_RENMEZO : AKUZDataObject
    {
        /// <summary>
        /// Keys into base.Fields; each StepString twin below must keep the same text.
        /// </summary>
        public const string aCdaSectionAnalysersRenmezoID = "CdaSectionAnalysersRenmezoID";
        public const string pCdaLaborotoryProtocolRenmezo = "CdaLaborotoryProtocolRenmezo";
        public const string cCdaAnalyserAkeneos = "CdaAnalyserAkeneos";
        public const string cCdaConsumablesAkeneos = "CdaConsumablesAkeneos";

        /// <summary>
        /// Russian caption: information on equipment and consumables used.
        /// </summary>
        public const string ObjectDescription = "Информация об использованном оборудовании и расходных материалах";
        public const string _Entity = "AKUZ.CDA_SECTION_ANALYSERS_RENMEZO";

        public CDA_SECTION_ANALYSERS_RENMEZO() : base("AKUZ.CDA_SECTION_ANALYSERS_RENMEZO") { }
        protected CDA_SECTION_ANALYSERS_RENMEZO(string DataName) : base(DataName) { }
        protected CDA_SECTION_ANALYSERS_RENMEZO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_ANALYSERS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Base factory hooks returning this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_ANALYSERS_RENMEZO(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SECTION_ANALYSERS_RENMEZO(this.DataName); }

        public GuidField CdaSectionAnalysersRenmezoID { get { return (GuidField)base.Fields[aCdaSectionAnalysersRenmezoID]; } }

        /// <summary>
        /// Parent protocol link; the getter casts Value, so a null Value reads as null.
        /// </summary>
        public CDA_LABOROTORY_PROTOCOL_RENMEZO CdaLaborotoryProtocolRenmezo { get { return (CDA_LABOROTORY_PROTOCOL_RENMEZO)base.Fields[pCdaLaborotoryProtocolRenmezo].Value; } set { base.Fields[pCdaLaborotoryProtocolRenmezo].Value = value; } }

        /// <summary>
        /// Child lists are returned as the field objects stored on this entity.
        /// </summary>
        public ChildList CdaAnalyserAkeneos { get { return (ChildList)base.Fields[cCdaAnalyserAkeneos]; } }
        public ChildList CdaConsumablesAkeneos { get { return (ChildList)base.Fields[cCdaConsumablesAkeneos]; } }

        /// <summary>
        /// Create overload: without an apartment the global BaseObject factory is used.
        /// </summary>
        public static CDA_SECTION_ANALYSERS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SECTION_ANALYSERS_RENMEZO)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_SECTION_ANALYSERS_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Load overload by primary key; a bool passed as object is treated as a key here.
        /// </summary>
        public static CDA_SECTION_ANALYSERS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SECTION_ANALYSERS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_SECTION_ANALYSERS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// For validation only, analyser rows get CDA_ANALYSER_RENMEZO's required attributes and
        /// consumable rows get CDA_CONSUMABLES_RENMEZO's, each nested under its list key. Other
        /// contexts get the base paths as they are.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicCdaAnalyserAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ANALYSER_RENMEZO", context));
                paths.GetCollection(sicCdaConsumablesAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CONSUMABLES_RENMEZO", context));
            }
            return paths;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Analysers are mandatory. Zero rows records 'required field' on the analyser list key
            // and skips row validation; one or more rows are validated instead.
            if (CdaAnalyserAkeneos.Count == 0) errors[this, sicCdaAnalyserAkeneos] = "Обязательное поле";
            else Validate(context, sicCdaAnalyserAkeneos, errors);
            // Consumables are optional, so an empty list adds nothing.
            if (CdaConsumablesAkeneos.Count > 0) Validate(context, sicCdaConsumablesAkeneos, errors);
            return errors;
        }
        #region Constants for attributes
        public readonly static StepString siaCdaSectionAnalysersRenmezoID = new StepString("CdaSectionAnalysersRenmezoID");
        #endregion
        #region Constants for binding
        public readonly static StepString sipCdaLaborotoryProtocolRenmezo = new StepString("CdaLaborotoryProtocolRenmezo");
        #endregion
        #region Constants for children
        /// <summary>
        /// Child keys used both for nested paths and for the error entries in InternalValidate.
        /// </summary>
        public readonly static StepString sicCdaAnalyserAkeneos = new StepString("CdaAnalyserAkeneos");
        public readonly static StepString sicCdaConsumablesAkeneos = new StepString("CdaConsumablesAkeneos");
        #endregion
    }
}
