/*
 * Wraps one chemotherapy cycle record of entity "AKUZ.CDA_ONKO_CHEMOTHERAPY_CYCLE": scalar fields
 * and references are read from the inherited Fields collection by constant keys, and two ChildList
 * fields hold drug links and complication links. Besides the usual accessors and factories, the
 * class overrides two methods. GetRequiredAttributes, in a validation context, nests each child
 * entity's required attributes under that child's collection path. InternalValidate runs the base
 * checks and then validates every child link, merging all errors into one collection. The "sic"
 * StepStrings connect these collection paths to the child collection keys.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
using EHR.Entities;
namespace AKUZ.Entities {
[Serializable]
public class CDA_ONKO_CHEMOTHERAPY_CYCLE: AKUZDataObject {
    /// <summary>
    /// Keys prefixed "c" name child collections; the others follow the pattern of "a" for
    /// attributes and "p" for references.
    /// </summary>
    public const string aCdaOnkoChemotherapyCycleID = "CdaOnkoChemotherapyCycleID";
    public const string aMedicalOrganisationID = "MedicalOrganisationID";
    public const string aCycleBeginDate = "CycleBeginDate";
    public const string aCycleEndDate = "CycleEndDate";
    public const string aChemotherapyDuration = "ChemotherapyDuration";
    public const string pCdaOnkoSumChemotherapy = "CdaOnkoSumChemotherapy";
    public const string pEhrRusNk0464 = "EhrRusNk0464";
    public const string pEhrRusN1J8Q2SOIU = "EhrRusN1J8Q2SOIU";
    public const string pEhrRusTrt365 = "EhrRusTrt365";
    public const string pEhrRusC42001 = "EhrRusC42001";
    public const string cCdaOnkoChemotherapyDrugLinks = "CdaOnkoChemotherapyDrugLinks";
    public const string cCdaOnkoChemotherapyComplicationLinks = "CdaOnkoChemotherapyComplicationLinks";
    public const string ObjectDescription = "Описание цикла химиотерапии";
    public const string _Entity = "AKUZ.CDA_ONKO_CHEMOTHERAPY_CYCLE";
    public CDA_ONKO_CHEMOTHERAPY_CYCLE() : base(_Entity) {
    }

    protected CDA_ONKO_CHEMOTHERAPY_CYCLE(string DataName) : base(DataName) {
       
    }

	protected CDA_ONKO_CHEMOTHERAPY_CYCLE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        
    }

	protected CDA_ONKO_CHEMOTHERAPY_CYCLE(SerializationInfo info, StreamingContext context) : base(info, context){
	    
	}
    
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_ONKO_CHEMOTHERAPY_CYCLE(od, apartment, pkValue);
    }

    protected override  BaseObject KernelGetObject(){
      return new CDA_ONKO_CHEMOTHERAPY_CYCLE(base.DataName);
    }
    
    
    public GuidField CdaOnkoChemotherapyCycleID {
        get {
            return (GuidField)Fields[aCdaOnkoChemotherapyCycleID];
        }
    }
    
    
    /// <summary>
    /// The organisation identifier is kept as text in a StringField, not as a Guid like the record
    /// key.
    /// </summary>
    public StringField MedicalOrganisationID {
        get {
            return (StringField)Fields[aMedicalOrganisationID];
        }
    }
    
    
    /// <summary>
    /// Begin and end dates are separate DateTimeFields, and nothing in this class checks their
    /// order.
    /// </summary>
    public DateTimeField CycleBeginDate {
        get {
            return (DateTimeField)Fields[aCycleBeginDate];
        }
    }
    
    
    public DateTimeField CycleEndDate {
        get {
            return (DateTimeField)Fields[aCycleEndDate];
        }
    }
    
    
    /// <summary>
    /// Duration is stored as text in a StringField; this class does not derive it from the two
    /// dates.
    /// </summary>
    public StringField ChemotherapyDuration {
        get {
            return (StringField)Fields[aChemotherapyDuration];
        }
    }
    
    
    
    public CDA_ONKO_SUM_CHEMOTHERAPY CdaOnkoSumChemotherapy {
        get { return (CDA_ONKO_SUM_CHEMOTHERAPY)(Fields[pCdaOnkoSumChemotherapy].Value); }
        set { Fields[pCdaOnkoSumChemotherapy].Value = value; }
    }
    
    
    public EHR_RUS_NK0464 EhrRusNk0464 {
        get { return (EHR_RUS_NK0464)(Fields[pEhrRusNk0464].Value); }
        set { Fields[pEhrRusNk0464].Value = value; }
    }
    
    
    public EHR_RUS_N1J8Q2SOIU EhrRusN1J8Q2SOIU {
        get { return (EHR_RUS_N1J8Q2SOIU)(Fields[pEhrRusN1J8Q2SOIU].Value); }
        set { Fields[pEhrRusN1J8Q2SOIU].Value = value; }
    }
    
    
    public EHR_RUS_TRT365 EhrRusTrt365 {
        get { return (EHR_RUS_TRT365)(Fields[pEhrRusTrt365].Value); }
        set { Fields[pEhrRusTrt365].Value = value; }
    }
    
    
    public EHR_RUS_C42001 EhrRusC42001 {
        get { return (EHR_RUS_C42001)(Fields[pEhrRusC42001].Value); }
        set { Fields[pEhrRusC42001].Value = value; }
    }
    
    
    
    /// <summary>
    /// Returns the field itself cast to ChildList, not its Value as the reference properties do;
    /// InternalValidate enumerates this list.
    /// </summary>
    public ChildList CdaOnkoChemotherapyDrugLinks {
        get { return (ChildList)(Fields[cCdaOnkoChemotherapyDrugLinks]); }
    }
    
    
    public ChildList CdaOnkoChemotherapyComplicationLinks {
        get { return (ChildList)(Fields[cCdaOnkoChemotherapyComplicationLinks]); }
    }
    
    public static CDA_ONKO_CHEMOTHERAPY_CYCLE GetInstance(bool isNew = true, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_CHEMOTHERAPY_CYCLE)CDA_ONKO_CHEMOTHERAPY_CYCLE.GetInstance(_Entity, isNew);
        else
            return (CDA_ONKO_CHEMOTHERAPY_CYCLE)apartment.GetInstance(_Entity, isNew);
    }

    public static CDA_ONKO_CHEMOTHERAPY_CYCLE GetInstance(object primaryKey, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_CHEMOTHERAPY_CYCLE)CDA_ONKO_CHEMOTHERAPY_CYCLE.GetInstance(_Entity, primaryKey);
        else
            return (CDA_ONKO_CHEMOTHERAPY_CYCLE)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Starts from the base's paths. Only when the context is a ValidationContext do the two child
    /// collections receive the required attributes of their entity; for example, the collection
    /// found through sicCdaOnkoChemotherapyComplicationLinks receives those of
    /// "AKUZ.CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK". In any other context this method returns the
    /// base result as it is.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
        PathsCollection retVal = base.GetRequiredAttributes(context);
        if (context is ValidationContext) {
            retVal.GetCollection(sicCdaOnkoChemotherapyComplicationLinks).Add(BaseObject.GetRequiredAttributes(CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK._Entity, context));

            retVal.GetCollection(sicCdaOnkoChemotherapyDrugLinks).Add(BaseObject.GetRequiredAttributes(CDA_ONKO_CHEMOTHERAPY_DRUG_LINK._Entity, context));

        }
		return retVal;
	}
	
    /// <summary>
    /// Collects the base errors first, then calls Validate on each complication link and then on
    /// each drug link, joining each result into the collection. For a cycle with two complication
    /// links and three drug links, the returned collection holds the base errors plus those of five
    /// child Validate calls. Empty lists add nothing.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
		ValidateErrorsCollection retVal = base.InternalValidate(context);
        // The foreach casts each child to the link class, so an element of another type throws
        // InvalidCastException and stops validation.
        foreach (CDA_ONKO_CHEMOTHERAPY_COMPLICATION_LINK CdaOnkoChemotherapyComplicationLink in CdaOnkoChemotherapyComplicationLinks) {
				retVal.Join(CdaOnkoChemotherapyComplicationLink.Validate(context));
		}
        // Drug links are checked after the complication links, so their errors are joined later in
        // the collection.
        foreach (CDA_ONKO_CHEMOTHERAPY_DRUG_LINK CdaOnkoChemotherapyDrugLink in CdaOnkoChemotherapyDrugLinks) {
				retVal.Join(CdaOnkoChemotherapyDrugLink.Validate(context));
		}

		return retVal;
	}

    /// <summary>
    /// The "sic" steps are built from the same "c" constants that the ChildList properties read, so
    /// the paths used by GetRequiredAttributes and the collections stay in step.
    /// </summary>
    public static readonly StepString siaCdaOnkoChemotherapyCycleID = new StepString(aCdaOnkoChemotherapyCycleID);
    public static readonly StepString siaMedicalOrganisationID = new StepString(aMedicalOrganisationID);
    public static readonly StepString siaCycleBeginDate = new StepString(aCycleBeginDate);
    public static readonly StepString siaCycleEndDate = new StepString(aCycleEndDate);
    public static readonly StepString siaChemotherapyDuration = new StepString(aChemotherapyDuration);
    public static readonly StepString sipCdaOnkoSumChemotherapy = new StepString(pCdaOnkoSumChemotherapy);
    public static readonly StepString sipEhrRusNk0464 = new StepString(pEhrRusNk0464);
    public static readonly StepString sipEhrRusN1J8Q2SOIU = new StepString(pEhrRusN1J8Q2SOIU);
    public static readonly StepString sipEhrRusTrt365 = new StepString(pEhrRusTrt365);
    public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
    public static readonly StepString sicCdaOnkoChemotherapyDrugLinks = new StepString(cCdaOnkoChemotherapyDrugLinks);
    public static readonly StepString sicCdaOnkoChemotherapyComplicationLinks = new StepString(cCdaOnkoChemotherapyComplicationLinks);
    
    
}


} // AKUZ.Entities
