/*
 * Holds one linking record with its own GUID id that joins a CDA_NONDRUG_MEDMANIPULATION to an
 * EHR.Entities.EHR_RUS_Z00005. Both references are stored as Values in the inherited Fields
 * collection under the "p" name constants and are cast back to their types when read. Objects are
 * obtained through GetInstance, by an isNew flag or a primary key, optionally within an Apartment.
 * The KernelGetObject overrides let the base produce instances of this class.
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
  /// Связка Медицинскиая процедура - Используемые материалы
  /// </summary>
  [Serializable()]
  public class NONDRUG_MEDMANIPULATION_Z00005_LINK : AKUZDataObject
  {
    /// <summary>
    /// Keys into Fields: "a" for the scalar id, "p" for the two references. The texts must equal
    /// the StepString names at the end of the class.
    /// </summary>
    public const string aNondrugMedmanipulationZ00005LinkID = "NondrugMedmanipulationZ00005LinkID";
    public const string pCdaNondrugMedmanipulation = "CdaNondrugMedmanipulation";
    public const string pEhrRusZ00005 = "EhrRusZ00005";
    public const string ObjectDescription = "Связка Медицинскиая процедура - Используемые материалы";
    /// <summary>
    /// Entity name given to the base by the public constructor and used by both GetInstance
    /// overloads.
    /// </summary>
    public const string _Entity = "AKUZ.NONDRUG_MEDMANIPULATION_Z00005_LINK";
    public NONDRUG_MEDMANIPULATION_Z00005_LINK() : 
        base(_Entity)
    {
    }
           
    protected NONDRUG_MEDMANIPULATION_Z00005_LINK(string DataName) : 
        base(DataName)
    {
    }      
        
    /// <summary>
    /// Called from KernelGetObject(od, apartment, pkValue); forwards everything to the base.
    /// </summary>
    protected NONDRUG_MEDMANIPULATION_Z00005_LINK(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue)
    {
    }        
        
    /// <summary>
    /// Deserialization constructor; the class holds no instance fields of its own, so info and
    /// context go straight to the base.
    /// </summary>
    protected NONDRUG_MEDMANIPULATION_Z00005_LINK(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
    }
        
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new NONDRUG_MEDMANIPULATION_Z00005_LINK(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        // Keeps this object's DataName rather than resetting it to _Entity.
        return new NONDRUG_MEDMANIPULATION_Z00005_LINK(this.DataName);
    }
        public GuidField NondrugMedmanipulationZ00005LinkID
        {
            get
            {
                // Returns the GuidField object itself; there is no setter, unlike the reference
                // properties below.
                return ((GuidField)(Fields[aNondrugMedmanipulationZ00005LinkID]));
            }
        }
   
        public CDA_NONDRUG_MEDMANIPULATION CdaNondrugMedmanipulation
        {
            get
            {
                return ((CDA_NONDRUG_MEDMANIPULATION)(Fields[pCdaNondrugMedmanipulation].Value));
            }
            set
            {
                Fields[pCdaNondrugMedmanipulation].Value = value;
            }
        }
   
        public EHR.Entities.EHR_RUS_Z00005 EhrRusZ00005
        {
            get
            {
                // Null stays null; a stored value of another type throws InvalidCastException on
                // this cast.
                return ((EHR.Entities.EHR_RUS_Z00005)(Fields[pEhrRusZ00005].Value));
            }
            set
            {
                Fields[pEhrRusZ00005].Value = value;
            }
        }
   
          public static NONDRUG_MEDMANIPULATION_Z00005_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((NONDRUG_MEDMANIPULATION_Z00005_LINK)(apartment.GetInstance(_Entity, isNew)));
            }
            
			return ((NONDRUG_MEDMANIPULATION_Z00005_LINK)(BaseObject.GetInstance(_Entity, isNew)));
        }
        
        /// <summary>
        /// A primary key of any type is accepted as object, but a bool argument binds to the isNew
        /// overload instead.
        /// </summary>
        public static NONDRUG_MEDMANIPULATION_Z00005_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((NONDRUG_MEDMANIPULATION_Z00005_LINK)(apartment.GetInstance(_Entity, primaryKey)));
            }
            
			return ((NONDRUG_MEDMANIPULATION_Z00005_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
        }
        
    public static readonly StepString siaNondrugMedmanipulationZ00005LinkID = new StepString("NondrugMedmanipulationZ00005LinkID");
    public static readonly StepString sipCdaNondrugMedmanipulation = new StepString("CdaNondrugMedmanipulation");
    public static readonly StepString sipEhrRusZ00005 = new StepString("EhrRusZ00005");
  }
}
