using System;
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
  /// Представляет объект типа "Справочник целей реабилитации"
  /// </summary>
  [Serializable]
  public class REHABILITATION_TARGET_DICTIONARY : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Имя поля RehabilitationTargetDictionaryID
    /// </summary>
    public const string aRehabilitationTargetDictionaryID = "RehabilitationTargetDictionaryID";

    /// <summary>
    /// Имя поля TargetName
    /// </summary>
    public const string aTargetName = "TargetName";

    /// <summary>
    /// Имя поля Description
    /// </summary>
    public const string aDescription = "Description";

    /// <summary>
    /// Имя внешнего ключа Division
    /// </summary>
    public const string pDivision = "Division";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Справочник целей реабилитации";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.REHABILITATION_TARGET_DICTIONARY";

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр объекта
    /// </summary>
    public REHABILITATION_TARGET_DICTIONARY()
      : base("AKUZ.REHABILITATION_TARGET_DICTIONARY")
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту с именем DataName в БД
    /// </summary>
    /// <param name="DataName">Имя объекта в БД</param>
    protected REHABILITATION_TARGET_DICTIONARY(string DataName)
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
    protected REHABILITATION_TARGET_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue)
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
    protected REHABILITATION_TARGET_DICTIONARY(SerializationInfo info, StreamingContext context)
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
      // Returns this dictionary type. A derived class must override this again to be created as
      // itself.
      return new REHABILITATION_TARGET_DICTIONARY(od, apartment, pkValue);
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа
    /// </summary>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // This reuses the current DataName, so a copy stays bound to the same entity name as this
      // instance.
      return new REHABILITATION_TARGET_DICTIONARY(DataName);
    }

        #region Поля

    /// <summary>
    /// Возвращает или устанавливает значение поля RehabilitationTargetDictionaryID
    /// </summary>
    public GuidField RehabilitationTargetDictionaryID
    { get { return (GuidField)Fields[aRehabilitationTargetDictionaryID]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля TargetName
    /// </summary>
    public StringField TargetName
    { get { return (StringField)Fields[aTargetName]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля Description
    /// </summary>
    public StringField Description
    { get { return (StringField)Fields[aDescription]; }  }
        
        #endregion
    #region Определения для внешних ключей 
            
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "Division"
        /// </summary>
        public DIVISION Division
        { get { return (DIVISION)Fields[pDivision].Value; }
          // The getter casts the stored value to DIVISION. Null reads back as null, and another
          // type written through Fields directly throws.
          set { Fields[pDivision].Value = value; } }
                        
                #endregion
    #region Вероятные дочерние объекты 
            
                #endregion

    /// <summary>
    /// Метод позволяет создать копию объекта
    /// </summary>
    /// <param name="isNew">Признак по которому объекты "наследники" будут понимать что копию объекта нужно делать в состоянии "Новый", либо "Корневой" (при isNew == false)</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает новый экземпляр объекта типа REHABILITATION_TARGET_DICTIONARY</returns>
    public static REHABILITATION_TARGET_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
    {    
      // Without an apartment the object is created outside any context. The explicit cast throws
      // on a type mismatch.
      return (apartment == null)? (REHABILITATION_TARGET_DICTIONARY)BaseObject.GetInstance(_Entity, isNew) : (REHABILITATION_TARGET_DICTIONARY)apartment.GetInstance(_Entity, isNew);
    }
                
    /// <summary>
    /// Метод позволяет получить объект с заданным первичным ключом
    /// </summary>
    /// <param name="primaryKey">Первичный ключ объекта</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает объект с заданным первичным ключом</returns>
    public static REHABILITATION_TARGET_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
    {    
      // A bool argument never reaches this overload, because it binds to the isNew one above.
      return (apartment == null)? (REHABILITATION_TARGET_DICTIONARY)BaseObject.GetInstance(_Entity, primaryKey) : (REHABILITATION_TARGET_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
    }
        
    #region Хелперы StepString
        
    /// <summary>
    /// Helpers are built once, when the type initialises, and mirror the constants above one for
    /// one.
    /// </summary>
    public static readonly StepString siaRehabilitationTargetDictionaryID = new StepString(aRehabilitationTargetDictionaryID);
	public static readonly StepString siaTargetName = new StepString(aTargetName);
	/// <summary>
	/// The name "Description" is a field of this dictionary and is kept distinct from the
	/// ObjectDescription constant.
	/// </summary>
	public static readonly StepString siaDescription = new StepString(aDescription);
	/// <summary>
	/// The "sip" prefix marks the foreign key helper, matching pDivision.
	/// </summary>
	public static readonly StepString sipDivision = new StepString(pDivision);
        
    #endregion

    /// <summary>
    /// Вызывается после инициалиации всех полей и коллекций, но перед тем как объект станет в состояние &quot;Корневой&quot; или &quot;Новый&quot; (поведение меняется по умолчанию при помощи isRoot).
    /// </summary>
    protected override void Initialize()
    {
      // This class sets no defaults of its own, unlike REHABILITATION_TARGET. Defaults added here
      // should go before this call, so they are in place before the state changes.
      base.Initialize();
    }                                
  }
}
