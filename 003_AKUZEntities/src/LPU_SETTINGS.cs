/*
 * Defines the stored settings record of a medical organization on top of the AKUZDataObject field
 * framework. String constants name each stored attribute, choice, reference and child list, and
 * matching StepString statics address the same names as path steps for GetAttribute,
 * required-attribute lists and validation error keys. Typed properties cast entries of the
 * inherited Fields collection, while the bool helpers near the end read attributes through
 * GetAttribute and treat unset values as off. Initialize fills defaults, CalculateAttribute
 * derives the Region choice from RegionCode and the ParameterValue attribute from the
 * SettingsParameter children, and SetRegionCode writes the reverse mapping. InternalValidate adds
 * range checks and a cross-field rule to the base validation, and GetRequiredAttributes lists the
 * fields those checks use.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using OBSC.Entities;

namespace AKUZ.Entities
{
  [Serializable()]
  public partial class LPU_SETTINGS : AKUZDataObject
  {
    /// <summary>
    /// Prefix a marks plain attributes, ch choice fields, p reference fields and c child lists.
    /// Each string is the key used to look the field up in Fields and the label matched in
    /// CalculateAttribute, so renaming one breaks every lookup that uses it.
    /// </summary>
    public const String aLpuSettingsID  = "LpuSettingsID";
    public const String aCardNumberNameFormat  = "CardNumberNameFormat";
    public const String aCardNumberDisplayFormat  = "CardNumberDisplayFormat";
    public const String aCardNumberEdit  = "CardNumberEdit";
    public const String aWorkingWithSpecialAgent  = "WorkingWithSpecialAgent";
    public const String aRecipeNumberBegin  = "RecipeNumberBegin";
    public const String aRecipeNumberEnd  = "RecipeNumberEnd";
    public const String aRecipeHandNumberBegin  = "RecipeHandNumberBegin";
    public const String aRecipeHandNumberEnd  = "RecipeHandNumberEnd";
    public const String aMilkNumberBegin  = "MilkNumberBegin";
    public const String aMilkNumberEnd  = "MilkNumberEnd";
    public const String aRegionCode  = "RegionCode";
    public const String aAllowAddStreet  = "AllowAddStreet";
    public const String aSchetPackNumberBegin  = "SchetPackNumberBegin";
    public const String aUseRegionalRegister  = "UseRegionalRegister";
    public const String aPastTimeRecord  = "PastTimeRecord";
    public const String aMilkSeria  = "MilkSeria";
    public const String aDeathCertificateNumberBegin  = "DeathCertificateNumberBegin";
    public const String aDeathCertificateNumberEnd  = "DeathCertificateNumberEnd";
    public const String aDeathCertificateSeria  = "DeathCertificateSeria";
    public const String aPerinatalDeathCertificateNumberBegin  = "PerinatalDeathCertificateNumberBegin";
    public const String aPerinatalDeathCertificateNumberEnd  = "PerinatalDeathCertificateNumberEnd";
    public const String aPerinatalDeathCertificateSeria  = "PerinatalDeathCertificateSeria";
    public const String aUseEVVEVIKRegisters  = "UseEVVEVIKRegisters";
    public const String aRecipeSerial  = "RecipeSerial";
    public const String aApprovalDLOApplication  = "ApprovalDLOApplication";
    public const String aIncludeMedCert2DCode  = "IncludeMedCert2DCode";
    public const String aPrintFullBirthCertificate  = "PrintFullBirthCertificate";
    public const String aRecipeFormSerial  = "RecipeFormSerial";
    public const String aLpuMainCode  = "LpuMainCode";
    public const String aBranchCode  = "BranchCode";
    public const String aEnableWaitingListAutoRec  = "EnableWaitingListAutoRec";
    public const String aCdaBirthCertificateNumberBegin  = "CdaBirthCertificateNumberBegin";
    public const String aCdaBirthCertificateNumberEnd  = "CdaBirthCertificateNumberEnd";
    public const String aCdaBirthCertificateSeria  = "CdaBirthCertificateSeria";
    public const String aCdaBirthCertificateSecondRank  = "CdaBirthCertificateSecondRank";
    public const String aHimssEnable  = "HimssEnable";
    public const String aCdaWeaponNumberBegin  = "CdaWeaponNumberBegin";
    public const String aCdaWeaponNumberEnd  = "CdaWeaponNumberEnd";
    public const String aCdaWeaponSeria  = "CdaWeaponSeria";
    public const String aCdaNarcoNumberBegin  = "CdaNarcoNumberBegin";
    public const String aCdaNarcoNumberEnd  = "CdaNarcoNumberEnd";
    public const String aCdaNarcoSeria  = "CdaNarcoSeria";
    public const String aLexemToNumber  = "LexemToNumber";
    public const String chDefaultEventType  = "DefaultEventType";
    public const String chPaidServicesEventType  = "PaidServicesEventType";
    public const String chScheduleSetWay  = "ScheduleSetWay";
    public const String chDLOAccessMode  = "DLOAccessMode";
    public const String chPreferences  = "Preferences";
    public const String chRecipeNumberGenerationType  = "RecipeNumberGenerationType";
    public const String chNegativeRestOptions  = "NegativeRestOptions";
    public const String chAllowRequestRecipe  = "AllowRequestRecipe";
    public const String chRecipePrescriptionControl  = "RecipePrescriptionControl";
    public const String chWaitingListNotifyType  = "WaitingListNotifyType";
    public const String chHIMSSExludeElements  = "HIMSSExludeElements";
    public const String chHandBarcodePrintType  = "HandBarcodePrintType";
    public const String chHandBarcodeInfoType  = "HandBarcodeInfoType";
    public const String pLpuMain  = "LpuMain";
    public const String pBranch  = "Branch";
    /// <summary>
    /// Child list whose items GetParameter walks as SETTINGS_PARAMETER objects, matching on
    /// ParamName.
    /// </summary>
    public const String cSettingsParameter  = "SettingsParameter";
    /// <summary>
    /// Computed attribute with no typed property. CalculateAttribute fills it from
    /// SettingsParameter and can take the parameter name from the first argument of the path step.
    /// </summary>
    public const String aParameterValue  = "ParameterValue";
    /// <summary>
    /// Computed choice that CalculateAttribute derives from RegionCode. The Region property reads
    /// it back as an int.
    /// </summary>
    public const String chRegion  = "Region";
    public const String ObjectDescription  = "Настройки МО";
    /// <summary>
    /// Entity name passed to the public constructor and to both GetInstance factories. Both
    /// factories cast the created object to LPU_SETTINGS, so the name must produce this class or
    /// the cast throws.
    /// </summary>
    public const String _Entity  = "AKUZ.LPU_SETTINGS";
    /// <summary>
    /// StepString wrappers of the same names, built once. They are used as path steps for
    /// GetAttribute, as keys in the validation error collection and as entries in the
    /// required-attribute list.
    /// </summary>
    public static readonly StepString siaLpuSettingsID = new StepString(aLpuSettingsID);
    public static readonly StepString siaCardNumberNameFormat = new StepString(aCardNumberNameFormat);
    public static readonly StepString siaCardNumberDisplayFormat = new StepString(aCardNumberDisplayFormat);
    public static readonly StepString siaCardNumberEdit = new StepString(aCardNumberEdit);
    public static readonly StepString siaWorkingWithSpecialAgent = new StepString(aWorkingWithSpecialAgent);
    public static readonly StepString siaRecipeNumberBegin = new StepString(aRecipeNumberBegin);
    public static readonly StepString siaRecipeNumberEnd = new StepString(aRecipeNumberEnd);
    public static readonly StepString siaRecipeHandNumberBegin = new StepString(aRecipeHandNumberBegin);
    public static readonly StepString siaRecipeHandNumberEnd = new StepString(aRecipeHandNumberEnd);
    public static readonly StepString siaMilkNumberBegin = new StepString(aMilkNumberBegin);
    public static readonly StepString siaMilkNumberEnd = new StepString(aMilkNumberEnd);
    public static readonly StepString siaRegionCode = new StepString(aRegionCode);
    public static readonly StepString siaAllowAddStreet = new StepString(aAllowAddStreet);
    public static readonly StepString siaSchetPackNumberBegin = new StepString(aSchetPackNumberBegin);
    public static readonly StepString siaUseRegionalRegister = new StepString(aUseRegionalRegister);
    public static readonly StepString siaPastTimeRecord = new StepString(aPastTimeRecord);
    public static readonly StepString siaMilkSeria = new StepString(aMilkSeria);
    public static readonly StepString siaDeathCertificateNumberBegin = new StepString(aDeathCertificateNumberBegin);
    public static readonly StepString siaDeathCertificateNumberEnd = new StepString(aDeathCertificateNumberEnd);
    public static readonly StepString siaDeathCertificateSeria = new StepString(aDeathCertificateSeria);
    public static readonly StepString siaPerinatalDeathCertificateNumberBegin = new StepString(
      aPerinatalDeathCertificateNumberBegin);
    public static readonly StepString siaPerinatalDeathCertificateNumberEnd = new StepString(aPerinatalDeathCertificateNumberEnd);
    public static readonly StepString siaPerinatalDeathCertificateSeria = new StepString(aPerinatalDeathCertificateSeria);
    public static readonly StepString siaUseEVVEVIKRegisters = new StepString(aUseEVVEVIKRegisters);
    public static readonly StepString siaRecipeSerial = new StepString(aRecipeSerial);
    public static readonly StepString siaApprovalDLOApplication = new StepString(aApprovalDLOApplication);
    public static readonly StepString siaIncludeMedCert2DCode = new StepString(aIncludeMedCert2DCode);
    public static readonly StepString siaPrintFullBirthCertificate = new StepString(aPrintFullBirthCertificate);
    public static readonly StepString siaRecipeFormSerial = new StepString(aRecipeFormSerial);
    public static readonly StepString siaLpuMainCode = new StepString(aLpuMainCode);
    public static readonly StepString siaBranchCode = new StepString(aBranchCode);
    public static readonly StepString siaEnableWaitingListAutoRec = new StepString(aEnableWaitingListAutoRec);
    public static readonly StepString siaCdaBirthCertificateNumberBegin = new StepString(aCdaBirthCertificateNumberBegin);
    public static readonly StepString siaCdaBirthCertificateNumberEnd = new StepString(aCdaBirthCertificateNumberEnd);
    public static readonly StepString siaCdaBirthCertificateSeria = new StepString(aCdaBirthCertificateSeria);
    public static readonly StepString siaCdaBirthCertificateSecondRank = new StepString(aCdaBirthCertificateSecondRank);
    public static readonly StepString siaHimssEnable = new StepString(aHimssEnable);
    public static readonly StepString siaCdaWeaponNumberBegin = new StepString(aCdaWeaponNumberBegin);
    public static readonly StepString siaCdaWeaponNumberEnd = new StepString(aCdaWeaponNumberEnd);
    public static readonly StepString siaCdaWeaponSeria = new StepString(aCdaWeaponSeria);
    public static readonly StepString siaCdaNarcoNumberBegin = new StepString(aCdaNarcoNumberBegin);
    public static readonly StepString siaCdaNarcoNumberEnd = new StepString(aCdaNarcoNumberEnd);
    public static readonly StepString siaCdaNarcoSeria = new StepString(aCdaNarcoSeria);
    public static readonly StepString siaLexemToNumber = new StepString(aLexemToNumber);
    /// <summary>
    /// The ch steps read choice values. For flag-style choices such as AllowRequestRecipe, the
    /// value read is treated as a bitmask, as EvvevikRequestRecipe shows.
    /// </summary>
    public static readonly StepString sichDefaultEventType = new StepString(chDefaultEventType);
    public static readonly StepString sichPaidServicesEventType = new StepString(chPaidServicesEventType);
    public static readonly StepString sichScheduleSetWay = new StepString(chScheduleSetWay);
    public static readonly StepString sichDLOAccessMode = new StepString(chDLOAccessMode);
    public static readonly StepString sichPreferences = new StepString(chPreferences);
    public static readonly StepString sichRecipeNumberGenerationType = new StepString(chRecipeNumberGenerationType);
    public static readonly StepString sichNegativeRestOptions = new StepString(chNegativeRestOptions);
    public static readonly StepString sichAllowRequestRecipe = new StepString(chAllowRequestRecipe);
    public static readonly StepString sichRecipePrescriptionControl = new StepString(chRecipePrescriptionControl);
    public static readonly StepString sichWaitingListNotifyType = new StepString(chWaitingListNotifyType);
    public static readonly StepString sichHIMSSExludeElements = new StepString(chHIMSSExludeElements);
    public static readonly StepString sichHandBarcodePrintType = new StepString(chHandBarcodePrintType);
    public static readonly StepString sichHandBarcodeInfoType = new StepString(chHandBarcodeInfoType);
    public static readonly StepString sipLpuMain = new StepString(pLpuMain);
    public static readonly StepString sipBranch = new StepString(pBranch);
    public static readonly StepString sicSettingsParameter = new StepString(cSettingsParameter);
    public static readonly StepString siaParameterValue = new StepString(aParameterValue);
    public static readonly StepString sichRegion = new StepString(chRegion);
    /// <summary>
    /// Описывает возможные значения флгов схемы\интерфейса
    /// </summary>
    public static class _Preferences
    {
      // это костыль для работы TypeInfo с битовыми флагами
      public const int _1 = 1; //Не использовать регистры ФФОМС
      /// <summary>
      /// Each value is a single bit, so any set of preferences is stored as one integer sum. For
      /// example, 66 = 2 + 64 means _2 and _64 are on.
      /// </summary>
      public const int _2 = 2; //Не формировать счета на МЭК
      public const int _4 = 4; //Нет общего статуса
      /// <summary>
      /// Initialize stores 10 in Preferences, which is this bit (8) plus _2, so new settings start
      /// with exactly those two flags set.
      /// </summary>
      public const int _8 = 8; //Генерация предварительного счета без серии
      public const int _16 = 16; //Генерация предварительного счета, вариант 2012 г.
      public const int _32 = 32; //Раскрывать классификацию при ж/госпитализации
      public const int _64 = 64; //Нет повторных посещений в одном движении
      public const int _128 = 128; //Источником посещений ШРЗ - "ПРОФИЛАКТИЧЕСКИЙ МЕД. ОСМОТР"
      public const int _256 = 256; // небезопасные инъекции
      public const int _1024 = 1024; // Раскрывать результаты ввода НСИ
      public const int _2048 = 2048; // ЛПУ оплачивается за СМО в адресном регистре
      public const int _4096 = 4096; // Формирование очередности автоматическое
      public const int _8192 = 8192; // Расширенный функционал поиска и статистики в АРМ Процедурного отделения
      public const int _16384 = 16384; // МО не будет участвовать в обмене файлами КИ С ОТСТРОЧКОЙ
      public const int _32768 = 32768; // Схема "ТФОМС" по выбору МО для вызовов с формулировщика в НСИ
      public const int _65536 = 65536; // Блокирование операций по созданию и изменению записей в Анкетах исследований и их значений
      public const int _131072 = 131072; // Вход к нам в репозиторий по РДС
      public const int _262144 = 262144; // Передавать детали по рецепту в формате ФФОМС
      public const int _524288 = 524288; // Печать этикеток для заполнения рецептурного бланка
      public const int _1048576 = 1048576; // Обработка кода МО из paramNode для PACS
      public const int _2097152 = 2097152; // Заполнение доп. полей для MediaData.IDCard из Patient.Fields.AmbCardExtra
      public const int _4194304 = 4194304; // Идентификация пациентов при импорте по страховым реквизитам
      public const int _8388608 = 8388608; // Борьба с гриппом. Отображать список полей "Эпид. история" на вкладке "Основное"
    }

    /// <summary>
    /// Описывает возможные значения флгов схемы\интерфейса
    /// </summary>
    public static class _HIMSSExludeElements
    {
      /// <summary>
      /// A single bit, so it can be tested with a mask like the other flag choices. Initialize
      /// clears the field to 0.
      /// </summary>
      public const int _1 = 1; // Исключаются элементы МБВ	
    }

    /// <summary>
    /// Описывает возможные значения многоразового выбора перечня запросов
    /// </summary>
    public static class _AllowRequestRecipe
    {
      /// <summary>
      /// Each value is a bit tested by EvvevikRequestRecipe, which maps request types 1 to 8 onto 1
      /// to 128 and type 10 onto 256.
      /// </summary>
      public const int _1 = 1; // Сведения о больных, которым выписан рецепт на получение наркотических средств
      public const int _2 = 2; // Сведения о больных, которые получали наркотические лекарственные препараты
      public const int _4 = 4; // Сведения об имегшихся у больных заболеваниях (листовок)
      public const int _8 = 8; // Сведения об имегшихся у больных заболеваниях (карт в картотеке)
      public const int _16 = 16; // Сведения о больных, состоящих на диспансерном учете
      public const int _32 = 32; // Сведения о больных, состоящих на учете в психдиспансере
      public const int _64 = 64; // Сведения о больных, снятых с различных видов учета (картотеке)
      public const int _128 = 128; // Сведения о получении наркотического лекарственного препарата по рецепту (на рецепт)
      public const int _256 = 256; //Реорганизованные амбулаторные карты
      public const int _512 = 512; //Амбулаторные карты
    }

    /// <summary>
    /// Описывает возможные значения типов Печати ППШ
    /// </summary>
    public static class _HandBarcodePrintType
    {
      /// <summary>
      /// Initialize selects this value for new objects.
      /// </summary>
      public const int _0 = 0; //Печатать одну этиктеку
      public const int _1 = 1; //Печатать 2 этикетки
    }

    /// <summary>
    /// Описывает возможные значения типов информации в ППШ
    /// </summary>
    public static class _HandBarcodeInfoType
    {
      /// <summary>
      /// Initialize selects _3 for new objects.
      /// </summary>
      public const int _0 = 0; //ФИО врача (аптеку для рецепта)
      public const int _1 = 1; //Наименование МО
      public const int _2 = 2; //Логотип ЛПУ
      public const int _3 = 3; //Логотип ЛПУ или наименование МО
      public const int _4 = 4; //Банк данных сертификатов
    }

    /// <summary>
    /// Описывает возможные установки выписки при отрицательном остатке.
    /// </summary>
    public static class _NegativeRestOptions
    {
      /// <summary>
      /// AllowRecipeNegativeRest is true for both _1 and _2. AllowNegativeRestWithReason is true
      /// only for _1.
      /// </summary>
      public const int _0 = 0; //Выписка запрещена
      public const int _1 = 1; //Выписка разрешена с указанием причины
      public const int _2 = 2; //Без ограничений
    }


    /// <summary>
    /// Описывает возможные установки запроса исходных данных для работы с рецептами
    /// </summary>
    public static class _RecipePrescriptionControl
    {
      /// <summary>
      /// Any value other than _0 makes AllowRequestRecipe required in InternalValidate. Initialize
      /// starts at _0.
      /// </summary>
      public const int _0 = 0; //выключен
      public const int _1 = 1; //включен
      public const int _2 = 2; //включен со статусом “запрошен”
    }

    /// <summary>
    /// Описывает типы взаимодействия с РДС
    /// </summary>
    public static class _DLOAccessMode
    {
      public const int _0 = 0; //отключен
      public const int _1 = 1; //только прием
      public const int _2 = 2; //прием & передача
    }

    /// <summary>
    /// Описывает возможные установки номера рецепта
    /// </summary>
    public static class _RecipeNumberGenerationType
    {
      /// <summary>
      /// Initialize starts at _0.
      /// </summary>
      public const int _0 = 0; //ручной ввод
      public const int _1 = 1; //программный
    }

    /// <summary>
    /// Описывает возможные установки регионов
    /// </summary>
    public static class _Region
    {
      /// <summary>
      /// Index i here is the value CalculateAttribute returns for the i-th code and the argument
      /// SetRegionCode accepts for it. When a region is added, all three places must change
      /// together.
      /// </summary>
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
      public const int _5 = 5;
      public const int _6 = 6;
      public const int _7 = 7;
      public const int _8 = 8;
      public const int _9 = 9;
      public const int _10 = 10;
      public const int _11 = 11;
      public const int _12 = 12;
      public const int _13 = 13;
      public const int _14 = 14;
      public const int _15 = 15;
      public const int _16 = 16;
      public const int _17 = 17;
      public const int _18 = 18;
    }

    /// <summary>
    /// Описывает возможные установки типов событий, формируемых в документах создаваемых при переносе по типам из заметки
    /// </summary>
    public static class _DefaultEventType
    {
      /// <summary>
      /// Same values as _PaidServicesEventType; the two choices are stored and set independently.
      /// </summary>
      public const int _561 = 561; //Приходы врачей
      public const int _571 = 571; //Приходы мед. сестры
    }

    /// <summary>
    /// Описывает возможные установки типов событий, формируемых в документах создаваемых для дополнительных услуг по типам из заметки
    /// </summary>
    public static class _PaidServicesEventType
    {
      public const int _561 = 561; //Приходы врачей
      public const int _571 = 571; //Приходы мед. сестры
    }

    /// <summary>
    /// Описывает возможные установки для включенноя\выключенности необходимости подтвержденя результатов получения уведомления
    /// </summary>
    public static class _WaitingListNotifyType
    {
      /// <summary>
      /// Bit flags combined in one WaitingListNotifyType value. Initialize stores 0, meaning none
      /// of them is set.
      /// </summary>
      public const int _1 = 1; // Уведомление о записи на плановую госпитализацию
      public const int _2 = 2; // Уведомление об освобождении ресурсов для экстренной госпитализации
      public const int _4 = 4; // Уведомление о наличии места на период лечения
    }

    /// <summary>
    /// Установка способа функционирования гашения заявок (перенаправление)
    /// </summary>
    public static class _ScheduleSetWay
    {
      /// <summary>
      /// Initialize selects _1.
      /// </summary>
      public const int _1 = 1; // В очередь
      public const int _2 = 2; // В расписание
    }

    /// <summary>
    /// Creates a settings object under the fixed entity name _Entity.
    /// </summary>
    public LPU_SETTINGS() : base(_Entity)
    {
    }

    /// <summary>
    /// Lets a subclass pass its own entity name, which KernelGetObject() then reuses through
    /// DataName.
    /// </summary>
    protected LPU_SETTINGS(String DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Used by KernelGetObject to build an instance bound to an apartment and a primary key value.
    /// </summary>
    protected LPU_SETTINGS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; restoring field state is left entirely to the base class.
    /// </summary>
    protected LPU_SETTINGS(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Returns a new LPU_SETTINGS, so objects created through this hook have this concrete type and
    /// use its overrides.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new LPU_SETTINGS(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // Passes the current DataName rather than _Entity, so a copy made from a subclass instance
      // keeps that subclass's entity name.
      return new LPU_SETTINGS(DataName);
    }

    /// <summary>
    /// Typed properties return the field objects themselves, not their values: read or write
    /// through .Value and test .IsNull. Each cast throws InvalidCastException if the stored field
    /// has another type.
    /// </summary>
    public GuidField LpuSettingsID
    {
      get { return (GuidField)Fields[aLpuSettingsID]; }
    }

    public StringField CardNumberNameFormat
    {
      get { return (StringField)Fields[aCardNumberNameFormat]; }
    }

    public StringField CardNumberDisplayFormat
    {
      get { return (StringField)Fields[aCardNumberDisplayFormat]; }
    }

    /// <summary>
    /// Recipe number ranges are LongField, the milk and Cda ranges below are IntField, and the
    /// death certificate ranges are strings. Only the two string ranges are checked by
    /// ValidateBeginEnd.
    /// </summary>
    public LongField RecipeNumberBegin
    {
      get { return (LongField)Fields[aRecipeNumberBegin]; }
    }

    public LongField RecipeNumberEnd
    {
      get { return (LongField)Fields[aRecipeNumberEnd]; }
    }

    public LongField RecipeHandNumberBegin
    {
      get { return (LongField)Fields[aRecipeHandNumberBegin]; }
    }

    public LongField RecipeHandNumberEnd
    {
      get { return (LongField)Fields[aRecipeHandNumberEnd]; }
    }

    public IntField MilkNumberBegin
    {
      get { return (IntField)Fields[aMilkNumberBegin]; }
    }

    public IntField MilkNumberEnd
    {
      get { return (IntField)Fields[aMilkNumberEnd]; }
    }

    public StringField RegionCode
    {
      get { return (StringField)Fields[aRegionCode]; }
    }

    /// <summary>
    /// Initialize sets 0 for new objects.
    /// </summary>
    public IntField SchetPackNumberBegin
    {
      get { return (IntField)Fields[aSchetPackNumberBegin]; }
    }

    public IntField MilkSeria
    {
      get { return (IntField)Fields[aMilkSeria]; }
    }

    /// <summary>
    /// Stored as text so leading zeros survive. ValidateBeginEnd parses it as an int and requires
    /// begin and end to have the same length.
    /// </summary>
    public StringField DeathCertificateNumberBegin
    {
      get { return (StringField)Fields[aDeathCertificateNumberBegin]; }
    }

    public StringField DeathCertificateNumberEnd
    {
      get { return (StringField)Fields[aDeathCertificateNumberEnd]; }
    }

    public StringField DeathCertificateSeria
    {
      get { return (StringField)Fields[aDeathCertificateSeria]; }
    }

    public StringField PerinatalDeathCertificateNumberBegin
    {
      get { return (StringField)Fields[aPerinatalDeathCertificateNumberBegin]; }
    }

    public StringField PerinatalDeathCertificateNumberEnd
    {
      get { return (StringField)Fields[aPerinatalDeathCertificateNumberEnd]; }
    }

    public StringField PerinatalDeathCertificateSeria
    {
      get { return (StringField)Fields[aPerinatalDeathCertificateSeria]; }
    }

    public StringField RecipeSerial
    {
      get { return (StringField)Fields[aRecipeSerial]; }
    }

    public StringField RecipeFormSerial
    {
      get { return (StringField)Fields[aRecipeFormSerial]; }
    }

    public StringField LpuMainCode
    {
      get { return (StringField)Fields[aLpuMainCode]; }
    }

    public StringField BranchCode
    {
      get { return (StringField)Fields[aBranchCode]; }
    }

    /// <summary>
    /// Initialize sets false for new objects.
    /// </summary>
    public BoolField EnableWaitingListAutoRec
    {
      get { return (BoolField)Fields[aEnableWaitingListAutoRec]; }
    }

    public IntField CdaBirthCertificateNumberBegin
    {
      get { return (IntField)Fields[aCdaBirthCertificateNumberBegin]; }
    }

    public IntField CdaBirthCertificateNumberEnd
    {
      get { return (IntField)Fields[aCdaBirthCertificateNumberEnd]; }
    }

    public StringField CdaBirthCertificateSeria
    {
      get { return (StringField)Fields[aCdaBirthCertificateSeria]; }
    }

    public IntField CdaBirthCertificateSecondRank
    {
      get { return (IntField)Fields[aCdaBirthCertificateSecondRank]; }
    }

    public BoolField HimssEnable
    {
      get { return (BoolField)Fields[aHimssEnable]; }
    }

    public IntField CdaWeaponNumberBegin
    {
      get { return (IntField)Fields[aCdaWeaponNumberBegin]; }
    }

    public IntField CdaWeaponNumberEnd
    {
      get { return (IntField)Fields[aCdaWeaponNumberEnd]; }
    }

    public StringField CdaWeaponSeria
    {
      get { return (StringField)Fields[aCdaWeaponSeria]; }
    }

    public IntField CdaNarcoNumberBegin
    {
      get { return (IntField)Fields[aCdaNarcoNumberBegin]; }
    }

    public IntField CdaNarcoNumberEnd
    {
      get { return (IntField)Fields[aCdaNarcoNumberEnd]; }
    }

    public StringField CdaNarcoSeria
    {
      get { return (StringField)Fields[aCdaNarcoSeria]; }
    }

    public StringField LexemToNumber
    {
      get { return (StringField)Fields[aLexemToNumber]; }
    }

    /// <summary>
    /// Each choice property exposes the whole choice field. Its possible values are listed in the
    /// nested class of the same name with a leading underscore.
    /// </summary>
    public ChoiceField DefaultEventType
    {
      get { return (ChoiceField)Fields[chDefaultEventType]; }
    }

    public ChoiceField PaidServicesEventType
    {
      get { return (ChoiceField)Fields[chPaidServicesEventType]; }
    }

    public ChoiceField ScheduleSetWay
    {
      get { return (ChoiceField)Fields[chScheduleSetWay]; }
    }

    public ChoiceField DLOAccessMode
    {
      get { return (ChoiceField)Fields[chDLOAccessMode]; }
    }

    /// <summary>
    /// Holds a sum of _Preferences bits.
    /// </summary>
    public ChoiceField Preferences
    {
      get { return (ChoiceField)Fields[chPreferences]; }
    }

    public ChoiceField RecipeNumberGenerationType
    {
      get { return (ChoiceField)Fields[chRecipeNumberGenerationType]; }
    }

    public ChoiceField NegativeRestOptions
    {
      get { return (ChoiceField)Fields[chNegativeRestOptions]; }
    }

    public ChoiceField AllowRequestRecipe
    {
      get { return (ChoiceField)Fields[chAllowRequestRecipe]; }
    }

    public ChoiceField RecipePrescriptionControl
    {
      get { return (ChoiceField)Fields[chRecipePrescriptionControl]; }
    }

    public ChoiceField WaitingListNotifyType
    {
      get { return (ChoiceField)Fields[chWaitingListNotifyType]; }
    }

    public ChoiceField HIMSSExludeElements
    {
      get { return (ChoiceField)Fields[chHIMSSExludeElements]; }
    }

    public ChoiceField HandBarcodePrintType
    {
      get { return (ChoiceField)Fields[chHandBarcodePrintType]; }
    }

    public ChoiceField HandBarcodeInfoType
    {
      get { return (ChoiceField)Fields[chHandBarcodeInfoType]; }
    }

    /// <summary>
    /// Reference properties go through Value. Reading returns the linked object cast to its entity
    /// type, and the setter relinks it.
    /// </summary>
    public LPU_MAIN LpuMain
    {
      get { return (LPU_MAIN)Fields[pLpuMain].Value; }
      set { Fields[pLpuMain].Value = value; }
    }

    public BRANCH Branch
    {
      get { return (BRANCH)Fields[pBranch].Value; }
      set { Fields[pBranch].Value = value; }
    }

    /// <summary>
    /// GetParameter's foreach casts each child to SETTINGS_PARAMETER, so every item in this list
    /// must be of that type.
    /// </summary>
    public ChildList SettingsParameter
    {
      get { return (ChildList)Fields[cSettingsParameter]; }
    }

    /// <summary>
    /// With no apartment the global BaseObject factory is used; otherwise the given apartment
    /// creates the object. isNew is passed through unchanged.
    /// </summary>
    public static LPU_SETTINGS GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (LPU_SETTINGS)BaseObject.GetInstance(_Entity, isNew);
      return (LPU_SETTINGS)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Uses the same choice of factory, but loads the object with the given primary key.
    /// </summary>
    public static LPU_SETTINGS GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (LPU_SETTINGS)BaseObject.GetInstance(_Entity, primaryKey);
      return (LPU_SETTINGS)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Defaults run after base.Initialize, so they overwrite whatever the base set for these
    /// fields.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      // 10 = 2 + 8, so _Preferences._2 and _Preferences._8 start on and every other preference bit
      // starts off.
      Preferences.Value = 10;
      SchetPackNumberBegin.Value = 0;
      ScheduleSetWay.Value = 1;
      RecipeNumberGenerationType.Value = 0;
      AllowRequestRecipe.Value = 0;
      RecipePrescriptionControl.Value = 0;
      WaitingListNotifyType.Value = 0;
      EnableWaitingListAutoRec.Value = false;
      HimssEnable.Value = false;
      HIMSSExludeElements.Value = 0;
      // This is _HandBarcodeInfoType._3, and the print type 0 on the next line is
      // _HandBarcodePrintType._0.
      HandBarcodeInfoType.Value = 3;
      HandBarcodePrintType.Value = 0;
    }

    /// <summary>
    /// Empty override: it adds no commands to collection and does not call the base.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
    {
    }

    /// <summary>
    /// Computes derived attributes on request. Only Region and ParameterValue are handled here;
    /// every other name goes to the base.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      // The attribute name from the field's description selects the case, so it must match
      // chRegion or aParameterValue exactly.
      String attributeName = ((IAttribute)of.Description).Name;
      switch (attributeName)
      {
        case chRegion:
          // Maps the stored code to its _Region index; for example, "6600000000000" yields 2. The
          // pairs mirror SetRegionCode.
          switch (RegionCode.Value)
          {
            case "1600000000000": of.Value = 1; return;
            case "6600000000000": of.Value = 2; return;
            case "7300000000000": of.Value = 3; return;
            case "3900000000000": of.Value = 4; return;
            case "5600000000000": of.Value = 5; return;
            case "1700000000000": of.Value = 6; return;
            case "8300000000000": of.Value = 7; return;
            case "0300000000000": of.Value = 8; return;
            case "0600000000000": of.Value = 9; return;
            case "6900000000000": of.Value = 10; return;
            case "9200000000000": of.Value = 11; return;
            case "4400000000000": of.Value = 12; return;
            case "6000000000000": of.Value = 13; return;
            case "9100000000000": of.Value = 14; return;
            case "5000000000000": of.Value = 15; return;
            case "1300000000000": of.Value = 16; return;
            case "9500000000000": of.Value = 17; return;
            case "9000000000000": of.Value = 18; return;
            // An unknown or null code leaves the choice null, which the Region property turns into
            // 0.
            default: of.IsNull = true; return;
          }
        case aParameterValue:
          // With no child parameters the field is left as it was, and no base calculation runs for
          // it.
          if (SettingsParameter.Count > 0)
          {
            String paramName = null;
            if (step.ParametersCount > 0)
            {
              // The path step's first argument is evaluated against this object with no variable
              // table. A null result means no name was given, so the first named child is used.
              object parameter = step.GetParameter(0).Evaluate(this, (Hashtable)null);
              if (parameter != null)
              {
                // A non-null result other than a string is rejected rather than converted.
                if (!(parameter is String))
                  throw new ArgumentException("Параметр не является строкой.");
                paramName = (String)parameter;
              }
            }
            String paramValue;
            // The success flag is ignored. On failure paramValue holds the not-found message, so
            // that text becomes the attribute value.
            GetParameter(paramName, out paramValue);
            of.Value = paramValue;
          }
          break;
        default:
          base.CalculateAttribute(of, step);
          break;
      }
    }

    /// <summary>
    /// Public wrapper over GetParameter. A null name picks the first named child, and on false
    /// paramValue contains the not-found message instead of a value.
    /// </summary>
    public bool GetSettingsParameter(String paramName, out String paramValue)
    {
      return GetParameter(paramName, out paramValue);
    }

    /// <summary>
    /// Only for validation contexts, adds the paths InternalValidate relies on, collected in a
    /// separate PathsCollection and added to the base result.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection paths = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        // Six paths: both death certificate ranges, plus the two recipe-request choices that
        // InternalValidate ties together.
        PathsCollection required = new PathsCollection();
        required.Add(siaDeathCertificateNumberBegin);
        required.Add(siaDeathCertificateNumberEnd);
        required.Add(siaPerinatalDeathCertificateNumberBegin);
        required.Add(siaPerinatalDeathCertificateNumberEnd);
        required.Add(sichAllowRequestRecipe);
        required.Add(sichRecipePrescriptionControl);
        paths.Add(required);
      }
      return paths;
    }

    /// <summary>
    /// Linear search of SettingsParameter by ParamName; children with a null name are skipped.
    /// </summary>
    private bool GetParameter(String pName, out String pValue)
    {
      pValue = null;
      foreach (SETTINGS_PARAMETER parameter in SettingsParameter)
      {
        if (parameter.ParamName.IsNull)
          continue;
        // A null name is replaced by the first named child's name, which then matches at once, so
        // that child's value is returned.
        if (pName == null)
          pName = parameter.ParamName.Value;
        // string.Equals is ordinal and case-sensitive. The first match ends the loop, so a later
        // child with a duplicate name is never read.
        if (pName.Equals(parameter.ParamName.Value))
        {
          pValue = parameter.ParamValue.Value;
          break;
        }
      }
      // Also reached when the matching child's ParamValue is null, so a stored null reads as not
      // found. Example: searching for an absent name "X" returns false with a message naming X.
      if (pValue == null)
      {
        pValue = String.Format("Не найден искомый параметр: {0}", pName);
        // pValue is never null on return, so callers must test the returned bool rather than
        // pValue.
        return false;
      }
      return true;
    }

    /// <summary>
    /// Writes the region code for a choice index from 1 to 18. These are the same indexes as in
    /// _Region and the same pairs as in CalculateAttribute. Any other index clears RegionCode,
    /// which then makes the Region attribute null (Region reads it as 0).
    /// </summary>
    public void SetRegionCode(int choiceIndex)
    {
      switch (choiceIndex)
      {
        // These must be the exact strings CalculateAttribute compares against, including the
        // leading zeros in cases 8 and 9.
        case 1: RegionCode.Value = "1600000000000"; break;
        case 2: RegionCode.Value = "6600000000000"; break;
        case 3: RegionCode.Value = "7300000000000"; break;
        case 4: RegionCode.Value = "3900000000000"; break;
        case 5: RegionCode.Value = "5600000000000"; break;
        case 6: RegionCode.Value = "1700000000000"; break;
        case 7: RegionCode.Value = "8300000000000"; break;
        case 8: RegionCode.Value = "0300000000000"; break;
        case 9: RegionCode.Value = "0600000000000"; break;
        case 10: RegionCode.Value = "6900000000000"; break;
        case 11: RegionCode.Value = "9200000000000"; break;
        case 12: RegionCode.Value = "4400000000000"; break;
        case 13: RegionCode.Value = "6000000000000"; break;
        case 14: RegionCode.Value = "9100000000000"; break;
        case 15: RegionCode.Value = "5000000000000"; break;
        case 16: RegionCode.Value = "1300000000000"; break;
        case 17: RegionCode.Value = "9500000000000"; break;
        case 18: RegionCode.Value = "9000000000000"; break;
        default: RegionCode.IsNull = true; break;
      }
    }

    /// <summary>
    /// Returns the _Region index 1 to 18 that corresponds to the current RegionCode.
    /// </summary>
    public int Region
    {
      get
      {
        // An empty or unlisted code leaves the attribute null, which reads as 0 (no region).
        object value = GetAttribute(sichRegion);
        // A non-int value is treated the same as null.
        return value is int ? (int)value : 0;
      }
    }

    /// <summary>
    /// Runs base validation first, then removes and adds errors, so the final collection reflects
    /// the rules below as well as the base.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection errors = base.InternalValidate(context);
      // Drops any base error for LpuMainCode, so an empty or invalid value there no longer appears
      // in the result.
      errors.RemoveErrorMessage(this, aLpuMainCode);
      // Each range is checked on its own, so an error in one does not stop the check of the other.
      ValidateBeginEnd(errors, PerinatalDeathCertificateNumberBegin, siaPerinatalDeathCertificateNumberBegin, PerinatalDeathCertificateNumberEnd, siaPerinatalDeathCertificateNumberEnd);
      ValidateBeginEnd(errors, DeathCertificateNumberBegin, siaDeathCertificateNumberBegin, DeathCertificateNumberEnd, siaDeathCertificateNumberEnd);
      // Prescription control 1 or 2 requires at least one AllowRequestRecipe bit. With control 0,
      // an empty request list is accepted.
      if (RecipePrescriptionControl.Value != 0 && AllowRequestRecipe.Value == 0)
        errors[this, sichAllowRequestRecipe] = "Обязательное поле";
      return errors;
    }

    /// <summary>
    /// Checks one begin/end pair in stages and returns at the first failing stage, so each field
    /// gets at most one message.
    /// </summary>
    private void ValidateBeginEnd(ValidateErrorsCollection errors, StringField beginField, StepString beginStep, StringField endField, StepString endStep)
    {
      // Both empty is valid. If exactly one is empty, only the missing side is marked.
      if (beginField.IsNull || endField.IsNull)
      {
        if (!endField.IsNull)
          errors[this, beginStep] = "Укажите начало диапазона";
        if (!beginField.IsNull)
          errors[this, endStep] = "Укажите конец диапазона";
        return;
      }

      int begin, end;
      // Text that int.TryParse rejects, such as "12a" or a number above int.MaxValue, marks only
      // that field.
      bool beginInvalid = !int.TryParse(beginField.Value, out begin);
      bool endInvalid = !int.TryParse(endField.Value, out end);
      if (beginInvalid || endInvalid)
      {
        if (beginInvalid)
          errors[this, beginStep] = "Не корректно введено начало диапазона!";
        if (endInvalid)
          errors[this, endStep] = "Не корректно введен конец диапазона!";
        return;
      }

      // Compared as numbers, so "0099" against "0100" passes this stage; leading zeros do not
      // matter here.
      if (begin > end)
      {
        errors[this, beginStep] = "Начало диапазона не может быть больше конца";
        errors[this, endStep] = "Конец диапазона не может быть меньше начала";
        return;
      }

      // Lengths are compared last. "0012" and "123" pass the numeric check (12 <= 123) but fail
      // here because they have 4 and 3 characters.
      if (beginField.Value.Length != endField.Value.Length)
      {
        errors[this, beginStep] = "Количество символов начала и конца диапазона должно быть одинаково, для уравнивания можно добавить '0'";
        errors[this, endStep] = "Количество символов начала и конца диапазона должно быть одинаково, для уравнивания можно добавить '0'";
      }
    }

    /// <summary>
    /// The bool wrappers read the attribute directly and are true only when it equals true, so an
    /// unset value reads as false.
    /// </summary>
    public bool CardNumberEdit
    {
      get { return GetAttribute(siaCardNumberEdit) == true; }
    }

    public bool ApprovalDLOApplication
    {
      get { return GetAttribute(siaApprovalDLOApplication) == true; }
    }

    public bool AllowAddStreet
    {
      get { return GetAttribute(siaAllowAddStreet) == true; }
    }

    public bool UseRegionalRegister
    {
      get { return GetAttribute(siaUseRegionalRegister) == true; }
    }

    public bool PastTimeRecord
    {
      get { return GetAttribute(siaPastTimeRecord) == true; }
    }

    /// <summary>
    /// True for NegativeRestOptions 1 or 2. A null choice is read as 0 and gives false.
    /// </summary>
    public bool AllowRecipeNegativeRest
    {
      get { return (GetAttribute(sichNegativeRestOptions) ?? 0) != 0; }
    }

    public bool UseEVVEVIKRegisters
    {
      get { return GetAttribute(siaUseEVVEVIKRegisters) == true; }
    }

    public bool IncludeMedCert2DCode
    {
      get { return GetAttribute(siaIncludeMedCert2DCode) == true; }
    }

    public bool PrintFullBirthCertificate
    {
      get { return GetAttribute(siaPrintFullBirthCertificate) == true; }
    }

    /// <summary>
    /// Maps a request type to its _AllowRequestRecipe bit and tests that bit in the stored mask.
    /// For example, type 3 tests 4, so a stored 6 (2 + 4) yields true.
    /// </summary>
    public bool EvvevikRequestRecipe(int type)
    {
      int flag = 0;
      switch (type)
      {
        case 1: flag = 1; break;
        case 2: flag = 2; break;
        case 3: flag = 4; break;
        case 4: flag = 8; break;
        case 5: flag = 16; break;
        case 6: flag = 32; break;
        case 7: flag = 64; break;
        case 8: flag = 128; break;
        case 10: flag = 256; break;
      }
      return ((int)GetAttribute(sichAllowRequestRecipe) & flag) > 0;
    }

    /// <summary>
    /// True only for option _1, not for _2.
    /// </summary>
    public bool AllowNegativeRestWithReason
    {
      get { return (int)GetAttribute(sichNegativeRestOptions) == 1; }
    }
  }
}
