using PHARM.Entities;
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PHARM.Entities;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Элемент заявочного списка
    /// </summary>
    [Serializable]
    public class DRUG_REQUEST_LIST : BASE_DRUG_REQUEST_ITEM
    {
        #region Attributes
        /// <summary>
        /// Порядковый номер
        /// </summary>
        public const string aPartNo = "PartNo";
        /// <summary>
        /// Нозологический код
        /// </summary>
        public const string aN_LS = "N_LS";
        /// <summary>
        /// Доза
        /// </summary>
        public const string aDose = "Dose";
        /// <summary>
        /// Вес
        /// </summary>
        public const string aWeigth = "Weigth";
        /// <summary>
        /// Объем
        /// </summary>
        public const string aVolume = "Volume";
        /// <summary>
        /// Торг. наим. рус
        /// </summary>
        public const string aNameRus = "NameRus";
        /// <summary>
        /// Торг. наим. лат
        /// </summary>
        public const string aNameLat = "NameLat";
        /// <summary>
        /// Лот
        /// </summary>
        public const string aLotName = "LotName";
        /// <summary>
        /// Количество куров
        /// </summary>
        public const string aDoseCount = "DoseCount";
        /// <summary>
        /// Всего доз
        /// </summary>
        public const string aDoses = "Doses";
        #endregion
        #region Pointers
        /// <summary>
        /// МНН
        /// </summary>
        public const string pMnn = "Mnn";
        /// <summary>
        /// VolumeView, WeightView and DoseView all point to the same type,
        /// PHARM.Entities.DOSE_VIEW. Only the pointer name tells them apart.
        /// </summary>
        public const string pVolumeView = "VolumeView";
        public const string pWeightView = "WeightView";
        public const string pTrn = "Trn";
        public const string pDoseView = "DoseView";
        #endregion
        #region Textual
        /// <summary>
        /// Элемент заявочного списка
        /// </summary>
        public const string ObjectDescription = "Элемент заявочного списка";
        /// <summary>
        /// Наименование сущности в словаре данных
        /// </summary>
        public new const string _Entity = "AKUZ.DRUG_REQUEST_LIST";
        #endregion
        #region CreateInstance
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public DRUG_REQUEST_LIST()
            : 
            base("AKUZ.DRUG_REQUEST_LIST")
        {
        }
        /// <summary>
        /// Служебный конструктор
        /// </summary>
        /// <param name="DataName"></param>
        protected DRUG_REQUEST_LIST(string DataName)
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
        protected DRUG_REQUEST_LIST(IObjectDescription od, Apartment apartment, object pkValue)
            : 
            base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DRUG_REQUEST_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
            // Returns the concrete list type, so objects loaded by key pass the casts in
            // GetInstance.
            return new DRUG_REQUEST_LIST(od, apartment, pkValue);
        }
        /// <summary>
        /// Внутренний метод получения нового объекта из фабрики
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // New objects from the factory keep the DataName they were built with.
            return new DRUG_REQUEST_LIST(DataName);
        }
        #endregion
        #region Members
        #region Fields
        /// <summary>
        /// Порядковый номер
        /// </summary>
        public IntField PartNo
        {
            get { return (IntField)Fields[aPartNo]; }
        }
        /// <summary>
        /// Нозологический код
        /// </summary>
        public IntField N_LS
        {
            get { return (IntField)Fields[aN_LS]; }
        }
        /// <summary>
        /// Доза
        /// </summary>
        public StringField Dose
        {
            get { return (StringField)Fields[aDose]; }
        }
        /// <summary>
        /// Вес
        /// </summary>
        public DecimalField Weigth
        {
            get { return (DecimalField)Fields[aWeigth]; }
        }
        /// <summary>
        /// Объем
        /// </summary>
        public DecimalField Volume
        {
            get { return (DecimalField)Fields[aVolume]; }
        }
        /// <summary>
        /// Торг. наим. рус
        /// </summary>
        public StringField NameRus
        {
            get { return (StringField)Fields[aNameRus]; }
        }
        /// <summary>
        /// Торг. наим. лат
        /// </summary>
        public StringField NameLat
        {
            get { return (StringField)Fields[aNameLat]; }
        }
        /// <summary>
        /// Лот
        /// </summary>
        public StringField LotName
        {
            // LotName is plain text, not a reference to a DRUG_REQUEST_LOT record.
            get { return (StringField)Fields[aLotName]; }
        }
        /// <summary>
        /// Количество куров
        /// </summary>
        public IntField DoseCount
        {
            // DoseCount is an integer, while Doses is a decimal, so the total number of doses may
            // be fractional.
            get { return (IntField)Fields[aDoseCount]; }
        }
        /// <summary>
        /// Всего доз
        /// </summary>
        public DecimalField Doses
        {
            // Doses is a stored field of its own. Nothing in this class derives it from DoseCount
            // or Dose.
            get { return (DecimalField)Fields[aDoses]; }
        }
        #endregion
        #region Referrers
        /// <summary>
        /// МНН
        /// </summary>
        public MNN Mnn
        {
            // Reading casts the pointer value to MNN, so a value of another type throws
            // InvalidCastException.
            get { return (MNN)Fields[pMnn].Value; }
            set { Fields[pMnn].Value = value; }
        }
        public PHARM.Entities.DOSE_VIEW VolumeView
        {
            // The type is qualified with its namespace, so it always resolves to PHARM.Entities
            // whatever the other imported namespaces declare.
            get { return (PHARM.Entities.DOSE_VIEW)Fields[pVolumeView].Value; }
            set { Fields[pVolumeView].Value = value; }
        }
        public PHARM.Entities.DOSE_VIEW WeightView
        {
            get { return (PHARM.Entities.DOSE_VIEW)Fields[pWeightView].Value; }
            set { Fields[pWeightView].Value = value; }
        }
        public TRN Trn
        {
            get { return (TRN)Fields[pTrn].Value; }
            set { Fields[pTrn].Value = value; }
        }
        public PHARM.Entities.DOSE_VIEW DoseView
        {
            get { return (PHARM.Entities.DOSE_VIEW)Fields[pDoseView].Value; }
            set { Fields[pDoseView].Value = value; }
        }
        #endregion
        #region StaticMethods

        /// <summary>
        /// With no apartment the shared static factory is used. isNew defaults to true, so a call
        /// with no arguments yields a new record.
        /// </summary>
        public static DRUG_REQUEST_LIST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (DRUG_REQUEST_LIST)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads by primary key, in the given apartment when one is supplied.
        /// </summary>
        public static DRUG_REQUEST_LIST GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (DRUG_REQUEST_LIST)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        #endregion
        #region Attribues wrapper
        /// <summary>
        /// Порядковый номер
        /// </summary>
        public static readonly StepString siaPartNo = new StepString(aPartNo);
        /// <summary>
        /// Нозологический код
        /// </summary>
        public static readonly StepString siaN_LS = new StepString(aN_LS);
        /// <summary>
        /// Доза
        /// </summary>
        public static readonly StepString siaDose = new StepString(aDose);
        /// <summary>
        /// Вес
        /// </summary>
        public static readonly StepString siaWeigth = new StepString(aWeigth);
        /// <summary>
        /// Объем
        /// </summary>
        public static readonly StepString siaVolume = new StepString(aVolume);
        /// <summary>
        /// Торг. наим. рус
        /// </summary>
        public static readonly StepString siaNameRus = new StepString(aNameRus);
        /// <summary>
        /// Торг. наим. лат
        /// </summary>
        public static readonly StepString siaNameLat = new StepString(aNameLat);
        /// <summary>
        /// Лот
        /// </summary>
        public static readonly StepString siaLotName = new StepString(aLotName);
        /// <summary>
        /// Количество куров
        /// </summary>
        public static readonly StepString siaDoseCount = new StepString(aDoseCount);
        /// <summary>
        /// Всего доз
        /// </summary>
        public static readonly StepString siaDoses = new StepString(aDoses);
        #endregion
        #region Pointers wrapper
        /// <summary>
        /// МНН
        /// </summary>
        public static readonly StepString sipMnn = new StepString(pMnn);
        /// <summary>
        /// Steps for the three DOSE_VIEW pointers. Since all three reach the same type, a path must
        /// use the step for the intended pointer.
        /// </summary>
        public static readonly StepString sipVolumeView = new StepString(pVolumeView);
        public static readonly StepString sipWeightView = new StepString(pWeightView);
        public static readonly StepString sipTrn = new StepString(pTrn);
        public static readonly StepString sipDoseView = new StepString(pDoseView);
        #endregion
    }
}
