/*
 * Holds general hospitalization data as entries in the inherited Fields collection: three dates,
 * an identifier and five references, including links to two kinds of discharge epicrisis.
 * Properties look the entries up by the string constants, and the StepString statics at the end
 * turn the same keys into paths. GetRequiredAttributes lists the paths that a validation context
 * treats as required. InternalValidate then applies conditional rules that depend on which
 * epicrisis link is set. Instances come from the GetInstance overloads, through a given Apartment
 * or the inherited static lookup.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using STOR.Entities;
namespace AKUZ.Entities {
/// <summary>
/// Общие данные о госпитализации;
/// </summary>
[Serializable]
public class CDA_SECTION_HOSP_RENMEZO : AKUZDataObject
{
  // {{ cnst
  public const string aHospStartDate = "HospStartDate";

  /// <summary>
  /// InternalValidate requires ExtractDate only when the maternity epicrisis link is set.
  /// </summary>
  public const string aExtractDate = "ExtractDate";

  /// <summary>
  /// When the maternity link is empty, a filled DeathDateTime makes the EhrRusPrk373 link required.
  /// </summary>
  public const string aDeathDateTime = "DeathDateTime";

  public const string aCdaSectionHospRenmezoID = "CdaSectionHospRenmezoID";

  public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";

  public const string pEhrRusVrs365 = "EhrRusVrs365";

  /// <summary>
  /// Reference key that InternalValidate checks together with DeathDateTime.
  /// </summary>
  public const string pEhrRusPrk373 = "EhrRusPrk373";

  /// <summary>
  /// One of two document links. InternalValidate reports a missing-link error when neither this
  /// link nor the maternity link is set.
  /// </summary>
  public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";

  public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";

  public const string ObjectDescription = "Общие данные о госпитализации";
  /// <summary>
  /// Same string the public constructor passes to the base, and the name the GetInstance overloads
  /// request.
  /// </summary>
  public const string _Entity = "AKUZ.CDA_SECTION_HOSP_RENMEZO";
  // }} cnst
  
  /// <summary>Конструктор</summary>
  public CDA_SECTION_HOSP_RENMEZO() : base("AKUZ.CDA_SECTION_HOSP_RENMEZO") {}
  /// <summary>
  /// Создает объект с именем <paramref name="DataName"/>.
  /// </summary>
  protected CDA_SECTION_HOSP_RENMEZO(string DataName) : base(DataName) {}
  
  /// <summary>
  /// Used by the first KernelGetObject override to bind description, apartment and key value.
  /// </summary>
  protected CDA_SECTION_HOSP_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
  
  /// <summary>Конструктор сериализации</summary>
  protected CDA_SECTION_HOSP_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) {}
  
  /// <summary>
  /// Factory override so the base builds this concrete type from a description and key.
  /// </summary>
  protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
  {
    return new CDA_SECTION_HOSP_RENMEZO(od, apartment, pkValue);
  }
  
  protected override PriteTra.Common.BaseObject KernelGetObject()
  {
    // Copies only DataName; no field values go to the new object.
    return new CDA_SECTION_HOSP_RENMEZO(this.DataName);
  }
  

  public DateTimeField HospStartDate
  {
    get { return ((DateTimeField)this.Fields[CDA_SECTION_HOSP_RENMEZO.aHospStartDate]); }
  }
  
  public DateTimeField ExtractDate
  {
    get { return ((DateTimeField)this.Fields[CDA_SECTION_HOSP_RENMEZO.aExtractDate]); }
  }
  
  public DateTimeField DeathDateTime
  {
    // Returns the field object; InternalValidate tests its IsNull.
    get { return ((DateTimeField)this.Fields[CDA_SECTION_HOSP_RENMEZO.aDeathDateTime]); }
  }
  
  public GuidField CdaSectionHospRenmezoID
  {
    get { return ((GuidField)this.Fields[CDA_SECTION_HOSP_RENMEZO.aCdaSectionHospRenmezoID]); }
  }
  
  public EHR.Entities.EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg
  {
    get { return (EHR.Entities.EHR_RUS_VCNVG4B5FG)this.Fields[CDA_SECTION_HOSP_RENMEZO.pEhrRusVcnvg4b5fg].Value; }
    set
    {
      this.Fields[pEhrRusVcnvg4b5fg].Value = value;
    }
  }
  
  public EHR.Entities.EHR_RUS_VRS365 EhrRusVrs365
  {
    get { return (EHR.Entities.EHR_RUS_VRS365)this.Fields[CDA_SECTION_HOSP_RENMEZO.pEhrRusVrs365].Value; }
    set
    {
      this.Fields[pEhrRusVrs365].Value = value;
    }
  }
  
  public EHR.Entities.EHR_RUS_PRK373 EhrRusPrk373
  {
    // Returns null when the link is empty, which is what InternalValidate tests for directly.
    get { return (EHR.Entities.EHR_RUS_PRK373)this.Fields[CDA_SECTION_HOSP_RENMEZO.pEhrRusPrk373].Value; }
    set
    {
      this.Fields[pEhrRusPrk373].Value = value;
    }
  }
  
  public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
  {
    // The getter casts the stored Value: null stays null, and a Value of another type throws
    // InvalidCastException.
    get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)this.Fields[CDA_SECTION_HOSP_RENMEZO.pCdaHospitalDischargeEpicrisisRenmezo].Value; }
    set
    {
      this.Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value;
    }
  }
  
  public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
  {
    get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)this.Fields[CDA_SECTION_HOSP_RENMEZO.pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; }
    set
    {
      this.Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value;
    }
  }
  
  // {{ CustomBeforeGetInstance
  // }} CustomBeforeGetInstance
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="isNew">Новый объект?</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_HOSP_RENMEZO GetInstance
    (bool isNew = true, PriteTra.Common.Apartment apartment = null)
  {
    // With apartment null the inherited static lookup is used, otherwise the apartment; the result
    // is cast to this class.
    if (apartment == null)
    return (CDA_SECTION_HOSP_RENMEZO)
      CDA_SECTION_HOSP_RENMEZO.GetInstance(CDA_SECTION_HOSP_RENMEZO._Entity, isNew);
      else
      return (CDA_SECTION_HOSP_RENMEZO)
      apartment.GetInstance(CDA_SECTION_HOSP_RENMEZO._Entity, isNew);
  }
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="primaryKey">Значение первичного ключа</param>
  /// <param name="apartment">Apartment</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_HOSP_RENMEZO GetInstance
    (object primaryKey, PriteTra.Common.Apartment apartment = null)
  {
  
    // The key-based lookup makes the same apartment-or-static choice before casting.
    if (apartment == null)
    return (CDA_SECTION_HOSP_RENMEZO)
      CDA_SECTION_HOSP_RENMEZO.GetInstance(CDA_SECTION_HOSP_RENMEZO._Entity, primaryKey);
      else
      return (CDA_SECTION_HOSP_RENMEZO)
      apartment.GetInstance(CDA_SECTION_HOSP_RENMEZO._Entity, primaryKey);
  }
  
  // {{ CustomAfterGetInstance
  // }} CustomAfterGetInstance
  
  /// <summary>
  /// Возвращает перечень атрибутов и связей обязательных для заполнения в текущем объекте.
  /// </summary>
  public override PriteTra.Expression.PathsCollection
    GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
  {
    PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
    
    if(context is PriteTra.ValidationContext)
    {
      // These entries are added only for a ValidationContext. They mark ExtractDate, DeathDateTime
      // and several links as required paths for that context.
      paths.Add(siaExtractDate);
      paths.Add(siaDeathDateTime);
      paths.Add(sipEhrRusPrk373);
      // This path runs through the EhrRusVrs365 link to the referenced object's siaIdEHR field, so
      // the requirement falls on that nested field and not on the link alone.
      paths.Add(new PriteTra.Expression.Path(sipEhrRusVrs365, EHR.Entities.EHR_RUS_VRS365.siaIdEHR));
      paths.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
      paths.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
    }
    
    return paths;
  }

  protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
  {
    PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
    
    // When both links are empty, one error is reported, keyed to the maternity path, even though
    // setting either link would satisfy the rule.
    if(this.CdaHospitalDischargeEpicrisisRenmezo == null && this.CdaMatherinityHospDischargeEpicrisisRenmezo == null)
    {
      errors[this, sipCdaMatherinityHospDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
    }

    // The maternity link decides which rule follows: if it is set, ExtractDate is checked; if it
    // is empty, the DeathDateTime rule applies.
    if(this.CdaMatherinityHospDischargeEpicrisisRenmezo != null)
    {
      if(this.ExtractDate.IsNull)
      {
        // Example: with the maternity link set and ExtractDate empty, this error is added, and
        // DeathDateTime is not examined on this branch.
        errors[this, siaExtractDate] = "Обязательное поле";
      }
    }
    else
    {
      // Without the maternity link, a filled DeathDateTime with an empty EhrRusPrk373 link adds an
      // error keyed to the EhrRusPrk373 path, and ExtractDate is not checked on this path. Example:
      // both links are null and DeathDateTime is empty, which gives only the missing-link error.
      if(!this.DeathDateTime.IsNull && this.EhrRusPrk373 == null)
      {
        // Example: both links null, DeathDateTime filled and EhrRusPrk373 null gives two errors.
        // The missing-link error goes on the maternity path and this one on the EhrRusPrk373 path.
        errors[this, sipEhrRusPrk373] = "Обязательное поле";
      }
    }

    // Errors from the base and from these rules are returned together in one collection.
    return errors;
  }
  
  // {{ CustomCode
  // }} CustomCode
  
  /// <summary>Представление поля HospStartDate</summary>
  public static readonly StepString siaHospStartDate =
    new StepString(CDA_SECTION_HOSP_RENMEZO.aHospStartDate);

  /// <summary>Представление поля ExtractDate</summary>
  public static readonly StepString siaExtractDate =
    new StepString(CDA_SECTION_HOSP_RENMEZO.aExtractDate);

  /// <summary>Представление поля DeathDateTime</summary>
  public static readonly StepString siaDeathDateTime =
    new StepString(CDA_SECTION_HOSP_RENMEZO.aDeathDateTime);

  /// <summary>Представление поля CdaSectionHospRenmezoID</summary>
  public static readonly StepString siaCdaSectionHospRenmezoID =
    new StepString(CDA_SECTION_HOSP_RENMEZO.aCdaSectionHospRenmezoID);

  
  /// <summary>Представление ссылки на объект EhrRusVcnvg4b5fg</summary>
  public static readonly StepString sipEhrRusVcnvg4b5fg =
    new StepString(CDA_SECTION_HOSP_RENMEZO.pEhrRusVcnvg4b5fg);

  /// <summary>Представление ссылки на объект EhrRusVrs365</summary>
  public static readonly StepString sipEhrRusVrs365 =
    new StepString(CDA_SECTION_HOSP_RENMEZO.pEhrRusVrs365);

  /// <summary>Представление ссылки на объект EhrRusPrk373</summary>
  public static readonly StepString sipEhrRusPrk373 =
    new StepString(CDA_SECTION_HOSP_RENMEZO.pEhrRusPrk373);

  /// <summary>Представление ссылки на объект CdaHospitalDischargeEpicrisisRenmezo</summary>
  public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo =
    new StepString(CDA_SECTION_HOSP_RENMEZO.pCdaHospitalDischargeEpicrisisRenmezo);

  /// <summary>Представление ссылки на объект CdaMatherinityHospDischargeEpicrisisRenmezo</summary>
  public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo =
    new StepString(CDA_SECTION_HOSP_RENMEZO.pCdaMatherinityHospDischargeEpicrisisRenmezo);

}
} // namespace
