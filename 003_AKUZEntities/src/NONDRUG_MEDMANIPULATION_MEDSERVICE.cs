/*
 * Holds one record with its own GUID id, a ServiceDate and three references: a
 * CDA_NONDRUG_MEDMANIPULATION, an EHR.Entities.EHR_RUS_5P7QT9V2NB and a CDA_IMM_MEDMANIPULATION.
 * Every value is kept in the inherited Fields collection under the name constants. The id and date
 * properties return the field objects. The three reference properties get and set the field's
 * Value with a cast. Callers get instances through the two GetInstance overloads, by an isNew flag
 * or by primary key, optionally within an Apartment.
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
  /// Медицинская услуга
  /// </summary>
  [Serializable()]
  public class NONDRUG_MEDMANIPULATION_MEDSERVICE : AKUZDataObject
  {
    public const string aNondrugMedmanipulationMedserviceID = "NondrugMedmanipulationMedserviceID";
    /// <summary>
    /// Scalar field name; unlike the "p" names, its property returns the typed field wrapper, not a
    /// cast Value.
    /// </summary>
    public const string aServiceDate = "ServiceDate";
    public const string pCdaNondrugMedmanipulation = "CdaNondrugMedmanipulation";
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    /// <summary>
    /// Stored under its own name, so setting this reference leaves CdaNondrugMedmanipulation
    /// untouched and the other way round; the shown code lets a record carry both at once.
    /// </summary>
    public const string pCdaImmMedmanipulation = "CdaImmMedmanipulation";
    public const string ObjectDescription = "Медицинская услуга";
    public const string _Entity = "AKUZ.NONDRUG_MEDMANIPULATION_MEDSERVICE";
    public NONDRUG_MEDMANIPULATION_MEDSERVICE() : 
        base(_Entity)
    {
    }
           
    protected NONDRUG_MEDMANIPULATION_MEDSERVICE(string DataName) : 
        base(DataName)
    {
    }      
        
    /// <summary>
    /// Target of KernelGetObject(od, apartment, pkValue). It passes description, apartment and
    /// primary key value unchanged to the base.
    /// </summary>
    protected NONDRUG_MEDMANIPULATION_MEDSERVICE(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue)
    {
    }        
        
    /// <summary>
    /// Deserialization constructor in the ISerializable pattern for this [Serializable] type. The
    /// class declares no instance fields of its own, so it only forwards info and context to the
    /// base.
    /// </summary>
    protected NONDRUG_MEDMANIPULATION_MEDSERVICE(SerializationInfo info, StreamingContext context) : 
        base(info, context)
    {
    }
        
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new NONDRUG_MEDMANIPULATION_MEDSERVICE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        return new NONDRUG_MEDMANIPULATION_MEDSERVICE(this.DataName);
    }
        public GuidField NondrugMedmanipulationMedserviceID
        {
            get
            {
                return ((GuidField)(Fields[aNondrugMedmanipulationMedserviceID]));
            }
        }
   
        /// <summary>
        /// Getter only: callers receive the DateTimeField object, and there is no setter on this
        /// property to replace it.
        /// </summary>
        public DateTimeField ServiceDate
        {
            get
            {
                return ((DateTimeField)(Fields[aServiceDate]));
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
   
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                // Returns null when nothing is set; a value of another type fails the cast with
                // InvalidCastException.
                return ((EHR.Entities.EHR_RUS_5P7QT9V2NB)(Fields[pEhrRus5p7qt9v2nb].Value));
            }
            set
            {
                Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }
   
        public CDA_IMM_MEDMANIPULATION CdaImmMedmanipulation
        {
            get
            {
                return ((CDA_IMM_MEDMANIPULATION)(Fields[pCdaImmMedmanipulation].Value));
            }
            set
            {
                Fields[pCdaImmMedmanipulation].Value = value;
            }
        }
   
          public static NONDRUG_MEDMANIPULATION_MEDSERVICE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((NONDRUG_MEDMANIPULATION_MEDSERVICE)(apartment.GetInstance(_Entity, isNew)));
            }
            
			return ((NONDRUG_MEDMANIPULATION_MEDSERVICE)(BaseObject.GetInstance(_Entity, isNew)));
        }
        
        /// <summary>
        /// Differs from the other overload only in the second parameter's type. GetInstance(true)
        /// binds to the bool overload, while a Guid or any value typed as object, even a boxed
        /// bool, binds here as a primary key.
        /// </summary>
        public static NONDRUG_MEDMANIPULATION_MEDSERVICE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return ((NONDRUG_MEDMANIPULATION_MEDSERVICE)(apartment.GetInstance(_Entity, primaryKey)));
            }
            
			return ((NONDRUG_MEDMANIPULATION_MEDSERVICE)(BaseObject.GetInstance(_Entity, primaryKey)));
        }
        
    /// <summary>
    /// Static name objects mirroring the string constants, one per field. "sia" marks scalar fields
    /// and "sip" reference fields, and each text equals the matching constant.
    /// </summary>
    public static readonly StepString siaNondrugMedmanipulationMedserviceID = new StepString("NondrugMedmanipulationMedserviceID");
    public static readonly StepString siaServiceDate = new StepString("ServiceDate");
    public static readonly StepString sipCdaNondrugMedmanipulation = new StepString("CdaNondrugMedmanipulation");
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public static readonly StepString sipCdaImmMedmanipulation = new StepString("CdaImmMedmanipulation");
  }
}
