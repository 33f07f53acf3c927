/*
 * Holds one linking record with its own GUID id that ties a CDA_CONSILIUM_OBSPLAN to an
 * EHR.Entities.EHR_RUS_QBREEMVDRU. Both links are stored as Values in the inherited Fields
 * collection and cast back to their types by the properties. Instances come from GetInstance, by
 * an isNew flag or a primary key, routed through an Apartment when one is supplied.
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
  /// Связка инструментального исследования с диагностическими исследованиями
  /// </summary>
  [Serializable()]
  public class OBSPLAN_QBREEMVDRU_LINK : AKUZDataObject
  {
    /// <summary>
    /// Keys into Fields: "a" names the scalar id and "p" the two references. Each must stay equal
    /// to its StepString counterpart at the end of the class.
    /// </summary>
    public const string aObsplanQbreemvdruLinkID = "ObsplanQbreemvdruLinkID";
    public const string pCdaConsiliumObsplan = "CdaConsiliumObsplan";
    public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
    public const string ObjectDescription = "Связка инструментального исследования с диагностическими исследованиями";
    /// <summary>
    /// Entity name shared by the public constructor and both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.OBSPLAN_QBREEMVDRU_LINK";
    public OBSPLAN_QBREEMVDRU_LINK() : 
        base(_Entity)
    {
    }
           
    protected OBSPLAN_QBREEMVDRU_LINK(string DataName) : 
        base(DataName)
    {
    }      
        
    /// <summary>
    /// Target of KernelGetObject(od, apartment, pkValue); passes its arguments to the base
    /// unchanged.
    /// </summary>
    protected OBSPLAN_QBREEMVDRU_LINK(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue)
    {
    }        
        
    /// <summary>
    /// Deserialization constructor; the class adds no instance fields, so it only forwards to the
    /// base.
    /// </summary>
    protected OBSPLAN_QBREEMVDRU_LINK(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
    }
        
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new OBSPLAN_QBREEMVDRU_LINK(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        // Keeps the current DataName, so the new object need not carry _Entity.
        return new OBSPLAN_QBREEMVDRU_LINK(this.DataName);
    }
        public GuidField ObsplanQbreemvdruLinkID
        {
            get
            {
                return ((GuidField)(Fields[aObsplanQbreemvdruLinkID]));
            }
        }
   
        public CDA_CONSILIUM_OBSPLAN CdaConsiliumObsplan
        {
            get
            {
                // A null Value yields null; a value of another type throws InvalidCastException.
                return ((CDA_CONSILIUM_OBSPLAN)(Fields[pCdaConsiliumObsplan].Value));
            }
            set
            {
                Fields[pCdaConsiliumObsplan].Value = value;
            }
        }
   
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_QBREEMVDRU)(Fields[pEhrRusQbreemvdru].Value));
            }
            set
            {
                Fields[pEhrRusQbreemvdru].Value = value;
            }
        }
   
          /// <summary>
          /// GetInstance() with no arguments asks BaseObject for an instance with isNew true;
          /// passing an apartment redirects the same call to it.
          /// </summary>
          public static OBSPLAN_QBREEMVDRU_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((OBSPLAN_QBREEMVDRU_LINK)(apartment.GetInstance(_Entity, isNew)));
            }
            
			return ((OBSPLAN_QBREEMVDRU_LINK)(BaseObject.GetInstance(_Entity, isNew)));
        }
        
        /// <summary>
        /// A bool argument binds to the overload above, and any other key value binds here.
        /// </summary>
        public static OBSPLAN_QBREEMVDRU_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((OBSPLAN_QBREEMVDRU_LINK)(apartment.GetInstance(_Entity, primaryKey)));
            }
            
			return ((OBSPLAN_QBREEMVDRU_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
        }
        
    /// <summary>
    /// Name objects whose texts equal the constants above.
    /// </summary>
    public static readonly StepString siaObsplanQbreemvdruLinkID = new StepString("ObsplanQbreemvdruLinkID");
    public static readonly StepString sipCdaConsiliumObsplan = new StepString("CdaConsiliumObsplan");
    public static readonly StepString sipEhrRusQbreemvdru = new StepString("EhrRusQbreemvdru");
  }
}
