/*
 * Records one hospitalization during pregnancy, linked to a PREGNANT_DISPANSERISATION record and
 * to an EHR.Entities.EHR_RUS_MDR308 object. It stores begin and end dates, a diagnosis text, an
 * MKBCode string and a HospitalizationType choice whose integer codes sit in the nested
 * _HospitalizationType class. Properties read the inherited Fields collection by name, and
 * GetInstance together with the KernelGetObject overrides handles creation and loading. This class
 * has no Initialize override, so it fills in nothing automatically.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities {
/// <summary>
/// Сведения о госпитализации во время беременности
/// </summary>
[Serializable()]
public class PREGNANT_HOSPITALIZATION_INFO : AKUZDataObject
{

  public const string aPregnantHospitalizationInfoID = "PregnantHospitalizationInfoID";
  public const string aDateBegin = "DateBegin";
  public const string aDateEnd = "DateEnd";
  public const string aDiagnosis = "Diagnosis";
  public const string aMKBCode = "MKBCode";
  /// <summary>
  /// The ch prefix marks a choice field, whose value is compared against the codes in
  /// _HospitalizationType.
  /// </summary>
  public const string chHospitalizationType = "HospitalizationType";
  public const string pEhrRusMdr308 = "EhrRusMdr308";
  public const string pPregnantDispanserisation = "PregnantDispanserisation";
  public const string ObjectDescription = "Сведения о госпитализации во время беременности";
  public new const string _Entity = "AKUZ.PREGNANT_HOSPITALIZATION_INFO";

  /// <summary>
  /// The public constructor passes _Entity as the data name, which is also the key GetInstance
  /// uses, so both paths name the same entity.
  /// </summary>
  public PREGNANT_HOSPITALIZATION_INFO() : base(_Entity)
  {
  }

  protected PREGNANT_HOSPITALIZATION_INFO(string DataName) : base(DataName)
  {
  }

  protected
  PREGNANT_HOSPITALIZATION_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
  {
  }

  protected
  PREGNANT_HOSPITALIZATION_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
  {
  }

  /// <summary>
  /// Factory hooks called by the base kernel. They keep the objects the base builds typed as
  /// PREGNANT_HOSPITALIZATION_INFO, which the casts in GetInstance rely on.
  /// </summary>
  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
  {
    return new PREGNANT_HOSPITALIZATION_INFO(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new PREGNANT_HOSPITALIZATION_INFO(DataName);
  }
  /// <summary>
  /// Возвращает поле PregnantHospitalizationInfoID.
  /// </summary>
  public GuidField PregnantHospitalizationInfoID
  {
    get
    {
      return (GuidField)this.Fields[aPregnantHospitalizationInfoID];
    }
  }
  /// <summary>
  /// Возвращает поле DateBegin.
  /// </summary>
  public DateTimeField DateBegin
  {
    get
    {
      return (DateTimeField)this.Fields[aDateBegin];
    }
  }
  /// <summary>
  /// Возвращает поле DateEnd.
  /// </summary>
  public DateTimeField DateEnd
  {
    get
    {
      return (DateTimeField)this.Fields[aDateEnd];
    }
  }
  /// <summary>
  /// Возвращает поле Diagnosis.
  /// </summary>
  public StringField Diagnosis
  {
    get
    {
      return (StringField)this.Fields[aDiagnosis];
    }
  }
  /// <summary>
  /// Возвращает поле MKBCode.
  /// </summary>
  public StringField MKBCode
  {
    get
    {
      return (StringField)this.Fields[aMKBCode];
    }
  }
  /// <summary>
  /// Возвращает поле HospitalizationType.
  /// </summary>
  public ChoiceField HospitalizationType
  {
    get
    {
      return (ChoiceField)this.Fields[chHospitalizationType];
    }
  }
  /// <summary>
  /// Возвращает или задает значение свойства EHR_RUS_MDR308.
  /// </summary>
  public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308
  {
    get
    {
      // This reference points into another namespace. A null Value yields null, and an object of
      // any other type throws InvalidCastException.
      return (EHR.Entities.EHR_RUS_MDR308)this.Fields[pEhrRusMdr308].Value;
    }
    set
    {
      this.Fields[pEhrRusMdr308].Value = value;
    }
  }
  /// <summary>
  /// Возвращает или задает значение свойства PREGNANT_DISPANSERISATION.
  /// </summary>
  public PREGNANT_DISPANSERISATION PregnantDispanserisation
  {
    get
    {
      return (PREGNANT_DISPANSERISATION)this.Fields[pPregnantDispanserisation].Value;
    }
    set
    {
      this.Fields[pPregnantDispanserisation].Value = value;
    }
  }
  
  public static PREGNANT_HOSPITALIZATION_INFO GetInstance(bool isNew = true, Apartment apartment = null)
  {
    // Without an Apartment the inherited static GetInstance is used. With one, the Apartment
    // performs the lookup and the object comes from it.
    if (apartment == null)
      return (PREGNANT_HOSPITALIZATION_INFO) GetInstance(_Entity, isNew);
    else
      return (PREGNANT_HOSPITALIZATION_INFO) apartment.GetInstance(_Entity, isNew);
  }

  public static PREGNANT_HOSPITALIZATION_INFO GetInstance(object primaryKey, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANT_HOSPITALIZATION_INFO) GetInstance(_Entity, primaryKey);
    else
      return (PREGNANT_HOSPITALIZATION_INFO) apartment.GetInstance(_Entity, primaryKey);
  }
  
  
  /// <summary>
  /// StepString wrappers of the field names, one per constant, for use in PriteTra.Expression steps
  /// such as the one CalculateAttribute receives.
  /// </summary>
  public static readonly StepString siaPregnantHospitalizationInfoID = new StepString(aPregnantHospitalizationInfoID);
  public static readonly StepString siaDateBegin = new StepString(aDateBegin);
  public static readonly StepString siaDateEnd = new StepString(aDateEnd);
  public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
  public static readonly StepString siaMKBCode = new StepString(aMKBCode);
  public static readonly StepString sichHospitalizationType = new StepString(chHospitalizationType);
  public static readonly StepString sipEhrRusMdr308 = new StepString(pEhrRusMdr308);
  public static readonly StepString sipPregnantDispanserisation = new StepString(pPregnantDispanserisation);

/// <summary>
/// Allowed codes 0, 1 and 2 for HospitalizationType, so code can compare against named constants
/// instead of literals.
/// </summary>
public static class _HospitalizationType {
  public const int _0 = 0;
  public const int _1 = 1;
  public const int _2 = 2;
}
}
}
