/*
 * Wraps one record of entity "AKUZ.CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK", made of its own Guid
 * key and two reference fields that point to a chemotherapy cycle and to an EHR_RUS_NK0439 object.
 * Every property reads from the inherited Fields collection by a constant key. The cycle class
 * validates each of these links, reached through its CdaOnkoChemotherapyComplicationLinks child
 * list, as part of validating itself.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
using EHR.Entities;
namespace AKUZ.Entities {
[Serializable]
public class CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK: AKUZDataObject {
    /// <summary>
    /// Key of the Guid attribute; the two "p" keys name the reference fields that hold the cycle
    /// and the EHR_RUS_NK0439 object.
    /// </summary>
    public const string aCdaOnkoChemotherapyComplicationLinkID = "CdaOnkoChemotherapyComplicationLinkID";
    public const string pCdaOnkoChemotherapyCycle = "CdaOnkoChemotherapyCycle";
    public const string pEhrRusNk0439 = "EhrRusNk0439";
    public const string ObjectDescription = "Массив данных об осложнениях метода лечения";
    public const string _Entity = "AKUZ.CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK";
    /// <summary>
    /// Binds the instance to _Entity, the same name the cycle class passes to
    /// BaseObject.GetRequiredAttributes when it gathers this entity's required attributes.
    /// </summary>
    public CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK() : base(_Entity) {
    }

    protected CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK(string DataName) : base(DataName) {
       
    }

	/// <summary>
	/// Keyed constructor used by the first KernelGetObject override; it passes description,
	/// apartment and key straight to the base.
	/// </summary>
	protected CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        
    }

	protected CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK(SerializationInfo info, StreamingContext context) : base(info, context){
	    
	}
    
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK(od, apartment, pkValue);
    }

    /// <summary>
    /// Creates a blank instance that keeps the current DataName; only the keyed override above
    /// carries an apartment and a primary key.
    /// </summary>
    protected override  BaseObject KernelGetObject(){
      return new CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK(base.DataName);
    }
    
    
    /// <summary>
    /// Returns the link's Guid key field; the cast throws InvalidCastException if another field
    /// type is stored under the key.
    /// </summary>
    public GuidField CdaOnkoChemotherapyComplicationLinkID {
        get {
            return (GuidField)Fields[aCdaOnkoChemotherapyComplicationLinkID];
        }
    }
    
    
    
    /// <summary>
    /// The getter casts the field's Value to the cycle class and the setter stores the given cycle
    /// as the Value.
    /// </summary>
    public AKUZ.Entities.CDA_ONKO_CHEMOTHERAPY_CYCLE CdaOnkoChemotherapyCycle {
        get { return (AKUZ.Entities.CDA_ONKO_CHEMOTHERAPY_CYCLE)(Fields[pCdaOnkoChemotherapyCycle].Value); }
        set { Fields[pCdaOnkoChemotherapyCycle].Value = value; }
    }
    
    
    public EHR_RUS_NK0439 EhrRusNk0439 {
        get { return (EHR_RUS_NK0439)(Fields[pEhrRusNk0439].Value); }
        set { Fields[pEhrRusNk0439].Value = value; }
    }
    
    /// <summary>
    /// With a null apartment the static call binds to the inherited GetInstance(entityName, isNew),
    /// since neither of this class's overloads accepts a string as its first argument; otherwise
    /// the apartment creates the object.
    /// </summary>
    public static CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK GetInstance(bool isNew = true, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK)CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK.GetInstance(_Entity, isNew);
        else
            return (CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key along the same route, through the apartment when one is given; the
    /// result is cast to this class.
    /// </summary>
    public static CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK GetInstance(object primaryKey, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK)CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK.GetInstance(_Entity, primaryKey);
        else
            return (CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Path steps for the key field, the cycle reference and the EHR_RUS_NK0439 reference.
    /// </summary>
    public static readonly StepString siaCdaOnkoChemotherapyComplicationLinkID = new StepString(aCdaOnkoChemotherapyComplicationLinkID);
    public static readonly StepString sipCdaOnkoChemotherapyCycle = new StepString(pCdaOnkoChemotherapyCycle);
    public static readonly StepString sipEhrRusNk0439 = new StepString(pEhrRusNk0439);
    
    
}


} // AKUZ.Entities
