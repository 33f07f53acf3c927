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

  // AKUZ.CDA_SECTION_RECIPE
  
  [Serializable]
  public class CDA_SECTION_RECIPE : AKUZDataObject
  {
    #region Имена полей объекта

    /// <summary>
    /// These names are the keys for the scalar fields. The properties below read them as
    /// StringField, IntField, DecimalField, BoolField and GuidField.
    /// </summary>
    public const string aConsumeInstruction = "ConsumeInstruction"; 
    public const string aConsumingDuration = "ConsumingDuration"; 
    public const string aNumberOfDoses = "NumberOfDoses"; 
    public const string aFrequencyOfReception = "FrequencyOfReception"; 
    public const string aDosePerConsume = "DosePerConsume"; 
    public const string aInstitutionSpecified = "InstitutionSpecified"; 
    public const string aFrequencyOfDispensing = "FrequencyOfDispensing"; 
    public const string aNumberOfDispence = "NumberOfDispence"; 
    public const string aInstitutionSpectifiedForDispencing = "InstitutionSpectifiedForDispencing"; 
    public const string aCdaSectionRecipeID = "CdaSectionRecipeID"; 

    #endregion Имена полей объекта
    
    #region Связи объекта

    /// <summary>
    /// EhrRusS0JLHGTLBJ is used five times here: unsuffixed and with suffixes _1 to _4. Each one is
    /// a separate relation of the same type EHR_RUS_S0JLHGTLBJ, and only the key tells them apart.
    /// </summary>
    public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ"; 
    public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH"; 
    public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl"; 
    public const string pEhrRusS0JLHGTLBJ_1 = "EhrRusS0JLHGTLBJ_1"; 
    public const string pEhrRus6kiqts8t99 = "EhrRus6kiqts8t99"; 
    public const string pEhrRusS0JLHGTLBJ_2 = "EhrRusS0JLHGTLBJ_2"; 
    public const string pEhrRusJe1hcqeueh = "EhrRusJe1hcqeueh"; 
    public const string pEhrRusS0JLHGTLBJ_3 = "EhrRusS0JLHGTLBJ_3"; 
    public const string pEhrRusS0JLHGTLBJ_4 = "EhrRusS0JLHGTLBJ_4"; 
    public const string pEhrRus575VSF88OG = "EhrRus575VSF88OG"; 
    public const string pCdaRecipe = "CdaRecipe"; 
    #endregion Связи объекта
    #region Описание

    public const string ObjectDescription = @"Назначение медикамента/спец. питания";
    /// <summary>
    /// This is the entity name the GetInstance overloads use. It matches the string given to the
    /// base by the public constructor.
    /// </summary>
    public const string _Entity = "AKUZ."+"CDA_SECTION_RECIPE";

    #endregion Описание

    #region Конструкторы 

    public CDA_SECTION_RECIPE() : base("AKUZ." + "CDA_SECTION_RECIPE") {}
    protected CDA_SECTION_RECIPE(string DataName) : base(DataName) {}

    protected CDA_SECTION_RECIPE(IObjectDescription od, Apartment apartment,object pkValue)
      : base(od, apartment, pkValue)
    {}

    protected CDA_SECTION_RECIPE(SerializationInfo info, StreamingContext context) : base(info, context) {}

    #endregion Конструкторы

    #region GetObject

    /// <summary>
    /// The base uses this override to build objects of this concrete type for a description,
    /// apartment and key.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
    {
      return new CDA_SECTION_RECIPE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // This creates an empty instance that keeps the current DataName.
      return new CDA_SECTION_RECIPE(DataName);
    }

    #endregion GetObject

    #region Атрибуты

    /// <summary>
    /// Every property casts its Fields entry when read. The nullable state of each field (IsNull)
    /// is what InternalValidate checks.
    /// </summary>
    public StringField ConsumeInstruction { get { return (StringField)Fields[aConsumeInstruction]; } }
    public IntField ConsumingDuration { get { return (IntField)Fields[aConsumingDuration]; } }
    public IntField NumberOfDoses { get { return (IntField)Fields[aNumberOfDoses]; } }
    public DecimalField FrequencyOfReception { get { return (DecimalField)Fields[aFrequencyOfReception]; } }
    public DecimalField DosePerConsume { get { return (DecimalField)Fields[aDosePerConsume]; } }
    public BoolField InstitutionSpecified { get { return (BoolField)Fields[aInstitutionSpecified]; } }
    public IntField FrequencyOfDispensing { get { return (IntField)Fields[aFrequencyOfDispensing]; } }
    public IntField NumberOfDispence { get { return (IntField)Fields[aNumberOfDispence]; } }
    public BoolField InstitutionSpectifiedForDispencing { get { return (BoolField)Fields[aInstitutionSpectifiedForDispencing]; } }
    public GuidField CdaSectionRecipeID { get { return (GuidField)Fields[aCdaSectionRecipeID]; } }
    #endregion Атрибуты

    #region Контейнеры

    /// <summary>
    /// The getter casts the relation's Value, so it returns null when nothing is linked.
    /// InternalValidate relies on that null to tell set from unset.
    /// </summary>
    public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
    {
      get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
      set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
    }

    public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
    {
      get { return (EHR_RUS_D4U765T5TH)Fields[pEhrRusD4U765T5TH].Value; }
      set { Fields[pEhrRusD4U765T5TH].Value = value; }
    }

    public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
    {
      get { return (EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value; }
      set { Fields[pEhrRus9a9g09e8kl].Value = value; }
    }

    /// <summary>
    /// This has the same type as EhrRusS0JLHGTLBJ but reads a different key, and InternalValidate
    /// pairs it with FrequencyOfReception.
    /// </summary>
    public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ_1
    {
      get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ_1].Value; }
      set { Fields[pEhrRusS0JLHGTLBJ_1].Value = value; }
    }

    public EHR_RUS_6KIQTS8T99 EhrRus6kiqts8t99
    {
      get { return (EHR_RUS_6KIQTS8T99)Fields[pEhrRus6kiqts8t99].Value; }
      set { Fields[pEhrRus6kiqts8t99].Value = value; }
    }

    public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ_2
    {
      get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ_2].Value; }
      set { Fields[pEhrRusS0JLHGTLBJ_2].Value = value; }
    }

    public EHR_RUS_JE1HCQEUEH EhrRusJe1hcqeueh
    {
      get { return (EHR_RUS_JE1HCQEUEH)Fields[pEhrRusJe1hcqeueh].Value; }
      set { Fields[pEhrRusJe1hcqeueh].Value = value; }
    }

    public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ_3
    {
      get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ_3].Value; }
      set { Fields[pEhrRusS0JLHGTLBJ_3].Value = value; }
    }

    public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ_4
    {
      get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ_4].Value; }
      set { Fields[pEhrRusS0JLHGTLBJ_4].Value = value; }
    }

    public EHR_RUS_575VSF88OG EhrRus575VSF88OG
    {
      get { return (EHR_RUS_575VSF88OG)Fields[pEhrRus575VSF88OG].Value; }
      set { Fields[pEhrRus575VSF88OG].Value = value; }
    }

    /// <summary>
    /// The linked recipe supplies TypeOfRecipe, which selects one of the two rule sets at the end
    /// of InternalValidate.
    /// </summary>
    public CDA_RECIPE CdaRecipe
    {
      get { return (CDA_RECIPE)Fields[pCdaRecipe].Value; }
      set { Fields[pCdaRecipe].Value = value; }
    }
    #endregion Контейнеры

    #region GetInstance

    /// <summary>
    /// With no apartment, the static base GetInstance is used; otherwise the apartment's
    /// GetInstance is used. isNew is passed on unchanged.
    /// </summary>
    public static CDA_SECTION_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      return apartment == null
        ? (CDA_SECTION_RECIPE)GetInstance(_Entity, isNew)
        : (CDA_SECTION_RECIPE)apartment.GetInstance(_Entity, isNew); 
    }

    /// <summary>
    /// This loads by primary key through the same dispatch and casts the result to this type.
    /// </summary>
    public static CDA_SECTION_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
    {
      return apartment == null
        ? (CDA_SECTION_RECIPE)GetInstance(_Entity, primaryKey)
        : (CDA_SECTION_RECIPE)apartment.GetInstance(_Entity, primaryKey); 
    }

    #endregion GetInstance

    #region Константные свойства

    /// <summary>
    /// These are StepString forms of the field names. They are used both to build required paths
    /// and as keys for validation errors.
    /// </summary>
    public static readonly StepString siaConsumeInstruction = new StepString("ConsumeInstruction");
    public static readonly StepString siaConsumingDuration = new StepString("ConsumingDuration");
    public static readonly StepString siaNumberOfDoses = new StepString("NumberOfDoses");
    public static readonly StepString siaFrequencyOfReception = new StepString("FrequencyOfReception");
    public static readonly StepString siaDosePerConsume = new StepString("DosePerConsume");
    public static readonly StepString siaInstitutionSpecified = new StepString("InstitutionSpecified");
    public static readonly StepString siaFrequencyOfDispensing = new StepString("FrequencyOfDispensing");
    public static readonly StepString siaNumberOfDispence = new StepString("NumberOfDispence");
    public static readonly StepString siaInstitutionSpectifiedForDispencing = new StepString("InstitutionSpectifiedForDispencing");
    public static readonly StepString siaCdaSectionRecipeID = new StepString("CdaSectionRecipeID");

    #endregion Константные свойства
    #region Константные свойства для навигации по связям

    /// <summary>
    /// These are StepString forms of the relation names. They are used in the same way for
    /// relations, including the first step of the path into CdaRecipe.
    /// </summary>
    public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
    public static readonly StepString sipEhrRusD4U765T5TH = new StepString("EhrRusD4U765T5TH");
    public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");
    public static readonly StepString sipEhrRusS0JLHGTLBJ_1 = new StepString("EhrRusS0JLHGTLBJ_1");
    public static readonly StepString sipEhrRus6kiqts8t99 = new StepString("EhrRus6kiqts8t99");
    public static readonly StepString sipEhrRusS0JLHGTLBJ_2 = new StepString("EhrRusS0JLHGTLBJ_2");
    public static readonly StepString sipEhrRusJe1hcqeueh = new StepString("EhrRusJe1hcqeueh");
    public static readonly StepString sipEhrRusS0JLHGTLBJ_3 = new StepString("EhrRusS0JLHGTLBJ_3");
    public static readonly StepString sipEhrRusS0JLHGTLBJ_4 = new StepString("EhrRusS0JLHGTLBJ_4");
    public static readonly StepString sipEhrRus575VSF88OG = new StepString("EhrRus575VSF88OG");
    public static readonly StepString sipCdaRecipe = new StepString("CdaRecipe");
    #endregion Константные свойства для навигации по связям

    #region Сгенерированные методы

    protected override void Initialize()
    {
      // The base initialisation runs first. Then both flags are set to false, so a fresh object
      // starts with false rather than null in these BoolFields.
      base.Initialize();

      InstitutionSpecified.Value = false;
      InstitutionSpectifiedForDispencing.Value = false;
    }

    #region GetRequiredAttributes

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var paths = base.GetRequiredAttributes(context);
      // For a ValidationContext, this adds fourteen paths, one for each field or relation that
      // InternalValidate reads. Any other context gets only the base paths.
      if (context is ValidationContext)
      {
        paths.Add(new Path(siaDosePerConsume));
        paths.Add(new Path(sipEhrRus6kiqts8t99));
        paths.Add(new Path(siaFrequencyOfReception));
        paths.Add(new Path(sipEhrRusS0JLHGTLBJ_1));
        paths.Add(new Path(sipEhrRusS0JLHGTLBJ_3));
        paths.Add(new Path(sipEhrRusS0JLHGTLBJ_4));
        paths.Add(new Path(siaConsumingDuration));
        paths.Add(new Path(sipEhrRusS0JLHGTLBJ));
        // This is a two-step path: through the CdaRecipe relation into
        // CDA_RECIPE.sichTypeOfRecipe. It matches the CdaRecipe.TypeOfRecipe read in
        // InternalValidate.
        paths.Add(new Path(sipCdaRecipe, CDA_RECIPE.sichTypeOfRecipe));
        paths.Add(new Path(sipEhrRus575VSF88OG));
        paths.Add(new Path(sipEhrRus9a9g09e8kl));
        paths.Add(new Path(sipEhrRusJe1hcqeueh));
        paths.Add(new Path(siaFrequencyOfDispensing));
        paths.Add(new Path(siaNumberOfDispence));
      }
      return paths;
    }
    #endregion GetRequiredAttributes

    #region Validate

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);

      // The dosing group is all-or-nothing. If any of DosePerConsume, EhrRus6kiqts8t99,
      // FrequencyOfReception or EhrRusS0JLHGTLBJ_1 is filled, the first two must both be present.
      // For example, if only FrequencyOfReception is set, both DosePerConsume and EhrRus6kiqts8t99
      // get an error.
      if(!(DosePerConsume.IsNull && EhrRus6kiqts8t99 == null && FrequencyOfReception.IsNull && EhrRusS0JLHGTLBJ_1 == null))
      {
        // Both keys get the same message even when only one of the two is missing.
        if(DosePerConsume.IsNull || EhrRus6kiqts8t99 == null)
        {
          result[this, siaDosePerConsume] = "При заполнении инструкции поля должны быть заполнены";
          result[this, sipEhrRus6kiqts8t99] = "При заполнении инструкции поля должны быть заполнены";
        }
      }

      // ConsumingDuration and EhrRusS0JLHGTLBJ must be either both set or both empty. The error
      // goes on whichever side is missing.
      if(!ConsumingDuration.IsNull)
      {
        if(EhrRusS0JLHGTLBJ == null)
        {
          result[this, sipEhrRusS0JLHGTLBJ] = "При заполненной длительности единицы измерения должны быть заполнены";
        }
      }
      else
      {
        if(EhrRusS0JLHGTLBJ != null)
        {
          result[this, siaConsumingDuration] = "При заполненном справочнике единиц измерения измерения должны быть заполнены";
        }
      }

      // FrequencyOfReception and EhrRusS0JLHGTLBJ_1 follow the same both-or-neither rule as the
      // duration pair above.
      if(!FrequencyOfReception.IsNull)
      {
        if(EhrRusS0JLHGTLBJ_1 == null)
        {
          result[this, sipEhrRusS0JLHGTLBJ_1] = "При заполненной кратности приема препарата единицы измерения должны быть заполнены";
        }
      }
      else
      {
        if(EhrRusS0JLHGTLBJ_1 != null)
        {
          result[this, siaFrequencyOfReception] = "При заполненном справочнике единиц измерения кратность приема должна быть заполнена";
        }
      }

      // When TypeOfRecipe equals 1, the dispensing group rule applies. Any other value goes to the
      // else branch, which checks EhrRus575VSF88OG and EhrRus9a9g09e8kl instead.
      if(CdaRecipe.TypeOfRecipe.Value == 1)
      {
        // The five dispensing members are all-or-nothing: once any one is set, each missing one is
        // flagged. For example, if only NumberOfDispence is set to 2, four errors are added:
        // EhrRusJe1hcqeueh, EhrRusS0JLHGTLBJ_3, EhrRusS0JLHGTLBJ_4 and FrequencyOfDispensing. If
        // none is set, no error is added.
        if(EhrRusJe1hcqeueh != null || EhrRusS0JLHGTLBJ_3 != null || EhrRusS0JLHGTLBJ_4 != null || !FrequencyOfDispensing.IsNull  || !NumberOfDispence.IsNull)
        {
          if(EhrRusJe1hcqeueh == null)
          {
            result[this, sipEhrRusJe1hcqeueh] = "Обязательное поле";
          }
          if(EhrRusS0JLHGTLBJ_3 == null)
          {
            result[this, sipEhrRusS0JLHGTLBJ_3] = "Обязательное поле";
          }
          if(EhrRusS0JLHGTLBJ_4 == null)
          {
            result[this, sipEhrRusS0JLHGTLBJ_4] = "Обязательное поле";
          }
          if(FrequencyOfDispensing.IsNull)
          {
            result[this, siaFrequencyOfDispensing] = "Обязательное поле";
          }
          if(NumberOfDispence.IsNull)
          {
            result[this, siaNumberOfDispence] = "Обязательное поле";
          }
        }
      }
      else
      {
        // At least one of EhrRus575VSF88OG and EhrRus9a9g09e8kl must be set, and either one alone
        // is enough. The error is reported only under sipEhrRus9a9g09e8kl.
        if(EhrRus575VSF88OG == null && EhrRus9a9g09e8kl == null)
        {
          result[this, sipEhrRus9a9g09e8kl] = "Обязательное поле";
        }
      }

      // The returned collection holds the base errors plus any added above. Several rules can
      // write to the same key.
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
