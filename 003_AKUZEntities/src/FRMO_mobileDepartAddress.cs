using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.CompilerServices;
 
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities 
{
    /// <summary>
    /// Адрес для передвижных подразделений МО
    /// </summary>
    [Serializable]
    public class FRMO_mobileDepartAddress : AKUZDataObject 
    {
        #region Имя полей
        ///<summary>
        /// Поле: Код записи 
        ///</summary>
        public const String aFrmoMobileDepartAddressID = "FrmoMobileDepartAddressID";
        ///<summary>
        /// Поле: Код учреждения здравоохранения, у которого находится КИВЦ 
        ///</summary>
        public const String amobileDepartAddressId = "mobileDepartAddressId";
        ///<summary>
        /// Поле: Код по ГАР 
        ///</summary>
        public const String aGARguid = "GARguid";
        ///<summary>
        /// Поле: Широта 
        ///</summary>
        public const String alatitude = "latitude";
        ///<summary>
        /// Поле: Долгота 
        ///</summary>
        public const String alongitude = "longitude";
        ///<summary>
        /// Поле: Код субъекта Российской Федерации 
        ///</summary>
        public const String pregionId = "regionId";
        ///<summary>
        /// Поле: Подразделение МО 
        ///</summary>
        public const String pFrmoMobileDeparts = "FrmoMobileDeparts";
        ///<summary>
        /// Поле: Место регистрации населения 
        ///</summary>
        public const String pFrmoServiceLocality = "FrmoServiceLocality";
        #endregion

        #region Общие поля
        /// <summary>описание класса</summary>
        public const String ObjectDescription = "Адрес для передвижных подразделений МО";
        /// <summary>Имя сущности лежащей в основе класса</summary>
        public const String _Entity = "AKUZ.FRMO_mobileDepartAddress";
        #endregion

        /// <summary>
        /// Конструктор пустого объекта
        /// </summary>
        public FRMO_mobileDepartAddress() : base(_Entity) {}

        /// <summary>
        /// Конструктор объекта с указанным типом данных
        /// </summary>
        protected FRMO_mobileDepartAddress(string DataName) : base(DataName) {}

        /// <summary>
        /// Конструктор сохранённого ранее объекта
        /// </summary>
        protected FRMO_mobileDepartAddress(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сохранённого ранее объекта с графом, для случаев, когда подобная информация доступна заранее (в = качестве атрибута при запросе)
        /// </summary>
        protected FRMO_mobileDepartAddress(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region Методы

        ///<summary>
        /// Реализация порождения объекта сохраненной сущности
        ///</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Each factory override has to construct this class, so loaded records keep the
            // validation overrides below.
            return new FRMO_mobileDepartAddress(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new FRMO_mobileDepartAddress(DataName);
        }

        #region Доступ к полям

        /// <summary>
        /// Поле: Код записи 
        /// <summary>
        public GuidField FrmoMobileDepartAddressID { get { return (GuidField)Fields[aFrmoMobileDepartAddressID]; } }
        /// <summary>
        /// Поле: Код учреждения здравоохранения, у которого находится КИВЦ 
        /// <summary>
        public StringField mobileDepartAddressId { get { return (StringField)Fields[amobileDepartAddressId]; } }
        /// <summary>
        /// Поле: Код по ГАР 
        /// <summary>
        public StringField GARguid { get { return (StringField)Fields[aGARguid]; } }
        /// <summary>
        /// Поле: Широта 
        /// <summary>
        public DecimalField latitude { get { return (DecimalField)Fields[alatitude]; } }
        /// <summary>
        /// Поле: Долгота 
        /// <summary>
        public DecimalField longitude { get { return (DecimalField)Fields[alongitude]; } }
        /// <summary>
        /// Поле: Код субъекта Российской Федерации - Связь с сущностью [EHR_RUS_J5PHS5F9RA, Коды субъектов Российской Федерации]
        /// <summary>
        public EHR_RUS_J5PHS5F9RA regionId
        {
            get { return (EHR_RUS_J5PHS5F9RA)Fields[pregionId].Value; }
            set { Fields[pregionId].Value = value; }
        }
        /// <summary>
        /// Поле: Подразделение МО - Ассоциация с сущностью [FRMO_mobileDeparts, Сведения о передвижных подразделениях МО]
        /// <summary>
        public FRMO_mobileDeparts FrmoMobileDeparts
        {
            get { return (FRMO_mobileDeparts)Fields[pFrmoMobileDeparts].Value; }
            set { Fields[pFrmoMobileDeparts].Value = value; }
        }
        /// <summary>
        /// Поле: Место регистрации населения - Ассоциация с сущностью [FRMO_serviceLocality, Места регистрации населения]
        /// <summary>
        public FRMO_serviceLocality FrmoServiceLocality
        {
            get { return (FRMO_serviceLocality)Fields[pFrmoServiceLocality].Value; }
            set { Fields[pFrmoServiceLocality].Value = value; }
        }

        #endregion

        #region Статические методы

        ///<summary>
        ///создает новый экземпляр объекта соответствующей сущности
        ///</summary>
        public static FRMO_mobileDepartAddress GetInstance(
            bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, the shared BaseObject factory is used; otherwise the object is
            // created inside the given apartment.
            if(apartment == null)
                return (FRMO_mobileDepartAddress)BaseObject.GetInstance(_Entity, isNew);
            else
                return (FRMO_mobileDepartAddress)apartment.GetInstance(_Entity, isNew);
        }

        ///<summary>
        ///создает экземпляр объекта соответствующей сущности по идентификатору в БД
        ///</summary>
        public static FRMO_mobileDepartAddress GetInstance(
            Object primaryKey,
            Apartment apartment = null)
        {
            if(apartment == null)
                return (FRMO_mobileDepartAddress)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (FRMO_mobileDepartAddress)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        /// <summary>
        /// Extra required paths apply only to a ValidationContext; other contexts get the base list
        /// unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            //шаблон
            PathsCollection result = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // Keep this list in step with the checks in InternalValidate.
                // mobileDepartAddressId and the two associations are not required.
                result.Add(siaGARguid); //Код по ГАР 
                result.Add(sipregionId); //Код субъекта Российской Федерации 
                result.Add(sialatitude); //Широта 
                result.Add(sialongitude); //Долгота 
            }
            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            //шаблон
            ValidateErrorsCollection result = base.InternalValidate(context);

            // With a null context, no field checks run and only the base result is returned.
            if (context != null)
            {
                // Each missing value adds its own error entry, so several required-field errors
                // can be reported at once.
                if (GARguid.IsNull)
                    result[this, siaGARguid] = "Обязательное поле";

                if (latitude.IsNull)
                    result[this, sialatitude] = "Обязательное поле";

                if (longitude.IsNull)
                    result[this, sialongitude] = "Обязательное поле";

                // regionId is a link tested by reference; null means no region is selected.
                if (regionId == null)
                    result[this, sipregionId] = "Обязательное поле";

            }

            return result;
        }

        #endregion

    #region Пути

    /// <summary>
    /// Path keys for required-attribute lists and error entries, each built from the matching
    /// field-name constant.
    /// </summary>
    public static readonly StepString siaFrmoMobileDepartAddressID = new StepString(aFrmoMobileDepartAddressID);
    public static readonly StepString siamobileDepartAddressId = new StepString(amobileDepartAddressId);
    public static readonly StepString siaGARguid = new StepString(aGARguid);
    public static readonly StepString sialatitude = new StepString(alatitude);
    public static readonly StepString sialongitude = new StepString(alongitude);
    public static readonly StepString sipregionId = new StepString(pregionId);
    public static readonly StepString sipFrmoMobileDeparts = new StepString(pFrmoMobileDeparts);
    public static readonly StepString sipFrmoServiceLocality = new StepString(pFrmoServiceLocality);
    #endregion
}
}
