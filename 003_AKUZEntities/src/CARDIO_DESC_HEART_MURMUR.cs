using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Описание шума сердца в осмотре кардиолога
    /// </summary>
    [Serializable]
    public class CARDIO_DESC_HEART_MURMUR : AKUZ.Entities.AKUZDataObject
    {
#region Ссылки на значения поля
        /// <summary>
        /// (Строка) Уникальный идентификатор записи: CARDIO_DESC_HEART_MURMUR.CardioDescHeartMurmurID
        /// </summary>
        public const string aCardioDescHeartMurmurID = "CardioDescHeartMurmurID";
#endregion
#region Ссылки на значения связей
        /// <summary>
        /// (Select) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_DESC_HEART_MURMUR.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
        /// <summary>
        /// (Select) Периодичность возникновения характерных изменений давления воздуха в грудной клетке при дыхании (кардиология): CARDIO_DESC_HEART_MURMUR.EhrRusUadvqov75m —&gt; EHR_RUS_UADVQOV75M
        /// </summary>
        public const string pEhrRusUadvqov75m = "EhrRusUadvqov75m";
#endregion
        /// <summary>
        /// (Объект) Описание шума сердца в осмотре кардиолога
        /// </summary>
        public const string ObjectDescription = "Описание шума сердца в осмотре кардиолога";
        /// <summary>
        /// Тип хранения данных AKUZ.CARDIO_DESC_HEART_MURMUR
        /// </summary>
        public const string _Entity = "AKUZ.CARDIO_DESC_HEART_MURMUR";
#region Конструкторы
        /// <summary>
        /// Конструктор. Создание нового экземпляра со всеми необходимыми значениями для работы объекта
        /// </summary>
        public CARDIO_DESC_HEART_MURMUR() : base("AKUZ.CARDIO_DESC_HEART_MURMUR")
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра
        /// </summary>
        protected CARDIO_DESC_HEART_MURMUR(string DataName) : base(DataName)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с первоначальным заполнением семейства атрибутов и идентификатора записи
        /// </summary>
        protected CARDIO_DESC_HEART_MURMUR(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с мобилизацией информации из кеша другого процесса
        /// </summary>
        protected CARDIO_DESC_HEART_MURMUR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {}
#endregion
#region Фабрика получения экземпляров
        /// <summary>
        /// Абстрактная реализация по формированию объекта
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            { return new CARDIO_DESC_HEART_MURMUR(od, apartment, pkValue); }
        /// <summary>
        /// Реализация запроса на создание экземпляра
        /// </summary>
        protected override BaseObject KernelGetObject()
            { return new CARDIO_DESC_HEART_MURMUR(DataName); }
#endregion
#region Поля
        /// <summary>
        /// (GuidField) Уникальный идентификатор записи: CARDIO_DESC_HEART_MURMUR.CardioDescHeartMurmurID
        /// </summary>
        public PriteTra.Common.Fields.GuidField CardioDescHeartMurmurID {
            // The explicit cast throws InvalidCastException if the entry under
            // aCardioDescHeartMurmurID is not a GuidField. The constant therefore has to keep
            // matching the stored field's name, and the field's type has to stay GuidField.
            // Callers get the field object itself, not a bare Guid.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCardioDescHeartMurmurID]; }
        }
#endregion
#region Объекты, ссылающиеся на экземпляр
#endregion
#region Связи Select
        /// <summary>
        /// (SelectField) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_DESC_HEART_MURMUR.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio {
            // A null Value casts to null, so an empty link reads as null instead of throwing. A
            // Value of any other type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)Fields[pCdaSectionConsultationAddinfoCardio].Value; }
            // The setter and getter share the key pCdaSectionConsultationAddinfoCardio. Renaming
            // the stored field without updating the constant breaks both accessors at once.
            set { Fields[pCdaSectionConsultationAddinfoCardio].Value = value;}
        }
        /// <summary>
        /// (SelectField) Периодичность возникновения характерных изменений давления воздуха в грудной клетке при дыхании (кардиология): CARDIO_DESC_HEART_MURMUR.EhrRusUadvqov75m —&gt; EHR_RUS_UADVQOV75M
        /// </summary>
        public EHR.Entities.EHR_RUS_UADVQOV75M EhrRusUadvqov75m {
            // This follows the same cast rule as the consultation link: null passes through and a
            // foreign type throws. The target type comes from EHR.Entities, not AKUZ.Entities.
            get { return (EHR.Entities.EHR_RUS_UADVQOV75M)Fields[pEhrRusUadvqov75m].Value; }
            // The value goes into the field named by pEhrRusUadvqov75m, the same entry the getter
            // reads back.
            set { Fields[pEhrRusUadvqov75m].Value = value;}
        }
#endregion
#region Выражения для использования в GetData и GetList
        /// <summary>
        /// (StepString) Уникальный идентификатор записи: CARDIO_DESC_HEART_MURMUR.CardioDescHeartMurmurID
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCardioDescHeartMurmurID = new PriteTra.Expression.StepString("CardioDescHeartMurmurID");
        /// <summary>
        /// (StepString) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_DESC_HEART_MURMUR.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaSectionConsultationAddinfoCardio = new PriteTra.Expression.StepString("CdaSectionConsultationAddinfoCardio");
        /// <summary>
        /// (StepString) Периодичность возникновения характерных изменений давления воздуха в грудной клетке при дыхании (кардиология): CARDIO_DESC_HEART_MURMUR.EhrRusUadvqov75m —&gt; EHR_RUS_UADVQOV75M
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipEhrRusUadvqov75m = new PriteTra.Expression.StepString("EhrRusUadvqov75m");
#endregion
#region API типа AKUZ.CARDIO_DESC_HEART_MURMUR
        /// <summary>
        /// Создание нового экземпляра
        /// </summary>
        public new static CARDIO_DESC_HEART_MURMUR GetInstance(bool isNew = true, Apartment apartment = null) {
            // With no apartment, the call goes to the inherited static GetInstance. Otherwise the
            // given apartment builds the object, so the caller picks the container the record
            // lives in.
            if (apartment == null)
                 return (CARDIO_DESC_HEART_MURMUR)GetInstance(_Entity, isNew);
            // The cast holds because _Entity equals the name the public constructor passes to
            // base. Changing one string without the other would make this cast throw.
            return (CARDIO_DESC_HEART_MURMUR)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового экземпляра для связи с существующей записью
        /// </summary>
        public new static CARDIO_DESC_HEART_MURMUR GetInstance(object primaryKey, Apartment apartment = null) {
            // A bool argument selects the overload above, and so does a call with no arguments,
            // which yields a new record. Any other argument, such as a Guid key, lands here.
            if (apartment == null)
                return (CARDIO_DESC_HEART_MURMUR)GetInstance(_Entity, primaryKey);
            // This has the same cast rule as the isNew overload: the object built for _Entity must
            // be this class.
            return (CARDIO_DESC_HEART_MURMUR)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        }
}
