using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    
    
    /// <summary>
    /// Направления на неонатальный скрининг
    /// </summary>
    [Serializable()]
    public class NEONATAL_SCREENING_REFERRAL : AKUZ.Entities.BIRTH_DOCUMENTS_BASE {
        
        /// <summary>
        /// Сущность
        /// </summary>
        /// <remarks>Направления на неонатальный скрининг.</remarks>
        public const string _Entity = "AKUZ.NEONATAL_SCREENING_REFERRAL";
        
        /// <summary>
        /// CreationDate
        /// </summary>
        public static readonly StepString siaCreationDate = new StepString("CreationDate");
        /// <summary>
        /// CreationDate and MoName are declared here and again on NEONATAL_SCREENING_RESULT. The
        /// base class does not declare them, so code that holds only a BIRTH_DOCUMENTS_BASE cannot
        /// reach them.
        /// </summary>
        public const string aCreationDate = "CreationDate";
        
        /// <summary>
        /// LifeTime
        /// </summary>
        public static readonly StepString siaLifeTime = new StepString("LifeTime");
        /// <summary>
        /// An integer field; this class fixes no unit for it.
        /// </summary>
        public const string aLifeTime = "LifeTime";
        
        /// <summary>
        /// BloodDateTime
        /// </summary>
        public static readonly StepString siaBloodDateTime = new StepString("BloodDateTime");
        /// <summary>
        /// A DateTimeField separate from CreationDate. Nothing in this class ties the two values
        /// together.
        /// </summary>
        public const string aBloodDateTime = "BloodDateTime";
        
        /// <summary>
        /// MoName
        /// </summary>
        public static readonly StepString siaMoName = new StepString("MoName");
        public const string aMoName = "MoName";
        
        /// <summary>
        /// NeonatalScreeningResult
        /// </summary>
        public static readonly StepString silNeonatalScreeningResult = new StepString("NeonatalScreeningResult");
        /// <summary>
        /// Link to the result document. NEONATAL_SCREENING_RESULT holds a reference typed to this
        /// class under pNeonatalScreeningReferral. Each setter writes only its own object, so both
        /// must be set if both sides are to be filled.
        /// </summary>
        public const string lNeonatalScreeningResult = "NeonatalScreeningResult";

        /// <summary>
        /// CEEntityCrutch
        /// </summary>
        public const string ObjectDescription = "Направление на неонатальный скрининг";

        /// <summary>
        /// Для наследников
        /// </summary>
        /// <param name="DataName">Имя сущности описания объекта</param>
        protected NEONATAL_SCREENING_REFERRAL(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        public NEONATAL_SCREENING_REFERRAL() : base ("AKUZ.NEONATAL_SCREENING_REFERRAL") {}
        
        /// <summary>
        /// Создать экземпляр объекта Направление на неонатальный скрининг при перемещении по сети
        /// </summary>
        /// <param name="info">Данные для перемещения</param>
        /// <param name="context">Контекст перемещения</param>
        protected NEONATAL_SCREENING_REFERRAL(SerializationInfo info, StreamingContext context) : base(info, context) {}
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="Apartment">Apartment</param>
        /// <param name="pkValue">pkValue</param>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Returns the referral class, so objects built through this override are not the base
            // document type.
            return new NEONATAL_SCREENING_REFERRAL(od, apartment, pkValue);
        }
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject() {
            // Keeps this.DataName, so a subclass description name survives the rebuild.
            return new NEONATAL_SCREENING_REFERRAL(this.DataName);
        }
        
        /// <summary>
        /// TheClone
        /// </summary>
        protected NEONATAL_SCREENING_REFERRAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        #region Fields
        /// <summary>
        /// CreationDate
        /// </summary>
        public DateTimeField CreationDate {
            get {
                return ((DateTimeField)(base.Fields[aCreationDate]));
            }
        }
        
        /// <summary>
        /// LifeTime
        /// </summary>
        public IntField LifeTime {
            get {
                return ((IntField)(base.Fields[aLifeTime]));
            }
        }
        
        /// <summary>
        /// BloodDateTime
        /// </summary>
        public DateTimeField BloodDateTime {
            get {
                return ((DateTimeField)(base.Fields[aBloodDateTime]));
            }
        }
        
        /// <summary>
        /// MoName
        /// </summary>
        public StringField MoName {
            get {
                return ((StringField)(base.Fields[aMoName]));
            }
        }
        #endregion
        #region FK
        /// <summary>
        /// NeonatalScreeningResult
        /// </summary>
        public NEONATAL_SCREENING_RESULT NeonatalScreeningResult {
            get {
                // A null Value returns null; a stored object of another type throws
                // InvalidCastException.
                return ((NEONATAL_SCREENING_RESULT)(base.Fields[lNeonatalScreeningResult].Value));
            }
            set {
                // Only this side of the link is written. The result's NeonatalScreeningReferral is
                // left as it was.
                base.Fields[lNeonatalScreeningResult].Value = value;
            }
        }
        #endregion
        #region Singles
        /// <summary>
        /// Создать экземпляр сущности Направление на неонатальный скрининг
        /// </summary>
        /// <param name="isNew">true - создать экземпляр объекта в базе данных, false - связать экземпляр с существующим объектом в базе данных</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Направление на неонатальный скрининг</returns>
        public static NEONATAL_SCREENING_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null) {
            // Hides BIRTH_DOCUMENTS_BASE.GetInstance. This call uses the referral entity name, and
            // the cast throws if another type comes back.
            if (apartment == null) {
                return ((NEONATAL_SCREENING_REFERRAL)(BaseObject.GetInstance(NEONATAL_SCREENING_REFERRAL._Entity, isNew)));
            }
            else {
                return ((NEONATAL_SCREENING_REFERRAL)(apartment.GetInstance(NEONATAL_SCREENING_REFERRAL._Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Поиск в БД объекта Направление на неонатальный скрининг по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Направление на неонатальный скрининг с заполненным первичным ключом</returns>
        public static NEONATAL_SCREENING_REFERRAL GetInstance(object primaryKey, Apartment apartment = null) {
            // A key typed as bool would select the creation overload above instead.
            if (apartment == null) {
                return ((NEONATAL_SCREENING_REFERRAL)(BaseObject.GetInstance(NEONATAL_SCREENING_REFERRAL._Entity, primaryKey)));
            }
            else {
                return ((NEONATAL_SCREENING_REFERRAL)(apartment.GetInstance(NEONATAL_SCREENING_REFERRAL._Entity, primaryKey)));
            }
        }
        #endregion
    }
}
