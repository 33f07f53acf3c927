using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Пациент из фед. регистра
    /// </summary>
    [Serializable]
    public class FR_PATIENT : AKUZDataObject
    {
        #region Attributes
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public const string aFrPatientID = "FrPatientID";
        /// <summary>
        /// Имя
        /// </summary>
        public const string aFirstName = "FirstName";
        /// <summary>
        /// Фамилия
        /// </summary>
        public const string aLastName = "LastName";
        /// <summary>
        /// Отчество
        /// </summary>
        public const string aFatherName = "FatherName";
        /// <summary>
        /// Дата рождения
        /// </summary>
        public const string aBirthday = "Birthday";
        #endregion
        #region Choices
        /// <summary>
        /// Пол
        /// </summary>
        public const string chSex = "Sex";
        #endregion
        #region Pointers
        /// <summary>
        /// FR_DOCUMENT has a Snils pointer of the same type, so patients and documents can refer to
        /// the same SNILS object.
        /// </summary>
        public const string pSnils = "Snils";
        #endregion
        #region Textual
        /// <summary>
        /// Пациент из фед. регистра
        /// </summary>
        public const string ObjectDescription = "Пациент из фед. регистра";
        /// <summary>
        /// Наименование сущности в словаре данных
        /// </summary>
        public new const string _Entity = "AKUZ.FR_PATIENT";
        #endregion
        #region CreateInstance
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public FR_PATIENT()
            : 
            base("AKUZ.FR_PATIENT")
        {
        }
        /// <summary>
        /// Служебный конструктор
        /// </summary>
        /// <param name="DataName"></param>
        protected FR_PATIENT(string DataName)
            : 
            base(DataName)
        {
        }
        /// <summary>
        /// Служебный конструктор
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected FR_PATIENT(IObjectDescription od, Apartment apartment, object pkValue)
            : 
            base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected FR_PATIENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : 
            base(info, context)
        {
        }
        /// <summary>
        /// Внутренний метод для неявного создания объекта
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns the concrete patient type, so objects loaded by key pass the casts in
            // GetInstance.
            return new FR_PATIENT(od, apartment, pkValue);
        }
        /// <summary>
        /// Внутренний метод получения нового объекта из фабрики
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // New objects from the factory keep the DataName they were built with.
            return new FR_PATIENT(DataName);
        }
        #endregion
        #region Members
        #region Fields
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public GuidField FrPatientID
        {
            get { return (GuidField)Fields[aFrPatientID]; }
        }
        /// <summary>
        /// Имя
        /// </summary>
        public StringField FirstName
        {
            get { return (StringField)Fields[aFirstName]; }
        }
        /// <summary>
        /// Фамилия
        /// </summary>
        public StringField LastName
        {
            get { return (StringField)Fields[aLastName]; }
        }
        /// <summary>
        /// Отчество
        /// </summary>
        public StringField FatherName
        {
            get { return (StringField)Fields[aFatherName]; }
        }
        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTimeField Birthday
        {
            get { return (DateTimeField)Fields[aBirthday]; }
        }
        #endregion
        #region Choices
        /// <summary>
        /// Пол
        /// </summary>
        public ChoiceField Sex
        {
            // Sex stores one of the integers declared in _Sex below. Compare against those
            // constants rather than bare literals.
            get { return (ChoiceField)Fields[chSex]; }
        }
        /// <summary>
        /// Only 0 and 1 are declared, and neither constant carries a label here. Do not infer which
        /// sex each value stands for.
        /// </summary>
        public static class _Sex
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion
        #region Referrers
        public SNILS Snils
        {
            // Reading casts the pointer value to SNILS, so a value of another type throws
            // InvalidCastException.
            get { return (SNILS)Fields[pSnils].Value; }
            set { Fields[pSnils].Value = value; }
        }
        #endregion
        #region StaticMethods

        /// <summary>
        /// With no apartment the shared static factory is used. isNew defaults to true, so a call
        /// with no arguments yields a new patient.
        /// </summary>
        public static FR_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (FR_PATIENT)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads a patient by primary key, in the given apartment when one is supplied.
        /// </summary>
        public static FR_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (FR_PATIENT)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        #endregion
        #region Attribues wrapper
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public static readonly StepString siaFrPatientID = new StepString(aFrPatientID);
        /// <summary>
        /// Имя
        /// </summary>
        public static readonly StepString siaFirstName = new StepString(aFirstName);
        /// <summary>
        /// Фамилия
        /// </summary>
        public static readonly StepString siaLastName = new StepString(aLastName);
        /// <summary>
        /// Отчество
        /// </summary>
        public static readonly StepString siaFatherName = new StepString(aFatherName);
        /// <summary>
        /// Дата рождения
        /// </summary>
        public static readonly StepString siaBirthday = new StepString(aBirthday);
        #endregion
        #region Choices wrapper
        /// <summary>
        /// Пол
        /// </summary>
        public static readonly StepString sichSex = new StepString(chSex);
        #endregion
        #region Pointers wrapper
        /// <summary>
        /// Step for the Snils pointer, used to build paths and query criteria through it.
        /// </summary>
        public static readonly StepString sipSnils = new StepString(pSnils);
        #endregion
    }
}
