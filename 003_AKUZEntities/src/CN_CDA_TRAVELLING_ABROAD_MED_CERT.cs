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
  /// Сущность 'Печатная форма Сертификат о вакцинации или о перенесенном заболевании и медицинскими противопоказаниями детям, выезжающим за границу'
  /// </summary>
  [Serializable]
  public class CN_CDA_TRAVELLING_ABROAD_MED_CERT : CARD_NOTE
  {
    #region Названия полей сущности

    /// <summary>
    /// Системное имя поля &quot;CdaDocument&quot;: Документ
    /// </summary>
    public const string lCdaDocument = "CdaDocument";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Псевдоним используемый для подключения к группе объектов к которой принадлежит сущность &quot;Печатная форма Сертификат о вакцинации или о перенесенном заболевании и медицинскими противопоказаниями детям, выезжающим за границу&quot;
    /// </summary>
    public const string ObjectDescription = @"Медицинская документация";

    /// <summary>
    /// Системное имя сущности &quot;Печатная форма Сертификат о вакцинации или о перенесенном заболевании и медицинскими противопоказаниями детям, выезжающим за границу&quot;
    /// </summary>
    public const string _Entity = @"AKUZ.CN_CDA_TRAVELLING_ABROAD_MED_CERT";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор для работы с сущностью 'Печатная форма Сертификат о вакцинации или о перенесенном заболевании и медицинскими противопоказаниями детям, выезжающим за границу' (GUID: 06efd591-8a49-11eb-9f94-000c29795156; MD5-message digest: 999043b5030f64d160cff822aacef033)
    /// </summary>
    public CN_CDA_TRAVELLING_ABROAD_MED_CERT()
      : base(_Entity)
    { }

    /// <summary>
    /// Конструктор используемый по умолчанию при создании сохраняемых объектов
    /// </summary>
    /// <param name="DataName"></param>
    protected CN_CDA_TRAVELLING_ABROAD_MED_CERT(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CN_CDA_TRAVELLING_ABROAD_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CN_CDA_TRAVELLING_ABROAD_MED_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      // Builds an object of this exact class from the given description, apartment and primary
      // key, so the base class can create instances without knowing the concrete type. Everything
      // past handing the arguments on is left to the base constructor.
      return new CN_CDA_TRAVELLING_ABROAD_MED_CERT(od, apartment, pkValue);
    }

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes the current DataName rather than _Entity, so the new object keeps whatever entity
      // name this one was created with.
      return new CN_CDA_TRAVELLING_ABROAD_MED_CERT(DataName);
    }

    #endregion

    #region Свойства

    /// <summary>
    /// Поле &quot;CdaDocument&quot;: "Документ" (GUID: 5ad5c6b8-8a46-11eb-9f94-000c29795156; MD5-message digest: 043b7a247d792ce503c537dd6d85cef7)
    /// </summary>
    public CDA_TRAVELLING_ABROAD_MED_CERT CdaDocument
    {
      // The stored value is cast straight to the document type. A value of any other type, put in
      // through Fields directly, makes this cast throw InvalidCastException.
      get { return (CDA_TRAVELLING_ABROAD_MED_CERT)Fields[lCdaDocument].Value; }
      set {
            // The value goes into the generic field as an object, so the field, not this property,
            // decides how null or a replaced document is handled.
            Fields[lCdaDocument].Value = (object)value; 
          }
    }
    #endregion

    #region Получение экземпляра сущности

    /// <summary>
    /// Создает экземпляр класса &quot;Печатная форма Сертификат о вакцинации или о перенесенном заболевании и медицинскими противопоказаниями детям, выезжающим за границу&quot; с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="isNew">Признак того, создается ли новый экземпляр сущности &quot;Печатная форма Сертификат о вакцинации или о перенесенном заболевании и медицинскими противопоказаниями детям, выезжающим за границу&quot;, по умолчанию установлен <see langword="true"/></param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns></returns>
    public static CN_CDA_TRAVELLING_ABROAD_MED_CERT GetInstance(bool isNew=true, Apartment apartment = null)
    {
      // A null apartment falls back to the static BaseObject factory; otherwise the apartment
      // creates the object. Calling GetInstance() with no arguments resolves to this overload and
      // asks for a new instance. The direct cast throws if the factory returns another type for
      // _Entity.
      if (apartment == null)
        return (CN_CDA_TRAVELLING_ABROAD_MED_CERT)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CN_CDA_TRAVELLING_ABROAD_MED_CERT)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создает экземпляр класса &quot;Печатная форма Сертификат о вакцинации или о перенесенном заболевании и медицинскими противопоказаниями детям, выезжающим за границу&quot;, связанный с имеющимся в системе значением первичного ключа, с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns>Экземпляр класса &quot;Печатная форма Сертификат о вакцинации или о перенесенном заболевании и медицинскими противопоказаниями детям, выезжающим за границу&quot;, связанный с имеющимся в системе значением первичного ключа</returns>
    public static CN_CDA_TRAVELLING_ABROAD_MED_CERT GetInstance(object primaryKey, Apartment apartment = null)
    {
      // GetInstance(null) binds here, not to the bool overload, because null cannot convert to
      // bool. It therefore looks up a null primary key. A bool boxed as object also lands here.
      if (apartment == null)
        return (CN_CDA_TRAVELLING_ABROAD_MED_CERT)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CN_CDA_TRAVELLING_ABROAD_MED_CERT)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Шаги поименованных выражений

#pragma warning disable CS1591
    /// <summary>
    /// Built from lCdaDocument when the type is initialised, so renaming that constant renames the
    /// step as well.
    /// </summary>
    public static readonly StepString silCdaDocument = new StepString(lCdaDocument);
#pragma warning restore CS1591
    #endregion
  }
}
