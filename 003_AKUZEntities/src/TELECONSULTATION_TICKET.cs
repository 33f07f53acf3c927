/*
 * Defines a ticket subtype that adds a single string field, TeleconsultationUrl, to what TICKET
 * provides. Its _Entity name drives TICKET.Initialize: GetEPGUType gives it _EPGUType._11, and
 * TicketTypeEntity maps _TicketType._8 to it, so a new instance gets those codes. Callers obtain
 * instances through GetInstance, which uses the given Apartment or, without one, BaseObject.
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
  public class TELECONSULTATION_TICKET: TICKET
  {
    public TELECONSULTATION_TICKET() : base(_Entity) {}
    
    protected TELECONSULTATION_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
    
    protected TELECONSULTATION_TICKET(string DataName) : base(DataName) {}

    protected TELECONSULTATION_TICKET(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
    /// Returns a TELECONSULTATION_TICKET, so objects the base class creates keep this subtype and
    /// its extra field.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new TELECONSULTATION_TICKET(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new TELECONSULTATION_TICKET(DataName);
    }

    #region Adding constants

    #region For attributes

    /// <summary>
    /// Key shared by the TeleconsultationUrl property and siaTeleconsultationUrl; the field under
    /// it must be a StringField, or the property's cast throws.
    /// </summary>
    public const string aTeleconsultationUrl = "TeleconsultationUrl";

    #endregion

    #region For attribute fields

    #endregion

    #region For parent fields

    #endregion

    #endregion

    #region Adding properties

    #region Attributes

    public StringField TeleconsultationUrl => (StringField) Fields[aTeleconsultationUrl];

    #endregion

    #region for attribure fields

    #endregion

    #region for parent fields

    #endregion

    #endregion

    #region Adding Path steps of attributes and parents
    
    public static readonly StepString siaTeleconsultationUrl = new StepString(aTeleconsultationUrl);

    #endregion

    #region Adding constants

    public const string ObjectDescription = "Телеконсультация";
    /// <summary>
    /// Compared by TICKET.GetEPGUType and TicketTypeEntity, so renaming it changes the codes a new
    /// instance receives.
    /// </summary>
    public const string _Entity = "AKUZ.TELECONSULTATION_TICKET";

    #endregion

    /// <summary>
    /// A null apartment routes to BaseObject, otherwise to the apartment; the result is cast to
    /// this subtype.
    /// </summary>
    public static TELECONSULTATION_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (TELECONSULTATION_TICKET) BaseObject.GetInstance(_Entity, isNew);
      else
        return (TELECONSULTATION_TICKET) apartment.GetInstance(_Entity, isNew);
    }

    public static TELECONSULTATION_TICKET GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (TELECONSULTATION_TICKET) BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (TELECONSULTATION_TICKET) apartment.GetInstance(_Entity, primaryKey);
    }

  }


}
