using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities {

    /// <summary>
    /// Базовый запрос на проверку медицинского свидетельства о смерти в федеральном сервисе
    /// </summary>
    [Serializable]
    public class CDA_DEATH_CERTIFICATE_V5_BASE_REQ : AKUZDataObject {
        /// <summary>Наименования полей</summary>
        public const String
            aCdaDeathCertificateV5BaseReqID = "CdaDeathCertificateV5BaseReqID"
            , aMessage = "Message", aMessageId = "MessageId";

        /// <summary>Наименования выборов</summary>
        public const String
            chSendingStatus = "SendingStatus";

        /// <summary>Наименования ссылок</summary>
        public const String
            pCdaDeathCertificateV5 = "CdaDeathCertificateV5";
        
        /// <summary>Наименование типа объекта для справочника</summary>
        public const String ObjectDescription = "Базовый запрос на проверку медицинского свидетельства о смерти в федеральном сервисе";
        /// <summary>Типизированный идентификатор</summary>
        public const String _Entity = "AKUZ.CDA_DEATH_CERTIFICATE_V5_BASE_REQ";

        /// <summary>Конструктор без параметров</summary>
        public CDA_DEATH_CERTIFICATE_V5_BASE_REQ() : base(_Entity) { }
        /// <summary>Конструктор для фабрики объектов</summary>
        protected CDA_DEATH_CERTIFICATE_V5_BASE_REQ(String DataName) : base(DataName) { }
        /// <summary>Конструктор с параметрами</summary>
        protected CDA_DEATH_CERTIFICATE_V5_BASE_REQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор для десериализации</summary>
        protected CDA_DEATH_CERTIFICATE_V5_BASE_REQ(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Фабрика объекта !Не вызывать напрямую!</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new CDA_DEATH_CERTIFICATE_V5_BASE_REQ(od, apartment, pkValue); }
        /// <summary>Фабрика объекта !Не вызывать напрямую!</summary>
        protected override BaseObject KernelGetObject()
        { return new CDA_DEATH_CERTIFICATE_V5_BASE_REQ(this.DataName); }
        
        #region Поля
        
        /// <summary>ИД</summary>
        public PriteTra.Common.Fields.GuidField  CdaDeathCertificateV5BaseReqID => (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDeathCertificateV5BaseReqID];
            
        /// <summary>Message</summary>
        public PriteTra.Common.Fields.StringField  Message => (PriteTra.Common.Fields.StringField)this.Fields[aMessage];
            
        /// <summary>MessageId</summary>
        public PriteTra.Common.Fields.StringField  MessageId => (PriteTra.Common.Fields.StringField)this.Fields[aMessageId];
        #endregion
        #region Выборы
        
        /// <summary>Статус отправки</summary>
        public PriteTra.Common.Fields.ChoiceField  SendingStatus => (PriteTra.Common.Fields.ChoiceField)this.Fields[chSendingStatus];
            

        #endregion
        #region Ссылки
        
        /// <summary>Documents</summary>
        /// <value>Обратная связь-Свидетельство о смерти (редакция 5)</value>
        public CDA_DEATH_CERTIFICATE_V5  CdaDeathCertificateV5 {
            // Back-reference to the certificate this request belongs to. The certificate lists its
            // requests in the child collection CdaDeathCertificateV5BaseReqs.
            get { return (CDA_DEATH_CERTIFICATE_V5)this.Fields[pCdaDeathCertificateV5].Value; }
            set { this.Fields[pCdaDeathCertificateV5].Value = value; }
        }
        #endregion

        /// <summary>Получить экземпляр</summary>
        /// <param name="isNew">Признак того что объект нужно создать с начальной инициализацией</param>
        /// <param name="apartment">Контейнер для работы с объектами</param>
        /// <returns>Экземпляр объекта</returns>
        public static CDA_DEATH_CERTIFICATE_V5_BASE_REQ GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Calling with no arguments resolves to this overload, because the key overload has a
            // required parameter. The call creates an initialized object. A bool argument always
            // lands here, so a key cannot be passed as a bool.
            if (apartment == null)
                return (CDA_DEATH_CERTIFICATE_V5_BASE_REQ)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_DEATH_CERTIFICATE_V5_BASE_REQ)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить объект из базы</summary>
        /// <param name="primaryKey">Ключ для получения объекта (CDA_DEATH_CERTIFICATE_V5_BASE_REQID:System.String)</param>
        /// <param name="apartment">Контейнер для работы с объектами</param>
        /// <returns>Экземпляр объекта</returns>
        public static CDA_DEATH_CERTIFICATE_V5_BASE_REQ GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by primary key. The key parameter is typed object, so the caller must supply a
            // value the storage layer accepts for this entity.
            if (apartment == null)
                return (CDA_DEATH_CERTIFICATE_V5_BASE_REQ)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_DEATH_CERTIFICATE_V5_BASE_REQ)apartment.GetInstance(_Entity, primaryKey);
        }
        //Paths
        /// <summary>Имена шагов для доступа к свойствам(наследникам) или выполнения действий</summary>
        public static readonly StepString
            siaCdaDeathCertificateV5BaseReqID = new StepString("CdaDeathCertificateV5BaseReqID")
            , siaMessage = new StepString("Message")
            , siaMessageId = new StepString("MessageId")
            , sichSendingStatus = new StepString("SendingStatus")
            , sipCdaDeathCertificateV5 = new StepString("CdaDeathCertificateV5");

        /// <summary>
        /// These are the numeric values of the SendingStatus choice field. The names carry only the
        /// numbers, so compare SendingStatus against these constants rather than bare literals.
        /// </summary>
        public static class _SendingStatus {
            public const int
                _0 = 0
                , _1 = 1
                , _2 = 2;
        }
    }
}
