/*
 * Defines the cancellation record for a route. It holds the cancelling post, the reason, the date
 * and a source code, plus a parent link back to the ROUTE_RECORD. Every accessor reads the
 * inherited Fields collection by a name constant at the end of the class, and the StepString
 * members wrap the same names. Instances come from the GetInstance overloads keyed on _Entity,
 * either through the base lookup or through a supplied Apartment.
 */
using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
  [Serializable]
  public class ROUTE_RECORD_CANCEL : AKUZDataObject
  {
    #region constructors
    /// <summary>
    /// Uses the same literal as _Entity; changing only one makes the two ways of creating this
    /// entity disagree.
    /// </summary>
    public ROUTE_RECORD_CANCEL()
      : base("AKUZ.ROUTE_RECORD_CANCEL")
    {
    }

    protected ROUTE_RECORD_CANCEL(string DataName)
      : base(DataName)
    {
    }

    protected ROUTE_RECORD_CANCEL(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected ROUTE_RECORD_CANCEL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Factory override returning this class, so created objects can be cast to
    /// ROUTE_RECORD_CANCEL.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new ROUTE_RECORD_CANCEL(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new ROUTE_RECORD_CANCEL(DataName);
    }
    #endregion //constructors

    #region Fields
    public GuidField RouteRecordCancelID
    {
      get { return (GuidField)Fields[aRouteRecordCancelID]; }
    }

    public StringField ResponsiblePost
    {
      get { return (StringField)Fields[aResponsiblePost]; }
    }

    public StringField CancelReason
    {
      get { return (StringField)Fields[aCancelReason]; }
    }

    public DateTimeField CancelDate
    {
      get { return (DateTimeField)Fields[aCancelDate]; }
    }

    /// <summary>
    /// Holds an int code from _CancelSource below. This class sets no default for it.
    /// </summary>
    public ChoiceField CancelSource
    {
      get { return (ChoiceField)Fields[chCancelSource]; }
    }
    #endregion //Fields

    #region Parents
    /// <summary>
    /// Parent reference to the cancelled route; ROUTE_RECORD in turn has a RouteRecordCancel
    /// property of this type. An empty field reads as null.
    /// </summary>
    public ROUTE_RECORD RouteRecord
    {
      get { return (ROUTE_RECORD)Fields[pRouteRecord].Value; }
      set { Fields[pRouteRecord].Value = value; }
    }
    #endregion //Parents

    #region Steps
    public static readonly StepString siaRouteRecordCancelID = new StepString(aRouteRecordCancelID);
    public static readonly StepString siaResponsiblePost = new StepString(aResponsiblePost);
    public static readonly StepString siaCancelReason = new StepString(aCancelReason);
    public static readonly StepString siaCancelDate = new StepString(aCancelDate);
    public static readonly StepString sichCancelSource = new StepString(chCancelSource);
    
    public static readonly StepString sipRouteRecord = new StepString(pRouteRecord);
    #endregion //Steps

    #region getInstance
    /// <summary>
    /// With no apartment the static base lookup is used, otherwise the apartment's; the cast throws
    /// if the result is not this type.
    /// </summary>
    public static ROUTE_RECORD_CANCEL GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (ROUTE_RECORD_CANCEL)GetInstance(_Entity, isNew);
      else
        return (ROUTE_RECORD_CANCEL)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Same dispatch, but looks the object up by primary key.
    /// </summary>
    public static ROUTE_RECORD_CANCEL GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (ROUTE_RECORD_CANCEL)GetInstance(_Entity, primaryKey);
      else
        return (ROUTE_RECORD_CANCEL)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion //getInstance
    #region Consts
    /// <summary>
    /// The two accepted source codes; CancelSource should hold one of them.
    /// </summary>
    public static class _CancelSource
    {
      public const int _0 = 0; // ФЭР
      public const int _1 = 1; // РСЭР
    }
    #endregion //Consts

    #region Constants

    public const string aRouteRecordCancelID = "RouteRecordCancelID";
    public const string aResponsiblePost = "ResponsiblePost";
    public const string aCancelReason = "CancelReason";
    public const string aCancelDate = "CancelDate";
    public const string chCancelSource = "CancelSource";
    
    public const string pRouteRecord = "RouteRecord";

    public const string ObjectDescription = "Отмена направления";
    public const string _Entity = "AKUZ.ROUTE_RECORD_CANCEL";
    #endregion //Constants
  }
}
