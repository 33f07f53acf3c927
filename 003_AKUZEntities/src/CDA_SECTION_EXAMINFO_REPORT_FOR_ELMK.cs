using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using EHR.Entities;    
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Объект класса Осмотр врачей-специалистов
    /// </summary>
    [Serializable]
    public class CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK : AKUZDataObject
    {
        #region Определения объекта
        #region Атрибуты
        /// <summary>
        /// Key of the primary key field in Fields. The GuidField property below reads the field by
        /// this exact string, so the two must stay the same.
        /// </summary>
        public const string aCdaCdaSectionExaminfoReportForElmkID = "CdaCdaSectionExaminfoReportForElmkID";
        public readonly static StepString siaCdaCdaSectionExaminfoReportForElmkID = new StepString(aCdaCdaSectionExaminfoReportForElmkID);
        #endregion
        #region Ссылки
        /// <summary>
        /// Link to the parent CDA_REPORT_FOR_ELMK. Its property returns null while no link is set.
        /// </summary>
        public const string pCdaReportForElmk = "CdaReportForElmk";
        public readonly static StepString sipCdaReportForElmk = new StepString(pCdaReportForElmk);
        #endregion
        #region Дочерние
        /// <summary>
        /// Раздел "Осмотр врачей-специалистов" медицинской карты стационарного больного (код 103), массив записей
        /// </summary>
        public const string cCdaExaminfoReportForElmks = "CdaExaminfoReportForElmks";
        /// <summary>
        /// The StepString forms are built once. They serve as paths in PathsCollection and as error
        /// keys in InternalValidate.
        /// </summary>
        public readonly static StepString sicCdaExaminfoReportForElmks = new StepString(cCdaExaminfoReportForElmks);
        #endregion
        /// <summary>
        /// Описание бизнес-объекта
        /// </summary>
        public const string ObjectDescription = "Осмотр врачей-специалистов";
        /// <summary>
        /// Must equal the literal in the parameterless constructor. GetInstance looks the entity up
        /// by this name and casts the result to this class.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK";

        #endregion
        #region Конструкторы
        public CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK() : base("AKUZ.CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK") { }
        /// <summary> Конструктор объекта производного от данного с типом DataName </summary > 
        /// <param name="od">Описание BackOffice сущности</param>
        /// <param name="apartment">Апартамент на котором выполняется объект</param>
        /// <param name="pkValue">Значение первичного ключа экземпляра</param>
        protected CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

        /// <summary> Конструктор объекта производного от данного с логическим именем DataName </summary > 
        /// <param name="DataName">Наименование источника данных в приложении</param > 
        protected CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK(string DataName) : base(DataName) { }

        /// <summary > Конструктор для десереализации объекта </summary > 
        /// <param name="info">SerializationInfo</param > 
        /// <param name="context">StreamingContext</param > 
        protected CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK(SerializationInfo info, StreamingContext context)
        : base(info, context) { }
        #endregion
        #region Методы порождения объекта(ов)
        /// <summary>
        /// Фабрика объекта CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete class, so the casts in both GetInstance overloads and the
            // typed properties hold.
            return (BaseObject)new CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK(od, apartment, pkValue);
        }
        /// <summary>
        /// Перегружаемая версия фабрики объекта 
        /// <returns cref="object">Наследник BaseObject</returns>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return (BaseObject)new CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK(DataName);
        }
        #endregion
        #region Свойства
        public GuidField CdaCdaSectionExaminfoReportForElmkID { get { return (GuidField)Fields[aCdaCdaSectionExaminfoReportForElmkID]; } }
        public CDA_REPORT_FOR_ELMK CdaReportForElmk {
            get {return (CDA_REPORT_FOR_ELMK)Fields[pCdaReportForElmk].Value;}
            set {Fields[pCdaReportForElmk].Value = value;}
        }
        /// <summary>
        /// Раздел "Осмотр врачей-специалистов" медицинской карты стационарного больного (код 103), массив записей
        /// </summary>
        public ChildList CdaExaminfoReportForElmks { get { return (ChildList)Fields[cCdaExaminfoReportForElmks]; } }

        #endregion
        #region Статические методы
        /// <summary>
        /// Получение ссылки на экземпляр объекта типа CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK
        /// </summary>
        public static CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // GetInstance() with no arguments binds here and asks for a new instance. A null
            // apartment uses the global BaseObject lookup; otherwise the given apartment is used.
            return (apartment == null) ? (CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает ссылку на экземпляр объекта типа CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK по известному значению первичного ключа
        /// </summary>
        public static CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, not to this one, so a key cannot be
            // passed as a bool.
            return (apartment == null) ? (CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Переопределенные методы
        /// <summary>
        /// Бизнес-методы (переопределение функции GetRequiredAttributes, для передачи, изменения сведений об атрибутах, которые затребованы бизнес процессом)
        /// </summary>
        /// <param name="context">Контекст вызова метода GetRequiredAttributes</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Child requirements are added only for validation. Every other context gets the base
            // set unchanged.
            if (context is ValidationContext)
            {
                // Nests the requirements of the record entity under the list path, so each record
                // is checked by its own entity's rules. The name must match that entity's
                // registered name.
                requiredAttributes.GetCollection(sicCdaExaminfoReportForElmks).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_EXAMINFO_REPORT_FOR_ELMK", context)); 
            }
            return requiredAttributes;
        }
        /// <summary>
        /// Переопределенный метод проверки корректности бизнес-объекта.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first, and the checks below add to the same collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // An empty list gives one error and skips per-record validation. When records are
            // present, only their own errors are added.
            if (CdaExaminfoReportForElmks.Count == 0)
                errors[this, sicCdaExaminfoReportForElmks] = "Необходимо внести cведения о результате проведения осмотра врача-специалиста";
            else
            {
                foreach(var examinfoReportForElmk in CdaExaminfoReportForElmks)
                {
                    // Each element is cast to CDA_EXAMINFO_REPORT_FOR_ELMK. An element of another
                    // type throws InvalidCastException here instead of adding a validation error.
                    errors.Join(((CDA_EXAMINFO_REPORT_FOR_ELMK)examinfoReportForElmk).Validate(context));
                }
            }

            return errors;
        }
        #endregion
    }
}
