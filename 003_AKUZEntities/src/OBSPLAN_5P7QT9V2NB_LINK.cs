/*
 * Holds one record with its own GUID id that links an EHR.Entities.EHR_RUS_5P7QT9V2NB to
 * CDA_CONSILIUM_OBSPLAN objects through three separate reference fields: LabCdaConsiliumObsplan,
 * InstrCdaConsiliumObsplan and PatCdaConsiliumObsplan. All values sit in the inherited Fields
 * collection under the name constants. Each reference property gets and sets its own field's Value
 * with a cast, and the id property returns the GuidField itself. Instances come from the two
 * GetInstance overloads, optionally through an Apartment. The KernelGetObject overrides let the
 * base build this concrete type.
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
  /// Связка исследования с справочником мед. услуг
  /// </summary>
  [Serializable()]
  public class OBSPLAN_5P7QT9V2NB_LINK : AKUZDataObject
  {
    public const string aObsplan5p7qt9v2nbLinkID = "Obsplan5p7qt9v2nbLinkID";
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    /// <summary>
    /// The three plan references share one type but have distinct names. Setting one leaves the
    /// other two as they were, and the shown code imposes no rule on how many are filled.
    /// </summary>
    public const string pLabCdaConsiliumObsplan = "LabCdaConsiliumObsplan";
    public const string pInstrCdaConsiliumObsplan = "InstrCdaConsiliumObsplan";
    public const string pPatCdaConsiliumObsplan = "PatCdaConsiliumObsplan";
    public const string ObjectDescription = "Связка исследования с справочником мед. услуг";
    /// <summary>
    /// Entity name used by the public constructor and by both GetInstance overloads so they resolve
    /// the same entity.
    /// </summary>
    public const string _Entity = "AKUZ.OBSPLAN_5P7QT9V2NB_LINK";
    public OBSPLAN_5P7QT9V2NB_LINK() : 
        base(_Entity)
    {
    }
           
    /// <summary>
    /// Reached through KernelGetObject(), which passes the current object's DataName.
    /// </summary>
    protected OBSPLAN_5P7QT9V2NB_LINK(string DataName) : 
        base(DataName)
    {
    }      
        
    /// <summary>
    /// Used by KernelGetObject(od, apartment, pkValue); forwards description, apartment and key
    /// unchanged.
    /// </summary>
    protected OBSPLAN_5P7QT9V2NB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue)
    {
    }        
        
    /// <summary>
    /// Deserialization constructor for this [Serializable] type; with no instance fields of its own
    /// it only forwards info and context.
    /// </summary>
    protected OBSPLAN_5P7QT9V2NB_LINK(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
    }
        
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new OBSPLAN_5P7QT9V2NB_LINK(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        return new OBSPLAN_5P7QT9V2NB_LINK(this.DataName);
    }
        public GuidField Obsplan5p7qt9v2nbLinkID
        {
            get
            {
                return ((GuidField)(Fields[aObsplan5p7qt9v2nbLinkID]));
            }
        }
   
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                // Null Value returns null; any other type makes the cast throw.
                return ((EHR.Entities.EHR_RUS_5P7QT9V2NB)(Fields[pEhrRus5p7qt9v2nb].Value));
            }
            set
            {
                Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }
   
        public CDA_CONSILIUM_OBSPLAN LabCdaConsiliumObsplan
        {
            get
            {
                // Reads only the "LabCdaConsiliumObsplan" field; a plan stored under the Instr or
                // Pat name is not seen here.
                return ((CDA_CONSILIUM_OBSPLAN)(Fields[pLabCdaConsiliumObsplan].Value));
            }
            set
            {
                Fields[pLabCdaConsiliumObsplan].Value = value;
            }
        }
   
        public CDA_CONSILIUM_OBSPLAN InstrCdaConsiliumObsplan
        {
            get
            {
                return ((CDA_CONSILIUM_OBSPLAN)(Fields[pInstrCdaConsiliumObsplan].Value));
            }
            set
            {
                Fields[pInstrCdaConsiliumObsplan].Value = value;
            }
        }
   
        public CDA_CONSILIUM_OBSPLAN PatCdaConsiliumObsplan
        {
            get
            {
                return ((CDA_CONSILIUM_OBSPLAN)(Fields[pPatCdaConsiliumObsplan].Value));
            }
            set
            {
                Fields[pPatCdaConsiliumObsplan].Value = value;
            }
        }
   
          /// <summary>
          /// Apartment given: that apartment handles the request. Otherwise BaseObject.GetInstance
          /// is used. Either way the result is cast to this class, and the cast throws on any other
          /// type.
          /// </summary>
          public static OBSPLAN_5P7QT9V2NB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((OBSPLAN_5P7QT9V2NB_LINK)(apartment.GetInstance(_Entity, isNew)));
            }
            
			return ((OBSPLAN_5P7QT9V2NB_LINK)(BaseObject.GetInstance(_Entity, isNew)));
        }
        
        /// <summary>
        /// GetInstance(true) binds to the flag overload, while a Guid or other key typed as object
        /// binds here.
        /// </summary>
        public static OBSPLAN_5P7QT9V2NB_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((OBSPLAN_5P7QT9V2NB_LINK)(apartment.GetInstance(_Entity, primaryKey)));
            }
            
			return ((OBSPLAN_5P7QT9V2NB_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
        }
        
    /// <summary>
    /// Name objects matching the constants above, "sia" for the scalar id and "sip" for each
    /// reference; keep each pair in step.
    /// </summary>
    public static readonly StepString siaObsplan5p7qt9v2nbLinkID = new StepString("Obsplan5p7qt9v2nbLinkID");
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public static readonly StepString sipLabCdaConsiliumObsplan = new StepString("LabCdaConsiliumObsplan");
    public static readonly StepString sipInstrCdaConsiliumObsplan = new StepString("InstrCdaConsiliumObsplan");
    public static readonly StepString sipPatCdaConsiliumObsplan = new StepString("PatCdaConsiliumObsplan");
  }
}
