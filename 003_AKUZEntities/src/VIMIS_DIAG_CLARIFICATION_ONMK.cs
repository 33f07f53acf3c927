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
  /// <summary>сущность - Уточнение диагноза при остром нарушении мозгового кровообращения (ОНМК)</summary>
  [Serializable]
  public class VIMIS_DIAG_CLARIFICATION_ONMK : VIMIS_DIAG_CLARIFICATION
  {
    #region Методы доступа к данным
      /// <summary>Конструктор для передачи данных удаленным клиентам</summary>
      public VIMIS_DIAG_CLARIFICATION_ONMK() : base("AKUZ.VIMIS_DIAG_CLARIFICATION_ONMK") { }
    #endregion
    #region Доступ к информации о структуре сущности
      /// <summary>Имя сущности</summary>
      public new const string _Entity = "AKUZ.VIMIS_DIAG_CLARIFICATION_ONMK";
      /// <summary>Длинное имя сущности (описание) </summary>
      public new const string ObjectDescription = "Уточнение диагноза при остром нарушении мозгового кровообращения (ОНМК)";
      #region Атрибуты сущности
        #region DocDescTreatPerformed
          /// <summary>Имя атрибута</summary>
          public const string aDocDescTreatPerformed = "DocDescTreatPerformed";
          /// <summary>
          /// The four DocDesc fields are plain StringFields. This class sets no length or required
          /// rule on any of them.
          /// </summary>
          public static readonly StepString siaDocDescTreatPerformed = new StepString(aDocDescTreatPerformed);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public StringField DocDescTreatPerformed { get { return (StringField)this.Fields[aDocDescTreatPerformed]; } }
        #endregion
        #region DocDescImmedCauses
          /// <summary>Имя атрибута</summary>
          public const string aDocDescImmedCauses = "DocDescImmedCauses";
          public static readonly StepString siaDocDescImmedCauses = new StepString(aDocDescImmedCauses);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public StringField DocDescImmedCauses { get { return (StringField)this.Fields[aDocDescImmedCauses]; } }
        #endregion
        #region DocDescONMKPeriod
          /// <summary>Имя атрибута</summary>
          public const string aDocDescONMKPeriod = "DocDescONMKPeriod";
          /// <summary>
          /// The lookup uses this constant exactly as written, including the upper-case ONMK, so
          /// the property and every path must go through the constant.
          /// </summary>
          public static readonly StepString siaDocDescONMKPeriod = new StepString(aDocDescONMKPeriod);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public StringField DocDescONMKPeriod { get { return (StringField)this.Fields[aDocDescONMKPeriod]; } }
        #endregion
        #region DocDescClinicalPicture
          /// <summary>Имя атрибута</summary>
          public const string aDocDescClinicalPicture = "DocDescClinicalPicture";
          public static readonly StepString siaDocDescClinicalPicture = new StepString(aDocDescClinicalPicture);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public StringField DocDescClinicalPicture { get { return (StringField)this.Fields[aDocDescClinicalPicture]; } }
        #endregion
      #endregion
      #region Ссылки на сущности
        #region EhrRusR5BNFBVEJD
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD";
          /// <summary>
          /// Each reference property below casts the stored value to the EHR type in its signature.
          /// Storing another type under the same role name throws InvalidCastException on read.
          /// </summary>
          public static readonly StepString sipEhrRusR5BNFBVEJD = new StepString(pEhrRusR5BNFBVEJD);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD { get { return (EHR.Entities.EHR_RUS_R5BNFBVEJD)this.Fields[pEhrRusR5BNFBVEJD].Value; } set { this.Fields[pEhrRusR5BNFBVEJD].Value = value; } }
        #endregion
        #region EhrRusBl1q5ar6fu
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
          public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString(pEhrRusBl1q5ar6fu);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu { get { return (EHR.Entities.EHR_RUS_BL1Q5AR6FU)this.Fields[pEhrRusBl1q5ar6fu].Value; } set { this.Fields[pEhrRusBl1q5ar6fu].Value = value; } }
        #endregion
        #region EhrRusStr365
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusStr365 = "EhrRusStr365";
          /// <summary>
          /// Assigning null writes null into the field. This class adds no check linking the four
          /// references to each other.
          /// </summary>
          public static readonly StepString sipEhrRusStr365 = new StepString(pEhrRusStr365);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_STR365 EhrRusStr365 { get { return (EHR.Entities.EHR_RUS_STR365)this.Fields[pEhrRusStr365].Value; } set { this.Fields[pEhrRusStr365].Value = value; } }
        #endregion
        #region EhrRusFs7oh43l40
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusFs7oh43l40 = "EhrRusFs7oh43l40";
          public static readonly StepString sipEhrRusFs7oh43l40 = new StepString(pEhrRusFs7oh43l40);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_FS7OH43L40 EhrRusFs7oh43l40 { get { return (EHR.Entities.EHR_RUS_FS7OH43L40)this.Fields[pEhrRusFs7oh43l40].Value; } set { this.Fields[pEhrRusFs7oh43l40].Value = value; } }
        #endregion
      #endregion
      #region Коллекции вложенных объектов
        #region VimisOnmkComplicationTreatments
          /// <summary>Имя псевдонима роли нагрузки</summary>
          public const string cVimisOnmkComplicationTreatments = "VimisOnmkComplicationTreatments";
          /// <summary>
          /// This list is not added to required paths or validated in this class. Only the
          /// inherited VimisAnatomicLocalizations rules apply to ONMK clarifications.
          /// </summary>
          public static readonly StepString sicVimisOnmkComplicationTreatments = new StepString(cVimisOnmkComplicationTreatments);
          /// <summary>Таблица вложенной коллекции в базе данных</summary>
          /// <remarks>Множетственность - 1 to m</remarks>
          public new PriteTra.Common.Collections.ChildList VimisOnmkComplicationTreatments
          {
            get
            {
              // The cast requires a ChildList under this name. Any other field type throws
              // InvalidCastException.
              return (PriteTra.Common.Collections.ChildList)Fields[cVimisOnmkComplicationTreatments];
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
        protected VIMIS_DIAG_CLARIFICATION_ONMK(string DataName) : base(DataName) {}
        /// <summary>Конструктор объекта</summary>
        /// <param name="od">Description - данные для построения сущности</param>
        /// <param name="apartment">Управляющий объект, регулирующий жизненный цикл объекта (см. также <c>Apartment</c>)</param>
        /// <param name="pkValue">Первичный ключ (filter)</param>
        protected VIMIS_DIAG_CLARIFICATION_ONMK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор объекта</summary>
        /// <param name="info">Описание объекта, ассоциированное с серриализуемым объектом</param>
        /// <param name="context">Контекст операции сериализации</param>
        protected VIMIS_DIAG_CLARIFICATION_ONMK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        /// <summary>
        /// This overrides the base clarification's version so the ONMK entity yields an ONMK
        /// object. Without it, casts to this type would fail.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
          return new VIMIS_DIAG_CLARIFICATION_ONMK(od, apartment, pkValue);
        }
        /// <summary>
        /// Keeps DataName, which the public constructor sets to
        /// "AKUZ.VIMIS_DIAG_CLARIFICATION_ONMK".
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
          return new VIMIS_DIAG_CLARIFICATION_ONMK(DataName);
        }
      #endregion
      #region Методы доступа к объектам информационного слоя
        /// <summary>Создает объект <c>VIMIS_DIAG_CLARIFICATION_ONMK</c></summary>
        /// <param name="isNew">Режим создания нового объекта</param>
        /// <param name="apartment">Логический контейнер объекта</param>
        /// <returns>Созданный объект</returns>
        public static VIMIS_DIAG_CLARIFICATION_ONMK GetInstance(bool isNew = true, Apartment apartment = null)
        {
          // _Entity resolves to this class's hiding constant. Calling
          // VIMIS_DIAG_CLARIFICATION.GetInstance instead would ask for the base clarification
          // entity.
          if (apartment == null) return (VIMIS_DIAG_CLARIFICATION_ONMK)GetInstance(_Entity, isNew);
          return (VIMIS_DIAG_CLARIFICATION_ONMK)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект класса <c>VIMIS_DIAG_CLARIFICATION_ONMK</c>
        /// </summary>
        /// <param name="primaryKey">Первичный ключ получаемого объекта</param>
        /// <param name="apartment">Управляющий объект, отвечающий за жизненный цикл создаваемого объекта</param>
        /// <returns>Создаваемый объект</returns>
        public static VIMIS_DIAG_CLARIFICATION_ONMK GetInstance(object primaryKey, Apartment apartment = null)
        {
          // The result is cast to VIMIS_DIAG_CLARIFICATION_ONMK. A key that resolves to any other
          // type, including a base clarification or an OKS one, throws InvalidCastException.
          if (apartment == null) return (VIMIS_DIAG_CLARIFICATION_ONMK)GetInstance(_Entity, primaryKey);
          return (VIMIS_DIAG_CLARIFICATION_ONMK)apartment.GetInstance(_Entity, primaryKey);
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
