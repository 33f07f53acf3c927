using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Описание пульса в осмотре кардиолога
    /// </summary>
    [Serializable]
    public class CARDIO_PULSE_DESC : AKUZ.Entities.AKUZDataObject
    {
#region Ссылки на значения поля
        /// <summary>
        /// (Строка) Уникальный идентификатор записи: CARDIO_PULSE_DESC.CardioPulseDescID
        /// </summary>
        public const string aCardioPulseDescID = "CardioPulseDescID";
#endregion
#region Ссылки на значения связей
        /// <summary>
        /// (Select) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_PULSE_DESC.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
        /// <summary>
        /// (Select) Характеристика пульса по локальному статусу (при ССЗ и их осложнениях): CARDIO_PULSE_DESC.EhrRusS7L4S0Q4DG —&gt; EHR_RUS_S7L4S0Q4DG
        /// </summary>
        public const string pEhrRusS7L4S0Q4DG = "EhrRusS7L4S0Q4DG";
#endregion
        /// <summary>
        /// (Объект) Описание пульса в осмотре кардиолога
        /// </summary>
        public const string ObjectDescription = "Описание пульса в осмотре кардиолога";
        /// <summary>
        /// Тип хранения данных AKUZ.CARDIO_PULSE_DESC
        /// </summary>
        public const string _Entity = "AKUZ.CARDIO_PULSE_DESC";
#region Конструкторы
        /// <summary>
        /// Конструктор. Создание нового экземпляра со всеми необходимыми значениями для работы объекта
        /// </summary>
        public CARDIO_PULSE_DESC() : base("AKUZ.CARDIO_PULSE_DESC")
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра
        /// </summary>
        protected CARDIO_PULSE_DESC(string DataName) : base(DataName)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с первоначальным заполнением семейства атрибутов и идентификатора записи
        /// </summary>
        protected CARDIO_PULSE_DESC(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с мобилизацией информации из кеша другого процесса
        /// </summary>
        protected CARDIO_PULSE_DESC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {}
#endregion
#region Фабрика получения экземпляров
        /// <summary>
        /// Абстрактная реализация по формированию объекта
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            { return new CARDIO_PULSE_DESC(od, apartment, pkValue); }
        /// <summary>
        /// Реализация запроса на создание экземпляра
        /// </summary>
        protected override BaseObject KernelGetObject()
            { return new CARDIO_PULSE_DESC(DataName); }
#endregion
#region Поля
        /// <summary>
        /// (GuidField) Уникальный идентификатор записи: CARDIO_PULSE_DESC.CardioPulseDescID
        /// </summary>
        public PriteTra.Common.Fields.GuidField CardioPulseDescID {
            // The explicit cast throws InvalidCastException if the field under aCardioPulseDescID
            // is not a GuidField. Callers get the field object, not the key value.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCardioPulseDescID]; }
        }
#endregion
#region Объекты, ссылающиеся на экземпляр
#endregion
#region Связи Select
        /// <summary>
        /// (SelectField) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_PULSE_DESC.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio {
            // Casting a null Value yields null, so a record without a consultation link reads as
            // null. A Value of another type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)Fields[pCdaSectionConsultationAddinfoCardio].Value; }
            // The setter and getter share pCdaSectionConsultationAddinfoCardio. That constant,
            // sipCdaSectionConsultationAddinfoCardio and the stored field name must all stay
            // equal.
            set { Fields[pCdaSectionConsultationAddinfoCardio].Value = value;}
        }
        /// <summary>
        /// (SelectField) Характеристика пульса по локальному статусу (при ССЗ и их осложнениях): CARDIO_PULSE_DESC.EhrRusS7L4S0Q4DG —&gt; EHR_RUS_S7L4S0Q4DG
        /// </summary>
        public EHR.Entities.EHR_RUS_S7L4S0Q4DG EhrRusS7L4S0Q4DG {
            // The getter returns null for a null Value and throws InvalidCastException for any
            // type other than EHR_RUS_S7L4S0Q4DG.
            get { return (EHR.Entities.EHR_RUS_S7L4S0Q4DG)Fields[pEhrRusS7L4S0Q4DG].Value; }
            // The value is written into the field entry the getter reads, keyed by
            // pEhrRusS7L4S0Q4DG.
            set { Fields[pEhrRusS7L4S0Q4DG].Value = value;}
        }
#endregion
#region Выражения для использования в GetData и GetList
        /// <summary>
        /// (StepString) Уникальный идентификатор записи: CARDIO_PULSE_DESC.CardioPulseDescID
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCardioPulseDescID = new PriteTra.Expression.StepString("CardioPulseDescID");
        /// <summary>
        /// (StepString) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_PULSE_DESC.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaSectionConsultationAddinfoCardio = new PriteTra.Expression.StepString("CdaSectionConsultationAddinfoCardio");
        /// <summary>
        /// (StepString) Характеристика пульса по локальному статусу (при ССЗ и их осложнениях): CARDIO_PULSE_DESC.EhrRusS7L4S0Q4DG —&gt; EHR_RUS_S7L4S0Q4DG
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipEhrRusS7L4S0Q4DG = new PriteTra.Expression.StepString("EhrRusS7L4S0Q4DG");
#endregion
#region API типа AKUZ.CARDIO_PULSE_DESC
        /// <summary>
        /// Создание нового экземпляра
        /// </summary>
        public new static CARDIO_PULSE_DESC GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment means the inherited static GetInstance creates the object. A given
            // apartment creates it itself, placing the record in that container.
            if (apartment == null)
                 return (CARDIO_PULSE_DESC)GetInstance(_Entity, isNew);
            // The downcast depends on _Entity equalling "AKUZ.CARDIO_PULSE_DESC", the name the
            // public constructor passes to base.
            return (CARDIO_PULSE_DESC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового экземпляра для связи с существующей записью
        /// </summary>
        public new static CARDIO_PULSE_DESC GetInstance(object primaryKey, Apartment apartment = null) {
            // Overload resolution sends a bool, or an empty argument list, to the overload above.
            // Everything else passed as primaryKey comes here.
            if (apartment == null)
                return (CARDIO_PULSE_DESC)GetInstance(_Entity, primaryKey);
            // This overload has the same requirement as the other one: the object created for
            // _Entity must be CARDIO_PULSE_DESC or the cast throws.
            return (CARDIO_PULSE_DESC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        }
}
