using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
/// <summary>
/// Заболевания родственников
/// </summary>
[Serializable]
public class PARENTS_DEASISEAS : AKUZDataObject
{
#region Constructors
  /// <summary>
  /// Конструктор сущности "AKUZ.PARENTS_DEASISEAS"
  /// </summary>
  public PARENTS_DEASISEAS () : base ("AKUZ.PARENTS_DEASISEAS") {}

  /// <summary>
  /// Конструктор сущности для наследуемых объектов
  /// </summary>
  /// <param first="DataName">Имя сущности</param>
  protected PARENTS_DEASISEAS (string DataName) : base (DataName) {}

  /// <summary>
  /// Конструктор объекта предметной области
  /// </summary>
  /// <param first="od">Описание объекта</param>
  /// <param first="apartment">Ссылка на контейнер объектов</param>
  /// <param first="pkValue">Первичный ключ получаемого объекта</param>
  protected PARENTS_DEASISEAS (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

  /// <summary>
  /// Конструктор класса для процесса де-сериализации
  /// </summary>
  /// <param first="info">Данные, необходимые для десериализации объекта</param>
  /// <param first="context">Контекст получения данных</param>
  protected PARENTS_DEASISEAS (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
#endregion
#region Реализация метода базового класса
  /// <summary>
  /// Метод возвращает экземпляр сущности типа "AKUZ.PARENTS_DEASISEAS"
  /// </summary>
  /// <param first="od">Описание объекта</param>
  /// <param first="apartment">Контейнер данных экземпляра сущности</param>
  /// <param first="pkValue">Первичный ключ получаемого объекта</param>
  /// <returns>Экземпляр сущности типа "AKUZ.PARENTS_DEASISEAS"</returns>
  protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) { return new PARENTS_DEASISEAS (od, apartment, pkValue); }

  /// <summary>
  /// Метод возвращает объект сущности "AKUZ.PARENTS_DEASISEAS"
  /// </summary>
  /// <returns>Объект сущности "AKUZ.PARENTS_DEASISEAS"</returns>
  protected override BaseObject KernelGetObject () { return new PARENTS_DEASISEAS (DataName); }
#endregion

#region Доступ к атрибутам объекта
  /// <summary>
  /// Атрибут объекта 'DeasiseasRegistration'
  /// </summary>
  public DateTimeField DeasiseasRegistration { get { return (DateTimeField) Fields [aDeasiseasRegistration]; } }

  /// <summary>
  /// Атрибут объекта 'Diagnosis'
  /// </summary>
  public StringField Diagnosis { get { return (StringField) Fields [aDiagnosis]; } }

  /// <summary>
  /// Атрибут объекта 'Mkb'
  /// </summary>
  public StringField Mkb { get { return (StringField) Fields [aMkb]; } }

  /// <summary>
  /// Атрибут объекта 'ParentsDeasiseasID'
  /// </summary>
  public GuidField ParentsDeasiseasID { get { return (GuidField) Fields [aParentsDeasiseasID]; } }

  /// <summary>
  /// Атрибут объекта 'DeasiseasOutcome'
  /// </summary>
  public ChoiceField DeasiseasOutcome { get { return (ChoiceField) Fields [chDeasiseasOutcome]; } }
#endregion

#region Доступ к связанным объектам
  /// <summary>
  /// Доступ к ссылке на мастер-объект 'ParentsChild'
  /// </summary>
  public PARENTS_CHILD ParentsChild { get { return (PARENTS_CHILD) ((ObjectField) Fields [pParentsChild]).Value; } 
                                      // Sets the owning relative. The getter returns null when no
                                      // master is set and throws InvalidCastException if the
                                      // reference holds another entity type.
                                      set { ((ObjectField) Fields [pParentsChild]).Value = value; } }
#endregion

#region Объявление полей и моделей объекта
  /// <summary>
  /// The prefix follows the field kind: "a" marks plain attributes, "ch" the ChoiceField and "p"
  /// the ReferenceField, and the getters cast by those kinds. Moving a key to another kind means
  /// changing its getter too. This class has no Initialize override, so it gives
  /// DeasiseasRegistration no default date, unlike the PostingDate of PARENTS_CHILD.
  /// </summary>
  public new const   string                 aDeasiseasRegistration                                    = "DeasiseasRegistration";
  public new const   string                 aDiagnosis                                                = "Diagnosis";
  public new const   string                 aMkb                                                      = "Mkb";
  public new const   string                 aParentsDeasiseasID                                       = "ParentsDeasiseasID";
  public new const   string                 chDeasiseasOutcome                                        = "DeasiseasOutcome";
  /// <summary>
  /// Key of the reference that ties each disease record to one PARENTS_CHILD record.
  /// </summary>
  public new const   string                 pParentsChild                                             = "ParentsChild";
  public new const   string                 ObjectDescription                                         = "Заболевания родственников";
  /// <summary>
  /// Entity name used by both GetInstance overloads. It must equal the name in the parameterless
  /// constructor, or the cast in those overloads throws InvalidCastException.
  /// </summary>
  public new const   string                 _Entity                                                   = "AKUZ.PARENTS_DEASISEAS";
#endregion

#region Конструкторы доступа к объекту
  /// <summary>
  /// Метод возвращает объект сущности 'AKUZ.PARENTS_DEASISEAS'
  /// </summary>
  /// <param name="isNew">Признак создания нового объекта</param>
  /// <param name="apartment">Ссылка на контейнер данных</param>
  /// <returns>Ссылка на объект 'AKUZ.PARENTS_DEASISEAS'</returns>
  public new static PARENTS_DEASISEAS GetInstance (bool isNew = true, Apartment apartment = null)
  {
    // A call with no arguments binds here and requests a new object, since isNew defaults to true.
    // A null apartment falls back to the static framework lookup.
    if (apartment == null)
      return (PARENTS_DEASISEAS) BaseObject.GetInstance (_Entity, isNew);
    else return (PARENTS_DEASISEAS) apartment.GetInstance (_Entity, isNew);
  }

  /// <summary>
  /// Метод возвращает объект сущности 'AKUZ.PARENTS_DEASISEAS'
  /// </summary>
  /// <param name="primaryKey">Первичный ключ объекта</param>
  /// <param name="apartment">Ссылка на контейнер данных</param>
  /// <returns>Ссылка на объект 'AKUZ.PARENTS_DEASISEAS'</returns>
  public new static PARENTS_DEASISEAS GetInstance (object primaryKey, Apartment apartment = null)
  {
    // Only a key whose static type is not bool reaches this overload; a bool argument binds to the
    // one above.
    if (apartment == null)
      return (PARENTS_DEASISEAS) BaseObject.GetInstance (_Entity, primaryKey);
    else return (PARENTS_DEASISEAS) apartment.GetInstance (_Entity, primaryKey);
  }
#endregion

#region Шаблоны выражений для доступа к объекту
  /// <summary>
  /// Expression step names. Each must stay equal to the field constant of the same name, or
  /// expressions built from it address a different field.
  /// </summary>
  public static readonly StepString siaDeasiseasRegistration        = new StepString ("DeasiseasRegistration");
  public static readonly StepString siaDiagnosis                    = new StepString ("Diagnosis");
  public static readonly StepString siaMkb                          = new StepString ("Mkb");
  public static readonly StepString siaParentsDeasiseasID           = new StepString ("ParentsDeasiseasID");
  public static readonly StepString sichDeasiseasOutcome            = new StepString ("DeasiseasOutcome");
  public static readonly StepString sipParentsChild                 = new StepString ("ParentsChild");

  /// <summary>
  /// Integer codes for the DeasiseasOutcome choice field. Only 0 and 1 are declared, so any other
  /// stored value has no named constant here.
  /// </summary>
  public static class _DeasiseasOutcome
  {
    public const int _0                                             = 0;
    public const int _1                                             = 1;
  }
#endregion
} // End of Entity class
} // End of Namspace
