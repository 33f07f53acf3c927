using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
    /// <summary>Полисы пациентов в стационаре</summary>
    [Serializable]
    public class POLICY_AT_HOSPITAL : AKUZDataObject {
        #region Описание свойств объекта
        /// <summary>Поле: PolicyAtHospitalID</summary>
        public static readonly StepString siaPolicyAtHospitalID = new StepString(aPolicyAtHospitalID);
        /// <summary>Поле: Lastname</summary>
        public static readonly StepString siaLastname = new StepString(aLastname);
        /// <summary>Поле: Dateborn</summary>
        public static readonly StepString siaDateborn = new StepString(aDateborn);
        /// <summary>Поле: Number</summary>
        public static readonly StepString siaNumber = new StepString(aNumber);
        /// <summary>Поле: DateBegin</summary>
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        /// <summary>Поле: DateEnd</summary>
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        /// <summary>Ссылка на объект типа LPU_MAIN (1-М)</summary>
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        #endregion

        #region Константы описания объекта
        /// <summary>Первичный ключ</summary>
        public const String aPolicyAtHospitalID = "PolicyAtHospitalID";
        /// <summary>Фамилия на момент госпитализации</summary>
        public const String aLastname = "Lastname";
        /// <summary>Дата рождения на момент госпитализации</summary>
        public const String aDateborn = "Dateborn";
        /// <summary>Номер полиса</summary>
        public const String aNumber = "Number";
        /// <summary>Дата начала действия полиса</summary>
        public const String aDateBegin = "DateBegin";
        /// <summary>Дата окончания действия полиса</summary>
        public const String aDateEnd = "DateEnd";
        /// <summary>Описание лечебно-профилактического учреждения</summary>
        public const String pLpuMain = "LpuMain";
        /// <summary>Описание типа объекта</summary>
        public const String ObjectDescription = "Полисы пациентов в стационаре";
        /// <summary>Идентификатор сущности</summary>
        public const String _Entity = "AKUZ.POLICY_AT_HOSPITAL";
        #endregion

        #region Конструкторы
        /// <summary>Default constructor</summary>
        public POLICY_AT_HOSPITAL()
            : base(_Entity) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="DataName">Entity description identifier</param>
        protected POLICY_AT_HOSPITAL(String DataName)
            : base(DataName) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        protected POLICY_AT_HOSPITAL(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>Constructor for serialization</summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected POLICY_AT_HOSPITAL(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>Creates object instance</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) {
            // This returns the concrete type so the framework builds POLICY_AT_HOSPITAL objects
            // for this description.
            return new POLICY_AT_HOSPITAL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            // The current DataName is kept for the new object.
            return new POLICY_AT_HOSPITAL(this.DataName);
        }
        #endregion

        #region Доступ к полям
        /// <summary>Поле: Первичный ключ</summary>
        public GuidField PolicyAtHospitalID {
            // This is the primary key. The cast throws if the description maps this name to
            // another field type.
            get { return (GuidField )this.Fields[aPolicyAtHospitalID]; }
        }

        /// <summary>Поле: Фамилия на момент госпитализации</summary>
        public StringField Lastname {
            // These are stored values. Nothing in this class fills them from the patient record or
            // keeps them in step with it.
            get { return (StringField )this.Fields[aLastname]; }
        }

        /// <summary>Поле: Дата рождения на момент госпитализации</summary>
        public DateTimeField Dateborn {
            // This is a date field. It gets no default because the class has no Initialize
            // override.
            get { return (DateTimeField )this.Fields[aDateborn]; }
        }

        /// <summary>Поле: Номер полиса</summary>
        public StringField Number {
            // This is a string field, so leading zeros and letters in the number are kept as
            // entered.
            get { return (StringField )this.Fields[aNumber]; }
        }

        /// <summary>Поле: Дата начала действия полиса</summary>
        public DateTimeField DateBegin {
            // DateBegin and DateEnd are separate fields. Nothing in this class checks their order
            // or treats an empty end date in any special way.
            get { return (DateTimeField )this.Fields[aDateBegin]; }
        }

        /// <summary>Поле: Дата окончания действия полиса</summary>
        public DateTimeField DateEnd {
            get { return (DateTimeField )this.Fields[aDateEnd]; }
        }
        #endregion

        #region Ссылка на объект типа LPU_MAIN
        /// <summary>Ссылка на объект типа LPU_MAIN (невозможно получить) (1-М)</summary>
        public LPU_MAIN LpuMain {
            // An empty reference returns null through the cast.
            get { return (LPU_MAIN )this.Fields[pLpuMain].Value; }
            set { this.Fields[pLpuMain].Value = value; }
        }
        #endregion

        #region Фабричные методы
        /// <summary>Метод порождения сущностей</summary>
        public static POLICY_AT_HOSPITAL GetInstance(Boolean isNew = true, Apartment apartment = null) {
            // Without an apartment, the global factory is used. isNew defaults to true.
            return (apartment == null ? (POLICY_AT_HOSPITAL )BaseObject.GetInstance(_Entity, isNew) :
                (POLICY_AT_HOSPITAL )apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>Метод порождения сущностей</summary>
        public static POLICY_AT_HOSPITAL GetInstance(Object primaryKey, Apartment apartment = null) {
            // This loads by primary key, either globally or inside the given apartment.
            return (apartment == null ? (POLICY_AT_HOSPITAL )BaseObject.GetInstance(_Entity, primaryKey) :
                (POLICY_AT_HOSPITAL )apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion
    }
}
