/*
 * Holds one persisted record, keyed by a GUID, that links an EhrRusQjkk2uvpcu object to a
 * CDA_SECTION_BENEFITS_RENMEZO. Each accessor reads or writes a slot in the inherited Fields
 * collection, under the name held by a string constant. The static GetInstance overloads and the
 * KernelGetObject overrides create and return objects of this concrete type.
 */
using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Код льготы, АКИНЕО
    /// </summary>
    [System.Serializable]
    public class CDA_RENMEZO_BENEFIT : AKUZDataObject
    {
        #region Const

        /// <summary>
        /// These constants are the keys into Fields. Renaming a field means changing the constant
        /// here and the matching StepString at the bottom together.
        /// </summary>
        public const string aCdaRenmezoBenefitID = "CdaRenmezoBenefitID";
        public const string pEhrRusQjkk2uvpcu = "EhrRusQjkk2uvpcu";
        /// <summary>
        /// Key of the reference to the CDA_SECTION_BENEFITS_RENMEZO this code belongs to.
        /// </summary>
        public const string pCdaSectionBenefitsRenmezo = "CdaSectionBenefitsRenmezo";
        public const string ObjectDescription = @"Код льготы, АКИНЕО";
        public const string _Entity = @"AKUZ.CDA_RENMEZO_BENEFIT";

        #endregion


        #region Constructor
        
        public CDA_RENMEZO_BENEFIT() : base(_Entity)
        {
        }

        protected CDA_RENMEZO_BENEFIT(string DataName) : base(DataName)
        {
        }

        protected CDA_RENMEZO_BENEFIT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_RENMEZO_BENEFIT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
        }

        #endregion


        /// <summary>
        /// Overrides the base factory hook. Because it builds a CDA_RENMEZO_BENEFIT, objects made
        /// through this hook pass the casts in GetInstance.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_RENMEZO_BENEFIT(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds an empty instance under the current DataName rather than _Entity, so the data
        /// name of this instance carries over.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_RENMEZO_BENEFIT(base.DataName);
        }


        public GuidField CdaRenmezoBenefitID
        {
            get { return (GuidField)Fields[aCdaRenmezoBenefitID]; }
        }


        public EHR_RUS_QJKK2UVPCU EhrRusQjkk2uvpcu
        {
            get
            {
                // Casts whatever object the reference slot holds, so a value of any other type
                // throws InvalidCastException.
                return (EHR_RUS_QJKK2UVPCU)Fields[CDA_RENMEZO_BENEFIT.pEhrRusQjkk2uvpcu].Value;
            }
            set
            {
                Fields[CDA_RENMEZO_BENEFIT.pEhrRusQjkk2uvpcu].Value = value;
            }
        }
        public CDA_SECTION_BENEFITS_RENMEZO CdaSectionBenefitsRenmezo
        {
            get
            {
                return (CDA_SECTION_BENEFITS_RENMEZO)Fields[CDA_RENMEZO_BENEFIT.pCdaSectionBenefitsRenmezo].Value;
            }
            set
            {
                Fields[CDA_RENMEZO_BENEFIT.pCdaSectionBenefitsRenmezo].Value = value;
            }
        }

        public static CDA_RENMEZO_BENEFIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared BaseObject factory is used; otherwise the given
            // apartment's factory is used. Both are keyed by _Entity, and isNew defaults to true.
            return apartment == null
                ? (CDA_RENMEZO_BENEFIT)BaseObject.GetInstance(_Entity, isNew)
                : (CDA_RENMEZO_BENEFIT)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_RENMEZO_BENEFIT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_RENMEZO_BENEFIT)BaseObject.GetInstance(_Entity, primaryKey)
                : (CDA_RENMEZO_BENEFIT)apartment.GetInstance(_Entity, primaryKey);
        }


        public static readonly StepString siaCdaRenmezoBenefitID = new StepString("CdaRenmezoBenefitID");
        public static readonly StepString sipEhrRusQjkk2uvpcu = new StepString("EhrRusQjkk2uvpcu");
        public static readonly StepString sipCdaSectionBenefitsRenmezo = new StepString("CdaSectionBenefitsRenmezo");
    }
}
