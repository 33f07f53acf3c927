/*
 * Defines a serializable link object that joins a HOSP_LANAM_SOCANAM_EDU record to an
 * EHR_RUS_U9FHUTNT16 record and carries its own Guid key. The two reference properties read and
 * write the Value of named entries in the inherited Fields collection. The key property returns
 * the field object. Static GetInstance overloads create or load links through an Apartment or
 * BaseObject.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable] 
    public class LANAM_SOCANAM_EDU_U9FHUTNT16_LINK : AKUZDataObject
    {
    	/// <summary>
    	/// Field-name keys. The constant and the matching property must change together, or the
    	/// Fields lookup fails.
    	/// </summary>
    	public const string aLanamSocanamEduU9FHUTNT16LinkID = "LanamSocanamEduU9FHUTNT16LinkID";
    	public const string pHospLanamSocanamEdu = "HospLanamSocanamEdu";
    	public const string pEhrRusU9FHUTNT16 = "EhrRusU9FHUTNT16";
    	public const string ObjectDescription = "Связка Образование - Уровни образования";
        static public readonly StepString siaLanamSocanamEduU9FHUTNT16LinkID = new StepString(aLanamSocanamEduU9FHUTNT16LinkID);
        static public readonly StepString sipHospLanamSocanamEdu = new StepString(pHospLanamSocanamEdu);
        static public readonly StepString sipEhrRusU9FHUTNT16 = new StepString(pEhrRusU9FHUTNT16);
    	public const string _Entity = "AKUZ.LANAM_SOCANAM_EDU_U9FHUTNT16_LINK";
        /// <summary>
        /// Passes the same entity name as _Entity. The two have to stay equal so that constructed
        /// and looked-up objects agree.
        /// </summary>
        public LANAM_SOCANAM_EDU_U9FHUTNT16_LINK() : base("AKUZ.LANAM_SOCANAM_EDU_U9FHUTNT16_LINK") { }
        protected LANAM_SOCANAM_EDU_U9FHUTNT16_LINK(string DataName) : base(DataName) { }
        protected LANAM_SOCANAM_EDU_U9FHUTNT16_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected LANAM_SOCANAM_EDU_U9FHUTNT16_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new LANAM_SOCANAM_EDU_U9FHUTNT16_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new LANAM_SOCANAM_EDU_U9FHUTNT16_LINK(this.DataName);
        }
        /// <summary>
        /// Returns the GuidField itself, not a Guid, so callers reach the key value through that
        /// field.
        /// </summary>
        public GuidField LanamSocanamEduU9FHUTNT16LinkID { get { return (GuidField)this.Fields[aLanamSocanamEduU9FHUTNT16LinkID]; } }
    	public HOSP_LANAM_SOCANAM_EDU HospLanamSocanamEdu { get { return (HOSP_LANAM_SOCANAM_EDU)this.Fields[pHospLanamSocanamEdu].Value; } set { this.Fields[pHospLanamSocanamEdu].Value = value; } }
    	/// <summary>
    	/// A null Value comes back as null. A value of another type throws InvalidCastException on
    	/// read.
    	/// </summary>
    	public EHR_RUS_U9FHUTNT16 EhrRusU9FHUTNT16 { get { return (EHR_RUS_U9FHUTNT16)this.Fields[pEhrRusU9FHUTNT16].Value; } set { this.Fields[pEhrRusU9FHUTNT16].Value = value; } }
    	static public new LANAM_SOCANAM_EDU_U9FHUTNT16_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LANAM_SOCANAM_EDU_U9FHUTNT16_LINK)BaseObject.GetInstance(_Entity, isNew);
    		return (LANAM_SOCANAM_EDU_U9FHUTNT16_LINK)apartment.GetInstance(_Entity, isNew);
    	}
    	/// <summary>
    	/// Loads an existing link by key. Passing a bool here would bind to the isNew overload
    	/// instead.
    	/// </summary>
    	static public new LANAM_SOCANAM_EDU_U9FHUTNT16_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LANAM_SOCANAM_EDU_U9FHUTNT16_LINK)BaseObject.GetInstance(_Entity, primaryKey);
    		return (LANAM_SOCANAM_EDU_U9FHUTNT16_LINK)apartment.GetInstance(_Entity, primaryKey);
    	}
    }
}
