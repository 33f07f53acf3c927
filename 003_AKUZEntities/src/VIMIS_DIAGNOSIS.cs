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
  /// <summary>сущность - Диагноз в формате VIMIS секции направительного диагноза</summary>
  [Serializable]
  public class VIMIS_DIAGNOSIS : AKUZDataObject
  {
    #region Методы доступа к данным
      /// <summary>Конструктор для передачи данных удаленным клиентам</summary>
      public VIMIS_DIAGNOSIS() : base("AKUZ.VIMIS_DIAGNOSIS") { }
    #endregion
    #region Доступ к информации о структуре сущности
      /// <summary>Имя сущности</summary>
      public const string _Entity = "AKUZ.VIMIS_DIAGNOSIS";
      /// <summary>Длинное имя сущности (описание) </summary>
      public const string ObjectDescription = "Диагноз в формате VIMIS секции направительного диагноза";
      #region Атрибуты сущности
        #region VimisDiagnosisID
          /// <summary>Имя атрибута</summary>
          public const string aVimisDiagnosisID = "VimisDiagnosisID";
          /// <summary>
          /// The path is built once from aVimisDiagnosisID. The property below looks the field up
          /// by the same string, so a rename must change both together.
          /// </summary>
          public static readonly StepString siaVimisDiagnosisID = new StepString(aVimisDiagnosisID);
          ///<summary>Объект доступа к атрибуту сущности<summary>
          public GuidField VimisDiagnosisID { get { return (GuidField)this.Fields[aVimisDiagnosisID]; } }
        #endregion
      #endregion
      #region Ссылки на сущности
        #region EhrRusApke6ar2v5
          /// <summary>Псевдоним роли объекта</summary>
          public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
          /// <summary>
          /// The property below casts Fields[pEhrRusApke6ar2v5].Value. The value stored under this
          /// role name must be an EHR.Entities.EHR_RUS_APKE6AR2V5 or null, or a read throws
          /// InvalidCastException.
          /// </summary>
          public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(pEhrRusApke6ar2v5);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5 { get { return (EHR.Entities.EHR_RUS_APKE6AR2V5)this.Fields[pEhrRusApke6ar2v5].Value; } set { this.Fields[pEhrRusApke6ar2v5].Value = value; } }
        #endregion
        #region VimisSectionDgn
          /// <summary>Псевдоним роли объекта</summary>
          public const string pVimisSectionDgn = "VimisSectionDgn";
          /// <summary>
          /// The same cast rule applies here. Only a VIMIS_SECTION_DGN or null may be stored under
          /// pVimisSectionDgn.
          /// </summary>
          public static readonly StepString sipVimisSectionDgn = new StepString(pVimisSectionDgn);
          /// <summary>Объект доступа к добавлению ссылки или получению текущего значения объекта</summary>
          /// <value>Текущее значение связанного объекта</value>
          /// <remarks>В зависимости от значения FetchLazyLoadFields класса Apartment может загрузить объект по значению первичного ключа из базы данных</remarks>
          /// <remarks>Значения свойства null означает что ссылка на объект ситуативно не задана (объект не определен)</remarks>
          /// <remarks>Множественность - 1 to 0-1</remarks>
          public new VIMIS_SECTION_DGN VimisSectionDgn { get { return (VIMIS_SECTION_DGN)this.Fields[pVimisSectionDgn].Value; } set { this.Fields[pVimisSectionDgn].Value = value; } }
        #endregion
      #endregion
      #region Коллекции вложенных объектов
        #region VimisInnerDiagnosiss
          /// <summary>Имя псевдонима роли нагрузки</summary>
          public const string cVimisInnerDiagnosiss = "VimisInnerDiagnosiss";
          /// <summary>
          /// This path keys the child list in GetRequiredAttributes and the required-field error in
          /// InternalValidate. Both use this one StepString, so the error attaches to the
          /// collection.
          /// </summary>
          public static readonly StepString sicVimisInnerDiagnosiss = new StepString(cVimisInnerDiagnosiss);
          /// <summary>Таблица вложенной коллекции в базе данных</summary>
          /// <remarks>Множетственность - 1 to m</remarks>
          public new PriteTra.Common.Collections.ChildList VimisInnerDiagnosiss
          {
            get
            {
              // Each read indexes Fields again and casts the result. A field of another type under
              // this name throws InvalidCastException.
              return (PriteTra.Common.Collections.ChildList)Fields[cVimisInnerDiagnosiss];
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
        protected VIMIS_DIAGNOSIS(string DataName) : base(DataName) {}
        /// <summary>Конструктор объекта</summary>
        /// <param name="od">Description - данные для построения сущности</param>
        /// <param name="apartment">Управляющий объект, регулирующий жизненный цикл объекта (см. также <c>Apartment</c>)</param>
        /// <param name="pkValue">Первичный ключ (filter)</param>
        protected VIMIS_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор объекта</summary>
        /// <param name="info">Описание объекта, ассоциированное с серриализуемым объектом</param>
        /// <param name="context">Контекст операции сериализации</param>
        protected VIMIS_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        /// <summary>
        /// Returns this exact type, so casts to VIMIS_DIAGNOSIS such as those in GetInstance
        /// succeed.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
          return new VIMIS_DIAGNOSIS(od, apartment, pkValue);
        }
        /// <summary>
        /// Passes DataName through, so the new object carries the same entity name as this one.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
          return new VIMIS_DIAGNOSIS(DataName);
        }
      #endregion
      #region Методы доступа к объектам информационного слоя
        /// <summary>Создает объект <c>VIMIS_DIAGNOSIS</c></summary>
        /// <param name="isNew">Режим создания нового объекта</param>
        /// <param name="apartment">Логический контейнер объекта</param>
        /// <returns>Созданный объект</returns>
        public static VIMIS_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
          // Without an apartment, creation goes to the inherited static GetInstance; with one, the
          // apartment creates the object. GetInstance() with no arguments lands here with isNew =
          // true.
          if (apartment == null) return (VIMIS_DIAGNOSIS)GetInstance(_Entity, isNew);
          return (VIMIS_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект класса <c>VIMIS_DIAGNOSIS</c>
        /// </summary>
        /// <param name="primaryKey">Первичный ключ получаемого объекта</param>
        /// <param name="apartment">Управляющий объект, отвечающий за жизненный цикл создаваемого объекта</param>
        /// <returns>Создаваемый объект</returns>
        public static VIMIS_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
          // A bool argument binds to the overload above, not this one. GetInstance(false)
          // therefore means "not new" and is never a lookup by a key of false.
          if (apartment == null) return (VIMIS_DIAGNOSIS)GetInstance(_Entity, primaryKey);
          return (VIMIS_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
        }
      #endregion
      #region Методы, определяющие свойства объекта
        /// <summary>
        /// Only a ValidationContext adds the required attributes of AKUZ.VIMIS_INNER_DIAGNOSIS
        /// under the VimisInnerDiagnosiss path. Other contexts get the base paths alone.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
          PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
          if (context is ValidationContext)
          {
            paths.GetCollection(sicVimisInnerDiagnosiss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.VIMIS_INNER_DIAGNOSIS", context));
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
            // At least one inner diagnosis is required. An empty list gets only the required-field
            // message, and the per-item check runs only when the list has items.
            if (VimisInnerDiagnosiss.Count == 0) { result[this, VIMIS_DIAGNOSIS.sicVimisInnerDiagnosiss] = "Обязательное поле"; }
            else base.Validate(context, sicVimisInnerDiagnosiss, result);
            return result;
          }
        #endregion
        #region Методы расчета данных
        #endregion
      #endregion
    #endregion
  }
}
