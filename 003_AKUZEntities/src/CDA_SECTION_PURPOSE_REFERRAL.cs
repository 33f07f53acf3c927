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
  using EHR.Entities;

  // AKUZ.CDA_SECTION_PURPOSE_REFERRAL
  
  [Serializable]
  public class CDA_SECTION_PURPOSE_REFERRAL : AKUZDataObject
  {
    #region Имена полей объекта

    /// <summary>
    /// Each name constant is the key that the matching property below passes to the Fields indexer,
    /// so a constant and its property must change together.
    /// </summary>
    public const string aComment = "Comment"; 
    public const string aCdaSectionPurposeReferralID = "CdaSectionPurposeReferralID"; 

    #endregion Имена полей объекта
    
    #region Связи объекта

    /// <summary>
    /// These are relation names; each container property reads and writes the related object
    /// through the Value of the Fields entry under this key.
    /// </summary>
    public const string pEhrRusC42007 = "EhrRusC42007"; 
    public const string pLpuMain = "LpuMain"; 
    public const string pCdaOnkoConciliumProtocolV4 = "CdaOnkoConciliumProtocolV4"; 
    #endregion Связи объекта
    #region Описание

    public const string ObjectDescription = @"Цель направления и медицинская организация, куда направлен";
    /// <summary>
    /// This is the entity name the static GetInstance overloads pass on, and it is the same string
    /// the public constructor gives to the base.
    /// </summary>
    public const string _Entity = "AKUZ."+"CDA_SECTION_PURPOSE_REFERRAL";

    #endregion Описание

    #region Конструкторы 

    public CDA_SECTION_PURPOSE_REFERRAL() : base("AKUZ." + "CDA_SECTION_PURPOSE_REFERRAL") {}
    protected CDA_SECTION_PURPOSE_REFERRAL(string DataName) : base(DataName) {}

    protected CDA_SECTION_PURPOSE_REFERRAL(IObjectDescription od, Apartment apartment,object pkValue)
      : base(od, apartment, pkValue)
    {}

    protected CDA_SECTION_PURPOSE_REFERRAL(SerializationInfo info, StreamingContext context) : base(info, context) {}

    #endregion Конструкторы

    #region GetObject

    /// <summary>
    /// The base calls this to build an object for a given description, apartment and key, so
    /// objects it creates come back as CDA_SECTION_PURPOSE_REFERRAL and not as the base type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
    {
      return new CDA_SECTION_PURPOSE_REFERRAL(od, apartment, pkValue);
    }

    /// <summary>
    /// This creates an empty instance under the current DataName, so a name passed through the
    /// protected constructor carries over to the copy.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_PURPOSE_REFERRAL(DataName);
    }

    #endregion GetObject

    #region Атрибуты

    /// <summary>
    /// Each access casts the Fields entry on every call, so if the stored field is not a
    /// StringField or GuidField the cast throws InvalidCastException here.
    /// </summary>
    public StringField Comment { get { return (StringField)Fields[aComment]; } }
    public GuidField CdaSectionPurposeReferralID { get { return (GuidField)Fields[aCdaSectionPurposeReferralID]; } }
    #endregion Атрибуты

    #region Контейнеры

    /// <summary>
    /// The setter stores the object in the field's Value, and the getter casts it back, so an unset
    /// relation reads as null.
    /// </summary>
    public EHR_RUS_C42007 EhrRusC42007
    {
      get { return (EHR_RUS_C42007)Fields[pEhrRusC42007].Value; }
      set { Fields[pEhrRusC42007].Value = value; }
    }

    public LPU_MAIN LpuMain
    {
      get { return (LPU_MAIN)Fields[pLpuMain].Value; }
      set { Fields[pLpuMain].Value = value; }
    }

    public CDA_ONKO_CONCILIUM_PROTOCOL_V4 CdaOnkoConciliumProtocolV4
    {
      get { return (CDA_ONKO_CONCILIUM_PROTOCOL_V4)Fields[pCdaOnkoConciliumProtocolV4].Value; }
      set { Fields[pCdaOnkoConciliumProtocolV4].Value = value; }
    }
    #endregion Контейнеры

    #region GetInstance

    /// <summary>
    /// With no apartment, the static base GetInstance is used. Otherwise the apartment's
    /// GetInstance is used. Both are keyed by _Entity, and isNew is passed on unchanged.
    /// </summary>
    public static CDA_SECTION_PURPOSE_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
    {
      return apartment == null
        ? (CDA_SECTION_PURPOSE_REFERRAL)GetInstance(_Entity, isNew)
        : (CDA_SECTION_PURPOSE_REFERRAL)apartment.GetInstance(_Entity, isNew); 
    }

    /// <summary>
    /// This uses the same apartment-or-static dispatch as the overload above, but looks up by
    /// primary key. The result is cast, so the factory must return this type.
    /// </summary>
    public static CDA_SECTION_PURPOSE_REFERRAL GetInstance(object primaryKey, Apartment apartment = null)
    {
      return apartment == null
        ? (CDA_SECTION_PURPOSE_REFERRAL)GetInstance(_Entity, primaryKey)
        : (CDA_SECTION_PURPOSE_REFERRAL)apartment.GetInstance(_Entity, primaryKey); 
    }

    #endregion GetInstance

    #region Константные свойства

    /// <summary>
    /// These are StepString forms of the name constants. They are used as required paths and as
    /// keys for validation errors.
    /// </summary>
    public static readonly StepString siaComment = new StepString("Comment");
    public static readonly StepString siaCdaSectionPurposeReferralID = new StepString("CdaSectionPurposeReferralID");

    #endregion Константные свойства
    #region Константные свойства для навигации по связям

    public static readonly StepString sipEhrRusC42007 = new StepString("EhrRusC42007");
    public static readonly StepString sipLpuMain = new StepString("LpuMain");
    public static readonly StepString sipCdaOnkoConciliumProtocolV4 = new StepString("CdaOnkoConciliumProtocolV4");
    #endregion Константные свойства для навигации по связям

    #region Сгенерированные методы

    #region GetRequiredAttributes

    /// <summary>
    /// Comment is added to the base paths only for a ValidationContext, and any other context gets
    /// the base set unchanged. InternalValidate reads Comment, so the path covers what validation
    /// needs.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var paths = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        paths.Add(siaComment);
      }
      return paths;
    }
    #endregion GetRequiredAttributes

    #region Validate

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);

      // When Comment is null, one "required field" error is stored under siaComment, on top of any
      // errors from the base.
      if (Comment.IsNull)
      {
        result[this, siaComment] = "Обязательное поле";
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
