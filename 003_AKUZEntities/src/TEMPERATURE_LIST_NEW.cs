using System;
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
  /// <summary>Новый температурный лист</summary>
  [Serializable]
  public class TEMPERATURE_LIST_NEW : AKUZDataObject
  { 
    #region Атрибуты
    /// <summary>Идентификатор</summary>
    public const string aTemperatureListNewID = "TemperatureListNewID";
    /// <summary>Температура</summary>
    public const string aTemperature = "Temperature";
    /// <summary>Пульс</summary>
    public const string aPulse = "Pulse";
    /// <summary>Систолическое давление</summary>
    public const string aSysPresure = "SysPresure";
    /// <summary>Диастолическое давление</summary>
    public const string aDiaPresure = "DiaPresure";
    /// <summary>АД</summary>
    public const string aPresure = "Presure";
    /// <summary>Ванна</summary>
    public const string aBath = "Bath";
    /// <summary>Стул</summary>
    public const string aChair = "Chair";
    /// <summary>Диурез</summary>
    public const string aDailyUrine = "DailyUrine";
    /// <summary>Выпитая жидкость</summary>
    public const string aDrunkLiquid = "DrunkLiquid";
    /// <summary>Частота дыхательных движений</summary>
    public const string aRespiratoryRate = "RespiratoryRate";
    /// <summary>Вес</summary>
    public const string aWeight = "Weight";
    /// <summary>Время осмотра</summary>
    public const string aExaminationTime = "ExaminationTime";
    /// <summary>Насыщение крови кислородом</summary>
    public const string aSaturation = "Saturation";
    /// <summary>Функция</summary>
    public const string aPostingDate = "PostingDate";
    /// <summary>Дата записи</summary>
    public const string aRecordDate = "RecordDate";
    /// <summary>Время записи</summary>
    public const string aRecordTime = "RecordTime";
    /// <summary>Рост</summary>
    public const string aHeight = "Height";
    /// <summary>Индекс массы тела</summary>
    public const string aBMI = "BMI";
    /// <summary>Окружность живота</summary>
    public const string aStomacCircle = "StomacCircle";
    /// <summary>Высота стояния дна матки</summary>
    public const string aUterusHeight = "UterusHeight";
    /// <summary>Систолическое давление с правой руки</summary>
    public const string aSysPressureRight = "SysPressureRight";
    /// <summary>Диастолическое давление с правой руки</summary>
    public const string aDiaPressureRight = "DiaPressureRight";
    /// <summary>Объем введенной жидкости</summary>
    public const string aInsertedLiquid = "InsertedLiquid";
    #endregion Атрибуты
    
    #region Выборочные поля
    /// <summary>Осмотрен</summary>
    public const string chInspection = "Inspection";
    /// <summary>Положение плода</summary>
    public const string chDayPeriod = "DayPeriod";
    /// <summary>Состояние околоплодных вод</summary>
    public const string chGenitalDischarge = "GenitalDischarge";
    #endregion Выборочные поля
    
    #region Связи
    /// <summary>Медицинское обследование</summary>
    public const string pMedicalExamination = "MedicalExamination";
    /// <summary>Карта записи в бригаду экстренного выезда</summary>
    public const string pAmbulanceEvent = "AmbulanceEvent";
    /// <summary>Перевод</summary>
    public const string pMovement = "Movement";
    /// <summary>Должность (занимаемая)</summary>
    public const string pPost = "Post";
    /// <summary>Пользователи</summary>
    public const string pUsers = "Users";
    #endregion Связи
    
    #region Дочерние
    /// <summary>Параметры температурного листа</summary>
    public const string cTemperatureListParameterValues = "TemperatureListParameterValues";
    /// <summary>Температурный лист плода</summary>
    public const string cFetusTemperatureListNews = "FetusTemperatureListNews";
    #endregion Дочерние
    
    /// <summary>Новый температурный лист</summary> 
    public const string ObjectDescription = "Новый температурный лист";
    /// <summary>Полное имя сущности</summary>
    public const string _Entity = "AKUZ.TEMPERATURE_LIST_NEW";
    /// <summary>Конструктор для создания нового экземпляра объекта. <br>Сделан публичным для сериализации в Apronus.</br>
    /// Использование для получения экземпляра объекта не приветствуется. <br>Используйте TEMPERATURE_LIST_NEW.GetInstance()</br>.</summary>
    public TEMPERATURE_LIST_NEW() : base(_Entity) {}
    /// <summary>Конструктор дочернего класса</summary>
    protected TEMPERATURE_LIST_NEW(string DataName) : base(DataName){}
    /// <summary>Конструктор для заполнения экземпляра объекта из базы данных</summary>
    protected TEMPERATURE_LIST_NEW(IObjectDescription od, Apartment apartment, Object pkValue) : base(od,apartment, pkValue){}
    /// <summary>Конструктор для сериализации</summary>
    protected TEMPERATURE_LIST_NEW(SerializationInfo info, StreamingContext context) : base(info, context) {}
    /// <summary>Конструктор для заполнения экземпляра объекта из базы данных</summary>
    protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, Object pkValue) { return new TEMPERATURE_LIST_NEW(od, apartment, pkValue); }
    /// <summary>Конструктор для создания нового экземпляра объекта</summary>
    protected override BaseObject KernelGetObject () { return new TEMPERATURE_LIST_NEW(DataName); }
    /// <summary>Идентификатор</summary>
    public GuidField TemperatureListNewID { get { return (GuidField)Fields[aTemperatureListNewID]; } }
    /// <summary>Температура</summary>
    public DecimalField Temperature { get { return (DecimalField)Fields[aTemperature]; } }
    /// <summary>Пульс</summary>
    public IntField Pulse { get { return (IntField)Fields[aPulse]; } }
    /// <summary>Систолическое давление</summary>
    public IntField SysPresure { get { return (IntField)Fields[aSysPresure]; } }
    /// <summary>Диастолическое давление</summary>
    public IntField DiaPresure { get { return (IntField)Fields[aDiaPresure]; } }
    /// <summary>Ванна</summary>
    public BoolField Bath { get { return (BoolField)Fields[aBath]; } }
    /// <summary>Стул</summary>
    public BoolField Chair { get { return (BoolField)Fields[aChair]; } }
    /// <summary>Диурез</summary>
    public IntField DailyUrine { get { return (IntField)Fields[aDailyUrine]; } }
    /// <summary>Выпитая жидкость</summary>
    public IntField DrunkLiquid { get { return (IntField)Fields[aDrunkLiquid]; } }
    /// <summary>Частота дыхательных движений</summary>
    public IntField RespiratoryRate { get { return (IntField)Fields[aRespiratoryRate]; } }
    /// <summary>Вес</summary>
    public DecimalField Weight { get { return (DecimalField)Fields[aWeight]; } }
    /// <summary>Время осмотра</summary>
    public DateTimeField ExaminationTime { get { return (DateTimeField)Fields[aExaminationTime]; } }
    /// <summary>Насыщение крови кислородом</summary>
    public IntField Saturation { get { return (IntField)Fields[aSaturation]; } }
    /// <summary>Функция</summary>
    public DateTimeField PostingDate { get { return (DateTimeField)Fields[aPostingDate]; } }
    /// <summary>Дата записи</summary>
    public DateTimeField RecordDate { get { return (DateTimeField)Fields[aRecordDate]; } }
    /// <summary>Время записи</summary>
    public DateTimeField RecordTime { get { return (DateTimeField)Fields[aRecordTime]; } }
    /// <summary>Рост</summary>
    public IntField Height { get { return (IntField)Fields[aHeight]; } }
    /// <summary>Индекс массы тела</summary>
    public DecimalField BMI { get { return (DecimalField)Fields[aBMI]; } }
    /// <summary>Окружность живота</summary>
    public IntField StomacCircle { get { return (IntField)Fields[aStomacCircle]; } }
    /// <summary>Высота стояния дна матки</summary>
    public IntField UterusHeight { get { return (IntField)Fields[aUterusHeight]; } }
    /// <summary>Систолическое давление с правой руки</summary>
    public IntField SysPressureRight { get { return (IntField)Fields[aSysPressureRight]; } }
    /// <summary>Диастолическое давление с правой руки</summary>
    public IntField DiaPressureRight { get { return (IntField)Fields[aDiaPressureRight]; } }
    /// <summary>Объем введенной жидкости</summary>
    public IntField InsertedLiquid { get { return (IntField)Fields[aInsertedLiquid]; } }
    /// <summary>Осмотрен</summary>
    public ChoiceField Inspection { get { return (ChoiceField)Fields[chInspection]; } }
    /// <summary>Состояние околоплодных вод</summary>
    public ChoiceField GenitalDischarge { get { return (ChoiceField)Fields[chGenitalDischarge]; } }
    /// <summary>Медицинское обследование</summary>
    public MEDICAL_EXAMINATION MedicalExamination { get { return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value; } set { Fields[pMedicalExamination].Value = value; } }
    /// <summary>Карта записи в бригаду экстренного выезда</summary>
    public AMBULANCE_EVENT AmbulanceEvent { get { return (AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; } set { Fields[pAmbulanceEvent].Value = value; } }
    /// <summary>Перевод</summary>
    public MOVEMENT Movement { get { return (MOVEMENT)Fields[pMovement].Value; } set { Fields[pMovement].Value = value; } }
    /// <summary>Должность (занимаемая)</summary>
    public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }
    /// <summary>Пользователи</summary>
    public USERS Users { get { return (USERS)Fields[pUsers].Value; } set { Fields[pUsers].Value = value; } }
    /// <summary>Параметры температурного листа</summary>
    public ChildList TemperatureListParameterValues { get { return (ChildList)(Fields[cTemperatureListParameterValues]); } }
    /// <summary>Температурный лист плода</summary>
    public ChildList FetusTemperatureListNews { get { return (ChildList)(Fields[cFetusTemperatureListNews]); } }
    /// <summary>Получить экземпляр сущности</summary>
    public static TEMPERATURE_LIST_NEW GetInstance (bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment, the instance comes from the base class's static GetInstance; with
      // one, the given apartment supplies it. In both cases the result is cast to
      // TEMPERATURE_LIST_NEW. A null result passes through the cast unchanged, and an object of
      // any other type throws InvalidCastException. A call with no arguments binds to this
      // overload, so GetInstance() means a new record.
      if(apartment == null)
        return (TEMPERATURE_LIST_NEW)GetInstance(_Entity, isNew);
      else
        return (TEMPERATURE_LIST_NEW)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>Получить экземпляр сущности</summary>
    public static TEMPERATURE_LIST_NEW GetInstance (object primaryKey, Apartment apartment = null)
    {
      // This overload fetches by primary key and follows the same apartment rule as the overload
      // above. A Guid or other non-bool key binds here. A bool argument binds to the isNew
      // overload instead, because bool is a closer match than object. A null result passes through
      // the cast, and an object of another type throws InvalidCastException.
      if(apartment == null)
        return (TEMPERATURE_LIST_NEW)GetInstance(_Entity, primaryKey);
      else
        return (TEMPERATURE_LIST_NEW)apartment.GetInstance(_Entity, primaryKey);
    }
    #region Список полей

    /// <summary>Идентификатор</summary>
    public static readonly PriteTra.Expression.StepString siaTemperatureListNewID = new PriteTra.Expression.StepString(aTemperatureListNewID);
    /// <summary>Температура</summary>
    public static readonly PriteTra.Expression.StepString siaTemperature = new PriteTra.Expression.StepString(aTemperature);
    /// <summary>Пульс</summary>
    public static readonly PriteTra.Expression.StepString siaPulse = new PriteTra.Expression.StepString(aPulse);
    /// <summary>Систолическое давление</summary>
    public static readonly PriteTra.Expression.StepString siaSysPresure = new PriteTra.Expression.StepString(aSysPresure);
    /// <summary>Диастолическое давление</summary>
    public static readonly PriteTra.Expression.StepString siaDiaPresure = new PriteTra.Expression.StepString(aDiaPresure);
    /// <summary>АД</summary>
    public static readonly PriteTra.Expression.StepString siaPresure = new PriteTra.Expression.StepString(aPresure);
    /// <summary>Ванна</summary>
    public static readonly PriteTra.Expression.StepString siaBath = new PriteTra.Expression.StepString(aBath);
    /// <summary>Стул</summary>
    public static readonly PriteTra.Expression.StepString siaChair = new PriteTra.Expression.StepString(aChair);
    /// <summary>Диурез</summary>
    public static readonly PriteTra.Expression.StepString siaDailyUrine = new PriteTra.Expression.StepString(aDailyUrine);
    /// <summary>Выпитая жидкость</summary>
    public static readonly PriteTra.Expression.StepString siaDrunkLiquid = new PriteTra.Expression.StepString(aDrunkLiquid);
    /// <summary>Частота дыхательных движений</summary>
    public static readonly PriteTra.Expression.StepString siaRespiratoryRate = new PriteTra.Expression.StepString(aRespiratoryRate);
    /// <summary>Вес</summary>
    public static readonly PriteTra.Expression.StepString siaWeight = new PriteTra.Expression.StepString(aWeight);
    /// <summary>Время осмотра</summary>
    public static readonly PriteTra.Expression.StepString siaExaminationTime = new PriteTra.Expression.StepString(aExaminationTime);
    /// <summary>Насыщение крови кислородом</summary>
    public static readonly PriteTra.Expression.StepString siaSaturation = new PriteTra.Expression.StepString(aSaturation);
    /// <summary>Функция</summary>
    public static readonly PriteTra.Expression.StepString siaPostingDate = new PriteTra.Expression.StepString(aPostingDate);
    /// <summary>Дата записи</summary>
    public static readonly PriteTra.Expression.StepString siaRecordDate = new PriteTra.Expression.StepString(aRecordDate);
    /// <summary>Время записи</summary>
    public static readonly PriteTra.Expression.StepString siaRecordTime = new PriteTra.Expression.StepString(aRecordTime);
    /// <summary>Рост</summary>
    public static readonly PriteTra.Expression.StepString siaHeight = new PriteTra.Expression.StepString(aHeight);
    /// <summary>Индекс массы тела</summary>
    public static readonly PriteTra.Expression.StepString siaBMI = new PriteTra.Expression.StepString(aBMI);
    /// <summary>Окружность живота</summary>
    public static readonly PriteTra.Expression.StepString siaStomacCircle = new PriteTra.Expression.StepString(aStomacCircle);
    /// <summary>Высота стояния дна матки</summary>
    public static readonly PriteTra.Expression.StepString siaUterusHeight = new PriteTra.Expression.StepString(aUterusHeight);
    /// <summary>Систолическое давление с правой руки</summary>
    public static readonly PriteTra.Expression.StepString siaSysPressureRight = new PriteTra.Expression.StepString(aSysPressureRight);
    /// <summary>Диастолическое давление с правой руки</summary>
    public static readonly PriteTra.Expression.StepString siaDiaPressureRight = new PriteTra.Expression.StepString(aDiaPressureRight);
    /// <summary>Объем введенной жидкости</summary>
    public static readonly PriteTra.Expression.StepString siaInsertedLiquid = new PriteTra.Expression.StepString(aInsertedLiquid);
    /// <summary>Осмотрен</summary>
    public static readonly PriteTra.Expression.StepString sichInspection = new PriteTra.Expression.StepString(chInspection);
    /// <summary>Положение плода</summary>
    public static readonly PriteTra.Expression.StepString sichDayPeriod = new PriteTra.Expression.StepString(chDayPeriod);
    /// <summary>Состояние околоплодных вод</summary>
    public static readonly PriteTra.Expression.StepString sichGenitalDischarge = new PriteTra.Expression.StepString(chGenitalDischarge);
    /// <summary>Медицинское обследование</summary>
    public static readonly PriteTra.Expression.StepString sipMedicalExamination = new PriteTra.Expression.StepString(pMedicalExamination);
    /// <summary>Карта записи в бригаду экстренного выезда</summary>
    public static readonly PriteTra.Expression.StepString sipAmbulanceEvent = new PriteTra.Expression.StepString(pAmbulanceEvent);
    /// <summary>Перевод</summary>
    public static readonly PriteTra.Expression.StepString sipMovement = new PriteTra.Expression.StepString(pMovement);
    /// <summary>Должность (занимаемая)</summary>
    public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost);
    /// <summary>Пользователи</summary>
    public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString(pUsers);
    /// <summary>Параметры температурного листа</summary>
    public static readonly PriteTra.Expression.StepString sicTemperatureListParameterValues = new PriteTra.Expression.StepString(cTemperatureListParameterValues);
    /// <summary>Температурный лист плода</summary>
    public static readonly PriteTra.Expression.StepString sicFetusTemperatureListNews = new PriteTra.Expression.StepString(cFetusTemperatureListNews);
    #endregion Список полей

    #region Предопределенные константы
    /// <summary>Statex</summary>
    public static class _DayPeriod
    {
      ///<summary>Плол шевелится, сердцебиение плода 140-150 уд в минуту</summary>
      public const int _0 = 0;
      ///<summary>Плоди не шевелится, сердцебиение плода не более 130 уд в минуту</summary>
      public const int _1 = 1;
      ///<summary>Плод не шевелится, сердцебиение более 150 уд в минуту</summary>
      public const int _2 = 2;
      ///<summary>Плод не шевелится, глухие сердцебиения ниже пупка</summary>
      public const int _3 = 3;
    }

    /// <summary>Statex</summary>
    public static class _GenitalDischarge
    {
      ///<summary>Начало родов? предвестники родов - ослабли боли в животе, выделилась кровянистая слизь из родового канала</summary>
      public const int _0 = 0;
      ///<summary>Воды не отходили</summary>
      public const int _1 = 1;
      ///<summary>Отошли прозрачные воды</summary>
      public const int _2 = 2;
      ///<summary>Сегодня родила</summary>
      public const int _3 = 3;
      ///<summary>Жалоб нет</summary>
      public const int _4 = 4;
      ///<summary>Начало родов, отошли прозрачные воды</summary>
      public const int _5 = 5;
      ///<summary>Отошли мутные воды</summary>
      public const int _6 = 6;
      ///<summary>Отошли зеленые воды</summary>
      public const int _7 = 7;
      ///<summary>Отошли воды буро-зеленого цвета</summary>
      public const int _8 = 8;
      ///<summary>Отошли воды со слизью</summary>
      public const int _9 = 9;
      ///<summary>Воды отошли - мутные с примесью крови</summary>
      public const int _10 = 10;
      ///<summary>Отошли желто-зеленые воды</summary>
      public const int _11 = 11;
      ///<summary>Воды отошли - мутные с зеленью</summary>
      public const int _12 = 12;
      ///<summary>Начались схватки</summary>
      public const int _13 = 13;
      ///<summary>Не родила</summary>
      public const int _14 = 14;
      ///<summary>Отошли зеленые воды с комками</summary>
      public const int _15 = 15;
      ///<summary>Роды продолжаются. Сегодня родила</summary>
      public const int _16 = 16;
    }

    /// <summary>Statex</summary>
    public static class _Inspection
    {
      ///<summary>Не осмотрен</summary>
      public const int _0 = 0;
      ///<summary>Осмотрен без показаний для родостимуляции</summary>
      public const int _1 = 1;
      ///<summary>Расширение шейки матки до 3 см. Воды целы. Предлежание головное, малый сегмент, конус в полости малого таза, мыс не достижим</summary>
      public const int _2 = 2;
      ///<summary>Шейка матки закрыта, плотная. Предлежание головное, подвижное</summary>
      public const int _3 = 3;
    }
    #endregion Предопределенные константы
  }
}
