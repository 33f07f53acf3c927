using System;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using IList = System.Collections.IList;

namespace AKUZ.Entities
{
    using System.Collections;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Description;
    
    /// <summary>Заявка на лекарственное обеспечение в стационаре.</summary>
    #region
    [Serializable]public partial class HOSPITAL_DRUG_REQUEST: BASE_DRUG_REQUEST {
        
        /// <summary>
        /// The month constants are declared out of numeric order; since they are separate
        /// constants, their order has no effect.
        /// </summary>
        public const String aSum = "Sum"; /// <summary>Сумма заявки</summary>
        public const String aMont1 = "Mont1"; /// <summary>1 месяц</summary>
        public const String aMont2 = "Mont2"; /// <summary>2 месяц</summary>
        public const String aMont3 = "Mont3"; /// <summary>3 месяц</summary>
        public const String aMont4 = "Mont4"; /// <summary>4 месяц</summary>
        public const String aMont5 = "Mont5"; /// <summary>5 месяц</summary>
        public const String aMont6 = "Mont6"; /// <summary>6 месяц</summary>
        public const String aMont7 = "Mont7"; /// <summary>7 месяц</summary>
        public const String aMont9 = "Mont9"; /// <summary>9 месяц</summary>
        public const String aMont11 = "Mont11"; /// <summary>11 месяц</summary>
        public const String aMont12 = "Mont12"; /// <summary>12 месяц</summary>
        public const String aMont10 = "Mont10"; /// <summary>10 месяц</summary>
        public const String aMont8 = "Mont8"; /// <summary>8 месяц</summary>
        /// <summary>
        /// Reference attributes; their properties get and set the related object through the
        /// field's Value.
        /// </summary>
        public const String pDivision = "Division"; /// <summary>Подразделение МО</summary>
        public const String pPaymentType = "PaymentType"; /// <summary>Вид расчётов</summary>
        /// <summary>
        /// The c-prefixed attribute is a child collection; its property returns the field itself
        /// cast to ChildList.
        /// </summary>
        public const String cHospitalDrugDemands = "HospitalDrugDemands"; /// <summary>Потребность в препарате по заявке в стационаре</summary>
        
        public new const String ObjectDescription = "Заявка на лекарственное обеспечение в стационаре";
        public new const String _Entity = "AKUZ.HOSPITAL_DRUG_REQUEST";
        
        /// <summary>Подготовить описание объекта для сериализации.</summary>
        public HOSPITAL_DRUG_REQUEST() : base(_Entity) {}
        
        protected HOSPITAL_DRUG_REQUEST(string DataName) : base(DataName) { 
        }
        
        protected HOSPITAL_DRUG_REQUEST(IObjectDescription od, Apartment apartment, object pkValue):
                base(od, apartment, pkValue) {
        }
        protected HOSPITAL_DRUG_REQUEST(SerializationInfo info, StreamingContext context):
                base(info, context) { }
        
        /// <summary>
        /// Must return HOSPITAL_DRUG_REQUEST, since both GetInstance overloads cast the result to
        /// this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,
                Apartment apartment, object pkValue) {
            return new HOSPITAL_DRUG_REQUEST(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new HOSPITAL_DRUG_REQUEST(DataName);
        }

        public new DIVISION Division {
            get {
                return (DIVISION)Fields[pDivision].Value;
            }
            set {
			    Fields[pDivision].Value = value;
            }
        }
        
        public new PAYMENT_TYPE PaymentType {
            get {
                return (PAYMENT_TYPE)Fields[pPaymentType].Value;
            }
            set {
			    Fields[pPaymentType].Value = value;
            }
        }
        
        /// <summary>
        /// Holds the HOSPITAL_DRUG_DEMAND rows of this request; each of them points back through
        /// its HospitalDrugRequest property.
        /// </summary>
        public new ChildList HospitalDrugDemands {
            get {
                return (ChildList)Fields[cHospitalDrugDemands];
            }
        }


        /// <summary>Получить экземпляр сущности.</summary>
        /// <returns>Экземпляр сущности.</returns>
		public new static HOSPITAL_DRUG_REQUEST GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                return (HOSPITAL_DRUG_REQUEST)BaseObject.GetInstance(_Entity, isNew);
            }

            return (HOSPITAL_DRUG_REQUEST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить экземпляр.</summary>
		/// <param name="primaryKey">Первичный ключ.</param>
        /// <returns>Экземпляр.</returns>
		public new static HOSPITAL_DRUG_REQUEST GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (HOSPITAL_DRUG_REQUEST)BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (HOSPITAL_DRUG_REQUEST)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Условие связанное с полем Sum.
        /// </summary>
        public static readonly StepString siaSum = new StepString("Sum");
        /// <summary>
        /// Условие связанное с полем Mont1.
        /// </summary>
        public static readonly StepString siaMont1 = new StepString("Mont1");
        /// <summary>
        /// Условие связанное с полем Mont2.
        /// </summary>
        public static readonly StepString siaMont2 = new StepString("Mont2");
        /// <summary>
        /// Условие связанное с полем Mont3.
        /// </summary>
        public static readonly StepString siaMont3 = new StepString("Mont3");
        /// <summary>
        /// Условие связанное с полем Mont4.
        /// </summary>
        public static readonly StepString siaMont4 = new StepString("Mont4");
        /// <summary>
        /// Условие связанное с полем Mont5.
        /// </summary>
        public static readonly StepString siaMont5 = new StepString("Mont5");
        /// <summary>
        /// Условие связанное с полем Mont6.
        /// </summary>
        public static readonly StepString siaMont6 = new StepString("Mont6");
        /// <summary>
        /// Условие связанное с полем Mont7.
        /// </summary>
        public static readonly StepString siaMont7 = new StepString("Mont7");
        /// <summary>
        /// Условие связанное с полем Mont9.
        /// </summary>
        public static readonly StepString siaMont9 = new StepString("Mont9");
        /// <summary>
        /// Условие связанное с полем Mont11.
        /// </summary>
        public static readonly StepString siaMont11 = new StepString("Mont11");
        /// <summary>
        /// Условие связанное с полем Mont12.
        /// </summary>
        public static readonly StepString siaMont12 = new StepString("Mont12");
        /// <summary>
        /// Условие связанное с полем Mont10.
        /// </summary>
        public static readonly StepString siaMont10 = new StepString("Mont10");
        /// <summary>
        /// Условие связанное с полем Mont8.
        /// </summary>
        public static readonly StepString siaMont8 = new StepString("Mont8");
        /// <summary>
        /// Условие связанное с полем Division (DIVISION).
        /// </summary>
        public static readonly StepString sipDivision = new StepString("Division");
        /// <summary>
        /// Условие связанное с полем PaymentType (PAYMENT_TYPE).
        /// </summary>
        public static readonly StepString sipPaymentType = new StepString("PaymentType");
        /// <summary>
        /// Условие связанное с полем HospitalDrugDemands (HOSPITAL_DRUG_DEMAND).
        /// </summary>
        public static readonly StepString sicHospitalDrugDemands = new StepString("HospitalDrugDemands");

        /// <summary>
        /// Defaults for a new request are applied after the base initialisation, so they override
        /// whatever the base set for Division and LpuMain.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Both assignments depend on a current post. Without one, Division and LpuMain keep
            // their base values, even when LocalConfiguration.LpuMain is set.
            if (LocalConfiguration.CurrentPost != null)
            {
                // The post's Division is copied as is, including a null.
                this.Division = LocalConfiguration.CurrentPost.Division;
                // LpuMain comes from the configuration directly, not from the post.
                this.LpuMain = LocalConfiguration.LpuMain;
            }
        }

        /// <summary>
        /// Adds no commands of its own; the command set is exactly the base one.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            base.DefineCommands(collection, bo, context, requestType);
        }
        
    }
    #endregion
}
