/*
 * Wraps one record of entity "AKUZ.CDA_ONKO_CHEMOTHERAPY_DRUG_LINK", holding a dose, its own Guid
 * key and references to an EHR_RUS_2M69I03GTD object and to a chemotherapy cycle. Properties read
 * typed fields or reference values from the inherited Fields collection by constant keys. The
 * cycle class enumerates these links from its CdaOnkoChemotherapyDrugLinks child list and
 * validates each one.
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
public class CDA_ONKO_CHEMOTHERAPY_DRUG_LINK: AKUZDataObject {
    /// <summary>
    /// The dose key is declared before the record key; the dose is stored as text, so this class
    /// enforces no unit or format for it.
    /// </summary>
    public const string aDose = "Dose";
    public const string aCdaOnkoChemotherapyDrugLinkID = "CdaOnkoChemotherapyDrugLinkID";
    public const string pEhrRus2m69i03gtd = "EhrRus2m69i03gtd";
    public const string pCdaOnkoChemotherapyCycle = "CdaOnkoChemotherapyCycle";
    public const string ObjectDescription = "Данные о лекарственном препарате для химиотерапии";
    public const string _Entity = "AKUZ.CDA_ONKO_CHEMOTHERAPY_DRUG_LINK";
    /// <summary>
    /// Binds the instance to _Entity, the name the cycle class uses to fetch this entity's required
    /// attributes.
    /// </summary>
    public CDA_ONKO_CHEMOTHERAPY_DRUG_LINK() : base(_Entity) {
    }

    protected CDA_ONKO_CHEMOTHERAPY_DRUG_LINK(string DataName) : base(DataName) {
       
    }

	protected CDA_ONKO_CHEMOTHERAPY_DRUG_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        
    }

	protected CDA_ONKO_CHEMOTHERAPY_DRUG_LINK(SerializationInfo info, StreamingContext context) : base(info, context){
	    
	}
    
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_ONKO_CHEMOTHERAPY_DRUG_LINK(od, apartment, pkValue);
    }

    /// <summary>
    /// Creates a new blank instance that keeps the current DataName.
    /// </summary>
    protected override  BaseObject KernelGetObject(){
      return new CDA_ONKO_CHEMOTHERAPY_DRUG_LINK(base.DataName);
    }
    
    
    /// <summary>
    /// Returns the StringField stored under the "Dose" key; the cast throws InvalidCastException if
    /// another field type is stored there.
    /// </summary>
    public StringField Dose {
        get {
            return (StringField)Fields[aDose];
        }
    }
    
    
    public GuidField CdaOnkoChemotherapyDrugLinkID {
        get {
            return (GuidField)Fields[aCdaOnkoChemotherapyDrugLinkID];
        }
    }
    
    
    
    /// <summary>
    /// The getter casts the field's Value to EHR_RUS_2M69I03GTD and the setter stores the given
    /// object as Value.
    /// </summary>
    public EHR_RUS_2M69I03GTD EhrRus2m69i03gtd {
        get { return (EHR_RUS_2M69I03GTD)(Fields[pEhrRus2m69i03gtd].Value); }
        set { Fields[pEhrRus2m69i03gtd].Value = value; }
    }
    
    
    /// <summary>
    /// The getter casts the field's Value to the cycle class and the setter stores the given cycle
    /// as Value.
    /// </summary>
    public AKUZ.Entities.CDA_ONKO_CHEMOTHERAPY_CYCLE CdaOnkoChemotherapyCycle {
        get { return (AKUZ.Entities.CDA_ONKO_CHEMOTHERAPY_CYCLE)(Fields[pCdaOnkoChemotherapyCycle].Value); }
        set { Fields[pCdaOnkoChemotherapyCycle].Value = value; }
    }
    
    /// <summary>
    /// With no apartment the call binds to the inherited static GetInstance taking the entity name,
    /// since this class's own overloads don't fit a string followed by a bool; otherwise the
    /// apartment creates the object.
    /// </summary>
    public static CDA_ONKO_CHEMOTHERAPY_DRUG_LINK GetInstance(bool isNew = true, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_CHEMOTHERAPY_DRUG_LINK)CDA_ONKO_CHEMOTHERAPY_DRUG_LINK.GetInstance(_Entity, isNew);
        else
            return (CDA_ONKO_CHEMOTHERAPY_DRUG_LINK)apartment.GetInstance(_Entity, isNew);
    }

    public static CDA_ONKO_CHEMOTHERAPY_DRUG_LINK GetInstance(object primaryKey, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_CHEMOTHERAPY_DRUG_LINK)CDA_ONKO_CHEMOTHERAPY_DRUG_LINK.GetInstance(_Entity, primaryKey);
        else
            return (CDA_ONKO_CHEMOTHERAPY_DRUG_LINK)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Path steps built once from the four keys.
    /// </summary>
    public static readonly StepString siaDose = new StepString(aDose);
    public static readonly StepString siaCdaOnkoChemotherapyDrugLinkID = new StepString(aCdaOnkoChemotherapyDrugLinkID);
    public static readonly StepString sipEhrRus2m69i03gtd = new StepString(pEhrRus2m69i03gtd);
    public static readonly StepString sipCdaOnkoChemotherapyCycle = new StepString(pCdaOnkoChemotherapyCycle);
    
    
}


} // AKUZ.Entities
