using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Описание языка в осмотре кардиолога
    /// </summary>
    [Serializable]
    public class CARDIO_TONGUE_DESC : AKUZ.Entities.AKUZDataObject
    {
#region Ссылки на значения поля
        /// <summary>
        /// (Строка) Уникальный идентификатор записи: CARDIO_TONGUE_DESC.CardioTongueDescID
        /// </summary>
        public const string aCardioTongueDescID = "CardioTongueDescID";
#endregion
#region Ссылки на значения связей
        /// <summary>
        /// (Select) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_TONGUE_DESC.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
        /// <summary>
        /// (Select) Состояние языка: CARDIO_TONGUE_DESC.EhrRusSihg35b0gc —&gt; EHR_RUS_SIHG35B0GC
        /// </summary>
        public const string pEhrRusSihg35b0gc = "EhrRusSihg35b0gc";
#endregion
        /// <summary>
        /// (Объект) Описание языка в осмотре кардиолога
        /// </summary>
        public const string ObjectDescription = "Описание языка в осмотре кардиолога";
        /// <summary>
        /// Тип хранения данных AKUZ.CARDIO_TONGUE_DESC
        /// </summary>
        public const string _Entity = "AKUZ.CARDIO_TONGUE_DESC";
#region Конструкторы
        /// <summary>
        /// Конструктор. Создание нового экземпляра со всеми необходимыми значениями для работы объекта
        /// </summary>
        public CARDIO_TONGUE_DESC() : base("AKUZ.CARDIO_TONGUE_DESC")
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра
        /// </summary>
        protected CARDIO_TONGUE_DESC(string DataName) : base(DataName)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с первоначальным заполнением семейства атрибутов и идентификатора записи
        /// </summary>
        protected CARDIO_TONGUE_DESC(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с мобилизацией информации из кеша другого процесса
        /// </summary>
        protected CARDIO_TONGUE_DESC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {}
#endregion
#region Фабрика получения экземпляров
        /// <summary>
        /// Абстрактная реализация по формированию объекта
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            { return new CARDIO_TONGUE_DESC(od, apartment, pkValue); }
        /// <summary>
        /// Реализация запроса на создание экземпляра
        /// </summary>
        protected override BaseObject KernelGetObject()
            { return new CARDIO_TONGUE_DESC(DataName); }
#endregion
#region Поля
        /// <summary>
        /// (GuidField) Уникальный идентификатор записи: CARDIO_TONGUE_DESC.CardioTongueDescID
        /// </summary>
        public PriteTra.Common.Fields.GuidField CardioTongueDescID {
            // The explicit cast throws InvalidCastException when the entry under
            // aCardioTongueDescID is not a GuidField. Callers get the field wrapper, not its
            // value.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCardioTongueDescID]; }
        }
#endregion
#region Объекты, ссылающиеся на экземпляр
#endregion
#region Связи Select
        /// <summary>
        /// (SelectField) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_TONGUE_DESC.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio {
            // Casting a null Value returns null, so callers must handle a record with no
            // consultation link. Any other type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)Fields[pCdaSectionConsultationAddinfoCardio].Value; }
            // The setter uses the same key as the getter, pCdaSectionConsultationAddinfoCardio.
            // Both break together if the stored field is renamed alone.
            set { Fields[pCdaSectionConsultationAddinfoCardio].Value = value;}
        }
        /// <summary>
        /// (SelectField) Состояние языка: CARDIO_TONGUE_DESC.EhrRusSihg35b0gc —&gt; EHR_RUS_SIHG35B0GC
        /// </summary>
        public EHR.Entities.EHR_RUS_SIHG35B0GC EhrRusSihg35b0gc {
            // Null passes through the cast, and a non-EHR_RUS_SIHG35B0GC value throws
            // InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_SIHG35B0GC)Fields[pEhrRusSihg35b0gc].Value; }
            // The value is written to the field under pEhrRusSihg35b0gc, which sipEhrRusSihg35b0gc
            // also names for queries.
            set { Fields[pEhrRusSihg35b0gc].Value = value;}
        }
#endregion
#region Выражения для использования в GetData и GetList
        /// <summary>
        /// (StepString) Уникальный идентификатор записи: CARDIO_TONGUE_DESC.CardioTongueDescID
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCardioTongueDescID = new PriteTra.Expression.StepString("CardioTongueDescID");
        /// <summary>
        /// (StepString) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_TONGUE_DESC.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaSectionConsultationAddinfoCardio = new PriteTra.Expression.StepString("CdaSectionConsultationAddinfoCardio");
        /// <summary>
        /// (StepString) Состояние языка: CARDIO_TONGUE_DESC.EhrRusSihg35b0gc —&gt; EHR_RUS_SIHG35B0GC
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipEhrRusSihg35b0gc = new PriteTra.Expression.StepString("EhrRusSihg35b0gc");
#endregion
#region API типа AKUZ.CARDIO_TONGUE_DESC
        /// <summary>
        /// Создание нового экземпляра
        /// </summary>
        public new static CARDIO_TONGUE_DESC GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment falls back to the inherited static GetInstance. Otherwise the given
            // apartment creates the object, and the caller chooses which container holds it.
            if (apartment == null)
                 return (CARDIO_TONGUE_DESC)GetInstance(_Entity, isNew);
            // The downcast holds only while _Entity equals "AKUZ.CARDIO_TONGUE_DESC", the name the
            // public constructor passes to base.
            return (CARDIO_TONGUE_DESC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового экземпляра для связи с существующей записью
        /// </summary>
        public new static CARDIO_TONGUE_DESC GetInstance(object primaryKey, Apartment apartment = null) {
            // A bool argument, or an empty argument list, resolves to the overload above. Any
            // other value passed as primaryKey resolves here.
            if (apartment == null)
                return (CARDIO_TONGUE_DESC)GetInstance(_Entity, primaryKey);
            // As in the isNew overload, the object built for _Entity must be CARDIO_TONGUE_DESC or
            // the cast throws.
            return (CARDIO_TONGUE_DESC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        }
}
