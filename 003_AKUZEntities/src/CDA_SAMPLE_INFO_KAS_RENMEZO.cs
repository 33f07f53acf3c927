/*
 * Models a study-sample information entity holding an identifier, a quantity and a barcode, linked
 * to two reference entities and to a studied-material record. Values are read through the base
 * Fields collection keyed by the string constants, and matching StepString constants are kept for
 * path building. It declares no child collections and overrides neither required attributes nor
 * validation, so any checks come from the base class.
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
using PHARM.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SAMPLE_INFO_KAS_RENMEZO : AKUZDataObject
    {
        /// <summary>
        /// Keys into base.Fields. Each StepString below carries the same text, and both must change
        /// together.
        /// </summary>
        public const string aCdaSampleInfoNorviNexID = "CdaSampleInfoNorviNexID";
        /// <summary>
        /// Quantity is stored as a string field, so this class enforces no numeric range on it.
        /// </summary>
        public const string aQuantity = "Quantity";
        public const string aBarcode = "Barcode";
        public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pCdaStudiedMatInfoNorviNex = "CdaStudiedMatInfoNorviNex";

        /// <summary>
        /// Russian caption: information about the study sample.
        /// </summary>
        public const string ObjectDescription = "Информация об образце исследования";
        public const string _Entity = "AKUZ.CDA_SAMPLE_INFO_KAS_RENMEZO";

        public CDA_SAMPLE_INFO_KAS_RENMEZO() : base("AKUZ.CDA_SAMPLE_INFO_KAS_RENMEZO") { }
        protected CDA_SAMPLE_INFO_KAS_RENMEZO(string DataName) : base(DataName) { }
        protected CDA_SAMPLE_INFO_KAS_RENMEZO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SAMPLE_INFO_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Lets the base create this concrete type when materialising or copying an instance.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SAMPLE_INFO_KAS_RENMEZO(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SAMPLE_INFO_KAS_RENMEZO(this.DataName); }

        public GuidField CdaSampleInfoNorviNexID { get { return (GuidField)base.Fields[aCdaSampleInfoNorviNexID]; } }
        public StringField Quantity { get { return (StringField)base.Fields[aQuantity]; } }
        public StringField Barcode { get { return (StringField)base.Fields[aBarcode]; } }

        /// <summary>
        /// Reference getters cast the field's Value, so an object of another type stored there
        /// throws InvalidCastException on read.
        /// </summary>
        public EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4 { get { return (EHR_RUS_NBPEONSBP4)base.Fields[pEhrRusNbpeonsbp4].Value; } set { base.Fields[pEhrRusNbpeonsbp4].Value = value; } }
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get { return (EHR_RUS_S0JLHGTLBJ)base.Fields[pEhrRusS0JLHGTLBJ].Value; } set { base.Fields[pEhrRusS0JLHGTLBJ].Value = value; } }
        public CDA_STUDIED_MAT_INFO_KAS_RENMEZO CdaStudiedMatInfoNorviNex { get { return (CDA_STUDIED_MAT_INFO_KAS_RENMEZO)base.Fields[pCdaStudiedMatInfoNorviNex].Value; } set { base.Fields[pCdaStudiedMatInfoNorviNex].Value = value; } }

        /// <summary>
        /// Chooses between the global BaseObject factory and the given apartment, then casts the
        /// result to this class.
        /// </summary>
        public static CDA_SAMPLE_INFO_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SAMPLE_INFO_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_SAMPLE_INFO_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key through the same apartment-or-global choice. Any non-bool argument,
        /// or a bool boxed as object, lands here.
        /// </summary>
        public static CDA_SAMPLE_INFO_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_SAMPLE_INFO_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_SAMPLE_INFO_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Constants for attributes
        /// <summary>
        /// Path and key forms of the attribute names; the empty children region matches the absence
        /// of ChildList properties.
        /// </summary>
        public readonly static StepString siaCdaSampleInfoNorviNexID = new StepString("CdaSampleInfoNorviNexID");
        public readonly static StepString siaQuantity = new StepString("Quantity");
        public readonly static StepString siaBarcode = new StepString("Barcode");
        #endregion
        #region Constants for binding
        public readonly static StepString sipEhrRusNbpeonsbp4 = new StepString("EhrRusNbpeonsbp4");
        public readonly static StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
        public readonly static StepString sipCdaStudiedMatInfoNorviNex = new StepString("CdaStudiedMatInfoNorviNex");
        #endregion
        #region Constants for children
        #endregion
    }
}
