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
  /// <summary>сущность - Данные при выполнении электрокардиографии</summary>
  [Serializable]
  public class VIMIS_ECG_DATA : AKUZDataObject
  {
    #region Методы доступа к данным
      /// <summary>Конструктор для передачи данных удаленным клиентам</summary>
      public VIMIS_ECG_DATA() : base("AKUZ.VIMIS_ECG_DATA") { }
    #endregion
    #region Доступ к информации о структуре сущности
      /// <summary>Имя сущности</summary>
      public const string _Entity = "AKUZ.VIMIS_ECG_DATA";
      /// <summary>Длинное имя сущности (описание) </summary>
      public const string ObjectDescription = "Данные при выполнении электрокардиографии";
      #region Атрибуты сущности
        #region VimisEcgDataID
          /// <summary>Имя атрибута</summary>
          public const string aVimisEcgDataID = "VimisEcgDataID";
          /// <summary>
          /// This entity has no child lists and overrides neither GetRequiredAttributes nor
          /// InternalValidate, so only the base rules apply. The path is built from aVimisEcgDataID
          /// and must change with it.
          /// </summary>
          public static readonly StepString siaVimisEcgDataID = new StepString(aVimisEcgDataID);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public GuidField VimisEcgDataID { get { return (GuidField)this.Fields[aVimisEcgDataID]; } }
        #endregion
      #endregion
      #region Ссылки на сущности
        #region EhrRusVimisssz46
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusVimisssz46 = "EhrRusVimisssz46";
          /// <summary>
          /// The value is cast on read. The value under pEhrRusVimisssz46 must be an
          /// EHR.Entities.EHR_RUS_VIMISSSZ46 or null.
          /// </summary>
          public static readonly StepString sipEhrRusVimisssz46 = new StepString(pEhrRusVimisssz46);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_VIMISSSZ46 EhrRusVimisssz46 { get { return (EHR.Entities.EHR_RUS_VIMISSSZ46)this.Fields[pEhrRusVimisssz46].Value; } set { this.Fields[pEhrRusVimisssz46].Value = value; } }
        #endregion
        #region VimisSectionInformation
          /// <summary>Псевдоним роли объекта</summary>
          public const string pVimisSectionInformation = "VimisSectionInformation";
          /// <summary>
          /// The same cast rule applies here. Only a VIMIS_SECTION_INFORMATION or null may be
          /// stored under pVimisSectionInformation.
          /// </summary>
          public static readonly StepString sipVimisSectionInformation = new StepString(pVimisSectionInformation);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new VIMIS_SECTION_INFORMATION VimisSectionInformation { get { return (VIMIS_SECTION_INFORMATION)this.Fields[pVimisSectionInformation].Value; } set { this.Fields[pVimisSectionInformation].Value = value; } }
        #endregion
      #endregion
    #endregion
    #region Методы
      #region Методы инициализации
        /// <summary>Конструктор объекта</summary>
        /// <param name="DataName">Имя сущности</param>
        /// <remarks>Вызывается из класса BaseObject для создания информационного объекта, а также из конструкторов производных сущностей</remarks>
        protected VIMIS_ECG_DATA(string DataName) : base(DataName) {}
        /// <summary>Конструктор объекта</summary>
        /// <param name="od">Description - данные для построения сущности</param>
        /// <param name="apartment">Управляющий объект, регулирующий жизненный цикл объекта (см. также <c>Apartment</c>)</param>
        /// <param name="pkValue">Первичный ключ (filter)</param>
        protected VIMIS_ECG_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор объекта</summary>
        /// <param name="info">Описание объекта, ассоциированное с серриализуемым объектом</param>
        /// <param name="context">Контекст операции сериализации</param>
        protected VIMIS_ECG_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        /// <summary>
        /// Returns this exact type, so casts to VIMIS_ECG_DATA such as those in GetInstance
        /// succeed.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
          return new VIMIS_ECG_DATA(od, apartment, pkValue);
        }
        /// <summary>
        /// DataName is passed on unchanged, so the new object keeps this object's entity name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
          return new VIMIS_ECG_DATA(DataName);
        }
      #endregion
      #region Методы доступа к объектам информационного слоя
        /// <summary>Создает объект <c>VIMIS_ECG_DATA</c></summary>
        /// <param name="isNew">Режим создания нового объекта</param>
        /// <param name="apartment">Логический контейнер объекта</param>
        /// <returns>Созданный объект</returns>
        public static VIMIS_ECG_DATA GetInstance(bool isNew = true, Apartment apartment = null)
        {
          // Without an apartment, creation falls back to the inherited static GetInstance.
          // GetInstance() with no arguments creates a new object.
          if (apartment == null) return (VIMIS_ECG_DATA)GetInstance(_Entity, isNew);
          return (VIMIS_ECG_DATA)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект класса <c>VIMIS_ECG_DATA</c>
        /// </summary>
        /// <param name="primaryKey">Первичный ключ получаемого объекта</param>
        /// <param name="apartment">Управляющий объект, отвечающий за жизненный цикл создаваемого объекта</param>
        /// <returns>Создаваемый объект</returns>
        public static VIMIS_ECG_DATA GetInstance(object primaryKey, Apartment apartment = null)
        {
          // A bool argument binds to the overload above. GetInstance(true) never reaches this key
          // lookup.
          if (apartment == null) return (VIMIS_ECG_DATA)GetInstance(_Entity, primaryKey);
          return (VIMIS_ECG_DATA)apartment.GetInstance(_Entity, primaryKey);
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
