/*
 * Extends CDA_SECTION_IMM with a link to a hospital discharge epicrisis and a child list of
 * vaccination status items, stored as entries in the inherited Fields collection. GetInstance
 * resolves this entity's name through a given Apartment or the inherited static lookup, then casts
 * the result. For validation contexts, GetRequiredAttributes nests the vaccination status entity's
 * required attributes under its list path and adds the inherited vaccines list path.
 * InternalValidate then validates both lists.
 */
using AKUZ.Entities;
using System;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using EHR.Entities;
using FIAS.Entities;
using STOR.Entities;
namespace AKUZ.Entities {
/// <summary>
/// Секция: ВАКЦИНАЦИЯ И ИММУНИЗАЦИЯ;
/// </summary>
[Serializable]
public class CDA_SECTION_IMM_RENMEZO : CDA_SECTION_IMM
{
  // {{ cnst


  public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
  /// <summary>
  /// Child-list key shared by the ChildList property, the sic path and the validation step.
  /// </summary>
  public const string cCdaVaccinationStatuss = "CdaVaccinationStatuss";

  public const string ObjectDescription = "Секция: ВАКЦИНАЦИЯ И ИММУНИЗАЦИЯ";
  /// <summary>
  /// Same string the public constructor passes to the base, and the name both GetInstance overloads
  /// request.
  /// </summary>
  public const string _Entity = "AKUZ.CDA_SECTION_IMM_RENMEZO";
  // }} cnst
  
  /// <summary>Конструктор</summary>
  public CDA_SECTION_IMM_RENMEZO() : base("AKUZ.CDA_SECTION_IMM_RENMEZO") {}
  /// <summary>
  /// Создает объект с именем <paramref name="DataName"/>.
  /// </summary>
  protected CDA_SECTION_IMM_RENMEZO(string DataName) : base(DataName) {}
  
  /// <summary>
  /// Used by the first KernelGetObject override to bind description, apartment and key value.
  /// </summary>
  protected CDA_SECTION_IMM_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
  
  /// <summary>Конструктор сериализации</summary>
  protected CDA_SECTION_IMM_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) {}
  
  /// <summary>
  /// Lets the base build this concrete type when it creates an instance by description and key.
  /// </summary>
  protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
  {
    return new CDA_SECTION_IMM_RENMEZO(od, apartment, pkValue);
  }
  
  protected override PriteTra.Common.BaseObject KernelGetObject()
  {
    // Copies only DataName into the new object.
    return new CDA_SECTION_IMM_RENMEZO(this.DataName);
  }
  

  public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
  {
    // A null Value casts to null; a Value of another type throws InvalidCastException.
    get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)this.Fields[CDA_SECTION_IMM_RENMEZO.pCdaHospitalDischargeEpicrisisRenmezo].Value; }
    set
    {
      this.Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value;
    }
  }
  
    
    public ChildList CdaVaccinationStatuss
    {
      // Returns the list object from Fields; InternalValidate checks it on every call.
      get { return ((ChildList)this.Fields[CDA_SECTION_IMM_RENMEZO.cCdaVaccinationStatuss]); }
    }
  
  // {{ CustomBeforeGetInstance
  // }} CustomBeforeGetInstance
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="isNew">Новый объект?</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_IMM_RENMEZO GetInstance
    (bool isNew = true, PriteTra.Common.Apartment apartment = null)
  {
    // With apartment null the inherited static lookup is used, otherwise the apartment; the result
    // is cast to this class.
    if (apartment == null)
    return (CDA_SECTION_IMM_RENMEZO)
      CDA_SECTION_IMM_RENMEZO.GetInstance(CDA_SECTION_IMM_RENMEZO._Entity, isNew);
      else
      return (CDA_SECTION_IMM_RENMEZO)
      apartment.GetInstance(CDA_SECTION_IMM_RENMEZO._Entity, isNew);
  }
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="primaryKey">Значение первичного ключа</param>
  /// <param name="apartment">Apartment</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_IMM_RENMEZO GetInstance
    (object primaryKey, PriteTra.Common.Apartment apartment = null)
  {
  
    // The key-based lookup makes the same apartment-or-static choice before casting.
    if (apartment == null)
    return (CDA_SECTION_IMM_RENMEZO)
      CDA_SECTION_IMM_RENMEZO.GetInstance(CDA_SECTION_IMM_RENMEZO._Entity, primaryKey);
      else
      return (CDA_SECTION_IMM_RENMEZO)
      apartment.GetInstance(CDA_SECTION_IMM_RENMEZO._Entity, primaryKey);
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
      // Added only for a ValidationContext; the vaccination status attributes are nested under the
      // list path.
      paths.GetCollection(sicCdaVaccinationStatuss)
      .Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_VACCINATION_STATUS", context));

      // sicCdaVaccines is not declared in this class, so it comes from CDA_SECTION_IMM or a class
      // above it. It is added as a single path, without nested child attributes.
      paths.Add(sicCdaVaccines);
    }
    
    return paths;
  }

  protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
  {
    PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
    // Both list paths are validated whatever their item count, so empty lists are passed to
    // base.Validate as well.
    base.Validate(context, sicCdaVaccinationStatuss, errors);
    base.Validate(context, sicCdaVaccines, errors);
    
    return errors;
  }
  
  // {{ CustomCode
  // }} CustomCode
  
  /// <summary>Представление ссылки на объект CdaHospitalDischargeEpicrisisRenmezo</summary>
  public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo =
    new StepString(CDA_SECTION_IMM_RENMEZO.pCdaHospitalDischargeEpicrisisRenmezo);

  
  /// <summary>Представление дочерней таблицы CdaVaccinationStatuss</summary>
  public static readonly StepString sicCdaVaccinationStatuss =
    new StepString(CDA_SECTION_IMM_RENMEZO.cCdaVaccinationStatuss);

}
} // namespace
