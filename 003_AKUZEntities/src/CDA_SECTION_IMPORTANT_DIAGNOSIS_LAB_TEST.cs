/*
 * Describes one persisted platform entity that holds three child lists and a reference to a parent
 * protocol object. Each field is reached by a string key in base.Fields. The static StepString
 * fields wrap the same keys as paths. When given a ValidationContext, GetRequiredAttributes adds
 * the attribute paths of the three child entity types to the requested set. InternalValidate then
 * requires each list to be non-empty and validates the children it holds. The GetInstance
 * overloads go through an Apartment when one is passed and otherwise through the static base
 * lookup.
 */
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

  /// <summary> Важные результаты диагностики и лабораторных тестов </summary>
  [Serializable]
  public class CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST : AKUZDataObject
  {
    /// <summary>
    /// Binds the new object to the entity name held in _Entity.
    /// </summary>
    public CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST()
      : base(_Entity)
    {
    }

    /// <summary>
    /// Takes the entity name as given, so KernelGetObject() can build a new object that carries
    /// this object's DataName rather than _Entity.
    /// </summary>
    protected CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST(string DataName)
      : base(DataName)
    {
    }

    /// <summary> Валидация запроса </summary>
    /// <param name="context"> Контекст валидации </param>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
		  // Base validation runs first, and the checks below add to its collection, so errors the
		  // base already found are kept.
		  ValidateErrorsCollection result = base.InternalValidate(context);

		  // Each list is mandatory: an empty one gets the required-field message keyed by this
		  // object and the list's step, and a non-empty one has its children validated into the
		  // same result.
		  if (CdaSectionConclusionInstrumentalStudys.Count > 0)
				Validate(context, sicCdaSectionConclusionInstrumentalStudys, result);
			else
				result[this, sicCdaSectionConclusionInstrumentalStudys] = "Обязательное поле";
			// Example: two lab items and an empty intravital list give the two lab children
			// validated, plus one error for the intravital list.
			if (CdaSectionResultLabStudiess.Count > 0)
				Validate(context, sicCdaSectionResultLabStudiess, result);
			else
				result[this, sicCdaSectionResultLabStudiess] = "Обязательное поле";
			// The three checks are independent, so all three empty lists produce three separate
			// errors instead of stopping at the first.
			if (CdaSectionResultIntravitalExams.Count > 0)
				Validate(context, sicCdaSectionResultIntravitalExams, result);
			else
				result[this, sicCdaSectionResultIntravitalExams] = "Обязательное поле";
			// Returns the base errors together with those added by the three list checks.
			return result;
    }

    #region Описание интерфейса и аттрибуты класса

    /// <summary> Описание интерфейса </summary>
    public const string ObjectDescription = "Важные результаты диагностики и лабораторных тестов";

    /// <summary> Интерфейс </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST";

    /// <summary>
    ///     CdaSectionImportantDiagnosisLabTestID - 
    /// </summary>
    public const string aCdaSectionImportantDiagnosisLabTestID = "CdaSectionImportantDiagnosisLabTestID";

    /// <summary>
    ///     CdaOnkoConciliumProtocolV4 - 
    /// </summary>
    public const string pCdaOnkoConciliumProtocolV4 = "CdaOnkoConciliumProtocolV4";

    /// <summary>
    ///     CdaSectionResultIntravitalExams - 
    /// </summary>
    public const string cCdaSectionResultIntravitalExams = "CdaSectionResultIntravitalExams";

    /// <summary>
    ///     CdaSectionResultLabStudiess - 
    /// </summary>
    public const string cCdaSectionResultLabStudiess = "CdaSectionResultLabStudiess";

    /// <summary>
    ///     CdaSectionConclusionInstrumentalStudys - 
    /// </summary>
    public const string cCdaSectionConclusionInstrumentalStudys = "CdaSectionConclusionInstrumentalStudys";

    #endregion

    #region Внутренние конструкторы

    /// <summary> Внутренний конструктор для работы в ядре платформы </summary>
    protected CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary> Внутренний конструктор для десериализации объекта </summary>
    protected CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Методы фильтрации и получения объекта

    /// <summary> Получить объект для ядра </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      // The core passes the description, apartment and key, and the object it gets back is of this
      // type so the typed properties below work on it.
      return new CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST(od, apartment, pkValue);
    }

    /// <summary> Получить объект по умолчанию </summary>
    protected override BaseObject KernelGetObject()
    {
      // Uses the current DataName, not _Entity, so the default object keeps whatever name this
      // instance was created with.
      return new CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST(DataName);
    }

    #endregion



    #region получение полей объекта

    /// <summary>
    ///     CdaSectionImportantDiagnosisLabTestID - 
    /// </summary>
    public GuidField CdaSectionImportantDiagnosisLabTestID
    {
      get
      {
        // Reads the key field by name; the cast throws if the entity description maps this name to
        // another field kind.
        return ((GuidField)(base.Fields[aCdaSectionImportantDiagnosisLabTestID]));
      }
    }

    /// <summary>
    ///     CdaOnkoConciliumProtocolV4 - 
    /// </summary>
    public CDA_ONKO_CONCILIUM_PROTOCOL_V4 CdaOnkoConciliumProtocolV4
    {
      get
      {
        // Returns the field's Value cast to the protocol type, and a null Value casts to null.
        return ((CDA_ONKO_CONCILIUM_PROTOCOL_V4)(base.Fields[pCdaOnkoConciliumProtocolV4].Value));
      }
      set
      {
        // Writes the reference through the field's Value; InternalValidate never checks this
        // reference.
        base.Fields[pCdaOnkoConciliumProtocolV4].Value = value;
      }
    }

    /// <summary>
    ///     CdaSectionResultIntravitalExams - 
    /// </summary>
    public ChildList CdaSectionResultIntravitalExams
    {
      get
      {
        // The cast returns the field object itself, not a copy, so items added here are the ones
        // InternalValidate counts.
        return ((ChildList)(base.Fields[cCdaSectionResultIntravitalExams]));
      }
    }

    /// <summary>
    ///     CdaSectionResultLabStudiess - 
    /// </summary>
    public ChildList CdaSectionResultLabStudiess
    {
      get
      {
        return ((ChildList)(base.Fields[cCdaSectionResultLabStudiess]));
      }
    }

    /// <summary>
    ///     CdaSectionConclusionInstrumentalStudys - 
    /// </summary>
    public ChildList CdaSectionConclusionInstrumentalStudys
    {
      get
      {
        return ((ChildList)(base.Fields[cCdaSectionConclusionInstrumentalStudys]));
      }
    }

    #endregion

    #region Получение экземпляра

    /// <summary> Создание нового объекта или получения из кэша </summary>
    /// <param name="isNew"> Создавать ли новую или вернуть из кэша экземпляр объекта </param>
    /// <param name="apartment"> группа </param>
    public static CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the static base lookup is used; isNew defaults to true, so a call with
      // no arguments asks for a new instance.
      if (apartment == null)
      { 
        return ((CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)(GetInstance(CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST._Entity, isNew)));
      }
      else
      {
        // With an apartment given, that apartment resolves the instance by entity name and isNew.
        return ((CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)(apartment.GetInstance(CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST._Entity, isNew)));
      }
    }

    /// <summary> Получить экземпляр объекта по ключу </summary>
    /// <param name="primaryKey"> первичный ключ </param>
    /// <param name="apartment"> группа </param>
    public static CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Looks up by key the same way, and the cast leaves a null lookup result as null.
      if (apartment == null)
      { 
        return ((CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)(GetInstance(CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST._Entity, primaryKey)));
      }
      else
      {
        return ((CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)(apartment.GetInstance(CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST._Entity, primaryKey)));
      }
    }

    #endregion

    #region Требуемые для клиента аттрибуты
    /// <summary> Получить аттрибуты требуемые для клиента </summary>
    /// <param name="context"> Контекст требуемого аттрибута </param>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // Starts from the base paths, so anything the base requires stays in the set.
      PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

      // Only validation contexts get the child paths; any other context receives just the base
      // set.
      if (context is ValidationContext)
      {
				// GetCollection on a list's step yields a nested path collection, filled here with
				// the required attributes of the child entity named by the string literal.
				requiredAttributes.GetCollection(sicCdaSectionConclusionInstrumentalStudys).Add(GetRequiredAttributes("AKUZ.CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY", context));
				// These literals name the child entity types directly, so renaming one of those
				// entities means updating the literal here too.
				requiredAttributes.GetCollection(sicCdaSectionResultLabStudiess).Add(GetRequiredAttributes("AKUZ.CDA_SECTION_RESULT_LAB_STUDIES", context));
				// Covers the third list checked in InternalValidate, so all three validated lists
				// have their child paths requested.
				requiredAttributes.GetCollection(sicCdaSectionResultIntravitalExams).Add(GetRequiredAttributes("AKUZ.CDA_SECTION_RESULT_INTRAVITAL_EXAM", context));
      }

      // Returns the combined collection of base paths and, under validation, the nested child
      // paths.
      return requiredAttributes;
    }

    #endregion

    #region объекты степов

    /// <summary>
    ///     CdaSectionImportantDiagnosisLabTestID - 
    /// </summary>
    public static readonly StepString siaCdaSectionImportantDiagnosisLabTestID = new StepString(aCdaSectionImportantDiagnosisLabTestID);

    /// <summary>
    ///     CdaOnkoConciliumProtocolV4 - 
    /// </summary>
    public static readonly StepString sipCdaOnkoConciliumProtocolV4 = new StepString(pCdaOnkoConciliumProtocolV4);

    /// <summary>
    ///     CdaSectionResultIntravitalExams - 
    /// </summary>
    public static readonly StepString sicCdaSectionResultIntravitalExams = new StepString(cCdaSectionResultIntravitalExams);

    /// <summary>
    ///     CdaSectionResultLabStudiess - 
    /// </summary>
    public static readonly StepString sicCdaSectionResultLabStudiess = new StepString(cCdaSectionResultLabStudiess);

    /// <summary>
    ///     CdaSectionConclusionInstrumentalStudys - 
    /// </summary>
    public static readonly StepString sicCdaSectionConclusionInstrumentalStudys = new StepString(cCdaSectionConclusionInstrumentalStudys);

    #endregion
  }
  // CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST
}
