using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Представляет объект типа "Решение консилиума по реабилитации"
  /// </summary>
  [Serializable]
  public class REHABILITATION_CONSILIUM_DECISION : CONSILIUM_DECISION
  {
    #region Константы

    /// <summary>
    /// Имя поля выбора SupervisionLevel
    /// </summary>
    public const string chSupervisionLevel = "SupervisionLevel";

    /// <summary>
    /// Имя поля выбора ConsiliumDecision
    /// </summary>
    public const string chConsiliumDecision = "ConsiliumDecision";

    /// <summary>
    /// Имя внешнего ключа Division
    /// </summary>
    public const string pDivision = "Division";

    /// <summary>
    /// Имя внешнего ключа StructureBed
    /// </summary>
    public const string pStructureBed = "StructureBed";

    /// <summary>
    /// Имя внешнего ключа RehabStage
    /// </summary>
    public const string pRehabStage = "RehabStage";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Решение консилиума по реабилитации";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.REHABILITATION_CONSILIUM_DECISION";

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр объекта
    /// </summary>
    public REHABILITATION_CONSILIUM_DECISION()
      : base("AKUZ.REHABILITATION_CONSILIUM_DECISION")
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту с именем DataName в БД
    /// </summary>
    /// <param name="DataName">Имя объекта в БД</param>
    protected REHABILITATION_CONSILIUM_DECISION(string DataName)
      : base(DataName)
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту описания od, созданный в контексте apartment с первичным ключом pkValue
    /// </summary>
    /// <param name="od">Описание данных объекта</param>
    /// <param name="apartment">Контекст создания</param>
    /// <param name="pkValue">Первичный ключ</param>
    protected REHABILITATION_CONSILIUM_DECISION(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта из экземпляра IRow
    /// </summary>
    /// <param name="info">Данные</param>
    /// <param name="context">Контекст</param>
    protected REHABILITATION_CONSILIUM_DECISION(SerializationInfo info, StreamingContext context)
      : base(info,context)
    {
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа на базе объекта типизированного набора данных
    /// </summary>
    /// <param name="od">Описание данных объекта</param>
    /// <param name="apartment">Контекст создания</param>
    /// <param name="pkValue">Первичный ключ</param>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // This class derives from CONSILIUM_DECISION, so this override is what makes the factory
      // produce the rehabilitation variant instead of the base decision.
      return new REHABILITATION_CONSILIUM_DECISION(od, apartment, pkValue);
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа
    /// </summary>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // The current DataName is reused, so the new object carries the same entity name as this
      // instance.
      return new REHABILITATION_CONSILIUM_DECISION(DataName);
    }

        #region Поля

    /// <summary>
    /// Возвращает или устанавливает значение поля SupervisionLevel
    /// </summary>
    public ChoiceField SupervisionLevel
    { get { return (ChoiceField)Fields[chSupervisionLevel]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля ConsiliumDecision
    /// </summary>
    public ChoiceField ConsiliumDecision
    { get { return (ChoiceField)Fields[chConsiliumDecision]; }  }
        
    #region Определения для возможных значений

    /// <summary>
    /// ConsiliumDecision accepts exactly two values, 0 and 1. A ChoiceField value outside them
    /// matches no constant here.
    /// </summary>
    public static class _ConsiliumDecision
    {
      public const int _0 = 0;

      public const int _1 = 1;

    }

    /// <summary>
    /// SupervisionLevel runs from 1 to 5 and has no 0 entry. A field left at zero therefore matches
    /// none of these constants.
    /// </summary>
    public static class _SupervisionLevel
    {
      public const int _1 = 1;

      public const int _2 = 2;

      public const int _3 = 3;

      public const int _4 = 4;

      public const int _5 = 5;

    }

    /// <summary>
    /// The decision by name: 0 the consilium confirmed (executed) the referral, as the referral lists read it.
    /// </summary>
    public static class ConsiliumDecision_
    {
      public const int Исполнено = 0;

    }
        
        #endregion
        #endregion
    #region Определения для внешних ключей 
            
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "Division"
        /// </summary>
        public DIVISION Division
        { get { return (DIVISION)Fields[pDivision].Value; }
          // The key name "Division" is also used by REHABILITATION_TARGET_DICTIONARY, and both
          // hold a DIVISION.
          set { Fields[pDivision].Value = value; } }
                        
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "StructureBed"
        /// </summary>
        public STRUCTURE_BED StructureBed
        { get { return (STRUCTURE_BED)Fields[pStructureBed].Value; }
          // The cast is to STRUCTURE_BED, so null reads back as null and any other stored type
          // throws.
          set { Fields[pStructureBed].Value = value; } }
                        
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "RehabStage"
        /// </summary>
        public EHR_RUS_3IJQMDLVAJ RehabStage
        { get { return (EHR_RUS_3IJQMDLVAJ)Fields[pRehabStage].Value; }
          // RehabStage is typed as EHR_RUS_3IJQMDLVAJ from EHR.Entities. That using directive must
          // stay for this property to compile.
          set { Fields[pRehabStage].Value = value; } }
                        
                #endregion
    #region Вероятные дочерние объекты 
            
                #endregion

    /// <summary>
    /// Метод позволяет создать копию объекта
    /// </summary>
    /// <param name="isNew">Признак по которому объекты "наследники" будут понимать что копию объекта нужно делать в состоянии "Новый", либо "Корневой" (при isNew == false)</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает новый экземпляр объекта типа REHABILITATION_CONSILIUM_DECISION</returns>
    public static REHABILITATION_CONSILIUM_DECISION GetInstance(bool isNew = true, Apartment apartment = null)
    {    
      // The result is cast to REHABILITATION_CONSILIUM_DECISION, so an entity name resolving to
      // the plain base decision would throw here.
      return (apartment == null)? (REHABILITATION_CONSILIUM_DECISION)BaseObject.GetInstance(_Entity, isNew) : (REHABILITATION_CONSILIUM_DECISION)apartment.GetInstance(_Entity, isNew);
    }
                
    /// <summary>
    /// Метод позволяет получить объект с заданным первичным ключом
    /// </summary>
    /// <param name="primaryKey">Первичный ключ объекта</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает объект с заданным первичным ключом</returns>
    public static REHABILITATION_CONSILIUM_DECISION GetInstance(object primaryKey, Apartment apartment = null)
    {    
      // A plain bool argument selects the isNew overload above, never this one.
      return (apartment == null)? (REHABILITATION_CONSILIUM_DECISION)BaseObject.GetInstance(_Entity, primaryKey) : (REHABILITATION_CONSILIUM_DECISION)apartment.GetInstance(_Entity, primaryKey);
    }
        
    #region Хелперы StepString
        
    /// <summary>
    /// Choice fields carry the "ch" prefix, so their helpers are named "sich".
    /// </summary>
    public static readonly StepString sichSupervisionLevel = new StepString(chSupervisionLevel);
	public static readonly StepString sichConsiliumDecision = new StepString(chConsiliumDecision);
	public static readonly StepString sipDivision = new StepString(pDivision);
	public static readonly StepString sipStructureBed = new StepString(pStructureBed);
	public static readonly StepString sipRehabStage = new StepString(pRehabStage);
        
    #endregion
  }
}
