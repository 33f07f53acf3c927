/*
 * Extends AMBULANCE_CARD_RECORD with a direction that snapshots patient details, a diagnosis code,
 * benefit dates and an optional link to a discard record. Initialize fills the post, posting date,
 * number and start date. GetRequiredAttributes lists the paths to load: the discard link in every
 * context, plus the dates and the patient birthday for validation. GetStyle reads the discard link
 * to colour discarded directions red, and CalculateAttribute derives AmountOfDays and
 * AgeAtTimeOfAction from those same dates and that birthday.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
  [Serializable]
  public class MILK_DIRECTION : AMBULANCE_CARD_RECORD
  {
    #region Constants

    /// <summary>
    /// Attribute names for the stored snapshot fields; Dispensing has a name and a StepString but
    /// no typed property here.
    /// </summary>
    public const string aNumber = "Number";
    public const string aFirstName = "FirstName";
    public const string aLastName = "LastName";
    public const string aFatherName = "FatherName";
    public const string aBirthday = "Birthday";
    public const string aSNILS = "SNILS";
    public const string aMKBCode = "MKBCode";
    public const string aBeginDate = "BeginDate";
    public const string aEndDate = "EndDate";
    public const string aEndLgota = "EndLgota";
    public const string aEndDocLgota = "EndDocLgota";
    public const string aCategoryName = "CategoryName";
    public const string aDispensing = "Dispensing";
    public const string aSocialSupportDate = "SocialSupportDate";
    
    public const string pSex = "Sex";
    /// <summary>
    /// The l prefix marks a link; its property is handled like the pointer fields, through the
    /// field's Value.
    /// </summary>
    public const string lDirectionToMilkRecipeDiscard = "DirectionToMilkRecipeDiscard";

    /// <summary>
    /// Calculated attributes: they have no typed property, and CalculateAttribute produces their
    /// values when it matches these names.
    /// </summary>
    public const string aAmountOfDays = "AmountOfDays";
    public const string aAgeAtTimeOfAction = "AgeAtTimeOfAction";

    public const string ObjectDescription = "Направление на получение молочного питания";
    public const string _Entity = "AKUZ.MILK_DIRECTION";
    #endregion Constants

    public MILK_DIRECTION() : base(_Entity) { }
    protected MILK_DIRECTION(string DataName) : base(DataName) { }
    protected MILK_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected MILK_DIRECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new MILK_DIRECTION(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new MILK_DIRECTION(this.DataName);
    }

    #region Primitive Fields

    /// <summary>
    /// Starts at -1 for a new object, as set in Initialize.
    /// </summary>
    public IntField Number //Номер направления
    {
      get { return (IntField)base.Fields[aNumber]; }
    }


    public StringField FirstName //Имя пациента в момент создания направления
    {
      get { return (StringField)base.Fields[aFirstName]; }
    }


    public StringField LastName //Фамилия пациента в момент создания направления
    {
      get { return (StringField)base.Fields[aLastName]; }
    }


    public StringField FatherName //Отчество пациента в момент создания направления
    {
      get { return (StringField)base.Fields[aFatherName]; }
    }


    public DateTimeField Birthday //День рождения пациента в момент создания направления
    {
      get { return (DateTimeField)base.Fields[aBirthday]; }
    }


    public StringField SNILS //СНИЛС пациента в момент создания направления
    {
      get { return (StringField)base.Fields[aSNILS]; }
    }


    public StringField MKBCode //Код диагноза МКБ
    {
      get { return (StringField)base.Fields[aMKBCode]; }
    }


    /// <summary>
    /// Initialize sets it to the current date without time; AmountOfDays and AgeAtTimeOfAction both
    /// read it.
    /// </summary>
    public DateTimeField BeginDate //Дата, с которой необходимо выдавать направление
    {
      get { return (DateTimeField)base.Fields[aBeginDate]; }
    }


    /// <summary>
    /// May be null; AmountOfDays then falls back to its default.
    /// </summary>
    public DateTimeField EndDate //Дата, по которую необходимо выдавать направление
    {
      get { return (DateTimeField)base.Fields[aEndDate]; }
    }


    public DateTimeField EndLgota //Окончание льготы
    {
      get { return (DateTimeField)base.Fields[aEndLgota]; }
    }


    public DateTimeField EndDocLgota //Конец действия документа о льготе (служит основанием для льготы)
    {
      get { return (DateTimeField)base.Fields[aEndDocLgota]; }
    }


    public StringField CategoryName //Наименование категории льготы на момент создания
    {
      get { return (StringField)base.Fields[aCategoryName]; }
    }


    public DateTimeField SocialSupportDate //Дата подтверждения социальной поддержки в ВК
    {
      get { return (DateTimeField)base.Fields[aSocialSupportDate]; }
    }

    #endregion Primitive Fields

    #region Pointer Fields

    public VCLib.Entities.ENUMS Sex //Пол пациента в момент создания направления
    {
      get { return (VCLib.Entities.ENUMS)base.Fields[pSex].Value; }
      set { base.Fields[pSex].Value = value; }
    }


    /// <summary>
    /// Null when no discard record is linked; a non-null value makes GetStyle return RED for
    /// COLOR_TYPE.
    /// </summary>
    public AKUZ.Entities.DIRECTION_TO_MILK_RECIPE_DISCARD DirectionToMilkRecipeDiscard
    {
      get { return (AKUZ.Entities.DIRECTION_TO_MILK_RECIPE_DISCARD)base.Fields[lDirectionToMilkRecipeDiscard].Value; }
      set { base.Fields[lDirectionToMilkRecipeDiscard].Value = value; }
    }


    #endregion Pointer Fields

    #region Detail Links


    #endregion Detail Links

    #region Steps

    /// <summary>
    /// These StepString statics name the same attributes as the constants above, for use in Path
    /// expressions such as those built in GetRequiredAttributes.
    /// </summary>
    public static readonly StepString siaNumber = new StepString("Number");
    public static readonly StepString siaFirstName = new StepString("FirstName");
    public static readonly StepString siaLastName = new StepString("LastName");
    public static readonly StepString siaFatherName = new StepString("FatherName");
    public static readonly StepString siaBirthday = new StepString("Birthday");
    public static readonly StepString siaSNILS = new StepString("SNILS");
    public static readonly StepString siaMKBCode = new StepString("MKBCode");
    public static readonly StepString siaBeginDate = new StepString("BeginDate");
    public static readonly StepString siaEndDate = new StepString("EndDate");
    public static readonly StepString siaEndLgota = new StepString("EndLgota");
    public static readonly StepString siaEndDocLgota = new StepString("EndDocLgota");
    public static readonly StepString siaCategoryName = new StepString("CategoryName");
    public static readonly StepString siaDispensing = new StepString("Dispensing");
    public static readonly StepString siaSocialSupportDate = new StepString("SocialSupportDate");

    public static readonly StepString sipSex = new StepString("Sex");
    public static readonly StepString silDirectionToMilkRecipeDiscard = new StepString("DirectionToMilkRecipeDiscard");

    public static readonly StepString siaAmountOfDays = new StepString("AmountOfDays");
    public static readonly StepString siaAgeAtTimeOfAction = new StepString("AgeAtTimeOfAction");

    #endregion Steps

    public static MILK_DIRECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null)
        return (MILK_DIRECTION)GetInstance(_Entity, isNew);
      return (MILK_DIRECTION)apartment.GetInstance(_Entity, isNew);
    }

    public static MILK_DIRECTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      if (apartment == null) return (MILK_DIRECTION)GetInstance(_Entity, primaryKey);
      return (MILK_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Base defaults are applied first and then overridden here. Post and PostingDate are inherited
    /// members. PostingDate and BeginDate take only the Date part, so a new direction starts at
    /// midnight today and AmountOfDays counts whole days.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();

      //Индивидуальные заполнения значений полей объекта по-умолчанию
      Post = LocalConfiguration.CurrentPost;
      PostingDate.Value = LocalConfiguration.GetDateTime().Date;

      Number.Value = -1;
      BeginDate.Value = LocalConfiguration.GetDateTime().Date;
    }

    /// <summary>
    /// Starts from the base list and appends to it, so inherited requirements are kept. The discard
    /// link is requested in every context through a path that begins with a StepAs on this entity.
    /// A validation context also asks for both dates, for the patient birthday reached through
    /// AmbulanceCard and Patient, and for the discard link again as a plain one-step path.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

      paths.Add(new Path(new ILexem[] { new StepAs(MILK_DIRECTION._Entity), MILK_DIRECTION.silDirectionToMilkRecipeDiscard}));
      
      if (context is PriteTra.ValidationContext)
      {
        paths.Add(MILK_DIRECTION.siaBeginDate);
        paths.Add(MILK_DIRECTION.siaEndDate);

        paths.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
        paths.Add(new Path(MILK_DIRECTION.silDirectionToMilkRecipeDiscard));
      }

      return paths;
    }

    public override string GetStyle(string styleType, string context)
    {
      // Only the COLOR_TYPE style is changed, and only when a discard is linked; other style types
      // and undiscarded directions go to the base.
      if (styleType == "COLOR_TYPE" && this.DirectionToMilkRecipeDiscard != null)
        return "RED";

      return base.GetStyle(styleType, context);
    }

    /// <summary>
    /// Dispatches on the field's description name; the two calculated attributes return early, and
    /// everything else goes to the base implementation.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      if (of.Description.Name == MILK_DIRECTION.aAmountOfDays)
      {
        // Defaults to -1 so that, after the +1 below, a missing date gives 0.
        int Value = -1;
        
        if (!this.EndDate.IsNull && !this.BeginDate.IsNull)
        {
          // Whole days between the two dates, truncated toward zero by the cast.
          Value = (int)(this.EndDate.Value - this.BeginDate.Value).TotalDays;
        }

        // Adds one so both ends count: a begin and end nine days apart give 9 here and 10 as the
        // result, and the same date gives 1. The value is stored as a string.
        of.Value = (Value + 1).ToString();
        
        return;
      }

      if (of.Description.Name == MILK_DIRECTION.aAgeAtTimeOfAction)
      {
        // Passes the patient birthday, reached through AmbulanceCard and Patient, together with
        // BeginDate to VCLib.SDProcessing.U.GetDateTimeSpan, and stores the string form of the
        // result; the validation paths in GetRequiredAttributes request both values.
        of.Value = VCLib.SDProcessing.U.GetDateTimeSpan(this.AmbulanceCard.Patient.Birthday.Value, this.BeginDate.Value).ToString();
                
        return;
      }

      base.CalculateAttribute(of, step);
    }
  }
}
