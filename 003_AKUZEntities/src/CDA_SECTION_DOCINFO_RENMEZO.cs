/*
 * Holds a document-information section as entries in the inherited Fields collection: a text
 * description, an identifier, four references and one child list of research items. Each key
 * string is used three ways: by the this.Fields lookups in the properties, by the StepString
 * statics that name paths, and by validation. GetInstance resolves the entity name through a given
 * Apartment or the inherited static lookup, then casts the result. GetRequiredAttributes and
 * InternalValidate work as a pair on the child list. The first registers the child entity's
 * required attributes under the list path for validation contexts, and the second validates that
 * path only when the list is not empty.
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
/// Сведения о документе;
/// </summary>
[Serializable]
public class CDA_SECTION_DOCINFO_RENMEZO : AKUZDataObject
{
  // {{ cnst
  public const string aRefDocDescription = "RefDocDescription";
  /// <summary>
  /// Identifier key; its GuidField is read through the CdaSectionDocinfoRenmezoID property.
  /// </summary>
  public const string aCdaSectionDocinfoRenmezoID = "CdaSectionDocinfoRenmezoID";

  /// <summary>
  /// Reference keys: each matching property casts the stored Value to the referenced entity type,
  /// and its setter writes the Value under the same key.
  /// </summary>
  public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";
  public const string pEhrRusC42007 = "EhrRusC42007";
  public const string pCardNote = "CardNote";
  public const string pCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo";
  /// <summary>
  /// Child-list key used by the ChildList property, the sic path and the validation step alike.
  /// </summary>
  public const string cCdaInstrumentalResearchAkeneos = "CdaInstrumentalResearchAkeneos";

  public const string ObjectDescription = "Сведения о документе";
  /// <summary>
  /// Same string the public constructor passes to the base, and the name both GetInstance overloads
  /// request.
  /// </summary>
  public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_RENMEZO";
  // }} cnst
  
  /// <summary>Конструктор</summary>
  public CDA_SECTION_DOCINFO_RENMEZO() : base("AKUZ.CDA_SECTION_DOCINFO_RENMEZO") {}
  /// <summary>
  /// Создает объект с именем <paramref name="DataName"/>.
  /// </summary>
  protected CDA_SECTION_DOCINFO_RENMEZO(string DataName) : base(DataName) {}
  
  /// <summary>
  /// Constructor used by the first KernelGetObject override to bind description, apartment and key
  /// value.
  /// </summary>
  protected CDA_SECTION_DOCINFO_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
  
  /// <summary>Конструктор сериализации</summary>
  protected CDA_SECTION_DOCINFO_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) {}
  
  /// <summary>
  /// Factory override so the base builds this concrete type when it creates an instance from a
  /// description and key.
  /// </summary>
  protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
  {
    return new CDA_SECTION_DOCINFO_RENMEZO(od, apartment, pkValue);
  }
  
  protected override PriteTra.Common.BaseObject KernelGetObject()
  {
    // Builds an instance from DataName alone, without field values.
    return new CDA_SECTION_DOCINFO_RENMEZO(this.DataName);
  }
  

  public StringField RefDocDescription
  {
    // Returns the StringField itself, not its text; callers go through the field to read or set
    // the value.
    get { return ((StringField)this.Fields[CDA_SECTION_DOCINFO_RENMEZO.aRefDocDescription]); }
  }
  
  public GuidField CdaSectionDocinfoRenmezoID
  {
    get { return ((GuidField)this.Fields[CDA_SECTION_DOCINFO_RENMEZO.aCdaSectionDocinfoRenmezoID]); }
  }
  
  public EHR.Entities.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
  {
    // A null Value casts to null; a Value of another type throws InvalidCastException.
    get { return (EHR.Entities.EHR_RUS_T2IA7UQPSP)this.Fields[CDA_SECTION_DOCINFO_RENMEZO.pEhrRusT2IA7UQPSP].Value; }
    set
    {
      // The setter stores the object as the field Value; no null or type check is made here.
      this.Fields[pEhrRusT2IA7UQPSP].Value = value;
    }
  }
  
  public EHR.Entities.EHR_RUS_C42007 EhrRusC42007
  {
    get { return (EHR.Entities.EHR_RUS_C42007)this.Fields[CDA_SECTION_DOCINFO_RENMEZO.pEhrRusC42007].Value; }
    set
    {
      this.Fields[pEhrRusC42007].Value = value;
    }
  }
  
  public CARD_NOTE CardNote
  {
    get { return (CARD_NOTE)this.Fields[CDA_SECTION_DOCINFO_RENMEZO.pCardNote].Value; }
    set
    {
      this.Fields[pCardNote].Value = value;
    }
  }
  
  public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo
  {
    // Same pattern as the other references: the getter casts, and the setter assigns whatever it
    // is given.
    get { return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)this.Fields[CDA_SECTION_DOCINFO_RENMEZO.pCdaInstrumentalResearchProtocolRenmezo].Value; }
    set
    {
      this.Fields[pCdaInstrumentalResearchProtocolRenmezo].Value = value;
    }
  }
  
    
    public ChildList CdaInstrumentalResearchAkeneos
    {
      // Returns the list object from Fields; its Count decides whether InternalValidate checks the
      // items.
      get { return ((ChildList)this.Fields[CDA_SECTION_DOCINFO_RENMEZO.cCdaInstrumentalResearchAkeneos]); }
    }
  
  // {{ CustomBeforeGetInstance
  // }} CustomBeforeGetInstance
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="isNew">Новый объект?</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_DOCINFO_RENMEZO GetInstance
    (bool isNew = true, PriteTra.Common.Apartment apartment = null)
  {
    // Example: GetInstance(true) with no apartment asks the inherited static lookup for this
    // entity's name with isNew true, then casts the result to this class.
    if (apartment == null)
    return (CDA_SECTION_DOCINFO_RENMEZO)
      CDA_SECTION_DOCINFO_RENMEZO.GetInstance(CDA_SECTION_DOCINFO_RENMEZO._Entity, isNew);
      else
      return (CDA_SECTION_DOCINFO_RENMEZO)
      apartment.GetInstance(CDA_SECTION_DOCINFO_RENMEZO._Entity, isNew);
  }
  
  /// <summary>
  /// Получить реализацию объекта.
  /// Если объект не найден в кэше, то будет создан новый.
  /// </summary>
  /// <param name="primaryKey">Значение первичного ключа</param>
  /// <param name="apartment">Apartment</param>
  /// <returns>Объект</returns>
  public static CDA_SECTION_DOCINFO_RENMEZO GetInstance
    (object primaryKey, PriteTra.Common.Apartment apartment = null)
  {
  
    // Looks up by primaryKey through the apartment when one is passed, otherwise through the
    // inherited static lookup.
    if (apartment == null)
    return (CDA_SECTION_DOCINFO_RENMEZO)
      CDA_SECTION_DOCINFO_RENMEZO.GetInstance(CDA_SECTION_DOCINFO_RENMEZO._Entity, primaryKey);
      else
      return (CDA_SECTION_DOCINFO_RENMEZO)
      apartment.GetInstance(CDA_SECTION_DOCINFO_RENMEZO._Entity, primaryKey);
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
    
    // Only a ValidationContext adds the child entity's required attributes; other contexts get the
    // base paths unchanged.
    if(context is PriteTra.ValidationContext)
    {
      // The child's attribute paths are nested in the collection for the child-list path rather
      // than added at the top level of paths.
      paths.GetCollection(sicCdaInstrumentalResearchAkeneos)
      .Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_RENMEZO", context));
    }
    
    return paths;
  }

  protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
  {
    PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
    
    // Example: with zero items only the base errors are returned; with one or more, the child-list
    // path is validated into the same errors collection.
    if(this.CdaInstrumentalResearchAkeneos.Count > 0)
    {
      base.Validate(context, sicCdaInstrumentalResearchAkeneos, errors);
    }
    return errors;
  }
  
  // {{ CustomCode
  // }} CustomCode
  
  /// <summary>Представление поля RefDocDescription</summary>
  public static readonly StepString siaRefDocDescription =
    new StepString(CDA_SECTION_DOCINFO_RENMEZO.aRefDocDescription);

  /// <summary>Представление поля CdaSectionDocinfoRenmezoID</summary>
  public static readonly StepString siaCdaSectionDocinfoRenmezoID =
    new StepString(CDA_SECTION_DOCINFO_RENMEZO.aCdaSectionDocinfoRenmezoID);

  
  /// <summary>Представление ссылки на объект EhrRusT2IA7UQPSP</summary>
  public static readonly StepString sipEhrRusT2IA7UQPSP =
    new StepString(CDA_SECTION_DOCINFO_RENMEZO.pEhrRusT2IA7UQPSP);

  /// <summary>Представление ссылки на объект EhrRusC42007</summary>
  public static readonly StepString sipEhrRusC42007 =
    new StepString(CDA_SECTION_DOCINFO_RENMEZO.pEhrRusC42007);

  /// <summary>Представление ссылки на объект CardNote</summary>
  public static readonly StepString sipCardNote =
    new StepString(CDA_SECTION_DOCINFO_RENMEZO.pCardNote);

  /// <summary>Представление ссылки на объект CdaInstrumentalResearchProtocolRenmezo</summary>
  public static readonly StepString sipCdaInstrumentalResearchProtocolRenmezo =
    new StepString(CDA_SECTION_DOCINFO_RENMEZO.pCdaInstrumentalResearchProtocolRenmezo);

  
  /// <summary>Представление дочерней таблицы CdaInstrumentalResearchAkeneos</summary>
  public static readonly StepString sicCdaInstrumentalResearchAkeneos =
    new StepString(CDA_SECTION_DOCINFO_RENMEZO.cCdaInstrumentalResearchAkeneos);

}
} // namespace
