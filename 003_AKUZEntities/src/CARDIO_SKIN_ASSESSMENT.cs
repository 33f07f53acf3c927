using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Оценка кожных покровов в осмотре кардиолога
    /// </summary>
    [Serializable]
    public class CARDIO_SKIN_ASSESSMENT : AKUZ.Entities.AKUZDataObject
    {
#region Ссылки на значения поля
        /// <summary>
        /// (Строка) Уникальный идентификатор записи: CARDIO_SKIN_ASSESSMENT.CardioSkinAssessmentID
        /// </summary>
        public const string aCardioSkinAssessmentID = "CardioSkinAssessmentID";
#endregion
#region Ссылки на значения связей
        /// <summary>
        /// (Select) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_SKIN_ASSESSMENT.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
        /// <summary>
        /// (Select) Оценка состояния кожных покровов: CARDIO_SKIN_ASSESSMENT.EhrRusJ7N76L1P3R —&gt; EHR_RUS_J7N76L1P3R
        /// </summary>
        public const string pEhrRusJ7N76L1P3R = "EhrRusJ7N76L1P3R";
#endregion
        /// <summary>
        /// (Объект) Оценка кожных покровов в осмотре кардиолога
        /// </summary>
        public const string ObjectDescription = "Оценка кожных покровов в осмотре кардиолога";
        /// <summary>
        /// Тип хранения данных AKUZ.CARDIO_SKIN_ASSESSMENT
        /// </summary>
        public const string _Entity = "AKUZ.CARDIO_SKIN_ASSESSMENT";
#region Конструкторы
        /// <summary>
        /// Конструктор. Создание нового экземпляра со всеми необходимыми значениями для работы объекта
        /// </summary>
        public CARDIO_SKIN_ASSESSMENT() : base("AKUZ.CARDIO_SKIN_ASSESSMENT")
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра
        /// </summary>
        protected CARDIO_SKIN_ASSESSMENT(string DataName) : base(DataName)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с первоначальным заполнением семейства атрибутов и идентификатора записи
        /// </summary>
        protected CARDIO_SKIN_ASSESSMENT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}
        /// <summary>
        /// Конструктор. Создание нового экземпляра с мобилизацией информации из кеша другого процесса
        /// </summary>
        protected CARDIO_SKIN_ASSESSMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {}
#endregion
#region Фабрика получения экземпляров
        /// <summary>
        /// Абстрактная реализация по формированию объекта
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            { return new CARDIO_SKIN_ASSESSMENT(od, apartment, pkValue); }
        /// <summary>
        /// Реализация запроса на создание экземпляра
        /// </summary>
        protected override BaseObject KernelGetObject()
            { return new CARDIO_SKIN_ASSESSMENT(DataName); }
#endregion
#region Поля
        /// <summary>
        /// (GuidField) Уникальный идентификатор записи: CARDIO_SKIN_ASSESSMENT.CardioSkinAssessmentID
        /// </summary>
        public PriteTra.Common.Fields.GuidField CardioSkinAssessmentID {
            // If the entry under aCardioSkinAssessmentID is not a GuidField, the cast throws
            // InvalidCastException. The property hands back the field object rather than a Guid.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCardioSkinAssessmentID]; }
        }
#endregion
#region Объекты, ссылающиеся на экземпляр
#endregion
#region Связи Select
        /// <summary>
        /// (SelectField) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_SKIN_ASSESSMENT.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio {
            // A null Value becomes a null result, so a missing consultation link does not throw
            // here. A wrong type throws InvalidCastException.
            get { return (AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)Fields[pCdaSectionConsultationAddinfoCardio].Value; }
            // This writes under pCdaSectionConsultationAddinfoCardio, the key the getter reads.
            // Renaming the stored field needs this constant updated too.
            set { Fields[pCdaSectionConsultationAddinfoCardio].Value = value;}
        }
        /// <summary>
        /// (SelectField) Оценка состояния кожных покровов: CARDIO_SKIN_ASSESSMENT.EhrRusJ7N76L1P3R —&gt; EHR_RUS_J7N76L1P3R
        /// </summary>
        public EHR.Entities.EHR_RUS_J7N76L1P3R EhrRusJ7N76L1P3R {
            // The cast lets null through and rejects anything that is not EHR_RUS_J7N76L1P3R with
            // InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_J7N76L1P3R)Fields[pEhrRusJ7N76L1P3R].Value; }
            // This stores into the field named by pEhrRusJ7N76L1P3R. sipEhrRusJ7N76L1P3R names the
            // same field in queries, so the two strings must agree.
            set { Fields[pEhrRusJ7N76L1P3R].Value = value;}
        }
#endregion
#region Выражения для использования в GetData и GetList
        /// <summary>
        /// (StepString) Уникальный идентификатор записи: CARDIO_SKIN_ASSESSMENT.CardioSkinAssessmentID
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCardioSkinAssessmentID = new PriteTra.Expression.StepString("CardioSkinAssessmentID");
        /// <summary>
        /// (StepString) Учреждение здравоохранения, оказывающее плановую консультативную (консультативно-диагностическую) медицинскую помощь: CARDIO_SKIN_ASSESSMENT.CdaSectionConsultationAddinfoCardio —&gt; CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaSectionConsultationAddinfoCardio = new PriteTra.Expression.StepString("CdaSectionConsultationAddinfoCardio");
        /// <summary>
        /// (StepString) Оценка состояния кожных покровов: CARDIO_SKIN_ASSESSMENT.EhrRusJ7N76L1P3R —&gt; EHR_RUS_J7N76L1P3R
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipEhrRusJ7N76L1P3R = new PriteTra.Expression.StepString("EhrRusJ7N76L1P3R");
#endregion
#region API типа AKUZ.CARDIO_SKIN_ASSESSMENT
        /// <summary>
        /// Создание нового экземпляра
        /// </summary>
        public new static CARDIO_SKIN_ASSESSMENT GetInstance(bool isNew = true, Apartment apartment = null) {
            // With a null apartment, the inherited static factory is used. With a given apartment,
            // that apartment builds the object and owns the placement.
            if (apartment == null)
                 return (CARDIO_SKIN_ASSESSMENT)GetInstance(_Entity, isNew);
            // The cast is valid because _Entity equals the name the public constructor gives to
            // base. Changing only one of them makes the cast throw.
            return (CARDIO_SKIN_ASSESSMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового экземпляра для связи с существующей записью
        /// </summary>
        public new static CARDIO_SKIN_ASSESSMENT GetInstance(object primaryKey, Apartment apartment = null) {
            // A bool argument, or no argument, binds to the overload above and yields a new
            // record. Other values, such as a Guid key, bind here.
            if (apartment == null)
                return (CARDIO_SKIN_ASSESSMENT)GetInstance(_Entity, primaryKey);
            // This carries the same requirement as the other overload: the instance made for
            // _Entity must be CARDIO_SKIN_ASSESSMENT.
            return (CARDIO_SKIN_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        }
}
