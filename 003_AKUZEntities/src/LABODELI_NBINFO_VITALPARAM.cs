/*
 * Defines a serializable data object that extends CDA_VITALPARAMS_CHILD by adding one reference to
 * a CDA_LABODELI_NBINFO record. It supplies its own entity name and factory overrides, so the base
 * machinery creates objects of this class. The static GetInstance overloads return objects of this
 * class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using EHR;

namespace AKUZ.Entities
{
    [Serializable] 
    public class LABODELI_NBINFO_VITALPARAM : CDA_VITALPARAMS_CHILD
    {
    	/// <summary>
    	/// The only field key declared here. The other fields come from CDA_VITALPARAMS_CHILD.
    	/// </summary>
    	public const string pCdaLabodeliNbinfo = "CdaLabodeliNbinfo";
    	public const string ObjectDescription = "Витальные параметры";
        static public readonly StepString sipCdaLabodeliNbinfo = new StepString(pCdaLabodeliNbinfo);
    	public const string _Entity = "AKUZ.LABODELI_NBINFO_VITALPARAM";
        public LABODELI_NBINFO_VITALPARAM() : base("AKUZ.LABODELI_NBINFO_VITALPARAM") { }
        protected LABODELI_NBINFO_VITALPARAM(string DataName) : base(DataName) { }
        protected LABODELI_NBINFO_VITALPARAM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected LABODELI_NBINFO_VITALPARAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new LABODELI_NBINFO_VITALPARAM(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            // Creates a fresh object of this class under the current DataName.
            return new LABODELI_NBINFO_VITALPARAM(this.DataName);
        }
    	public CDA_LABODELI_NBINFO CdaLabodeliNbinfo { get { return (CDA_LABODELI_NBINFO)this.Fields[pCdaLabodeliNbinfo].Value; } set { this.Fields[pCdaLabodeliNbinfo].Value = value; } }
    	/// <summary>
    	/// With apartment null, the static BaseObject lookup is used. Otherwise the given apartment
    	/// creates the object. Either result is cast to this class.
    	/// </summary>
    	static public new LABODELI_NBINFO_VITALPARAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LABODELI_NBINFO_VITALPARAM)BaseObject.GetInstance(_Entity, isNew);
    		return (LABODELI_NBINFO_VITALPARAM)apartment.GetInstance(_Entity, isNew);
    	}
    	static public new LABODELI_NBINFO_VITALPARAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LABODELI_NBINFO_VITALPARAM)BaseObject.GetInstance(_Entity, primaryKey);
    		return (LABODELI_NBINFO_VITALPARAM)apartment.GetInstance(_Entity, primaryKey);
    	}
    }
}
