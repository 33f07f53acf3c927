using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    
    
    /// <summary>
    /// Измерения тонометра
    /// </summary>
    [Serializable()]
    public class PERSONAL_TONOMETR_MEASURING : AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MEASURING {
        
        /// <summary>
        /// Сущность
        /// </summary>
        /// <remarks>Измерения тонометра.</remarks>
        public const string _Entity = "AKUZ.PERSONAL_TONOMETR_MEASURING";
        
        /// <summary>
        /// SysMeasureValue
        /// </summary>
        public static readonly StepString siaSysMeasureValue = new StepString("SysMeasureValue");
        /// <summary>
        /// The string must equal the stored field name and the StepString above it. The getters
        /// below index base.Fields with this string, so a mismatch is not caught at compile time.
        /// </summary>
        public const string aSysMeasureValue = "SysMeasureValue";
        
        /// <summary>
        /// DiasMeasureValue
        /// </summary>
        public static readonly StepString siaDiasMeasureValue = new StepString("DiasMeasureValue");
        public const string aDiasMeasureValue = "DiasMeasureValue";
        
        /// <summary>
        /// HeartRateMeasureValue
        /// </summary>
        public static readonly StepString siaHeartRateMeasureValue = new StepString("HeartRateMeasureValue");
        public const string aHeartRateMeasureValue = "HeartRateMeasureValue";
        
        /// <summary>
        /// RefSysLow
        /// </summary>
        public static readonly StepString siaRefSysLow = new StepString("RefSysLow");
        /// <summary>
        /// The reference limits are decimal fields, but the measured values are integer fields.
        /// Comparing a reading with its range therefore needs a conversion.
        /// </summary>
        public const string aRefSysLow = "RefSysLow";
        
        /// <summary>
        /// RefSysHigh
        /// </summary>
        public static readonly StepString siaRefSysHigh = new StepString("RefSysHigh");
        public const string aRefSysHigh = "RefSysHigh";
        
        /// <summary>
        /// RefDiasLow
        /// </summary>
        public static readonly StepString siaRefDiasLow = new StepString("RefDiasLow");
        public const string aRefDiasLow = "RefDiasLow";
        
        /// <summary>
        /// RefDiasHigh
        /// </summary>
        public static readonly StepString siaRefDiasHigh = new StepString("RefDiasHigh");
        public const string aRefDiasHigh = "RefDiasHigh";
        
        /// <summary>
        /// RefHeartRateLow
        /// </summary>
        public static readonly StepString siaRefHeartRateLow = new StepString("RefHeartRateLow");
        public const string aRefHeartRateLow = "RefHeartRateLow";
        
        /// <summary>
        /// RefHeartRateHigh
        /// </summary>
        public static readonly StepString siaRefHeartRateHigh = new StepString("RefHeartRateHigh");
        public const string aRefHeartRateHigh = "RefHeartRateHigh";

        /// <summary>
        /// CEEntityCrutch
        /// </summary>
        public const string ObjectDescription = "Измерения тонометра";

        /// <summary>
        /// Для наследников
        /// </summary>
        /// <param name="DataName">Имя сущности описания объекта</param>
        protected PERSONAL_TONOMETR_MEASURING(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        public PERSONAL_TONOMETR_MEASURING() : base ("AKUZ.PERSONAL_TONOMETR_MEASURING") {}
        
        /// <summary>
        /// Создать экземпляр объекта Измерения тонометра при перемещении по сети
        /// </summary>
        /// <param name="info">Данные для перемещения</param>
        /// <param name="context">Контекст перемещения</param>
        protected PERSONAL_TONOMETR_MEASURING(SerializationInfo info, StreamingContext context) : base(info, context) {}
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="Apartment">Apartment</param>
        /// <param name="pkValue">pkValue</param>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Returns this class for the given description, connection and key. Objects the
            // framework builds through this override keep the derived type, so the field
            // properties below work on them.
            return new PERSONAL_TONOMETR_MEASURING(od, apartment, pkValue);
        }
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject() {
            // Passes DataName through instead of _Entity. A subclass built with the protected
            // string constructor keeps its own description name.
            return new PERSONAL_TONOMETR_MEASURING(this.DataName);
        }
        
        /// <summary>
        /// TheClone
        /// </summary>
        protected PERSONAL_TONOMETR_MEASURING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        #region Fields
        /// <summary>
        /// SysMeasureValue
        /// </summary>
        public IntField SysMeasureValue {
            get {
                // The cast throws InvalidCastException if the entity description declares this
                // field with another field type. The three measured values must stay integer
                // fields.
                return ((IntField)(base.Fields[aSysMeasureValue]));
            }
        }
        
        /// <summary>
        /// DiasMeasureValue
        /// </summary>
        public IntField DiasMeasureValue {
            get {
                return ((IntField)(base.Fields[aDiasMeasureValue]));
            }
        }
        
        /// <summary>
        /// HeartRateMeasureValue
        /// </summary>
        public IntField HeartRateMeasureValue {
            get {
                return ((IntField)(base.Fields[aHeartRateMeasureValue]));
            }
        }
        
        /// <summary>
        /// RefSysLow
        /// </summary>
        public DecimalField RefSysLow {
            get {
                // The reference limits must be declared as decimal fields. An integer field here
                // would make this cast throw.
                return ((DecimalField)(base.Fields[aRefSysLow]));
            }
        }
        
        /// <summary>
        /// RefSysHigh
        /// </summary>
        public DecimalField RefSysHigh {
            get {
                return ((DecimalField)(base.Fields[aRefSysHigh]));
            }
        }
        
        /// <summary>
        /// RefDiasLow
        /// </summary>
        public DecimalField RefDiasLow {
            get {
                return ((DecimalField)(base.Fields[aRefDiasLow]));
            }
        }
        
        /// <summary>
        /// RefDiasHigh
        /// </summary>
        public DecimalField RefDiasHigh {
            get {
                return ((DecimalField)(base.Fields[aRefDiasHigh]));
            }
        }
        
        /// <summary>
        /// RefHeartRateLow
        /// </summary>
        public DecimalField RefHeartRateLow {
            get {
                return ((DecimalField)(base.Fields[aRefHeartRateLow]));
            }
        }
        
        /// <summary>
        /// RefHeartRateHigh
        /// </summary>
        public DecimalField RefHeartRateHigh {
            get {
                return ((DecimalField)(base.Fields[aRefHeartRateHigh]));
            }
        }
        #endregion
        #region Singles
        /// <summary>
        /// Создать экземпляр сущности Измерения тонометра
        /// </summary>
        /// <param name="isNew">true - создать экземпляр объекта в базе данных, false - связать экземпляр с существующим объектом в базе данных</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Измерения тонометра</returns>
        public static PERSONAL_TONOMETR_MEASURING GetInstance(bool isNew = true, Apartment apartment = null) {
            // With a null apartment the call goes through BaseObject.GetInstance; otherwise the
            // object is tied to the given connection. The cast throws if the object returned for
            // _Entity is not of this class. GetInstance() with no arguments always binds here and
            // creates a new object.
            if (apartment == null) {
                return ((PERSONAL_TONOMETR_MEASURING)(BaseObject.GetInstance(PERSONAL_TONOMETR_MEASURING._Entity, isNew)));
            }
            else {
                return ((PERSONAL_TONOMETR_MEASURING)(apartment.GetInstance(PERSONAL_TONOMETR_MEASURING._Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Поиск в БД объекта Измерения тонометра по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Измерения тонометра с заполненным первичным ключом</returns>
        public static PERSONAL_TONOMETR_MEASURING GetInstance(object primaryKey, Apartment apartment = null) {
            // This overload is taken only when the argument's static type is not bool. A key typed
            // as bool would bind to the creation overload above.
            if (apartment == null) {
                return ((PERSONAL_TONOMETR_MEASURING)(BaseObject.GetInstance(PERSONAL_TONOMETR_MEASURING._Entity, primaryKey)));
            }
            else {
                return ((PERSONAL_TONOMETR_MEASURING)(apartment.GetInstance(PERSONAL_TONOMETR_MEASURING._Entity, primaryKey)));
            }
        }
        #endregion
    }
}
