/*
 * Represents a pregnancy case as a kind of ambulance event and adds one computed attribute that
 * links the case to its pregnant dispensary record. The GetInstance overloads create or load
 * objects either through a supplied Apartment or through the inherited static lookup. The
 * KernelGetObject overrides let the base class build instances of this exact type.
 * CalculateAttribute answers only for the computed attribute and passes every other field to the
 * base implementation.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities {
/// <summary>
/// Обрвщение беременной в ЖК по поводу беременности
/// </summary>
[Serializable()]
public class PREGNANCY_EVENT : AMBULANCE_EVENT
{

  public const string pPregnantDispanserisation = "PregnantDispanserisation";
  public const string pcPregnantDispanserisation = "cPregnantDispanserisation";
  public const string ObjectDescription = "Случай беременности";
  public new const string _Entity = "AKUZ.PREGNANCY_EVENT";

  public PREGNANCY_EVENT() : base(_Entity)
  {
  }

  protected PREGNANCY_EVENT(string DataName) : base(DataName)
  {
  }

  protected PREGNANCY_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
  {
  }

  protected
  PREGNANCY_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
  {
  }

  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
  {
    return new PREGNANCY_EVENT(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new PREGNANCY_EVENT(DataName);
  }
  
  public static PREGNANCY_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANCY_EVENT) GetInstance(_Entity, isNew);
    else
      return (PREGNANCY_EVENT) apartment.GetInstance(_Entity, isNew);
  }

  public static PREGNANCY_EVENT GetInstance(object primaryKey, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANCY_EVENT) GetInstance(_Entity, primaryKey);
    else
      return (PREGNANCY_EVENT) apartment.GetInstance(_Entity, primaryKey);
  }

  
  public static readonly StepString sipPregnantDispanserisation = new StepString(pPregnantDispanserisation);
  public static readonly StepString sipcPregnantDispanserisation = new StepString(pcPregnantDispanserisation);


  protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
  {
    // Scans AmbulanceRecords and keeps the last PREGNANT_DISPANSERISATION it meets. For records
    // [A, D1, B, D2] the value ends as D2, and with no such record it stays null.
    if (of.Description.Name == pcPregnantDispanserisation)
    {
      // Cleared first so that a value from an earlier calculation does not survive when no
      // matching record exists.
      of.Value = null;
      foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceRecords)
      {
        PREGNANT_DISPANSERISATION pd = record as PREGNANT_DISPANSERISATION;
        if (pd != null)
          of.Value = pd;
      }
    }
    else
    {
      // Every attribute other than the computed one is calculated by the base class.
      base.CalculateAttribute(of, step);
    }
  }
}
}
