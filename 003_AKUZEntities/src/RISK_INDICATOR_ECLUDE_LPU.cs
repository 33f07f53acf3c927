using System;
using System.Data.SqlClient;
using System.Linq.Expressions;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// МО исключенные для показа индикатора
    /// </summary>
    [global::System.Serializable]
    public class RISK_INDICATOR_ECLUDE_LPU : AKUZDataObject
    {
        #region Поля и свойства.
        /// <summary>
        /// Идентификатор <see cref="RISK_INDICATOR_ECLUDE_LPU"/>
        /// </summary>
        public const string aRiskIndicatorEcludeLpuID = "RiskIndicatorEcludeLpuID";
        /// <summary>
        /// Идентификатор <see cref="LpuMain"/>
        /// </summary>
        public const string pLpuMain = "LpuMain";
        /// <summary>
        /// Идентификатор <see cref="RiskHospitalIndicator"/>
        /// </summary>
        public const string pRiskHospitalIndicator = "RiskHospitalIndicator";


        #endregion //Поля и свойства

        #region Описание

        /// <summary>
        /// Описание предметной области
        /// </summary>
        public const string ObjectDescription = "МО исключенные для показа индикатора";
        #endregion //Описание

        #region Конструкторы

        /// <summary>
        /// Must equal the literal passed to the base by the public constructor, because both
        /// GetInstance overloads resolve the entity by this name.
        /// </summary>
        public const string _Entity = "AKUZ.RISK_INDICATOR_ECLUDE_LPU";

        /// <summary>
        /// Конструктор
        /// </summary>
        public RISK_INDICATOR_ECLUDE_LPU()
            : base("AKUZ.RISK_INDICATOR_ECLUDE_LPU")
        {
        }

        protected RISK_INDICATOR_ECLUDE_LPU(string DataName)
            : base(DataName)
        {
        }

        protected RISK_INDICATOR_ECLUDE_LPU(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        protected RISK_INDICATOR_ECLUDE_LPU(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Returns this class, not the base, so the casts in GetInstance succeed for objects built
        /// through this override.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new RISK_INDICATOR_ECLUDE_LPU(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new RISK_INDICATOR_ECLUDE_LPU(DataName);
        }


        #endregion //Конструкторы

        #region Генерируемые методы, свойства и конструкторы

        public PriteTra.Common.Fields.GuidField RiskIndicatorEcludeLpuID
        {
            // Throws InvalidCastException if the field under aRiskIndicatorEcludeLpuID is not a
            // GuidField.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aRiskIndicatorEcludeLpuID]; }
        }
        /// <summary>
        /// Свойство для получения и установки объекта или идентификатора: Использовать обязательно: <see cref="AKUZ.Entities.LPU_MAIN"/>
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // This class does not override Initialize, so unlike RESEARCH_INDICATOR it does not
            // default LpuMain to the local organization. Set it explicitly.
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }
        /// <summary>
        /// Свойство для получения и установки объекта или идентификатора: Использовать обязательно: <see cref="AKUZ.Entities.RISK_HOSPITAL_INDICATOR"/>
        /// </summary>
        public RISK_HOSPITAL_INDICATOR RiskHospitalIndicator
        {
            // A null Value gives null. A value of any other type throws InvalidCastException.
            get { return (RISK_HOSPITAL_INDICATOR)Fields[pRiskHospitalIndicator].Value; }
            set { Fields[pRiskHospitalIndicator].Value = value; }
        }

        /// <summary>
        /// Создание нового или доступ к существующему. Для создания нового необходимо пользоваться this.Apartment.NewInstance.
        /// </summary>
        public static new RISK_INDICATOR_ECLUDE_LPU GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no arguments this asks for a new object. A null apartment routes through the
            // static BaseObject; otherwise the given apartment is used.
            if (apartment == null)
                return (RISK_INDICATOR_ECLUDE_LPU)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (RISK_INDICATOR_ECLUDE_LPU)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создание нового или доступ к существующему. Для создания нового необходимо пользоваться this.Apartment.NewInstance.
        /// </summary>
        public static new RISK_INDICATOR_ECLUDE_LPU GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // GetInstance(false) binds to the bool overload, and anything else binds here as a
            // primary key.
            if (apartment == null)
                return (RISK_INDICATOR_ECLUDE_LPU)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (RISK_INDICATOR_ECLUDE_LPU)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Предопределенные атрибуты
        /// <summary>Свойство для описания: <see cref="RiskIndicatorEcludeLpuID"/></summary>
        public static readonly PriteTra.Expression.StepString siaRiskIndicatorEcludeLpuID = new PriteTra.Expression.StepString("RiskIndicatorEcludeLpuID");
        /// <summary>Свойство для описания: <see cref="LpuMain"/></summary>
        public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
        /// <summary>Свойство для описания: <see cref="RiskHospitalIndicator"/></summary>
        public static readonly PriteTra.Expression.StepString sipRiskHospitalIndicator = new PriteTra.Expression.StepString("RiskHospitalIndicator");
        #endregion

    }

}
