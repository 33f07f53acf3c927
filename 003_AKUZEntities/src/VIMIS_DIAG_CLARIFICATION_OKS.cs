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
  /// <summary>сущность - Уточнение диагноза при остром коронарном синдроме (ОКС)</summary>
  [Serializable]
  public class VIMIS_DIAG_CLARIFICATION_OKS : VIMIS_DIAG_CLARIFICATION
  {
    #region Методы доступа к данным
      /// <summary>Конструктор для передачи данных удаленным клиентам</summary>
      public VIMIS_DIAG_CLARIFICATION_OKS() : base("AKUZ.VIMIS_DIAG_CLARIFICATION_OKS") { }
    #endregion
    #region Доступ к информации о структуре сущности
      /// <summary>Имя сущности</summary>
      public new const string _Entity = "AKUZ.VIMIS_DIAG_CLARIFICATION_OKS";
      /// <summary>Длинное имя сущности (описание) </summary>
      public new const string ObjectDescription = "Уточнение диагноза при остром коронарном синдроме (ОКС)";
      #region Атрибуты сущности
        #region GRACEScale
          /// <summary>Имя атрибута</summary>
          public const string aGRACEScale = "GRACEScale";
          /// <summary>
          /// GRACEScale is read through an IntField cast. This class sets no range or required rule
          /// on it, so no limit is applied here.
          /// </summary>
          public static readonly StepString siaGRACEScale = new StepString(aGRACEScale);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public IntField GRACEScale { get { return (IntField)this.Fields[aGRACEScale]; } }
        #endregion
      #endregion
      #region Ссылки на сущности
        #region EhrRusKll365
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusKll365 = "EhrRusKll365";
          /// <summary>
          /// Each role name below must match the role stored for this entity. The property casts
          /// the stored value to the EHR type in its signature, and a mismatch throws
          /// InvalidCastException on read.
          /// </summary>
          public static readonly StepString sipEhrRusKll365 = new StepString(pEhrRusKll365);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_KLL365 EhrRusKll365 { get { return (EHR.Entities.EHR_RUS_KLL365)this.Fields[pEhrRusKll365].Value; } set { this.Fields[pEhrRusKll365].Value = value; } }
        #endregion
        #region EhrRusKca71iquo3
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusKca71iquo3 = "EhrRusKca71iquo3";
          /// <summary>
          /// Assigning writes straight into Fields[pEhrRusKca71iquo3].Value. Nothing in this class
          /// ties the value to the other references.
          /// </summary>
          public static readonly StepString sipEhrRusKca71iquo3 = new StepString(pEhrRusKca71iquo3);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_KCA71IQUO3 EhrRusKca71iquo3 { get { return (EHR.Entities.EHR_RUS_KCA71IQUO3)this.Fields[pEhrRusKca71iquo3].Value; } set { this.Fields[pEhrRusKca71iquo3].Value = value; } }
        #endregion
        #region EhrRusJgnghfvhjd
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusJgnghfvhjd = "EhrRusJgnghfvhjd";
          public static readonly StepString sipEhrRusJgnghfvhjd = new StepString(pEhrRusJgnghfvhjd);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_JGNGHFVHJD EhrRusJgnghfvhjd { get { return (EHR.Entities.EHR_RUS_JGNGHFVHJD)this.Fields[pEhrRusJgnghfvhjd].Value; } set { this.Fields[pEhrRusJgnghfvhjd].Value = value; } }
        #endregion
        #region EhrRusQr6dsve9fu
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusQr6dsve9fu = "EhrRusQr6dsve9fu";
          public static readonly StepString sipEhrRusQr6dsve9fu = new StepString(pEhrRusQr6dsve9fu);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_QR6DSVE9FU EhrRusQr6dsve9fu { get { return (EHR.Entities.EHR_RUS_QR6DSVE9FU)this.Fields[pEhrRusQr6dsve9fu].Value; } set { this.Fields[pEhrRusQr6dsve9fu].Value = value; } }
        #endregion
        #region EhrRusJeds208en8
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusJeds208en8 = "EhrRusJeds208en8";
          public static readonly StepString sipEhrRusJeds208en8 = new StepString(pEhrRusJeds208en8);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_JEDS208EN8 EhrRusJeds208en8 { get { return (EHR.Entities.EHR_RUS_JEDS208EN8)this.Fields[pEhrRusJeds208en8].Value; } set { this.Fields[pEhrRusJeds208en8].Value = value; } }
        #endregion
        #region EhrRusR6JR8PINUS
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusR6JR8PINUS = "EhrRusR6JR8PINUS";
          /// <summary>
          /// The lookup uses the constant string exactly as written, whatever its casing. The
          /// property type name is spelled differently, so keep the constant as it is stored.
          /// </summary>
          public static readonly StepString sipEhrRusR6JR8PINUS = new StepString(pEhrRusR6JR8PINUS);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_R6JR8PINUS EhrRusR6JR8PINUS { get { return (EHR.Entities.EHR_RUS_R6JR8PINUS)this.Fields[pEhrRusR6JR8PINUS].Value; } set { this.Fields[pEhrRusR6JR8PINUS].Value = value; } }
        #endregion
        #region EhrRus21GJV34OLS
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRus21GJV34OLS = "EhrRus21GJV34OLS";
          public static readonly StepString sipEhrRus21GJV34OLS = new StepString(pEhrRus21GJV34OLS);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_21GJV34OLS EhrRus21GJV34OLS { get { return (EHR.Entities.EHR_RUS_21GJV34OLS)this.Fields[pEhrRus21GJV34OLS].Value; } set { this.Fields[pEhrRus21GJV34OLS].Value = value; } }
        #endregion
        #region EhrRusD56HPULKCA
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusD56HPULKCA = "EhrRusD56HPULKCA";
          /// <summary>
          /// This is the last of eight references that all follow the same lookup, cast and set
          /// pattern. Adding one means a new role constant, StepString and property together.
          /// </summary>
          public static readonly StepString sipEhrRusD56HPULKCA = new StepString(pEhrRusD56HPULKCA);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_D56HPULKCA EhrRusD56HPULKCA { get { return (EHR.Entities.EHR_RUS_D56HPULKCA)this.Fields[pEhrRusD56HPULKCA].Value; } set { this.Fields[pEhrRusD56HPULKCA].Value = value; } }
        #endregion
      #endregion
      #region Коллекции вложенных объектов
        #region VimisOksSurgicalTreatments
          /// <summary>Имя псевдонима роли нагрузки</summary>
          public const string cVimisOksSurgicalTreatments = "VimisOksSurgicalTreatments";
          /// <summary>
          /// This list and VimisOksComplicationCancerTreatments are not added to required paths or
          /// validated by this class. Only the inherited VimisAnatomicLocalizations rules run for
          /// an OKS clarification.
          /// </summary>
          public static readonly StepString sicVimisOksSurgicalTreatments = new StepString(cVimisOksSurgicalTreatments);
          /// <summary>Таблица вложенной коллекции в базе данных</summary>
          /// <remarks>Множетственность - 1 to m</remarks>
          public new PriteTra.Common.Collections.ChildList VimisOksSurgicalTreatments
          {
            get
            {
              // The cast requires a ChildList under this name. Any other field type throws
              // InvalidCastException.
              return (PriteTra.Common.Collections.ChildList)Fields[cVimisOksSurgicalTreatments];
            }
          }
        #endregion
        #region VimisOksComplicationCancerTreatments
          /// <summary>Имя псевдонима роли нагрузки</summary>
          public const string cVimisOksComplicationCancerTreatments = "VimisOksComplicationCancerTreatments";
          /// <summary>
          /// This path is built once. It is the key to use when adding this list to
          /// required-attribute paths or validation.
          /// </summary>
          public static readonly StepString sicVimisOksComplicationCancerTreatments = new StepString(cVimisOksComplicationCancerTreatments);
          /// <summary>Таблица вложенной коллекции в базе данных</summary>
          /// <remarks>Множетственность - 1 to m</remarks>
          public new PriteTra.Common.Collections.ChildList VimisOksComplicationCancerTreatments
          {
            get
            {
              return (PriteTra.Common.Collections.ChildList)Fields[cVimisOksComplicationCancerTreatments];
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
        protected VIMIS_DIAG_CLARIFICATION_OKS(string DataName) : base(DataName) {}
        /// <summary>Конструктор объекта</summary>
        /// <param name="od">Description - данные для построения сущности</param>
        /// <param name="apartment">Управляющий объект, регулирующий жизненный цикл объекта (см. также <c>Apartment</c>)</param>
        /// <param name="pkValue">Первичный ключ (filter)</param>
        protected VIMIS_DIAG_CLARIFICATION_OKS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор объекта</summary>
        /// <param name="info">Описание объекта, ассоциированное с серриализуемым объектом</param>
        /// <param name="context">Контекст операции сериализации</param>
        protected VIMIS_DIAG_CLARIFICATION_OKS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        /// <summary>
        /// This override is needed so the OKS entity yields an OKS object. The inherited override
        /// would build a plain VIMIS_DIAG_CLARIFICATION, and casts to VIMIS_DIAG_CLARIFICATION_OKS
        /// would throw.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
          return new VIMIS_DIAG_CLARIFICATION_OKS(od, apartment, pkValue);
        }
        /// <summary>
        /// DataName is carried over. For objects made by the public constructor it is
        /// "AKUZ.VIMIS_DIAG_CLARIFICATION_OKS".
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
          return new VIMIS_DIAG_CLARIFICATION_OKS(DataName);
        }
      #endregion
      #region Методы доступа к объектам информационного слоя
        /// <summary>Создает объект <c>VIMIS_DIAG_CLARIFICATION_OKS</c></summary>
        /// <param name="isNew">Режим создания нового объекта</param>
        /// <param name="apartment">Логический контейнер объекта</param>
        /// <returns>Созданный объект</returns>
        public static VIMIS_DIAG_CLARIFICATION_OKS GetInstance(bool isNew = true, Apartment apartment = null)
        {
          // _Entity here resolves to the hiding constant "AKUZ.VIMIS_DIAG_CLARIFICATION_OKS", not
          // the base class value. That is why this creates the OKS entity rather than a base
          // clarification.
          if (apartment == null) return (VIMIS_DIAG_CLARIFICATION_OKS)GetInstance(_Entity, isNew);
          return (VIMIS_DIAG_CLARIFICATION_OKS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект класса <c>VIMIS_DIAG_CLARIFICATION_OKS</c>
        /// </summary>
        /// <param name="primaryKey">Первичный ключ получаемого объекта</param>
        /// <param name="apartment">Управляющий объект, отвечающий за жизненный цикл создаваемого объекта</param>
        /// <returns>Создаваемый объект</returns>
        public static VIMIS_DIAG_CLARIFICATION_OKS GetInstance(object primaryKey, Apartment apartment = null)
        {
          // The key is looked up under the OKS entity name and the result is cast to
          // VIMIS_DIAG_CLARIFICATION_OKS. Whatever comes back must be of that type or the cast
          // throws InvalidCastException.
          if (apartment == null) return (VIMIS_DIAG_CLARIFICATION_OKS)GetInstance(_Entity, primaryKey);
          return (VIMIS_DIAG_CLARIFICATION_OKS)apartment.GetInstance(_Entity, primaryKey);
        }
      #endregion
      #region Методы, определяющие свойства объекта
      #endregion
      #region Внутренняя логика объекта
        #region Методы проверки доступа к данным
        #endregion
        #region Методы проверка целостности данных в объекте
        #endregion
        #region Методы расчета данных
        #endregion
      #endregion
    #endregion
  }
}
