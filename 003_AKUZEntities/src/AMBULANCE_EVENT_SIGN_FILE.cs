namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Expression;
    using AKUZ.Entities;

    /// <summary>
    /// AMBULANCE_EVENT_SIGN_FILE - Выданные документы по случаю обращения
    /// </summary>
    [Serializable]
    public class AMBULANCE_EVENT_SIGN_FILE : VCLib.Entities.FILE
    {
        /// <summary>
        /// Документ
        /// </summary>
        public const string chDocumentType = "DocumentType";
        /// <summary>
        /// Карта вызова
        /// </summary>
        public const string pInquiryInfo = "InquiryInfo";
        /// <summary>
        /// Постоянные атрибуты
        /// </summary> 
        #region Attributes
        /// <summary>
        /// Название объекта
        /// </summary>
        public const string ObjectDescription = @"Выданные документы по случаю обращения";
        /// <summary>    
        /// Имя объекта   
        /// </summary>   
        public const string _Entity = @"AKUZ.AMBULANCE_EVENT_SIGN_FILE";
        #endregion Attributes

        /// <summary>
        /// Конструктор
        /// </summary>
        public AMBULANCE_EVENT_SIGN_FILE() : base(_Entity)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">DataName связанного описательного словаря</param>
        protected AMBULANCE_EVENT_SIGN_FILE(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор для поиска по первичному ключу
        /// </summary>
        /// <param name="od">Описательный словарь</param>
        /// <param name="apartment">Оператор соединения с источником данных</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected AMBULANCE_EVENT_SIGN_FILE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Данные, необходимые для сериализации или десериализации объекта</param>
        /// <param name="context">Источник и пункт назначения указанного потока</param>		
        protected AMBULANCE_EVENT_SIGN_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Получение экземпляра определенного класса
        /// </summary>
        /// <param name="od">Имя Описательного словаря</param>
        /// <param name="apartment">Оператор соединения с источником данных</param>
        /// <param name="pkValue">Первичный ключ объекта</param>
        /// <returns>Получение экземпляра определенного класса</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overrides the kernel factory so that objects built by key through the base class
            // come back as this type rather than the plain file type.
            return new AMBULANCE_EVENT_SIGN_FILE(od, apartment, pkValue);
        }
        /// <summary>
        /// Получение экземпляра определенного класса  
        /// </summary>        
        /// <returns>Получение экземпляра определенного класса</returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName so that a derived description stays with the copy
            // instead of reverting to the _Entity default.
            return new AMBULANCE_EVENT_SIGN_FILE(DataName);
        }


        #region Property of AMBULANCE_EVENT_SIGN_FILE Fiels
        /// <summary>
        /// Документ
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField DocumentType
        {
            // The getter throws if the field list has no "DocumentType" entry, for example when a
            // description built under another DataName lacks it.
            get
            {
                // Returns the field object itself, not its value, so callers read and set the code
                // through the ChoiceField. The only code defined for it is _DocumentType._0.
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chDocumentType]));
            }
        }
        /// <summary>
        /// Карта вызова
        /// </summary>

        public INQUIRY_INFO InquiryInfo
        {
            get
            {
                // The cast throws InvalidCastException if the field holds a value that is not an
                // INQUIRY_INFO. A null value comes back as null, since the call card link is
                // optional.
                return ((INQUIRY_INFO)(this.Fields[pInquiryInfo].Value));
            }
            set
            {
                // Assigning null clears the link to the call card.
                this.Fields[pInquiryInfo].Value = value;
            }
        }



        #endregion

        #region Static methods
        /// <summary>
        /// Получение экземпляра объекта класса AMBULANCE_EVENT_SIGN_FILE
        /// </summary>
        /// <param name="isNew">Создание нового объекта (true/false)</param>
        /// <param name="apartment">Оператор соединения с источником данных</param>
        /// <returns>Экземпляр объекта класса AMBULANCE_EVENT_SIGN_FILE</returns>
        public static new AMBULANCE_EVENT_SIGN_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from the static BaseObject factory, otherwise
            // from that apartment, so a record loaded for a given connection stays tied to it. The
            // cast throws InvalidCastException if the factory returns another type for this entity
            // name.
            return (apartment == null) ?
                (AMBULANCE_EVENT_SIGN_FILE)BaseObject.GetInstance(_Entity, isNew) :
                (AMBULANCE_EVENT_SIGN_FILE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получение экземпляра объекта класса AMBULANCE_EVENT_SIGN_FILE
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Оператор соединения с источником данных</param>
        /// <returns>Экземпляр объекта класса AMBULANCE_EVENT_SIGN_FILE</returns>
        public static new AMBULANCE_EVENT_SIGN_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same selection as the isNew overload, but loads an existing record by primary key.
            // The key is passed through as given, so any type check on it is left to the factory.
            return (apartment == null) ?
                (AMBULANCE_EVENT_SIGN_FILE)BaseObject.GetInstance(_Entity, primaryKey) :
                (AMBULANCE_EVENT_SIGN_FILE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Step members
        /// <summary>  
        /// Шаг доступа к значению поля DocumentType
        /// </summary> 
        public static readonly StepString sichDocumentType = new StepString(chDocumentType);
        /// <summary>  
        /// Шаг доступа к значению поля InquiryInfo
        /// </summary> 
        public static readonly StepString sipInquiryInfo = new StepString(pInquiryInfo);
        #endregion


        #region Codification
        /// <summary>Документ</summary>
        public static class _DocumentType
        {
            /// <summary>0 - Вызов скорой медицинской помощи</summary>
            public const int _0 = 0;
        } //_DocumentType

        #endregion
    } //AMBULANCE_EVENT_SIGN_FILE
}
