/*
 * Extends CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT with planned hormone therapy data: a
 * course duration text, a reference to EHR.Entities.EHR_RUS_NK0365 and a child list of drug links.
 * Properties cast entries of the inherited Fields collection found by the name constants. The
 * static GetInstance overloads fetch instances of this class from the static BaseObject lookup or
 * from a supplied Apartment.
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
    /// Данные о планируемом лечении гормонотерапии
    /// </summary>
    [Serializable]
    public class CDA_ONKO_PLANNED_HORMONE_THERAPY : CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT
    {
        /// <summary>
        /// The lookup uses this exact spelling, so the property name and stored field name both
        /// follow it.
        /// </summary>
        public const string aCourceDuration = "CourceDuration";
        public const string pEhrRusNk0365 = "EhrRusNk0365";
        /// <summary>
        /// CDA_ONKO_PLANNED_HORMONE_THERAPY_DRUG_LINK has a reference of this class's type,
        /// matching the entries this list is meant to hold.
        /// </summary>
        public const string cCdaOnkoPlannedHormoneTherapyDrugLinks = "CdaOnkoPlannedHormoneTherapyDrugLinks";
        public const string ObjectDescription = "Данные о планируемом лечении гормонотерапии";
        public const string _Entity = "AKUZ.CDA_ONKO_PLANNED_HORMONE_THERAPY";
        /// <summary>
        /// Keep this literal equal to _Entity; GetInstance requests objects by that constant.
        /// </summary>
        public CDA_ONKO_PLANNED_HORMONE_THERAPY() : base("AKUZ.CDA_ONKO_PLANNED_HORMONE_THERAPY") {}
        protected CDA_ONKO_PLANNED_HORMONE_THERAPY(string DataName) : base(DataName) {}
        protected CDA_ONKO_PLANNED_HORMONE_THERAPY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_PLANNED_HORMONE_THERAPY(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Returns this subclass so objects created through the base hook cast cleanly to
        /// CDA_ONKO_PLANNED_HORMONE_THERAPY.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_PLANNED_HORMONE_THERAPY(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ONKO_PLANNED_HORMONE_THERAPY(DataName);
        }

        public static  readonly StepString siaCourceDuration = new StepString(aCourceDuration);
        /// <summary>
        /// Course duration is text in a StringField; no numeric format is enforced here.
        /// </summary>
        public StringField CourceDuration
        {
            get { return (StringField)Fields[aCourceDuration]; }
        }
        
        public static  readonly StepString sipEhrRusNk0365 = new StepString(pEhrRusNk0365);
        /// <summary>
        /// An unset Value reads as null, and any other stored type throws InvalidCastException.
        /// </summary>
        public EHR.Entities.EHR_RUS_NK0365 EhrRusNk0365
        {
            get { return (EHR.Entities.EHR_RUS_NK0365)(Fields[pEhrRusNk0365].Value); }
            set { Fields[pEhrRusNk0365].Value = value; }
        }
        
        public static  readonly StepString sicCdaOnkoPlannedHormoneTherapyDrugLinks = new StepString(cCdaOnkoPlannedHormoneTherapyDrugLinks);
        /// <summary>
        /// No setter: children are managed through the returned ChildList.
        /// </summary>
        public ChildList CdaOnkoPlannedHormoneTherapyDrugLinks
        {
            get { return (ChildList)Fields[cCdaOnkoPlannedHormoneTherapyDrugLinks]; }
        }
        
		/// <summary>
		/// With no arguments, a new instance comes from the static BaseObject lookup under _Entity.
		/// </summary>
		public static CDA_ONKO_PLANNED_HORMONE_THERAPY GetInstance(bool isNew = true, Apartment apartment = null )
		{
			if (apartment == null) {
				return (CDA_ONKO_PLANNED_HORMONE_THERAPY)BaseObject.GetInstance (_Entity, isNew);
			} else {
				return (CDA_ONKO_PLANNED_HORMONE_THERAPY)apartment.GetInstance (_Entity,isNew);
			}
		}

       	/// <summary>
       	/// A bool-typed argument binds to the isNew overload instead, so keys must be passed with a
       	/// non-bool type.
       	/// </summary>
       	public static CDA_ONKO_PLANNED_HORMONE_THERAPY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_ONKO_PLANNED_HORMONE_THERAPY)BaseObject.GetInstance (_Entity, primaryKey);
			} else {
				return (CDA_ONKO_PLANNED_HORMONE_THERAPY)apartment.GetInstance (_Entity, primaryKey);
			}
		}

    }
}
