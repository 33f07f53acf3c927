using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Представляет объект типа "Цель реабилитации"
  /// </summary>
  [Serializable]
  public class REHABILITATION_TARGET : MKF_DIAGNOSIS_RECORD
  {
    #region Константы

    /// <summary>
    /// Имя внешнего ключа RehabilitationTargetDictionary
    /// </summary>
    public const string pRehabilitationTargetDictionary = "RehabilitationTargetDictionary";

    /// <summary>
    /// Имя коллекции дочерних объектов RehabilitationTasks
    /// </summary>
    public const string cRehabilitationTasks = "RehabilitationTasks";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Цель реабилитации";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.REHABILITATION_TARGET";

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр объекта
    /// </summary>
    public REHABILITATION_TARGET()
      : base("AKUZ.REHABILITATION_TARGET")
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту с именем DataName в БД
    /// </summary>
    /// <param name="DataName">Имя объекта в БД</param>
    protected REHABILITATION_TARGET(string DataName)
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
    protected REHABILITATION_TARGET(IObjectDescription od, Apartment apartment, object pkValue)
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
    protected REHABILITATION_TARGET(SerializationInfo info, StreamingContext context)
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
      // REHABILITATION_TARGET derives from MKF_DIAGNOSIS_RECORD. This override makes the factory
      // produce the target type rather than the base record.
      return new REHABILITATION_TARGET(od, apartment, pkValue);
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа
    /// </summary>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // The current DataName is passed on, so copies keep the entity name of this instance.
      return new REHABILITATION_TARGET(DataName);
    }

        #region Поля

                       
        #endregion
    #region Определения для внешних ключей 
            
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "RehabilitationTargetDictionary"
        /// </summary>
        public REHABILITATION_TARGET_DICTIONARY RehabilitationTargetDictionary
        { get { return (REHABILITATION_TARGET_DICTIONARY)Fields[pRehabilitationTargetDictionary].Value; }
          // The getter casts to REHABILITATION_TARGET_DICTIONARY. An unset key reads as null, and
          // another stored type throws.
          set { Fields[pRehabilitationTargetDictionary].Value = value; } }
                        
                #endregion
    #region Вероятные дочерние объекты 
            
        /// <summary>
        /// Поле коллекции дочерних объектов "RehabilitationTasks"
        /// </summary>
        public ChildList RehabilitationTasks
        { get { return (ChildList)Fields[cRehabilitationTasks]; } }
                #endregion

    /// <summary>
    /// Метод позволяет создать копию объекта
    /// </summary>
    /// <param name="isNew">Признак по которому объекты "наследники" будут понимать что копию объекта нужно делать в состоянии "Новый", либо "Корневой" (при isNew == false)</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает новый экземпляр объекта типа REHABILITATION_TARGET</returns>
    public static REHABILITATION_TARGET GetInstance(bool isNew = true, Apartment apartment = null)
    {    
      // The cast throws if the entity resolves to another type, and a null result is returned
      // unchanged.
      return (apartment == null)? (REHABILITATION_TARGET)BaseObject.GetInstance(_Entity, isNew) : (REHABILITATION_TARGET)apartment.GetInstance(_Entity, isNew);
    }
                
    /// <summary>
    /// Метод позволяет получить объект с заданным первичным ключом
    /// </summary>
    /// <param name="primaryKey">Первичный ключ объекта</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает объект с заданным первичным ключом</returns>
    public static REHABILITATION_TARGET GetInstance(object primaryKey, Apartment apartment = null)
    {    
      // A Guid or object-typed key reaches this overload, while a plain bool selects the isNew
      // overload.
      return (apartment == null)? (REHABILITATION_TARGET)BaseObject.GetInstance(_Entity, primaryKey) : (REHABILITATION_TARGET)apartment.GetInstance(_Entity, primaryKey);
    }
        
    #region Хелперы StepString
        
	/// <summary>
	/// Only names declared in this class get helpers here, and the "p" foreign key becomes "sip".
	/// </summary>
	public static readonly StepString sipRehabilitationTargetDictionary = new StepString(pRehabilitationTargetDictionary);
	/// <summary>
	/// The "c" prefix marks a child collection, so the helper is "sic". RehabilitationTasks is
	/// exposed as a ChildList with a getter only.
	/// </summary>
	public static readonly StepString sicRehabilitationTasks = new StepString(cRehabilitationTasks);
        
    #endregion

    /// <summary>
    /// Вызывается после инициалиации всех полей и коллекций, но перед тем как объект станет в состояние &quot;Корневой&quot; или &quot;Новый&quot; (поведение меняется по умолчанию при помощи isRoot).
    /// </summary>
    protected override void Initialize()
    {
      // RecordDate and RecordUser come from MKF_DIAGNOSIS_RECORD. They are set before
      // base.Initialize, so they are already filled when the object enters the "Root" or "New"
      // state.
      RecordDate.Value = LocalConfiguration.GetDateTime();
      // RecordUser is assigned through its property directly, unlike RecordDate, which is written
      // through the field's Value.
      RecordUser = LocalConfiguration.CurrentUser;
      // The base call comes last. Moving it above the two assignments would set the stamps only
      // after the state change the summary describes.
      base.Initialize();
    }                                
  }
}
