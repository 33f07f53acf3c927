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
  /// Представляет объект типа "Справочник реабилитационного потенциала"
  /// </summary>
  [Serializable]
  public class REHABILITATION_POTENTIAL_DICTIONARY : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Имя поля RehabilitationPotentialDictionaryID
    /// </summary>
    public const string aRehabilitationPotentialDictionaryID = "RehabilitationPotentialDictionaryID";

    /// <summary>
    /// Имя поля PotentialName
    /// </summary>
    public const string aPotentialName = "PotentialName";

    /// <summary>
    /// Имя поля PotentialCode
    /// </summary>
    public const string aPotentialCode = "PotentialCode";

    /// <summary>
    /// Имя внешнего ключа EhrRusIpnt43jrqn
    /// </summary>
    public const string pEhrRusIpnt43jrqn = "EhrRusIpnt43jrqn";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Справочник реабилитационного потенциала";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.REHABILITATION_POTENTIAL_DICTIONARY";

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр объекта
    /// </summary>
    public REHABILITATION_POTENTIAL_DICTIONARY()
      : base("AKUZ.REHABILITATION_POTENTIAL_DICTIONARY")
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту с именем DataName в БД
    /// </summary>
    /// <param name="DataName">Имя объекта в БД</param>
    protected REHABILITATION_POTENTIAL_DICTIONARY(string DataName)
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
    protected REHABILITATION_POTENTIAL_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue)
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
    protected REHABILITATION_POTENTIAL_DICTIONARY(SerializationInfo info, StreamingContext context)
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
      // Returns this dictionary type. A derived type must override this again to be created as
      // itself.
      return new REHABILITATION_POTENTIAL_DICTIONARY(od, apartment, pkValue);
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа
    /// </summary>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // This takes DataName from the current instance, not from _Entity.
      return new REHABILITATION_POTENTIAL_DICTIONARY(DataName);
    }

        #region Поля

    /// <summary>
    /// Возвращает или устанавливает значение поля RehabilitationPotentialDictionaryID
    /// </summary>
    public GuidField RehabilitationPotentialDictionaryID
    { get { return (GuidField)Fields[aRehabilitationPotentialDictionaryID]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля PotentialName
    /// </summary>
    public StringField PotentialName
    { get { return (StringField)Fields[aPotentialName]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля PotentialCode
    /// </summary>
    public StringField PotentialCode
    { get { return (StringField)Fields[aPotentialCode]; }  }
                        
                       
        #endregion
    #region Определения для внешних ключей 
            
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "EhrRusIpnt43jrqn"
        /// </summary>
        public EHR_RUS_IPNT43JRQN EhrRusIpnt43jrqn
        { get { return (EHR_RUS_IPNT43JRQN)Fields[pEhrRusIpnt43jrqn].Value; }
          // EhrRusIpnt43jrqn comes from EHR.Entities through its using directive. The getter casts
          // to EHR_RUS_IPNT43JRQN, and null passes through the cast.
          set { Fields[pEhrRusIpnt43jrqn].Value = value; } }
                        
                #endregion
    #region Вероятные дочерние объекты 
            
                #endregion

    /// <summary>
    /// Метод позволяет создать копию объекта
    /// </summary>
    /// <param name="isNew">Признак по которому объекты "наследники" будут понимать что копию объекта нужно делать в состоянии "Новый", либо "Корневой" (при isNew == false)</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает новый экземпляр объекта типа REHABILITATION_POTENTIAL_DICTIONARY</returns>
    public static REHABILITATION_POTENTIAL_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
    {    
      // With no apartment the instance is obtained without a context, otherwise from the
      // apartment. A result of another type throws at the cast.
      return (apartment == null)? (REHABILITATION_POTENTIAL_DICTIONARY)BaseObject.GetInstance(_Entity, isNew) : (REHABILITATION_POTENTIAL_DICTIONARY)apartment.GetInstance(_Entity, isNew);
    }
                
    /// <summary>
    /// Метод позволяет получить объект с заданным первичным ключом
    /// </summary>
    /// <param name="primaryKey">Первичный ключ объекта</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает объект с заданным первичным ключом</returns>
    public static REHABILITATION_POTENTIAL_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
    {    
      // Only keys not typed as bool reach this overload, because a bool binds to the isNew one.
      return (apartment == null)? (REHABILITATION_POTENTIAL_DICTIONARY)BaseObject.GetInstance(_Entity, primaryKey) : (REHABILITATION_POTENTIAL_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
    }
        
    #region Хелперы StepString
        
    /// <summary>
    /// These are built once from the constants above, and each renamed constant changes its helper
    /// with it.
    /// </summary>
    public static readonly StepString siaRehabilitationPotentialDictionaryID = new StepString(aRehabilitationPotentialDictionaryID);
	public static readonly StepString siaPotentialName = new StepString(aPotentialName);
	/// <summary>
	/// PotentialCode and PotentialName are separate string fields, each with its own helper.
	/// </summary>
	public static readonly StepString siaPotentialCode = new StepString(aPotentialCode);
	/// <summary>
	/// The "sip" prefix marks a foreign key helper, matching pEhrRusIpnt43jrqn.
	/// </summary>
	public static readonly StepString sipEhrRusIpnt43jrqn = new StepString(pEhrRusIpnt43jrqn);
        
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
