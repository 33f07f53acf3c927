using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Entities;
using AKUZ;
using PHARM.Entities;
namespace AKUZ.Entities
{
  /// <summary>сущность - Уточнение диагноза</summary>
  [Serializable]
  public class VIMIS_DIAG_CLARIFICATION : AKUZDataObject
  {
    #region Методы доступа к данным
      /// <summary>Конструктор для передачи данных удаленным клиентам</summary>
      public VIMIS_DIAG_CLARIFICATION() : base("AKUZ.VIMIS_DIAG_CLARIFICATION") { }
    #endregion
    #region Доступ к информации о структуре сущности
      /// <summary>Имя сущности</summary>
      public const string _Entity = "AKUZ.VIMIS_DIAG_CLARIFICATION";
      /// <summary>Длинное имя сущности (описание) </summary>
      public const string ObjectDescription = "Уточнение диагноза";
      #region Атрибуты сущности
        #region VimisDiagClarificationID
          /// <summary>Имя атрибута</summary>
          public const string aVimisDiagClarificationID = "VimisDiagClarificationID";
          /// <summary>
          /// Built from aVimisDiagClarificationID. The property below looks the field up by that
          /// string and paths use this StepString, so keep the two in step.
          /// </summary>
          public static readonly StepString siaVimisDiagClarificationID = new StepString(aVimisDiagClarificationID);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public GuidField VimisDiagClarificationID { get { return (GuidField)this.Fields[aVimisDiagClarificationID]; } }
        #endregion
        #region EventDateTime
          /// <summary>Имя атрибута</summary>
          public const string aEventDateTime = "EventDateTime";
          /// <summary>
          /// EventDateTime is read through a DateTimeField cast. This class sets no required rule
          /// or range on it.
          /// </summary>
          public static readonly StepString siaEventDateTime = new StepString(aEventDateTime);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public DateTimeField EventDateTime { get { return (DateTimeField)this.Fields[aEventDateTime]; } }
        #endregion
      #endregion
      #region Ссылки на сущности
        #region VimisInnerDiagnosis
          /// <summary>Псевдоним роли объекта</summary>
          public const string pVimisInnerDiagnosis = "VimisInnerDiagnosis";
          /// <summary>
          /// The property below is declared with new, so it hides any inherited member of that
          /// name. Code holding a base-type reference does not reach it.
          /// </summary>
          public static readonly StepString sipVimisInnerDiagnosis = new StepString(pVimisInnerDiagnosis);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new VIMIS_INNER_DIAGNOSIS VimisInnerDiagnosis { get { return (VIMIS_INNER_DIAGNOSIS)this.Fields[pVimisInnerDiagnosis].Value; } set { this.Fields[pVimisInnerDiagnosis].Value = value; } }
        #endregion
      #endregion
      #region Коллекции вложенных объектов
        #region VimisAnatomicLocalizations
          /// <summary>Имя псевдонима роли нагрузки</summary>
          public const string cVimisAnatomicLocalizations = "VimisAnatomicLocalizations";
          /// <summary>
          /// This is the key for the anatomic-localization list in both the required-attribute
          /// paths and child validation.
          /// </summary>
          public static readonly StepString sicVimisAnatomicLocalizations = new StepString(cVimisAnatomicLocalizations);
          /// <summary>Таблица вложенной коллекции в базе данных</summary>
          /// <remarks>Множетственность - 1 to m</remarks>
          public new PriteTra.Common.Collections.ChildList VimisAnatomicLocalizations
          {
            get
            {
              // The cast requires a ChildList under this name. Any other field type throws
              // InvalidCastException.
              return (PriteTra.Common.Collections.ChildList)Fields[cVimisAnatomicLocalizations];
            }
          }
        #endregion
      #endregion
    #endregion
    #region Методы
      #region Методы инициализации
        /// <summary>Конструктор объекта</summary>
        /// <param name="DataName">Имя сущности</param>
        /// <remarks>Вызывается из класса BaseObject для создания информационного объекта, а также из конструкторов производных сущностей</remarks>
        protected VIMIS_DIAG_CLARIFICATION(string DataName) : base(DataName) {}
        /// <summary>Конструктор объекта</summary>
        /// <param name="od">Description - данные для построения сущности</param>
        /// <param name="apartment">Управляющий объект, регулирующий жизненный цикл объекта (см. также <c>Apartment</c>)</param>
        /// <param name="pkValue">Первичный ключ (filter)</param>
        protected VIMIS_DIAG_CLARIFICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор объекта</summary>
        /// <param name="info">Описание объекта, ассоциированное с серриализуемым объектом</param>
        /// <param name="context">Контекст операции сериализации</param>
        protected VIMIS_DIAG_CLARIFICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        /// <summary>
        /// VIMIS_DIAG_CLARIFICATION_OKS and VIMIS_DIAG_CLARIFICATION_ONMK override this again.
        /// Without their overrides they would get a plain VIMIS_DIAG_CLARIFICATION built here.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
          return new VIMIS_DIAG_CLARIFICATION(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
          return new VIMIS_DIAG_CLARIFICATION(DataName);
        }
      #endregion
      #region Методы доступа к объектам информационного слоя
        /// <summary>Создает объект <c>VIMIS_DIAG_CLARIFICATION</c></summary>
        /// <param name="isNew">Режим создания нового объекта</param>
        /// <param name="apartment">Логический контейнер объекта</param>
        /// <returns>Созданный объект</returns>
        public static VIMIS_DIAG_CLARIFICATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
          // _Entity here is the base clarification name. The OKS and ONMK types declare their own
          // GetInstance with their own hiding _Entity, so call through the type you need.
          if (apartment == null) return (VIMIS_DIAG_CLARIFICATION)GetInstance(_Entity, isNew);
          return (VIMIS_DIAG_CLARIFICATION)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект класса <c>VIMIS_DIAG_CLARIFICATION</c>
        /// </summary>
        /// <param name="primaryKey">Первичный ключ получаемого объекта</param>
        /// <param name="apartment">Управляющий объект, отвечающий за жизненный цикл создаваемого объекта</param>
        /// <returns>Создаваемый объект</returns>
        public static VIMIS_DIAG_CLARIFICATION GetInstance(object primaryKey, Apartment apartment = null)
        {
          // The result is cast to VIMIS_DIAG_CLARIFICATION. An OKS or ONMK object passes the cast
          // because both derive from this class.
          if (apartment == null) return (VIMIS_DIAG_CLARIFICATION)GetInstance(_Entity, primaryKey);
          return (VIMIS_DIAG_CLARIFICATION)apartment.GetInstance(_Entity, primaryKey);
        }
      #endregion
      #region Методы, определяющие свойства объекта
        /// <summary>
        /// Adds the required attributes of AKUZ.VIMIS_ANATOMIC_LOCALIZATION under
        /// VimisAnatomicLocalizations, for a ValidationContext only. The OKS and ONMK subclasses
        /// inherit this unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
          PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
          if (context is ValidationContext)
          {
            paths.GetCollection(sicVimisAnatomicLocalizations).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.VIMIS_ANATOMIC_LOCALIZATION", context));
          }
          return paths;
        }
      #endregion
      #region Внутренняя логика объекта
        #region Методы проверки доступа к данным
        #endregion
        #region Методы проверка целостности данных в объекте
          protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
          {
            ValidateErrorsCollection result = base.InternalValidate(context);
            // The localization list is optional. Empty passes with no error, and items are checked
            // only when present; in VIMIS_DIAGNOSIS, by contrast, an empty list fails.
            if (VimisAnatomicLocalizations.Count > 0) base.Validate(context, sicVimisAnatomicLocalizations, result);
            return result;
          }
        #endregion
        #region Методы расчета данных
        #endregion
      #endregion
    #endregion
  }
}
