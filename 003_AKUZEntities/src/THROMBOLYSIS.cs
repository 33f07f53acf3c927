using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using STOR.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
  /// <summary>Оценка риска венозных тромбоэмболических осложнений</summary>
  [Serializable]
  public class THROMBOLYSIS : AKUZDataObject
  { 
    #region Атрибуты
    /// <summary>Идентификатор</summary>
    public const string aThrombolysisID = "ThrombolysisID";
    /// <summary>ФИО</summary>
    public const string aFIO = "FIO";
    /// <summary>Возраст</summary>
    public const string aAge = "Age";
    /// <summary>Вес</summary>
    public const string aWeight = "Weight";
    /// <summary>Рост</summary>
    public const string aHeight = "Height";
    /// <summary>Дата</summary>
    public const string aDate = "Date";
    /// <summary>Аномалия клиренса креатинина</summary>
    public const string aKeratinClearanceAbnormalRate = "KeratinClearanceAbnormalRate";
    /// <summary>Мекханическая вентиляция легких</summary>
    public const string chRiskFactor1Point = "RiskFactor1Point";
    /// <summary>Обострение ХОБЛ</summary>
    public const string chRiskFactor2Point = "RiskFactor2Point";
    /// <summary>Катетер в центральной вене</summary>
    public const string chRiskFactor3Point = "RiskFactor3Point";
    /// <summary>Катетер в центральной вене</summary>
    public const string chRiskFactor5Point = "RiskFactor5Point";
    /// <summary>Для женщин</summary>
    public const string chForFemalesOnly = "ForFemalesOnly";
    /// <summary>Факторы повышенного кровотечения</summary>
    public const string chIncreasedBleedingFactors = "IncreasedBleedingFactors";
    /// <summary>Интермиттирующая пневмокомпрессия голени</summary>
    public const string chIntermittentPneumocompression = "IntermittentPneumocompression";
    #endregion Атрибуты
    
    #region Связи
    /// <summary>Карта регистрации в поликлинике</summary>
    public const string pMedicalcardRegistration = "MedicalcardRegistration";
    /// <summary>Пол</summary>
    public const string pSex = "Sex";
    /// <summary>Должность (занимаемая)</summary>
    public const string pPost = "Post";
    /// <summary>Талон на движение пациентов</summary>
    public const string pPulmoAmbulanceMovementCard = "PulmoAmbulanceMovementCard";
    #endregion Связи
    
    #region Дочерние
    /// <summary>Тромболизис, другие факторы риска</summary>
    public const string cThrombolysisRiskFactors = "ThrombolysisRiskFactors";
    #endregion Дочерние
    #region Вычисляемые атрибуты
    /// <summary>Балл</summary>
    public const string aPointSum = "PointSum";
    #endregion Вычисляемые атрибуты
    
    /// <summary>Оценка риска венозных тромбоэмболических осложнений</summary> 
    public const string ObjectDescription = "Оценка риска венозных тромбоэмболических осложнений";
    /// <summary>Полное имя сущности</summary>
    public const string _Entity = "AKUZ.THROMBOLYSIS";
    /// <summary>Конструктор для создания нового экземпляра объекта. <br>Сделан публичным для сериализации в Apronus.</br>
    /// Использование для получения экземпляра объекта не приветствуется. <br>Используйте THROMBOLYSIS.GetInstance()</br>.</summary>
    public THROMBOLYSIS() : base(_Entity) {}
    /// <summary>Конструктор дочернего класса</summary>
    protected THROMBOLYSIS(string DataName) : base(DataName){}
    /// <summary>Конструктор для заполнения экземпляра объекта из базы данных</summary>
    protected THROMBOLYSIS(IObjectDescription od, Apartment apartment, Object pkValue) : base(od,apartment, pkValue){}
    /// <summary>Конструктор для сериализации</summary>
    protected THROMBOLYSIS(SerializationInfo info, StreamingContext context) : base(info, context) {}
    /// <summary>Конструктор для заполнения экземпляра объекта из базы данных</summary>
    protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, Object pkValue) { return new THROMBOLYSIS(od, apartment, pkValue); }
    /// <summary>Конструктор для создания нового экземпляра объекта</summary>
    protected override BaseObject KernelGetObject () { return new THROMBOLYSIS(DataName); }
    /// <summary>Идентификатор</summary>
    public GuidField ThrombolysisID { get { return (GuidField)Fields[aThrombolysisID]; } }
    /// <summary>ФИО</summary>
    public StringField FIO { get { return (StringField)Fields[aFIO]; } }
    /// <summary>Возраст</summary>
    public IntField Age { get { return (IntField)Fields[aAge]; } }
    /// <summary>Вес</summary>
    public DecimalField Weight { get { return (DecimalField)Fields[aWeight]; } }
    /// <summary>Рост</summary>
    public DecimalField Height { get { return (DecimalField)Fields[aHeight]; } }
    /// <summary>Дата</summary>
    public DateTimeField Date { get { return (DateTimeField)Fields[aDate]; } }
    /// <summary>Аномалия клиренса креатинина</summary>
    public StringField KeratinClearanceAbnormalRate { get { return (StringField)Fields[aKeratinClearanceAbnormalRate]; } }
    /// <summary>Мекханическая вентиляция легких</summary>
    public ChoiceField RiskFactor1Point { get { return (ChoiceField)Fields[chRiskFactor1Point]; } }
    /// <summary>Обострение ХОБЛ</summary>
    public ChoiceField RiskFactor2Point { get { return (ChoiceField)Fields[chRiskFactor2Point]; } }
    /// <summary>Катетер в центральной вене</summary>
    public ChoiceField RiskFactor3Point { get { return (ChoiceField)Fields[chRiskFactor3Point]; } }
    /// <summary>Катетер в центральной вене</summary>
    public ChoiceField RiskFactor5Point { get { return (ChoiceField)Fields[chRiskFactor5Point]; } }
    /// <summary>Для женщин</summary>
    public ChoiceField ForFemalesOnly { get { return (ChoiceField)Fields[chForFemalesOnly]; } }
    /// <summary>Факторы повышенного кровотечения</summary>
    public ChoiceField IncreasedBleedingFactors { get { return (ChoiceField)Fields[chIncreasedBleedingFactors]; } }
    /// <summary>Интермиттирующая пневмокомпрессия голени</summary>
    public ChoiceField IntermittentPneumocompression { get { return (ChoiceField)Fields[chIntermittentPneumocompression]; } }
    /// <summary>Карта регистрации в поликлинике</summary>
    public MEDICALCARD_REGISTRATION MedicalcardRegistration { get { return (MEDICALCARD_REGISTRATION)Fields[pMedicalcardRegistration].Value; } set { Fields[pMedicalcardRegistration].Value = value; } }
    /// <summary>Пол</summary>
    public ENUMS Sex { get { return (ENUMS)Fields[pSex].Value; } set { Fields[pSex].Value = value; } }
    /// <summary>Должность (занимаемая)</summary>
    public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }
    /// <summary>Талон на движение пациентов</summary>
    public PULMO_AMBULANCE_MOVEMENT_CARD PulmoAmbulanceMovementCard { get { return (PULMO_AMBULANCE_MOVEMENT_CARD)Fields[pPulmoAmbulanceMovementCard].Value; } set { Fields[pPulmoAmbulanceMovementCard].Value = value; } }
    /// <summary>Тромболизис, другие факторы риска</summary>
    public ChildList ThrombolysisRiskFactors { get { return (ChildList)(Fields[cThrombolysisRiskFactors]); } }
    /// <summary>Получить экземпляр сущности</summary>
    public static THROMBOLYSIS GetInstance (bool isNew = true, Apartment apartment = null)
    {
      // With no apartment, the base class's static GetInstance is used; otherwise the given
      // apartment supplies the instance. A null result passes through the cast unchanged, and an
      // object of another type throws InvalidCastException. Calling GetInstance() with no
      // arguments picks this overload and asks for a new record.
      if(apartment == null)
        return (THROMBOLYSIS)GetInstance(_Entity, isNew);
      else
        return (THROMBOLYSIS)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>Получить экземпляр сущности</summary>
    public static THROMBOLYSIS GetInstance (object primaryKey, Apartment apartment = null)
    {
      // This overload looks up by primary key, and a Guid key binds here rather than to the bool
      // overload. A null result passes through the cast, and a mismatched type throws
      // InvalidCastException.
      if(apartment == null)
        return (THROMBOLYSIS)GetInstance(_Entity, primaryKey);
      else
        return (THROMBOLYSIS)apartment.GetInstance(_Entity, primaryKey);
    }
    #region Функции посчитанного атрибута
    /// <summary>Рассчитать аттрибут</summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      // Only PointSum is computed in this class; every other attribute falls through to the base
      // calculation. The score is 1 × options(RiskFactor1Point) + 1 × options(ForFemalesOnly) + 2
      // × options(RiskFactor2Point) + 3 × options(RiskFactor3Point) + 5 ×
      // options(RiskFactor5Point), plus each child row's PointCount. For example, RiskFactor1Point
      // = 9 (options 1 and 8) gives 2, RiskFactor3Point = 4 gives 3, and child rows of 1 and 3
      // give 4, so the total is 9.
      if(of.Description.Name == aPointSum)
      {
        // With every choice null and no child rows, the score stays 0.
        int count = 0;
        // A null choice adds nothing. A set choice adds one point per ticked option, because each
        // predefined option is a distinct power of two.
        if (!RiskFactor1Point.IsNull)
          count += getActiveBitsCount(RiskFactor1Point.Value);
        // ForFemalesOnly has the same 1-point weight as RiskFactor1Point. Its options 1, 2 and 4
        // each add one point.
        if(!ForFemalesOnly.IsNull)
          count += getActiveBitsCount(ForFemalesOnly.Value);

        // Each ticked option here adds 2, so options 2 and 8 (value 10) add 4.
        if (!RiskFactor2Point.IsNull)
          count += getActiveBitsCount(RiskFactor2Point.Value) * 2;
        // Each ticked option here adds 3, so value 4 adds 3 and value 5 (options 1 and 4) adds 6.
        if (!RiskFactor3Point.IsNull)
          count += getActiveBitsCount(RiskFactor3Point.Value) * 3;
        // Each ticked option here adds 5, so value 3 (options 1 and 2) adds 10.
        if (!RiskFactor5Point.IsNull)
          count += getActiveBitsCount(RiskFactor5Point.Value) * 5;

        // IncreasedBleedingFactors and IntermittentPneumocompression are not part of this sum.
        foreach (THROMBOLYSIS_RISK_FACTOR riskFactor in ThrombolysisRiskFactors)
        {
          // A child's PointCount is added as a plain number, with no bit counting or weighting.
          // With the predefined values, each row adds 1 or 3.
          count += riskFactor.PointCount.Value;
        }
        // The result is stored as an int on the calculated field.
        of.Value = count;
      }
      else
        base.CalculateAttribute(of, step);
    }
    #endregion Функции посчитанного атрибута
    /// <summary>Возвращает список путей к атрибутам, которые необходимы для выполнения алгоритмов расчета вычисляемых полей и расчета обязательности полей</summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
     {               
       // Base paths are kept, and the two links read by InternalValidate are appended to them.
       PathsCollection list = base.GetRequiredAttributes(context);
          // InternalValidate tests this link for null, so it is listed as a required path.
          list.Add(sipMedicalcardRegistration);
          // This is the alternative link in the same either-or check, so it is listed alongside
          // the card.
          list.Add(sipPulmoAmbulanceMovementCard);
       return list;
     }
    /// <summary>Внутренний алгоритм валидации объекта</summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
     {
       // Base validation runs first, and its errors stay in the returned collection.
       ValidateErrorsCollection col = base.InternalValidate(context);
         // Either link alone is enough; the error appears only when both are null. The message is
         // attached to MedicalcardRegistration even though PulmoAmbulanceMovementCard would also
         // satisfy the rule.
         if(MedicalcardRegistration == null && PulmoAmbulanceMovementCard == null)
           col[this, sipMedicalcardRegistration] = "Обязательное поле";
       // If either link is present, this check adds no error.
       return col;
     }
    /// <summary>
    /// Returns the number of set bits in the value, which for a multi-select choice is the number
    /// of ticked options. For example, 0 gives 0, 5 (binary 101) gives 2, and 24 (16 + 8) gives 2.
    /// </summary>
    private static int getActiveBitsCount(int choiceValue)
    {
      // The count is at most 32, since only a single int is examined.
      int count = 0;
      // An array with one int gives a BitArray of exactly 32 bits. A negative value has its sign
      // bit set and adds one to the count, so -1 gives 32.
      var bitsArray = new BitArray(new[] { choiceValue });
      // BitArray's non-generic enumerator yields boxed bools, which is why the cast below is
      // needed.
      foreach (var bit in bitsArray)
      {
        // Each true bit stands for one ticked option.
        if ((bool)bit)
          count++;
      }
      // Callers multiply this count by the field's weight.
      return count;
    }
    #region Список полей

    /// <summary>Идентификатор</summary>
    public static readonly PriteTra.Expression.StepString siaThrombolysisID = new PriteTra.Expression.StepString(aThrombolysisID);
    /// <summary>ФИО</summary>
    public static readonly PriteTra.Expression.StepString siaFIO = new PriteTra.Expression.StepString(aFIO);
    /// <summary>Возраст</summary>
    public static readonly PriteTra.Expression.StepString siaAge = new PriteTra.Expression.StepString(aAge);
    /// <summary>Вес</summary>
    public static readonly PriteTra.Expression.StepString siaWeight = new PriteTra.Expression.StepString(aWeight);
    /// <summary>Рост</summary>
    public static readonly PriteTra.Expression.StepString siaHeight = new PriteTra.Expression.StepString(aHeight);
    /// <summary>Дата</summary>
    public static readonly PriteTra.Expression.StepString siaDate = new PriteTra.Expression.StepString(aDate);
    /// <summary>Аномалия клиренса креатинина</summary>
    public static readonly PriteTra.Expression.StepString siaKeratinClearanceAbnormalRate = new PriteTra.Expression.StepString(aKeratinClearanceAbnormalRate);
    /// <summary>Мекханическая вентиляция легких</summary>
    public static readonly PriteTra.Expression.StepString sichRiskFactor1Point = new PriteTra.Expression.StepString(chRiskFactor1Point);
    /// <summary>Обострение ХОБЛ</summary>
    public static readonly PriteTra.Expression.StepString sichRiskFactor2Point = new PriteTra.Expression.StepString(chRiskFactor2Point);
    /// <summary>Катетер в центральной вене</summary>
    public static readonly PriteTra.Expression.StepString sichRiskFactor3Point = new PriteTra.Expression.StepString(chRiskFactor3Point);
    /// <summary>Катетер в центральной вене</summary>
    public static readonly PriteTra.Expression.StepString sichRiskFactor5Point = new PriteTra.Expression.StepString(chRiskFactor5Point);
    /// <summary>Для женщин</summary>
    public static readonly PriteTra.Expression.StepString sichForFemalesOnly = new PriteTra.Expression.StepString(chForFemalesOnly);
    /// <summary>Факторы повышенного кровотечения</summary>
    public static readonly PriteTra.Expression.StepString sichIncreasedBleedingFactors = new PriteTra.Expression.StepString(chIncreasedBleedingFactors);
    /// <summary>Интермиттирующая пневмокомпрессия голени</summary>
    public static readonly PriteTra.Expression.StepString sichIntermittentPneumocompression = new PriteTra.Expression.StepString(chIntermittentPneumocompression);
    /// <summary>Карта регистрации в поликлинике</summary>
    public static readonly PriteTra.Expression.StepString sipMedicalcardRegistration = new PriteTra.Expression.StepString(pMedicalcardRegistration);
    /// <summary>Пол</summary>
    public static readonly PriteTra.Expression.StepString sipSex = new PriteTra.Expression.StepString(pSex);
    /// <summary>Должность (занимаемая)</summary>
    public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost);
    /// <summary>Талон на движение пациентов</summary>
    public static readonly PriteTra.Expression.StepString sipPulmoAmbulanceMovementCard = new PriteTra.Expression.StepString(pPulmoAmbulanceMovementCard);
    /// <summary>Тромболизис, другие факторы риска</summary>
    public static readonly PriteTra.Expression.StepString sicThrombolysisRiskFactors = new PriteTra.Expression.StepString(cThrombolysisRiskFactors);
    /// <summary>Балл</summary>
    public static readonly PriteTra.Expression.StepString siaPointSum = new PriteTra.Expression.StepString(aPointSum);
    #endregion Список полей

    #region Предопределенные константы
    /// <summary>Statex</summary>
    public static class _ForFemalesOnly
    {
      ///<summary>Больше 49 лет</summary>
      public const int _1 = 1;
      ///<summary>Второй семестр беременности</summary>
      public const int _2 = 2;
      ///<summary>Период до 1 месяца после родоразрешения</summary>
      public const int _4 = 4;
    }

    /// <summary>Statex</summary>
    public static class _IncreasedBleedingFactors
    {
      ///<summary>язвенная болезнь желудка и 12ти перстной кишки в стадии обострения, и/или другие заболевания ЖКТ, сопровождающиеся эрозиями кишечной стенки (энтерит, язвенный колит, болезнь Крона)</summary>
      public const int _1 = 1;
      ///<summary>желчнокаменная болезнь, механическая желтуха</summary>
      public const int _2 = 2;
      ///<summary>недавние операции на органах брюшной полости (менее 2х недель)</summary>
      public const int _4 = 4;
      ///<summary>повреждения органов с кровотечениями в анамнезе (менее 2х недель)</summary>
      public const int _8 = 8;
      ///<summary>злокачественное новообразование органов ЖКТ или других органов, метастатическое поражение, сопровождающееся эрозированием сосудов</summary>
      public const int _16 = 16;
    }

    /// <summary>Statex</summary>
    public static class _IntermittentPneumocompression
    {
      ///<summary>Невозможность компресии любой из бедренных вен (перевязка бедренной вены, флеботромб)</summary>
      public const int _1 = 1;
      ///<summary>Наличие критической ишемии сегмента любой из конечностей</summary>
      public const int _2 = 2;
      ///<summary>Ампутация нижних конечностей менее 4х недель назад</summary>
      public const int _4 = 4;
    }

    /// <summary>Statex</summary>
    public static class _RiskFactor1Point
    {
      ///<summary>Выше 75 лет</summary>
      public const int _1 = 1;
      ///<summary>Травматичная-длительная реанимация, рестриктивные режимы антикоагулянтной терапии</summary>
      public const int _2 = 2;
      ///<summary>Хирургические причины инвалидизации</summary>
      public const int _4 = 4;
      ///<summary>Множественные ножевые ранения конечностей, тазового пояса</summary>
      public const int _8 = 8;
      ///<summary>Множество сочетанных лигаментарных повреждений коленных суставов</summary>
      public const int _16 = 16;
      ///<summary>83.08</summary>
      public const int _32 = 32;
      ///<summary>83.14</summary>
      public const int _64 = 64;
      ///<summary>83.13</summary>
      public const int _128 = 128;
      ///<summary>83.09</summary>
      public const int _256 = 256;
      ///<summary>86.6 – 86.7</summary>
      public const int _512 = 512;
      ///<summary>86.6 – 86.7</summary>
      public const int _1024 = 1024;
      ///<summary>86.6 – 86.7</summary>
      public const int _2048 = 2048;
      ///<summary>86.0 – 86.52 (кроме 86.51)</summary>
      public const int _4096 = 4096;
    }

    /// <summary>Statex</summary>
    public static class _RiskFactor2Point
    {
      ///<summary>принимаемое восстановительное лечение (эластичное компрессионное бинтование или НМГ), острые ортопедические и нейрохирургические вмешательства, местная терапия препаратом «Гепатромбин Г»</summary>
      public const int _1 = 1;
      ///<summary>Неврологические заболевания, приводящие к потере двигательной активности и чувствительности (инсульт 3+, денсмиелинизирующее заболевание, прогрессирующая мышечная дистрофия, тяжелая степень поражения спинного мозга в любые сроки)</summary>
      public const int _2 = 2;
      ///<summary>Пролонгированный пребывание в стационаре - Сложные больные микст</summary>
      public const int _4 = 4;
      ///<summary>Амбулаторное ведение 3+ со фракцией выброса</summary>
      public const int _8 = 8;
      ///<summary>Амбулаторное ведение 3+ -ХСН 3</summary>
      public const int _16 = 16;
      ///<summary>Реабилитация 3+ при пониженной фракции выброса ЛЖ и/или дыхательной недостаточности</summary>
      public const int _32 = 32;
      ///<summary>Хронические засологовевшие осложнения повреждения спинного мозга, соблюдение постельного режима 3+дней</summary>
      public const int _64 = 64;
      ///<summary>Отсутствие осознанной функции тазовой конечности любой этиологии 3+</summary>
      public const int _128 = 128;
    }

    /// <summary>Statex</summary>
    public static class _RiskFactor3Point
    {
      ///<summary>Характер операции: артроскопическая операция на тазобедренном суставе или обширная торакотомия - 1+ естественные риск факторы: индекс массы тела >30 3+</summary>
      public const int _1 = 1;
      ///<summary>Характер операции: артроскопическая операция на тазобедренном суставе или обширная торакотомия - 2+ естественные риск факторы: индекс массы тела ≤30 - возраст ≥70 лет – пневмоэктомия или лобэктомия – достигнуто обследование на предмет ТИ/ТЭЛА</summary>
      public const int _2 = 2;
      ///<summary>Операции на органах брюшной полости/грудной клетки в сроки до 1,5 месяцев, требующие дозированной в пространстве компрессии сосудистого пучка</summary>
      public const int _4 = 4;
      ///<summary>Запланированная операция на органах брюшной полости/грудной клетки в ближайшие 1,5 месяца с отменой «медленных» пероральных антикоагулянтов. Любая операция на позвоночнике в сроки до 1,5 месяцев. Характер операции: ПО АИГТ 2+ НФГ, ЗПВт 3+</summary>
      public const int _8 = 8;
      ///<summary>Обширные операции сроком до 2 недель – Внутрисуставные переломы шейки бедра, трапеции границ Т10-Т12 – ЭИ переломы таранной кости 2+, ПО АИГТ 3+</summary>
      public const int _16 = 16;
      ///<summary>Обширные операции сроком 2-4 недели – Внутрисуставные переломы блоков диафизов длинных трубчатых костей Дистанция выполнения операции до XIII неяквадрантов</summary>
      public const int _32 = 32;
      ///<summary>«Свежие» операции на органах грудной и брюшной полостей, костно-мышечной системы в сроки 2-4 недели. Пересадка почки в ранние сроки 2+</summary>
      public const int _64 = 64;
      ///<summary>«Свежие» ортопедоневрологические и нейрохирургические вмешательства в сроки 4-8 недель. Наличие «естественных» тромбофилических состояний 1+</summary>
      public const int _128 = 128;
      ///<summary>Критическая ишемия любой конечностей</summary>
      public const int _256 = 256;
    }

    /// <summary>Statex</summary>
    public static class _RiskFactor5Point
    {
      ///<summary>Острый инфаркт мозга/субарахноидальное кровоизлияние в ближайшие 30 суток</summary>
      public const int _1 = 1;
      ///<summary>Состояние после нейрохирургического вмешательства в ближайшие 30 суток</summary>
      public const int _2 = 2;
      ///<summary>Состояние после спонтанного/травматического кровоизлияния в структуры мозга/внутрихрящевой гематомы твердой мозговой оболочки в сроки от 1 до 30 суток</summary>
      public const int _4 = 4;
      ///<summary>ФП/трепетание предсердий по шкале ТХО</summary>
      public const int _8 = 8;
      ///<summary>Состояние после пересадки органов</summary>
      public const int _16 = 16;
    }
    #endregion Предопределенные константы
  }
}
