/*
 * Defines a serializable link object that pairs a HOSP_LANAM_GENETICD record with an
 * EHR_RUS_HBT180 record and carries its own Guid key. Both references read and write the Value of
 * named entries in the inherited Fields collection. The two static GetInstance overloads create or
 * load links by entity name, through an Apartment when one is supplied.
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
    public class LANAM_GENETICD_DIS_HBT180_LINK : AKUZDataObject
    {
    	/// <summary>
    	/// The a-prefixed name is the link's own key field. The p-prefixed names are the two
    	/// reference fields it joins.
    	/// </summary>
    	public const string aLanamGeneticdDisHbt180LinkID = "LanamGeneticdDisHbt180LinkID";
    	public const string pHospLanamGeneticd = "HospLanamGeneticd";
    	public const string pEhrRusHbt180 = "EhrRusHbt180";
    	public const string ObjectDescription = "Связка Семейный анамнез - Вредные привычки и зависимости";
        static public readonly StepString siaLanamGeneticdDisHbt180LinkID = new StepString(aLanamGeneticdDisHbt180LinkID);
        static public readonly StepString sipHospLanamGeneticd = new StepString(pHospLanamGeneticd);
        static public readonly StepString sipEhrRusHbt180 = new StepString(pEhrRusHbt180);
    	/// <summary>
    	/// Both GetInstance overloads depend on this matching the name passed to base in the public
    	/// constructor.
    	/// </summary>
    	public const string _Entity = "AKUZ.LANAM_GENETICD_DIS_HBT180_LINK";
        public LANAM_GENETICD_DIS_HBT180_LINK() : base("AKUZ.LANAM_GENETICD_DIS_HBT180_LINK") { }
        protected LANAM_GENETICD_DIS_HBT180_LINK(string DataName) : base(DataName) { }
        protected LANAM_GENETICD_DIS_HBT180_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected LANAM_GENETICD_DIS_HBT180_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Gives the base a way to build objects of this class from a description, an apartment and
        /// a key value.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new LANAM_GENETICD_DIS_HBT180_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new LANAM_GENETICD_DIS_HBT180_LINK(this.DataName);
        }
        public GuidField LanamGeneticdDisHbt180LinkID { get { return (GuidField)this.Fields[aLanamGeneticdDisHbt180LinkID]; } }
    	/// <summary>
    	/// The cast on read means a Value that is not a HOSP_LANAM_GENETICD throws, while a null
    	/// Value returns null.
    	/// </summary>
    	public HOSP_LANAM_GENETICD HospLanamGeneticd { get { return (HOSP_LANAM_GENETICD)this.Fields[pHospLanamGeneticd].Value; } set { this.Fields[pHospLanamGeneticd].Value = value; } }
    	public EHR_RUS_HBT180 EhrRusHbt180 { get { return (EHR_RUS_HBT180)this.Fields[pEhrRusHbt180].Value; } set { this.Fields[pEhrRusHbt180].Value = value; } }
    	static public new LANAM_GENETICD_DIS_HBT180_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LANAM_GENETICD_DIS_HBT180_LINK)BaseObject.GetInstance(_Entity, isNew);
    		return (LANAM_GENETICD_DIS_HBT180_LINK)apartment.GetInstance(_Entity, isNew);
    	}
    	/// <summary>
    	/// Loads by key. A call such as GetInstance(true) binds to the isNew overload instead, so
    	/// pass the key object itself here.
    	/// </summary>
    	static public new LANAM_GENETICD_DIS_HBT180_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LANAM_GENETICD_DIS_HBT180_LINK)BaseObject.GetInstance(_Entity, primaryKey);
    		return (LANAM_GENETICD_DIS_HBT180_LINK)apartment.GetInstance(_Entity, primaryKey);
    	}
    }
}
