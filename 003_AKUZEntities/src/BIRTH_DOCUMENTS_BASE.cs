using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    
    
    /// <summary>
    /// CEEntityCrutch для NEWBORN_BIRTH_CERTIFICATE, NEWBORN_DEATH, NEONATAL_SCREENING_REFERRAL, NEONATAL_SCREENING_RESULT
    /// </summary>
    [Serializable()]
    public class BIRTH_DOCUMENTS_BASE : AKUZ.Entities.AKUZDataObject {
        
        /// <summary>
        /// Сущность
        /// </summary>
        /// <remarks>Базовая сущность для свидетельства о рождении и его документов.</remarks>
        public const string _Entity = "AKUZ.BIRTH_DOCUMENTS_BASE";
        
        /// <summary>
        /// BirthDocumentsBaseID
        /// </summary>
        public static readonly StepString siaBirthDocumentsBaseID = new StepString("BirthDocumentsBaseID");
        /// <summary>
        /// BirthDocumentsBaseID is a GuidField declared only here. The four derived document
        /// classes declare no key field of their own.
        /// </summary>
        public const string aBirthDocumentsBaseID = "BirthDocumentsBaseID";
        
        /// <summary>
        /// Content
        /// </summary>
        public static readonly StepString siaContent = new StepString("Content");
        public const string aContent = "Content";
        
        /// <summary>
        /// LocailUid
        /// </summary>
        public static readonly StepString siaLocailUid = new StepString("LocailUid");
        /// <summary>
        /// Stored as text (StringField), not as a GuidField like BirthDocumentsBaseID.
        /// </summary>
        public const string aLocailUid = "LocailUid";
        
        /// <summary>
        /// NewbornPatient
        /// </summary>
        public static readonly StepString sipNewbornPatient = new StepString("NewbornPatient");
        /// <summary>
        /// Unlike the a-prefixed names, this one backs a reference property. Its value is read and
        /// written as an object through Fields[...].Value rather than through a typed field
        /// wrapper.
        /// </summary>
        public const string pNewbornPatient = "NewbornPatient";

        /// <summary>
        /// CEEntityCrutch
        /// </summary>
        public const string ObjectDescription = "Базовая сущность документов по свидетельству о рождении";

        /// <summary>
        /// Для наследников
        /// </summary>
        /// <param name="DataName">Имя сущности описания объекта</param>
        protected BIRTH_DOCUMENTS_BASE(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        public BIRTH_DOCUMENTS_BASE() : base ("AKUZ.BIRTH_DOCUMENTS_BASE") {}
        
        /// <summary>
        /// Создать экземпляр объекта Документы на свидетельство о рождении при перемещении по сети
        /// </summary>
        /// <param name="info">Данные для перемещения</param>
        /// <param name="context">Контекст перемещения</param>
        protected BIRTH_DOCUMENTS_BASE(SerializationInfo info, StreamingContext context) : base(info, context) {}
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="Apartment">Apartment</param>
        /// <param name="pkValue">pkValue</param>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Returns the base document type. Each derived document class overrides this again so
            // that its own instances are produced.
            return new BIRTH_DOCUMENTS_BASE(od, apartment, pkValue);
        }
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject() {
            // Passes DataName, so a subclass made with the protected string constructor keeps its
            // own description name.
            return new BIRTH_DOCUMENTS_BASE(this.DataName);
        }
        
        /// <summary>
        /// TheClone
        /// </summary>
        protected BIRTH_DOCUMENTS_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        #region Fields
        /// <summary>
        /// BirthDocumentsBaseID
        /// </summary>
        public GuidField BirthDocumentsBaseID {
            get {
                return ((GuidField)(base.Fields[aBirthDocumentsBaseID]));
            }
        }
        
        /// <summary>
        /// Content
        /// </summary>
        public StringField Content {
            get {
                return ((StringField)(base.Fields[aContent]));
            }
        }
        
        /// <summary>
        /// LocailUid
        /// </summary>
        public StringField LocailUid {
            get {
                return ((StringField)(base.Fields[aLocailUid]));
            }
        }
        #endregion
        #region PK.FK
        /// <summary>
        /// NewbornPatient
        /// </summary>
        public NEWBORN_PATIENT NewbornPatient {
            get {
                // This is a reference cast. A null Value comes back as null; a stored object of
                // another type throws InvalidCastException.
                return ((NEWBORN_PATIENT)(base.Fields[pNewbornPatient].Value));
            }
            set {
                // Writes only this object's field. Nothing on the NEWBORN_PATIENT side is changed
                // here.
                base.Fields[pNewbornPatient].Value = value;
            }
        }
        #endregion
        #region Singles
        /// <summary>
        /// Создать экземпляр сущности Документы на свидетельство о рождении
        /// </summary>
        /// <param name="isNew">true - создать экземпляр объекта в базе данных, false - связать экземпляр с существующим объектом в базе данных</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Документы на свидетельство о рождении</returns>
        public static BIRTH_DOCUMENTS_BASE GetInstance(bool isNew = true, Apartment apartment = null) {
            // This creates or binds the base entity itself. Each derived class hides GetInstance
            // with its own version, so call it on the concrete class to get a derived document.
            if (apartment == null) {
                return ((BIRTH_DOCUMENTS_BASE)(BaseObject.GetInstance(BIRTH_DOCUMENTS_BASE._Entity, isNew)));
            }
            else {
                return ((BIRTH_DOCUMENTS_BASE)(apartment.GetInstance(BIRTH_DOCUMENTS_BASE._Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Поиск в БД объекта Документы на свидетельство о рождении по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Документы на свидетельство о рождении с заполненным первичным ключом</returns>
        public static BIRTH_DOCUMENTS_BASE GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return ((BIRTH_DOCUMENTS_BASE)(BaseObject.GetInstance(BIRTH_DOCUMENTS_BASE._Entity, primaryKey)));
            }
            else {
                return ((BIRTH_DOCUMENTS_BASE)(apartment.GetInstance(BIRTH_DOCUMENTS_BASE._Entity, primaryKey)));
            }
        }
        #endregion
    }
}
