/*
 * Defines a ticket subtype that adds no fields of its own and inherits its fields, validation and
 * styling from TICKET. Its _Entity name is what matters: when TICKET.Initialize runs, GetEPGUType
 * gives it _EPGUType._12, and because TicketTypeEntity maps _TicketType._2 to this name, it gets
 * that code. GetStyle then colors it GRAY unless an earlier check matches first.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class SECONDARY_TICKET: TICKET
  {
    public SECONDARY_TICKET() : base(_Entity) {}
    
    protected SECONDARY_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
    
    protected SECONDARY_TICKET(string DataName) : base(DataName) {}

    protected SECONDARY_TICKET(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
    /// Returns a SECONDARY_TICKET, so objects the base class creates keep this subtype.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new SECONDARY_TICKET(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new SECONDARY_TICKET(DataName);
    }


    #region Adding constants

    public const string ObjectDescription = "Повторный талон";
    /// <summary>
    /// Compared by TICKET.GetEPGUType and TicketTypeEntity, so renaming it changes the codes a new
    /// instance receives.
    /// </summary>
    public const string _Entity = "AKUZ.SECONDARY_TICKET";

    #endregion

    public static SECONDARY_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (SECONDARY_TICKET) BaseObject.GetInstance(_Entity, isNew);
      else
        return (SECONDARY_TICKET) apartment.GetInstance(_Entity, isNew);
    }

    public static SECONDARY_TICKET GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (SECONDARY_TICKET) BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (SECONDARY_TICKET) apartment.GetInstance(_Entity, primaryKey);
    }

  }


}
