/*
 * Extends CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT with data about planned chemotherapy: a
 * cycle duration text, two EHR.Entities references and a child list of drug links. Every property
 * is a cast over the inherited Fields collection keyed by the name constants. The static
 * GetInstance overloads return instances of this class from the static BaseObject lookup or from a
 * supplied Apartment.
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
    /// Данные о планируемой химиотерапии
    /// </summary>
    [Serializable]
    public class CDA_ONKO_PLANNED_CHEMOTHERAPY : CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT
    {
        /// <summary>
        /// Unlike the drug-link classes, this class declares no GuidField key of its own.
        /// </summary>
        public const string aCycleDuration = "CycleDuration";
        /// <summary>
        /// Both EHR.Entities references are named exactly as the referenced classes, and lookups
        /// use these strings.
        /// </summary>
        public const string pEhrRusNk0464 = "EhrRusNk0464";
        public const string pEhrRusN1J8Q2SOIU = "EhrRusN1J8Q2SOIU";
        /// <summary>
        /// The drug-link class CDA_ONKO_PLANNED_CHEMOTHERAPY_DRUG_LINK carries a reference of this
        /// class's type, which matches the entries expected in this list.
        /// </summary>
        public const string cCdaOnkoPlannedChemotherapyDrugLinks = "CdaOnkoPlannedChemotherapyDrugLinks";
        public const string ObjectDescription = "Данные о планируемой химиотерапии";
        public const string _Entity = "AKUZ.CDA_ONKO_PLANNED_CHEMOTHERAPY";
        /// <summary>
        /// Passes the entity name to the base as a literal, so it must stay equal to _Entity.
        /// </summary>
        public CDA_ONKO_PLANNED_CHEMOTHERAPY() : base("AKUZ.CDA_ONKO_PLANNED_CHEMOTHERAPY") {}
        protected CDA_ONKO_PLANNED_CHEMOTHERAPY(string DataName) : base(DataName) {}
        protected CDA_ONKO_PLANNED_CHEMOTHERAPY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_PLANNED_CHEMOTHERAPY(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Returns this derived class, not the planned-treatment base, so casts to
        /// CDA_ONKO_PLANNED_CHEMOTHERAPY after creation through the hook succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_PLANNED_CHEMOTHERAPY(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ONKO_PLANNED_CHEMOTHERAPY(DataName);
        }

        public static  readonly StepString siaCycleDuration = new StepString(aCycleDuration);
        /// <summary>
        /// Cycle duration is stored as text in a StringField, so no numeric unit or range is
        /// enforced here.
        /// </summary>
        public StringField CycleDuration
        {
            get { return (StringField)Fields[aCycleDuration]; }
        }

        public static  readonly StepString sipEhrRusNk0464 = new StepString(pEhrRusNk0464);
        /// <summary>
        /// An unset Value reads as null; a value of another type throws InvalidCastException on the
        /// cast.
        /// </summary>
        public EHR.Entities.EHR_RUS_NK0464 EhrRusNk0464
        {
            get { return (EHR.Entities.EHR_RUS_NK0464)(Fields[pEhrRusNk0464].Value); }
            set { Fields[pEhrRusNk0464].Value = value; }
        }
        
        public static  readonly StepString sipEhrRusN1J8Q2SOIU = new StepString(pEhrRusN1J8Q2SOIU);
        public EHR.Entities.EHR_RUS_N1J8Q2SOIU EhrRusN1J8Q2SOIU
        {
            get { return (EHR.Entities.EHR_RUS_N1J8Q2SOIU)(Fields[pEhrRusN1J8Q2SOIU].Value); }
            set { Fields[pEhrRusN1J8Q2SOIU].Value = value; }
        }
        
        public static  readonly StepString sicCdaOnkoPlannedChemotherapyDrugLinks = new StepString(cCdaOnkoPlannedChemotherapyDrugLinks);
        /// <summary>
        /// Read-only; entries are managed through the returned ChildList.
        /// </summary>
        public ChildList CdaOnkoPlannedChemotherapyDrugLinks
        {
            get { return (ChildList)Fields[cCdaOnkoPlannedChemotherapyDrugLinks]; }
        }
        
		/// <summary>
		/// With apartment left null, the request goes to the static BaseObject lookup under
		/// _Entity, with isNew true by default.
		/// </summary>
		public static CDA_ONKO_PLANNED_CHEMOTHERAPY GetInstance(bool isNew = true, Apartment apartment = null )
		{
			if (apartment == null) {
				return (CDA_ONKO_PLANNED_CHEMOTHERAPY)BaseObject.GetInstance (_Entity, isNew);
			} else {
				return (CDA_ONKO_PLANNED_CHEMOTHERAPY)apartment.GetInstance (_Entity,isNew);
			}
		}

       	/// <summary>
       	/// Reached only with a non-bool argument, since a bool binds to the isNew overload.
       	/// </summary>
       	public static CDA_ONKO_PLANNED_CHEMOTHERAPY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_ONKO_PLANNED_CHEMOTHERAPY)BaseObject.GetInstance (_Entity, primaryKey);
			} else {
				return (CDA_ONKO_PLANNED_CHEMOTHERAPY)apartment.GetInstance (_Entity, primaryKey);
			}
		}

    }
}
