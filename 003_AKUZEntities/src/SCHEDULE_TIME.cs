/*
 * Defines a stored data object that holds an identifier, a begin time and an end time, and is
 * linked to one SCHEDULE_ITEM parent. Typed properties cast the base Fields entries named by the
 * string constants, and the StepString statics carry the same names for use in paths. Callers
 * obtain instances through GetInstance, which uses the given Apartment or, without one,
 * BaseObject.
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
  public class SCHEDULE_TIME: AKUZDataObject
  {
    /// <summary>
    /// The public constructor binds the object to _Entity; the protected ones hand a description, a
    /// data name or serialized state to the base class.
    /// </summary>
    public SCHEDULE_TIME() : base(_Entity) {}
    
    protected SCHEDULE_TIME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
    
    protected SCHEDULE_TIME(string DataName) : base(DataName) {}

    protected SCHEDULE_TIME(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
    /// Returns a SCHEDULE_TIME, so objects the base class creates keep this concrete type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new SCHEDULE_TIME(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new SCHEDULE_TIME(DataName);
    }

    #region Adding constants

    #region For attributes

    /// <summary>
    /// The properties below read Fields by these exact strings, so the constants must match the
    /// entity's field names.
    /// </summary>
    public const string aScheduleTimeID = "ScheduleTimeID";
    public const string aBeginTime = "BeginTime";
    public const string aEndTime = "EndTime";

    #endregion

    #region For attribute fields

    #endregion

    #region For parent fields

    public const string pScheduleItem = "ScheduleItem";

    #endregion

    #endregion

    #region Adding properties

    #region Attributes

    public GuidField ScheduleTimeID => (GuidField) Fields[aScheduleTimeID];

    public DateTimeField BeginTime => (DateTimeField) Fields[aBeginTime];

    public DateTimeField EndTime => (DateTimeField) Fields[aEndTime];

    #endregion

    #region for attribure fields

    #endregion

    #region for parent fields

    /// <summary>
    /// Parent link: the getter casts the stored Value to SCHEDULE_ITEM, and the setter writes the
    /// given item into the same field.
    /// </summary>
    public SCHEDULE_ITEM ScheduleItem
    {
      get { return (SCHEDULE_ITEM) Fields[pScheduleItem].Value; }
      set { Fields[pScheduleItem].Value = value; }
    }

    #endregion

    #endregion

    #region Adding Path steps of attributes and parents
    
    /// <summary>
    /// Path steps built from the same keys, used to name these attributes and the parent in path
    /// expressions.
    /// </summary>
    public static readonly StepString siaScheduleTimeID = new StepString(aScheduleTimeID);
    public static readonly StepString siaBeginTime = new StepString(aBeginTime);
    public static readonly StepString siaEndTime = new StepString(aEndTime);
    public static readonly StepString sipScheduleItem = new StepString(pScheduleItem);

    #endregion

    #region Adding constants

    public const string ObjectDescription = "Интервал времени";
    public const string _Entity = "AKUZ.SCHEDULE_TIME";

    #endregion

    /// <summary>
    /// A null apartment routes the request to BaseObject.GetInstance, otherwise to the apartment;
    /// the result is cast to SCHEDULE_TIME.
    /// </summary>
    public static SCHEDULE_TIME GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (SCHEDULE_TIME) BaseObject.GetInstance(_Entity, isNew);
      else
        return (SCHEDULE_TIME) apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Primary-key overload with the same choice of source.
    /// </summary>
    public static SCHEDULE_TIME GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (SCHEDULE_TIME) BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (SCHEDULE_TIME) apartment.GetInstance(_Entity, primaryKey);
    }

  }


}
