/*
 * Maps one data object onto named entries in the inherited Fields collection. String constants key
 * the entries, typed properties read and write them, and StepString statics wrap the same keys as
 * paths for validation and required-attribute lists. Instances come from the two static
 * GetInstance overloads, which go through an Apartment when one is given and otherwise through the
 * inherited static lookup. The KernelGetObject overrides let the base build this concrete type.
 * The child list of actions is checked in two steps: GetRequiredAttributes registers the child
 * entity's required attributes under the list path, and InternalValidate validates that path only
 * when the list has items.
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
/// Действия выездной бригады адкц;
/// </summary>
[Serializable]
public class CDA_SECTION_DISTPERCONSACT_RENMEZO : AKUZDataObject
{
  // {{ cnst

  public const string aCdaSectionDistperconsactRenmezoID = "CdaSectionDistperconsactRenmezoID";

  /// <summary>
  /// The a, p and c prefixes mark attribute, reference and child-list keys. Each string is used
  /// both as the this.Fields key in a property and as the source of the matching StepString below,
  /// so renaming one changes both.
  /// </summary>
  public const string pCdaNorviNex = "CdaNorviNex";
  public const string cCdaVisitingTeamActionsAkeneos = "CdaVisitingTeamActionsAkeneos";

  public const string ObjectDescription = "Действия выездной бригады адкц";
  /// <summary>
  /// _Entity equals the string the public constructor passes to the base, and it is the name both
  /// GetInstance overloads request.
  /// </summary>
  public const string _Entity = "AKUZ.CDA_SECTION_DISTPERCONSACT_RENMEZO";
  // }} cnst
  
  /// <summary>Конструктор</summary>
  public CDA_SECTION_DISTPERCONSACT_RENMEZO() : base("AKUZ.CDA_SECTION_DISTPERCONSACT_RENMEZO") {}
  /// <summary>
  /// Создает объект с именем <paramref name="DataName"/>.
  /// </summary>
  protected CDA_SECTION_DISTPERCONSACT_RENMEZO(string DataName) : base(DataName) {}
  
  /// <summary>
  /// Used by the first KernelGetObject override to build an instance bound to a description, an
  /// apartment and a primary key value.
  /// </summary>
  protected CDA_SECTION_DISTPERCONSACT_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
  
  /// <summary>Конструктор сериализации</summary>
  protected CDA_SECTION_DISTPERCONSACT_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) {}
  
  /// <summary>
  /// Factory override that lets the base create this concrete type, not a plain base object, when
  /// it creates an instance from a description and key.
  /// </summary>
  protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
  {
    return new CDA_SECTION_DISTPERCONSACT_RENMEZO(od, apartment, pkValue);
  }
  
  protected override PriteTra.Common.BaseObject KernelGetObject()
  {
    // Copies only DataName into the new object; no field values are passed here.
    return new CDA_SECTION_DISTPERCONSACT_RENMEZO(this.DataName);
  }
  

  public GuidField CdaSectionDistperconsactRenmezoID
  {
    // Returns the field object itself, so callers read or test its value through the field.
    get { return ((GuidField)this.Fields[CDA_SECTION_DISTPERCONSACT_RENMEZO.aCdaSectionDistperconsactRenmezoID]); }
  }
  
  public CDA_KAS_RENMEZO CdaNorviNex
  {
    // Casts the stored Value: a null Value passes through as null, while a value of another type
    // throws InvalidCastException.
    get { return (CDA_KAS_RENMEZO)this.Fields[CDA_SECTION_DISTPERCONSACT_RENMEZO.pCdaNorviNex].Value; }
    set
    {
      this.Fields[pCdaNorviNex].Value = value;
    }
  }
  
    
    public ChildList CdaVisitingTeamActionsAkeneos
    {
      get { return ((ChildList)this.Fields[CDA_SECTION_DISTPERCONSACT_RENMEZO.cCdaVisitingTeamActionsAkeneos]); }
    }
  
  // {{ CustomBeforeGetInstance
  // }} CustomBeforeGetInstance
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="isNew">Новый объект?</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_DISTPERCONSACT_RENMEZO GetInstance
    (bool isNew = true, PriteTra.Common.Apartment apartment = null)
  {
    // With apartment null the inherited static lookup is used; otherwise the apartment resolves
    // the entity name. Either result is cast to this type.
    if (apartment == null)
    return (CDA_SECTION_DISTPERCONSACT_RENMEZO)
      CDA_SECTION_DISTPERCONSACT_RENMEZO.GetInstance(CDA_SECTION_DISTPERCONSACT_RENMEZO._Entity, isNew);
      else
      return (CDA_SECTION_DISTPERCONSACT_RENMEZO)
      apartment.GetInstance(CDA_SECTION_DISTPERCONSACT_RENMEZO._Entity, isNew);
  }
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="primaryKey">Значение первичного ключа</param>
  /// <param name="apartment">Apartment</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_DISTPERCONSACT_RENMEZO GetInstance
    (object primaryKey, PriteTra.Common.Apartment apartment = null)
  {
  
    if (apartment == null)
    return (CDA_SECTION_DISTPERCONSACT_RENMEZO)
      CDA_SECTION_DISTPERCONSACT_RENMEZO.GetInstance(CDA_SECTION_DISTPERCONSACT_RENMEZO._Entity, primaryKey);
      else
      return (CDA_SECTION_DISTPERCONSACT_RENMEZO)
      apartment.GetInstance(CDA_SECTION_DISTPERCONSACT_RENMEZO._Entity, primaryKey);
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
    
    // Required child attributes are added only for a ValidationContext; for any other context the
    // base result is returned unchanged.
    if(context is PriteTra.ValidationContext)
    {
      paths.GetCollection(sicCdaVisitingTeamActionsAkeneos)
      .Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_VISITING_TEAM_ACTIONS_RENMEZO", context));
    }
    
    return paths;
  }

  protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
  {
    PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
    
    // An empty list skips child validation, so a section with zero actions yields only the base
    // errors.
    if(this.CdaVisitingTeamActionsAkeneos.Count > 0)
    {
      base.Validate(context, sicCdaVisitingTeamActionsAkeneos, errors);
    }
    return errors;
  }
  
  // {{ CustomCode
  // }} CustomCode
  
  /// <summary>Представление поля CdaSectionDistperconsactRenmezoID</summary>
  public static readonly StepString siaCdaSectionDistperconsactRenmezoID =
    new StepString(CDA_SECTION_DISTPERCONSACT_RENMEZO.aCdaSectionDistperconsactRenmezoID);

  
  /// <summary>Представление ссылки на объект CdaNorviNex</summary>
  public static readonly StepString sipCdaNorviNex =
    new StepString(CDA_SECTION_DISTPERCONSACT_RENMEZO.pCdaNorviNex);

  
  /// <summary>Представление дочерней таблицы CdaVisitingTeamActionsAkeneos</summary>
  public static readonly StepString sicCdaVisitingTeamActionsAkeneos =
    new StepString(CDA_SECTION_DISTPERCONSACT_RENMEZO.cCdaVisitingTeamActionsAkeneos);

}
} // namespace
