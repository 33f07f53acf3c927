using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Направление на МСЭ (версия 2). 
    /// Сведения о периоде временной нетрудоспособности (Устаревшая сущность)
    /// </summary>
    [Serializable]
    public class MSE_REFERRAL_v2_TEMP_WORK_DISABILITY : AKUZDataObject {
        #region Название столбцов в SQL
        /// <summary>
        /// These names are the SQL columns and also the keys into Fields, so renaming one breaks
        /// both the lookup and the cast in its property.
        /// </summary>
        public const string aMseReferralV2TempWorkDisabilityID = "MseReferralV2TempWorkDisabilityID";
        public const string aTempWorkDisabilityTypeStartDate = "TempWorkDisabilityTypeStartDate";
        public const string aTempWorkDisabilityTypeEndDate = "TempWorkDisabilityTypeEndDate";
        public const string aTempWorkDisabilityTypeDaysCount = "TempWorkDisabilityTypeDaysCount";
        public const string aTempWorkDisabilityTypeDiagnosis = "TempWorkDisabilityTypeDiagnosis";
        public const string aTempWorkDisabilityTypeMkbCode = "TempWorkDisabilityTypeMkbCode";
        #endregion
        #region Связи
        public const string pMseReferralV2 = "MseReferralV2";
        #endregion
        #region Прочее
        public const string ObjectDescription   = "Направление на МСЭ (версия 2). Сведения о периоде временной нетрудоспособности (Устаревшая сущность)";
        /// <summary>
        /// Both factories look up the entity by this name, and the constructors pass it to the
        /// base, so it must stay equal to the registered entity name.
        /// </summary>
        public const string _Entity             = "AKUZ.MSE_REFERRAL_v2_TEMP_WORK_DISABILITY";
        #endregion
        public MSE_REFERRAL_v2_TEMP_WORK_DISABILITY() : base(_Entity) { }
        protected MSE_REFERRAL_v2_TEMP_WORK_DISABILITY(String DataName) : base(DataName) { }
        protected MSE_REFERRAL_v2_TEMP_WORK_DISABILITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Needed so that a [Serializable] instance can be restored through the base class.
        /// </summary>
        protected MSE_REFERRAL_v2_TEMP_WORK_DISABILITY(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Lets the base layer create an instance of this exact type for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new MSE_REFERRAL_v2_TEMP_WORK_DISABILITY(od, apartment, pkValue);
        }
        /// <summary>
        /// The copy keeps the current DataName rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new MSE_REFERRAL_v2_TEMP_WORK_DISABILITY(DataName);
        }

        #region Поля
        public GuidField MseReferralV2TempWorkDisabilityID {
            get { return (GuidField)Fields[aMseReferralV2TempWorkDisabilityID]; }
        }
        public DateTimeField TempWorkDisabilityTypeStartDate {
            get { return (DateTimeField)Fields[aTempWorkDisabilityTypeStartDate]; }
        }
        public DateTimeField TempWorkDisabilityTypeEndDate {
            get { return (DateTimeField)Fields[aTempWorkDisabilityTypeEndDate]; }
        }
        /// <summary>
        /// The day count is kept as text, not as a number, and nothing in this class derives it
        /// from the start and end dates, so it can disagree with them.
        /// </summary>
        public StringField TempWorkDisabilityTypeDaysCount {
            get { return (StringField)Fields[aTempWorkDisabilityTypeDaysCount]; }
        }
        public StringField TempWorkDisabilityTypeDiagnosis {
            get { return (StringField)Fields[aTempWorkDisabilityTypeDiagnosis]; }
        }
        public StringField TempWorkDisabilityTypeMkbCode {
            get { return (StringField)Fields[aTempWorkDisabilityTypeMkbCode]; }
        }
        #endregion
        #region Связи
        public MSE_REFERRAL_v2 MseReferralV2 {
            // The cast throws if the link holds an object of another type.
            get { return (MSE_REFERRAL_v2)Fields[pMseReferralV2].Value; }
            set { Fields[pMseReferralV2].Value = value; }
        }
        #endregion
        #region Статические методы получения экземпляров сущности
        /// <summary>
        /// Статическая фабрика для создания нового объекта, или получения объекта в стеке.
        /// </summary>
        /// <param name="isNew">
        /// True - сущность создается заново и не привязывается к стеку.
        /// False - сущность создается, после запрашивается из стека, создается только при условии, что мы не смогли ее извлечь из стека.
        /// </param>
        /// <param name="apartment">Apartment Если мы обращаемся из формы, то должны передать в качестве параметра '(Apartment)Owner'</param>
        public static MSE_REFERRAL_v2_TEMP_WORK_DISABILITY GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment goes to the inherited static factory; otherwise the apartment's own
            // factory is used. Either result is cast to this type, so _Entity must resolve to this
            // class.
            return (MSE_REFERRAL_v2_TEMP_WORK_DISABILITY)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Статическая фабрика для извлечения объекта из стека или БД по его первичному ключу.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Apartment Если мы обращаемся из формы, то должны передать в качестве параметра '(Apartment)Owner'</param>
        public static MSE_REFERRAL_v2_TEMP_WORK_DISABILITY GetInstance(object primaryKey, Apartment apartment = null) {
            return (MSE_REFERRAL_v2_TEMP_WORK_DISABILITY)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion
        #region Атрибуты
        /// <summary>
        /// Built from the same constants as the column names, so these change together with them.
        /// </summary>
        public static readonly StepString siaMseReferralV2TempWorkDisabilityID = new StepString(aMseReferralV2TempWorkDisabilityID);
        /// <summary>
        /// Дата с
        /// </summary>
        public static readonly StepString siaTempWorkDisabilityTypeStartDate = new StepString(aTempWorkDisabilityTypeStartDate);
        /// <summary>
        /// Дата по
        /// </summary>
        public static readonly StepString siaTempWorkDisabilityTypeEndDate = new StepString(aTempWorkDisabilityTypeEndDate);
        /// <summary>
        /// Количество дней
        /// </summary>
        public static readonly StepString siaTempWorkDisabilityTypeDaysCount = new StepString(aTempWorkDisabilityTypeDaysCount);
        /// <summary>
        /// Диагноз
        /// </summary>
        public static readonly StepString siaTempWorkDisabilityTypeDiagnosis = new StepString(aTempWorkDisabilityTypeDiagnosis);
        /// <summary>
        /// МКБ-10
        /// </summary>
        public static readonly StepString siaTempWorkDisabilityTypeMkbCode = new StepString(aTempWorkDisabilityTypeMkbCode);
        #endregion
        #region Связи
        public static readonly StepString sipMseReferralV2 = new StepString(pMseReferralV2);
        #endregion
        
    }
}
