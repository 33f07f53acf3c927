// THIS FILE IS GENERATED AUTOMATICALLY!
namespace AKUZ.Entities
{
  using System;
  using System.Runtime.Serialization;
  using PriteTra;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
  using PriteTra.Description;

  // AKUZ.CDA_SECTION_RECOTHER
  
  [Serializable]
  public class CDA_SECTION_RECOTHER : AKUZDataObject
  {
    #region Имена полей объекта

    /// <summary>
    /// These name constants are the keys the two attribute properties below pass to the Fields
    /// indexer.
    /// </summary>
    public const string aCommentAndRecommend = "CommentAndRecommend"; 
    public const string aCdaSectionRecotherID = "CdaSectionRecotherID"; 

    #endregion Имена полей объекта
    
    #region Связи объекта

    /// <summary>
    /// There are two alternative parent relations. InternalValidate accepts the object when at
    /// least one of them is linked.
    /// </summary>
    public const string pCdaProtocolPathologAnatomicExamin = "CdaProtocolPathologAnatomicExamin"; 
    public const string pCdaOnkoAnatomicalExaminationProtocol = "CdaOnkoAnatomicalExaminationProtocol"; 
    #endregion Связи объекта
    #region Описание

    public const string ObjectDescription = @"Прочие рекомендации";
    /// <summary>
    /// This is the entity name used by both GetInstance overloads. It equals the string given to
    /// the base by the public constructor.
    /// </summary>
    public const string _Entity = "AKUZ."+"CDA_SECTION_RECOTHER";

    #endregion Описание

    #region Конструкторы 

    public CDA_SECTION_RECOTHER() : base("AKUZ." + "CDA_SECTION_RECOTHER") {}
    protected CDA_SECTION_RECOTHER(string DataName) : base(DataName) {}

    protected CDA_SECTION_RECOTHER(IObjectDescription od, Apartment apartment,object pkValue)
      : base(od, apartment, pkValue)
    {}

    protected CDA_SECTION_RECOTHER(SerializationInfo info, StreamingContext context) : base(info, context) {}

    #endregion Конструкторы

    #region GetObject

    /// <summary>
    /// The base calls this to build objects for a description, apartment and key, so they are
    /// created as this concrete type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
    {
      return new CDA_SECTION_RECOTHER(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // This creates an empty instance that keeps the current DataName.
      return new CDA_SECTION_RECOTHER(DataName);
    }

    #endregion GetObject

    #region Атрибуты

    /// <summary>
    /// Each access casts the Fields entry on every call, so a stored field of another type would
    /// throw InvalidCastException here.
    /// </summary>
    public StringField CommentAndRecommend { get { return (StringField)Fields[aCommentAndRecommend]; } }
    public GuidField CdaSectionRecotherID { get { return (GuidField)Fields[aCdaSectionRecotherID]; } }
    #endregion Атрибуты

    #region Контейнеры

    /// <summary>
    /// The getter casts the relation's Value and returns null when nothing is linked.
    /// InternalValidate uses that null to detect a missing parent.
    /// </summary>
    public CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN CdaProtocolPathologAnatomicExamin
    {
      get { return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)Fields[pCdaProtocolPathologAnatomicExamin].Value; }
      set { Fields[pCdaProtocolPathologAnatomicExamin].Value = value; }
    }

    public CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL CdaOnkoAnatomicalExaminationProtocol
    {
      get { return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)Fields[pCdaOnkoAnatomicalExaminationProtocol].Value; }
      set { Fields[pCdaOnkoAnatomicalExaminationProtocol].Value = value; }
    }
    #endregion Контейнеры

    #region GetInstance

    /// <summary>
    /// Without an apartment, the static base GetInstance is used; otherwise the apartment's
    /// GetInstance is used. Both are keyed by _Entity.
    /// </summary>
    public static CDA_SECTION_RECOTHER GetInstance(bool isNew = true, Apartment apartment = null)
    {
      return apartment == null
        ? (CDA_SECTION_RECOTHER)GetInstance(_Entity, isNew)
        : (CDA_SECTION_RECOTHER)apartment.GetInstance(_Entity, isNew); 
    }

    /// <summary>
    /// This loads by primary key through the same dispatch and casts the result to
    /// CDA_SECTION_RECOTHER.
    /// </summary>
    public static CDA_SECTION_RECOTHER GetInstance(object primaryKey, Apartment apartment = null)
    {
      return apartment == null
        ? (CDA_SECTION_RECOTHER)GetInstance(_Entity, primaryKey)
        : (CDA_SECTION_RECOTHER)apartment.GetInstance(_Entity, primaryKey); 
    }

    #endregion GetInstance

    #region Константные свойства

    /// <summary>
    /// These are StepString forms of the attribute names, for building paths.
    /// </summary>
    public static readonly StepString siaCommentAndRecommend = new StepString("CommentAndRecommend");
    public static readonly StepString siaCdaSectionRecotherID = new StepString("CdaSectionRecotherID");

    #endregion Константные свойства
    #region Константные свойства для навигации по связям

    /// <summary>
    /// These are StepString forms of the relation names. They serve as required paths and as the
    /// key for the missing-parent error.
    /// </summary>
    public static readonly StepString sipCdaProtocolPathologAnatomicExamin = new StepString("CdaProtocolPathologAnatomicExamin");
    public static readonly StepString sipCdaOnkoAnatomicalExaminationProtocol = new StepString("CdaOnkoAnatomicalExaminationProtocol");
    #endregion Константные свойства для навигации по связям

    #region Сгенерированные методы

    #region GetRequiredAttributes

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var paths = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        // For a ValidationContext, both parent relations are declared, because InternalValidate
        // reads both. Any other context gets only the base paths.
        paths.Add(sipCdaOnkoAnatomicalExaminationProtocol);
        paths.Add(sipCdaProtocolPathologAnatomicExamin);
      }
      return paths;
    }
    #endregion GetRequiredAttributes

    #region Validate

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);

      // The object must be tied to at least one of the two protocols, and either one alone passes.
      // When both are null, a single error is stored under sipCdaOnkoAnatomicalExaminationProtocol
      // only.
      if (CdaOnkoAnatomicalExaminationProtocol == null && CdaProtocolPathologAnatomicExamin == null)
      {
        result[this, sipCdaOnkoAnatomicalExaminationProtocol] = "Отсутствует привязка к документу";
      }

      return result;
    }
    #endregion Validate

    #region Константные свойства

    #endregion Константные свойства
    #region Константные свойства для навигации по связям
    #endregion Константные свойства для навигации по связям


    #endregion Сгенерированные методы
  }
}
