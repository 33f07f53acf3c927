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
  /// Представляет объект типа "Справочник реабилитационного прогноза"
  /// </summary>
  [Serializable]
  public class REHABILITATION_PROGNOSIS_DICTIONARY : AKUZDataObject
  {
    #region Константы

    /// <summary>
    /// Имя поля RehabilitationPrognosisDictionaryID
    /// </summary>
    public const string aRehabilitationPrognosisDictionaryID = "RehabilitationPrognosisDictionaryID";

    /// <summary>
    /// Имя поля PrognosisCode
    /// </summary>
    public const string aPrognosisCode = "PrognosisCode";

    /// <summary>
    /// Имя поля PrognosisName
    /// </summary>
    public const string aPrognosisName = "PrognosisName";

    /// <summary>
    /// Имя внешнего ключа EhrRusVm7cvp4kea
    /// </summary>
    public const string pEhrRusVm7cvp4kea = "EhrRusVm7cvp4kea";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Справочник реабилитационного прогноза";

    /// <summary>
    /// Имя сущности
    /// </summary>
    public const string _Entity = "AKUZ.REHABILITATION_PROGNOSIS_DICTIONARY";

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр объекта
    /// </summary>
    public REHABILITATION_PROGNOSIS_DICTIONARY()
      : base("AKUZ.REHABILITATION_PROGNOSIS_DICTIONARY")
    {
      // выполняется после инициализации всех полей и коллекций
      // и после установки состояния объекта "Создан"
    }
                
    /// <summary>
    /// Инициализирует новый экземпляр объекта, соответствующий объекту с именем DataName в БД
    /// </summary>
    /// <param name="DataName">Имя объекта в БД</param>
    protected REHABILITATION_PROGNOSIS_DICTIONARY(string DataName)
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
    protected REHABILITATION_PROGNOSIS_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue)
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
    protected REHABILITATION_PROGNOSIS_DICTIONARY(SerializationInfo info, StreamingContext context)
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
      // A subclass that skips this override would be created as
      // REHABILITATION_PROGNOSIS_DICTIONARY rather than as itself.
      return new REHABILITATION_PROGNOSIS_DICTIONARY(od, apartment, pkValue);
    }
                
    /// <summary>
    /// «Фабричный» метод для создания объектов этого типа
    /// </summary>
    /// <returns>Экземпляр объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // The new instance reuses this object's DataName, so it stays bound to the same entity name.
      return new REHABILITATION_PROGNOSIS_DICTIONARY(DataName);
    }

        #region Поля

    /// <summary>
    /// Возвращает или устанавливает значение поля RehabilitationPrognosisDictionaryID
    /// </summary>
    public GuidField RehabilitationPrognosisDictionaryID
    { get { return (GuidField)Fields[aRehabilitationPrognosisDictionaryID]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля PrognosisCode
    /// </summary>
    public StringField PrognosisCode
    { get { return (StringField)Fields[aPrognosisCode]; }  }
                        
    /// <summary>
    /// Возвращает или устанавливает значение поля PrognosisName
    /// </summary>
    public StringField PrognosisName
    { get { return (StringField)Fields[aPrognosisName]; }  }
                        
                       
        #endregion
    #region Определения для внешних ключей 
            
        /// <summary>
        /// Возвращает или устанавливает значение внешнего ключа "EhrRusVm7cvp4kea"
        /// </summary>
        public EHR_RUS_VM7CVP4KEA EhrRusVm7cvp4kea
        { get { return (EHR_RUS_VM7CVP4KEA)Fields[pEhrRusVm7cvp4kea].Value; }
          // The key type EHR_RUS_VM7CVP4KEA comes from EHR.Entities. The getter's cast throws on
          // any other stored type and returns null when nothing is set.
          set { Fields[pEhrRusVm7cvp4kea].Value = value; } }
                        
                #endregion
    #region Вероятные дочерние объекты 
            
                #endregion

    /// <summary>
    /// Метод позволяет создать копию объекта
    /// </summary>
    /// <param name="isNew">Признак по которому объекты "наследники" будут понимать что копию объекта нужно делать в состоянии "Новый", либо "Корневой" (при isNew == false)</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает новый экземпляр объекта типа REHABILITATION_PROGNOSIS_DICTIONARY</returns>
    public static REHABILITATION_PROGNOSIS_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
    {    
      // A null apartment means the object is created outside any context. The cast throws if
      // _Entity resolves to a different class.
      return (apartment == null)? (REHABILITATION_PROGNOSIS_DICTIONARY)BaseObject.GetInstance(_Entity, isNew) : (REHABILITATION_PROGNOSIS_DICTIONARY)apartment.GetInstance(_Entity, isNew);
    }
                
    /// <summary>
    /// Метод позволяет получить объект с заданным первичным ключом
    /// </summary>
    /// <param name="primaryKey">Первичный ключ объекта</param>
    /// <param name="apartment">Контекст, в котором будет создан объект. Если null, то объект будет создан вне контекста</param>
    /// <returns>Возвращает объект с заданным первичным ключом</returns>
    public static REHABILITATION_PROGNOSIS_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
    {    
      // The key is typed as object, so a bool argument goes to the isNew overload instead of here.
      return (apartment == null)? (REHABILITATION_PROGNOSIS_DICTIONARY)BaseObject.GetInstance(_Entity, primaryKey) : (REHABILITATION_PROGNOSIS_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
    }
        
    #region Хелперы StepString
        
    /// <summary>
    /// Helpers are initialised once per type from the name constants and must match them one for
    /// one.
    /// </summary>
    public static readonly StepString siaRehabilitationPrognosisDictionaryID = new StepString(aRehabilitationPrognosisDictionaryID);
	/// <summary>
	/// The code and the name are stored as separate fields, in the order of their constants.
	/// </summary>
	public static readonly StepString siaPrognosisCode = new StepString(aPrognosisCode);
	public static readonly StepString siaPrognosisName = new StepString(aPrognosisName);
	/// <summary>
	/// This is a foreign key helper, hence "sip", in line with pEhrRusVm7cvp4kea.
	/// </summary>
	public static readonly StepString sipEhrRusVm7cvp4kea = new StepString(pEhrRusVm7cvp4kea);
        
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
