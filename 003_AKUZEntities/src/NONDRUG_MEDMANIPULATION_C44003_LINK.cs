/*
 * Holds one record with its own GUID id that ties a CDA_NONDRUG_MEDMANIPULATION to an
 * EHR.Entities.EHR_RUS_C44003. All values live in the inherited Fields collection, keyed by the
 * name constants. The id property hands back the field object itself. The two reference properties
 * read and write that field's Value and cast it to the related type. Instances come from the
 * static GetInstance overloads, which go through an Apartment when one is passed and through
 * BaseObject otherwise. The KernelGetObject overrides let base code build objects of this concrete
 * class.
 */
namespace AKUZ.Entities
{
  using System;
  using System.Runtime.Serialization;
 
  using PriteTra.Common;
  using PriteTra.Description;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
    
  /// <summary>
  /// Связка 
  /// </summary>
  [Serializable()]
  public class NONDRUG_MEDMANIPULATION_C44003_LINK : AKUZDataObject
  {
    /// <summary>
    /// Keys into Fields: the "a" prefix marks the scalar id and "p" the reference fields. Each text
    /// must match its StepString at the end of the class, so renaming one means renaming both.
    /// </summary>
    public const string aNondrugMedmanipulationC44003LinkID = "NondrugMedmanipulationC44003LinkID";
    public const string pCdaNondrugMedmanipulation = "CdaNondrugMedmanipulation";
    public const string pEhrRusC44003 = "EhrRusC44003";
    public const string ObjectDescription = "Связка ";
    /// <summary>
    /// Entity name given to the base by the public constructor and to every GetInstance call, so
    /// both ways of getting an object name the same entity.
    /// </summary>
    public const string _Entity = "AKUZ.NONDRUG_MEDMANIPULATION_C44003_LINK";
    public NONDRUG_MEDMANIPULATION_C44003_LINK() : 
        base(_Entity)
    {
    }
           
    protected NONDRUG_MEDMANIPULATION_C44003_LINK(string DataName) : 
        base(DataName)
    {
    }      
        
    protected NONDRUG_MEDMANIPULATION_C44003_LINK(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue)
    {
    }        
        
    protected NONDRUG_MEDMANIPULATION_C44003_LINK(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
    }
        
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        // Builds this concrete type from a description, apartment and key, so objects made by the
        // base through this hook are NONDRUG_MEDMANIPULATION_C44003_LINK and can be cast by the
        // properties' callers.
        return new NONDRUG_MEDMANIPULATION_C44003_LINK(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        // Passes this instance's DataName rather than _Entity, so the new object keeps whatever
        // data name the current one was created with.
        return new NONDRUG_MEDMANIPULATION_C44003_LINK(this.DataName);
    }
        public GuidField NondrugMedmanipulationC44003LinkID
        {
            get
            {
                return ((GuidField)(Fields[aNondrugMedmanipulationC44003LinkID]));
            }
        }
   
        public CDA_NONDRUG_MEDMANIPULATION CdaNondrugMedmanipulation
        {
            get
            {
                // A null Value comes back as null; a Value of any other type makes this cast throw
                // InvalidCastException.
                return ((CDA_NONDRUG_MEDMANIPULATION)(Fields[pCdaNondrugMedmanipulation].Value));
            }
            set
            {
                Fields[pCdaNondrugMedmanipulation].Value = value;
            }
        }
   
        public EHR.Entities.EHR_RUS_C44003 EhrRusC44003
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_C44003)(Fields[pEhrRusC44003].Value));
            }
            set
            {
                Fields[pEhrRusC44003].Value = value;
            }
        }
   
          /// <summary>
          /// With an apartment the request is sent to that apartment; with none it falls back to
          /// BaseObject.GetInstance. The explicit cast throws if the object returned is not this
          /// class.
          /// </summary>
          public static NONDRUG_MEDMANIPULATION_C44003_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((NONDRUG_MEDMANIPULATION_C44003_LINK)(apartment.GetInstance(_Entity, isNew)));
            }
            
			return ((NONDRUG_MEDMANIPULATION_C44003_LINK)(BaseObject.GetInstance(_Entity, isNew)));
        }
        
        public static NONDRUG_MEDMANIPULATION_C44003_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((NONDRUG_MEDMANIPULATION_C44003_LINK)(apartment.GetInstance(_Entity, primaryKey)));
            }
            
			return ((NONDRUG_MEDMANIPULATION_C44003_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
        }
        
    public static readonly StepString siaNondrugMedmanipulationC44003LinkID = new StepString("NondrugMedmanipulationC44003LinkID");
    public static readonly StepString sipCdaNondrugMedmanipulation = new StepString("CdaNondrugMedmanipulation");
    public static readonly StepString sipEhrRusC44003 = new StepString("EhrRusC44003");
  }
}
