namespace AKUZ.Entities
{
  using System;
  using PriteTra;
  using PriteTra.Expression;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Description;
  using System.Runtime.Serialization;
  using PriteTra.Common.Collections;
  using VCLib.Entities;
  using EHR.Entities;

  /// <summary> Общие сведения о документе </summary>
  [Serializable]
  public class CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO : AKUZDataObject
  {
    /// <summary>
    /// Binds the object to this entity's own name in _Entity. Derived types supply another data
    /// name through the protected constructor.
    /// </summary>
    public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Lets a derived type, or KernelGetObject, create the object under a data name other than
    /// _Entity.
    /// </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO(string DataName)
      : base(DataName)
    {
    }

    /// <summary> Валидация запроса </summary>
    /// <param name="context"> Контекст валидации </param>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
		  // Base errors come first. The checks below add to the same collection, so the link error
		  // and the list error can both appear in one pass.
		  ValidateErrorsCollection result = base.InternalValidate(context);


			// At least one of the three document links must be set, and any one of them is enough.
			// Whichever link was expected, the error is always filed under the onko document step,
			// so a client showing it must look there.
			if (CdaOnkoInstrumentalResearchDocument == null && VimisInstrumentalResearchDocument == null && CdaInstrumentalResearchDocument == null) 
				result[this, sipCdaOnkoInstrumentalResearchDocument] = "Отсутствует привязка к документу";
			// The info list is required. Its children are validated only when it has entries,
			// under the same step as the empty-list message.
			if (CdaInstrumentalResearchInfos.Count == 0)
				result[this, sicCdaInstrumentalResearchInfos] = "Обязательное поле";
			else
				Validate(context, sicCdaInstrumentalResearchInfos, result);
			// Nothing here checks MKBCode, MKBDesc, EhrRusC42007 or EhrRusT2IA7UQPSP. Any rule on
			// them comes from the base.
			return result;
    }

    #region Описание интерфейса и аттрибуты класса

    /// <summary> Описание интерфейса </summary>
    public const string ObjectDescription = "Общие сведения о документе";

    /// <summary> Интерфейс </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO";

    /// <summary>
    ///     MKBCode - Код МКБ
    /// </summary>
    public const string aMKBCode = "MKBCode";

    /// <summary>
    ///     MKBDesc - Описание МКБ
    /// </summary>
    public const string aMKBDesc = "MKBDesc";

    /// <summary>
    ///     CdaSectionInstrumentalResearchDocinfoID - 
    /// </summary>
    public const string aCdaSectionInstrumentalResearchDocinfoID = "CdaSectionInstrumentalResearchDocinfoID";

    /// <summary>
    ///     EhrRusC42007 - 
    /// </summary>
    public const string pEhrRusC42007 = "EhrRusC42007";

    /// <summary>
    ///     EhrRusT2IA7UQPSP - Секция "Исследование" https://vimis.minzdrav.gov.ru/EditTemplateElement?name=T2II_A7_UQPSP
    /// </summary>
    public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";

    /// <summary>
    ///     CdaOnkoInstrumentalResearchDocument - 
    /// </summary>
    public const string pCdaOnkoInstrumentalResearchDocument = "CdaOnkoInstrumentalResearchDocument";

    /// <summary>
    ///     VimisInstrumentalResearchDocument - Для обмена с МИС
    /// </summary>
    public const string pVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";

    /// <summary>
    ///     CdaInstrumentalResearchDocument - 
    /// </summary>
    public const string pCdaInstrumentalResearchDocument = "CdaInstrumentalResearchDocument";

    /// <summary>
    ///     CdaInstrumentalResearchInfos - 
    /// </summary>
    public const string cCdaInstrumentalResearchInfos = "CdaInstrumentalResearchInfos";

    #endregion

    #region Внутренние конструкторы

    /// <summary> Внутренний конструктор для работы в ядре платформы </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary> Внутренний конструктор для десериализации объекта </summary>
    protected CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO(SerializationInfo info, StreamingContext context)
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
      return new CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO(od, apartment, pkValue);
    }

    /// <summary> Получить объект по умолчанию </summary>
    protected override BaseObject KernelGetObject()
    {
      // Uses the current DataName, not _Entity, so an object under another data name yields a
      // default object under the same name.
      return new CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO(DataName);
    }

    #endregion



    #region получение полей объекта

    /// <summary>
    ///     MKBCode - Код МКБ
    /// </summary>
    public StringField MKBCode
    {
      get
      {
        // Returns the field object held in Fields, not its text. A field of another type under
        // this name throws InvalidCastException.
        return ((StringField)(base.Fields[aMKBCode]));
      }
    }

    /// <summary>
    ///     MKBDesc - Описание МКБ
    /// </summary>
    public StringField MKBDesc
    {
      get
      {
        return ((StringField)(base.Fields[aMKBDesc]));
      }
    }

    /// <summary>
    ///     CdaSectionInstrumentalResearchDocinfoID - 
    /// </summary>
    public GuidField CdaSectionInstrumentalResearchDocinfoID
    {
      get
      {
        return ((GuidField)(base.Fields[aCdaSectionInstrumentalResearchDocinfoID]));
      }
    }

    /// <summary>
    ///     EhrRusC42007 - 
    /// </summary>
    public EHR_RUS_C42007 EhrRusC42007
    {
      get
      {
        // Returns null when unset, since a cast of null is null. A value of another type throws
        // InvalidCastException.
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
    ///     CdaOnkoInstrumentalResearchDocument - 
    /// </summary>
    public CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT CdaOnkoInstrumentalResearchDocument
    {
      get
      {
        // A null from this getter counts as an absent link in the three-way link check of
        // InternalValidate.
        return ((CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)(base.Fields[pCdaOnkoInstrumentalResearchDocument].Value));
      }
      set
      {
        base.Fields[pCdaOnkoInstrumentalResearchDocument].Value = value;
      }
    }

    /// <summary>
    ///     VimisInstrumentalResearchDocument - Для обмена с МИС
    /// </summary>
    public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument
    {
      get
      {
        return ((VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)(base.Fields[pVimisInstrumentalResearchDocument].Value));
      }
      set
      {
        base.Fields[pVimisInstrumentalResearchDocument].Value = value;
      }
    }

    /// <summary>
    ///     CdaInstrumentalResearchDocument - 
    /// </summary>
    public CDA_INSTRUMENTAL_RESEARCH_DOCUMENT CdaInstrumentalResearchDocument
    {
      get
      {
        return ((CDA_INSTRUMENTAL_RESEARCH_DOCUMENT)(base.Fields[pCdaInstrumentalResearchDocument].Value));
      }
      set
      {
        base.Fields[pCdaInstrumentalResearchDocument].Value = value;
      }
    }

    /// <summary>
    ///     CdaInstrumentalResearchInfos - 
    /// </summary>
    public ChildList CdaInstrumentalResearchInfos
    {
      get
      {
        return ((ChildList)(base.Fields[cCdaInstrumentalResearchInfos]));
      }
    }

    #endregion

    #region Получение экземпляра

    /// <summary> Создание нового объекта или получения из кэша </summary>
    /// <param name="isNew"> Создавать ли новую или вернуть из кэша экземпляр объекта </param>
    /// <param name="apartment"> группа </param>
    public static CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the shared lookup is used; otherwise the object comes from that
      // apartment. A call like GetInstance(true) binds here, not to the key overload, because bool
      // is the exact match.
      if (apartment == null)
      { 
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)(GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO._Entity, isNew)));
      }
      else
      {
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)(apartment.GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO._Entity, isNew)));
      }
    }

    /// <summary> Получить экземпляр объекта по ключу </summary>
    /// <param name="primaryKey"> первичный ключ </param>
    /// <param name="apartment"> группа </param>
    public static CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Same apartment rule as above, but looks up an existing object by primary key.
      if (apartment == null)
      { 
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)(GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO._Entity, primaryKey)));
      }
      else
      {
        return ((CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)(apartment.GetInstance(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO._Entity, primaryKey)));
      }
    }

    #endregion

    #region Требуемые для клиента аттрибуты
    /// <summary> Получить аттрибуты требуемые для клиента </summary>
    /// <param name="context"> Контекст требуемого аттрибута </param>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

      // Extra paths are added only for validation. Other contexts get the base set unchanged.
      if (context is ValidationContext)
      {
				// Child attributes are nested under the same step the info list check uses. The
				// entity name is a string literal, so the compiler will not catch a rename.
				requiredAttributes.GetCollection(sicCdaInstrumentalResearchInfos).Add(GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_INFO", context));
				// These are the three link paths read by the link check in InternalValidate. All
				// three must stay in this set, because any one of them can satisfy that check.
				requiredAttributes.Add(sipCdaOnkoInstrumentalResearchDocument);
        requiredAttributes.Add(sipVimisInstrumentalResearchDocument);
        requiredAttributes.Add(sipCdaInstrumentalResearchDocument);
      }

      return requiredAttributes;
    }

    #endregion

    #region объекты степов

    /// <summary>
    ///     MKBCode - Код МКБ
    /// </summary>
    public static readonly StepString siaMKBCode = new StepString(aMKBCode);

    /// <summary>
    ///     MKBDesc - Описание МКБ
    /// </summary>
    public static readonly StepString siaMKBDesc = new StepString(aMKBDesc);

    /// <summary>
    ///     CdaSectionInstrumentalResearchDocinfoID - 
    /// </summary>
    public static readonly StepString siaCdaSectionInstrumentalResearchDocinfoID = new StepString(aCdaSectionInstrumentalResearchDocinfoID);

    /// <summary>
    ///     EhrRusC42007 - 
    /// </summary>
    public static readonly StepString sipEhrRusC42007 = new StepString(pEhrRusC42007);

    /// <summary>
    ///     EhrRusT2IA7UQPSP - Секция "Исследование" https://vimis.minzdrav.gov.ru/EditTemplateElement?name=T2II_A7_UQPSP
    /// </summary>
    public static readonly StepString sipEhrRusT2IA7UQPSP = new StepString(pEhrRusT2IA7UQPSP);

    /// <summary>
    ///     CdaOnkoInstrumentalResearchDocument - 
    /// </summary>
    public static readonly StepString sipCdaOnkoInstrumentalResearchDocument = new StepString(pCdaOnkoInstrumentalResearchDocument);

    /// <summary>
    ///     VimisInstrumentalResearchDocument - Для обмена с МИС
    /// </summary>
    public static readonly StepString sipVimisInstrumentalResearchDocument = new StepString(pVimisInstrumentalResearchDocument);

    /// <summary>
    ///     CdaInstrumentalResearchDocument - 
    /// </summary>
    public static readonly StepString sipCdaInstrumentalResearchDocument = new StepString(pCdaInstrumentalResearchDocument);

    /// <summary>
    ///     CdaInstrumentalResearchInfos - 
    /// </summary>
    public static readonly StepString sicCdaInstrumentalResearchInfos = new StepString(cCdaInstrumentalResearchInfos);

    #endregion
  }
  // CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO
}
