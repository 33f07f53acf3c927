/*
 * Describes files attached to a VMP stage as an entity derived from FILE, with two reference
 * fields, BaseUsers and VmpEvent, kept in the inherited Fields collection under string keys. The
 * framework creates instances through the KernelGetObject overrides. The static GetInstance
 * overloads fetch a typed instance, either globally or from a given apartment. Initialize fills
 * BaseUsers with the current user after the base setup.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Expressions;


namespace VMP.Entities
{
    /// <summary>
    /// Файлы этапа ВМП
    /// </summary>
    [Serializable]
    public class VMP_STAGE_FILES : FILE
    {
		/// <summary>
		/// These keys index Fields in the properties below, so they must match the stored field
		/// names.
		/// </summary>
		public const string pBaseUsers = "BaseUsers";
		public const string pVmpEvent = "VmpEvent";

		public const string ObjectDescription = "Файлы ВМП этапа";
        /// <summary>
        /// Определение имени объекта (устаревшее)
        /// </summary>
        public const string _Entity = "VMP.VMP_STAGE_FILES";

        #region Main Interface

        /// <summary>
        /// The name passed here is the same string as _Entity.
        /// </summary>
        public VMP_STAGE_FILES() : base("VMP.VMP_STAGE_FILES") { }

        protected VMP_STAGE_FILES(string DataName) : base(DataName) { }

        protected VMP_STAGE_FILES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected VMP_STAGE_FILES(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Lets the base framework build this subclass instead of FILE, from a description,
        /// apartment and key, or from the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new VMP_STAGE_FILES(od, apartment, pkValue); }

        protected override BaseObject KernelGetObject() { return new VMP_STAGE_FILES(DataName); }

		/// <summary>
		/// Same names as the field keys above, wrapped as StepString.
		/// </summary>
		public static readonly StepString sipBaseUsers = new StepString("BaseUsers");
		public static readonly StepString sipVmpEvent = new StepString("VmpEvent");

        #endregion //  Main Interface

        #region Entity Interface

		public BASE_USERS BaseUsers
		{
			// A null value passes through the cast; a value of another type throws
			// InvalidCastException.
			get { return (BASE_USERS)Fields[pBaseUsers].Value; }
			set { Fields[pBaseUsers].Value = value; }
        }

		public VMP_EVENT VmpEvent
        {
			get { return (VMP_EVENT)Fields[pVmpEvent].Value; }
			set { Fields[pVmpEvent].Value = value; }
        }

        #endregion //  Entity Interface

        /// <summary>
        /// Объектный метод получения экземпляра объекта (для совместимости с прошлой версией)
        /// </summary>
        /// <param name="isNew">
        /// Признак поиска в новых объектах (при включении еще и в БД)
        /// </param>
        public static new VMP_STAGE_FILES GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static lookup is used, otherwise the apartment's own. The
            // cast throws if the result is of another type.
            return apartment == null ? (VMP_STAGE_FILES)GetInstance(_Entity, isNew) : (VMP_STAGE_FILES)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Объектный метод получения экземпляра объекта (для совместимости с прошлой версией)
        /// </summary>
        /// <param name="primaryKey">
        /// Первичный ключ требуемого объекта
        /// </param>
        public static new VMP_STAGE_FILES GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (VMP_STAGE_FILES)GetInstance(_Entity, primaryKey) : (VMP_STAGE_FILES)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // The "as" cast yields null when the current user is not a BASE_USERS, so BaseUsers
            // stays null rather than throwing.
            BaseUsers = LocalConfiguration.CurrentUser as BASE_USERS;
        }
    }
}
