/*
 * Defines a serializable data object that links a CDA_IMM_DOCVISIT_VACCREACTION record to an
 * EHR_RUS_KPP726 record and also holds a CDA_IMM_DOCVISIT reference. Each property looks up the
 * inherited Fields collection by one of the string constants. Instances come from the two static
 * GetInstance overloads, which use an Apartment when one is given and BaseObject otherwise.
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
    public class IMM_VACCREACTION_KPP726_LINK : AKUZDataObject
    {
    	/// <summary>
    	/// These are the keys into Fields. If a value stops matching a field name in the entity
    	/// description, the property that uses it fails its lookup.
    	/// </summary>
    	public const string aImmVaccreactionKpp726LinkID = "ImmVaccreactionKpp726LinkID";
    	public const string pCdaImmDocvisitVaccreaction = "CdaImmDocvisitVaccreaction";
    	public const string pEhrRusKpp726 = "EhrRusKpp726";
    	public const string pCdaImmDocvisit = "CdaImmDocvisit";
    	public const string ObjectDescription = "Связка Препарат, на который отмечалась реакция - Реакция";
        static public readonly StepString siaImmVaccreactionKpp726LinkID = new StepString(aImmVaccreactionKpp726LinkID);
        static public readonly StepString sipCdaImmDocvisitVaccreaction = new StepString(pCdaImmDocvisitVaccreaction);
        static public readonly StepString sipEhrRusKpp726 = new StepString(pEhrRusKpp726);
        static public readonly StepString sipCdaImmDocvisit = new StepString(pCdaImmDocvisit);
    	/// <summary>
    	/// The public constructor and both GetInstance overloads use this entity name, so it must
    	/// stay equal to the literal passed to base.
    	/// </summary>
    	public const string _Entity = "AKUZ.IMM_VACCREACTION_KPP726_LINK";
        public IMM_VACCREACTION_KPP726_LINK() : base("AKUZ.IMM_VACCREACTION_KPP726_LINK") { }
        protected IMM_VACCREACTION_KPP726_LINK(string DataName) : base(DataName) { }
        protected IMM_VACCREACTION_KPP726_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected IMM_VACCREACTION_KPP726_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Overridden so that objects the base builds from a description, an apartment and a key
        /// are of this class rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new IMM_VACCREACTION_KPP726_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new IMM_VACCREACTION_KPP726_LINK(this.DataName);
        }
        public GuidField ImmVaccreactionKpp726LinkID { get { return (GuidField)this.Fields[aImmVaccreactionKpp726LinkID]; } }
    	/// <summary>
    	/// The setter writes the named field's Value. The getter hard-casts it, so a null Value
    	/// returns null and a value of another type throws InvalidCastException.
    	/// </summary>
    	public CDA_IMM_DOCVISIT_VACCREACTION CdaImmDocvisitVaccreaction { get { return (CDA_IMM_DOCVISIT_VACCREACTION)this.Fields[pCdaImmDocvisitVaccreaction].Value; } set { this.Fields[pCdaImmDocvisitVaccreaction].Value = value; } }
    	public EHR_RUS_KPP726 EhrRusKpp726 { get { return (EHR_RUS_KPP726)this.Fields[pEhrRusKpp726].Value; } set { this.Fields[pEhrRusKpp726].Value = value; } }
    	public CDA_IMM_DOCVISIT CdaImmDocvisit { get { return (CDA_IMM_DOCVISIT)this.Fields[pCdaImmDocvisit].Value; } set { this.Fields[pCdaImmDocvisit].Value = value; } }
    	/// <summary>
    	/// A call with no arguments binds here, because the other overload needs primaryKey. A null
    	/// apartment falls back to the static BaseObject lookup.
    	/// </summary>
    	static public new IMM_VACCREACTION_KPP726_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (IMM_VACCREACTION_KPP726_LINK)BaseObject.GetInstance(_Entity, isNew);
    		return (IMM_VACCREACTION_KPP726_LINK)apartment.GetInstance(_Entity, isNew);
    	}
    	static public new IMM_VACCREACTION_KPP726_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (IMM_VACCREACTION_KPP726_LINK)BaseObject.GetInstance(_Entity, primaryKey);
    		return (IMM_VACCREACTION_KPP726_LINK)apartment.GetInstance(_Entity, primaryKey);
    	}
    }
}
