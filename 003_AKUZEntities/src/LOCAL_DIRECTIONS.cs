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
  /// Локальные направления
  /// </summary>
  [System.SerializableAttribute]
  public class LOCAL_DIRECTIONS : AKUZDataObject
  {
    /// <summary>
    /// Идентификатор
    /// </summary>
    public  const string aLocalDirectionsID = "LocalDirectionsID";
    /// <summary>
    /// Код меддицинской организации, создавшей направление
    /// </summary>
    public  const string aLpuCode = "LpuCode";
    /// <summary>
    /// Наименование медицинской организации, создавшей направление
    /// </summary>
    public  const string aLpuName = "LpuName";
    /// <summary>
    /// №/код филиала
    /// </summary>
    public  const string aBranchCode = "BranchCode";
    /// <summary>
    /// Наименование филиала
    /// </summary>
    public  const string aBranchName = "BranchName";
    /// <summary>
    /// Номер месяца
    /// </summary>
    public  const string aMonth = "Month";
    /// <summary>
    /// Год
    /// </summary>
    public  const string aYear = "Year";
    /// <summary>
    /// Описывает локальные/удалённые направления
    /// </summary>
    public  const string cLocalRemoteDirections = "LocalRemoteDirections";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public new const string ObjectDescription = "Локальные направления";
    /// <summary>
    /// Имя объекта (Как описано в базе)
    /// </summary>
    public new const string _Entity = "AKUZ.LOCAL_DIRECTIONS";

    /// <summary>
    /// Uses this class's _Entity, so a set built directly is bound to "AKUZ.LOCAL_DIRECTIONS".
    /// </summary>
    public LOCAL_DIRECTIONS() : base(_Entity) { }

    /// <summary>
    /// Keeps the caller's data name. KernelGetObject() calls this with this.DataName, so the blank
    /// object it makes shares the source's name.
    /// </summary>
    protected LOCAL_DIRECTIONS(string DataName) : base(DataName) { }

    /// <summary>
    /// Binds the new object to a description, an apartment and a primary key value. It is reached
    /// only through KernelGetObject.
    /// </summary>
    protected LOCAL_DIRECTIONS(PriteTra.Description.IObjectDescription Od, PriteTra.Common.Apartment Apartment, object PkValue) : base(Od, Apartment, PkValue) { }

#pragma warning disable 1591,1570,1573

    /// <summary>
    /// Конструктор. Используется при десериализации (то есть при копировании объекта, когда объект пишется в поток и считывается из него). Этот конструктор используется, когда требуется быстрая сериализация. Когда сериализация выполняется стандартным способом, используется конструктор без параметров. Этот конструктор не вызывается в случае сериализации с использованием интерфейса ISerializable.
    /// </summary>
    /// <param name="Info"> реализует интерфейс SerializationInfo, содержащий данные, относящиеся к десериализуемому объекту.</param>
    /// <param name="Context">есть объект StreamingContext, содержащий контекст источника или приемника этих данных.</param>
    protected LOCAL_DIRECTIONS(System.Runtime.Serialization.SerializationInfo Info, System.Runtime.Serialization.StreamingContext Context) : base(Info, Context) { }
#pragma warning restore 1591,1570,1573

    protected override BaseObject KernelGetObject(IObjectDescription Od, PriteTra.Common.Apartment Apartment, object PkValue)
    {
      // Returning this class, and not a base type, lets the result of a key lookup be cast to
      // LOCAL_DIRECTIONS in GetInstance.
      return new LOCAL_DIRECTIONS(Od, Apartment, PkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // Makes an empty object under the same data name as this one. No field values are carried
      // over here.
      return new LOCAL_DIRECTIONS(this.DataName);
    }

    /// <summary>
    /// Поле содержит Идентификатор
    /// </summary>
    public GuidField LocalDirectionsID { get { return (GuidField)this.Fields[aLocalDirectionsID]; } }

    /// <summary>
    /// Поле содержит Код меддицинской организации, создавшей направление
    /// </summary>
    public StringField LpuCode { get { return (StringField)this.Fields[aLpuCode]; } }

    /// <summary>
    /// Поле содержит Наименование медицинской организации, создавшей направление
    /// </summary>
    public StringField LpuName { get { return (StringField)this.Fields[aLpuName]; } }

    /// <summary>
    /// Поле содержит №/код филиала
    /// </summary>
    public StringField BranchCode { get { return (StringField)this.Fields[aBranchCode]; } }

    /// <summary>
    /// Поле содержит Наименование филиала
    /// </summary>
    public StringField BranchName { get { return (StringField)this.Fields[aBranchName]; } }

    /// <summary>
    /// Поле содержит Номер месяца
    /// </summary>
    public IntField Month { get { return (IntField)this.Fields[aMonth]; } }

    /// <summary>
    /// Поле содержит Год
    /// </summary>
    public IntField Year { get { return (IntField)this.Fields[aYear]; } }

    /// <summary>
    /// Поле содержит Описывает локальные/удалённые направления
    /// </summary>
    public ChildList LocalRemoteDirections { get { return (ChildList)this.Fields[cLocalRemoteDirections]; } }

    /// <summary>
    /// Создает новый экземпляр класса LOCAL_DIRECTIONS
    /// </summary>
    /// <param name="isNew">Новый объект или нет</param>
    /// <param name="apartment">Область видимости объекта</param>
    public new static LOCAL_DIRECTIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      // A call with no arguments picks this overload with isNew = true. A null apartment uses the
      // shared BaseObject lookup; otherwise the apartment's own lookup is used. The cast throws
      // InvalidCastException if the object made for _Entity is another type.
      if (apartment == null)
      return (LOCAL_DIRECTIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      else
      return (LOCAL_DIRECTIONS)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Найти и получить существующий экземпляр класса LOCAL_DIRECTIONS по первичному ключу
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Область видимости объекта LOCAL_DIRECTIONS</param>
    public new static LOCAL_DIRECTIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Same apartment rule as the overload above. A bool key has to be passed as object, because
      // a bare bool binds to the isNew overload.
      if (apartment == null)
      return (LOCAL_DIRECTIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
      else
      return (LOCAL_DIRECTIONS)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Инициализация значений по умолчанию
    /// </summary>
    protected override void Initialize()
    {
      // Base defaults go first, so the empty strings set below replace any value the base gives
      // these fields.
      base.Initialize();
      // The organisation and branch code and name start as empty strings, not unset. Month, Year
      // and the identifier are not set here.
      this.LpuCode.Value = string.Empty;
      this.LpuName.Value = string.Empty;
      this.BranchCode.Value = string.Empty;
      this.BranchName.Value = string.Empty;
   }

    #region Выражения
/// <summary>
    /// Поле запроса выборки Идентификатор
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLocalDirectionsID = new StepString(aLocalDirectionsID);
    /// <summary>
    /// Поле запроса выборки Код меддицинской организации, создавшей направление
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLpuCode = new StepString(aLpuCode);
    /// <summary>
    /// Поле запроса выборки Наименование медицинской организации, создавшей направление
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLpuName = new StepString(aLpuName);
    /// <summary>
    /// Поле запроса выборки №/код филиала
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaBranchCode = new StepString(aBranchCode);
    /// <summary>
    /// Поле запроса выборки Наименование филиала
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaBranchName = new StepString(aBranchName);
    /// <summary>
    /// Поле запроса выборки Номер месяца
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMonth = new StepString(aMonth);
    /// <summary>
    /// Поле запроса выборки Год
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaYear = new StepString(aYear);
    /// <summary>
    /// Поле запроса выборки Описывает локальные/удалённые направления
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicLocalRemoteDirections = new StepString(cLocalRemoteDirections);
    #endregion

  }
}
