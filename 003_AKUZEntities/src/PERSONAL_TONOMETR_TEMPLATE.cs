using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    
    
    /// <summary>
    /// Шаблон для тонометра
    /// </summary>
    [Serializable()]
    public class PERSONAL_TONOMETR_TEMPLATE : AKUZ.Entities.MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK {
        
        /// <summary>
        /// Сущность
        /// </summary>
        /// <remarks>Шаблон для тонометра.</remarks>
        public const string _Entity = "AKUZ.PERSONAL_TONOMETR_TEMPLATE";
        
        /// <summary>
        /// MinHeartRate
        /// </summary>
        public static readonly StepString siaMinHeartRate = new StepString("MinHeartRate");
        /// <summary>
        /// The string must match the stored field name and the StepString above it. The field
        /// properties look it up in base.Fields by this value.
        /// </summary>
        public const string aMinHeartRate = "MinHeartRate";
        
        /// <summary>
        /// MaxHeartRate
        /// </summary>
        public static readonly StepString siaMaxHeartRate = new StepString("MaxHeartRate");
        public const string aMaxHeartRate = "MaxHeartRate";
        
        /// <summary>
        /// MinSys
        /// </summary>
        public static readonly StepString siaMinSys = new StepString("MinSys");
        public const string aMinSys = "MinSys";
        
        /// <summary>
        /// MaxSys
        /// </summary>
        public static readonly StepString siaMaxSys = new StepString("MaxSys");
        public const string aMaxSys = "MaxSys";
        
        /// <summary>
        /// MinDias
        /// </summary>
        public static readonly StepString siaMinDias = new StepString("MinDias");
        public const string aMinDias = "MinDias";
        
        /// <summary>
        /// MaxDias
        /// </summary>
        public static readonly StepString siaMaxDias = new StepString("MaxDias");
        public const string aMaxDias = "MaxDias";
        
        /// <summary>
        /// TargetHeartRate
        /// </summary>
        public static readonly StepString siaTargetHeartRate = new StepString("TargetHeartRate");
        /// <summary>
        /// The target fields are separate from the Min and Max limits. This class enforces no
        /// ordering between Min, Target, MaxTarget and Max, so callers must not assume one.
        /// </summary>
        public const string aTargetHeartRate = "TargetHeartRate";
        
        /// <summary>
        /// TargetSys
        /// </summary>
        public static readonly StepString siaTargetSys = new StepString("TargetSys");
        public const string aTargetSys = "TargetSys";
        
        /// <summary>
        /// TargetDias
        /// </summary>
        public static readonly StepString siaTargetDias = new StepString("TargetDias");
        public const string aTargetDias = "TargetDias";
        
        /// <summary>
        /// MaxTargetHeartRate
        /// </summary>
        public static readonly StepString siaMaxTargetHeartRate = new StepString("MaxTargetHeartRate");
        /// <summary>
        /// The MaxTarget fields are integers like the rest of the template. The reference limits on
        /// PERSONAL_TONOMETR_MEASURING are decimals, so comparing the two needs a conversion.
        /// </summary>
        public const string aMaxTargetHeartRate = "MaxTargetHeartRate";
        
        /// <summary>
        /// MaxTargetSys
        /// </summary>
        public static readonly StepString siaMaxTargetSys = new StepString("MaxTargetSys");
        public const string aMaxTargetSys = "MaxTargetSys";
        
        /// <summary>
        /// MaxTargetDias
        /// </summary>
        public static readonly StepString siaMaxTargetDias = new StepString("MaxTargetDias");
        public const string aMaxTargetDias = "MaxTargetDias";

        /// <summary>
        /// CEEntityCrutch
        /// </summary>
        public const string ObjectDescription = "Шаблон для тонометра";

        /// <summary>
        /// Для наследников
        /// </summary>
        /// <param name="DataName">Имя сущности описания объекта</param>
        protected PERSONAL_TONOMETR_TEMPLATE(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        public PERSONAL_TONOMETR_TEMPLATE() : base ("AKUZ.PERSONAL_TONOMETR_TEMPLATE") {}
        
        /// <summary>
        /// Создать экземпляр объекта Шаблон для тонометра при перемещении по сети
        /// </summary>
        /// <param name="info">Данные для перемещения</param>
        /// <param name="context">Контекст перемещения</param>
        protected PERSONAL_TONOMETR_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context) {}
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="Apartment">Apartment</param>
        /// <param name="pkValue">pkValue</param>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Returns this template class, so objects built through this override keep the derived
            // type rather than the inherited link type.
            return new PERSONAL_TONOMETR_TEMPLATE(od, apartment, pkValue);
        }
        
        /// <summary>
        /// KernelGetObject
        /// </summary>
        /// <returns>BaseObject</returns>
        protected override BaseObject KernelGetObject() {
            // Uses this.DataName, so an instance made through the protected string constructor is
            // recreated under its own description name.
            return new PERSONAL_TONOMETR_TEMPLATE(this.DataName);
        }
        
        /// <summary>
        /// TheClone
        /// </summary>
        protected PERSONAL_TONOMETR_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        #region Fields
        /// <summary>
        /// MinHeartRate
        /// </summary>
        public IntField MinHeartRate {
            get {
                // All twelve template fields are read as IntField. If a field's declared type
                // changes without the cast changing here, the getter throws InvalidCastException.
                return ((IntField)(base.Fields[aMinHeartRate]));
            }
        }
        
        /// <summary>
        /// MaxHeartRate
        /// </summary>
        public IntField MaxHeartRate {
            get {
                return ((IntField)(base.Fields[aMaxHeartRate]));
            }
        }
        
        /// <summary>
        /// MinSys
        /// </summary>
        public IntField MinSys {
            get {
                return ((IntField)(base.Fields[aMinSys]));
            }
        }
        
        /// <summary>
        /// MaxSys
        /// </summary>
        public IntField MaxSys {
            get {
                return ((IntField)(base.Fields[aMaxSys]));
            }
        }
        
        /// <summary>
        /// MinDias
        /// </summary>
        public IntField MinDias {
            get {
                return ((IntField)(base.Fields[aMinDias]));
            }
        }
        
        /// <summary>
        /// MaxDias
        /// </summary>
        public IntField MaxDias {
            get {
                return ((IntField)(base.Fields[aMaxDias]));
            }
        }
        
        /// <summary>
        /// TargetHeartRate
        /// </summary>
        public IntField TargetHeartRate {
            get {
                return ((IntField)(base.Fields[aTargetHeartRate]));
            }
        }
        
        /// <summary>
        /// TargetSys
        /// </summary>
        public IntField TargetSys {
            get {
                return ((IntField)(base.Fields[aTargetSys]));
            }
        }
        
        /// <summary>
        /// TargetDias
        /// </summary>
        public IntField TargetDias {
            get {
                return ((IntField)(base.Fields[aTargetDias]));
            }
        }
        
        /// <summary>
        /// MaxTargetHeartRate
        /// </summary>
        public IntField MaxTargetHeartRate {
            get {
                return ((IntField)(base.Fields[aMaxTargetHeartRate]));
            }
        }
        
        /// <summary>
        /// MaxTargetSys
        /// </summary>
        public IntField MaxTargetSys {
            get {
                return ((IntField)(base.Fields[aMaxTargetSys]));
            }
        }
        
        /// <summary>
        /// MaxTargetDias
        /// </summary>
        public IntField MaxTargetDias {
            get {
                return ((IntField)(base.Fields[aMaxTargetDias]));
            }
        }
        #endregion
        #region Singles
        /// <summary>
        /// Создать экземпляр сущности Шаблон для тонометра
        /// </summary>
        /// <param name="isNew">true - создать экземпляр объекта в базе данных, false - связать экземпляр с существующим объектом в базе данных</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Шаблон для тонометра</returns>
        public static PERSONAL_TONOMETR_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment goes through BaseObject.GetInstance; otherwise the given connection
            // is used. A call with no arguments creates a new object.
            if (apartment == null) {
                return ((PERSONAL_TONOMETR_TEMPLATE)(BaseObject.GetInstance(PERSONAL_TONOMETR_TEMPLATE._Entity, isNew)));
            }
            else {
                return ((PERSONAL_TONOMETR_TEMPLATE)(apartment.GetInstance(PERSONAL_TONOMETR_TEMPLATE._Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Поиск в БД объекта Шаблон для тонометра по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">В рамках какого подключения к БД использовать объект</param>
        /// <returns>Экземпляр объекта Шаблон для тонометра с заполненным первичным ключом</returns>
        public static PERSONAL_TONOMETR_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null) {
            // A key whose static type is bool would bind to the creation overload instead of this
            // lookup.
            if (apartment == null) {
                return ((PERSONAL_TONOMETR_TEMPLATE)(BaseObject.GetInstance(PERSONAL_TONOMETR_TEMPLATE._Entity, primaryKey)));
            }
            else {
                return ((PERSONAL_TONOMETR_TEMPLATE)(apartment.GetInstance(PERSONAL_TONOMETR_TEMPLATE._Entity, primaryKey)));
            }
        }
        #endregion
    }
}
