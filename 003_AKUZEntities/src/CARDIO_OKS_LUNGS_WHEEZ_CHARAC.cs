using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Характеристика хрипов в легких
    /// </summary>
    [Serializable]
    public class CARDIO_OKS_LUNGS_WHEEZ_CHARAC : AKUZ.Entities.AKUZDataObject
    {
#region Ссылки на значения поля
        /// <summary>
        /// (Строка) Уникальный идентификатор записи: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.CardioOksLungsWheezCharacID
        /// </summary>
        public const string aCardioOksLungsWheezCharacID = "CardioOksLungsWheezCharacID";
#endregion
#region Ссылки на значения связей
        /// <summary>
        /// (Select) Дополнительная информация об Кардиологическом консилиуме: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.CdaConsultationAddinfoCardioOks —&gt; CDA_CONSULTATION_ADDINFO_CARDIO_OKS
        /// </summary>
        public const string pCdaConsultationAddinfoCardioOks = "CdaConsultationAddinfoCardioOks";
        /// <summary>
        /// (Select) Характеристика хрипов в легких по результатам обследования: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.EhrRusJ9V1193N8L —&gt; EHR_RUS_J9V1193N8L
        /// </summary>
        public const string pEhrRusJ9V1193N8L = "EhrRusJ9V1193N8L";
#endregion
        /// <summary>
        /// (Объект) Характеристика хрипов в легких
        /// </summary>
        public const string ObjectDescription = "Характеристика хрипов в легких";
        /// <summary>
        /// Тип хранения данных AKUZ.CARDIO_OKS_LUNGS_WHEEZ_CHARAC
        /// </summary>
        public const string _Entity = "AKUZ.CARDIO_OKS_LUNGS_WHEEZ_CHARAC";
#region Конструкторы
        /// <summary>
        /// Конструктор. Создание нового экземпляра со всеми необходимыми значениями для работы объекта
        /// </summary>
        public CARDIO_OKS_LUNGS_WHEEZ_CHARAC() : base("AKUZ.CARDIO_OKS_LUNGS_WHEEZ_CHARAC")
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра
        /// </summary>
        protected CARDIO_OKS_LUNGS_WHEEZ_CHARAC(string DataName) : base(DataName)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с первоначальным заполнением семейства атрибутов и идентификатора записи
        /// </summary>
        protected CARDIO_OKS_LUNGS_WHEEZ_CHARAC(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с мобилизацией информации из кеша другого процесса
        /// </summary>
        protected CARDIO_OKS_LUNGS_WHEEZ_CHARAC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {}
#endregion
#region Фабрика получения экземпляров
        /// <summary>
        /// Абстрактная реализация по формированию объекта
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            { return new CARDIO_OKS_LUNGS_WHEEZ_CHARAC(od, apartment, pkValue); }
        /// <summary>
        /// Реализация запроса на создание экземпляра
        /// </summary>
        protected override BaseObject KernelGetObject()
            { return new CARDIO_OKS_LUNGS_WHEEZ_CHARAC(DataName); }
#endregion
#region Поля
        /// <summary>
        /// (GuidField) Уникальный идентификатор записи: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.CardioOksLungsWheezCharacID
        /// </summary>
        public PriteTra.Common.Fields.GuidField CardioOksLungsWheezCharacID {
            // The cast to GuidField throws InvalidCastException when the entry under
            // aCardioOksLungsWheezCharacID has another field type. Callers receive the field
            // object rather than the Guid itself.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCardioOksLungsWheezCharacID]; }
        }
#endregion
#region Объекты, ссылающиеся на экземпляр
#endregion
#region Связи Select
        /// <summary>
        /// (SelectField) Дополнительная информация об Кардиологическом консилиуме: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.CdaConsultationAddinfoCardioOks —&gt; CDA_CONSULTATION_ADDINFO_CARDIO_OKS
        /// </summary>
        public AKUZ.Entities.CDA_CONSULTATION_ADDINFO_CARDIO_OKS CdaConsultationAddinfoCardioOks {
            // Unlike the other cardiology records, this link points to
            // CDA_CONSULTATION_ADDINFO_CARDIO_OKS. A null Value returns null; an object of another
            // type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_CONSULTATION_ADDINFO_CARDIO_OKS)Fields[pCdaConsultationAddinfoCardioOks].Value; }
            // This writes under pCdaConsultationAddinfoCardioOks, the same key the getter and
            // sipCdaConsultationAddinfoCardioOks use. Renaming one of them alone breaks lookups.
            set { Fields[pCdaConsultationAddinfoCardioOks].Value = value;}
        }
        /// <summary>
        /// (SelectField) Характеристика хрипов в легких по результатам обследования: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.EhrRusJ9V1193N8L —&gt; EHR_RUS_J9V1193N8L
        /// </summary>
        public EHR.Entities.EHR_RUS_J9V1193N8L EhrRusJ9V1193N8L {
            // Null passes through the cast unchanged. An object of another type throws
            // InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_J9V1193N8L)Fields[pEhrRusJ9V1193N8L].Value; }
            // This stores into the field named by pEhrRusJ9V1193N8L, so a later read returns what
            // the field now holds.
            set { Fields[pEhrRusJ9V1193N8L].Value = value;}
        }
#endregion
#region Выражения для использования в GetData и GetList
        /// <summary>
        /// (StepString) Уникальный идентификатор записи: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.CardioOksLungsWheezCharacID
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCardioOksLungsWheezCharacID = new PriteTra.Expression.StepString("CardioOksLungsWheezCharacID");
        /// <summary>
        /// (StepString) Дополнительная информация об Кардиологическом консилиуме: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.CdaConsultationAddinfoCardioOks —&gt; CDA_CONSULTATION_ADDINFO_CARDIO_OKS
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaConsultationAddinfoCardioOks = new PriteTra.Expression.StepString("CdaConsultationAddinfoCardioOks");
        /// <summary>
        /// (StepString) Характеристика хрипов в легких по результатам обследования: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.EhrRusJ9V1193N8L —&gt; EHR_RUS_J9V1193N8L
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipEhrRusJ9V1193N8L = new PriteTra.Expression.StepString("EhrRusJ9V1193N8L");
#endregion
#region API типа AKUZ.CARDIO_OKS_LUNGS_WHEEZ_CHARAC
        /// <summary>
        /// Создание нового экземпляра
        /// </summary>
        public new static CARDIO_OKS_LUNGS_WHEEZ_CHARAC GetInstance(bool isNew = true, Apartment apartment = null) {
            // When apartment is null, the inherited static GetInstance builds the object.
            // Otherwise the given apartment does it, so the caller chooses the container.
            if (apartment == null)
                 return (CARDIO_OKS_LUNGS_WHEEZ_CHARAC)GetInstance(_Entity, isNew);
            // _Entity matches the string passed to base by the public constructor. That match is
            // what keeps this downcast from throwing.
            return (CARDIO_OKS_LUNGS_WHEEZ_CHARAC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового экземпляра для связи с существующей записью
        /// </summary>
        public new static CARDIO_OKS_LUNGS_WHEEZ_CHARAC GetInstance(object primaryKey, Apartment apartment = null) {
            // A bool argument, or none at all, resolves to the overload above. Any other argument,
            // for example a Guid key, resolves here.
            if (apartment == null)
                return (CARDIO_OKS_LUNGS_WHEEZ_CHARAC)GetInstance(_Entity, primaryKey);
            // As in the other overload, the cast assumes the instance built for _Entity is
            // CARDIO_OKS_LUNGS_WHEEZ_CHARAC.
            return (CARDIO_OKS_LUNGS_WHEEZ_CHARAC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        }
}
