/*
 * Describes a newborn's hospital-stay result as typed entries in the inherited Fields collection:
 * a discharge date, a weight, a staying-with-newborn flag, a death date and time, an identifier
 * and three references. Properties look entries up by the string constants. Attribute properties
 * return the field objects, while reference properties read and write the stored Value. Objects
 * come from the GetInstance overloads, which use a given Apartment or else the inherited static
 * lookup, and from the KernelGetObject factory overrides. Initialize gives the flag the value
 * false before the base initialization runs; this class overrides no validation method.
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
/// Итог пребывания новорожденного в стационаре;
/// </summary>
[Serializable]
public class CDA_SECTION_HOSP_NEWBORN_RENMEZO : AKUZDataObject
{
  // {{ cnst

  public const string aDischargeDate = "DischargeDate";

  /// <summary>
  /// Weight is stored through a DecimalField, and this class makes no unit or range check on it.
  /// </summary>
  public const string aWeight = "Weight";

  /// <summary>
  /// Boolean key; Initialize sets this field to false on each object it initializes.
  /// </summary>
  public const string aStayingWithNewborn = "StayingWithNewborn";

  public const string aNewbornDeathDateTime = "NewbornDeathDateTime";

  /// <summary>
  /// Identifier key, read through a GuidField.
  /// </summary>
  public const string aCdaSectionHospNewbornRenmezoID = "CdaSectionHospNewbornRenmezoID";

  /// <summary>
  /// Same string as the constant in CDA_SECTION_HOSP_RENMEZO, but it keys this entity's own Fields.
  /// </summary>
  public const string pEhrRusPrk373 = "EhrRusPrk373";

  /// <summary>
  /// Reference key; the LpuMain property casts the stored Value to LPU_MAIN.
  /// </summary>
  public const string pLpuMain = "LpuMain";

  public const string pEhrRus2s9vlpun4q = "EhrRus2s9vlpun4q";

  public const string ObjectDescription = "Итог пребывания новорожденного в стационаре";
  /// <summary>
  /// Same string the public constructor passes to the base, and the name both GetInstance overloads
  /// request.
  /// </summary>
  public const string _Entity = "AKUZ.CDA_SECTION_HOSP_NEWBORN_RENMEZO";
  // }} cnst
  
  /// <summary>Конструктор</summary>
  public CDA_SECTION_HOSP_NEWBORN_RENMEZO() : base("AKUZ.CDA_SECTION_HOSP_NEWBORN_RENMEZO") {}
  /// <summary>
  /// Создает объект с именем <paramref name="DataName"/>.
  /// </summary>
  protected CDA_SECTION_HOSP_NEWBORN_RENMEZO(string DataName) : base(DataName) {}
  
  /// <summary>
  /// Used by the first KernelGetObject override to bind description, apartment and key value.
  /// </summary>
  protected CDA_SECTION_HOSP_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
  
  /// <summary>Конструктор сериализации</summary>
  protected CDA_SECTION_HOSP_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) {}
  
  /// <summary>
  /// Lets the base create this concrete type when it creates an instance by description and key.
  /// </summary>
  protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
  {
    return new CDA_SECTION_HOSP_NEWBORN_RENMEZO(od, apartment, pkValue);
  }
  
  protected override PriteTra.Common.BaseObject KernelGetObject()
  {
    // Copies only DataName; field values are not carried over to the new object.
    return new CDA_SECTION_HOSP_NEWBORN_RENMEZO(this.DataName);
  }
  

  public DateTimeField DischargeDate
  {
    // Returns the field object; callers read its Value or IsNull from it.
    get { return ((DateTimeField)this.Fields[CDA_SECTION_HOSP_NEWBORN_RENMEZO.aDischargeDate]); }
  }
  
  public DecimalField Weight
  {
    get { return ((DecimalField)this.Fields[CDA_SECTION_HOSP_NEWBORN_RENMEZO.aWeight]); }
  }
  
  public BoolField StayingWithNewborn
  {
    get { return ((BoolField)this.Fields[CDA_SECTION_HOSP_NEWBORN_RENMEZO.aStayingWithNewborn]); }
  }
  
  public DateTimeField NewbornDeathDateTime
  {
    get { return ((DateTimeField)this.Fields[CDA_SECTION_HOSP_NEWBORN_RENMEZO.aNewbornDeathDateTime]); }
  }
  
  public GuidField CdaSectionHospNewbornRenmezoID
  {
    get { return ((GuidField)this.Fields[CDA_SECTION_HOSP_NEWBORN_RENMEZO.aCdaSectionHospNewbornRenmezoID]); }
  }
  
  public EHR.Entities.EHR_RUS_PRK373 EhrRusPrk373
  {
    // Reads this entity's own EhrRusPrk373 entry. A null Value casts to null, and a Value of
    // another type throws InvalidCastException.
    get { return (EHR.Entities.EHR_RUS_PRK373)this.Fields[CDA_SECTION_HOSP_NEWBORN_RENMEZO.pEhrRusPrk373].Value; }
    set
    {
      this.Fields[pEhrRusPrk373].Value = value;
    }
  }
  
  public LPU_MAIN LpuMain
  {
    get { return (LPU_MAIN)this.Fields[CDA_SECTION_HOSP_NEWBORN_RENMEZO.pLpuMain].Value; }
    set
    {
      // The setter stores the given object, null included, without a type check.
      this.Fields[pLpuMain].Value = value;
    }
  }
  
  public EHR.Entities.EHR_RUS_2S9VLPUN4Q EhrRus2s9vlpun4q
  {
    get { return (EHR.Entities.EHR_RUS_2S9VLPUN4Q)this.Fields[CDA_SECTION_HOSP_NEWBORN_RENMEZO.pEhrRus2s9vlpun4q].Value; }
    set
    {
      this.Fields[pEhrRus2s9vlpun4q].Value = value;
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
  public static CDA_SECTION_HOSP_NEWBORN_RENMEZO GetInstance
    (bool isNew = true, PriteTra.Common.Apartment apartment = null)
  {
    // Example: GetInstance(false, apt) calls apt.GetInstance with this entity name and false, then
    // casts the result to this class.
    if (apartment == null)
    return (CDA_SECTION_HOSP_NEWBORN_RENMEZO)
      CDA_SECTION_HOSP_NEWBORN_RENMEZO.GetInstance(CDA_SECTION_HOSP_NEWBORN_RENMEZO._Entity, isNew);
      else
      return (CDA_SECTION_HOSP_NEWBORN_RENMEZO)
      apartment.GetInstance(CDA_SECTION_HOSP_NEWBORN_RENMEZO._Entity, isNew);
  }
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="primaryKey">Значение первичного ключа</param>
  /// <param name="apartment">Apartment</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_HOSP_NEWBORN_RENMEZO GetInstance
    (object primaryKey, PriteTra.Common.Apartment apartment = null)
  {
  
    // The key-based lookup makes the same apartment-or-static choice as the isNew overload.
    if (apartment == null)
    return (CDA_SECTION_HOSP_NEWBORN_RENMEZO)
      CDA_SECTION_HOSP_NEWBORN_RENMEZO.GetInstance(CDA_SECTION_HOSP_NEWBORN_RENMEZO._Entity, primaryKey);
      else
      return (CDA_SECTION_HOSP_NEWBORN_RENMEZO)
      apartment.GetInstance(CDA_SECTION_HOSP_NEWBORN_RENMEZO._Entity, primaryKey);
  }
  
  // {{ CustomAfterGetInstance
  // }} CustomAfterGetInstance
  
  /// <summary>
  /// Выполняет инициализацию объекта после создания
  /// </summary>
  protected override void Initialize()
  {
    // Set before base.Initialize, so the flag already holds false when the base step runs.
    this.StayingWithNewborn.Value = false;

    base.Initialize();
  }
  
  // {{ CustomCode
  // }} CustomCode
  
  /// <summary>Представление поля DischargeDate</summary>
  public static readonly StepString siaDischargeDate =
    new StepString(CDA_SECTION_HOSP_NEWBORN_RENMEZO.aDischargeDate);

  /// <summary>Представление поля Weight</summary>
  public static readonly StepString siaWeight =
    new StepString(CDA_SECTION_HOSP_NEWBORN_RENMEZO.aWeight);

  /// <summary>Представление поля StayingWithNewborn</summary>
  public static readonly StepString siaStayingWithNewborn =
    new StepString(CDA_SECTION_HOSP_NEWBORN_RENMEZO.aStayingWithNewborn);

  /// <summary>Представление поля NewbornDeathDateTime</summary>
  public static readonly StepString siaNewbornDeathDateTime =
    new StepString(CDA_SECTION_HOSP_NEWBORN_RENMEZO.aNewbornDeathDateTime);

  /// <summary>Представление поля CdaSectionHospNewbornRenmezoID</summary>
  public static readonly StepString siaCdaSectionHospNewbornRenmezoID =
    new StepString(CDA_SECTION_HOSP_NEWBORN_RENMEZO.aCdaSectionHospNewbornRenmezoID);

  
  /// <summary>Представление ссылки на объект EhrRusPrk373</summary>
  public static readonly StepString sipEhrRusPrk373 =
    new StepString(CDA_SECTION_HOSP_NEWBORN_RENMEZO.pEhrRusPrk373);

  /// <summary>Представление ссылки на объект LpuMain</summary>
  public static readonly StepString sipLpuMain =
    new StepString(CDA_SECTION_HOSP_NEWBORN_RENMEZO.pLpuMain);

  /// <summary>Представление ссылки на объект EhrRus2s9vlpun4q</summary>
  public static readonly StepString sipEhrRus2s9vlpun4q =
    new StepString(CDA_SECTION_HOSP_NEWBORN_RENMEZO.pEhrRus2s9vlpun4q);

}
} // namespace
