/*
 * Stores one extra risk factor attached to a THROMBOLYSIS record: a free-text description, a
 * PointCount choice field, and a back-link to the owning THROMBOLYSIS through the Thrombolysis
 * relation. The parent lists these records in its ThrombolysisRiskFactors child list. When the
 * parent computes PointSum, it adds each child's PointCount.Value on top of the points from its
 * own risk-factor fields. So a description with PointCount 3, next to another with PointCount 1,
 * adds 4 to the parent's sum. The predefined choices in _PointCount are 1 and 3. Instances come
 * from the two GetInstance overloads, which ask either the given Apartment or the base class's
 * static factory for the "AKUZ.THROMBOLYSIS_RISK_FACTOR" entity.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Common;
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
  /// <summary>Тромболизис, другие факторы риска</summary>
  [Serializable]
  public class THROMBOLYSIS_RISK_FACTOR : AKUZDataObject
  { 
    #region Атрибуты
    /// <summary>Идентификатор</summary>
    public const string aThrombolysisRiskFactorsID = "ThrombolysisRiskFactorsID";
    /// <summary>Наименование</summary>
    public const string aDescription = "Description";
    #endregion Атрибуты
    
    #region Выборочные поля
    /// <summary>Балл</summary>
    public const string chPointCount = "PointCount";
    #endregion Выборочные поля
    
    #region Связи
    /// <summary>Тромболизис</summary>
    public const string pThrombolysis = "Thrombolysis";
    #endregion Связи
    
    /// <summary>Тромболизис, другие факторы риска</summary> 
    public const string ObjectDescription = "Тромболизис, другие факторы риска";
    /// <summary>Полное имя сущности</summary>
    public const string _Entity = "AKUZ.THROMBOLYSIS_RISK_FACTOR";
    /// <summary>Конструктор для создания нового экземпляра объекта. <br>Сделан публичным для сериализации в Apronus.</br>
    /// Использование для получения экземпляра объекта не приветствуется. <br>Используйте THROMBOLYSIS_RISK_FACTOR.GetInstance()</br>.</summary>
    public THROMBOLYSIS_RISK_FACTOR() : base(_Entity) {}
    /// <summary>Конструктор дочернего класса</summary>
    protected THROMBOLYSIS_RISK_FACTOR(string DataName) : base(DataName){}
    /// <summary>Конструктор для заполнения экземпляра объекта из базы данных</summary>
    protected THROMBOLYSIS_RISK_FACTOR(IObjectDescription od, Apartment apartment, Object pkValue) : base(od,apartment, pkValue){}
    /// <summary>Конструктор для сериализации</summary>
    protected THROMBOLYSIS_RISK_FACTOR(SerializationInfo info, StreamingContext context) : base(info, context) {}
    /// <summary>Конструктор для заполнения экземпляра объекта из базы данных</summary>
    protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, Object pkValue) { return new THROMBOLYSIS_RISK_FACTOR(od, apartment, pkValue); }
    /// <summary>Конструктор для создания нового экземпляра объекта</summary>
    protected override BaseObject KernelGetObject () { return new THROMBOLYSIS_RISK_FACTOR(DataName); }
    /// <summary>Идентификатор</summary>
    public GuidField ThrombolysisRiskFactorsID { get { return (GuidField)Fields[aThrombolysisRiskFactorsID]; } }
    /// <summary>Наименование</summary>
    public StringField Description { get { return (StringField)Fields[aDescription]; } }
    /// <summary>Балл</summary>
    public ChoiceField PointCount { get { return (ChoiceField)Fields[chPointCount]; } }
    /// <summary>Тромболизис</summary>
    public THROMBOLYSIS Thrombolysis { get { return (THROMBOLYSIS)Fields[pThrombolysis].Value; } set { Fields[pThrombolysis].Value = value; } }
    /// <summary>Получить экземпляр сущности</summary>
    public static THROMBOLYSIS_RISK_FACTOR GetInstance (bool isNew = true, Apartment apartment = null)
    {
      // With no Apartment, the request goes to the inherited static GetInstance; otherwise the
      // given apartment creates the object. Either way the result is cast to
      // THROMBOLYSIS_RISK_FACTOR, so the explicit cast throws InvalidCastException if the factory
      // returns another type. With isNew defaulting to true, a parameterless call, GetInstance(),
      // resolves to this overload.
      if(apartment == null)
        return (THROMBOLYSIS_RISK_FACTOR)GetInstance(_Entity, isNew);
      else
        return (THROMBOLYSIS_RISK_FACTOR)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>Получить экземпляр сущности</summary>
    public static THROMBOLYSIS_RISK_FACTOR GetInstance (object primaryKey, Apartment apartment = null)
    {
      // This overload loads an existing record by primary key, with the same Apartment branching
      // as the isNew overload. A plain bool argument binds to the isNew overload, so a key must
      // not be passed as a statically typed bool; an argument typed as object, even a boxed bool,
      // binds here.
      if(apartment == null)
        return (THROMBOLYSIS_RISK_FACTOR)GetInstance(_Entity, primaryKey);
      else
        return (THROMBOLYSIS_RISK_FACTOR)apartment.GetInstance(_Entity, primaryKey);
    }
    #region Список полей

    /// <summary>Идентификатор</summary>
    public static readonly PriteTra.Expression.StepString siaThrombolysisRiskFactorsID = new PriteTra.Expression.StepString(aThrombolysisRiskFactorsID);
    /// <summary>Наименование</summary>
    public static readonly PriteTra.Expression.StepString siaDescription = new PriteTra.Expression.StepString(aDescription);
    /// <summary>Балл</summary>
    public static readonly PriteTra.Expression.StepString sichPointCount = new PriteTra.Expression.StepString(chPointCount);
    /// <summary>Тромболизис</summary>
    public static readonly PriteTra.Expression.StepString sipThrombolysis = new PriteTra.Expression.StepString(pThrombolysis);
    #endregion Список полей

    #region Предопределенные константы
    /// <summary>Statex</summary>
    public static class _PointCount
    {
      ///<summary>1</summary>
      public const int _1 = 1;
      ///<summary>3</summary>
      public const int _3 = 3;
    }
    #endregion Предопределенные константы
  }
}
