/*
 * Declares a persisted entity that adds three decimal fields to its base,
 * PERSONAL_MEDICAL_DEVICE_MEASURING. Each field is reached by a string key held in a constant. The
 * same key is wrapped in a static StepString for expressions, so the constant, the StepString and
 * the property always name the same field. Instances come from the static GetInstance overloads,
 * which resolve the _Entity name either through the inherited factory or through a given
 * Apartment. The KernelGetObject overrides make that construction path produce this subclass.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class PERSONAL_GLUCOMETR_MEASURING : PERSONAL_MEDICAL_DEVICE_MEASURING
  {
    #region Constants

    /// <summary>
    /// Строки для доступа к полям объекта без создания объекта
    /// </summary>
    public const string aGlucoseMeasureValue = "GlucoseMeasureValue";
    public const string aRefGlucoseLow = "RefGlucoseLow";
    public const string aRefGlucoseHigh = "RefGlucoseHigh";

    #endregion
    
    #region Static declaration

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Измерения глюкометра";
    public const string _Entity = "AKUZ.PERSONAL_GLUCOMETR_MEASURING";

		#region Expressions

    public static readonly StepString siaGlucoseMeasureValue = new StepString(aGlucoseMeasureValue);
    public static readonly StepString siaRefGlucoseLow = new StepString(aRefGlucoseLow);
    public static readonly StepString siaRefGlucoseHigh = new StepString(aRefGlucoseHigh);

		#endregion

		#endregion

    #region ObjectFields

    public DecimalField GlucoseMeasureValue
    {
      // The cast expects Fields to hold a DecimalField under this key; a field of any other type
      // makes this getter throw InvalidCastException.
      get{ return (DecimalField)Fields[aGlucoseMeasureValue]; }
    }
    public DecimalField RefGlucoseLow
    {
      get{ return (DecimalField)Fields[aRefGlucoseLow]; }
    }
    public DecimalField RefGlucoseHigh
    {
      get{ return (DecimalField)Fields[aRefGlucoseHigh]; }
    }

    #endregion

		#region GetInstance

    /// <summary>
    /// Hides the base GetInstance. With no apartment, the inherited static lookup by _Entity is
    /// used; otherwise the apartment's own GetInstance is called. Either result is cast to this
    /// type.
    /// </summary>
    public static new PERSONAL_GLUCOMETR_MEASURING GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PERSONAL_GLUCOMETR_MEASURING)GetInstance(_Entity, isNew);
      else
        return (PERSONAL_GLUCOMETR_MEASURING)apartment.GetInstance(_Entity, isNew);
    }
    public static new PERSONAL_GLUCOMETR_MEASURING GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PERSONAL_GLUCOMETR_MEASURING)GetInstance(_Entity, primaryKey);
      else
        return (PERSONAL_GLUCOMETR_MEASURING)apartment.GetInstance(_Entity, primaryKey);
    }

		#endregion

		#region Constructors

    public PERSONAL_GLUCOMETR_MEASURING() : base(_Entity) 
	  {
	  }

    protected PERSONAL_GLUCOMETR_MEASURING(string DataName) : base(DataName)
    {
    }
    protected PERSONAL_GLUCOMETR_MEASURING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
    {
    }
    protected PERSONAL_GLUCOMETR_MEASURING(SerializationInfo info, StreamingContext context) : base (info, context){}

    /// <summary>
    /// Both KernelGetObject overrides return this subclass rather than the base type, passing their
    /// arguments straight to the matching protected constructor.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new PERSONAL_GLUCOMETR_MEASURING(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new PERSONAL_GLUCOMETR_MEASURING(DataName);
    }

		#endregion
  }
}
