/*
 * Entity class describing a fetus: a child weight held as text, five references to other entities
 * and a child list of delivery clinical parameters. Properties map onto the base Fields collection
 * by the constant keys, with a-keys giving field objects, p-keys giving cast Values and the c-key
 * giving a ChildList. Unlike the simpler entities here, the class extends validation:
 * GetRequiredAttributes adds the child entity's required attributes under the child-list path when
 * a ValidationContext is passed, and InternalValidate then validates the children only when the
 * list is non-empty. Instances come from the GetInstance overloads through BaseObject or a given
 * Apartment.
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
  /// Описание плода.
  /// </summary>
  [Serializable]
  public class CDA_FRUITS_DESC : AKUZDataObject
  {
    public const string aCdaFruitsDescID = "CdaFruitsDescID";
    public const string aWeightChild = "WeightChild";
    public const string pCdaExaminationSpecialist = "CdaExaminationSpecialist";
    public const string pEhrRusFrn367 = "EhrRusFrn367";
    public const string pEhrRusUhnlurvpe1 = "EhrRusUhnlurvpe1";
    public const string pEhrRusBri5j3hu44 = "EhrRusBri5j3hu44";
    public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
    /// <summary>
    /// The c prefix marks the one key whose field is a ChildList; GetRequiredAttributes and
    /// InternalValidate both address the children through the matching StepString.
    /// </summary>
    public const string cCdaClinicParamDeliverys = "CdaClinicParamDeliverys";
    public const string ObjectDescription = "Описание плода";
    public const string _Entity = "AKUZ.CDA_FRUITS_DESC";

    public CDA_FRUITS_DESC() : base(_Entity)
    {
    }

    protected CDA_FRUITS_DESC(string DataName) : base(DataName)
    {
    }

    protected CDA_FRUITS_DESC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    protected CDA_FRUITS_DESC(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Lets base code that builds objects by description, apartment and key get a CDA_FRUITS_DESC
      // instead of a plain base object.
      return new CDA_FRUITS_DESC(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_FRUITS_DESC(DataName);
    }

    public static readonly StepString siaCdaFruitsDescID = new StepString(aCdaFruitsDescID);
    public GuidField CdaFruitsDescID
    { get { return (GuidField)Fields[aCdaFruitsDescID]; } }
    public static readonly StepString siaWeightChild = new StepString(aWeightChild);
    /// <summary>
    /// The weight is a StringField, so whatever is stored here is text and is not converted to a
    /// number by this class.
    /// </summary>
    public StringField WeightChild
    { get { return (StringField)Fields[aWeightChild]; } }
    public static readonly StepString sipCdaExaminationSpecialist = new StepString(pCdaExaminationSpecialist);
    public CDA_EXAMINATION_SPECIALIST CdaExaminationSpecialist
    {
      get { return (CDA_EXAMINATION_SPECIALIST)Fields[pCdaExaminationSpecialist].Value; }
      set { Fields[pCdaExaminationSpecialist].Value = value; }
    }
    public static readonly StepString sipEhrRusFrn367 = new StepString(pEhrRusFrn367);
    public EHR_RUS_FRN367 EhrRusFrn367
    {
      get { return (EHR_RUS_FRN367)Fields[pEhrRusFrn367].Value; }
      set { Fields[pEhrRusFrn367].Value = value; }
    }
    public static readonly StepString sipEhrRusUhnlurvpe1 = new StepString(pEhrRusUhnlurvpe1);
    public EHR_RUS_UHNLURVPE1 EhrRusUhnlurvpe1
    {
      get { return (EHR_RUS_UHNLURVPE1)Fields[pEhrRusUhnlurvpe1].Value; }
      set { Fields[pEhrRusUhnlurvpe1].Value = value; }
    }
    public static readonly StepString sipEhrRusBri5j3hu44 = new StepString(pEhrRusBri5j3hu44);
    public EHR_RUS_BRI5J3HU44 EhrRusBri5j3hu44
    {
      get { return (EHR_RUS_BRI5J3HU44)Fields[pEhrRusBri5j3hu44].Value; }
      set { Fields[pEhrRusBri5j3hu44].Value = value; }
    }
    public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
    public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
    {
      get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
      set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
    }
    public static readonly StepString sicCdaClinicParamDeliverys = new StepString(cCdaClinicParamDeliverys);
    /// <summary>
    /// Returned as the field itself, not its Value, so callers add and remove children on the live
    /// list.
    /// </summary>
    public ChildList CdaClinicParamDeliverys
    { get { return (ChildList)Fields[cCdaClinicParamDeliverys]; } }

    /// <summary>
    /// With neither argument given, a new object is requested from the static factory; passing an
    /// apartment routes the same request through it.
    /// </summary>
    public static CDA_FRUITS_DESC GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_FRUITS_DESC)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_FRUITS_DESC)apartment.GetInstance(_Entity, isNew);
    }
    public static CDA_FRUITS_DESC GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_FRUITS_DESC)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_FRUITS_DESC)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Evaluates, which attributes are required depending on the context.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // The base set comes first; the child requirements are added to it, never replacing it.
      PathsCollection ret = base.GetRequiredAttributes(context);

      // Other context kinds receive only the base requirements, with nothing added for the
      // children.
      if (context is ValidationContext)
      {
        // The requirements of AKUZ.CDA_CLINIC_PARAM_DELIVERY are placed under the child-list path,
        // so each delivery parameter record is checked against its own required attributes.
        ret.GetCollection(sicCdaClinicParamDeliverys).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CLINIC_PARAM_DELIVERY", context));
      }

      return ret;
    }

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection ret = base.InternalValidate(context);

      // With zero children the child check is skipped entirely; with one or more, they are
      // validated under the sicCdaClinicParamDeliverys path using the same ret.
      if (CdaClinicParamDeliverys.Count > 0)
        Validate(context, sicCdaClinicParamDeliverys, ret);

      return ret;
    }
  }
}
