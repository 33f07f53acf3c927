using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities {

    /// <summary>
    /// Запрос к сервису логической проверки СЭМД
    /// </summary>
    [Serializable]
    public class CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID : CDA_DEATH_CERTIFICATE_V5_BASE_REQ {
        /// <summary>Наименования дочерних коллекций</summary>
        public const String
            cCdaDeathCertificateV5LogicValMessages = "CdaDeathCertificateV5LogicValMessages";
    
        /// <summary>Наименование типа объекта для справочника</summary>
        public new const String ObjectDescription = "Запрос к сервису логической проверки СЭМД";
        /// <summary>Типизированный идентификатор</summary>
        public new const String _Entity = "AKUZ.CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID";

        /// <summary>Конструктор без параметров</summary>
        public CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID() : base(_Entity) { }
        /// <summary>Конструктор для фабрики объектов</summary>
        protected CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID(String DataName) : base(DataName) { }
        /// <summary>Конструктор с параметрами</summary>
        protected CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>Конструктор для десериализации</summary>
        protected CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Фабрика объекта !Не вызывать напрямую!</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID(od, apartment, pkValue); }
        /// <summary>Фабрика объекта !Не вызывать напрямую!</summary>
        protected override BaseObject KernelGetObject()
        { return new CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID(this.DataName); }
        
        

        #region Дочерние коллекции
        
        /// <summary>CdaDeathCertificateV5LogicValMessages</summary>
        public ChildList  CdaDeathCertificateV5LogicValMessages => (ChildList)this.Fields[cCdaDeathCertificateV5LogicValMessages];
            

        #endregion

        /// <summary>Получить экземпляр</summary>
        /// <param name="isNew">Признак того что объект нужно создать с начальной инициализацией</param>
        /// <param name="apartment">Контейнер для работы с объектами</param>
        /// <returns>Экземпляр объекта</returns>
        public new static CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // This hides the base GetInstance by name and passes this class's own _Entity. Calling
            // the base class's GetInstance creates a plain base request, not a logical check
            // request, even when the result is stored in a variable of this type.
            if (apartment == null)
                return (CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить объект из базы</summary>
        /// <param name="primaryKey">Ключ для получения объекта (CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALIDID:System.String)</param>
        /// <param name="apartment">Контейнер для работы с объектами</param>
        /// <returns>Экземпляр объекта</returns>
        public new static CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by primary key using this class's _Entity. A key for another request entity
            // does not return an object of this type here.
            if (apartment == null)
                return (CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_DEATH_CERTIFICATE_V5_LOGICAL_VALID)apartment.GetInstance(_Entity, primaryKey);
        }
        //Paths
        
        /// <summary>Имена дочерних коллекций для доступа к свойствам(наследникам) или выполнения действий</summary>
        public static readonly StepString sicCdaDeathCertificateV5LogicValMessages = new StepString("CdaDeathCertificateV5LogicValMessages");
    }
}
