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
  /// Представляет объект типа "Справочник оснований МКФ элемента"
  /// </summary>
  [Serializable]
  public class MKF_ELEMENT_REASON_DICTIONARY : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Имя поля MkfElementReasonDictionaryID
    /// </summary>
    public const string aMkfElementReasonDictionaryID = "MkfElementReasonDictionaryID";

    /// <summary>
    /// Имя поля ReasonName
    /// </summary>
    public const string aReasonName = "ReasonName";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Справочник оснований МКФ элемента";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.MKF_ELEMENT_REASON_DICTIONARY";

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр объекта
    /// </summary>
    public MKF_ELEMENT_REASON_DICTIONARY()
      : base("AKUZ.MKF_ELEMENT_REASON_DICTIONARY")
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту с именем DataName в БД
    /// </summary>
    /// <param name="DataName">Имя объекта в БД</param>
    protected MKF_ELEMENT_REASON_DICTIONARY(string DataName)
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
    protected MKF_ELEMENT_REASON_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue)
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
    protected MKF_ELEMENT_REASON_DICTIONARY(SerializationInfo info, StreamingContext context)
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
      // The base factory calls this with a description, an apartment and a key. A subclass that
      // does not override it again gets an instance of this class rather than of itself.
      return new MKF_ELEMENT_REASON_DICTIONARY(od, apartment, pkValue);
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа
    /// </summary>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // This passes the current DataName rather than the _Entity literal. An instance built
      // through the protected name constructor therefore produces new objects bound to that same
      // name.
      return new MKF_ELEMENT_REASON_DICTIONARY(DataName);
    }

        #region Поля

    /// <summary>
    /// Возвращает или устанавливает значение поля MkfElementReasonDictionaryID
    /// </summary>
    public GuidField MkfElementReasonDictionaryID
    { get { return (GuidField)Fields[aMkfElementReasonDictionaryID]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля ReasonName
    /// </summary>
    public StringField ReasonName
    { get { return (StringField)Fields[aReasonName]; }  }
                        
                       
        #endregion
    #region Определения для внешних ключей 
            
                        
        #endregion
    #region Вероятные дочерние объекты 
            
                #endregion

    /// <summary>
    /// Метод позволяет создать копию объекта
    /// </summary>
    /// <param name="isNew">Признак по которому объекты "наследники" будут понимать что копию объекта нужно делать в состоянии "Новый", либо "Корневой" (при isNew == false)</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает новый экземпляр объекта типа MKF_ELEMENT_REASON_DICTIONARY</returns>
    public static MKF_ELEMENT_REASON_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
    {    
      // With no apartment the object comes from BaseObject, otherwise from the apartment. The
      // explicit cast throws InvalidCastException if _Entity resolves to another type, and a null
      // result passes through it unchanged.
      return (apartment == null)? (MKF_ELEMENT_REASON_DICTIONARY)BaseObject.GetInstance(_Entity, isNew) : (MKF_ELEMENT_REASON_DICTIONARY)apartment.GetInstance(_Entity, isNew);
    }
                
    /// <summary>
    /// Метод позволяет получить объект с заданным первичным ключом
    /// </summary>
    /// <param name="primaryKey">Первичный ключ объекта</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает объект с заданным первичным ключом</returns>
    public static MKF_ELEMENT_REASON_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
    {    
      // A plain bool argument binds to the isNew overload above, and GetInstance() with no
      // arguments does too. A Guid, or any value typed as object, reaches this overload instead.
      return (apartment == null)? (MKF_ELEMENT_REASON_DICTIONARY)BaseObject.GetInstance(_Entity, primaryKey) : (MKF_ELEMENT_REASON_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
    }
        
    #region Хелперы StepString
        
    /// <summary>
    /// Each helper is built once, when the type initialises, from its name constant. Renaming a
    /// constant therefore changes its StepString with it.
    /// </summary>
    public static readonly StepString siaMkfElementReasonDictionaryID = new StepString(aMkfElementReasonDictionaryID);
	/// <summary>
	/// Names with an "a" prefix are plain fields, so their helpers carry the "sia" prefix.
	/// </summary>
	public static readonly StepString siaReasonName = new StepString(aReasonName);
        
    #endregion

    /// <summary>
    /// Формирует коллекцию команд интерфейса пользователя, имеющих отношение к объекту
    /// </summary>
    /// <param name="collection">Коллекция команд</param>
    /// <param name="bo">Объект, из которого получает объект</param>
    /// <param name="context">Контекст запроса</param>
    /// <param name="requestType">Тип запроса</param>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }
  }
}
