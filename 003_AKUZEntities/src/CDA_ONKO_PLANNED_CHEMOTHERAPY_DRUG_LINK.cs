/*
 * Gives typed access to one drug entry of a planned chemotherapy: its own Guid key, a dose text, a
 * reference back to CDA_ONKO_PLANNED_CHEMOTHERAPY and a reference to EHR.Entities.EHR_RUS_NK0337.
 * Each property resolves a named field in the inherited Fields collection, and reference
 * properties read and write that field's Value. The static GetInstance overloads get instances
 * from the static BaseObject lookup or from a given Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Данные о препарате поанируемого химиотерапевтического лечения
    /// </summary>
    [Serializable]
    public class CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK : AKUZDataObject
    {
        /// <summary>
        /// Name of the key field; its property exposes the GuidField without a setter.
        /// </summary>
        public const string aCdaOnkoPlannedChemotherapyDrugLinkID = "CdaOnkoPlannedChemotherapyDrugLinkID";
        /// <summary>
        /// The hormone-therapy drug link uses the same Dose name, so both classes share this field
        /// name.
        /// </summary>
        public const string aDose = "Dose";
        /// <summary>
        /// This reference points at the planned chemotherapy whose child list holds drug links.
        /// </summary>
        public const string pCdaOnkoPlannedChemotherapy = "CdaOnkoPlannedChemotherapy";
        public const string pEhrRusNk0337 = "EhrRusNk0337";
        public const string ObjectDescription = "Данные о препарате поанируемого химиотерапевтического лечения";
        /// <summary>
        /// Must match the literal in the parameterless constructor, since GetInstance looks
        /// instances up by this string.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK";
        public CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK() : base("AKUZ.CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK") {}
        protected CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK(string DataName) : base(DataName) {}
        protected CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Lets base-class code create this exact type from a description, apartment and key, so
        /// the casts in GetInstance hold.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Uses DataName rather than _Entity, so an object built through the protected string
        /// constructor keeps its own name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK(DataName);
        }

        public static  readonly StepString siaCdaOnkoPlannedChemotherapyDrugLinkID = new StepString(aCdaOnkoPlannedChemotherapyDrugLinkID);
        public GuidField CdaOnkoPlannedChemotherapyDrugLinkID
        {
            get { return (GuidField)Fields[aCdaOnkoPlannedChemotherapyDrugLinkID]; }
        }
        
        public static  readonly StepString siaDose = new StepString(aDose);
        /// <summary>
        /// Dose is kept as free text in a StringField, so amounts and units are not parsed or
        /// checked here.
        /// </summary>
        public StringField Dose
        {
            get { return (StringField)Fields[aDose]; }
        }
        
        public static  readonly StepString sipCdaOnkoPlannedChemotherapy = new StepString(pCdaOnkoPlannedChemotherapy);
        /// <summary>
        /// Setting this stores the parent chemotherapy in Value; the shown code does not also add
        /// this link to that parent's child list.
        /// </summary>
        public CDA_ONKO_PLANNED_CHEMOTHERAPY CdaOnkoPlannedChemotherapy
        {
            get { return (CDA_ONKO_PLANNED_CHEMOTHERAPY)(Fields[pCdaOnkoPlannedChemotherapy].Value); }
            set { Fields[pCdaOnkoPlannedChemotherapy].Value = value; }
        }
        
        public static  readonly StepString sipEhrRusNk0337 = new StepString(pEhrRusNk0337);
        /// <summary>
        /// The cast yields null for an unset Value and throws InvalidCastException for a value of
        /// another type.
        /// </summary>
        public EHR.Entities.EHR_RUS_NK0337 EhrRusNk0337
        {
            get { return (EHR.Entities.EHR_RUS_NK0337)(Fields[pEhrRusNk0337].Value); }
            set { Fields[pEhrRusNk0337].Value = value; }
        }
        
		/// <summary>
		/// isNew defaults to true; a non-null apartment takes over the request from the static
		/// lookup.
		/// </summary>
		public static CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK GetInstance(bool isNew = true, Apartment apartment = null )
		{
			if (apartment == null) {
				return (CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK)BaseObject.GetInstance (_Entity, isNew);
			} else {
				return (CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK)apartment.GetInstance (_Entity,isNew);
			}
		}

       	/// <summary>
       	/// A key held in a bool-typed variable would bind to the isNew overload, never to this one.
       	/// </summary>
       	public static CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK)BaseObject.GetInstance (_Entity, primaryKey);
			} else {
				return (CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK)apartment.GetInstance (_Entity, primaryKey);
			}
		}

    }
}
