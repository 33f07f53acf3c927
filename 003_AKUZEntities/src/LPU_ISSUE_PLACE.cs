namespace AKUZ.Entities
{
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Expression;
    using STOR.Entities;
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Въбор МО
    /// </summary>
    [Serializable]
    public class LPU_ISSUE_PLACE : ISSUE_PLACE
    {
        #region " membership "

        //  для создания ссылок

        /// <summary>
        /// Свойство объекта "МО"
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// Объект описан
        /// </summary>
        public new const string ObjectDescription = "Место выдачи товара(МО)";

        /// <summary>
        /// Имя объекта
        /// </summary>
        public new const string _Entity = "AKUZ.LPU_ISSUE_PLACE";

        /// <summary>
        /// Static accessor МО из справочника НСИ
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
        #endregion
        #region " constructors "

        /// <summary>
        /// Parameterless constructor binds the object to the _Entity name, so a new instance is
        /// always described as AKUZ.LPU_ISSUE_PLACE.
        /// </summary>
        public LPU_ISSUE_PLACE() : base(_Entity)
        {
        }

        /// <summary>
        /// Keeps the data name a caller passes, letting a subclass reuse this class under its own
        /// entity name.
        /// </summary>
        protected LPU_ISSUE_PLACE(string DataName) : base(DataName)
        {
        }

        protected LPU_ISSUE_PLACE(IObjectDescription od
            , Apartment apartment
            , object pkValue) : base(od
                , apartment
                , pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; [Serializable] types need it so that field values come back
        /// through the base class.
        /// </summary>
        protected LPU_ISSUE_PLACE(SerializationInfo info
            , StreamingContext context) : base(info
                , context)
        {
        }
        #endregion
        #region "properties"
        /// <summary>
        /// МО из справочника НСИ
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                // The cast throws if the field holds an object that is not an LPU_MAIN; a null
                // value passes through as null.
                return (LPU_MAIN)Fields[pLpuMain].Value;
            }
            set
            {
                Fields[pLpuMain].Value = value;
            }
        }

        #endregion
        #region " BaseObject overriden properties "

        /// <summary>
        /// Abstract kernel object factory method.
        /// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Error Storage</param>
		/// <param name="pkValue">Primary key value</param>
		/// <returns> BaseObject object </returns>
        protected override BaseObject KernelGetObject(IObjectDescription od
            , Apartment apartment
            , object pkValue)
        {
            // Must build this same type, or objects the kernel loads by key would skip the LpuMain
            // default in Initialize.
            return new LPU_ISSUE_PLACE(od, apartment, pkValue);
        }

        /// <summary>
        /// Абстрактный метод фабрики объекта ядра.
        /// </summary>
		/// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject()
        {
            return new LPU_ISSUE_PLACE(DataName);
        }

        #endregion
        #region " static object singleton getters "

        /// <summary>
        /// Статический метод фабрики объекта, 
		/// который возвращает объект из Pool объекто для данного аппартамента
        /// </summary>
        /// <param name="isNew">true когда создается новый объект</param>
        /// <param name="apartment">Аппартамент Ядра</param>
		/// <returns>Объект BaseObject</returns>
        public static LPU_ISSUE_PLACE GetInstance(bool isNew = true
            , Apartment apartment = null)
        {
            // With no apartment the shared static factory is used; otherwise the object comes from
            // that apartment, and the cast fails if _Entity maps to another type.
            return (LPU_ISSUE_PLACE)(apartment == null
            ? GetInstance(_Entity, isNew)
            : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Статический метод фабрики объекта, 
		/// который возвращает объект из Pool объекто для данного аппартамента
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Аппартамент Ядра</param>
		/// <returns>Объект BaseObject</returns>
        public static LPU_ISSUE_PLACE GetInstance(object primaryKey
            , Apartment apartment = null)
        {
            // The key lookup follows the same apartment rule as the isNew overload.
            return (LPU_ISSUE_PLACE)(apartment == null
                ? GetInstance(_Entity, primaryKey)
                : apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion

        /// <summary>
        /// Defaults the MO to the locally configured one, so a new issue place points at this
        /// installation's organisation without being set by hand.
        /// </summary>
        protected override void Initialize()
        {
            // Runs first, so the base defaults cannot overwrite the LpuMain assigned next.
            base.Initialize();
            // If the local configuration holds no MO, LpuMain is set to null.
            LpuMain = LocalConfiguration.LpuMain;
        }

    }

}
