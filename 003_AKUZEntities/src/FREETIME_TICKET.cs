using System;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.DataAccess;
using PriteTra.Expression;
using VCLib.Expressions;


namespace AKUZ.Entities
{
  /// <summary>
  /// Перерыв
  /// </summary>
  [System.SerializableAttribute]
  public class FREETIME_TICKET : TICKET
  {
    /// <summary>
    /// Описание объекта
    /// </summary>
    public new const string ObjectDescription = "Перерыв";
    /// <summary>
    /// Имя объекта (Как описано в базе)
    /// </summary>
    public new const string _Entity = "AKUZ.FREETIME_TICKET";

    /// <summary>
    /// Passes this class's _Entity, which hides the one in TICKET, so a break built directly is
    /// bound to "AKUZ.FREETIME_TICKET" and not to the base ticket entity.
    /// </summary>
    public FREETIME_TICKET() : base(_Entity) { }

    /// <summary>
    /// Takes the data name as given; KernelGetObject() passes this.DataName here so that a blank
    /// copy keeps the same name as its source.
    /// </summary>
    protected FREETIME_TICKET(string DataName) : base(DataName) { }

    protected FREETIME_TICKET(PriteTra.Description.IObjectDescription Od, PriteTra.Common.Apartment Apartment, object PkValue) : base(Od, Apartment, PkValue) { }

#pragma warning disable 1591,1570,1573

    /// <summary>
    /// Конструктор. Используется при десериализации (то есть при копировании объекта, когда объект пишется в поток и считывается из него). Этот конструктор используется, когда требуется быстрая сериализация. Когда сериализация выполняется стандартным способом, используется конструктор без параметров. Этот конструктор не вызывается в случае сериализации с использованием интерфейса ISerializable.
    /// </summary>
    /// <param name="Info"> реализует интерфейс SerializationInfo, содержащий данные, относящиеся к десериализуемому объекту.</param>
    /// <param name="Context">есть объект StreamingContext, содержащий контекст источника или приемника этих данных.</param>
    protected FREETIME_TICKET(System.Runtime.Serialization.SerializationInfo Info, System.Runtime.Serialization.StreamingContext Context) : base(Info, Context) { }
#pragma warning restore 1591,1570,1573

    protected override BaseObject KernelGetObject(IObjectDescription Od, PriteTra.Common.Apartment Apartment, object PkValue)
    {
      // Building this class here lets an object made from a description, apartment and key be cast
      // to FREETIME_TICKET.
      return new FREETIME_TICKET(Od, Apartment, PkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new FREETIME_TICKET(this.DataName);
    }

    /// <summary>
    /// Создает новый экземпляр класса FREETIME_TICKET
    /// </summary>
    /// <param name="isNew">Новый объект или нет</param>
    /// <param name="apartment">Область видимости объекта</param>
    public new static FREETIME_TICKET GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      // A null apartment falls back to the shared BaseObject lookup; otherwise the object is made
      // in that apartment's scope. The cast throws InvalidCastException if the object made for
      // _Entity is not a FREETIME_TICKET.
      if (apartment == null)
      return (FREETIME_TICKET)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      else
      return (FREETIME_TICKET)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Найти и получить существующий экземпляр класса FREETIME_TICKET по первичному ключу
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Область видимости объекта FREETIME_TICKET</param>
    public new static FREETIME_TICKET GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Same apartment rule as above. A key of type bool must be passed as object, since a bare
      // bool binds to the isNew overload instead.
      if (apartment == null)
      return (FREETIME_TICKET)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
      else
      return (FREETIME_TICKET)apartment.GetInstance(_Entity, primaryKey);
    }

  }
}
