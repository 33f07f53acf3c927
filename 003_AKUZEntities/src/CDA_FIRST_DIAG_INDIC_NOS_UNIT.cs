/*
 * Entity class for the record of a diagnosis made for the first time in life: a date, an integer
 * age and two references to other entities, all kept in the base object's Fields collection under
 * the string keys declared below. Scalar properties hand back the field object itself, while
 * reference properties read and write the field's Value cast to the entity type. Callers get
 * instances through the static GetInstance overloads, which ask either the global BaseObject
 * factory or a given Apartment for the entity named by _Entity.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using EHR.Entities;
namespace AKUZ.Entities
{
  /// <summary>
  /// Сведения об установлении диагноза впервые в жизни.
  /// </summary>
  [Serializable]
  public class CDA_FIRST_DIAG_INDIC_NOS_UNIT : AKUZDataObject
  {
    /// <summary>
    /// Each property below finds its field by exactly one of these strings, so a key that differs
    /// from the stored field name means that property no longer reaches its field.
    /// </summary>
    public const string aCdaFirstDiagIndicNosUnitID = "CdaFirstDiagIndicNosUnitID";
    public const string aDateDiag = "DateDiag";
    public const string aAge = "Age";
    public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";
    public const string pCdaIndicationNosologicalUnit = "CdaIndicationNosologicalUnit";
    public const string ObjectDescription = "Сведения об установлении диагноза впервые в жизни";
    public const string _Entity = "AKUZ.CDA_FIRST_DIAG_INDIC_NOS_UNIT";

    /// <summary>
    /// A plain new uses _Entity as the data name, giving an object of the
    /// AKUZ.CDA_FIRST_DIAG_INDIC_NOS_UNIT entity.
    /// </summary>
    public CDA_FIRST_DIAG_INDIC_NOS_UNIT() : base(_Entity)
    {
    }

    protected CDA_FIRST_DIAG_INDIC_NOS_UNIT(string DataName) : base(DataName)
    {
    }

    protected CDA_FIRST_DIAG_INDIC_NOS_UNIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    protected CDA_FIRST_DIAG_INDIC_NOS_UNIT(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_FIRST_DIAG_INDIC_NOS_UNIT(od, apartment, pkValue);
    }

    /// <summary>
    /// Passes the current DataName rather than _Entity, so an instance built with another data name
    /// produces copies under that same name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_FIRST_DIAG_INDIC_NOS_UNIT(DataName);
    }

    public static readonly StepString siaCdaFirstDiagIndicNosUnitID = new StepString(aCdaFirstDiagIndicNosUnitID);
    public GuidField CdaFirstDiagIndicNosUnitID
    { get { return (GuidField)Fields[aCdaFirstDiagIndicNosUnitID]; } }
    public static readonly StepString siaDateDiag = new StepString(aDateDiag);
    /// <summary>
    ///  Дата установления диагноза &lt;p&gt; Сведения об установлении диагноза впервые в жизни
    /// </summary>
    public DateTimeField DateDiag
    { get { return (DateTimeField)Fields[aDateDiag]; } }
    public static readonly StepString siaAge = new StepString(aAge);
    /// <summary>
    ///  Возраст на дату установления &lt;p&gt; Сведения об установлении диагноза впервые в жизни
    /// </summary>
    public IntField Age
    { get { return (IntField)Fields[aAge]; } }
    public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString(pEhrRusKkcvc7gl7o);
    /// <summary>
    ///  Впервые в жизни выставленное диагноза (МКБ-10) &lt;p&gt; Сведения об установлении диагноза впервые в жизни
    /// </summary>
    public EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
    {
      // The cast accepts only null or an EHR_RUS_KKCVC7GL7O; any other object stored in this field
      // throws InvalidCastException on read.
      get { return (EHR_RUS_KKCVC7GL7O)Fields[pEhrRusKkcvc7gl7o].Value; }
      set { Fields[pEhrRusKkcvc7gl7o].Value = value; }
    }
    public static readonly StepString sipCdaIndicationNosologicalUnit = new StepString(pCdaIndicationNosologicalUnit);
    /// <summary>
    ///  Вид ИНУ v015 &lt;p&gt; Сведения об установлении диагноза впервые в жизни
    /// </summary>
    public CDA_INDICATION_NOSOLOGICAL_UNIT CdaIndicationNosologicalUnit
    {
      get { return (CDA_INDICATION_NOSOLOGICAL_UNIT)Fields[pCdaIndicationNosologicalUnit].Value; }
      set { Fields[pCdaIndicationNosologicalUnit].Value = value; }
    }

    /// <summary>
    /// GetInstance() with no arguments resolves here, because the key overload needs an argument,
    /// and asks for a new object (isNew true).
    /// </summary>
    public static CDA_FIRST_DIAG_INDIC_NOS_UNIT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_FIRST_DIAG_INDIC_NOS_UNIT)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_FIRST_DIAG_INDIC_NOS_UNIT)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Chosen whenever the argument is not a bool, e.g. GetInstance(42) or GetInstance(null); a
    /// bool first boxed into an object variable also lands here and is treated as a key.
    /// </summary>
    public static CDA_FIRST_DIAG_INDIC_NOS_UNIT GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_FIRST_DIAG_INDIC_NOS_UNIT)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_FIRST_DIAG_INDIC_NOS_UNIT)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}
