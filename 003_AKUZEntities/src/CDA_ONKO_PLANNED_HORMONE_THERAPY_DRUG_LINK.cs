/*
 * Gives typed access to one drug entry of a planned hormone therapy: its own Guid key, a dose
 * text, a reference back to CDA_ONKO_PLANNED_HORMONE_THERAPY and a reference to
 * EHR.Entities.EHR_RUS_NK0337. Each property resolves a named field in the inherited Fields
 * collection, and reference properties read and write that field's Value. The static GetInstance
 * overloads take instances from the static BaseObject lookup or from a supplied Apartment.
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
    /// Данные о препарате планируемой гормонотерапии
    /// </summary>
    [Serializable]
    public class CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK : AKUZDataObject
    {
        /// <summary>
        /// Name of the key field, exposed below as a GuidField with no setter.
        /// </summary>
        public const string aCdaOnkoPlannedHormoneTherapyDrugLinkID = "CdaOnkoPlannedHormoneTherapyDrugLinkID";
        /// <summary>
        /// Same field name as in the chemotherapy drug link, so code keyed on the string alone
        /// cannot tell the two apart.
        /// </summary>
        public const string aDose = "Dose";
        /// <summary>
        /// Reference back to the hormone therapy whose child list holds drug links.
        /// </summary>
        public const string pCdaOnkoPlannedHormoneTherapy = "CdaOnkoPlannedHormoneTherapy";
        /// <summary>
        /// Same reference name and EHR_RUS_NK0337 type as the chemotherapy drug link, so both kinds
        /// of drug entry point at the same kind of object.
        /// </summary>
        public const string pEhrRusNk0337 = "EhrRusNk0337";
        public const string ObjectDescription = "Данные о препарате планируемой гормонотерапии";
        /// <summary>
        /// Must match the literal passed in the parameterless constructor, because GetInstance
        /// requests objects by this name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK";
        public CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK() : base("AKUZ.CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK") {}
        protected CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK(string DataName) : base(DataName) {}
        protected CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Creates this exact type for base-class code, so the casts in GetInstance do not fail.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps the current DataName, which can differ from _Entity when the protected string
        /// constructor was used.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK(DataName);
        }

        public static  readonly StepString siaCdaOnkoPlannedHormoneTherapyDrugLinkID = new StepString(aCdaOnkoPlannedHormoneTherapyDrugLinkID);
        public GuidField CdaOnkoPlannedHormoneTherapyDrugLinkID
        {
            get { return (GuidField)Fields[aCdaOnkoPlannedHormoneTherapyDrugLinkID]; }
        }
        
        public static  readonly StepString siaDose = new StepString(aDose);
        /// <summary>
        /// Dose is free text in a StringField; amounts and units are not parsed here.
        /// </summary>
        public StringField Dose
        {
            get { return (StringField)Fields[aDose]; }
        }
        
        public static  readonly StepString sipCdaOnkoPlannedHormoneTherapy = new StepString(pCdaOnkoPlannedHormoneTherapy);
        /// <summary>
        /// Assigning stores the parent in Value only; the shown code does not add this link to the
        /// parent's child list.
        /// </summary>
        public CDA_ONKO_PLANNED_HORMONE_THERAPY CdaOnkoPlannedHormoneTherapy
        {
            get { return (CDA_ONKO_PLANNED_HORMONE_THERAPY)(Fields[pCdaOnkoPlannedHormoneTherapy].Value); }
            set { Fields[pCdaOnkoPlannedHormoneTherapy].Value = value; }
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
		/// isNew defaults to true; passing an apartment sends the request there instead of to the
		/// static lookup.
		/// </summary>
		public static CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK GetInstance(bool isNew = true, Apartment apartment = null )
		{
			if (apartment == null) {
				return (CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK)BaseObject.GetInstance (_Entity, isNew);
			} else {
				return (CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK)apartment.GetInstance (_Entity,isNew);
			}
		}

       	/// <summary>
       	/// Only a non-bool-typed argument reaches this overload; a bool binds to the isNew version.
       	/// </summary>
       	public static CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK)BaseObject.GetInstance (_Entity, primaryKey);
			} else {
				return (CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK)apartment.GetInstance (_Entity, primaryKey);
			}
		}

    }
}
