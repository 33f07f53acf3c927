/*
 * Holds the identity document of the deceased. It stores series, number, issuing organisation name
 * and code, and issue date as plain fields, plus a reference back to the owning certificate and a
 * reference to the document type. As in the certificate entity, every value lives in the inherited
 * Fields store under the string keys declared at the top, and the typed properties only cast what
 * that store returns. The certificate's InternalValidate requires this object unless the patient's
 * document type code is 99, and in that case it requires IssueDate to be set. The remaining fields
 * carry no checks of their own.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities {

    /// <summary>
    /// Документ, удостоверяющий личность умершего
    /// </summary>
    [Serializable]
    public class CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC : AKUZDataObject {
        /// <summary>Наименования полей</summary>
        public const String
            aCdaDeathCertificateV5IdentityDocID = "CdaDeathCertificateV5IdentityDocID"
            , aSeries = "Series", aNumber = "Number"
            , aIssueOrgName = "IssueOrgName", aIssueOrgCode = "IssueOrgCode"
            , aIssueDate = "IssueDate";

        /// <summary>Наименования ссылок</summary>
        public const String
            pCdaDeathCertificateV5 = "CdaDeathCertificateV5"
            , pIdentityCardTypeId = "IdentityCardTypeId";
        
        /// <summary>Наименование типа объекта для справочника</summary>
        public const String ObjectDescription = "Документ, удостоверяющий личность умершего";
        /// <summary>Типизированный идентификатор</summary>
        public const String _Entity = "AKUZ.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC";

        /// <summary>Конструктор без параметров</summary>
        public CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC() : base(_Entity) { }
        /// <summary>Конструктор для фабрики объектов</summary>
        protected CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC(String DataName) : base(DataName) { }
        /// <summary>Конструктор с параметрами</summary>
        protected CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор для десериализации</summary>
        protected CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Фабрика объекта !Не вызывать напрямую!</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC(od, apartment, pkValue); }
        /// <summary>Фабрика объекта !Не вызывать напрямую!</summary>
        protected override BaseObject KernelGetObject()
        { return new CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC(this.DataName); }
        
        #region Поля
        
        /// <summary>ИД</summary>
        public PriteTra.Common.Fields.GuidField  CdaDeathCertificateV5IdentityDocID => (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDeathCertificateV5IdentityDocID];
            
        /// <summary>Серия</summary>
        public PriteTra.Common.Fields.StringField  Series => (PriteTra.Common.Fields.StringField)this.Fields[aSeries];
            
        /// <summary>Номер</summary>
        public PriteTra.Common.Fields.StringField  Number => (PriteTra.Common.Fields.StringField)this.Fields[aNumber];
            
        /// <summary>Наименование организации, выдавшей документ</summary>
        public PriteTra.Common.Fields.StringField  IssueOrgName => (PriteTra.Common.Fields.StringField)this.Fields[aIssueOrgName];
            
        /// <summary>Код подразделения организации</summary>
        public PriteTra.Common.Fields.StringField  IssueOrgCode => (PriteTra.Common.Fields.StringField)this.Fields[aIssueOrgCode];
            
        /// <summary>Дата выдачи</summary>
        public PriteTra.Common.Fields.DateTimeField  IssueDate => (PriteTra.Common.Fields.DateTimeField)this.Fields[aIssueDate];
        #endregion

        #region Ссылки
        
        /// <summary>Documents</summary>
        /// <value>Обратная связь-Свидетельство о смерти (редакция 5)</value>
        public CDA_DEATH_CERTIFICATE_V5  CdaDeathCertificateV5 {
            // The cast yields null when no certificate is linked. A stored object of another type
            // would make it throw an InvalidCastException.
            get { return (CDA_DEATH_CERTIFICATE_V5)this.Fields[pCdaDeathCertificateV5].Value; }
            // Writes through the same Fields entry that the getter reads, so the back reference
            // and the certificate's forward reference to this document are separate stored values.
            set { this.Fields[pCdaDeathCertificateV5].Value = value; }
        }
        
        /// <summary>Тип документа</summary>
        public EHR_RUS_NN5MEATU5T  IdentityCardTypeId {
            // Reads the document type link under the key IdentityCardTypeId. Despite the name, the
            // property returns an EHR_RUS_NN5MEATU5T object rather than an identifier value.
            get { return (EHR_RUS_NN5MEATU5T)this.Fields[pIdentityCardTypeId].Value; }
            // Assigning null clears the type link. Nothing in this entity requires the type to be
            // set.
            set { this.Fields[pIdentityCardTypeId].Value = value; }
        }
        #endregion

        /// <summary>Получить экземпляр</summary>
        /// <param name="isNew">Признак того что объект нужно создать с начальной инициализацией</param>
        /// <param name="apartment">Контейнер для работы с объектами</param>
        /// <returns>Экземпляр объекта</returns>
        public static CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment the new instance comes from the shared BaseObject registry,
            // otherwise from the given container. isNew defaults to true.
            if (apartment == null)
                return (CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить объект из базы</summary>
        /// <param name="primaryKey">Ключ для получения объекта (CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOCID:System.String)</param>
        /// <param name="apartment">Контейнер для работы с объектами</param>
        /// <returns>Экземпляр объекта</returns>
        public static CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Looks up an existing record by primary key, either in the shared registry or in the
            // given container, and casts the result to this type.
            if (apartment == null)
                return (CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC)apartment.GetInstance(_Entity, primaryKey);
        }
        //Paths
        /// <summary>Имена шагов для доступа к свойствам(наследникам) или выполнения действий</summary>
        public static readonly StepString
            siaCdaDeathCertificateV5IdentityDocID = new StepString("CdaDeathCertificateV5IdentityDocID")
            , siaSeries = new StepString("Series")
            , siaNumber = new StepString("Number")
            , siaIssueOrgName = new StepString("IssueOrgName")
            , siaIssueOrgCode = new StepString("IssueOrgCode")
            , siaIssueDate = new StepString("IssueDate")
            , sipCdaDeathCertificateV5 = new StepString("CdaDeathCertificateV5")
            , sipIdentityCardTypeId = new StepString("IdentityCardTypeId");
    }
}
