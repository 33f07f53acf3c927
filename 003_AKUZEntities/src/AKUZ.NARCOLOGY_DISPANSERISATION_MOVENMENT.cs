/*
 * Defines the narcology-profile movement entity, a subclass of MENTAL_DISPANSERISATION_MOVENMENT
 * tied to the entity name "AKUZ.NARCOLOGY_DISPANSERISATION_MOVENMENT". Its KernelGetObject
 * overrides make the base class build objects of this type, and the static GetInstance overloads
 * look that name up and cast the result.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Движение по наркологическому профилю
  /// </summary>
  [Serializable]
  public class NARCOLOGY_DISPANSERISATION_MOVENMENT : MENTAL_DISPANSERISATION_MOVENMENT
  {
    #region Constants

      public const string ObjectDescription = "Движение по наркологическому профилю";  
      /// <summary>
      /// The key for every GetInstance lookup; the public constructor repeats the same text
      /// literally, so both must change together.
      /// </summary>
      public const string _Entity = "AKUZ.NARCOLOGY_DISPANSERISATION_MOVENMENT";  

    #endregion

    #region NARCOLOGY_DISPANSERISATION_MOVENMENT methods

      public NARCOLOGY_DISPANSERISATION_MOVENMENT():base("AKUZ.NARCOLOGY_DISPANSERISATION_MOVENMENT") 
      {}

    protected NARCOLOGY_DISPANSERISATION_MOVENMENT (string  DataName) : base(DataName) {}
    protected NARCOLOGY_DISPANSERISATION_MOVENMENT(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
    protected NARCOLOGY_DISPANSERISATION_MOVENMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new NARCOLOGY_DISPANSERISATION_MOVENMENT(od, apartment, pkValue);
    }

    /// <summary>
    /// Creates the new object with the current DataName, not with _Entity.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new NARCOLOGY_DISPANSERISATION_MOVENMENT(DataName);
    }

      public static new NARCOLOGY_DISPANSERISATION_MOVENMENT GetInstance(bool isNew = true, Apartment apartment = null)
      {
        // With no apartment the inherited static lookup is used, otherwise the apartment's; the
        // cast throws InvalidCastException if another type comes back.
        return apartment == null ? (NARCOLOGY_DISPANSERISATION_MOVENMENT) GetInstance(_Entity, isNew) : (NARCOLOGY_DISPANSERISATION_MOVENMENT) apartment.GetInstance(_Entity, isNew);
      }

      public static new NARCOLOGY_DISPANSERISATION_MOVENMENT GetInstance(Object primaryKey, Apartment apartment = null)
      {
          // Same routing as above, but it loads by primary key.
          return apartment == null ? (NARCOLOGY_DISPANSERISATION_MOVENMENT) GetInstance(_Entity, primaryKey) : (NARCOLOGY_DISPANSERISATION_MOVENMENT) apartment.GetInstance(_Entity, primaryKey);
      }




      #endregion
  }

}
