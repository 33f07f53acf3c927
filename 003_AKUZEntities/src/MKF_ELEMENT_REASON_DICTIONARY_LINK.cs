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
  /// Представляет объект типа "Связка со справочником оснований элемента МКФ"
  /// </summary>
  [Serializable]
  public class MKF_ELEMENT_REASON_DICTIONARY_LINK : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Имя поля MkfElementReasonDictionaryLinkID
    /// </summary>
    public const string aMkfElementReasonDictionaryLinkID = "MkfElementReasonDictionaryLinkID";

    /// <summary>
    /// Имя внешнего ключа MkfElementReasonDictionary
    /// </summary>
    public const string pMkfElementReasonDictionary = "MkfElementReasonDictionary";

    /// <summary>
    /// Имя внешнего ключа MkfDiagnosisElement
    /// </summary>
    public const string pMkfDiagnosisElement = "MkfDiagnosisElement";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Связка со справочником оснований элемента МКФ";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.MKF_ELEMENT_REASON_DICTIONARY_LINK";

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр объекта
    /// </summary>
    public MKF_ELEMENT_REASON_DICTIONARY_LINK()
      : base("AKUZ.MKF_ELEMENT_REASON_DICTIONARY_LINK")
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту с именем DataName в БД
    /// </summary>
    /// <param name="DataName">Имя объекта в БД</param>
    protected MKF_ELEMENT_REASON_DICTIONARY_LINK(string DataName)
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
    protected MKF_ELEMENT_REASON_DICTIONARY_LINK(IObjectDescription od, Apartment apartment, object pkValue)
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
    protected MKF_ELEMENT_REASON_DICTIONARY_LINK(SerializationInfo info, StreamingContext context)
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
      // A subclass must override this again, or the base factory hands back this link type instead
      // of the subclass.
      return new MKF_ELEMENT_REASON_DICTIONARY_LINK(od, apartment, pkValue);
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа
    /// </summary>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // This reuses this instance's DataName, so a copy stays bound to whatever name the current
      // object was built with.
      return new MKF_ELEMENT_REASON_DICTIONARY_LINK(DataName);
    }

        #region Поля

    /// <summary>
    /// Возвращает или устанавливает значение поля MkfElementReasonDictionaryLinkID
    /// </summary>
    public GuidField MkfElementReasonDictionaryLinkID
    { get { return (GuidField)Fields[aMkfElementReasonDictionaryLinkID]; }  }
        
        #endregion
    #region Определения для внешних ключей 
            
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "MkfElementReasonDictionary"
        /// </summary>
        public MKF_ELEMENT_REASON_DICTIONARY MkfElementReasonDictionary
        { get { return (MKF_ELEMENT_REASON_DICTIONARY)Fields[pMkfElementReasonDictionary].Value; }
          // Only this typed setter guarantees that the stored object matches the getter's cast.
          // Writing another type into Fields[pMkfElementReasonDictionary].Value directly makes the
          // getter throw, while null reads back as null.
          set { Fields[pMkfElementReasonDictionary].Value = value; } }
                        
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "MkfDiagnosisElement"
        /// </summary>
        public MKF_DIAGNOSIS_ELEMENT MkfDiagnosisElement
        { get { return (MKF_DIAGNOSIS_ELEMENT)Fields[pMkfDiagnosisElement].Value; }
          // Each side of the link is stored independently, and nothing in this class requires both
          // the reason and the MKF_DIAGNOSIS_ELEMENT to be set.
          set { Fields[pMkfDiagnosisElement].Value = value; } }
                        
                #endregion
    #region Вероятные дочерние объекты 
            
                #endregion

    /// <summary>
    /// Метод позволяет создать копию объекта
    /// </summary>
    /// <param name="isNew">Признак по которому объекты "наследники" будут понимать что копию объекта нужно делать в состоянии "Новый", либо "Корневой" (при isNew == false)</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает новый экземпляр объекта типа MKF_ELEMENT_REASON_DICTIONARY_LINK</returns>
    public static MKF_ELEMENT_REASON_DICTIONARY_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {    
      // Without an apartment the object is obtained outside any context. A result of another type
      // throws at the cast, and null is returned as is.
      return (apartment == null)? (MKF_ELEMENT_REASON_DICTIONARY_LINK)BaseObject.GetInstance(_Entity, isNew) : (MKF_ELEMENT_REASON_DICTIONARY_LINK)apartment.GetInstance(_Entity, isNew);
    }
                
    /// <summary>
    /// Метод позволяет получить объект с заданным первичным ключом
    /// </summary>
    /// <param name="primaryKey">Первичный ключ объекта</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает объект с заданным первичным ключом</returns>
    public static MKF_ELEMENT_REASON_DICTIONARY_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {    
      // A key passed as a bool would select the isNew overload instead of this one.
      return (apartment == null)? (MKF_ELEMENT_REASON_DICTIONARY_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (MKF_ELEMENT_REASON_DICTIONARY_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
        
    #region Хелперы StepString
        
    /// <summary>
    /// The helpers mirror the constants one for one, with "a" fields becoming "sia" and "p" foreign
    /// keys becoming "sip".
    /// </summary>
    public static readonly StepString siaMkfElementReasonDictionaryLinkID = new StepString(aMkfElementReasonDictionaryLinkID);
	/// <summary>
	/// This must stay in step with pMkfElementReasonDictionary, because both refer to the same
	/// foreign key name.
	/// </summary>
	public static readonly StepString sipMkfElementReasonDictionary = new StepString(pMkfElementReasonDictionary);
	public static readonly StepString sipMkfDiagnosisElement = new StepString(pMkfDiagnosisElement);
        
    #endregion
  }
}
