namespace AKUZ.Entities
{
  using PriteTra;
  using PriteTra.Common;
  using PriteTra.Description;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
  using System;
  using VCLib.Entities;
  using EHR.Entities;
  using System.Runtime.Serialization;
  using PriteTra.Common.Collections;

  /// <summary> Сведения о документе </summary>
  [Serializable]
  public class CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3 : AKUZDataObject
  {
    /// <summary>
    /// Binds the object to this entity's own name in _Entity. Derived types supply another data
    /// name through the protected constructor.
    /// </summary>
    public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Lets a derived type, or KernelGetObject, create the object under a data name other than
    /// _Entity.
    /// </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3(string DataName)
      : base(DataName)
    {
    }

    #region Описание интерфейса и аттрибуты класса

    /// <summary> Описание интерфейса </summary>
    public const string ObjectDescription = "Сведения о документе";

    /// <summary> Интерфейс </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3";

    /// <summary>
    ///     MkbCode - Код МКБ
    /// </summary>
    public const string aMkbCode = "MkbCode";

    /// <summary>
    ///     MkbDescription - Расшифровка кода МКБ-10
    /// </summary>
    public const string aMkbDescription = "MkbDescription";

    /// <summary>
    ///     DocumentExtensionLink - 
    /// </summary>
    public const string aDocumentExtensionLink = "DocumentExtensionLink";

    /// <summary>
    ///     DocumentRootLink - 
    /// </summary>
    public const string aDocumentRootLink = "DocumentRootLink";

    /// <summary>
    ///     CdaSectionInstrumentalResearchDocinfoV3ID - 
    /// </summary>
    public const string aCdaSectionInstrumentalResearchDocinfoV3ID = "CdaSectionInstrumentalResearchDocinfoV3ID";

    /// <summary>
    ///     EhrRusC42007 - 
    /// </summary>
    public const string pEhrRusC42007 = "EhrRusC42007";

    /// <summary>
    ///     EhrRusT2IA7UQPSP - Секция "Исследование" https://vimis.minzdrav.gov.ru/EditTemplateElement?name=T2II_A7_UQPSP
    /// </summary>
    public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";

    /// <summary>
    ///     Post - 
    /// </summary>
    public const string pPost = "Post";

    /// <summary>
    ///     CdaInstrumentalResearchDocumentV3 - 
    /// </summary>
    public const string pCdaInstrumentalResearchDocumentV3 = "CdaInstrumentalResearchDocumentV3";

    /// <summary>
    ///     CdaFiles - 
    /// </summary>
    public const string cCdaFiles = "CdaFiles";

    /// <summary>
    ///     CdaInstrumentalResearchInfoV3s - 
    /// </summary>
    public const string cCdaInstrumentalResearchInfoV3s = "CdaInstrumentalResearchInfoV3s";

    #endregion

    #region Внутренние конструкторы

    /// <summary> Внутренний конструктор для работы в ядре платформы </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary> Внутренний конструктор для десериализации объекта </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3(SerializationInfo info, StreamingContext context)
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
      return new CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3(od, apartment, pkValue);
    }

    /// <summary> Получить объект по умолчанию </summary>
    protected override BaseObject KernelGetObject()
    {
      // Uses the current DataName, not _Entity, so an object under another data name yields a
      // default object under the same name.
      return new CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3(DataName);
    }

    #endregion

    #region получение полей объекта

    /// <summary>
    ///     MkbCode - Код МКБ
    /// </summary>
    public StringField MkbCode
    {
      get
      {
        // Returns the field object held in Fields, so callers read or set the code through it.
        // Nothing here checks the code or its description.
        return ((StringField)(base.Fields[aMkbCode]));
      }
    }

    /// <summary>
    ///     MkbDescription - Расшифровка кода МКБ-10
    /// </summary>
    public StringField MkbDescription
    {
      get
      {
        return ((StringField)(base.Fields[aMkbDescription]));
      }
    }

    /// <summary>
    ///     DocumentExtensionLink - 
    /// </summary>
    public StringField DocumentExtensionLink
    {
      get
      {
        // DocumentExtensionLink and DocumentRootLink are plain string fields, not object links,
        // and no rule here requires them.
        return ((StringField)(base.Fields[aDocumentExtensionLink]));
      }
    }

    /// <summary>
    ///     DocumentRootLink - 
    /// </summary>
    public StringField DocumentRootLink
    {
      get
      {
        return ((StringField)(base.Fields[aDocumentRootLink]));
      }
    }

    /// <summary>
    ///     CdaSectionInstrumentalResearchDocinfoV3ID - 
    /// </summary>
    public GuidField CdaSectionInstrumentalResearchDocinfoV3ID
    {
      get
      {
        return ((GuidField)(base.Fields[aCdaSectionInstrumentalResearchDocinfoV3ID]));
      }
    }

    /// <summary>
    ///     EhrRusC42007 - 
    /// </summary>
    public EHR_RUS_C42007 EhrRusC42007
    {
      get
      {
        return ((EHR_RUS_C42007)(base.Fields[pEhrRusC42007].Value));
      }
      set
      {
        base.Fields[pEhrRusC42007].Value = value;
      }
    }

    /// <summary>
    ///     EhrRusT2IA7UQPSP - Секция "Исследование" https://vimis.minzdrav.gov.ru/EditTemplateElement?name=T2II_A7_UQPSP
    /// </summary>
    public EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
    {
      get
      {
        return ((EHR_RUS_T2IA7UQPSP)(base.Fields[pEhrRusT2IA7UQPSP].Value));
      }
      set
      {
        base.Fields[pEhrRusT2IA7UQPSP].Value = value;
      }
    }

    /// <summary>
    ///     Post - 
    /// </summary>
    public POST Post
    {
      get
      {
        // Returns null when unset. Neither Post nor the document link below is required by
        // InternalValidate.
        return ((POST)(base.Fields[pPost].Value));
      }
      set
      {
        base.Fields[pPost].Value = value;
      }
    }

    /// <summary>
    ///     CdaInstrumentalResearchDocumentV3 - 
    /// </summary>
    public CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3 CdaInstrumentalResearchDocumentV3
    {
      get
      {
        return ((CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3)(base.Fields[pCdaInstrumentalResearchDocumentV3].Value));
      }
      set
      {
        base.Fields[pCdaInstrumentalResearchDocumentV3].Value = value;
      }
    }

    /// <summary>
    ///     CdaFiles - 
    /// </summary>
    public ChildList CdaFiles
    {
      get
      {
        // Optional list: an empty one adds no error.
        return ((ChildList)(base.Fields[cCdaFiles]));
      }
    }

    /// <summary>
    ///     CdaInstrumentalResearchInfoV3s - 
    /// </summary>
    public ChildList CdaInstrumentalResearchInfoV3s
    {
      get
      {
        // Required list: InternalValidate reports an empty one with its own message.
        return ((ChildList)(base.Fields[cCdaInstrumentalResearchInfoV3s]));
      }
    }

    #endregion

    #region Получение экземпляра

    /// <summary> Создание нового объекта или получения из кэша </summary>
    /// <param name="isNew"> Создавать ли новую или вернуть из кэша экземпляр объекта </param>
    /// <param name="apartment"> группа </param>
    public static CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the shared lookup is used; otherwise the object comes from that
      // apartment. A call like GetInstance(true) binds here, not to the key overload, because bool
      // is the exact match.
      if (apartment == null)
      { 
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3)(GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3._Entity, isNew)));
      }
      else
      {
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3)(apartment.GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3._Entity, isNew)));
      }
    }

    /// <summary> Получить экземпляр объекта по ключу </summary>
    /// <param name="primaryKey"> первичный ключ </param>
    /// <param name="apartment"> группа </param>
    public static CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Same apartment rule as above, but looks up an existing object by primary key.
      if (apartment == null)
      { 
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3)(GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3._Entity, primaryKey)));
      }
      else
      {
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3)(apartment.GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3._Entity, primaryKey)));
      }
    }

    #endregion

    #region Требуемые для клиента аттрибуты
    /// <summary> Получить аттрибуты требуемые для клиента </summary>
    /// <param name="context"> Контекст требуемого аттрибута </param>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

      // Both child collections get nested attributes under validation, even the optional files
      // list. The entity names are string literals, so the compiler will not catch a rename.
      if (context is ValidationContext)
      {
				requiredAttributes.GetCollection(sicCdaInstrumentalResearchInfoV3s).Add(GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_INFO_V3", context));
				requiredAttributes.GetCollection(sicCdaFiles).Add(GetRequiredAttributes("AKUZ.CDA_FILE", context));
      }

      return requiredAttributes;
    }

    #endregion

    #region Валидация запроса
    /// <summary> Валидация запроса </summary>
    /// <param name="context"> Контекст валидации </param>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
		  // Base errors come first. The checks below add to the same collection, so both lists are
		  // reported in one pass.
		  ValidateErrorsCollection result = base.InternalValidate(context);



			// The info list must have at least one entry. Its children are validated under the
			// same step as the empty-list message.
			if (CdaInstrumentalResearchInfoV3s?.Count == 0)
				result[this, sicCdaInstrumentalResearchInfoV3s] = "Укажите информацию об инструментальном исследовании";
			else
				Validate(context, sicCdaInstrumentalResearchInfoV3s, result);
			// Files are optional, so an empty list adds no error. Child files are validated only
			// when at least one is present.
			if (CdaFiles.Count > 0)
				Validate(context, sicCdaFiles, result);
			return result;
    }

    #endregion

    #region объекты степов

    /// <summary>
    ///     MkbCode - Код МКБ
    /// </summary>
    public static readonly StepString siaMkbCode = new StepString(aMkbCode);

    /// <summary>
    ///     MkbDescription - Расшифровка кода МКБ-10
    /// </summary>
    public static readonly StepString siaMkbDescription = new StepString(aMkbDescription);

    /// <summary>
    ///     DocumentExtensionLink - 
    /// </summary>
    public static readonly StepString siaDocumentExtensionLink = new StepString(aDocumentExtensionLink);

    /// <summary>
    ///     DocumentRootLink - 
    /// </summary>
    public static readonly StepString siaDocumentRootLink = new StepString(aDocumentRootLink);

    /// <summary>
    ///     CdaSectionInstrumentalResearchDocinfoV3ID - 
    /// </summary>
    public static readonly StepString siaCdaSectionInstrumentalResearchDocinfoV3ID = new StepString(aCdaSectionInstrumentalResearchDocinfoV3ID);

    /// <summary>
    ///     EhrRusC42007 - 
    /// </summary>
    public static readonly StepString sipEhrRusC42007 = new StepString(pEhrRusC42007);

    /// <summary>
    ///     EhrRusT2IA7UQPSP - Секция "Исследование" https://vimis.minzdrav.gov.ru/EditTemplateElement?name=T2II_A7_UQPSP
    /// </summary>
    public static readonly StepString sipEhrRusT2IA7UQPSP = new StepString(pEhrRusT2IA7UQPSP);

    /// <summary>
    ///     Post - 
    /// </summary>
    public static readonly StepString sipPost = new StepString(pPost);

    /// <summary>
    ///     CdaInstrumentalResearchDocumentV3 - 
    /// </summary>
    public static readonly StepString sipCdaInstrumentalResearchDocumentV3 = new StepString(pCdaInstrumentalResearchDocumentV3);

    /// <summary>
    ///     CdaFiles - 
    /// </summary>
    public static readonly StepString sicCdaFiles = new StepString(cCdaFiles);

    /// <summary>
    ///     CdaInstrumentalResearchInfoV3s - 
    /// </summary>
    public static readonly StepString sicCdaInstrumentalResearchInfoV3s = new StepString(cCdaInstrumentalResearchInfoV3s);

    #endregion
  }
  // CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3
}
