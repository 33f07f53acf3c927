using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Локализация отеков в осмотре кардиолога
    /// </summary>
    [Serializable]
    public class CARDIO_LOCALIZATION_EDEMA : AKUZ.Entities.AKUZDataObject
    {
#region Ссылки на значения поля
        /// <summary>
        /// (Строка) Уникальный идентификатор записи: CARDIO_LOCALIZATION_EDEMA.CardioLocalizationEdemaID
        /// </summary>
        public const string aCardioLocalizationEdemaID = "CardioLocalizationEdemaID";
#endregion
#region Ссылки на значения связей
        /// <summary>
        /// (Select) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_LOCALIZATION_EDEMA.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
        /// <summary>
        /// (Select) Локализация отека: CARDIO_LOCALIZATION_EDEMA.EhrRusK474KQSJEB —&gt; EHR_RUS_K474KQSJEB
        /// </summary>
        public const string pEhrRusK474KQSJEB = "EhrRusK474KQSJEB";
#endregion
        /// <summary>
        /// (Объект) Локализация отеков в осмотре кардиолога
        /// </summary>
        public const string ObjectDescription = "Локализация отеков в осмотре кардиолога";
        /// <summary>
        /// Тип хранения данных AKUZ.CARDIO_LOCALIZATION_EDEMA
        /// </summary>
        public const string _Entity = "AKUZ.CARDIO_LOCALIZATION_EDEMA";
#region Конструкторы
        /// <summary>
        /// Конструктор. Создание нового экземпляра со всеми необходимыми значениями для работы объекта
        /// </summary>
        public CARDIO_LOCALIZATION_EDEMA() : base("AKUZ.CARDIO_LOCALIZATION_EDEMA")
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра
        /// </summary>
        protected CARDIO_LOCALIZATION_EDEMA(string DataName) : base(DataName)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с первоначальным заполнением семейства атрибутов и идентификатора записи
        /// </summary>
        protected CARDIO_LOCALIZATION_EDEMA(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с мобилизацией информации из кеша другого процесса
        /// </summary>
        protected CARDIO_LOCALIZATION_EDEMA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {}
#endregion
#region Фабрика получения экземпляров
        /// <summary>
        /// Абстрактная реализация по формированию объекта
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            { return new CARDIO_LOCALIZATION_EDEMA(od, apartment, pkValue); }
        /// <summary>
        /// Реализация запроса на создание экземпляра
        /// </summary>
        protected override BaseObject KernelGetObject()
            { return new CARDIO_LOCALIZATION_EDEMA(DataName); }
#endregion
#region Поля
        /// <summary>
        /// (GuidField) Уникальный идентификатор записи: CARDIO_LOCALIZATION_EDEMA.CardioLocalizationEdemaID
        /// </summary>
        public PriteTra.Common.Fields.GuidField CardioLocalizationEdemaID {
            // If the entry under aCardioLocalizationEdemaID is not a GuidField, the cast throws
            // InvalidCastException. The returned object is the field wrapper, not the key value.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCardioLocalizationEdemaID]; }
        }
#endregion
#region Объекты, ссылающиеся на экземпляр
#endregion
#region Связи Select
        /// <summary>
        /// (SelectField) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_LOCALIZATION_EDEMA.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio {
            // A null Value yields null here rather than an exception, so callers must allow for a
            // missing consultation link. Any other wrong type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)Fields[pCdaSectionConsultationAddinfoCardio].Value; }
            // This writes to the same field entry the getter reads, keyed by
            // pCdaSectionConsultationAddinfoCardio. Both accessors depend on that constant
            // matching the stored field name.
            set { Fields[pCdaSectionConsultationAddinfoCardio].Value = value;}
        }
        /// <summary>
        /// (SelectField) Локализация отека: CARDIO_LOCALIZATION_EDEMA.EhrRusK474KQSJEB —&gt; EHR_RUS_K474KQSJEB
        /// </summary>
        public EHR.Entities.EHR_RUS_K474KQSJEB EhrRusK474KQSJEB {
            // The cast passes null through and throws InvalidCastException for an object that is
            // not EHR_RUS_K474KQSJEB.
            get { return (EHR.Entities.EHR_RUS_K474KQSJEB)Fields[pEhrRusK474KQSJEB].Value; }
            // The value is stored under pEhrRusK474KQSJEB, which sipEhrRusK474KQSJEB also names
            // for use in queries. The two strings must stay equal.
            set { Fields[pEhrRusK474KQSJEB].Value = value;}
        }
#endregion
#region Выражения для использования в GetData и GetList
        /// <summary>
        /// (StepString) Уникальный идентификатор записи: CARDIO_LOCALIZATION_EDEMA.CardioLocalizationEdemaID
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCardioLocalizationEdemaID = new PriteTra.Expression.StepString("CardioLocalizationEdemaID");
        /// <summary>
        /// (StepString) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_LOCALIZATION_EDEMA.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaSectionConsultationAddinfoCardio = new PriteTra.Expression.StepString("CdaSectionConsultationAddinfoCardio");
        /// <summary>
        /// (StepString) Локализация отека: CARDIO_LOCALIZATION_EDEMA.EhrRusK474KQSJEB —&gt; EHR_RUS_K474KQSJEB
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipEhrRusK474KQSJEB = new PriteTra.Expression.StepString("EhrRusK474KQSJEB");
#endregion
#region API типа AKUZ.CARDIO_LOCALIZATION_EDEMA
        /// <summary>
        /// Создание нового экземпляра
        /// </summary>
        public new static CARDIO_LOCALIZATION_EDEMA GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment routes to the inherited static factory. A non-null one routes to
            // that apartment, which decides where the instance belongs.
            if (apartment == null)
                 return (CARDIO_LOCALIZATION_EDEMA)GetInstance(_Entity, isNew);
            // The cast relies on _Entity holding the same string the public constructor gives to
            // base, "AKUZ.CARDIO_LOCALIZATION_EDEMA". If they drift apart, the cast fails at run
            // time.
            return (CARDIO_LOCALIZATION_EDEMA)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового экземпляра для связи с существующей записью
        /// </summary>
        public new static CARDIO_LOCALIZATION_EDEMA GetInstance(object primaryKey, Apartment apartment = null) {
            // A bool, or no argument at all, binds to the overload above. Any other value passed
            // as primaryKey comes here and refers to an existing record.
            if (apartment == null)
                return (CARDIO_LOCALIZATION_EDEMA)GetInstance(_Entity, primaryKey);
            // The cast carries the same requirement as the other overload: _Entity must name this
            // class.
            return (CARDIO_LOCALIZATION_EDEMA)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        }
}
