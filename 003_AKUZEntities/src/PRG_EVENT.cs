/*
 * PRG_EVENT is a MAINTENANCE_EVENT subtype with no fields of its own. It differs from its base
 * only in the defaults set by Initialize and in an empty DefineCommands. The GetInstance overloads
 * create or load it by entity name, through BaseObject or a given Apartment.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
  [Serializable]
  public class PRG_EVENT : MAINTENANCE_EVENT
  {
    public const string ObjectDescription = "Случай флюорографии";
    public const string _Entity = "AKUZ.PRG_EVENT";

    public PRG_EVENT()
      : base("AKUZ.PRG_EVENT")
    {
    }

    protected PRG_EVENT(string DataName)
      : base(DataName)
    {
    }

    protected PRG_EVENT(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected PRG_EVENT(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Building the concrete class here lets the casts in GetInstance succeed.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return (BaseObject) new PRG_EVENT(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return (BaseObject) new PRG_EVENT(this.DataName);
    }

    public static PRG_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_EVENT) BaseObject.GetInstance("AKUZ.PRG_EVENT", isNew);
      return (PRG_EVENT) apartment.GetInstance("AKUZ.PRG_EVENT", isNew);
    }

    public static PRG_EVENT GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_EVENT) BaseObject.GetInstance("AKUZ.PRG_EVENT", primaryKey);
      return (PRG_EVENT) apartment.GetInstance("AKUZ.PRG_EVENT", primaryKey);
    }

    /// <summary>
    /// Base defaults run first. EventDate is then set to today's date with no time part, and
    /// EventPerpose is set to the "DirectionPerpose" enum entry with code 5, resolved within this
    /// object's Apartment.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      ((ObjectField_<DateTime>) this.EventDate).Value = LocalConfiguration.GetDateTime().Date;
      this.EventPerpose = BaseEnumHolder.CurrentHolder["DirectionPerpose", 5, this.Apartment];
    }

    /// <summary>
    /// The body is empty and base is not called, so this override adds nothing to the collection it
    /// receives.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }
  }
}
