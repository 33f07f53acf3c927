/*
 * Defines a subtype of ENTRY_AMBULANCE that adds a Host string field and an AmbulanceCard parent
 * link to what it inherits. Properties cast the base Fields entries named by the constants, and
 * the StepString statics carry those names for use in paths. Callers obtain instances through
 * GetInstance, which uses the given Apartment or, without one, BaseObject.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class SELF_SERVICE_ENTRY: ENTRY_AMBULANCE
  {
    public SELF_SERVICE_ENTRY() : base(_Entity) {}
    
    protected SELF_SERVICE_ENTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
    
    protected SELF_SERVICE_ENTRY(string DataName) : base(DataName) {}

    protected SELF_SERVICE_ENTRY(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
    /// Returns a SELF_SERVICE_ENTRY rather than an ENTRY_AMBULANCE, so objects the base class
    /// creates keep this type and its extra fields.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new SELF_SERVICE_ENTRY(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new SELF_SERVICE_ENTRY(DataName);
    }

    #region Adding constants

    #region For attributes

    public const string aHost = "Host";

    #endregion

    #region For attribute fields

    #endregion

    #region For parent fields

    /// <summary>
    /// Key of the parent field that holds the AMBULANCE_CARD; both the AmbulanceCard property and
    /// sipAmbulanceCard use it.
    /// </summary>
    public const string pAmbulanceCard = "AmbulanceCard";

    #endregion

    #endregion

    #region Adding properties

    #region Attributes

    public StringField Host => (StringField) Fields[aHost];

    #endregion

    #region for attribure fields

    #endregion

    #region for parent fields

    /// <summary>
    /// The getter casts the stored Value to AMBULANCE_CARD; the setter writes the given card into
    /// the same field.
    /// </summary>
    public AMBULANCE_CARD AmbulanceCard
    {
      get { return (AMBULANCE_CARD) Fields[pAmbulanceCard].Value; }
      set { Fields[pAmbulanceCard].Value = value; }
    }

    #endregion

    #endregion

    #region Adding Path steps of attributes and parents
    
    /// <summary>
    /// Path steps for the new attribute and parent, built from the same keys.
    /// </summary>
    public static readonly StepString siaHost = new StepString(aHost);
    public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);

    #endregion

    #region Adding constants

    public const string ObjectDescription = "Самозапись";
    public const string _Entity = "AKUZ.SELF_SERVICE_ENTRY";

    #endregion

    /// <summary>
    /// A null apartment means BaseObject supplies the object, otherwise the apartment does; isNew
    /// is passed through.
    /// </summary>
    public static SELF_SERVICE_ENTRY GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (SELF_SERVICE_ENTRY) BaseObject.GetInstance(_Entity, isNew);
      else
        return (SELF_SERVICE_ENTRY) apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key from the same source the overload above would use.
    /// </summary>
    public static SELF_SERVICE_ENTRY GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (SELF_SERVICE_ENTRY) BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (SELF_SERVICE_ENTRY) apartment.GetInstance(_Entity, primaryKey);
    }

  }


}
