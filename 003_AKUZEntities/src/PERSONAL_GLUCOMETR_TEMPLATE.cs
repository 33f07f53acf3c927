/*
 * Declares a persisted entity, derived from MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK, that adds
 * four decimal fields. Each field name is kept as a string constant, mirrored as a static
 * StepString for expressions, and read back through a typed property that looks the name up in
 * Fields. The static GetInstance overloads fetch or create instances by the _Entity name, either
 * from the inherited factory or from a supplied Apartment. The KernelGetObject overrides make that
 * construction path yield this class.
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
  public class PERSONAL_GLUCOMETR_TEMPLATE : MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK
  {
    #region Constants

    /// <summary>
    /// Строки для доступа к полям объекта без создания объекта
    /// </summary>
    public const string aMinGlucosa = "MinGlucosa";
    public const string aMaxGlucosa = "MaxGlucosa";
    public const string aTargetGlucose = "TargetGlucose";
    public const string aMaxTargetGlucose = "MaxTargetGlucose";

    #endregion

    #region Static declaration

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Шаблон для глюкометра";
    public const string _Entity = "AKUZ.PERSONAL_GLUCOMETR_TEMPLATE";

		#region Expressions

    /// <summary>
    /// Each StepString is built from the matching name constant, so a field name is changed in one
    /// place only, the constant.
    /// </summary>
    public static readonly StepString siaMinGlucosa = new StepString(aMinGlucosa);
    public static readonly StepString siaMaxGlucosa = new StepString(aMaxGlucosa);
    public static readonly StepString siaTargetGlucose = new StepString(aTargetGlucose);
    public static readonly StepString siaMaxTargetGlucose = new StepString(aMaxTargetGlucose);

		#endregion

		#endregion

    #region ObjectFields

    public DecimalField MinGlucosa
    {
      // There is no setter; callers work with the returned DecimalField object instead of
      // replacing it, and a wrong field type under this key throws InvalidCastException.
      get{ return (DecimalField)Fields[aMinGlucosa]; }
    }
    public DecimalField MaxGlucosa
    {
      get{ return (DecimalField)Fields[aMaxGlucosa]; }
    }
    public DecimalField TargetGlucose
    {
      get{ return (DecimalField)Fields[aTargetGlucose]; }
    }
    public DecimalField MaxTargetGlucose
    {
      get{ return (DecimalField)Fields[aMaxTargetGlucose]; }
    }

    #endregion

		#region GetInstance

    public static new PERSONAL_GLUCOMETR_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PERSONAL_GLUCOMETR_TEMPLATE)GetInstance(_Entity, isNew);
      else
        return (PERSONAL_GLUCOMETR_TEMPLATE)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// This overload looks up by primaryKey instead of the isNew flag. A null apartment sends the
    /// call to the inherited static GetInstance(_Entity, primaryKey), and the result is cast to
    /// this type.
    /// </summary>
    public static new PERSONAL_GLUCOMETR_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PERSONAL_GLUCOMETR_TEMPLATE)GetInstance(_Entity, primaryKey);
      else
        return (PERSONAL_GLUCOMETR_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
    }

		#endregion

		#region Constructors

    public PERSONAL_GLUCOMETR_TEMPLATE() : base(_Entity) 
	  {
	  }

    protected PERSONAL_GLUCOMETR_TEMPLATE(string DataName) : base(DataName)
    {
    }
    protected PERSONAL_GLUCOMETR_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
    {
    }
    /// <summary>
    /// The deserialization constructor only forwards to the base, so stored field state is restored
    /// there.
    /// </summary>
    protected PERSONAL_GLUCOMETR_TEMPLATE(SerializationInfo info, StreamingContext context) : base (info, context){}

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new PERSONAL_GLUCOMETR_TEMPLATE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new PERSONAL_GLUCOMETR_TEMPLATE(DataName);
    }

		#endregion
  }
}
