using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    
    
    /// <summary>
    /// Свидетельство о рождении новорожденного
    /// </summary>
    [Serializable()]
    public class NEWBORN_BIRTH_CERTIFICATE : AKUZ.Entities.BIRTH_DOCUMENTS_BASE {
        
        /// <summary>
        /// Сущность
        /// </summary>
        /// <remarks>Свидетельство о рождении новорожденного.</remarks>
        public const string _Entity = "AKUZ.NEWBORN_BIRTH_CERTIFICATE";
        
        /// <summary>
        /// BodyWeight
        /// </summary>
        public static readonly StepString siaBodyWeight = new StepString("BodyWeight");
        /// <summary>
        /// An integer field, so fractional values cannot be stored here.
        /// </summary>
        public const string aBodyWeight = "BodyWeight";
        
        /// <summary>
        /// IssueDate
        /// </summary>
        public static readonly StepString siaIssueDate = new StepString("IssueDate");
        /// <summary>
        /// IssueDate is a DateTimeField, while DueDate below is an IntField. The two cannot be
        /// compared without a conversion.
        /// </summary>
        public const string aIssueDate = "IssueDate";
        
        /// <summary>
        /// DueDate
        /// </summary>
        public static readonly StepString siaDueDate = new StepString("DueDate");
        public const string aDueDate = "DueDate";

        /// <summary>
        /// NewbornDeath
        /// </summary>
        public static readonly StepString silNewbornDeath = new StepString("NewbornDeath");
        /// <summary>
        /// Link to NEWBORN_DEATH, which holds a reference typed to this class under
        /// pNewbornBirthCertificate. The setter here writes only this side.
        /// </summary>
        public const string lNewbornDeath = "NewbornDeath";

        /// <summary>
        /// CEEntityCrutch
        /// </summary>
        public const string ObjectDescription = "Свидетельство о рождении новорожденного";

        /// <summary>
        /// Для наследников
        /// </summary>
        /// <param name="DataName">Имя сущности описания объекта</param>
        protected NEWBORN_BIRTH_CERTIFICATE(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        public NEWBORN_BIRTH_CERTIFICATE() : base ("AKUZ.NEWBORN_BIRTH_CERTIFICATE") {}
        
        /// <summary>
        /// Создать экземпляр объекта Свидетельство о рождении новорожденного при перемещении по сети
        /// </summary>
        /// <param name="info">Данные для перемещения</param>
        /// <param name="context">Контекст перемещения</param>
        protected NEWBORN_BIRTH_CERTIFICATE(SerializationInfo info, StreamingContext context) : base(info, context) {}
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="Apartment">Apartment</param>
        /// <param name="pkValue">pkValue</param>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Returns the certificate class, so objects built through this override are not the
            // base document type.
            return new NEWBORN_BIRTH_CERTIFICATE(od, apartment, pkValue);
        }
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject() {
            // Keeps this.DataName, so a subclass description name survives the rebuild.
            return new NEWBORN_BIRTH_CERTIFICATE(this.DataName);
        }
        
        /// <summary>
        /// TheClone
        /// </summary>
        protected NEWBORN_BIRTH_CERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        #region Fields
        /// <summary>
        /// BodyWeight
        /// </summary>
        public IntField BodyWeight {
            get {
                return ((IntField)(base.Fields[aBodyWeight]));
            }
        }
        
        /// <summary>
        /// IssueDate
        /// </summary>
        public DateTimeField IssueDate {
            get {
                return ((DateTimeField)(base.Fields[aIssueDate]));
            }
        }
        
        /// <summary>
        /// DueDate
        /// </summary>
        public IntField DueDate {
            get {
                // The cast requires this field to be declared as an integer field; a date type
                // here would throw.
                return ((IntField)(base.Fields[aDueDate]));
            }
        }
        #endregion
        #region FK
        /// <summary>
        /// NewbornDeath
        /// </summary>
        public NEWBORN_DEATH NewbornDeath {
            get {
                // A null Value returns null; a stored object of another type throws
                // InvalidCastException.
                return ((NEWBORN_DEATH)(base.Fields[lNewbornDeath].Value));
            }
            set {
                base.Fields[lNewbornDeath].Value = value;
            }
        }
        #endregion
        #region Singles
        /// <summary>
        /// Создать экземпляр сущности Свидетельство о рождении новорожденного
        /// </summary>
        /// <param name="isNew">true - создать экземпляр объекта в базе данных, false - связать экземпляр с существующим объектом в базе данных</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Свидетельство о рождении новорожденного</returns>
        public static NEWBORN_BIRTH_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null) {
            // Hides BIRTH_DOCUMENTS_BASE.GetInstance and uses the certificate entity name. A call
            // with no arguments creates a new object.
            if (apartment == null) {
                return ((NEWBORN_BIRTH_CERTIFICATE)(BaseObject.GetInstance(NEWBORN_BIRTH_CERTIFICATE._Entity, isNew)));
            }
            else {
                return ((NEWBORN_BIRTH_CERTIFICATE)(apartment.GetInstance(NEWBORN_BIRTH_CERTIFICATE._Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Поиск в БД объекта Свидетельство о рождении новорожденного по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Свидетельство о рождении новорожденного с заполненным первичным ключом</returns>
        public static NEWBORN_BIRTH_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null) {
            // A key typed as bool would select the creation overload above instead.
            if (apartment == null) {
                return ((NEWBORN_BIRTH_CERTIFICATE)(BaseObject.GetInstance(NEWBORN_BIRTH_CERTIFICATE._Entity, primaryKey)));
            }
            else {
                return ((NEWBORN_BIRTH_CERTIFICATE)(apartment.GetInstance(NEWBORN_BIRTH_CERTIFICATE._Entity, primaryKey)));
            }
        }
        #endregion
    }
}
