/*
 * Defines two serializable data objects, a lab indicator and a blood-group lab indicator. Each
 * exposes typed accessors for its own fields, its parent references and its child lists, and every
 * accessor looks up the inherited Fields collection by one of the string constants declared at the
 * top of the class. Static GetInstance overloads create or fetch objects by entity name, either
 * globally through BaseObject or inside a given apartment. StepString copies of the same constants
 * serve as paths in GetRequiredAttributes and as keys for the errors that InternalValidate adds on
 * top of the base class's errors.
 */
namespace AKUZ.Entities
{
  using System;

  /// <summary>
  /// Marked serializable and paired with the SerializationInfo constructor below, so instances can
  /// be serialized through the base class's serialization path.
  /// </summary>
  [Serializable]
  public class CDA_LAB_INDICATOR_RENMEZO : AKUZDataObject
  {
    /// <summary>
    /// Keys into Fields. Constants prefixed a back the field accessors, p the parent properties and
    /// c the child lists. Each one must match the name the field is registered under, or the
    /// indexer lookups below will not find it.
    /// </summary>
    public const string aCdaLabIndicatorRenmezoID = "CdaLabIndicatorRenmezoID";
    public const string aResearchDateTime = "ResearchDateTime";
    public const string aResult = "Result";
    public const string aReferenceIntervalDesc = "ReferenceIntervalDesc";
    public const string aRefIntervalLow = "RefIntervalLow";
    public const string aRefIntervalHigh = "RefIntervalHigh";
    public const string aRefIntervalTypeCode = "RefIntervalTypeCode";
    public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
    public const string pCdaStudySampleInfoRenmezo = "CdaStudySampleInfoRenmezo";
    public const string pCdaLabGroupRenmezo = "CdaLabGroupRenmezo";
    public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
    public const string cCdaExecutorAkeneos = "CdaExecutorAkeneos";
    public const string cCdaReferenceToAnalyserAkeneos = "CdaReferenceToAnalyserAkeneos";
    public const string cReferenceToConsumableAkeneos = "ReferenceToConsumableAkeneos";

    /// <summary>
    /// Human-readable description of the entity, kept as a constant next to the entity name.
    /// </summary>
    public const string ObjectDescription = "Лабораторный показатель";
    /// <summary>
    /// Same entity name that the public constructor and both GetInstance overloads pass as
    /// literals, so a change here must be repeated in those places.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_LAB_INDICATOR_RENMEZO";

    /// <summary>
    /// Public constructor that binds the object to its entity name, so callers do not have to pass
    /// it.
    /// </summary>
    public CDA_LAB_INDICATOR_RENMEZO() : base("AKUZ.CDA_LAB_INDICATOR_RENMEZO") { }
    /// <summary>
    /// Reached from the parameterless KernelGetObject, which passes this.DataName so the new object
    /// keeps the same data name as the current one.
    /// </summary>
    protected CDA_LAB_INDICATOR_RENMEZO(string DataName) : base(DataName) { }
    /// <summary>
    /// Reached from the three-argument KernelGetObject, which binds a new object to a description,
    /// an apartment and a primary key value.
    /// </summary>
    protected CDA_LAB_INDICATOR_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Deserialization constructor; it hands the stored state straight to the base class.
    /// </summary>
    protected CDA_LAB_INDICATOR_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Factory override that returns an object of this concrete class rather than a plain
    /// BaseObject, so the casts in the accessors and GetInstance see the derived type.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_LAB_INDICATOR_RENMEZO(od, apartment, pkValue);
    }

    /// <summary>
    /// Parameterless factory variant; it reuses the current DataName rather than the _Entity
    /// constant.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_LAB_INDICATOR_RENMEZO(this.DataName);
    }

    #region Fields

    /// <summary>
    /// Returns the field object itself, not its value, so callers read and write through the field.
    /// The cast throws InvalidCastException if the field stored under this key is of another type.
    /// </summary>
    public PriteTra.Common.Fields.GuidField CdaLabIndicatorRenmezoID
    {
      get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaLabIndicatorRenmezoID]; }
    }

    public PriteTra.Common.Fields.DateTimeField ResearchDateTime
    {
      get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aResearchDateTime]; }
    }

    public PriteTra.Common.Fields.StringField Result
    {
      get { return (PriteTra.Common.Fields.StringField)this.Fields[aResult]; }
    }

    public PriteTra.Common.Fields.StringField ReferenceIntervalDesc
    {
      get { return (PriteTra.Common.Fields.StringField)this.Fields[aReferenceIntervalDesc]; }
    }

    /// <summary>
    /// The low and high interval bounds are string fields, so no numeric comparison or range check
    /// between them happens anywhere in this class.
    /// </summary>
    public PriteTra.Common.Fields.StringField RefIntervalLow
    {
      get { return (PriteTra.Common.Fields.StringField)this.Fields[aRefIntervalLow]; }
    }

    public PriteTra.Common.Fields.StringField RefIntervalHigh
    {
      get { return (PriteTra.Common.Fields.StringField)this.Fields[aRefIntervalHigh]; }
    }

    public PriteTra.Common.Fields.StringField RefIntervalTypeCode
    {
      get { return (PriteTra.Common.Fields.StringField)this.Fields[aRefIntervalTypeCode]; }
    }
    #endregion

    #region Parents

    /// <summary>
    /// Parent references go through the field's Value. The getter casts that Value, so an unset
    /// parent comes back as null if Value holds null, and the setter stores whatever object it is
    /// given.
    /// </summary>
    public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
    {
      get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)this.Fields[pEhrRusTtn3rj4bcg].Value; }
      set { this.Fields[pEhrRusTtn3rj4bcg].Value = value; }
    }

    public CDA_STUDY_SAMPLE_INFO_RENMEZO CdaStudySampleInfoRenmezo
    {
      get { return (CDA_STUDY_SAMPLE_INFO_RENMEZO)this.Fields[pCdaStudySampleInfoRenmezo].Value; }
      set { this.Fields[pCdaStudySampleInfoRenmezo].Value = value; }
    }

    public CDA_LAB_GROUP_RENMEZO CdaLabGroupRenmezo
    {
      get { return (CDA_LAB_GROUP_RENMEZO)this.Fields[pCdaLabGroupRenmezo].Value; }
      set { this.Fields[pCdaLabGroupRenmezo].Value = value; }
    }

    public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
    {
      get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)this.Fields[pEhrRus2glkfs0nqj].Value; }
      set { this.Fields[pEhrRus2glkfs0nqj].Value = value; }
    }
    #endregion

    #region Childs

    /// <summary>
    /// Child lists are read from the same Fields indexer. InternalValidate checks their Count to
    /// decide which errors to add and which children to validate.
    /// </summary>
    public PriteTra.Common.Collections.ChildList CdaExecutorAkeneos
    {
      get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaExecutorAkeneos]; }
    }

    public PriteTra.Common.Collections.ChildList CdaReferenceToAnalyserAkeneos
    {
      get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaReferenceToAnalyserAkeneos]; }
    }

    public PriteTra.Common.Collections.ChildList ReferenceToConsumableAkeneos
    {
      get { return (PriteTra.Common.Collections.ChildList)this.Fields[cReferenceToConsumableAkeneos]; }
    }
    #endregion

    #region Static GetInstance

    /// <summary>
    /// Создание нового или получение существующего объекта с Entity = "AKUZ.CDA_LAB_INDICATOR_RENMEZO" в указанной области видимости
    /// </summary>
    /// <param name="isNew">Будет ли создан новый объект. Только для создания нового объекта</param>
    /// <param name="apartment">область видимости</param>
    public static CDA_LAB_INDICATOR_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      // With no apartment the lookup goes through the global BaseObject.GetInstance; otherwise it
      // is scoped to the given apartment.
      if (apartment == null)
      {
       // isNew defaults to true, so GetInstance() with no arguments asks for a new object.
       return (CDA_LAB_INDICATOR_RENMEZO)PriteTra.Common.BaseObject.GetInstance("AKUZ.CDA_LAB_INDICATOR_RENMEZO", isNew);
      }
      else
      {
        return (CDA_LAB_INDICATOR_RENMEZO)apartment.GetInstance("AKUZ.CDA_LAB_INDICATOR_RENMEZO", isNew);
      }
    }

    /// <summary>
    /// Создание нового или получение существующего объекта с Entity = "AKUZ.CDA_LAB_INDICATOR_RENMEZO" в указанной области видимости
    /// </summary>
    /// <param name="primaryKey">при указании первичного ключа создается "ссылка" на реальную запись</param>
    /// <param name="apartment">область видимости</param>
    public static CDA_LAB_INDICATOR_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Overload resolution matters here. GetInstance(true) binds to the bool overload, while a
      // Guid or any value typed as object, even a boxed bool, binds to this primaryKey overload.
      if (apartment == null)
      {
       // Passes the key through unchanged; the base call works out whether it refers to an
       // existing record.
       return (CDA_LAB_INDICATOR_RENMEZO)PriteTra.Common.BaseObject.GetInstance("AKUZ.CDA_LAB_INDICATOR_RENMEZO", primaryKey);
      }
      else
      {
        return (CDA_LAB_INDICATOR_RENMEZO)apartment.GetInstance("AKUZ.CDA_LAB_INDICATOR_RENMEZO", primaryKey);
      }
    }
    #endregion

    #region static StepString

    /// <summary>
    /// Each StepString wraps the matching constant. It is used as a path in PathsCollection and,
    /// together with this, as the key for an error entry in ValidateErrorsCollection.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaCdaLabIndicatorRenmezoID = new PriteTra.Expression.StepString(aCdaLabIndicatorRenmezoID);
    public static readonly PriteTra.Expression.StepString siaResearchDateTime = new PriteTra.Expression.StepString(aResearchDateTime);
    public static readonly PriteTra.Expression.StepString siaResult = new PriteTra.Expression.StepString(aResult);
    public static readonly PriteTra.Expression.StepString siaReferenceIntervalDesc = new PriteTra.Expression.StepString(aReferenceIntervalDesc);
    public static readonly PriteTra.Expression.StepString siaRefIntervalLow = new PriteTra.Expression.StepString(aRefIntervalLow);
    public static readonly PriteTra.Expression.StepString siaRefIntervalHigh = new PriteTra.Expression.StepString(aRefIntervalHigh);
    public static readonly PriteTra.Expression.StepString siaRefIntervalTypeCode = new PriteTra.Expression.StepString(aRefIntervalTypeCode);
    public static readonly PriteTra.Expression.StepString sipEhrRusTtn3rj4bcg = new PriteTra.Expression.StepString(pEhrRusTtn3rj4bcg);
    public static readonly PriteTra.Expression.StepString sipCdaStudySampleInfoRenmezo = new PriteTra.Expression.StepString(pCdaStudySampleInfoRenmezo);
    public static readonly PriteTra.Expression.StepString sipCdaLabGroupRenmezo = new PriteTra.Expression.StepString(pCdaLabGroupRenmezo);
    public static readonly PriteTra.Expression.StepString sipEhrRus2glkfs0nqj = new PriteTra.Expression.StepString(pEhrRus2glkfs0nqj);
    public static readonly PriteTra.Expression.StepString sicCdaExecutorAkeneos = new PriteTra.Expression.StepString(cCdaExecutorAkeneos);
    public static readonly PriteTra.Expression.StepString sicCdaReferenceToAnalyserAkeneos = new PriteTra.Expression.StepString(cCdaReferenceToAnalyserAkeneos);
    public static readonly PriteTra.Expression.StepString sicReferenceToConsumableAkeneos = new PriteTra.Expression.StepString(cReferenceToConsumableAkeneos);
    #endregion

    #region Validate

    #region GetRequiredAttributes

    /// <summary>
    /// Starts from the base list and adds entries only when the context is a ValidationContext. Any
    /// other RequiredAttributeContext gets the base list unchanged.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection list = base.GetRequiredAttributes(context);
      if (context is PriteTra.ValidationContext)
      {
        // Nests each child entity's own required attributes under the matching child path. The
        // entity names passed here end in RENMEZO while the child paths end in Akeneos, so the two
        // must be kept paired by hand.
        list.GetCollection(sicCdaExecutorAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_EXECUTOR_RENMEZO", context));
        list.GetCollection(sicCdaReferenceToAnalyserAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_REFERENCE_TO_ANALYSER_RENMEZO", context));
        list.GetCollection(sicReferenceToConsumableAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_CONSUMABLE_RENMEZO", context));

        // These four are the attributes InternalValidate reads for its all-or-nothing
        // reference-interval rule. ResearchDateTime and Result are not added.
        list.Add(siaReferenceIntervalDesc);
        list.Add(siaRefIntervalHigh);
        list.Add(siaRefIntervalLow);
        list.Add(siaRefIntervalTypeCode);
      }
      return list;
    }
    #endregion

    #region InternalValidate

    /// <summary>
    /// Adds its errors to the collection returned by the base class. Each error is keyed by this
    /// object and a StepString, and the message is written through the indexer.
    /// </summary>
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) 
    {
      PriteTra.Common.ValidateErrorsCollection vec = base.InternalValidate(context);
      // Zero executors puts a required-field error on the executor path. Otherwise each executor
      // is validated into the same vec. With 0 executors that is one error; with 2, Validate walks
      // both children.
      if (this.CdaExecutorAkeneos.Count == 0)
      {
        vec[this, sicCdaExecutorAkeneos] = "Обязательное поле";
      }
      else
      {
        this.Validate(context, sicCdaExecutorAkeneos, vec);
      }

      // Either analysers or consumables must be present. When both lists are empty, the same
      // message goes on both paths so the error shows on either one.
      if (this.CdaReferenceToAnalyserAkeneos.Count == 0 && this.ReferenceToConsumableAkeneos.Count == 0)
      {
        vec[this, sicCdaReferenceToAnalyserAkeneos] = "Необходимо заполнить анализаторы или расходные материалы";
        vec[this, sicReferenceToConsumableAkeneos] = "Необходимо заполнить анализаторы или расходные материалы";
      }

      // There is no else here, but when both lists are empty both Count > 0 checks are false, so
      // no child validation runs in that case.
      if (this.CdaReferenceToAnalyserAkeneos.Count > 0)
      {
        // Analysers and consumables are validated independently, so one list with errors does not
        // stop the other from being checked.
        this.Validate(context, sicCdaReferenceToAnalyserAkeneos, vec);
      }
      if (this.ReferenceToConsumableAkeneos.Count > 0)
      {
        this.Validate(context, sicReferenceToConsumableAkeneos, vec);
      }

      // All-or-nothing rule for the reference interval. When all four fields are empty, nothing is
      // added. When any one is filled, each empty one gets an error. Example: Low "3.5" and High
      // "5.0" set with description and type code empty gives two errors, on ReferenceIntervalDesc
      // and RefIntervalTypeCode.
      if (!(this.ReferenceIntervalDesc.IsEmpty && this.RefIntervalHigh.IsEmpty && this.RefIntervalLow.IsEmpty && this.RefIntervalTypeCode.IsEmpty))
      {
        if (this.ReferenceIntervalDesc.IsEmpty)
        {
          vec[this, siaReferenceIntervalDesc] = "Обязательное поле";
        }

        if (this.RefIntervalHigh.IsEmpty)
        {
          vec[this, siaRefIntervalHigh] = "Обязательное поле";
        }

        if (this.RefIntervalLow.IsEmpty)
        {
          vec[this, siaRefIntervalLow] = "Обязательное поле";
        }

        if (this.RefIntervalTypeCode.IsEmpty)
        {
          vec[this, siaRefIntervalTypeCode] = "Обязательное поле";
        }
      }
      // The returned collection holds the base errors plus any added above; an object with no
      // problems returns whatever the base call produced.
      return vec;
    }
    #endregion
    
    #endregion
  }

  /// <summary>
  /// Blood-group variant with the same three child lists and the same executor rule. It has no
  /// reference-interval fields, and its parents are EhrRusTtn3rj4bcg, EhrRusGrp472,
  /// EhrRusNbpeonsbp4 and CdaLabGroupMatherinityRenmezo.
  /// </summary>
  [Serializable]
  public class CDA_LAB_INDICATOR_BLOOD_RENMEZO : AKUZDataObject
  {
    /// <summary>
    /// Keys into Fields, following the same a, p and c prefix scheme as the class above.
    /// </summary>
    public const string aCdaLabIndicatorBloodRenmezoID = "CdaLabIndicatorBloodRenmezoID";
    public const string aExecutionTime = "ExecutionTime";
    public const string aMaterialUnit = "MaterialUnit";
    public const string aMaterialCount = "MaterialCount";
    public const string aMaterialDesc = "MaterialDesc";
    public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
    public const string pEhrRusGrp472 = "EhrRusGrp472";
    public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
    public const string pCdaLabGroupMatherinityRenmezo = "CdaLabGroupMatherinityRenmezo";
    public const string cCdaExecutorAkeneos = "CdaExecutorAkeneos";
    public const string cCdaReferenceToAnalyserAkeneos = "CdaReferenceToAnalyserAkeneos";
    public const string cReferenceToConsumableAkeneos = "ReferenceToConsumableAkeneos";

    public const string ObjectDescription = "Лабораторный показатель (группа крови)";
    public const string _Entity = "AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO";

    /// <summary>
    /// Bound to its own entity name, which must stay in step with _Entity and the literals in
    /// GetInstance.
    /// </summary>
    public CDA_LAB_INDICATOR_BLOOD_RENMEZO() : base("AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO") { }
    protected CDA_LAB_INDICATOR_BLOOD_RENMEZO(string DataName) : base(DataName) { }
    protected CDA_LAB_INDICATOR_BLOOD_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected CDA_LAB_INDICATOR_BLOOD_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Returns this concrete class so that objects built by the base class can be cast to
    /// CDA_LAB_INDICATOR_BLOOD_RENMEZO.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_LAB_INDICATOR_BLOOD_RENMEZO(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_LAB_INDICATOR_BLOOD_RENMEZO(this.DataName);
    }

    #region Fields

    public PriteTra.Common.Fields.GuidField CdaLabIndicatorBloodRenmezoID
    {
      get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaLabIndicatorBloodRenmezoID]; }
    }

    public PriteTra.Common.Fields.DateTimeField ExecutionTime
    {
      get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aExecutionTime]; }
    }

    public PriteTra.Common.Fields.StringField MaterialUnit
    {
      get { return (PriteTra.Common.Fields.StringField)this.Fields[aMaterialUnit]; }
    }

    /// <summary>
    /// MaterialCount is a DecimalField, unlike the string-typed fields around it, so its value is
    /// numeric.
    /// </summary>
    public PriteTra.Common.Fields.DecimalField MaterialCount
    {
      get { return (PriteTra.Common.Fields.DecimalField)this.Fields[aMaterialCount]; }
    }

    public PriteTra.Common.Fields.StringField MaterialDesc
    {
      get { return (PriteTra.Common.Fields.StringField)this.Fields[aMaterialDesc]; }
    }
    #endregion

    #region Parents

    /// <summary>
    /// The parent getter casts the field's Value and the setter stores the given object, as in the
    /// class above.
    /// </summary>
    public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
    {
      get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)this.Fields[pEhrRusTtn3rj4bcg].Value; }
      set { this.Fields[pEhrRusTtn3rj4bcg].Value = value; }
    }

    public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472
    {
      get { return (EHR.Entities.EHR_RUS_GRP472)this.Fields[pEhrRusGrp472].Value; }
      set { this.Fields[pEhrRusGrp472].Value = value; }
    }

    public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
    {
      get { return (EHR.Entities.EHR_RUS_NBPEONSBP4)this.Fields[pEhrRusNbpeonsbp4].Value; }
      set { this.Fields[pEhrRusNbpeonsbp4].Value = value; }
    }

    public CDA_LAB_GROUP_MATHERINITY_RENMEZO CdaLabGroupMatherinityRenmezo
    {
      get { return (CDA_LAB_GROUP_MATHERINITY_RENMEZO)this.Fields[pCdaLabGroupMatherinityRenmezo].Value; }
      set { this.Fields[pCdaLabGroupMatherinityRenmezo].Value = value; }
    }
    #endregion

    #region Childs

    /// <summary>
    /// Same child-list keys as the class above, read from this object's own Fields.
    /// </summary>
    public PriteTra.Common.Collections.ChildList CdaExecutorAkeneos
    {
      get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaExecutorAkeneos]; }
    }

    public PriteTra.Common.Collections.ChildList CdaReferenceToAnalyserAkeneos
    {
      get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaReferenceToAnalyserAkeneos]; }
    }

    public PriteTra.Common.Collections.ChildList ReferenceToConsumableAkeneos
    {
      get { return (PriteTra.Common.Collections.ChildList)this.Fields[cReferenceToConsumableAkeneos]; }
    }
    #endregion

    #region Static GetInstance

    /// <summary>
    /// Создание нового или получение существующего объекта с Entity = "AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO" в указанной области видимости
    /// </summary>
    /// <param name="isNew">Будет ли создан новый объект. Только для создания нового объекта</param>
    /// <param name="apartment">область видимости</param>
    public static CDA_LAB_INDICATOR_BLOOD_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      // Null apartment means a global lookup; otherwise the object comes from the given apartment.
      if (apartment == null)
      {
       return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)PriteTra.Common.BaseObject.GetInstance("AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO", isNew);
      }
      else
      {
        return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)apartment.GetInstance("AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO", isNew);
      }
    }

    /// <summary>
    /// Создание нового или получение существующего объекта с Entity = "AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO" в указанной области видимости
    /// </summary>
    /// <param name="primaryKey">при указании первичного ключа создается "ссылка" на реальную запись</param>
    /// <param name="apartment">область видимости</param>
    public static CDA_LAB_INDICATOR_BLOOD_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // The primaryKey overload, chosen for non-bool arguments such as a Guid.
      if (apartment == null)
      {
       return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)PriteTra.Common.BaseObject.GetInstance("AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO", primaryKey);
      }
      else
      {
        return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)apartment.GetInstance("AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO", primaryKey);
      }
    }
    #endregion

    #region static StepString

    /// <summary>
    /// StepStrings for the material fields are declared but not used in either validation method
    /// here.
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaCdaLabIndicatorBloodRenmezoID = new PriteTra.Expression.StepString(aCdaLabIndicatorBloodRenmezoID);
    public static readonly PriteTra.Expression.StepString siaExecutionTime = new PriteTra.Expression.StepString(aExecutionTime);
    public static readonly PriteTra.Expression.StepString siaMaterialUnit = new PriteTra.Expression.StepString(aMaterialUnit);
    public static readonly PriteTra.Expression.StepString siaMaterialCount = new PriteTra.Expression.StepString(aMaterialCount);
    public static readonly PriteTra.Expression.StepString siaMaterialDesc = new PriteTra.Expression.StepString(aMaterialDesc);
    public static readonly PriteTra.Expression.StepString sipEhrRusTtn3rj4bcg = new PriteTra.Expression.StepString(pEhrRusTtn3rj4bcg);
    public static readonly PriteTra.Expression.StepString sipEhrRusGrp472 = new PriteTra.Expression.StepString(pEhrRusGrp472);
    public static readonly PriteTra.Expression.StepString sipEhrRusNbpeonsbp4 = new PriteTra.Expression.StepString(pEhrRusNbpeonsbp4);
    public static readonly PriteTra.Expression.StepString sipCdaLabGroupMatherinityRenmezo = new PriteTra.Expression.StepString(pCdaLabGroupMatherinityRenmezo);
    public static readonly PriteTra.Expression.StepString sicCdaExecutorAkeneos = new PriteTra.Expression.StepString(cCdaExecutorAkeneos);
    public static readonly PriteTra.Expression.StepString sicCdaReferenceToAnalyserAkeneos = new PriteTra.Expression.StepString(cCdaReferenceToAnalyserAkeneos);
    public static readonly PriteTra.Expression.StepString sicReferenceToConsumableAkeneos = new PriteTra.Expression.StepString(cReferenceToConsumableAkeneos);
    #endregion

    #region Validate

    #region GetRequiredAttributes

    /// <summary>
    /// Only the nested required attributes of the three child entities are added; none of this
    /// object's own attributes are. The order differs from the class above, but the entity names
    /// and child paths are paired the same way.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection list = base.GetRequiredAttributes(context);
      if (context is PriteTra.ValidationContext)
      {
        list.GetCollection(sicReferenceToConsumableAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_CONSUMABLE_RENMEZO", context));
        list.GetCollection(sicCdaReferenceToAnalyserAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_REFERENCE_TO_ANALYSER_RENMEZO", context));
        list.GetCollection(sicCdaExecutorAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_EXECUTOR_RENMEZO", context));
      }
      return list;
    }
    #endregion

    #region InternalValidate

    /// <summary>
    /// Same executor check as the lab indicator, with no reference-interval check afterwards.
    /// </summary>
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) 
    {
      PriteTra.Common.ValidateErrorsCollection vec = base.InternalValidate(context);
      if (this.CdaExecutorAkeneos.Count == 0)
      {
        vec[this, sicCdaExecutorAkeneos] = "Обязательное поле";
      }
      else
      {
        this.Validate(context, sicCdaExecutorAkeneos, vec);
      }

      // Both lists empty puts the generic required-field message on both paths, not the
      // analyser-or-consumable message used by the class above.
      if (this.CdaReferenceToAnalyserAkeneos.Count == 0 && this.ReferenceToConsumableAkeneos.Count == 0)
      {
        vec[this, sicCdaReferenceToAnalyserAkeneos] = "Обязательное поле";
        vec[this, sicReferenceToConsumableAkeneos] = "Обязательное поле";
      }
      else
      {
        if (this.CdaReferenceToAnalyserAkeneos.Count > 0)
        {
          this.Validate(context, sicCdaReferenceToAnalyserAkeneos, vec);
        }
        if (this.ReferenceToConsumableAkeneos.Count > 0)
        {
          this.Validate(context, sicReferenceToConsumableAkeneos, vec);
        }
      }

      // Returns the base errors together with any executor, analyser and consumable errors added
      // above.
      return vec;
    }
    #endregion
    
    #endregion
  }
}
