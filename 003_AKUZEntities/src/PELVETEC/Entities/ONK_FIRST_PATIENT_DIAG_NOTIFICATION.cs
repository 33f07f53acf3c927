using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Класс - Извещение о больном с впервые в жизни установленным диагнозом ЗНО
  /// </summary>
  [Serializable]
  public class ONK_FIRST_PATIENT_DIAG_NOTIFICATION : AMBULANCE_CARD_RECORD
  {
    #region Public_constants

    /// <summary> 
    /// Дата начала лечения
    /// </summary>
    public const string aFirstTreatDate = @"FirstTreatDate";

    /// <summary> 
    /// Номер опухоли
    /// </summary>
    public const string aTumorNumber = @"TumorNumber";

    /// <summary> 
    /// Дата диагностики
    /// </summary>
    public const string aDiagDate = @"DiagDate";

    /// <summary> 
    /// Локализация по МКБ
    /// </summary>
    public const string aLocalizationMKB = @"LocalizationMKB";

    /// <summary> 
    /// Локализация
    /// </summary>
    public const string aLocalizationDiag = @"LocalizationDiag";

    /// <summary> 
    /// Опухоль
    /// </summary>
    public const string aTumor = @"Tumor";

    /// <summary> 
    /// Узлы
    /// </summary>
    public const string aNodus = @"Nodus";

    /// <summary> 
    /// Метастазы
    /// </summary>
    public const string aMetastasis = @"Metastasis";

    /// <summary> 
    /// МО взятия на учет
    /// </summary>
    public const string pLpuFrom = @"LpuFrom";

    /// <summary> 
    /// МО, осуществившая диагностику (выполнившая морфологическое исследование)
    /// </summary>
    public const string pLpuTo = @"LpuTo";

    /// <summary> 
    /// Отдаленные метастазы
    /// </summary>
    public const string pMetastasisLocalization = @"MetastasisLocalization";

    /// <summary> 
    /// Морфологический тип неоплазии
    /// </summary>
    public const string pMorphologyType = @"MorphologyType";

    /// <summary> 
    /// Стадия злокачественного новообразования
    /// </summary>
    public const string pTumorProcessStage = @"TumorProcessStage";

    /// <summary> 
    /// Метод подтверждения диагноза
    /// </summary>
    public const string pDiagnosisConfirmMethod = @"DiagnosisConfirmMethod";

    /// <summary> 
    /// Состояние при выявлении опухоли
    /// </summary>
    public const string pTumorDetectionCondition = @"TumorDetectionCondition";

    /// <summary> 
    /// МО предполагаемого направления при взятии на учет
    /// </summary>
    public const string pPatientTo = @"PatientTo";

    /// <summary> 
    /// Карта перемещения
    /// </summary>
    public const string pOnkMovementCard = @"OnkMovementCard";

    /// <summary> 
    /// Диагноз
    /// </summary>
    public const string cOnkDiagnosiss = @"OnkDiagnosiss";

    /// <summary> 
    /// Текущий диагноз
    /// </summary>
    public const string pCurrentOnkDiagnosis = @"CurrentOnkDiagnosis";

    /// <summary>
    /// Human-readable name of the entity, kept beside the global identifier _Entity below.
    /// </summary>
    public const String ObjectDescription = @"Извещение о больном с впервые в жизни установленным диагнозом ЗНО";

    /// <summary>
    /// Глобальный идентификатор
    /// </summary> 
    /// <remarks>
    /// Определен с средствах генератора! 
    /// При модификации полный контроль не осуществляется.
    /// </remarks> 
    public const String _Entity = @"AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION";
    #endregion

    #region Constructors

    /// <summary>
    /// Конструкор по умолчанию
    /// </summary>
    public ONK_FIRST_PATIENT_DIAG_NOTIFICATION()
      : base("AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION")
    {
    }

    /// <summary>
    /// Конструкор защищенный
    /// </summary>
    protected ONK_FIRST_PATIENT_DIAG_NOTIFICATION(String DataName)
      : base(DataName)
    {
    }

    /// <summary>
    /// Конструкор защищенный
    /// </summary>
    protected ONK_FIRST_PATIENT_DIAG_NOTIFICATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }
    /// <summary>
    /// Конструктор для Serializer
    /// </summary>
    protected ONK_FIRST_PATIENT_DIAG_NOTIFICATION(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Фабричный метод
    /// </summary> 
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Аппартамент</param>
    /// <param name="pkValue">Значение первичного ключа</param>
    /// <returns>Новый объект класса</returns>
    /// <remarks>Для внутреннего использования в ядре</remarks> 
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      // The kernel calls this to build new or loaded objects. It must return this exact class,
      // because the GetInstance methods below cast the result to
      // ONK_FIRST_PATIENT_DIAG_NOTIFICATION and that cast throws for any other type.
      return new ONK_FIRST_PATIENT_DIAG_NOTIFICATION(od, apartment, pkValue);
    }

    /// <summary>
    /// Фабричный метод для шаблона
    /// </summary>
    /// <returns>Новый объект класса</returns>   
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      // Passing DataName on keeps the template's entity name instead of the hard-coded one used by
      // the public constructor.
      return new ONK_FIRST_PATIENT_DIAG_NOTIFICATION(DataName);
    }
    #endregion

    #region Public_properties

    /// <summary>
    /// Дата начала лечения
    /// </summary> 
    public DateTimeField FirstTreatDate
    {
      get
      {
        // Fields is keyed by the attribute name constants above. The cast throws if the field
        // under that name is not a DateTimeField, so a constant and the type of its property must
        // change together.
        return (DateTimeField)Fields[aFirstTreatDate];
      }
    }

    /// <summary>
    /// Номер опухоли
    /// </summary> 
    public IntField TumorNumber
    {
      get
      {
        return (IntField)Fields[aTumorNumber];
      }
    }

    /// <summary>
    /// Дата диагностики
    /// </summary> 
    public DateTimeField DiagDate
    {
      get
      {
        return (DateTimeField)Fields[aDiagDate];
      }
    }

    /// <summary>
    /// Локализация по МКБ
    /// </summary> 
    public StringField LocalizationMKB
    {
      get
      {
        return (StringField)Fields[aLocalizationMKB];
      }
    }

    /// <summary>
    /// Локализация
    /// </summary> 
    public StringField LocalizationDiag
    {
      get
      {
        return (StringField)Fields[aLocalizationDiag];
      }
    }

    /// <summary>
    /// Опухоль
    /// </summary> 
    public StringField Tumor
    {
      get
      {
        return (StringField)Fields[aTumor];
      }
    }

    /// <summary>
    /// Узлы
    /// </summary> 
    public StringField Nodus
    {
      get
      {
        return (StringField)Fields[aNodus];
      }
    }

    /// <summary>
    /// Метастазы
    /// </summary> 
    public StringField Metastasis
    {
      get
      {
        return (StringField)Fields[aMetastasis];
      }
    }

    /// <summary>
    /// МО взятия на учет
    /// </summary> 
    public LPU_MAIN LpuFrom
    {
      get
      {
        // A reference field holds the related object itself in Value. An empty reference reads as
        // null, since casting null succeeds.
        return (LPU_MAIN)Fields[pLpuFrom].Value;
      }
      set
      {
        Fields[pLpuFrom].Value = value;
      }
    }

    /// <summary>
    /// МО, осуществившая диагностику (выполнившая морфологическое исследование)
    /// </summary> 
    public LPU_MAIN LpuTo
    {
      get
      {
        return (LPU_MAIN)Fields[pLpuTo].Value;
      }
      set
      {
        Fields[pLpuTo].Value = value;
      }
    }

    /// <summary>
    /// Отдаленные метастазы
    /// </summary> 
    public EHR_RUS_NK0444 MetastasisLocalization
    {
      get
      {
        return (EHR_RUS_NK0444)Fields[pMetastasisLocalization].Value;
      }
      set
      {
        Fields[pMetastasisLocalization].Value = value;
      }
    }

    /// <summary>
    /// Морфологический тип неоплазии
    /// </summary> 
    public EHR_RUS_NK0366 MorphologyType
    {
      get
      {
        return (EHR_RUS_NK0366)Fields[pMorphologyType].Value;
      }
      set
      {
        Fields[pMorphologyType].Value = value;
      }
    }

    /// <summary>
    /// Стадия злокачественного новообразования
    /// </summary> 
    public EHR_RUS_STM365 TumorProcessStage
    {
      get
      {
        return (EHR_RUS_STM365)Fields[pTumorProcessStage].Value;
      }
      set
      {
        Fields[pTumorProcessStage].Value = value;
      }
    }

    /// <summary>
    /// Метод подтверждения диагноза
    /// </summary> 
    public EHR_RUS_NK0445 DiagnosisConfirmMethod
    {
      get
      {
        return (EHR_RUS_NK0445)Fields[pDiagnosisConfirmMethod].Value;
      }
      set
      {
        Fields[pDiagnosisConfirmMethod].Value = value;
      }
    }

    /// <summary>
    /// Состояние при выявлении опухоли
    /// </summary> 
    public EHR_RUS_NK0430 TumorDetectionCondition
    {
      get
      {
        return (EHR_RUS_NK0430)Fields[pTumorDetectionCondition].Value;
      }
      set
      {
        Fields[pTumorDetectionCondition].Value = value;
      }
    }

    /// <summary>
    /// МО предполагаемого направления при взятии на учет
    /// </summary> 
    public LPU_MAIN PatientTo
    {
      get
      {
        return (LPU_MAIN)Fields[pPatientTo].Value;
      }
      set
      {
        Fields[pPatientTo].Value = value;
      }
    }
    /// <summary>
    /// Карта перемещения
    /// </summary>
    public ONK_MOVEMENT_CARD OnkMovementCard
    {
      get
      {
        return (ONK_MOVEMENT_CARD)Fields[pOnkMovementCard].Value;
      }
      set
      {
        Fields[pOnkMovementCard].Value = value;
      }
    }

    #endregion

    #region Static_instance_methods

    /// <summary>
    /// Фабричный метод
    /// </summary>
    /// <returns>Новый объект класса</returns>
    public new static ONK_FIRST_PATIENT_DIAG_NOTIFICATION GetInstance(bool isNew = true,
      PriteTra.Common.Apartment apartment = null)
    {
      // Without an apartment the object comes from the static BaseObject.GetInstance; with one it
      // comes from that apartment. "new" hides the base method only so callers get the typed
      // object.
      if (apartment == null)
        return (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      return (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Фабричный метод
    /// </summary>
    /// <param name="primaryKey">Кортеж первичного ключа объекта</param>
    /// <param name="apartment">Апартамент, в котором надо искать</param>
    /// <returns>Новый объект класса</returns>
    public new static ONK_FIRST_PATIENT_DIAG_NOTIFICATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Uses the same routing as above, but finds the object by its primary key instead of
      // creating it.
      if (apartment == null)
        return (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
      return (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Virtual_instance_methods

    /// <summary>
    /// Инициализация объекта значениями по умолчанию.
    /// </summary> 
    protected override void Initialize()
    {
      // The base defaults run first so that Post and RecordDate below overwrite them, not the
      // other way round.
      base.Initialize();
      Post = LocalConfiguration.CurrentPost;
      // Date drops the time of day, so a notice created in the afternoon still carries midnight of
      // that day.
      RecordDate.Value = LocalConfiguration.GetDateTime().Date;

      // Only the first settings entry named onko_dispanser counts, because the break skips any
      // later duplicates. With no such entry the value stays null.
      String onkDispanser = null;
      foreach (SETTINGS_PARAMETER sp in LocalConfiguration.LpuSettings.SettingsParameter)
      {
        if (sp.ParamName.Value == @"onko_dispanser")
        {
          onkDispanser = sp.ParamValue.Value;
          break;
        }
      }
      // A missing or empty setting skips the lookup, and LpuTo and PatientTo keep whatever the
      // base initialisation left in them.
      if (!String.IsNullOrEmpty(onkDispanser))
      {
        // The query selects the clinic identifier filtered on that same identifier, so it only
        // confirms that the configured clinic exists.
        QueryValue queryValue = new QueryValue
        {
          EntityName = "AKUZ.LPU_MAIN",
          Top = 1,
          Value = LPU_MAIN.siaLpuID,
          Condition = new Criterion(new Path(LPU_MAIN.siaLpuID), new ConstOperand(onkDispanser))
        };
        QueryValueResult qvr = queryValue.Run();
        // No row means the configured identifier matches no clinic. Both references are then left
        // unset rather than pointing to a missing object.
        if (qvr.Count == 1)
        {
          // The diagnosing clinic and the intended destination both default to the configured
          // clinic, each fetched by the same key from this object's apartment.
          LpuTo = (LPU_MAIN)Apartment.GetInstance("AKUZ.LPU_MAIN", qvr[0, 0]);
          PatientTo = (LPU_MAIN)Apartment.GetInstance("AKUZ.LPU_MAIN", qvr[0, 0]);
        }
      }
    }

    /// <summary>
    /// Вычисление атрибута
    /// </summary> 
    /// <param name="of">Поле объекта</param>
    /// <param name="step">Шаг - путь от PI</param>  
    /// <returns>Вычисленное значение</returns>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      // Only these two computed attributes are built here; every other name goes to the base
      // class.
      switch (of.Description.Name)
      {
        // Fills the visible diagnosis list from the registry card behind the movement card.
        // Without a movement card or registry card nothing is added and the list is left as it is.
        case cOnkDiagnosiss: //Формирование визуальной коллекции
          ChildList items = (ChildList)of.Value;
          if ((OnkMovementCard != null) && (OnkMovementCard.OnkRegistryCard != null))
            foreach (ONK_DIAGNOSIS od in OnkMovementCard.OnkRegistryCard.OnkDiagnosiss)
            {
              // A diagnosis qualifies only when its location type is set and equals 0. It must
              // also belong to no movement card or to this notice's own card, so diagnoses tied to
              // another movement card are skipped.
              if (!od.DiagnosisLocationType.IsNull && od.DiagnosisLocationType.Value == 0 &&
                (od.OnkMovementCard == null || od.OnkMovementCard.Equals(OnkMovementCard)))
                items.Add(od);
            }
          break;
        case pCurrentOnkDiagnosis: //Формирование визуальной ссылки
          // Picks the latest qualifying diagnosis by RecordDate, using the same filter as the list
          // above. If nothing qualifies, or either card is missing, the field's value is not
          // assigned here.
          if ((OnkMovementCard != null) && (OnkMovementCard.OnkRegistryCard != null))
          {

            // Starting at MinValue lets the first qualifying diagnosis win, unless its date is
            // exactly MinValue, which never passes the strict comparison.
            DateTime mDateTime = DateTime.MinValue;
            foreach (ONK_DIAGNOSIS od in OnkMovementCard.OnkRegistryCard.OnkDiagnosiss)
            {
              if (!od.DiagnosisLocationType.IsNull && od.DiagnosisLocationType.Value == 0 &&
                (od.OnkMovementCard == null || od.OnkMovementCard.Equals(OnkMovementCard)))//#13218 - исключаем из выборки принятый диагноз.
                if (od.RecordDate.Value > mDateTime)
                {
                  // On a tie the strict comparison keeps the earlier entry. Diagnoses dated day 3,
                  // day 5 and day 5, in that order, select the first day-5 entry.
                  mDateTime = od.RecordDate.Value;
                  of.Value = od;
                }
            }
          }
          break;
        default:
          base.CalculateAttribute(of, step);
          break;
      }
    }    
    #endregion

    #region Static_properties_Step

    /// <summary>
    /// Шаг для атрибута Дата начала лечения
    /// </summary>
    public static readonly StepString siaFirstTreatDate = new StepString(aFirstTreatDate);

    /// <summary>
    /// Шаг для атрибута Номер опухоли
    /// </summary>
    public static readonly StepString siaTumorNumber = new StepString(aTumorNumber);

    /// <summary>
    /// Шаг для атрибута Дата диагностики
    /// </summary>
    public static readonly StepString siaDiagDate = new StepString(aDiagDate);

    /// <summary>
    /// Шаг для атрибута Локализация по МКБ
    /// </summary>
    public static readonly StepString siaLocalizationMKB = new StepString(aLocalizationMKB);

    /// <summary>
    /// Шаг для атрибута Локализация
    /// </summary>
    public static readonly StepString siaLocalizationDiag = new StepString(aLocalizationDiag);

    /// <summary>
    /// Шаг для атрибута Опухоль
    /// </summary>
    public static readonly StepString siaTumor = new StepString(aTumor);

    /// <summary>
    /// Шаг для атрибута Узлы
    /// </summary>
    public static readonly StepString siaNodus = new StepString(aNodus);

    /// <summary>
    /// Шаг для атрибута Метастазы
    /// </summary>
    public static readonly StepString siaMetastasis = new StepString(aMetastasis);

    /// <summary>
    /// Шаг для ссылки МО взятия на учет
    /// </summary>
    public static readonly StepString sipLpuFrom = new StepString(pLpuFrom);

    /// <summary>
    /// Шаг для ссылки МО, осуществившая диагностику (выполнившая морфологическое исследование)
    /// </summary>
    public static readonly StepString sipLpuTo = new StepString(pLpuTo);

    /// <summary>
    /// Шаг для ссылки Отдаленные метастазы
    /// </summary>
    public static readonly StepString sipMetastasisLocalization = new StepString(pMetastasisLocalization);

    /// <summary>
    /// Шаг для ссылки Морфологический тип неоплазии
    /// </summary>
    public static readonly StepString sipMorphologyType = new StepString(pMorphologyType);

    /// <summary>
    /// Шаг для ссылки Стадия злокачественного новообразования
    /// </summary>
    public static readonly StepString sipTumorProcessStage = new StepString(pTumorProcessStage);

    /// <summary>
    /// Шаг для ссылки Метод подтверждения диагноза
    /// </summary>
    public static readonly StepString sipDiagnosisConfirmMethod = new StepString(pDiagnosisConfirmMethod);

    /// <summary>
    /// Шаг для ссылки Состояние при выявлении опухоли
    /// </summary>
    public static readonly StepString sipTumorDetectionCondition = new StepString(pTumorDetectionCondition);

    /// <summary>
    /// Шаг для ссылки МО предполагаемого направления при взятии на учет
    /// </summary>
    public static readonly StepString sipPatientTo = new StepString(pPatientTo);

    /// <summary>
    /// Шаг для ссылки Карта перемещения
    /// </summary>
    public static readonly StepString sipOnkMovementCard = new StepString(pOnkMovementCard);

    /// <summary>
    /// Шаг для ссылки Диагноз
    /// </summary>
    public static readonly StepString sicOnkDiagnosiss = new StepString(cOnkDiagnosiss);

    /// <summary>
    /// Шаг для ссылки Текущий диагноз
    /// </summary>
    public static readonly StepString sipCurrentOnkDiagnosis = new StepString(pCurrentOnkDiagnosis);
    #endregion
  }
}
