namespace AKUZ.Entities
{
  using PriteTra;
  using PriteTra.Common;
  using PriteTra.Description;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
  using System;
  using VCLib.Entities;
  using System.Runtime.Serialization;
  using PriteTra.Common.Collections;

  /// <summary> Заключение </summary>
  [Serializable]
  public class CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3 : AKUZDataObject
  {
    /// <summary>
    /// Binds the object to this entity's own name in _Entity. Derived types supply another data
    /// name through the protected constructor.
    /// </summary>
    public CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Lets a derived type, or KernelGetObject, create the object under a data name other than
    /// _Entity.
    /// </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3(string DataName)
      : base(DataName)
    {
    }

    #region Описание интерфейса и аттрибуты класса

    /// <summary> Описание интерфейса </summary>
    public const string ObjectDescription = "Заключение";

    /// <summary> Интерфейс </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3";

    /// <summary>
    ///     Protocol - 
    /// </summary>
    public const string aProtocol = "Protocol";

    /// <summary>
    ///     Conclusion - 
    /// </summary>
    public const string aConclusion = "Conclusion";

    /// <summary>
    ///     Recommendations - 
    /// </summary>
    public const string aRecommendations = "Recommendations";

    /// <summary>
    ///     CdaSectionInstrumentalResearchResinfoV3ID - 
    /// </summary>
    public const string aCdaSectionInstrumentalResearchResinfoV3ID = "CdaSectionInstrumentalResearchResinfoV3ID";

    /// <summary>
    ///     CdaInstrumentalResearchDocumentV3 - 
    /// </summary>
    public const string pCdaInstrumentalResearchDocumentV3 = "CdaInstrumentalResearchDocumentV3";

    /// <summary>
    ///     InstrresS1MBEGI1T7Links - 
    /// </summary>
    public const string cInstrresS1MBEGI1T7Links = "InstrresS1MBEGI1T7Links";

    #endregion

    #region Внутренние конструкторы

    /// <summary> Внутренний конструктор для работы в ядре платформы </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary> Внутренний конструктор для десериализации объекта </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Методы фильтрации и получения объекта

    /// <summary> Получить объект для ядра </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      // Kernel factory: builds an instance of this exact type for the given description, apartment
      // and key.
      return new CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3(od, apartment, pkValue);
    }

    /// <summary> Получить объект по умолчанию </summary>
    protected override BaseObject KernelGetObject()
    {
      // Uses the current DataName, not _Entity, so an object under another data name yields a
      // default object under the same name.
      return new CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3(DataName);
    }

    #endregion

    #region получение полей объекта

    /// <summary>
    ///     Protocol - 
    /// </summary>
    public StringField Protocol
    {
      get
      {
        // Protocol, Conclusion and Recommendations are free text fields, and no rule in this class
        // requires any of them.
        return ((StringField)(base.Fields[aProtocol]));
      }
    }

    /// <summary>
    ///     Conclusion - 
    /// </summary>
    public StringField Conclusion
    {
      get
      {
        return ((StringField)(base.Fields[aConclusion]));
      }
    }

    /// <summary>
    ///     Recommendations - 
    /// </summary>
    public StringField Recommendations
    {
      get
      {
        return ((StringField)(base.Fields[aRecommendations]));
      }
    }

    /// <summary>
    ///     CdaSectionInstrumentalResearchResinfoV3ID - 
    /// </summary>
    public GuidField CdaSectionInstrumentalResearchResinfoV3ID
    {
      get
      {
        return ((GuidField)(base.Fields[aCdaSectionInstrumentalResearchResinfoV3ID]));
      }
    }

    /// <summary>
    ///     CdaInstrumentalResearchDocumentV3 - 
    /// </summary>
    public CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3 CdaInstrumentalResearchDocumentV3
    {
      get
      {
        // Returns null when unset, since a cast of null is null. Nothing in this class requires
        // the link.
        return ((CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3)(base.Fields[pCdaInstrumentalResearchDocumentV3].Value));
      }
      set
      {
        base.Fields[pCdaInstrumentalResearchDocumentV3].Value = value;
      }
    }

    /// <summary>
    ///     InstrresS1MBEGI1T7Links - 
    /// </summary>
    public ChildList InstrresS1MBEGI1T7Links
    {
      get
      {
        // Optional child list: InternalValidate only checks its entries and never reports an empty
        // list.
        return ((ChildList)(base.Fields[cInstrresS1MBEGI1T7Links]));
      }
    }

    #endregion

    #region Получение экземпляра

    /// <summary> Создание нового объекта или получения из кэша </summary>
    /// <param name="isNew"> Создавать ли новую или вернуть из кэша экземпляр объекта </param>
    /// <param name="apartment"> группа </param>
    public static CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the shared lookup is used; otherwise the object comes from that
      // apartment. A call like GetInstance(true) binds here, not to the key overload.
      if (apartment == null)
      { 
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3)(GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3._Entity, isNew)));
      }
      else
      {
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3)(apartment.GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3._Entity, isNew)));
      }
    }

    /// <summary> Получить экземпляр объекта по ключу </summary>
    /// <param name="primaryKey"> первичный ключ </param>
    /// <param name="apartment"> группа </param>
    public static CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Same apartment rule as above, but looks up an existing object by primary key.
      if (apartment == null)
      { 
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3)(GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3._Entity, primaryKey)));
      }
      else
      {
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3)(apartment.GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3._Entity, primaryKey)));
      }
    }

    #endregion

    #region Требуемые для клиента аттрибуты
    /// <summary> Получить аттрибуты требуемые для клиента </summary>
    /// <param name="context"> Контекст требуемого аттрибута </param>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

      // Child paths are added only for validation. Other contexts get the base set unchanged.
      if (context is ValidationContext)
      {
				// Nested under the same step InternalValidate uses for the links. The entity name
				// is a string literal, so the compiler will not catch a rename.
				requiredAttributes.GetCollection(sicInstrresS1MBEGI1T7Links).Add(GetRequiredAttributes("AKUZ.INSTRRES_S1MBEGI1T7_LINK", context));
      }

      return requiredAttributes;
    }

    #endregion

    #region Валидация запроса
    /// <summary> Валидация запроса </summary>
    /// <param name="context"> Контекст валидации </param>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
		  // Base errors come first. Child link errors are added to the same collection.
		  ValidateErrorsCollection result = base.InternalValidate(context);


			// The links are optional. Their entries are validated only when the list is non-empty,
			// and an empty list adds nothing.
			if (InstrresS1MBEGI1T7Links.Count > 0)
				Validate(context, sicInstrresS1MBEGI1T7Links, result);
			return result;
    }

    #endregion

    #region объекты степов

    /// <summary>
    ///     Protocol - 
    /// </summary>
    public static readonly StepString siaProtocol = new StepString(aProtocol);

    /// <summary>
    ///     Conclusion - 
    /// </summary>
    public static readonly StepString siaConclusion = new StepString(aConclusion);

    /// <summary>
    ///     Recommendations - 
    /// </summary>
    public static readonly StepString siaRecommendations = new StepString(aRecommendations);

    /// <summary>
    ///     CdaSectionInstrumentalResearchResinfoV3ID - 
    /// </summary>
    public static readonly StepString siaCdaSectionInstrumentalResearchResinfoV3ID = new StepString(aCdaSectionInstrumentalResearchResinfoV3ID);

    /// <summary>
    ///     CdaInstrumentalResearchDocumentV3 - 
    /// </summary>
    public static readonly StepString sipCdaInstrumentalResearchDocumentV3 = new StepString(pCdaInstrumentalResearchDocumentV3);

    /// <summary>
    ///     InstrresS1MBEGI1T7Links - 
    /// </summary>
    public static readonly StepString sicInstrresS1MBEGI1T7Links = new StepString(cInstrresS1MBEGI1T7Links);

    #endregion
  }
  // CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3
}
