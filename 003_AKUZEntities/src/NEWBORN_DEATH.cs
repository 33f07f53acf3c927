using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    
    
    /// <summary>
    /// Смерть новорожденного
    /// </summary>
    [Serializable()]
    public class NEWBORN_DEATH : AKUZ.Entities.BIRTH_DOCUMENTS_BASE {
        
        /// <summary>
        /// Сущность
        /// </summary>
        /// <remarks>Смерть новорожденного.</remarks>
        public const string _Entity = "AKUZ.NEWBORN_DEATH";
        
        /// <summary>
        /// TypeCode
        /// </summary>
        public static readonly StepString siaTypeCode = new StepString("TypeCode");
        /// <summary>
        /// Same name as TypeCode on NEONATAL_SCREENING_RESULT, but declared separately.
        /// </summary>
        public const string aTypeCode = "TypeCode";

        /// <summary>
        /// NewbornBirthCertificate
        /// </summary>
        public static readonly StepString sipNewbornBirthCertificate = new StepString("NewbornBirthCertificate");
        /// <summary>
        /// Reference to NEWBORN_BIRTH_CERTIFICATE, whose own link is lNewbornDeath. Setting this
        /// reference leaves that link unchanged.
        /// </summary>
        public const string pNewbornBirthCertificate = "NewbornBirthCertificate";

        /// <summary>
        /// CEEntityCrutch
        /// </summary>
        public const string ObjectDescription = "Смерть новорожденного";

        /// <summary>
        /// Для наследников
        /// </summary>
        /// <param name="DataName">Имя сущности описания объекта</param>
        protected NEWBORN_DEATH(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        public NEWBORN_DEATH() : base ("AKUZ.NEWBORN_DEATH") {}
        
        /// <summary>
        /// Создать экземпляр объекта Смерть новорожденного при перемещении по сети
        /// </summary>
        /// <param name="info">Данные для перемещения</param>
        /// <param name="context">Контекст перемещения</param>
        protected NEWBORN_DEATH(SerializationInfo info, StreamingContext context) : base(info, context) {}
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="Apartment">Apartment</param>
        /// <param name="pkValue">pkValue</param>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Returns the death record class, so objects built through this override are not the
            // base document type.
            return new NEWBORN_DEATH(od, apartment, pkValue);
        }
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject() {
            // Keeps this.DataName, so a subclass description name survives the rebuild.
            return new NEWBORN_DEATH(this.DataName);
        }
        
        /// <summary>
        /// TheClone
        /// </summary>
        protected NEWBORN_DEATH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        #region Fields
        /// <summary>
        /// TypeCode
        /// </summary>
        public IntField TypeCode {
            get {
                return ((IntField)(base.Fields[aTypeCode]));
            }
        }
        #endregion
        #region FK
        /// <summary>
        /// NewbornBirthCertificate
        /// </summary>
        public NEWBORN_BIRTH_CERTIFICATE NewbornBirthCertificate {
            get {
                // A null Value returns null; a stored object of another type throws
                // InvalidCastException.
                return ((NEWBORN_BIRTH_CERTIFICATE)(base.Fields[pNewbornBirthCertificate].Value));
            }
            set {
                base.Fields[pNewbornBirthCertificate].Value = value;
            }
        }
        #endregion
        #region Singles
        /// <summary>
        /// Создать экземпляр сущности Смерть новорожденного
        /// </summary>
        /// <param name="isNew">true - создать экземпляр объекта в базе данных, false - связать экземпляр с существующим объектом в базе данных</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Смерть новорожденного</returns>
        public static NEWBORN_DEATH GetInstance(bool isNew = true, Apartment apartment = null) {
            // Hides BIRTH_DOCUMENTS_BASE.GetInstance and uses this entity name. The cast throws if
            // another type is returned.
            if (apartment == null) {
                return ((NEWBORN_DEATH)(BaseObject.GetInstance(NEWBORN_DEATH._Entity, isNew)));
            }
            else {
                return ((NEWBORN_DEATH)(apartment.GetInstance(NEWBORN_DEATH._Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Поиск в БД объекта Смерть новорожденного по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Смерть новорожденного с заполненным первичным ключом</returns>
        public static NEWBORN_DEATH GetInstance(object primaryKey, Apartment apartment = null) {
            // A key typed as bool would bind to the creation overload instead of this lookup.
            if (apartment == null) {
                return ((NEWBORN_DEATH)(BaseObject.GetInstance(NEWBORN_DEATH._Entity, primaryKey)));
            }
            else {
                return ((NEWBORN_DEATH)(apartment.GetInstance(NEWBORN_DEATH._Entity, primaryKey)));
            }
        }
        #endregion
    }
}
