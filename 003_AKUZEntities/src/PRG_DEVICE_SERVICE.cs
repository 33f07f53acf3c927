/*
 * PRG_DEVICE_SERVICE is a persisted entity that links one PRG_DEVICE to one EHR_RUS_5P7QT9V2NB
 * record and has a GUID key. Each property is a typed view over an entry in the inherited Fields
 * dictionary, keyed by the same text as its matching constant. The static GetInstance overloads
 * create or load instances by entity name, either through BaseObject or through a given Apartment.
 * The framework then calls KernelGetObject back to build the concrete class.
 */
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
  [Serializable]
  public class PRG_DEVICE_SERVICE : AKUZDataObject
  {
    /// <summary>
    /// Each StepString is a path step usable in queries and validation, and each const string
    /// repeats the same text where a compile-time constant is needed. In this class, the sia prefix
    /// marks the GUID value field and the sip prefix marks the object references.
    /// </summary>
    public static readonly StepString siaPrgDeviceServiceID = new StepString("PrgDeviceServiceID");
    public const string aPrgDeviceServiceID = "PrgDeviceServiceID";
    public static readonly StepString sipPrgDevice = new StepString("PrgDevice");
    public const string pPrgDevice = "PrgDevice";
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    public const string ObjectDescription = "Связка аппарата и услуг";
    /// <summary>
    /// The literal "AKUZ.PRG_DEVICE_SERVICE" is repeated in the default constructor and in both
    /// GetInstance overloads, so a rename must change every copy together.
    /// </summary>
    public const string _Entity = "AKUZ.PRG_DEVICE_SERVICE";

    public PRG_DEVICE_SERVICE()
      : base("AKUZ.PRG_DEVICE_SERVICE")
    {
    }

    protected PRG_DEVICE_SERVICE(string DataName)
      : base(DataName)
    {
    }

    protected PRG_DEVICE_SERVICE(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected PRG_DEVICE_SERVICE(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Returning a new PRG_DEVICE_SERVICE here, rather than a base type, is what lets the casts in
    /// GetInstance succeed; the parameterless overload carries over this instance's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return (BaseObject) new PRG_DEVICE_SERVICE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return (BaseObject) new PRG_DEVICE_SERVICE(this.DataName);
    }

    public GuidField PrgDeviceServiceID
    {
      get
      {
        return (GuidField) ((Dictionary<string, Field>) this.Fields)["PrgDeviceServiceID"];
      }
    }

    /// <summary>
    /// Reference properties unwrap Field.Value and cast it: a null value stays null, a value of
    /// another type throws InvalidCastException, and a missing key throws KeyNotFoundException.
    /// </summary>
    public PRG_DEVICE PrgDevice
    {
      get
      {
        return (PRG_DEVICE) ((Dictionary<string, Field>) this.Fields)["PrgDevice"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgDevice"].Value = (object) value;
      }
    }

    public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
      get
      {
        return (EHR_RUS_5P7QT9V2NB) ((Dictionary<string, Field>) this.Fields)["EhrRus5p7qt9v2nb"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["EhrRus5p7qt9v2nb"].Value = (object) value;
      }
    }

    /// <summary>
    /// With no Apartment the lookup goes through the static BaseObject.GetInstance, otherwise
    /// through that Apartment. A call with no arguments binds to this overload with isNew = true,
    /// because the primaryKey overload has no default for its key.
    /// </summary>
    public static PRG_DEVICE_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_DEVICE_SERVICE) BaseObject.GetInstance("AKUZ.PRG_DEVICE_SERVICE", isNew);
      return (PRG_DEVICE_SERVICE) apartment.GetInstance("AKUZ.PRG_DEVICE_SERVICE", isNew);
    }

    /// <summary>
    /// Loads an existing record by key, using the same Apartment rule as the isNew overload.
    /// </summary>
    public static PRG_DEVICE_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_DEVICE_SERVICE) BaseObject.GetInstance("AKUZ.PRG_DEVICE_SERVICE", primaryKey);
      return (PRG_DEVICE_SERVICE) apartment.GetInstance("AKUZ.PRG_DEVICE_SERVICE", primaryKey);
    }
  }
}
