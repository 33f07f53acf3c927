using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    ///  Класс для объекта "Кодирование диагноза". Класс содержит реализацию логики работы с объектом сущности "Кодирование диагноза"
    /// </summary>
    [Serializable()]
    public class CDA_ONKO_AMBSV_VISIT_DIAGNOSIS : AKUZDataObject
    {
        ///<summary>
        ///Константа для имен реквизита "Уникальный ID диагноза". Введена для централизованного определения имен
        ///реквизита "Уникальный ID диагноза" в выражениях
        ///</summary>
        public const string aCdaOnkoAmbsvVisitDiagnosisID = ("CdaOnkoAmbsvVisitDiagnosisID");

        ///<summary>
        ///Константа для имен реквизита "Нозологическое наименование". Введена для централизованного определения имен
        ///реквизита "Нозологическое наименование" в выражениях
        ///</summary>
        public const string aNosologicalDescription = ("NosologicalDescription");

        ///<summary>
        ///Константа для имен реквизита "Код по МКБ 10 (внутренний)". Введена для централизованного определения имен
        ///реквизита "Код по МКБ 10 (внутренний)" в выражениях
        ///</summary>
        public const string aMkbCode = ("MkbCode");

        ///<summary>
        ///Константа для имен реквизита "Диагноз (внутренний)". Введена для централизованного определения имен
        ///реквизита "Диагноз (внутренний)" в выражениях
        ///</summary>
        public const string aDiagnosis = ("Diagnosis");

        ///<summary>
        ///Константа для имен реквизита "Код по МКБ 10 (внешний)". Введена для централизованного определения имен
        ///реквизита "Код по МКБ 10 (внешний)" в выражениях
        ///</summary>
        public const string aExternalMkbCode = ("ExternalMkbCode");

        ///<summary>
        ///Константа для имен реквизита "Диагноз (внешний)". Введена для централизованного определения имен
        ///реквизита "Диагноз (внешний)" в выражениях
        ///</summary>
        public const string aExternalDiagnosis = ("ExternalDiagnosis");

        ///<summary>
        ///Константа для имен свойства-ссылки "Нозологические формы". Введена для централизованного определения имен
        ///свойства-ссылки "Нозологические формы" в выражениях
        ///</summary>
        public const string pEhrRusMk291qg5ln = ("EhrRusMk291qg5ln");

        ///<summary>
        ///Константа для имен свойства-ссылки "Побочные действия, синдромы, состояния, воспаления и прочие нозологические формы". Введена для централизованного определения имен
        ///свойства-ссылки "Побочные действия, синдромы, состояния, воспаления и прочие нозологические формы" в выражениях
        ///</summary>
        public const string pEhrRusSseh4ajhjn = ("EhrRusSseh4ajhjn");

        ///<summary>
        ///Константа для имен свойства-ссылки "Факторы, влияющие на состояние здоровья и обращения в учреждения здравоохранения с прочими основаниями". Введена для централизованного определения имен
        ///свойства-ссылки "Факторы, влияющие на состояние здоровья и обращения в учреждения здравоохранения с прочими основаниями" в выражениях
        ///</summary>
        public const string pEhrRusPrk237 = ("EhrRusPrk237");

        ///<summary>
        ///Константа для имен свойства-ссылки "Классификация клинических и дополнительных характеристик установленных заболеваний". Введена для централизованного определения имен
        ///свойства-ссылки "Классификация клинических и дополнительных характеристик установленных заболеваний" в выражениях
        ///</summary>
        public const string pEhrRusPrk368 = ("EhrRusPrk368");

        ///<summary>
        ///Константа для имен свойства-ссылки "Классификатор МКБ 10". Введена для централизованного определения имен
        ///свойства-ссылки "Классификатор МКБ 10" в выражениях
        ///</summary>
        public const string pEhrRusC43004 = ("EhrRusC43004");

        ///<summary>
        ///Константа для имен свойства-ссылки "Посещение". Введена для централизованного определения имен
        ///свойства-ссылки "Посещение" в выражениях
        ///</summary>
        public const string pCdaOnkoAmbsvVisit = ("CdaOnkoAmbsvVisit");

        ///<summary>
        ///Константа для обозначения сущности "Кодирование диагноза". Введена для облегчения
        ///обозначения объекта
        ///</summary>
        public const string ObjectDescription = ("Кодирование диагноза");

        /// <summary>
        /// Константа для обозначения класса данного объекта. Введена для возможности определения типа при создании объекта.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_AMBSV_VISIT_DIAGNOSIS";

        /// <summary>
        /// Конструктор по умолчанию для создания экземпляра класса "Кодирование диагноза"
        /// </summary>
        public CDA_ONKO_AMBSV_VISIT_DIAGNOSIS()
            : base("AKUZ.CDA_ONKO_AMBSV_VISIT_DIAGNOSIS")
        {
        }

        /// <summary>
        /// Конструктор для создания экземпляра класса "Кодирование диагноза" по имени данных.
        /// </summary>
        /// <param name="DataName">Имя данных объекта</param>
        protected CDA_ONKO_AMBSV_VISIT_DIAGNOSIS(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания экземпляра класса "Кодирование диагноза" по описанию объекта и первичному ключу.
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_ONKO_AMBSV_VISIT_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для работы с сериализацией/десериализацией.
        /// </summary>
        /// <param name="info">Информация о сериализации конструктора</param>
        /// <param name="context">Контекст вызова конструктора</param>
        protected CDA_ONKO_AMBSV_VISIT_DIAGNOSIS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

/// <summary>
/// Must create this class, since the GetInstance overloads cast their result to
/// CDA_ONKO_AMBSV_VISIT_DIAGNOSIS. This class adds no validation rules of its own; the visit runs
/// Validate on each record and adds its required attributes under the diagnosis collection step.
/// </summary>
protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_AMBSV_VISIT_DIAGNOSIS(od, apartment, pkValue);
        }

/// <summary>
/// Passes on the current DataName rather than the fixed entity name used by the default
/// constructor, so the new instance keeps the data name this one was made with.
/// </summary>
protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_AMBSV_VISIT_DIAGNOSIS(DataName);
        }

        /// <summary>
        /// Получение реквизита "Уникальный ID диагноза". 
        /// </summary>
            public GuidField CdaOnkoAmbsvVisitDiagnosisID
        {
            get
            {
                // The ID is returned as a field object and the property has no setter; read or
                // assign its value through the returned GuidField.
                return (GuidField)Fields[aCdaOnkoAmbsvVisitDiagnosisID];
            }
        }

        /// <summary>
        /// Получение реквизита "Нозологическое наименование". 
        /// </summary>
            public StringField NosologicalDescription
        {
            get
            {
                // The free-text name is kept apart from the coded references below; no code in
                // this class keeps the two in agreement.
                return (StringField)Fields[aNosologicalDescription];
            }
        }

        /// <summary>
        /// Получение реквизита "Код по МКБ 10 (внутренний)". 
        /// </summary>
            public StringField MkbCode
        {
            get
            {
                // Internal and external code and diagnosis are four independent strings; nothing
                // in this class copies one into another or compares them, so each is set on its
                // own.
                return (StringField)Fields[aMkbCode];
            }
        }

        /// <summary>
        /// Получение реквизита "Диагноз (внутренний)". 
        /// </summary>
            public StringField Diagnosis
        {
            get
            {
                return (StringField)Fields[aDiagnosis];
            }
        }

        /// <summary>
        /// Получение реквизита "Код по МКБ 10 (внешний)". 
        /// </summary>
            public StringField ExternalMkbCode
        {
            get
            {
                return (StringField)Fields[aExternalMkbCode];
            }
        }

        /// <summary>
        /// Получение реквизита "Диагноз (внешний)". 
        /// </summary>
            public StringField ExternalDiagnosis
        {
            get
            {
                return (StringField)Fields[aExternalDiagnosis];
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Нозологические формы". 
        /// </summary>
        public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
        {
            get
            {
                // Five classifier references sit side by side in this record; this class neither
                // requires nor excludes any of them, so which must be set is left to the required
                // attributes and base validation.
                return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value;
            }
            set
            {
                Fields[pEhrRusMk291qg5ln].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Побочные действия, синдромы, состояния, воспаления и прочие нозологические формы". 
        /// </summary>
        public EHR.Entities.EHR_RUS_SSEH4AJHJN EhrRusSseh4ajhjn
        {
            get
            {
                return (EHR.Entities.EHR_RUS_SSEH4AJHJN)Fields[pEhrRusSseh4ajhjn].Value;
            }
            set
            {
                Fields[pEhrRusSseh4ajhjn].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Факторы, влияющие на состояние здоровья и обращения в учреждения здравоохранения с прочими основаниями". 
        /// </summary>
        public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
        {
            get
            {
                return (EHR.Entities.EHR_RUS_PRK237)Fields[pEhrRusPrk237].Value;
            }
            set
            {
                Fields[pEhrRusPrk237].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Классификация клинических и дополнительных характеристик установленных заболеваний". 
        /// </summary>
        public EHR.Entities.EHR_RUS_PRK368 EhrRusPrk368
        {
            get
            {
                return (EHR.Entities.EHR_RUS_PRK368)Fields[pEhrRusPrk368].Value;
            }
            set
            {
                Fields[pEhrRusPrk368].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Классификатор МКБ 10". 
        /// </summary>
        public EHR.Entities.EHR_RUS_C43004 EhrRusC43004
        {
            get
            {
                // A null stored value reads as null through the cast; a value of another type
                // throws InvalidCastException.
                return (EHR.Entities.EHR_RUS_C43004)Fields[pEhrRusC43004].Value;
            }
            set
            {
                Fields[pEhrRusC43004].Value = value;
            }
        }

        /// <summary>
        /// Получение/задание свойства-ссылки "Посещение". 
        /// </summary>
        public CDA_ONKO_AMBSV_VISIT CdaOnkoAmbsvVisit
        {
            get
            {
                // Back reference to the owning visit. The visit validates every record in its
                // CdaOnkoAmbsvVisitDiagnosiss list and fails when that list is empty, so a
                // diagnosis is checked as part of its visit.
                return (CDA_ONKO_AMBSV_VISIT)Fields[pCdaOnkoAmbsvVisit].Value;
            }
            set
            {
                Fields[pCdaOnkoAmbsvVisit].Value = value;
            }
        }

        /// <summary>
        /// Создание экземпляра сущности "Кодирование диагноза".
        /// </summary>
        public static CDA_ONKO_AMBSV_VISIT_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment, the inherited static GetInstance(string, bool) is called by
            // entity name; neither overload here takes a string and a bool, so this does not call
            // itself.
            if (apartment == null)
                return (CDA_ONKO_AMBSV_VISIT_DIAGNOSIS)CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.GetInstance(_Entity, isNew);
            else
                return (CDA_ONKO_AMBSV_VISIT_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра сущности "Кодирование диагноза".
        /// </summary>
        public static CDA_ONKO_AMBSV_VISIT_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up an existing record by key, either by entity name or through the given
            // context; a bool argument would go to the creation overload instead.
            if (apartment == null)
                return (CDA_ONKO_AMBSV_VISIT_DIAGNOSIS)CDA_ONKO_AMBSV_VISIT_DIAGNOSIS.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_AMBSV_VISIT_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
        }

/// <summary>
/// Each step string repeats its name constant above exactly; the visit's validation paths and
/// expressions rely on these steps, so a rename must change both.
/// </summary>
public static readonly PriteTra.Expression.StepString siaCdaOnkoAmbsvVisitDiagnosisID = new PriteTra.Expression.StepString("CdaOnkoAmbsvVisitDiagnosisID");
public static readonly PriteTra.Expression.StepString siaNosologicalDescription = new PriteTra.Expression.StepString("NosologicalDescription");
public static readonly PriteTra.Expression.StepString siaMkbCode = new PriteTra.Expression.StepString("MkbCode");
public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString("Diagnosis");
public static readonly PriteTra.Expression.StepString siaExternalMkbCode = new PriteTra.Expression.StepString("ExternalMkbCode");
public static readonly PriteTra.Expression.StepString siaExternalDiagnosis = new PriteTra.Expression.StepString("ExternalDiagnosis");
public static readonly PriteTra.Expression.StepString sipEhrRusMk291qg5ln = new PriteTra.Expression.StepString("EhrRusMk291qg5ln");
public static readonly PriteTra.Expression.StepString sipEhrRusSseh4ajhjn = new PriteTra.Expression.StepString("EhrRusSseh4ajhjn");
public static readonly PriteTra.Expression.StepString sipEhrRusPrk237 = new PriteTra.Expression.StepString("EhrRusPrk237");
public static readonly PriteTra.Expression.StepString sipEhrRusPrk368 = new PriteTra.Expression.StepString("EhrRusPrk368");
public static readonly PriteTra.Expression.StepString sipEhrRusC43004 = new PriteTra.Expression.StepString("EhrRusC43004");
public static readonly PriteTra.Expression.StepString sipCdaOnkoAmbsvVisit = new PriteTra.Expression.StepString("CdaOnkoAmbsvVisit");


    }
}
