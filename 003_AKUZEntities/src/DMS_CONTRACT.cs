/*
 * Extends PAID_SERVICE_CONTRACT for the entity name "AKUZ.DMS_CONTRACT". It adds references to an
 * INSURANCE_COMPANY and an ENTERPRISE, plus the child list DmsPrograms. Every constructor forwards
 * to the base contract class, so inherited members come from there. The static GetInstance
 * overloads hide the base ones with new, so callers get a DMS_CONTRACT directly.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using System.Data.SqlClient;
using System.Web;
using VCLib.Expressions;
namespace AKUZ.Entities
{
    [Serializable]
    public class DMS_CONTRACT : PAID_SERVICE_CONTRACT
    {
        /// <summary>
        /// Only the fields this class adds; all other members are inherited from
        /// PAID_SERVICE_CONTRACT.
        /// </summary>
        public const string pInsuranceCompany = "InsuranceCompany";
        public const string pEnterprise = "Enterprise";
        public const string cDmsPrograms = "DmsPrograms";
        public const String ObjectDescription = "Договор ДМС";
        /// <summary>
        /// Passed to the base constructor in place of the base contract's own name, and used by
        /// both GetInstance overloads.
        /// </summary>
        public const String _Entity = "AKUZ.DMS_CONTRACT";
        public DMS_CONTRACT()
            : base(_Entity)
        { }
        protected DMS_CONTRACT(String DataName)
            : base(DataName)
        { }
        protected DMS_CONTRACT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected DMS_CONTRACT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// Makes creation by the base produce a DMS_CONTRACT, which the casts in GetInstance
        /// require.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DMS_CONTRACT(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new DMS_CONTRACT(DataName);
        }
        public static readonly StepString sipInsuranceCompany = new StepString(pInsuranceCompany);
        public static readonly StepString sipEnterprise = new StepString(pEnterprise);
        public static readonly StepString sicDmsPrograms = new StepString(cDmsPrograms);
        /// <summary>
        /// The getter casts the stored Value, so null gives null. The setter stores the object
        /// unchanged.
        /// </summary>
        public INSURANCE_COMPANY InsuranceCompany
        {
            get
            {
                return ((INSURANCE_COMPANY)Fields[pInsuranceCompany].Value);
            }
            set
            {
                Fields[pInsuranceCompany].Value = value;
            }
        }
        public ENTERPRISE Enterprise
        {
            get
            {
                return ((ENTERPRISE)Fields[pEnterprise].Value);
            }
            set
            {
                Fields[pEnterprise].Value = value;
            }
        }
        /// <summary>
        /// Child list; DMS_PROGRAM carries a DmsContract reference to this class.
        /// </summary>
        public ChildList DmsPrograms
        {
            get
            {
                return ((ChildList)Fields[cDmsPrograms]);
            }
        }
        /// <summary>
        /// new hides the inherited static GetInstance. With a null apartment the static BaseObject
        /// factory is used; otherwise the apartment supplies the object.
        /// </summary>
        public static new DMS_CONTRACT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DMS_CONTRACT)(BaseObject.GetInstance(_Entity, isNew)));
            else
                return ((DMS_CONTRACT)(apartment.GetInstance(_Entity, isNew)));
        }
        public static new DMS_CONTRACT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((DMS_CONTRACT)(BaseObject.GetInstance(_Entity, primaryKey)));
            else
                return ((DMS_CONTRACT)(apartment.GetInstance(_Entity, primaryKey)));
        }
    }
}
