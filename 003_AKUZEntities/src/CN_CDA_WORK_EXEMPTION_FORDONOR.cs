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
  /// Сущность 'Печатная форма медицинского заключения об освобождении работника от работы для сдачи крови и ее компонентов'
  /// </summary>
  [Serializable]
  public class CN_CDA_WORK_EXEMPTION_FORDONOR : CARD_NOTE
  {
    #region Названия полей сущности

    /// <summary>
    /// Системное имя поля &quot;CdaDocument&quot;: Документ
    /// </summary>
    public const string lCdaDocument = "CdaDocument";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Псевдоним используемый для подключения к группе объектов к которой принадлежит сущность &quot;Печатная форма медицинского заключения об освобождении работника от работы для сдачи крови и ее компонентов&quot;
    /// </summary>
    public const string ObjectDescription = @"Медицинская документация";

    /// <summary>
    /// Системное имя сущности &quot;Печатная форма медицинского заключения об освобождении работника от работы для сдачи крови и ее компонентов&quot;
    /// </summary>
    public const string _Entity = @"AKUZ.CN_CDA_WORK_EXEMPTION_FORDONOR";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор для работы с сущностью 'Печатная форма медицинского заключения об освобождении работника от работы для сдачи крови и ее компонентов' (GUID: dba4f7c8-98ef-11ec-a6ed-54bf6480aeca; MD5-message digest: c446aa09f3a0df92ebde126d7fea5b64)
    /// </summary>
    public CN_CDA_WORK_EXEMPTION_FORDONOR()
      : base(_Entity)
    { }

    /// <summary>
    /// Конструктор используемый по умолчанию при создании сохраняемых объектов
    /// </summary>
    /// <param name="DataName"></param>
    protected CN_CDA_WORK_EXEMPTION_FORDONOR(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CN_CDA_WORK_EXEMPTION_FORDONOR(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CN_CDA_WORK_EXEMPTION_FORDONOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      // Gives the base class an object of this exact type for the given description, apartment and
      // key; the base constructor does the rest.
      return new CN_CDA_WORK_EXEMPTION_FORDONOR(od, apartment, pkValue);
    }

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes the existing DataName on, so the new object has the same entity name as this one,
      // not necessarily _Entity.
      return new CN_CDA_WORK_EXEMPTION_FORDONOR(DataName);
    }

    #endregion

    #region Свойства

    /// <summary>
    /// Поле &quot;CdaDocument&quot;: "Документ" (GUID: dba4f7d4-98ef-11ec-a6ed-54bf6480aeca; MD5-message digest: 043b7a247d792ce503c537dd6d85cef7)
    /// </summary>
    public CDA_WORK_EXEMPTION_FORDONOR CdaDocument
    {
      // The field value is cast directly to the donor exemption document type. A value of another
      // type written through Fields causes InvalidCastException on read.
      get { return (CDA_WORK_EXEMPTION_FORDONOR)Fields[lCdaDocument].Value; }
      set {
            // Stored through the generic field as an object; the field decides what null or a
            // change of document means.
            Fields[lCdaDocument].Value = (object)value; 
          }
    }
    #endregion

    #region Получение экземпляра сущности

    /// <summary>
    /// Создает экземпляр класса &quot;Печатная форма медицинского заключения об освобождении работника от работы для сдачи крови и ее компонентов&quot; с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="isNew">Признак того, создается ли новый экземпляр сущности &quot;Печатная форма медицинского заключения об освобождении работника от работы для сдачи крови и ее компонентов&quot;, по умолчанию установлен <see langword="true"/></param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns></returns>
    public static CN_CDA_WORK_EXEMPTION_FORDONOR GetInstance(bool isNew=true, Apartment apartment = null)
    {
      // The static BaseObject factory serves calls without an apartment; otherwise the apartment
      // creates the object. GetInstance() with no arguments lands here with isNew true. The direct
      // cast throws if the factory returns another type for _Entity.
      if (apartment == null)
        return (CN_CDA_WORK_EXEMPTION_FORDONOR)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CN_CDA_WORK_EXEMPTION_FORDONOR)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создает экземпляр класса &quot;Печатная форма медицинского заключения об освобождении работника от работы для сдачи крови и ее компонентов&quot;, связанный с имеющимся в системе значением первичного ключа, с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns>Экземпляр класса &quot;Печатная форма медицинского заключения об освобождении работника от работы для сдачи крови и ее компонентов&quot;, связанный с имеющимся в системе значением первичного ключа</returns>
    public static CN_CDA_WORK_EXEMPTION_FORDONOR GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Because null cannot convert to bool, GetInstance(null) binds to this overload and looks up
      // a null primary key. A boxed bool passed as object also ends up here.
      if (apartment == null)
        return (CN_CDA_WORK_EXEMPTION_FORDONOR)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CN_CDA_WORK_EXEMPTION_FORDONOR)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Шаги поименованных выражений

#pragma warning disable CS1591
    /// <summary>
    /// Built from lCdaDocument when the type is first used, so the step and the field name cannot
    /// drift apart.
    /// </summary>
    public static readonly StepString silCdaDocument = new StepString(lCdaDocument);
#pragma warning restore CS1591
    #endregion
  }
}
