/*
 * Defines a stored data object whose values live in the base class's Fields collection, keyed by
 * the string constants declared here. Each typed property casts the field found under its key, and
 * the two parent properties read or write a related ROUTE_RECORD or REFERRAL through that field's
 * Value. The StepString statics wrap the same keys for use in path expressions. Callers obtain
 * instances through GetInstance, which asks the given Apartment or, without one, BaseObject for
 * the entity named by _Entity. Initialize gives Appointment_Status its starting code once base
 * setup has run.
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
  public class ROUTE_REMOTE_ENTRY: AKUZDataObject
  {
    /// <summary>
    /// The public constructor binds the object to the _Entity name; the protected ones pass an
    /// existing description, apartment and key, a data name, or serialized state straight to the
    /// base class.
    /// </summary>
    public ROUTE_REMOTE_ENTRY() : base(_Entity) {}
    
    protected ROUTE_REMOTE_ENTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
    
    protected ROUTE_REMOTE_ENTRY(string DataName) : base(DataName) {}

    protected ROUTE_REMOTE_ENTRY(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
    /// Factory override: returns a ROUTE_REMOTE_ENTRY, so objects the base class creates through it
    /// keep this concrete type and its typed properties.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new ROUTE_REMOTE_ENTRY(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // Passes this instance's DataName on, so the new object carries the same entity name as this
      // one.
      return new ROUTE_REMOTE_ENTRY(DataName);
    }

    #region Adding constants

    #region For attributes

    /// <summary>
    /// The properties below look up Fields by these exact strings, so renaming a constant changes
    /// which field is read.
    /// </summary>
    public const string aEntryDate = "EntryDate";
    public const string aTicketNumber = "TicketNumber";
    public const string aRouteRemoteEntryID = "RouteRemoteEntryID";
    public const string aRemoteEntry = "RemoteEntry";
    public const string aSpeciality = "Speciality";
    public const string aDoctorFIO = "DoctorFIO";
    public const string aVisitPlace = "VisitPlace";
    public const string aEntryTime = "EntryTime";
    public const string aMO_OID = "MO_OID";
    public const string aMO_Name = "MO_Name";

    #endregion

    #region For attribute fields

    /// <summary>
    /// Key of the choice field whose integer codes are listed in _Appointment_Status.
    /// </summary>
    public const string chAppointment_Status = "Appointment_Status";

    #endregion

    #region For parent fields

    /// <summary>
    /// Keys of the parent fields whose Value holds the linked ROUTE_RECORD and REFERRAL objects.
    /// </summary>
    public const string pRouteToDoctorInspection = "RouteToDoctorInspection";
    public const string pReferral = "Referral";

    #endregion

    /// <summary>
    /// Integer codes for Appointment_Status; _0 is the value Initialize assigns.
    /// </summary>
    public static class _Appointment_Status
    {
      public const int _0 = 0;
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
    }

    #endregion

    #region Adding properties

    #region Attributes

    /// <summary>
    /// Each property casts the field under its key, so a field of another type under that key makes
    /// the cast throw InvalidCastException.
    /// </summary>
    public DateTimeField EntryDate => (DateTimeField) Fields[aEntryDate];

    public IntField TicketNumber => (IntField) Fields[aTicketNumber];

    public GuidField RouteRemoteEntryID => (GuidField) Fields[aRouteRemoteEntryID];

    public StringField RemoteEntry => (StringField) Fields[aRemoteEntry];

    public StringField Speciality => (StringField) Fields[aSpeciality];

    public StringField DoctorFIO => (StringField) Fields[aDoctorFIO];

    public StringField VisitPlace => (StringField) Fields[aVisitPlace];

    public DateTimeField EntryTime => (DateTimeField) Fields[aEntryTime];

    public StringField MO_OID => (StringField) Fields[aMO_OID];

    public StringField MO_Name => (StringField) Fields[aMO_Name];

    #endregion

    #region for attribure fields

    public ChoiceField Appointment_Status => (ChoiceField) Fields[chAppointment_Status];

    #endregion

    #region for parent fields

    /// <summary>
    /// The getter casts the stored Value to ROUTE_RECORD; the setter writes the given object into
    /// the same field, linking this entry to it.
    /// </summary>
    public ROUTE_RECORD RouteToDoctorInspection
    {
      get { return (ROUTE_RECORD) Fields[pRouteToDoctorInspection].Value; }
      set { Fields[pRouteToDoctorInspection].Value = value; }
    }

    public REFERRAL Referral
    {
      get { return (REFERRAL) Fields[pReferral].Value; }
      set { Fields[pReferral].Value = value; }
    }

    #endregion

    #endregion

    #region Adding Path steps of attributes and parents
    
    /// <summary>
    /// Path steps built once from the same keys, for naming these attributes and parents in paths,
    /// as TICKET does with Path and StepString.
    /// </summary>
    public static readonly StepString siaEntryDate = new StepString(aEntryDate);
    public static readonly StepString siaTicketNumber = new StepString(aTicketNumber);
    public static readonly StepString siaRouteRemoteEntryID = new StepString(aRouteRemoteEntryID);
    public static readonly StepString siaRemoteEntry = new StepString(aRemoteEntry);
    public static readonly StepString siaSpeciality = new StepString(aSpeciality);
    public static readonly StepString siaDoctorFIO = new StepString(aDoctorFIO);
    public static readonly StepString siaVisitPlace = new StepString(aVisitPlace);
    public static readonly StepString siaEntryTime = new StepString(aEntryTime);
    public static readonly StepString siaMO_OID = new StepString(aMO_OID);
    public static readonly StepString siaMO_Name = new StepString(aMO_Name);
    public static readonly StepString sichAppointment_Status = new StepString(chAppointment_Status);
    public static readonly StepString sipRouteToDoctorInspection = new StepString(pRouteToDoctorInspection);
    public static readonly StepString sipReferral = new StepString(pReferral);

    #endregion

    #region Adding constants

    public const string ObjectDescription = "Удаленная запись на приём";
    /// <summary>
    /// Entity name used by the public constructor and by both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.ROUTE_REMOTE_ENTRY";

    #endregion

    /// <summary>
    /// With a null apartment, BaseObject supplies the object; otherwise the apartment does. isNew
    /// is passed through unchanged, and the result is cast, so an object of an unrelated type makes
    /// the cast throw.
    /// </summary>
    public static ROUTE_REMOTE_ENTRY GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (ROUTE_REMOTE_ENTRY) BaseObject.GetInstance(_Entity, isNew);
      else
        return (ROUTE_REMOTE_ENTRY) apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Same choice of source as the overload above, but the object is looked up by primary key.
    /// </summary>
    public static ROUTE_REMOTE_ENTRY GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (ROUTE_REMOTE_ENTRY) BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (ROUTE_REMOTE_ENTRY) apartment.GetInstance(_Entity, primaryKey);
    }

    #region Overriden methods

    /// <summary>
    /// Runs base setup first, then sets Appointment_Status to code _0 so the choice starts from a
    /// known value rather than unset.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();

      Appointment_Status.Value = _Appointment_Status._0;
    }

    #endregion

  }


}
