namespace AKUZ.Entities
{
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Expression;
    using STOR.Entities;
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Въбор РЭ
    /// </summary>
    [Serializable]
    public class BRANCH_ISSUE_PLACE : ISSUE_PLACE
    {
        #region " membership "

        //  для создания ссылок

        /// <summary>
        /// Имя свойства объекта "Филиал"
        /// </summary>
        public const string pBranch = "Branch";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public new const string ObjectDescription = "Место выдачи товара(Филиал)";

        /// <summary>
        /// Имя объекта
        /// </summary>
        public new const string _Entity = "AKUZ.BRANCH_ISSUE_PLACE";

        /// <summary>
        /// Static accessor Филиал
        /// </summary>
        public static readonly StepString sipBranch = new StepString("Branch");
        #endregion
        #region " constructors "

        /// <summary>
        /// Parameterless constructor binds the object to the _Entity name, so a new instance is
        /// always described as AKUZ.BRANCH_ISSUE_PLACE.
        /// </summary>
        public BRANCH_ISSUE_PLACE() : base(_Entity)
        {
        }


        /// <summary>
        /// Keeps the data name a caller passes, letting a subclass reuse this class under its own
        /// entity name.
        /// </summary>
        protected BRANCH_ISSUE_PLACE(string DataName) : base(DataName)
        {
        }

        protected BRANCH_ISSUE_PLACE(IObjectDescription od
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
        protected BRANCH_ISSUE_PLACE(SerializationInfo info
            , StreamingContext context) : base(info
                , context)
        {
        }
        #endregion
        #region "properties"
        /// <summary>
        /// Филиал
        /// </summary>
        public BRANCH Branch
        {
            get
            {
                // The cast throws if the field holds an object that is not a BRANCH; a null value
                // passes through as null.
                return (BRANCH)Fields[pBranch].Value;
            }
            set
            {
                Fields[pBranch].Value = value;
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
            // Must build this same type, or objects the kernel loads by key would lose the Branch
            // property.
            return new BRANCH_ISSUE_PLACE(od, apartment, pkValue);
        }

        /// <summary>
        /// Абстрактный метод фабрики объекта ядра.
        /// </summary>
		/// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName rather than _Entity, so a copy keeps whatever name
            // this instance was made with.
            return new BRANCH_ISSUE_PLACE(DataName);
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
        public static BRANCH_ISSUE_PLACE GetInstance(bool isNew = true
            , Apartment apartment = null)
        {
            // With no apartment the shared static factory is used; otherwise the object comes from
            // that apartment, and the cast fails if _Entity maps to another type.
            return (BRANCH_ISSUE_PLACE)(apartment == null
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
        public static BRANCH_ISSUE_PLACE GetInstance(object primaryKey
            , Apartment apartment = null)
        {
            // The key lookup follows the same apartment rule as the isNew overload.
            return (BRANCH_ISSUE_PLACE)(apartment == null
                ? GetInstance(_Entity, primaryKey)
                : apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

    }
}
