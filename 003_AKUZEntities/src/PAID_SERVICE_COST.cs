using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.SDProcessing;

namespace AKUZ.Entities {
    /// <summary>Стоимость платной услуги</summary>
    [Serializable]
    public class PAID_SERVICE_COST : AKUZDataObject {
        #region Описание свойств объекта
        /// <summary>Поле: PaidServiceCostID</summary>
        public static readonly StepString siaPaidServiceCostID = new StepString(aPaidServiceCostID);
        /// <summary>Поле: Cost</summary>
        public static readonly StepString siaCost = new StepString(aCost);
        /// <summary>Поле: Date</summary>
        public static readonly StepString siaDate = new StepString(aDate);
        /// <summary>Поле: DateEnd</summary>
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        /// <summary>Поле: RefundCost</summary>
        public static readonly StepString siaRefundCost = new StepString(aRefundCost);
        /// <summary>Поле: AllowInstallmentPlan</summary>
        public static readonly StepString siaAllowInstallmentPlan = new StepString(aAllowInstallmentPlan);
        /// <summary>Поле: AllowPointPayment</summary>
        public static readonly StepString siaAllowPointPayment = new StepString(aAllowPointPayment);
        /// <summary>Ссылка на объект типа MEDICAL_SERVICE (1-М)</summary>
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);
        /// <summary>Ссылка на объект типа COST_CATEGORY (1-М)</summary>
        public static readonly StepString sipCostCategory = new StepString(pCostCategory);
        /// <summary>Ссылка на объект типа LPU_MAIN (1-М)</summary>
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        #endregion

        #region Константы описания объекта
        /// <summary>Первичный ключ</summary>
        public const String aPaidServiceCostID = "PaidServiceCostID";
        /// <summary>Стоимость услуги</summary>
        public const String aCost = "Cost";
        /// <summary>Дата установки расценок</summary>
        public const String aDate = "Date";
        /// <summary>Дата окончания действия расценок</summary>
        public const String aDateEnd = "DateEnd";
        /// <summary>Стоимость услуги при возврате</summary>
        public const String aRefundCost = "RefundCost";
        /// <summary>Разрешать разнесение платежей по ОУ</summary>
        public const String aAllowInstallmentPlan = "AllowInstallmentPlan";
        /// <summary>Разрешить выставление ОУ в эквайринговом устройстве с учетом округления</summary>
        public const String aAllowPointPayment = "AllowPointPayment";
        /// <summary>Описание медицинской услуги</summary>
        public const String pMedicalService = "MedicalService";
        /// <summary>Описание категории стоимости</summary>
        public const String pCostCategory = "CostCategory";
        /// <summary>Описание лечебно-профилактического учреждения</summary>
        public const String pLpuMain = "LpuMain";
        /// <summary>Описание типа объекта</summary>
        public const String ObjectDescription = "Стоимость платной услуги";
        /// <summary>Идентификатор сущности</summary>
        public const String _Entity = "AKUZ.PAID_SERVICE_COST";
        #endregion

        #region Конструкторы
        /// <summary>Default constructor</summary>
        public PAID_SERVICE_COST()
            : base(_Entity) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="DataName">Entity description identifier</param>
        protected PAID_SERVICE_COST(String DataName)
            : base(DataName) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        protected PAID_SERVICE_COST(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>Constructor for serialization</summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected PAID_SERVICE_COST(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>Creates object instance</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) {
            // This returns the concrete type so the framework builds PAID_SERVICE_COST objects for
            // this description.
            return new PAID_SERVICE_COST(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            // The current DataName is kept, so an object built from a derived description stays on
            // that description.
            return new PAID_SERVICE_COST(this.DataName);
        }
        #endregion

        #region Доступ к полям
        /// <summary>Поле: Первичный ключ</summary>
        public GuidField PaidServiceCostID {
            // This is the primary key. The cast throws if the description maps this name to
            // another field type.
            get { return (GuidField )this.Fields[aPaidServiceCostID]; }
        }

        /// <summary>Поле: Стоимость услуги</summary>
        public DecimalField Cost {
            // This is the price of the service. Initialize gives it no default, so a new record
            // has no cost until one is set.
            get { return (DecimalField )this.Fields[aCost]; }
        }

        /// <summary>Поле: Дата установки расценок</summary>
        public DateTimeField Date {
            // Date and DateEnd bound the period of the price. Nothing in this class checks that
            // DateEnd follows Date.
            get { return (DateTimeField )this.Fields[aDate]; }
        }

        /// <summary>Поле: Дата окончания действия расценок</summary>
        public DateTimeField DateEnd {
            get { return (DateTimeField )this.Fields[aDateEnd]; }
        }

        /// <summary>Поле: Стоимость услуги при возврате</summary>
        public DecimalField RefundCost {
            // This is the price used on refund. It defaults to zero, not to Cost.
            get { return (DecimalField )this.Fields[aRefundCost]; }
        }

        /// <summary>Поле: Разрешать разнесение платежей по ОУ</summary>
        public BoolField AllowInstallmentPlan {
            get { return (BoolField )this.Fields[aAllowInstallmentPlan]; }
        }

        /// <summary>Поле: Разрешить выставление ОУ в эквайринговом устройстве с учетом округления</summary>
        public IntField AllowPointPayment {
            // This is an integer field, not a flag. Read and write it as a number, unlike
            // AllowInstallmentPlan.
            get { return (IntField )this.Fields[aAllowPointPayment]; }
        }
        #endregion

        #region Ссылка на объект типа MEDICAL_SERVICE
        /// <summary>Ссылка на объект типа MEDICAL_SERVICE (невозможно получить) (1-М)</summary>
        public MEDICAL_SERVICE MedicalService {
            // An empty reference returns null through the cast.
            get { return (MEDICAL_SERVICE )this.Fields[pMedicalService].Value; }
            set { this.Fields[pMedicalService].Value = value; }
        }

        /// <summary>Ссылка на объект типа COST_CATEGORY (невозможно получить) (1-М)</summary>
        public COST_CATEGORY CostCategory {
            get { return (COST_CATEGORY )this.Fields[pCostCategory].Value; }
            set { this.Fields[pCostCategory].Value = value; }
        }

        /// <summary>Ссылка на объект типа LPU_MAIN (невозможно получить) (1-М)</summary>
        public LPU_MAIN LpuMain {
            get { return (LPU_MAIN )this.Fields[pLpuMain].Value; }
            set { this.Fields[pLpuMain].Value = value; }
        }
        #endregion

        #region Фабричные методы
        /// <summary>Метод порождения сущностей</summary>
        public static PAID_SERVICE_COST GetInstance(Boolean isNew = true, Apartment apartment = null) {
            // Without an apartment, the global factory is used. isNew defaults to true.
            return (apartment == null ? (PAID_SERVICE_COST )BaseObject.GetInstance(_Entity, isNew) :
                (PAID_SERVICE_COST )apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>Метод порождения сущностей</summary>
        public static PAID_SERVICE_COST GetInstance(Object primaryKey, Apartment apartment = null) {
            // This loads by primary key, either globally or inside the given apartment.
            return (apartment == null ? (PAID_SERVICE_COST )BaseObject.GetInstance(_Entity, primaryKey) :
                (PAID_SERVICE_COST )apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion
        /// <summary>Свойства по умолчанию, включая инициализацию.</summary>
        protected override void Initialize() {
            // The base defaults run first, so the values below override anything the base assigns
            // to these fields.
            base.Initialize();
            // A new price starts with a zero refund cost, no installment plan and
            // AllowPointPayment 0.
            this.RefundCost.Value = Decimal.Zero;
            this.AllowInstallmentPlan.Value = false;
            this.AllowPointPayment.Value = 0;
        }
    }
}
