using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Элемент заявки
    /// </summary>
    [Serializable]
    public class DRUG_REQUEST_ITEM : AKUZDataObject
    {
        #region Attributes

        /// <summary>
        /// идентификатор записи
        /// </summary>
        public const string aDrugRequestItemID = "DrugRequestItemID";
        /// <summary>
        /// Внутренний код
        /// </summary>
        public const string aCode = "Code";
        /// <summary>
        /// Торг. наименование
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// Цена
        /// </summary>
        public const string aPrice = "Price";
        /// <summary>
        /// Янв
        /// </summary>
        public const string aMont1 = "Mont1";
        /// <summary>
        /// Фев
        /// </summary>
        public const string aMont2 = "Mont2";
        /// <summary>
        /// Март
        /// </summary>
        public const string aMont3 = "Mont3";
        /// <summary>
        /// Апр
        /// </summary>
        public const string aMont4 = "Mont4";
        /// <summary>
        /// Май
        /// </summary>
        public const string aMont5 = "Mont5";
        /// <summary>
        /// Июн
        /// </summary>
        public const string aMont6 = "Mont6";
        /// <summary>
        /// Код заявки
        /// </summary>
        public const string aRequestCode = "RequestCode";
        /// <summary>
        /// Порядковый номер
        /// </summary>
        public const string aPartNo = "PartNo";

        /// <summary>
        /// TotalCount has no stored-field property in this class. Its value comes only from
        /// CalculateAttribute below.
        /// </summary>
        public const string aTotalCount = "TotalCount";
        #endregion
        #region Pointers
        /// <summary>
        /// Аптека
        /// </summary>
        public const string pPharmacy = "Pharmacy";
        /// <summary>
        /// Pointer to the request this line belongs to, read and written through the DrugRequest
        /// property.
        /// </summary>
        public const string pDrugRequest = "DrugRequest";
        /// <summary>
        /// Pointer to the half-year lot. An item carries a request and a lot as separate
        /// references.
        /// </summary>
        public const string pDrugRequestLot = "DrugRequestLot";
        #endregion
        #region Textual
        /// <summary>
        /// Элемент заявки
        /// </summary>
        public const string ObjectDescription = "Элемент заявки";
        /// <summary>
        /// Наименование сущности в словаре данных
        /// </summary>
        public new const string _Entity = "AKUZ.DRUG_REQUEST_ITEM";
        #endregion
        #region CreateInstance
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public DRUG_REQUEST_ITEM()
            : 
            base("AKUZ.DRUG_REQUEST_ITEM")
        {
        }
        /// <summary>
        /// Служебный конструктор
        /// </summary>
        /// <param name="DataName"></param>
        protected DRUG_REQUEST_ITEM(string DataName)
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
        protected DRUG_REQUEST_ITEM(IObjectDescription od, Apartment apartment, object pkValue)
            : 
            base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DRUG_REQUEST_ITEM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
            // Must return this concrete class. Otherwise objects loaded by key would have another
            // type and the casts in GetInstance would throw.
            return new DRUG_REQUEST_ITEM(od, apartment, pkValue);
        }
        /// <summary>
        /// Внутренний метод получения нового объекта из фабрики
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Same rule for new objects from the factory. DataName is passed through so the entity
            // name set at construction is kept.
            return new DRUG_REQUEST_ITEM(DataName);
        }
        #endregion
        #region Members
        #region Fields
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public GuidField DrugRequestItemID
        {
            get { return (GuidField)Fields[aDrugRequestItemID]; }
        }
        /// <summary>
        /// числовой код записи
        /// </summary>
        public IntField Code
        {
            get { return (IntField)Fields[aCode]; }
        }
        /// <summary>
        /// Торговое наименование
        /// </summary>
        public StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }
        /// <summary>
        /// Цена
        /// </summary>
        public DecimalField Price
        {
            get { return (DecimalField)Fields[aPrice]; }
        }
        /// <summary>
        /// Янв
        /// </summary>
        public IntField Mont1
        {
            // Mont1 to Mont6 are the six monthly quantities summed into TotalCount. Adding a month
            // field means adding it to that sum as well.
            get { return (IntField)Fields[aMont1]; }
        }
        /// <summary>
        /// Фев
        /// </summary>
        public IntField Mont2
        {
            get { return (IntField)Fields[aMont2]; }
        }
        /// <summary>
        /// Март
        /// </summary>
        public IntField Mont3
        {
            get { return (IntField)Fields[aMont3]; }
        }
        /// <summary>
        /// Апр
        /// </summary>
        public IntField Mont4
        {
            get { return (IntField)Fields[aMont4]; }
        }
        /// <summary>
        /// Май
        /// </summary>
        public IntField Mont5
        {
            get { return (IntField)Fields[aMont5]; }
        }
        /// <summary>
        /// Июн
        /// </summary>
        public IntField Mont6
        {
            get { return (IntField)Fields[aMont6]; }
        }
        /// <summary>
        /// Код заявки
        /// </summary>
        public StringField RequestCode
        {
            get { return (StringField)Fields[aRequestCode]; }
        }
        /// <summary>
        /// Номер пп
        /// </summary>
        public IntField PartNo
        {
            get { return (IntField)Fields[aPartNo]; }
        }
        #endregion
        #region Referrers
        /// <summary>
        /// Аптека
        /// </summary>
        public PHARMACY Pharmacy
        {
            // Setting a reference stores the object in the pointer field. Reading casts it back,
            // so a field holding another entity type throws InvalidCastException.
            get { return (PHARMACY)Fields[pPharmacy].Value; }
            set { Fields[pPharmacy].Value = value; }
        }
        public DRUG_REQUEST DrugRequest
        {
            get { return (DRUG_REQUEST)Fields[pDrugRequest].Value; }
            set { Fields[pDrugRequest].Value = value; }
        }
        public DRUG_REQUEST_LOT DrugRequestLot
        {
            get { return (DRUG_REQUEST_LOT)Fields[pDrugRequestLot].Value; }
            set { Fields[pDrugRequestLot].Value = value; }
        }
        #endregion
        #region StaticMethods

        /// <summary>
        /// With no apartment the shared static factory is used; otherwise the object is created
        /// inside that apartment. isNew defaults to true, so a call with no arguments yields a new
        /// record.
        /// </summary>
        public static DRUG_REQUEST_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (DRUG_REQUEST_ITEM)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads by primary key, in the given apartment when one is supplied.
        /// </summary>
        public static DRUG_REQUEST_ITEM GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (DRUG_REQUEST_ITEM)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        #endregion
        #region Attribues wrapper
        /// <summary>
        /// идентификатор записи
        /// </summary>
        public static readonly StepString siaDrugRequestItemID = new StepString(aDrugRequestItemID);
        /// <summary>
        /// Внутренний код
        /// </summary>
        public static readonly StepString siaCode = new StepString(aCode);
        /// <summary>
        /// Торг. наименование
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);
        /// <summary>
        /// Цена
        /// </summary>
        public static readonly StepString siaPrice = new StepString(aPrice);
        /// <summary>
        /// Янв
        /// </summary>
        public static readonly StepString siaMont1 = new StepString(aMont1);
        /// <summary>
        /// Фев
        /// </summary>
        public static readonly StepString siaMont2 = new StepString(aMont2);
        /// <summary>
        /// Март
        /// </summary>
        public static readonly StepString siaMont3 = new StepString(aMont3);
        /// <summary>
        /// Апр
        /// </summary>
        public static readonly StepString siaMont4 = new StepString(aMont4);
        /// <summary>
        /// Май
        /// </summary>
        public static readonly StepString siaMont5 = new StepString(aMont5);
        /// <summary>
        /// Июн
        /// </summary>
        public static readonly StepString siaMont6 = new StepString(aMont6);
        /// <summary>
        /// Код заявки
        /// </summary>
        public static readonly StepString siaRequestCode = new StepString(aRequestCode);
        /// <summary>
        /// Порядковый номер
        /// </summary>
        public static readonly StepString siaPartNo = new StepString(aPartNo);
        #endregion
        #region Pointers wrapper
        /// <summary>
        /// Аптека
        /// </summary>
        public new static readonly StepString sipPharmacy = new StepString(pPharmacy);
        public static readonly StepString sipDrugRequest = new StepString(pDrugRequest);
        public static readonly StepString sipDrugRequestLot = new StepString(pDrugRequestLot);
        #endregion

        /// <summary>
        /// Step for TotalCount, so the calculated value can be named in paths and queries like the
        /// stored attributes.
        /// </summary>
        public static readonly StepString siaTotalCount = new StepString(aTotalCount);

        /// <summary>
        /// Computes calculated attributes. Only TotalCount is handled here; every other attribute
        /// goes to the base class.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == aTotalCount)
            {
                // TotalCount is the sum of the six monthly quantities. For example, months of 10,
                // 0, 5, 5, 0 and 20 give 40. It is set only when the framework asks for this
                // attribute to be calculated, not when a month changes.
                of.Value = Mont1.Value + Mont2.Value + Mont3.Value + Mont4.Value + Mont5.Value + Mont6.Value;
                // Returning here keeps the base implementation from handling TotalCount after the
                // sum is set.
                return;
            }

            // All other attributes use the inherited calculation unchanged.
            base.CalculateAttribute(of, step);
        }
    }
}
