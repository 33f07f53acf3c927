/*
 * Holds one record with its own GUID id, a text value SpecInstruction and a single reference to a
 * CDA_NONDRUG_MEDMANIPULATION. Data lives in the inherited Fields collection under the name
 * constants. The id and text properties return their field objects, while the reference property
 * gets and sets the field's Value with a cast. New or existing instances come from the GetInstance
 * overloads, routed through an Apartment when one is given.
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
  /// Особое указание
  /// </summary>
  [Serializable()]
  public class NONDRUG_MEDMANIPULATION_SPECINSTR : AKUZDataObject
  {
    public const string aNondrugMedmanipulationSpecinstrID = "NondrugMedmanipulationSpecinstrID";
    /// <summary>
    /// Scalar field name; SpecInstruction returns the StringField kept under this key.
    /// </summary>
    public const string aSpecInstruction = "SpecInstruction";
    public const string pCdaNondrugMedmanipulation = "CdaNondrugMedmanipulation";
    public const string ObjectDescription = "Особое указание";
    public const string _Entity = "AKUZ.NONDRUG_MEDMANIPULATION_SPECINSTR";
    public NONDRUG_MEDMANIPULATION_SPECINSTR() : 
        base(_Entity)
    {
    }
           
    protected NONDRUG_MEDMANIPULATION_SPECINSTR(string DataName) : 
        base(DataName)
    {
    }      
        
    /// <summary>
    /// Used by KernelGetObject(od, apartment, pkValue); its arguments reach the base unchanged.
    /// </summary>
    protected NONDRUG_MEDMANIPULATION_SPECINSTR(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue)
    {
    }        
        
    protected NONDRUG_MEDMANIPULATION_SPECINSTR(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
    }
        
    /// <summary>
    /// Lets base code create this concrete type for a given description, apartment and key instead
    /// of a plain base object.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new NONDRUG_MEDMANIPULATION_SPECINSTR(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        // Reuses the current DataName, so the copy is built for the same data name even if it
        // differs from _Entity.
        return new NONDRUG_MEDMANIPULATION_SPECINSTR(this.DataName);
    }
        public GuidField NondrugMedmanipulationSpecinstrID
        {
            get
            {
                return ((GuidField)(Fields[aNondrugMedmanipulationSpecinstrID]));
            }
        }
   
        /// <summary>
        /// No setter: the text is reached through the returned StringField, not by assigning this
        /// property.
        /// </summary>
        public StringField SpecInstruction
        {
            get
            {
                return ((StringField)(Fields[aSpecInstruction]));
            }
        }
   
        public CDA_NONDRUG_MEDMANIPULATION CdaNondrugMedmanipulation
        {
            get
            {
                // Null Value gives null; any other type makes the cast throw.
                return ((CDA_NONDRUG_MEDMANIPULATION)(Fields[pCdaNondrugMedmanipulation].Value));
            }
            set
            {
                Fields[pCdaNondrugMedmanipulation].Value = value;
            }
        }
   
          /// <summary>
          /// Both parameters are optional, so GetInstance() asks BaseObject for an instance with
          /// isNew true. Passing an apartment sends the same request to that apartment instead.
          /// </summary>
          public static NONDRUG_MEDMANIPULATION_SPECINSTR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((NONDRUG_MEDMANIPULATION_SPECINSTR)(apartment.GetInstance(_Entity, isNew)));
            }
            
			return ((NONDRUG_MEDMANIPULATION_SPECINSTR)(BaseObject.GetInstance(_Entity, isNew)));
        }
        
        public static NONDRUG_MEDMANIPULATION_SPECINSTR GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((NONDRUG_MEDMANIPULATION_SPECINSTR)(apartment.GetInstance(_Entity, primaryKey)));
            }
            
			return ((NONDRUG_MEDMANIPULATION_SPECINSTR)(BaseObject.GetInstance(_Entity, primaryKey)));
        }
        
    /// <summary>
    /// Name objects carrying the same texts as the constants above; keep each pair in step when a
    /// field is renamed.
    /// </summary>
    public static readonly StepString siaNondrugMedmanipulationSpecinstrID = new StepString("NondrugMedmanipulationSpecinstrID");
    public static readonly StepString siaSpecInstruction = new StepString("SpecInstruction");
    public static readonly StepString sipCdaNondrugMedmanipulation = new StepString("CdaNondrugMedmanipulation");
  }
}
