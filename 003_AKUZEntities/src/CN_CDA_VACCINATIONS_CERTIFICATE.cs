using System;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Сущность 'Печатная форма сертификата о профилактических прививках'
  /// </summary>
  [Serializable]
  public class CN_CDA_VACCINATIONS_CERTIFICATE : CARD_NOTE
  {
    #region Названия полей сущности

    /// <summary>
    /// Системное имя поля &quot;CdaDocument&quot;: Документ
    /// </summary>
    public const string lCdaDocument = "CdaDocument";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Псевдоним используемый для подключения к группе объектов к которой принадлежит сущность &quot;Печатная форма сертификата о профилактических прививках&quot;
    /// </summary>
    public const string ObjectDescription = @"Медицинская документация";

    /// <summary>
    /// Системное имя сущности &quot;Печатная форма сертификата о профилактических прививках&quot;
    /// </summary>
    public const string _Entity = @"AKUZ.CN_CDA_VACCINATIONS_CERTIFICATE";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор для работы с сущностью 'Печатная форма сертификата о профилактических прививках' (GUID: 177a8180-1ab1-11ec-b416-00155d244a33; MD5-message digest: f0d65f22b6aaea57be429fb7da09e3f5)
    /// </summary>
    public CN_CDA_VACCINATIONS_CERTIFICATE()
      : base(_Entity)
    { }

    /// <summary>
    /// Конструктор используемый по умолчанию при создании сохраняемых объектов
    /// </summary>
    /// <param name="DataName"></param>
    protected CN_CDA_VACCINATIONS_CERTIFICATE(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CN_CDA_VACCINATIONS_CERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CN_CDA_VACCINATIONS_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info,context)
    { }

    #endregion

    #region Copy Constructor

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Creates an object of this exact class for the given description, apartment and key. This
      // lets the base class produce instances of the right type, and any loading of field values
      // stays in the base constructor.
      return new CN_CDA_VACCINATIONS_CERTIFICATE(od, apartment, pkValue);
    }

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // Uses this object's DataName, not _Entity, so the result carries the same entity name as
      // the source object.
      return new CN_CDA_VACCINATIONS_CERTIFICATE(DataName);
    }

    #endregion

    #region Свойства

    /// <summary>
    /// Поле &quot;CdaDocument&quot;: "Документ" (GUID: cf2bcba0-89c3-11eb-9f94-000c29795156; MD5-message digest: 043b7a247d792ce503c537dd6d85cef7)
    /// </summary>
    public CDA_VACCINATIONS_CERTIFICATE CdaDocument
    {
      // Direct cast of the field value. Anything other than the certificate document type stored
      // in this field throws InvalidCastException on read.
      get { return (CDA_VACCINATIONS_CERTIFICATE)Fields[lCdaDocument].Value; }
      set {
            // Stored as a plain object in the field; null and replacement handling are up to the
            // field.
            Fields[lCdaDocument].Value = (object)value; 
          }
    }
    #endregion

    #region Получение экземпляра сущности

    /// <summary>
    /// Создает экземпляр класса &quot;Печатная форма сертификата о профилактических прививках&quot; с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="isNew">Признак того, создается ли новый экземпляр сущности &quot;Печатная форма сертификата о профилактических прививках&quot;, по умолчанию установлен <see langword="true"/></param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns></returns>
    public static CN_CDA_VACCINATIONS_CERTIFICATE GetInstance(bool isNew=true, Apartment apartment = null)
    {
      // Without an apartment the static BaseObject factory is used, otherwise the apartment's own.
      // GetInstance() with no arguments picks this overload with isNew true. If the factory
      // returns another type for _Entity, the cast throws.
      if (apartment == null)
        return (CN_CDA_VACCINATIONS_CERTIFICATE)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CN_CDA_VACCINATIONS_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создает экземпляр класса &quot;Печатная форма сертификата о профилактических прививках&quot;, связанный с имеющимся в системе значением первичного ключа, с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns>Экземпляр класса &quot;Печатная форма сертификата о профилактических прививках&quot;, связанный с имеющимся в системе значением первичного ключа</returns>
    public static CN_CDA_VACCINATIONS_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A literal null or any object-typed argument resolves to this overload rather than the bool
      // one. GetInstance(null) therefore asks for the object with a null primary key.
      if (apartment == null)
        return (CN_CDA_VACCINATIONS_CERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CN_CDA_VACCINATIONS_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Шаги поименованных выражений

#pragma warning disable CS1591
    /// <summary>
    /// Initialised once per type from lCdaDocument, so the step name always equals the field name
    /// constant.
    /// </summary>
    public static readonly StepString silCdaDocument = new StepString(lCdaDocument);
#pragma warning restore CS1591
    #endregion
  }
}
