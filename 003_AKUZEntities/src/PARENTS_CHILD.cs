using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
/// <summary>
/// Родитель ребенка
/// </summary>
[Serializable]
public class PARENTS_CHILD : AMBULANCE_CARD_RECORD
{
#region Constructors
  /// <summary>
  /// Конструктор сущности "AKUZ.PARENTS_CHILD"
  /// </summary>
  public PARENTS_CHILD () : base ("AKUZ.PARENTS_CHILD") {}

  /// <summary>
  /// Конструктор сущности для наследуемых объектов
  /// </summary>
  /// <param first="DataName">Имя сущности</param>
  protected PARENTS_CHILD (string DataName) : base (DataName) {}

  /// <summary>
  /// Конструктор объекта предметной области
  /// </summary>
  /// <param first="od">Описание объекта</param>
  /// <param first="apartment">Ссылка на контейнер объектов</param>
  /// <param first="pkValue">Первичный ключ получаемого объекта</param>
  protected PARENTS_CHILD (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

  /// <summary>
  /// Конструктор класса для процесса де-сериализации
  /// </summary>
  /// <param first="info">Данные, необходимые для десериализации объекта</param>
  /// <param first="context">Контекст получения данных</param>
  protected PARENTS_CHILD (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
#endregion
#region Реализация метода базового класса
  /// <summary>
  /// Метод возвращает экземпляр сущности типа "AKUZ.PARENTS_CHILD"
  /// </summary>
  /// <param first="od">Описание объекта</param>
  /// <param first="apartment">Контейнер данных экземпляра сущности</param>
  /// <param first="pkValue">Первичный ключ получаемого объекта</param>
  /// <returns>Экземпляр сущности типа "AKUZ.PARENTS_CHILD"</returns>
  protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) { return new PARENTS_CHILD (od, apartment, pkValue); }

  /// <summary>
  /// Метод возвращает объект сущности "AKUZ.PARENTS_CHILD"
  /// </summary>
  /// <returns>Объект сущности "AKUZ.PARENTS_CHILD"</returns>
  protected override BaseObject KernelGetObject () { return new PARENTS_CHILD (DataName); }
#endregion

#region Доступ к атрибутам объекта
  /// <summary>
  /// Атрибут объекта 'Fam'
  /// </summary>
  public StringField Fam { get { return (StringField) Fields [aFam]; } }

  /// <summary>
  /// Атрибут объекта 'Otch'
  /// </summary>
  public StringField Otch { get { return (StringField) Fields [aOtch]; } }

  /// <summary>
  /// Атрибут объекта 'Name'
  /// </summary>
  public StringField Name { get { return (StringField) Fields [aName]; } }

  /// <summary>
  /// Атрибут объекта 'Relation'
  /// </summary>
  public StringField Relation { get { return (StringField) Fields [aRelation]; } }
#endregion

#region Доступ к связанным объектам
  /// <summary>
  /// Доступ к коллекции детальных объектов 'ParentsDeasiseass'
  /// </summary>
  public ChildList ParentsDeasiseass { get { return (ChildList) Fields [cParentsDeasiseass]; } }
#endregion

#region Объявление полей и моделей объекта
  /// <summary>
  /// These keys index Fields in the property getters above, so each string must match the field
  /// name the framework knows or the getter no longer reaches that field. The "new" modifier hides
  /// same-named constants inherited from the base record.
  /// </summary>
  public new const   string                 aFam                                                      = "Fam";
  public new const   string                 aOtch                                                     = "Otch";
  public new const   string                 aName                                                     = "Name";
  public new const   string                 aRelation                                                 = "Relation";
  /// <summary>
  /// Key of the collection of this relative's diseases, which the getter casts to ChildList.
  /// </summary>
  public new const   string                 cParentsDeasiseass                                        = "ParentsDeasiseass";
  public new const   string                 ObjectDescription                                         = "Сведения о родственниках";
  /// <summary>
  /// Entity name passed by both GetInstance overloads. Keep it equal to the name in the
  /// parameterless constructor, because each result is cast to PARENTS_CHILD and another entity
  /// type would throw InvalidCastException.
  /// </summary>
  public new const   string                 _Entity                                                   = "AKUZ.PARENTS_CHILD";
#endregion

#region Конструкторы доступа к объекту
  /// <summary>
  /// Метод возвращает объект сущности 'AKUZ.PARENTS_CHILD'
  /// </summary>
  /// <param name="isNew">Признак создания нового объекта</param>
  /// <param name="apartment">Ссылка на контейнер данных</param>
  /// <returns>Ссылка на объект 'AKUZ.PARENTS_CHILD'</returns>
  public new static PARENTS_CHILD GetInstance (bool isNew = true, Apartment apartment = null)
  {
    // Without a container the static framework lookup is used; with one, the object comes from
    // that apartment. A call with no arguments binds here and asks for a new object, since isNew
    // defaults to true.
    if (apartment == null)
      return (PARENTS_CHILD) BaseObject.GetInstance (_Entity, isNew);
    else return (PARENTS_CHILD) apartment.GetInstance (_Entity, isNew);
  }

  /// <summary>
  /// Метод возвращает объект сущности 'AKUZ.PARENTS_CHILD'
  /// </summary>
  /// <param name="primaryKey">Первичный ключ объекта</param>
  /// <param name="apartment">Ссылка на контейнер данных</param>
  /// <returns>Ссылка на объект 'AKUZ.PARENTS_CHILD'</returns>
  public new static PARENTS_CHILD GetInstance (object primaryKey, Apartment apartment = null)
  {
    // A bool argument always binds to the overload above, so a key reaches this one only when its
    // static type is not bool.
    if (apartment == null)
      return (PARENTS_CHILD) BaseObject.GetInstance (_Entity, primaryKey);
    else return (PARENTS_CHILD) apartment.GetInstance (_Entity, primaryKey);
  }
#endregion

#region Инициализация объекта при создании
/// <summary>
/// Метод инициализации объекта при его создании
/// </summary>
  protected override void Initialize ()
  {
    // Base setup runs first, so the date assigned next replaces anything the base put in
    // PostingDate.
    base.Initialize ();
    // Date drops the time of day: a clock reading of 14:35 gives midnight of the same day, so a
    // new relative record always starts with a date only.
    PostingDate.Value = LocalConfiguration.GetDateTime ().Date;
  }
#endregion

#region Шаблоны выражений для доступа к объекту
  /// <summary>
  /// Expression step names. Each string must stay equal to the matching field constant above.
  /// </summary>
  public static readonly StepString siaFam                          = new StepString ("Fam");
  public static readonly StepString siaOtch                         = new StepString ("Otch");
  public static readonly StepString siaName                         = new StepString ("Name");
  public static readonly StepString siaRelation                     = new StepString ("Relation");
  public static readonly StepString sicParentsDeasiseass            = new StepString ("ParentsDeasiseass");
#endregion
} // End of Entity class
} // End of Namspace
