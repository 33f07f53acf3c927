using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Документ из фед. регистра
    /// </summary>
    [Serializable]
    public class FR_DOCUMENT : AKUZDataObject
    {
        #region Attributes
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public const string aFrDocumentID = "FrDocumentID";
        /// <summary>
        /// Наименование
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Номер
        /// </summary>
        public const string aNumber = "Number";
        #endregion
        #region Pointers
        /// <summary>
        /// Pointers to a BENEFITS record and a SNILS record. Reading either casts the value, so an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public const string pBenefits = "Benefits";
        public const string pSnils = "Snils";
        #endregion
        #region Textual
        /// <summary>
        /// Документ из фед. регистра
        /// </summary>
        public const string ObjectDescription = "Документ из фед. регистра";
        /// <summary>
        /// Наименование сущности в словаре данных
        /// </summary>
        public new const string _Entity = "AKUZ.FR_DOCUMENT";
        #endregion
        #region CreateInstance
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public FR_DOCUMENT()
            : 
            base("AKUZ.FR_DOCUMENT")
        {
        }
        /// <summary>
        /// Служебный конструктор
        /// </summary>
        /// <param name="DataName"></param>
        protected FR_DOCUMENT(string DataName)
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
        protected FR_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue)
            : 
            base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected FR_DOCUMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
            // Returns the concrete document type, so objects loaded by key pass the casts in
            // GetInstance.
            return new FR_DOCUMENT(od, apartment, pkValue);
        }
        /// <summary>
        /// Внутренний метод получения нового объекта из фабрики
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // New objects from the factory keep the DataName they were built with.
            return new FR_DOCUMENT(DataName);
        }
        #endregion
        #region Members
        #region Fields
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public GuidField FrDocumentID
        {
            get { return (GuidField)Fields[aFrDocumentID]; }
        }
        /// <summary>
        /// Наименование
        /// </summary>
        public StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }
        /// <summary>
        /// Номер
        /// </summary>
        public StringField Number
        {
            // Number is text here, unlike the integer Number of DRUG_REQUEST_LOT, so compare it as
            // a string.
            get { return (StringField)Fields[aNumber]; }
        }
        #endregion
        #region Referrers
        public BENEFITS Benefits
        {
            get { return (BENEFITS)Fields[pBenefits].Value; }
            set { Fields[pBenefits].Value = value; }
        }
        /// <summary>
        /// FR_PATIENT has a Snils pointer of the same type, so a document and a patient can refer
        /// to the same SNILS object.
        /// </summary>
        public SNILS Snils
        {
            get { return (SNILS)Fields[pSnils].Value; }
            set { Fields[pSnils].Value = value; }
        }
        #endregion
        #region StaticMethods

        /// <summary>
        /// With no apartment the shared static factory is used. isNew defaults to true, so a call
        /// with no arguments yields a new document.
        /// </summary>
        public static FR_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (FR_DOCUMENT)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads a document by primary key, in the given apartment when one is supplied.
        /// </summary>
        public static FR_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (FR_DOCUMENT)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        #endregion
        #region Attribues wrapper
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public static readonly StepString siaFrDocumentID = new StepString(aFrDocumentID);
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);
        /// <summary>
        /// Номер
        /// </summary>
        public static readonly StepString siaNumber = new StepString(aNumber);
        #endregion
        #region Pointers wrapper
        /// <summary>
        /// Steps for the two pointers, used to build paths and query criteria through them.
        /// </summary>
        public static readonly StepString sipBenefits = new StepString(pBenefits);
        public static readonly StepString sipSnils = new StepString(pSnils);
        #endregion
    }
}
