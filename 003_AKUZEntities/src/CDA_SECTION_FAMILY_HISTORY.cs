using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Объект класса Семейный анамнез
    /// </summary>
    [Serializable]
    public class CDA_SECTION_FAMILY_HISTORY : AKUZDataObject
    {
        #region Определения объекта
        #region Атрибуты
        /// <summary>
        ///  cda, section, bis>5>8, семейный анамнез
        /// </summary>
        public const string aCdaSectionFamilyHistoryID = "CdaSectionFamilyHistoryID";
        /// <summary>
        /// Name of the GUID primary key field. It is read as a GuidField, so the field description
        /// must give it that type.
        /// </summary>
        public readonly static StepString siaCdaSectionFamilyHistoryID = new StepString(aCdaSectionFamilyHistoryID);
        /// <summary>
        ///  Семейный анамнез (свободный текст)
        /// </summary>
        public const string aFamilyAnamnesis = "FamilyAnamnesis";
        /// <summary>
        /// Free-text family history. Nothing in this class requires it to be filled.
        /// </summary>
        public readonly static StepString siaFamilyAnamnesis = new StepString(aFamilyAnamnesis);
        #endregion
        #region Ссылки
        /// <summary>
        ///  Код сведений об образе жизни и перенесенных заболеваниях, связанных с собственным здоровьем [C1995] Microst>"Сведения об образе жизни и перенесенных заболеваниях, связанных со собственным здоровьем, из раздела Анамнез жизни формы 003/у"
        /// </summary>
        public const string pCdaSectionAnamnesisLifeRec = "CdaSectionAnamnesisLifeRec";
        /// <summary>
        /// Link to the life-anamnesis section. Validation here never checks it, so it may be null.
        /// </summary>
        public readonly static StepString sipCdaSectionAnamnesisLifeRec = new StepString(pCdaSectionAnamnesisLifeRec);
        #endregion
        #region Дочерние
        /// <summary>
        /// Взаимосвязанные пациенту сведения о вредных привычках и пагубных увлечениях близких родственников, массив записей
        /// </summary>
        public const string cCdaRelativesPatientBadHabitss = "CdaRelativesPatientBadHabitss";
        /// <summary>
        /// The relatives' bad-habits list. InternalValidate requires it to be non-empty, and this
        /// path is also the key its errors are filed under.
        /// </summary>
        public readonly static StepString sicCdaRelativesPatientBadHabitss = new StepString(cCdaRelativesPatientBadHabitss);
        #endregion
        /// <summary>
        /// Описание бизнес-объекта
        /// </summary>
        public const string ObjectDescription = "Семейный анамнез";
        /// <summary>
        /// Used by both GetInstance overloads. It must stay equal to the string in the
        /// parameterless constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_FAMILY_HISTORY";

        #endregion
        #region Конструкторы
        public CDA_SECTION_FAMILY_HISTORY() : base("AKUZ.CDA_SECTION_FAMILY_HISTORY") { }
        /// <summary> Конструктор объекта производного от данного с типом DataName </summary > 
        /// <param name="od">Описание BackOffice сущности</param>
        /// <param name="apartment">Апартамент на котором выполняется объект</param>
        /// <param name="pkValue">Значение первичного ключа экземпляра</param>
        protected CDA_SECTION_FAMILY_HISTORY(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

        /// <summary> Конструктор объекта производного от данного с логическим именем DataName </summary > 
        /// <param name="DataName">Наименование источника данных в приложении</param > 
        protected CDA_SECTION_FAMILY_HISTORY(string DataName) : base(DataName) { }

        /// <summary > Конструктор для десереализации объекта </summary > 
        /// <param name="info">SerializationInfo</param > 
        /// <param name="context">StreamingContext</param > 
        protected CDA_SECTION_FAMILY_HISTORY(SerializationInfo info, StreamingContext context)
        : base(info, context) { }
        #endregion
        #region Методы порождения объекта(ов)
        /// <summary>
        /// Фабрика объекта CDA_SECTION_FAMILY_HISTORY
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Creates this class rather than the base, so the casts in GetInstance succeed.
            return (BaseObject)new CDA_SECTION_FAMILY_HISTORY(od, apartment, pkValue);
        }
        /// <summary>
        /// Перегружаемая версия фабрики объекта 
        /// <returns cref="object">Наследник BaseObject</returns>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return (BaseObject)new CDA_SECTION_FAMILY_HISTORY(DataName);
        }
        #endregion
        #region Свойства
        /// <summary>
        ///  cda, section, bis>5>8, семейный анамнез
        /// </summary>
        public GuidField CdaSectionFamilyHistoryID { get { return (GuidField)Fields[aCdaSectionFamilyHistoryID]; } }
        /// <summary>
        ///  Семейный анамнез (свободный текст)
        /// </summary>
        public StringField FamilyAnamnesis { get { return (StringField)Fields[aFamilyAnamnesis]; } }
        /// <summary>
        ///  Код сведений об образе жизни и перенесенных заболеваниях, связанных с собственным здоровьем [C1995] Microst>"Сведения об образе жизни и перенесенных заболеваниях, связанных со собственным здоровьем, из раздела Анамнез жизни формы 003/у"
        /// </summary>
        public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec {
            // Returns null when no link is set. The setter stores the given object as the field
            // value.
            get {return (CDA_SECTION_ANAMNESIS_LIFE_REC)Fields[pCdaSectionAnamnesisLifeRec].Value;}
            set {Fields[pCdaSectionAnamnesisLifeRec].Value = value;}
        }
        /// <summary>
        /// Взаимосвязанные пациенту сведения о вредных привычках и пагубных увлечениях близких родственников, массив записей
        /// </summary>
        public ChildList CdaRelativesPatientBadHabitss { get { return (ChildList)Fields[cCdaRelativesPatientBadHabitss]; } }

        #endregion
        #region Статические методы
        /// <summary>
        /// Получение ссылки на экземпляр объекта типа CDA_SECTION_FAMILY_HISTORY
        /// </summary>
        public static CDA_SECTION_FAMILY_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With apartment null the lookup is global; otherwise it is scoped to that apartment.
            // isNew defaults to true, so GetInstance() requests a new record.
            return (apartment == null) ? (CDA_SECTION_FAMILY_HISTORY)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_FAMILY_HISTORY)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает ссылку на экземпляр объекта типа CDA_SECTION_FAMILY_HISTORY по известному значению первичного ключа
        /// </summary>
        public static CDA_SECTION_FAMILY_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key is typed as object. A bool would bind to the overload above as isNew.
            return (apartment == null) ? (CDA_SECTION_FAMILY_HISTORY)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_FAMILY_HISTORY)apartment.GetInstance(_Entity, primaryKey);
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
            // Child requirements apply only in a ValidationContext. Other contexts receive exactly
            // what the base returned.
            if (context is ValidationContext)
            {
                // Adds the requirements of each relatives' bad-habits record under the list path.
                // The entity name must match that child's registered name.
                requiredAttributes.GetCollection(sicCdaRelativesPatientBadHabitss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_RELATIVES_PATIENT_BAD_HABITS", context)); 
            }
            return requiredAttributes;
        }
        /// <summary>
        /// Переопределенный метод проверки корректности бизнес-объекта.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base checks run first, and their errors stay in the collection returned below.
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // At least one relatives' record is required. An empty list yields the "required
            // field" error and skips child validation; a non-empty list is validated record by
            // record through the base Validate.
            if(CdaRelativesPatientBadHabitss.Count > 0)
                Validate(context, sicCdaRelativesPatientBadHabitss, errors);
            else
                errors[this, sicCdaRelativesPatientBadHabitss] = "Обязательное поле";

            // Contains base errors plus at most one of the two outcomes above.
            return errors;
        }
        #endregion
    }
}
