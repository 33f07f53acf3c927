/*
 * Models a sample description entity that links to a specimens section and one reference entity,
 * keeps start and end times, and owns three child lists. Fields are read through the base Fields
 * collection using the string constants. The StepString constants at the bottom name the same
 * fields for required-attribute paths and validation error keys. Instances come from the two
 * GetInstance factories, which rely on the KernelGetObject overrides to build this concrete type.
 * During validation, GetRequiredAttributes declares the child paths and the protocol path, and
 * InternalValidate then reads the protocol link to decide which sample-info list must have rows.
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
using EHR.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SAMPLE_DESC_RENMEZO : AKUZDataObject
    {
        /// <summary>
        /// Keys into base.Fields. Each has a StepString twin below with the same text, and the two
        /// must change together or paths and error keys will name a different field than the
        /// property reads.
        /// </summary>
        public const string aCdaSampleDescRenmezoID = "CdaSampleDescRenmezoID";
        public const string aStartDateTime = "StartDateTime";
        public const string aEndDateTime = "EndDateTime";
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public const string pCdaSectionSpecimensRenmezo = "CdaSectionSpecimensRenmezo";
        public const string cCdaStudySampleInfoAkeneos = "CdaStudySampleInfoAkeneos";
        public const string cReferenceToLabEmployeeAkeneos = "ReferenceToLabEmployeeAkeneos";
        public const string cCdaStudySampleInfoRenmezoNews = "CdaStudySampleInfoRenmezoNews";

        /// <summary>
        /// Russian caption: description of a sample obtained while processing material.
        /// </summary>
        public const string ObjectDescription = "Описание образца, полученного в ходе обработки материала";
        /// <summary>
        /// Entity name used by the GetInstance factories; the parameterless constructor repeats the
        /// same text as a literal, so a rename has to touch both.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SAMPLE_DESC_RENMEZO";

        public CDA_SAMPLE_DESC_RENMEZO() : base("AKUZ.CDA_SAMPLE_DESC_RENMEZO") { }
        protected CDA_SAMPLE_DESC_RENMEZO(string DataName) : base(DataName) { }
        protected CDA_SAMPLE_DESC_RENMEZO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Serialization constructor that goes with the Serializable attribute; it only forwards to
        /// the base.
        /// </summary>
        protected CDA_SAMPLE_DESC_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Factory hooks the base uses to create this exact type, either bound to a description,
        /// apartment and key, or as a blank instance with the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SAMPLE_DESC_RENMEZO(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SAMPLE_DESC_RENMEZO(this.DataName); }

        public GuidField CdaSampleDescRenmezoID { get { return (GuidField)base.Fields[aCdaSampleDescRenmezoID]; } }
        public DateTimeField StartDateTime { get { return (DateTimeField)base.Fields[aStartDateTime]; } }
        public DateTimeField EndDateTime { get { return (DateTimeField)base.Fields[aEndDateTime]; } }

        /// <summary>
        /// Reference getters cast the linked field's Value, so a null Value comes back as null;
        /// setters write straight into the field.
        /// </summary>
        public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return (EHR_RUS_5P7QT9V2NB)base.Fields[pEhrRus5p7qt9v2nb].Value; } set { base.Fields[pEhrRus5p7qt9v2nb].Value = value; } }
        public CDA_SECTION_SPECIMENS_RENMEZO CdaSectionSpecimensRenmezo { get { return (CDA_SECTION_SPECIMENS_RENMEZO)base.Fields[pCdaSectionSpecimensRenmezo].Value; } set { base.Fields[pCdaSectionSpecimensRenmezo].Value = value; } }

        /// <summary>
        /// Child collections return the field object stored on this entity, so adding or removing
        /// rows changes this entity's own list.
        /// </summary>
        public ChildList CdaStudySampleInfoAkeneos { get { return (ChildList)base.Fields[cCdaStudySampleInfoAkeneos]; } }
        public ChildList ReferenceToLabEmployeeAkeneos { get { return (ChildList)base.Fields[cReferenceToLabEmployeeAkeneos]; } }
        public ChildList CdaStudySampleInfoRenmezoNews { get { return (ChildList)base.Fields[cCdaStudySampleInfoRenmezoNews]; } }

        /// <summary>
        /// Without an apartment the static BaseObject factory is used, otherwise the apartment's
        /// own; isNew is passed through unchanged. A plain bool argument binds to this overload,
        /// while a bool boxed as object binds to the primary-key overload.
        /// </summary>
        public static CDA_SAMPLE_DESC_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SAMPLE_DESC_RENMEZO)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_SAMPLE_DESC_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_SAMPLE_DESC_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SAMPLE_DESC_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_SAMPLE_DESC_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// For a ValidationContext only, each child list gets the required attributes of its row
        /// entity type. The path from the specimens section to its laboratory protocol is also
        /// added, because InternalValidate reads that link. Other contexts get the base paths
        /// unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicCdaStudySampleInfoAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO", context));
                paths.GetCollection(sicReferenceToLabEmployeeAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO", context));
                paths.GetCollection(sicCdaStudySampleInfoRenmezoNews).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW", context));
                paths.Add(new Path(sipCdaSectionSpecimensRenmezo, CDA_SECTION_SPECIMENS_RENMEZO.sipCdaLaborotoryProtocolRenmezo));
            }
            return paths;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // The protocol link decides which list is mandatory. With a protocol,
            // CdaStudySampleInfoRenmezoNews must have rows and CdaStudySampleInfoAkeneos is not
            // looked at. Without one, CdaStudySampleInfoAkeneos must have rows. Example: protocol
            // set, News empty and Akeneos with two rows gives one 'required field' error on the
            // News key. CdaSectionSpecimensRenmezo is dereferenced directly, so it has to be
            // linked before validating.
            if (CdaSectionSpecimensRenmezo.CdaLaborotoryProtocolRenmezo != null)
            {
                if (CdaStudySampleInfoRenmezoNews.Count == 0) errors[this, sicCdaStudySampleInfoRenmezoNews] = "Обязательное поле";
                else Validate(context, sicCdaStudySampleInfoRenmezoNews, errors);
            }
            else if (CdaStudySampleInfoAkeneos.Count == 0) errors[this, sicCdaStudySampleInfoAkeneos] = "Обязательное поле";
            else Validate(context, sicCdaStudySampleInfoAkeneos, errors);
            // Lab employee references are optional, and rows are validated only when at least one
            // exists.
            if (ReferenceToLabEmployeeAkeneos.Count > 0) Validate(context, sicReferenceToLabEmployeeAkeneos, errors);
            return errors;
        }
        #region Constants for attributes
        public readonly static StepString siaCdaSampleDescRenmezoID = new StepString("CdaSampleDescRenmezoID");
        public readonly static StepString siaStartDateTime = new StepString("StartDateTime");
        public readonly static StepString siaEndDateTime = new StepString("EndDateTime");
        #endregion
        #region Constants for binding
        public readonly static StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
        public readonly static StepString sipCdaSectionSpecimensRenmezo = new StepString("CdaSectionSpecimensRenmezo");
        #endregion
        #region Constants for children
        public readonly static StepString sicCdaStudySampleInfoAkeneos = new StepString("CdaStudySampleInfoAkeneos");
        public readonly static StepString sicReferenceToLabEmployeeAkeneos = new StepString("ReferenceToLabEmployeeAkeneos");
        public readonly static StepString sicCdaStudySampleInfoRenmezoNews = new StepString("CdaStudySampleInfoRenmezoNews");
        #endregion
    }
}
