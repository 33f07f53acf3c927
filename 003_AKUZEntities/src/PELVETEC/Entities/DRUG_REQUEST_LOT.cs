using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Лот заявки на лекарственное обеспечение
    /// </summary>
    [Serializable]
    public class DRUG_REQUEST_LOT : AKUZDataObject
    {
        #region Attributes
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public const string aDrugRequestLotID = "DrugRequestLotID";
        /// <summary>
        /// Номер
        /// </summary>
        public const string aNumber = "Number";
        /// <summary>
        /// Год
        /// </summary>
        public const string aRequestYear = "RequestYear";
        /// <summary>
        /// Наименоание
        /// </summary>
        public const string aName = "Name";
        #endregion
        #region Choices
        /// <summary>
        /// Полугодие
        /// </summary>
        public const string chHalfYear = "HalfYear";
        #endregion
        #region Textual
        /// <summary>
        /// Лот заявки на лекарственное обеспечение
        /// </summary>
        public const string ObjectDescription = "Лот заявки на лекарственное обеспечение";
        /// <summary>
        /// Наименование сущности в словаре данных
        /// </summary>
        public new const string _Entity = "AKUZ.DRUG_REQUEST_LOT";
        #endregion
        #region CreateInstance
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public DRUG_REQUEST_LOT()
            : 
            base("AKUZ.DRUG_REQUEST_LOT")
        {
        }
        /// <summary>
        /// Служебный конструктор
        /// </summary>
        /// <param name="DataName"></param>
        protected DRUG_REQUEST_LOT(string DataName)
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
        protected DRUG_REQUEST_LOT(IObjectDescription od, Apartment apartment, object pkValue)
            : 
            base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DRUG_REQUEST_LOT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
            // Returns the concrete lot type, so objects loaded by key pass the casts in
            // GetInstance.
            return new DRUG_REQUEST_LOT(od, apartment, pkValue);
        }
        /// <summary>
        /// Внутренний метод получения нового объекта из фабрики
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // New objects from the factory keep the DataName they were built with.
            return new DRUG_REQUEST_LOT(DataName);
        }
        #endregion
        #region Members
        #region Fields
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public GuidField DrugRequestLotID
        {
            get { return (GuidField)Fields[aDrugRequestLotID]; }
        }
        /// <summary>
        /// Номер
        /// </summary>
        public IntField Number
        {
            // Number, RequestYear and HalfYear are independent fields. Nothing in this class
            // requires their combination to be unique.
            get { return (IntField)Fields[aNumber]; }
        }
        /// <summary>
        /// Год
        /// </summary>
        public IntField RequestYear
        {
            get { return (IntField)Fields[aRequestYear]; }
        }
        /// <summary>
        /// Наименование
        /// </summary>
        public StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }
        #endregion
        #region Choices
        /// <summary>
        /// Полугодие
        /// </summary>
        public ChoiceField HalfYear
        {
            // HalfYear is a choice field whose stored values are the integers declared in
            // _HalfYear below.
            get { return (ChoiceField)Fields[chHalfYear]; }
        }
        /// <summary>
        /// Only 1 and 2 are declared. Compare HalfYear against these constants rather than against
        /// bare literals.
        /// </summary>
        public static class _HalfYear
        {
            /// <summary>
            /// Полугодие
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Полугодие
            /// </summary>
            public const int _2 = 2;
        }
        #endregion
        #region StaticMethods

        /// <summary>
        /// With no apartment the shared static factory is used. isNew defaults to true, so a call
        /// with no arguments yields a new lot.
        /// </summary>
        public static DRUG_REQUEST_LOT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (DRUG_REQUEST_LOT)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads a lot by primary key, in the given apartment when one is supplied.
        /// </summary>
        public static DRUG_REQUEST_LOT GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (DRUG_REQUEST_LOT)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        #endregion
        #region Attribues wrapper
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public static readonly StepString siaDrugRequestLotID = new StepString(aDrugRequestLotID);
        /// <summary>
        /// Номер
        /// </summary>
        public static readonly StepString siaNumber = new StepString(aNumber);
        /// <summary>
        /// Год
        /// </summary>
        public static readonly StepString siaRequestYear = new StepString(aRequestYear);
        /// <summary>
        /// Наименоание
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);
        #endregion
        #region Choices wrapper
        /// <summary>
        /// Полугодие
        /// </summary>
        public static readonly StepString sichHalfYear = new StepString(chHalfYear);
        #endregion
    }
}
