// GeneratedCodeVersion: 0.12.10
namespace AKUZ.Entities
{
  using System;
  using PriteTra;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Description;
  using PriteTra.Entities;
  using PriteTra.Expression;
  using VCLib.Entities;

  /// <summary>
  /// Льготы пациента 
  /// </summary>
  [Serializable]
  public class PATIENT_BENEFITS : AKUZDataObject
  {
    /// <summary>
    /// Create constructor.
    /// </summary>
    public PATIENT_BENEFITS() : base(@"AKUZ.PATIENT_BENEFITS")
    {
    }

    /// <summary>
    /// Property constructor.
    /// </summary>
    protected PATIENT_BENEFITS(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Constructor used by KernelGetObject when the framework loads a record for a given
    /// description, apartment and primary key.
    /// </summary>
    protected PATIENT_BENEFITS(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Restore serialized object constructor.
    /// </summary>
    protected PATIENT_BENEFITS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

    #region Абстрактные методы
    /// <summary>
    /// The base creates instances through this hook. It must return this concrete type, or loaded
    /// records lose the typed properties.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new PATIENT_BENEFITS(od, apartment, pkValue);
    }
    
    /// <summary>
    /// Keeps the current DataName, so an instance created under another entity name stays under
    /// that name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new PATIENT_BENEFITS(DataName);
    }
    #endregion

    /// <summary>
    /// The sia and a names must match the stored attribute names exactly. Fields lookups below use
    /// the a constants and paths use the sia steps, so renaming one side breaks the other.
    /// </summary>
    public static readonly StepString siaPatientBenefitsID = new StepString("PatientBenefitsID");
    public static readonly StepString siaBenefitDocument = new StepString("BenefitDocument");
    public static readonly StepString siaBenefitDocumentNumber = new StepString("BenefitDocumentNumber");
    public static readonly StepString siaBeginDate = new StepString("BeginDate");
    public static readonly StepString siaEndDate = new StepString("EndDate");
    public static readonly StepString siaActive = new StepString("Active");
    public static readonly StepString siaDeleted = new StepString("Deleted");
    public static readonly StepString siaPAC_ID = new StepString("PAC_ID");
    public static readonly StepString siaLPU_INF = new StepString("LPU_INF");
    public static readonly StepString siaBenefitDocumentSeries = new StepString("BenefitDocumentSeries");
    public static readonly StepString siaRegDate = new StepString("RegDate");
    public const String aPatientBenefitsID = "PatientBenefitsID";
    public const String aBenefitDocument = "BenefitDocument";
    public const String aBenefitDocumentNumber = "BenefitDocumentNumber";
    public const String aBeginDate = "BeginDate";
    public const String aEndDate = "EndDate";
    public const String aActive = "Active";
    public const String aDeleted = "Deleted";
    public const String aPAC_ID = "PAC_ID";
    public const String aLPU_INF = "LPU_INF";
    public const String aBenefitDocumentSeries = "BenefitDocumentSeries";
    public const String aRegDate = "RegDate";

    /// <summary>
    /// Первичный ключ.Бесполезно.
    /// </summary>
    public GuidField PatientBenefitsID
    {
      // The explicit cast throws InvalidCastException if the field is described with another type.
      get { return ((GuidField) Fields[aPatientBenefitsID]); }
    }

    /// <summary>
    /// Гриф документа
    /// </summary>
    public StringField BenefitDocument
    {
      get { return ((StringField) Fields[aBenefitDocument]); }
    }

    /// <summary>
    /// Номер документа
    /// </summary>
    public StringField BenefitDocumentNumber
    {
      get { return ((StringField) Fields[aBenefitDocumentNumber]); }
    }

    /// <summary>
    /// Дата начала действия
    /// </summary>
    public DateTimeField BeginDate
    {
      get { return ((DateTimeField) Fields[aBeginDate]); }
    }

    /// <summary>
    /// Дата окончания действия
    /// </summary>
    public DateTimeField EndDate
    {
      get { return ((DateTimeField) Fields[aEndDate]); }
    }

    /// <summary>
    /// Активная
    /// </summary>
    public BoolField Active
    {
      get { return ((BoolField) Fields[aActive]); }
    }

    /// <summary>
    /// Удаленная
    /// </summary>
    public BoolField Deleted
    {
      get { return ((BoolField) Fields[aDeleted]); }
    }

    /// <summary>
    /// Идентификатор записи о льготе
    /// </summary>
    public LongField PAC_ID
    {
      get { return ((LongField) Fields[aPAC_ID]); }
    }

    /// <summary>
    /// Код ЛПУ, предоставившего льготу
    /// </summary>
    public StringField LPU_INF
    {
      get { return ((StringField) Fields[aLPU_INF]); }
    }

    /// <summary>
    /// Серия документа
    /// </summary>
    public StringField BenefitDocumentSeries
    {
      get { return ((StringField) Fields[aBenefitDocumentSeries]); }
    }

    /// <summary>
    /// Дата регистрации объекта
    /// </summary>
    public DateTimeField RegDate
    {
      get { return ((DateTimeField) Fields[aRegDate]); }
    }

    #region Описание типов перечислений
    /// <summary>
    /// Определяет типы записей о льготах
    /// </summary>
    public static class _CreateType
    {
      /// <summary>
      /// Федеральная (тиражированная)
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// Региональная (по заболеваниям)
      /// </summary>
      public const int _2 = 2;
    };

    /// <summary>
    /// The record types of CreateType by name (values of _CreateType): a record made here (Initialize) is type 1.
    /// </summary>
    public enum CreateTypeEnum
    {
      LocalCreate = _CreateType._1
    }

    /// <summary>
    /// Определяет типы записей о льготах
    /// </summary>
    public const String chCreateType = "CreateType";

    /// <summary>
    /// Path step for the choice field, whose values are the _CreateType constants.
    /// </summary>
    public static readonly StepString sichCreateType = new StepString(chCreateType);

    /// <summary>
    /// Тип записи о льготе
    /// </summary>
    public ChoiceField CreateType
    {
      get { return ((ChoiceField) Fields[chCreateType]); }
    }

    /// <summary>
    /// Определяет причину снятия с учета
    /// </summary>
    public static class _ReasonDeregistration
    {
      /// <summary>
      /// Некорректная регистрация
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// Закон не действует
      /// </summary>
      public const int _2 = 2;
      /// <summary>
      /// Выбыл в другой регион
      /// </summary>
      public const int _3 = 3;
      /// <summary>
      /// Смерть пациента
      /// </summary>
      public const int _4 = 4;
      /// <summary>
      /// Иное
      /// </summary>
      public const int _5 = 5;
      /// <summary>
      /// Профзаболевание
      /// </summary>
      public const int _6 = 6;
    };

    /// <summary>
    /// Определяет причину снятия с учета
    /// </summary>
    public const String chReasonDeregistration = "ReasonDeregistration";

    public static readonly StepString sichReasonDeregistration = new StepString(chReasonDeregistration);

    /// <summary>
    /// Причина снятия с учета
    /// </summary>
    public ChoiceField ReasonDeregistration
    {
      get { return ((ChoiceField) Fields[chReasonDeregistration]); }
    }

    /// <summary>
    /// Определяет причину регистрации
    /// </summary>
    public static class _ReasonRegistration
    {
      /// <summary>
      /// Общее заболевание
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// Инвалидность
      /// </summary>
      public const int _2 = 2;
      /// <summary>
      /// Рак
      /// </summary>
      public const int _3 = 3;
      /// <summary>
      /// Другие классифицированные заболевания
      /// </summary>
      public const int _4 = 4;
      /// <summary>
      /// Несвязанные причины (пенсионные)
      /// </summary>
      public const int _5 = 5;
      /// <summary>
      /// ЗНО
      /// </summary>
      public const int _6 = 6;
      /// <summary>
      /// Федеральный закон
      /// </summary>
      public const int _7 = 7;
      /// <summary>
      /// Закон субъекта Федерации
      /// </summary>
      public const int _8 = 8;
    };

    /// <summary>
    /// Определяет причину регистрации
    /// </summary>
    public const String chReasonRegistration = "ReasonRegistration";

    public static readonly StepString sichReasonRegistration = new StepString(chReasonRegistration);

    /// <summary>
    /// Причина регистрации
    /// </summary>
    public ChoiceField ReasonRegistration
    {
      get { return ((ChoiceField) Fields[chReasonRegistration]); }
    }

    /// <summary>
    /// Определяет состояние записи о льготе
    /// </summary>
    public static class _SOST_R
    {
      public const int _0 = 0;
      /// <summary>
      /// Активная
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// Удаленная
      /// </summary>
      public const int _2 = 2;
      /// <summary>
      /// Закрытая
      /// </summary>
      public const int _3 = 3;
    };

    /// <summary>
    /// Определяет состояние записи о льготе
    /// </summary>
    public const String chSOST_R = "SOST_R";

    /// <summary>
    /// States are 1 Active, 2 Deleted and 3 Closed. The value 0 has no description here.
    /// </summary>
    public static readonly StepString sichSOST_R = new StepString(chSOST_R);

    /// <summary>
    /// Состояние записи о льготе
    /// </summary>
    public ChoiceField SOST_R
    {
      get { return ((ChoiceField) Fields[chSOST_R]); }
    }
    #endregion

    #region Описание связей
    /// <summary>
    /// The sip steps name relations. They build the validation paths and key the errors in
    /// InternalValidate.
    /// </summary>
    public static readonly StepString sipPatient = new StepString(pPatient);

    /// <summary>
    /// Пациент, на которого выдана льгота
    /// </summary>
    public PATIENT Patient
    {
      // Null when no patient is linked.
      get { return ((PATIENT) Fields[pPatient].Value); }
      set { Fields[pPatient].Value = value; }
    }

    public static readonly StepString sipBenefits = new StepString(pBenefits);

    /// <summary>
    /// Льгота, предоставленная пациенту
    /// </summary>
    public BENEFITS Benefits
    {
      get { return ((BENEFITS) Fields[pBenefits].Value); }
      set { Fields[pBenefits].Value = value; }
    }

    public static readonly StepString sipMkb = new StepString(pMkb);

    /// <summary>
    /// Основное заболевание
    /// </summary>
    public MKB Mkb
    {
      get { return ((MKB) Fields[pMkb].Value); }
      set { Fields[pMkb].Value = value; }
    }

    public static readonly StepString sipBenefitDocType = new StepString(pBenefitDocType);

    /// <summary>
    /// Тип документа
    /// </summary>
    public ENUMS BenefitDocType
    {
      get { return ((ENUMS) Fields[pBenefitDocType].Value); }
      set { Fields[pBenefitDocType].Value = value; }
    }

    /// <summary>
    /// Пациент, на которого выдана льгота
    /// </summary>
    public const String pPatient = "Patient";

    /// <summary>
    /// Льгота, предоставленная пациенту
    /// </summary>
    public const String pBenefits = "Benefits";

    /// <summary>
    /// Основное заболевание
    /// </summary>
    public const String pMkb = "Mkb";

    /// <summary>
    /// Тип документа
    /// </summary>
    public const String pBenefitDocType = "BenefitDocType";
    #endregion

    /// <summary>
    /// Льготы пациента
    /// </summary>
    public const String ObjectDescription = "Льготы пациента";
    /// <summary>
    /// Текущее имя сущности 
    /// </summary>
    public const String _Entity = "AKUZ.PATIENT_BENEFITS";

    public static PATIENT_BENEFITS GetInstance(Boolean isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      // With no apartment the global BaseObject factory is used. The as cast yields null instead
      // of throwing when the entity name resolves to another type.
      return (apartment == null) ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) as PATIENT_BENEFITS : apartment.GetInstance(_Entity, isNew) as PATIENT_BENEFITS;
    }

    public static PATIENT_BENEFITS GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Same lookup by primary key, also null when the result is not a PATIENT_BENEFITS.
      return (apartment == null) ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) as PATIENT_BENEFITS : apartment.GetInstance(_Entity, primaryKey) as PATIENT_BENEFITS;
    }

    /// <summary>
    /// Adds the related attributes that InternalValidate reads (BenefitType, BenefitViews,
    /// MCBCode), only in a validation context. Other contexts get the base set unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection rs = base.GetRequiredAttributes(context);
      if (context is PriteTra.ValidationContext)
      {
        rs.Add(new PathsCollection
        {
          new Path(sipBenefits, BENEFITS.sipBenefitType),
          new Path(sipBenefits, BENEFITS.sipBenefitViews),
          new Path(sipMkb, MKB.siaMCBCode),
        });
      }

      return rs;
    }

    /// <summary>
    /// A benefit is required. Benefits whose type is enum item 1 are rejected. For view _3, a new
    /// record needs an MKB, and any MKB given must pass Benefits.CheckMKB.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
      var errors = base.InternalValidate(context);
      // The two sipBenefits errors share one slot. The Benefits != null guards below keep them
      // exclusive, so the required message is never replaced.
      if (Benefits == null)
      {
        errors[this, sipBenefits] = "Обязательное поле";
      }

      // This check is not gated by IsNew, so an existing record linked to such a benefit also
      // fails validation.
      if (Benefits != null && BaseObject.Equals(BaseEnumHolder.CurrentHolder["BenefitType", 1], Benefits.BenefitType))
      {
        errors[this, sipBenefits] = "Нельзя добавлять федеральную льготу вручную";
      }

      if (Benefits != null && BaseObject.Equals(
        BaseEnumHolder.CurrentHolder["BenefitViews", BENEFITS._BenefitViews._3],
        Benefits.BenefitViews))
      {
        // Only new records must carry an MKB; existing ones without it still pass.
        if (IsNew && Mkb == null)
        {
          errors[this, sipMkb] =
            "Для вида льготы \"Региональная по заболеванию\" код МКБ обязателен для заполнения.";
        }

        if (Mkb != null)
        {
          // CheckMKB returns null when the code fits the benefit. Any other value becomes the MKB
          // error.
          var mkbErr = Benefits.CheckMKB(Mkb.MCBCode.Value);
          if (mkbErr != null)
          {
            errors[this, sipMkb] = mkbErr;
          }
        }
      }

      return errors;
    }

    /// <summary>
    /// Sets defaults for a new record. base.Initialize runs first, so these assignments take
    /// precedence over anything it sets on the same fields.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();

      Active.Value = true;
      Deleted.Value = false;
      

      // New records start as type 1 in state 1, matching Active true and Deleted false above.
      CreateType.Value = _CreateType._1;
      SOST_R.Value = _SOST_R._1;


      // LPU_INF is left unset when no main LPU is configured.
      var lpuMain = LocalConfiguration.LpuMain;
      if (lpuMain != null)
      {
        // The code is copied at creation, so a later change of the configured LPU does not update
        // this record.
        this.LPU_INF.Value = lpuMain.Code.Value;
      }
    }

  }
}
