using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    
    
    /// <summary>
    /// Результат неонатального скрининга
    /// </summary>
    [Serializable()]
    public class NEONATAL_SCREENING_RESULT : AKUZ.Entities.BIRTH_DOCUMENTS_BASE {
        
        /// <summary>
        /// Сущность
        /// </summary>
        /// <remarks>Результат неонатального скрининга.</remarks>
        public const string _Entity = "AKUZ.NEONATAL_SCREENING_RESULT";
        
        /// <summary>
        /// CreationDate
        /// </summary>
        public static readonly StepString siaCreationDate = new StepString("CreationDate");
        /// <summary>
        /// Same field name as on NEONATAL_SCREENING_REFERRAL, but a separate declaration. Changing
        /// one leaves the other as it is.
        /// </summary>
        public const string aCreationDate = "CreationDate";
        
        /// <summary>
        /// Result
        /// </summary>
        public static readonly StepString siaResult = new StepString("Result");
        /// <summary>
        /// Result is stored as free text, while TypeCode below is an integer.
        /// </summary>
        public const string aResult = "Result";

        /// <summary>
        /// MoName
        /// </summary>
        public static readonly StepString siaMoName = new StepString("MoName");
        public const string aMoName = "MoName";

        /// <summary>
        /// TypeCode
        /// </summary>
        public static readonly StepString siaTypeCode = new StepString("TypeCode");
        /// <summary>
        /// NEWBORN_DEATH declares TypeCode under the same name. The two constants are independent.
        /// </summary>
        public const string aTypeCode = "TypeCode";

        /// <summary>
        /// NeonatalScreeningReferral
        /// </summary>
        public static readonly StepString sipNeonatalScreeningReferral = new StepString("NeonatalScreeningReferral");
        /// <summary>
        /// Reference to NEONATAL_SCREENING_REFERRAL, whose own link is lNeonatalScreeningResult.
        /// Setting this one does not set that one.
        /// </summary>
        public const string pNeonatalScreeningReferral = "NeonatalScreeningReferral";

        /// <summary>
        /// CEEntityCrutch
        /// </summary>
        public const string ObjectDescription = "Результат неонатального скрининга";

        /// <summary>
        /// Для наследников
        /// </summary>
        /// <param name="DataName">Имя сущности описания объекта</param>
        protected NEONATAL_SCREENING_RESULT(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        public NEONATAL_SCREENING_RESULT() : base ("AKUZ.NEONATAL_SCREENING_RESULT") {}
        
        /// <summary>
        /// Создать экземпляр объекта Результат неонатального скрининга при перемещении по сети
        /// </summary>
        /// <param name="info">Данные для перемещения</param>
        /// <param name="context">Контекст перемещения</param>
        protected NEONATAL_SCREENING_RESULT(SerializationInfo info, StreamingContext context) : base(info, context) {}
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="Apartment">Apartment</param>
        /// <param name="pkValue">pkValue</param>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Returns the result class, so objects built through this override are not the base
            // document type.
            return new NEONATAL_SCREENING_RESULT(od, apartment, pkValue);
        }
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject() {
            // Keeps this.DataName, so a subclass description name survives the rebuild.
            return new NEONATAL_SCREENING_RESULT(this.DataName);
        }
        
        /// <summary>
        /// TheClone
        /// </summary>
        protected NEONATAL_SCREENING_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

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
        /// Result
        /// </summary>
        public StringField Result {
            get {
                return ((StringField)(base.Fields[aResult]));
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

        /// <summary>
        /// TypeCode
        /// </summary>
        public IntField TypeCode {
            get {
                return ((IntField)(base.Fields[aTypeCode]));
            }
        }
        #endregion
        #region PK.FK
        /// <summary>
        /// NeonatalScreeningReferral
        /// </summary>
        public NEONATAL_SCREENING_REFERRAL NeonatalScreeningReferral {
            get {
                // A null Value returns null; a stored object of another type throws
                // InvalidCastException.
                return ((NEONATAL_SCREENING_REFERRAL)(base.Fields[pNeonatalScreeningReferral].Value));
            }
            set {
                base.Fields[pNeonatalScreeningReferral].Value = value;
            }
        }
        #endregion
        #region Singles
        /// <summary>
        /// Создать экземпляр сущности Результат неонатального скрининга
        /// </summary>
        /// <param name="isNew">true - создать экземпляр объекта в базе данных, false - связать экземпляр с существующим объектом в базе данных</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Результат неонатального скрининга</returns>
        public static NEONATAL_SCREENING_RESULT GetInstance(bool isNew = true, Apartment apartment = null) {
            // Uses this class's _Entity. Calling BIRTH_DOCUMENTS_BASE.GetInstance would give the
            // base entity instead.
            if (apartment == null) {
                return ((NEONATAL_SCREENING_RESULT)(BaseObject.GetInstance(NEONATAL_SCREENING_RESULT._Entity, isNew)));
            }
            else {
                return ((NEONATAL_SCREENING_RESULT)(apartment.GetInstance(NEONATAL_SCREENING_RESULT._Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Поиск в БД объекта Результат неонатального скрининга по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Результат неонатального скрининга с заполненным первичным ключом</returns>
        public static NEONATAL_SCREENING_RESULT GetInstance(object primaryKey, Apartment apartment = null) {
            // A key typed as bool would bind to the creation overload instead of this lookup.
            if (apartment == null) {
                return ((NEONATAL_SCREENING_RESULT)(BaseObject.GetInstance(NEONATAL_SCREENING_RESULT._Entity, primaryKey)));
            }
            else {
                return ((NEONATAL_SCREENING_RESULT)(apartment.GetInstance(NEONATAL_SCREENING_RESULT._Entity, primaryKey)));
            }
        }
        #endregion
    }
}
